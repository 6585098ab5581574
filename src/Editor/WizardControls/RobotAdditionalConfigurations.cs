/*
 * A WinForms user control that shows and edits part of a RobotDataSSeries model: emergency stop
 * parameters, min/max position limits for axes A and B, an additional-circuit flag,
 * rotational-axis period values, and the coordinate-system offset, orientation and direction
 * inversion. On Load it takes the model from the parent RobotconfigControl's Moduleeditor,
 * replaces unit labels, sets the tab order, and fills every control from the model through the
 * Init methods. Only after that does it subscribe one shared change handler, so the initial
 * filling never writes back into the model. From then on, each edit is matched to a model field by
 * control Name and goes through UpdateDoubleParm or UpdateBoolParm. On a real change, those
 * methods ask the editor for a modifiable configuration before the new value is accepted. The
 * typed properties convert between control text and numbers with the invariant culture, so the
 * decimal separator is always a dot.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Globalization;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using System.Drawing;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
	/// <summary>
	/// Class for UserControl RobotAdditionalConfigurations.
	/// </summary>
	public partial class RobotAdditionalConfigurations : UserControl, ISerializable
	{
		#region Members

        /// <summary>
        /// Parent configuration control. It must be assigned before Load runs, because Load and the
        /// Update methods reach the module editor, the robot data and the editor callback through
        /// it.
        /// </summary>
        private RobotconfigControl _robotconfigcontrol = null;
        /// <summary>
        /// Stored and serialized with the control. Nothing else in this class reads it.
        /// </summary>
        private TabPage   _currenttabpage = null;
        /// <summary>
        /// Stored and serialized with the control, like the current tab page. No other member here
        /// uses it.
        /// </summary>
        private TabPage   _lasttabpage = null;
        /// <summary>
        /// Model edited by this control. Load assigns it from the parent's module editor. Every
        /// Init method returns early while it is null.
        /// </summary>
        private RobotDataSSeries     _robotdata = null;

		#endregion Members

		#region Properties

        internal RobotconfigControl Robotconfigcontrol
        {
            get
            {
                return _robotconfigcontrol;
            }
            set
            {
                _robotconfigcontrol = value;
            }
        }
        
        internal TabPage CurrentTabPage
        {
            get
            {
                return _currenttabpage;
            }
            set
            {
                _currenttabpage = value;
            }
        }

        internal TabPage LastTabPage
        {
            get
            {
                return _lasttabpage;
            }
            set
            {
                _lasttabpage = value;
            }
        }

        internal RobotDataSSeries Robotdata
        {
            get
            {
                return _robotdata;
            }
            set
            {
                _robotdata = value;
            }
        }

		/// <summary>
		/// Value for EmergMaxDec.
		/// </summary>
		public double EmergMaxDec
		{
            get
            {
                // double.Parse throws FormatException on text that is not a number, for example an
                // empty box or a lone "-". Callers reading this property must expect that while
                // the user is mid-edit.
                return double.Parse(tbxEmergMaxDec.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                // Always writes at least one decimal digit, so 3 appears as "3.0" and matches the
                // designer default "0.0".
                tbxEmergMaxDec.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for EmergRamp.
		/// </summary>
		public double EmergRamp
		{
            get
            {
                return double.Parse(tbxEmergRamp.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxEmergRamp.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for EmergStopTimeLimit.
		/// </summary>
		public double EmergStopTimeLimit
		{
            get
            {
                // The box holds whole numbers, but the text is parsed as a double so the property
                // type matches the other emergency values.
                return double.Parse(tbxEmergStopTimeLimit.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                // Truncates toward zero before display: 250.9 becomes "250" and -3.7 becomes "-3".
                // The model value is not rounded, only the text.
                tbxEmergStopTimeLimit.Text = DoubleToIntString(value);
            }
		}

        internal void InitEmergencyParms()
        {
            // Without a model there is nothing to show, so the boxes keep their designer text.
            if (Robotdata == null)
                return;

            // Runs before the shared change handler is attached, so these assignments only fill
            // the boxes and do not call back into the model.
            EmergMaxDec = Robotdata.EmergencyParms.MaxDeceleration.ActualValue;
            EmergRamp = Robotdata.EmergencyParms.Ramp.ActualValue;
            EmergStopTimeLimit = Robotdata.EmergencyParms.RobotStopTimeLimit.ActualValue;
        }

		/// <summary>
		/// Value for ModifyLimitsAxisA.
		/// </summary>
		public bool ModifyLimitsAxisA
		{
            get
            {
                // Only Checked counts as true. An Indeterminate state would read as false.
                return (cbxModifyLimitsAxisA.CheckState == CheckState.Checked);
            }
            set
            {
                // Changing the state raises CheckedChanged. The designer handler then enables or
                // disables the axis A limit panel. Once Load has attached the shared handler, the
                // change is also written to the model.
                cbxModifyLimitsAxisA.CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
            }
		}

		/// <summary>
		/// Value for MaxLimitAxisA.
		/// </summary>
		public double MaxLimitAxisA
		{
            get
            {
                // Parsed with the invariant culture, so "1,5" fails and "1.5" succeeds regardless
                // of the system locale.
                return double.Parse(tbxlMaxLimitAxisA.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxlMaxLimitAxisA.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for MinLimitAxisA.
		/// </summary>
		public double MinLimitAxisA
		{
            get
            {
                return double.Parse(tbxlMinLimitAxisA.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxlMinLimitAxisA.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for ModifyLimitsAxisB.
		/// </summary>
		public bool ModifyLimitsAxisB
		{
            get
            {
                return (cbxModifyLimitsAxisB.CheckState == CheckState.Checked);
            }
            set
            {
                cbxModifyLimitsAxisB.CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
            }
		}

		/// <summary>
		/// Value for MaxLimitAxisB.
		/// </summary>
		public double MaxLimitAxisB
		{
            get
            {
                return double.Parse(tbxlMaxLimitAxisB.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxlMaxLimitAxisB.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for MinLimitAxisB.
		/// </summary>
		public double MinLimitAxisB
		{
            get
            {
                return double.Parse(tbxlMinLimitAxisB.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxlMinLimitAxisB.Text = DoubleToDoubleString(value);
            }
		}

        /// <summary>
        /// Fills both axis groups from the model. Setting a Modify flag to false fires the designer
        /// CheckedChanged handler, which greys out that axis panel.
        /// </summary>
        internal void InitSetPositionLimitAxis()
        {
            if (Robotdata == null)
                return;

            // The designer starts this box checked, so only a false value from the model changes
            // the state and disables the panel.
            ModifyLimitsAxisA = Robotdata.SetPositionLimitAxis.AxisA.Modify;
            MaxLimitAxisA     = Robotdata.SetPositionLimitAxis.AxisA.MaxLimit.ActualValue;
            MinLimitAxisA     = Robotdata.SetPositionLimitAxis.AxisA.MinLimit.ActualValue;

            // Same order as axis A: the flag first, then the two limits, so the panel state is
            // settled before its boxes are filled.
            ModifyLimitsAxisB = Robotdata.SetPositionLimitAxis.AxisB.Modify;
            MaxLimitAxisB     = Robotdata.SetPositionLimitAxis.AxisB.MaxLimit.ActualValue;
            MinLimitAxisB     = Robotdata.SetPositionLimitAxis.AxisB.MinLimit.ActualValue;
        }

		/// <summary>
		/// Value for AdditionalCircuit.
		/// </summary>
		public bool AdditionalCircuit
		{
            get
            {
                // Only the Checked state counts as true.
                return (cbxAdditionalCircuit.CheckState == CheckState.Checked);
            }
            set
            {
                cbxAdditionalCircuit.CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
            }
		}

        internal void InitAdditionalCircuit()
        {
            // Leaves the checkbox unchecked, as the designer created it, when no model is loaded.
            if (Robotdata == null)
                return;

            AdditionalCircuit = Robotdata.AdditionalCircuit;
        }

		/// <summary>
		/// Value for PeriodStart.
		/// </summary>
		public double PeriodStart
		{
            get
            {
                // Throws FormatException when the box does not hold a number. The box only accepts
                // non-negative reals.
                return double.Parse(tbxPeriodStart.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                // Formatted with at least one decimal, so 90 appears as "90.0".
                tbxPeriodStart.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for PeriodLength.
		/// </summary>
		public double PeriodLength
		{
            get
            {
                return double.Parse(tbxPeriodLength.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxPeriodLength.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for ModifyCoordinateSystemActive.
		/// </summary>
		public bool ModifyCoordinateSystemActive
		{
            // Mirrors the checkbox that enables the whole coordinate-system panel.
            get
            {
                return (cbxModifyCoordinateSystemActive.CheckState == CheckState.Checked);
            }
            set
            {
                // The designer wires CheckedChanged to
                // cbxModifyCoordinateSystemActive_CheckedChanged. A change here therefore toggles
                // the panel and also writes the flag back through UpdateBoolParm, even before Load
                // finishes.
                cbxModifyCoordinateSystemActive.CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
            }
		}

		/// <summary>
		/// Value for OffsetX.
		/// </summary>
		public double OffsetX
		{
            get
            {
                // Throws FormatException on non-numeric text. The box accepts signed reals.
                return double.Parse(tbxOffsetX.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxOffsetX.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for OffsetY.
		/// </summary>
		public double OffsetY
		{
            get
            {
                return double.Parse(tbxOffsetY.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxOffsetY.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for OffsetZ.
		/// </summary>
		public double OffsetZ
		{
            get
            {
                return double.Parse(tbxOffsetZ.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxOffsetZ.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for OrientationX.
		/// </summary>
		public double OrientationX
		{
            get
            {
                // The designer creates this box hidden. The property still reads and writes its
                // text.
                return double.Parse(tbxOrientationX.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxOrientationX.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for OrientationY.
		/// </summary>
		public double OrientationY
		{
            get
            {
                return double.Parse(tbxOrientationY.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxOrientationY.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for OrientationZ.
		/// </summary>
		public double OrientationZ
		{
            get
            {
                return double.Parse(tbxOrientationZ.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxOrientationZ.Text = DoubleToDoubleString(value);
            }
		}

		/// <summary>
		/// Value for XDirectionInverse.
		/// </summary>
		public bool XDirectionInverse
		{
            get
            {
                // Reads the checkbox labelled for inverting X. The Y and Z properties below use
                // the boxes with the cbxBox prefix.
                return (cbxDirectionX.CheckState == CheckState.Checked);
            }
            set
            {
                cbxDirectionX.CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
            }
		}

		/// <summary>
		/// Value for YDirectionInverse.
		/// </summary>
		public bool YDirectionInverse
		{
            get
            {
                return (cbxBoxDirectionY.CheckState == CheckState.Checked);
            }
            set
            {
                cbxBoxDirectionY.CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
            }
		}

		/// <summary>
		/// Value for ZDirectionInverse.
		/// </summary>
		public bool ZDirectionInverse
		{
            get
            {
                return (cbxBoxDirectionZ.CheckState == CheckState.Checked);
            }
            set
            {
                cbxBoxDirectionZ.CheckState = (value ? CheckState.Checked : CheckState.Unchecked);
            }
		}

        /// <summary>
        /// Fills offset, orientation and direction controls from the model's coordinate-system
        /// parameters. The enabled state of the enclosing panel is not set here but by the Modify
        /// checkbox.
        /// </summary>
        internal void InitModifyCoordinateSystemParms()
        {
            if (Robotdata == null)
                return;

            OffsetX   = Robotdata.CoordinateSystemParms.OffsetX.ActualValue;
            OffsetY   = Robotdata.CoordinateSystemParms.OffsetY.ActualValue;
            OffsetZ   = Robotdata.CoordinateSystemParms.OffsetZ.ActualValue;

            // The hidden X and Y orientation boxes are filled as well, so their text stays in step
            // with the model.
            OrientationX = Robotdata.CoordinateSystemParms.OrientationX.ActualValue;
            OrientationY = Robotdata.CoordinateSystemParms.OrientationY.ActualValue;
            OrientationZ = Robotdata.CoordinateSystemParms.OrientationZ.ActualValue;

            // Setting these checkboxes raises CheckedChanged, but nothing is subscribed to them
            // yet when Load calls this.
            XDirectionInverse = Robotdata.CoordinateSystemParms.XDirectionInverse;
            YDirectionInverse = Robotdata.CoordinateSystemParms.YDirectionInverse;
            ZDirectionInverse = Robotdata.CoordinateSystemParms.ZDirectionInverse;
        }

        /// <summary>
        /// Runs all four fill steps. Each returns on its own when there is no model. The period
        /// boxes are not filled by any of them and keep their designer text.
        /// </summary>
        internal void InitAdditionalConfigurationsParms()
        {
            InitEmergencyParms();
            InitSetPositionLimitAxis();
            InitAdditionalCircuit();
            InitModifyCoordinateSystemParms();
        }

        /// <summary>
        /// Replaces the designer tab indices with a single sequence from 0 to 14: emergency values,
        /// period values, the Modify checkbox, offsets, orientations and directions. WinForms
        /// orders tabbing within each parent container, so these numbers only rank controls that
        /// share the same group box or panel.
        /// </summary>
        private void SetTabIndicesOfAdditionalConfigurationsTab()
        {
            // Numeric boxes take tab stops by default. Setting TabStop explicitly keeps each entry
            // uniform with the checkboxes below.
            tbxEmergMaxDec.TabStop = true;
            tbxEmergMaxDec.TabIndex = 0;

            tbxEmergRamp.TabStop = true;
            tbxEmergRamp.TabIndex = 1;

            tbxEmergStopTimeLimit.TabStop = true;
            tbxEmergStopTimeLimit.TabIndex = 2;

            tbxPeriodStart.TabStop = true;
            tbxPeriodStart.TabIndex = 3;

            tbxPeriodLength.TabStop = true;
            tbxPeriodLength.TabIndex = 4;

            // This checkbox sits in the coordinate-system group box, while the offsets sit in a
            // nested panel. Its index only orders it among its own siblings.
            cbxModifyCoordinateSystemActive.TabStop = true;
            cbxModifyCoordinateSystemActive.TabIndex = 5;

            tbxOffsetX.TabStop = true;
            tbxOffsetX.TabIndex = 6;

            tbxOffsetY.TabStop = true;
            tbxOffsetY.TabIndex = 7;

            tbxOffsetZ.TabStop = true;
            tbxOffsetZ.TabIndex = 8;

            tbxOrientationX.TabStop = true;
            tbxOrientationX.TabIndex = 9;

            tbxOrientationY.TabStop = true;
            tbxOrientationY.TabIndex = 10;

            tbxOrientationZ.TabStop = true;
            tbxOrientationZ.TabIndex = 11;

            cbxDirectionX.TabStop = true;
            cbxDirectionX.TabIndex = 12;

            cbxBoxDirectionY.TabStop = true;
            cbxBoxDirectionY.TabIndex = 13;

            cbxBoxDirectionZ.TabStop = true;
            cbxBoxDirectionZ.TabIndex = 14;
        }

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Constructor for class RobotAdditionalConfigurations.
		/// </summary>
		public RobotAdditionalConfigurations()
		{
			// Creates all child controls and attaches the designer event handlers for Load and the
			// three Modify checkboxes.
			InitializeComponent();
		}
		#endregion Constructors

		#region Serialization

		/// <summary>
		/// Implements ISerializable.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            // Stores only the four reference fields under fixed keys. Control contents and check
            // states are not part of the serialized data.
            info.AddValue("parentcontrol1", _robotconfigcontrol, typeof(RobotconfigControl));
            info.AddValue("currenttabpage1", _currenttabpage, typeof(TabPage));
            info.AddValue("lasttabpage1", _lasttabpage, typeof(TabPage));
            info.AddValue("robotdata1", _robotdata, typeof(RobotDataSSeries));
		}

		/// <summary>
		/// Deserialization constructor for class RobotAdditionalConfigurations.
		/// </summary>
		public RobotAdditionalConfigurations(SerializationInfo info, StreamingContext context) : this()
		{
            // The keys must match those written in GetObjectData, or GetValue throws
            // SerializationException. Calling this() first builds the child controls before the
            // fields are restored.
            _robotconfigcontrol = (RobotconfigControl)info.GetValue("parentcontrol1", typeof(RobotconfigControl));
            _currenttabpage = (TabPage)info.GetValue("currenttabpage1", typeof(TabPage));
            _lasttabpage = (TabPage)info.GetValue("lasttabpage1", typeof(TabPage));
            _robotdata = (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
		}
		#endregion Serialization

		#region Event handling

        /// <summary>
        /// Runs once when the control is first shown. If no parent or no model is present it stops
        /// early, leaving designer labels, tab order and values in place and attaching no change
        /// handler.
        /// </summary>
        private void RobotAdditionalConfigurations_Load(object sender, EventArgs e)
        {
            // A local copy is taken so the null check and the model lookup use the same reference.
            RobotconfigControl robotconfigcontrol = this.Robotconfigcontrol;
            if (robotconfigcontrol == null)
                return;

            // The model is always re-read from the parent's module editor here, replacing any
            // value restored by deserialization or set earlier.
            this.Robotdata = robotconfigcontrol.Moduleeditor.Robotdata;
            if (this.Robotdata == null)
                return;

            // Replaces the generic "[units]" captions from the designer with millimetre and degree
            // units.
            lblEmergMaxDec.Text     = ("MaxDeceleration [mm/s²]");
            lblPeriodStart.Text     = ("PeriodStart [deg]");
            lblPeriodLength.Text    = ("PeriodLength [deg]");
            lblOffsetX.Text         = ("Offset X [mm]");
            lblOffsetY.Text         = ("Offset Y [mm]");
            lblOffsetZ.Text         = ("Offset Z [mm]");
            lblOrientationX.Text    = ("Orientation X [mm]");
            lblOrientationY.Text    = ("Orientation Y [mm]");
            lblOrientationZ.Text    = ("Orientation Z [mm]");

            lblMaxLimitAxisA.Text   = ("MaxLimit [°]");
            lblMinLimitAxisA.Text   = ("MinLimit [°]");

            lblMaxLimitAxisB.Text   = ("MaxLimit [°]");
            lblMinLimitAxisB.Text   = ("MinLimit [°]");

            // Sets the system control colour as the background.
            BackColor = System.Drawing.SystemColors.Control;

            // Must run before the user can tab through the page, so it sits ahead of filling
            // values.
            SetTabIndicesOfAdditionalConfigurationsTab();

            // This fires the designer CheckedChanged handler when the model value is false. That
            // handler disables the panel and calls UpdateBoolParm with equal old and new values,
            // so the model is unchanged. When the value is true, the checkbox is already checked
            // and no event fires.
            ModifyCoordinateSystemActive = Robotdata.ModifyCoordinateSystemChecked;

            // Update visibility
            gbxAdditionalConfigAuxAx.Visible = Robotdata.WithAuxAxis;
            
            // Filling happens before subscription on the next line. Reversing the two would let
            // every initial assignment go through the update path and possibly request a
            // modifiable configuration.
            InitAdditionalConfigurationsParms();
            // Called only from Load. Calling it again would add a second copy of the shared
            // handler to each control.
            InitAdditionalConfigurationTextChangedEvents();
        }

        /// <summary>
        /// Wired in the designer, so it fires for any check change, including the model-driven one
        /// in Load. The panel follows the checkbox before the model check, so the panel state is
        /// correct even without a model.
        /// </summary>
        private void cbxModifyCoordinateSystemActive_CheckedChanged(object sender, EventArgs e)
        {
            pnlModifyCoordinateSystem.Enabled = cbxModifyCoordinateSystemActive.Checked;
            if (this.Robotdata == null)
                return;

            // UpdateBoolParm returns the old value when nothing changed or when getting a
            // modifiable configuration fails. In that case the model keeps its previous flag, even
            // though the checkbox shows the new state.
            bool oldvalue = this.Robotdata.ModifyCoordinateSystemChecked;
            this.Robotdata.ModifyCoordinateSystemChecked = UpdateBoolParm(oldvalue, ModifyCoordinateSystemActive);
        }

        private void cbxAxisAActive_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables the axis A limit boxes. The model's Modify flag is written
            // by the shared handler, which is also attached to this checkbox after Load.
            pnlLimitsAxisA.Enabled = cbxModifyLimitsAxisA.Checked;
        }

        private void cbxAxisBActive_CheckedChanged(object sender, EventArgs e)
        {
            // Same as for axis A: only the enabled state of the axis B panel changes here.
            pnlLimitsAxisB.Enabled = cbxModifyLimitsAxisB.Checked;
        }

        #endregion Event handling


        /// <summary>
        /// Attaches one handler to the TextChanged event of every numeric box and to the
        /// CheckedChanged event of every checkbox except the coordinate-system Modify box. That box
        /// already writes its flag through its designer handler.
        /// </summary>
        private void InitAdditionalConfigurationTextChangedEvents()
        {

            // Each TextChanged fires on every keystroke, so the handler sees partial text such as
            // "-" or "".
            tbxEmergMaxDec.TextChanged                 += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxEmergRamp.TextChanged                   += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxEmergStopTimeLimit.TextChanged          += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);

            // This checkbox now has two handlers: the designer one toggles the panel and this one
            // writes the Modify flag to the model.
            cbxModifyLimitsAxisA.CheckedChanged       += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxlMaxLimitAxisA.TextChanged      += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxlMinLimitAxisA.TextChanged      += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);

            cbxModifyLimitsAxisB.CheckedChanged       += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxlMaxLimitAxisB.TextChanged      += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxlMinLimitAxisB.TextChanged      += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);

            cbxAdditionalCircuit.CheckedChanged      += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);

            tbxPeriodStart.TextChanged                 += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxPeriodLength.TextChanged                += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);

            tbxOffsetX.TextChanged                     += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxOffsetY.TextChanged                     += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxOffsetZ.TextChanged                     += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);

            tbxOrientationX.TextChanged                += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxOrientationY.TextChanged                += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            tbxOrientationZ.TextChanged                += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);

            cbxDirectionX.CheckedChanged               += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            cbxBoxDirectionY.CheckedChanged            += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
            cbxBoxDirectionZ.CheckedChanged            += new EventHandler(OnTextChangedEventOfAdditionalConfigurationControls);
        }

        /// <summary>
        /// Routes one edit to the matching model field. It accepts only senders whose exact runtime
        /// type is NumericTextBox or CheckBox. Numeric text is parsed into newvalue, the control
        /// Name picks the branch, and the old model value goes through the matching Update method
        /// together with the new one. Robotdata is used without a null check because Load attaches
        /// this handler only after confirming a model exists.
        /// </summary>
        private void OnTextChangedEventOfAdditionalConfigurationControls(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            if (e == null)
                return;

            // Type equality, not "is", so a subclass of either control type is ignored.
            Type type = sender.GetType();
            Control control;
            if (type == typeof(NumericTextBox))
            {
                // The exact type was already checked, so this cast cannot yield null for a
                // non-null sender.
                control = sender as NumericTextBox;
            }
            else if (type == typeof(CheckBox))
            {
                control = sender as CheckBox;
            }
            else
            {
                return;
            }

            if (control == null)
                return;
            
            // Branches below compare names. This relies on each designer Name being distinct
            // within this control.
            string name = control.Name;
            
            // Stays 0 for checkboxes. Their branches read the boolean properties instead of
            // newvalue.
            double newvalue = 0;
            if (type == typeof(NumericTextBox))
            {
                // Incomplete or invalid text, such as an empty box or a lone "-", leaves the model
                // at its last valid value instead of throwing in double.Parse.
                if(!IsNumeric(control.Text))
                    return;

                // Safe to parse here because IsNumeric uses the same invariant format info. For
                // example, "12.5" becomes 12.5.
                newvalue = double.Parse(control.Text, CultureInfo.InvariantCulture);
            }

            if (name == tbxEmergMaxDec.Name)
            {
                // Example: the model holds 2000, and the user types so the box reads "2500".
                // UpdateDoubleParm sees a different string and ensures a modifiable configuration,
                // then stores 2500.
                double oldvalue = this.Robotdata.EmergencyParms.MaxDeceleration.ActualValue;
                this.Robotdata.EmergencyParms.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxEmergRamp.Name)
            {
                double oldvalue = this.Robotdata.EmergencyParms.Ramp.ActualValue;
                this.Robotdata.EmergencyParms.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxEmergStopTimeLimit.Name)
            {
                double oldvalue = this.Robotdata.EmergencyParms.RobotStopTimeLimit.ActualValue;
                // The box only allows non-negative integers, but the value is stored as a double
                // like the others.
                this.Robotdata.EmergencyParms.RobotStopTimeLimit.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == cbxModifyLimitsAxisA.Name)
            {
                bool oldvalue = this.Robotdata.SetPositionLimitAxis.AxisA.Modify;
                // Reads the checkbox through the property, so only the Checked state counts as
                // true.
                this.Robotdata.SetPositionLimitAxis.AxisA.Modify = UpdateBoolParm(oldvalue, ModifyLimitsAxisA);
            }
            else if (name == tbxlMaxLimitAxisA.Name)
            {
                double oldvalue = this.Robotdata.SetPositionLimitAxis.AxisA.MaxLimit.ActualValue;
                this.Robotdata.SetPositionLimitAxis.AxisA.MaxLimit.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxlMinLimitAxisA.Name)
            {
                double oldvalue = this.Robotdata.SetPositionLimitAxis.AxisA.MinLimit.ActualValue;
                this.Robotdata.SetPositionLimitAxis.AxisA.MinLimit.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == cbxModifyLimitsAxisB.Name)
            {
                bool oldvalue = this.Robotdata.SetPositionLimitAxis.AxisB.Modify;
                this.Robotdata.SetPositionLimitAxis.AxisB.Modify = UpdateBoolParm(oldvalue, ModifyLimitsAxisB);
            }
            else if (name == tbxlMaxLimitAxisB.Name)
            {
                double oldvalue = this.Robotdata.SetPositionLimitAxis.AxisB.MaxLimit.ActualValue;
                this.Robotdata.SetPositionLimitAxis.AxisB.MaxLimit.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxlMinLimitAxisB.Name)
            {
                double oldvalue = this.Robotdata.SetPositionLimitAxis.AxisB.MinLimit.ActualValue;
                this.Robotdata.SetPositionLimitAxis.AxisB.MinLimit.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == cbxAdditionalCircuit.Name)
            {
                bool oldvalue = this.Robotdata.AdditionalCircuit;
                // Same pattern as the Modify flags: the checkbox state is compared with the model
                // value before anything is requested from the editor.
                this.Robotdata.AdditionalCircuit = UpdateBoolParm(oldvalue, AdditionalCircuit);
            }
            else if (name == tbxOffsetX.Name)
            {
                double oldvalue = this.Robotdata.CoordinateSystemParms.OffsetX.ActualValue;
                this.Robotdata.CoordinateSystemParms.OffsetX.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxOffsetY.Name)
            {
                double oldvalue = this.Robotdata.CoordinateSystemParms.OffsetY.ActualValue;
                this.Robotdata.CoordinateSystemParms.OffsetY.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxOffsetZ.Name)
            {
                double oldvalue = this.Robotdata.CoordinateSystemParms.OffsetZ.ActualValue;
                this.Robotdata.CoordinateSystemParms.OffsetZ.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxOrientationX.Name)
            {
                double oldvalue = this.Robotdata.CoordinateSystemParms.OrientationX.ActualValue;
                // The hidden orientation boxes never get user input, but changes made to them by
                // code still reach this branch.
                this.Robotdata.CoordinateSystemParms.OrientationX.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxOrientationY.Name)
            {
                double oldvalue = this.Robotdata.CoordinateSystemParms.OrientationY.ActualValue;
                this.Robotdata.CoordinateSystemParms.OrientationY.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == tbxOrientationZ.Name)
            {
                double oldvalue = this.Robotdata.CoordinateSystemParms.OrientationZ.ActualValue;
                this.Robotdata.CoordinateSystemParms.OrientationZ.ActualValue = UpdateDoubleParm(oldvalue, newvalue);
            }
            else if (name == cbxDirectionX.Name)
            {
                bool oldvalue = this.Robotdata.CoordinateSystemParms.XDirectionInverse;
                // Each direction flag is updated on its own. Toggling one checkbox never touches
                // the other two.
                this.Robotdata.CoordinateSystemParms.XDirectionInverse = UpdateBoolParm(oldvalue, XDirectionInverse);
            }
            else if (name == cbxBoxDirectionY.Name)
            {
                bool oldvalue = this.Robotdata.CoordinateSystemParms.YDirectionInverse;
                this.Robotdata.CoordinateSystemParms.YDirectionInverse = UpdateBoolParm(oldvalue, YDirectionInverse);
            }
            else if (name == cbxBoxDirectionZ.Name)
            {
                bool oldvalue = this.Robotdata.CoordinateSystemParms.ZDirectionInverse;
                this.Robotdata.CoordinateSystemParms.ZDirectionInverse = UpdateBoolParm(oldvalue, ZDirectionInverse);
            }
        }

        /// <summary>
        /// Converts Double number to String without fractional part
        /// </summary>
        /// <param name="value">number to convert</param>
        /// <returns></returns>
        public string DoubleToIntString(double value)
        {
            // The cast truncates toward zero, so 12.9 gives "12" and -0.5 gives "0". Invariant
            // culture keeps the digits free of locale-specific signs.
            return ((int)value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns Double as String and shows zeros after dot (so 10.0 will be 10.0 in strng and not 10)
        /// </summary>
        /// <param name="value">number to convert to string</param>
        /// <returns></returns>
        public string DoubleToDoubleString(double value)
        {
            // The remainder of value divided by its whole part is zero for whole numbers: 10.0 %
            // 10 = 0, so the "0.0" format gives "10.0". For 10.25 the remainder is 0.25, so the
            // round-trip format gives "10.25".
            var intPart = (int)value;
            var fractionalPart = value;
            // When the whole part is 0 the remainder cannot be taken, so the value itself serves
            // as the fractional part: 0.5 stays 0.5, and 0 gives "0.0".
            if (intPart != 0)
                fractionalPart = value % intPart;

            // The remainder is compared against the ConstantsScaraSeries.DOUBLE_DELTA threshold,
            // so tiny floating-point leftovers are treated as whole numbers.
            if (Math.Abs(fractionalPart) > ConstantsScaraSeries.DOUBLE_DELTA)
                return value.ToString(CultureInfo.InvariantCulture);
            return value.ToString("0.0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns True if number is number else return False
        /// </summary>
        /// <param name="expression">number to check</param>
        /// <returns></returns>
        public bool IsNumeric(object expression)
        {
            // A null input is not numeric. Other objects are turned into strings before parsing.
            if (expression == null)
                return false;

            Double number;
            // Only a leading sign and a decimal point are allowed. Leading or trailing spaces,
            // thousands separators, exponents and the empty string all make TryParse fail, and
            // number is then 0.
            var isNumeric = Double.TryParse(Convert.ToString(expression),
                                    NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                                    NumberFormatInfo.InvariantInfo,
                                    out number);
            // The parsed number is formatted again with the invariant culture. For example, "5.5"
            // becomes "5.5", with the dot at index 1 against a last index of 2.
            var numText = (number.ToString(CultureInfo.InvariantCulture));
            var length = numText.Length;
            // Returns the TryParse result unless the dot in the formatted number sits at or after
            // its last character.
            return numText.IndexOf(".", StringComparison.InvariantCulture) >= (length - 1) ? false : isNumeric;
        }

        /// <summary>
        /// Returns the value the caller should store. When the new value equals the old one, or
        /// when getting a modifiable configuration fails, it returns the old value. Otherwise it
        /// first makes sure the editor's configuration is in modify mode and then returns the new
        /// value.
        /// </summary>
        public double UpdateDoubleParm(double oldvalue, double newvalue)
        {
            // Values are compared as invariant strings with ".0" appended when there is no dot.
            // For example, 5 and 5.0 both become "5.0", so no change is reported.
            string oldvaluestring = oldvalue.ToString(CultureInfo.InvariantCulture);
            string newvaluestring = newvalue.ToString(CultureInfo.InvariantCulture);

            if (oldvaluestring.Contains(".") == false)
            {
                oldvaluestring += ".0";
            }
            if (newvaluestring.Contains(".") == false)
            {
                newvaluestring += ".0";
            }

            // No change means no call to the editor, so filling or retyping an identical value
            // never switches the configuration into modify mode.
            if (newvaluestring == oldvaluestring)
                return oldvalue;

            try
            {
                // A null parent, module editor or configuration data throws inside this try block,
                // and the catch below turns that into "keep the old value".
                if (!this.Robotconfigcontrol.Moduleeditor.ConfigurationData.IsToModify)
                {
                    // Called only when the configuration is not yet marked for modification, so
                    // repeated edits do not request it again.
                    this.Robotconfigcontrol.Moduleeditor.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception)
            {
                // Any exception from the editor rejects the edit. The model keeps its old value
                // while the control may still show the new text.
                return oldvalue;
            }

            return newvalue;
        }

        /// <summary>
        /// Integer counterpart of UpdateDoubleParm. It compares values directly instead of their
        /// string forms, and otherwise follows the same steps.
        /// </summary>
        public int UpdateIntParm(int oldvalue, int newvalue)
        {
            if (newvalue == oldvalue)
                return oldvalue;

            try
            {
                if (!this.Robotconfigcontrol.Moduleeditor.ConfigurationData.IsToModify)
                {
                    this.Robotconfigcontrol.Moduleeditor.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception)
            {
                return oldvalue;
            }

            return newvalue;
        }

        /// <summary>
        /// Boolean counterpart used by the checkbox branches. An unchanged flag returns at once,
        /// and a failed configuration request keeps the old flag.
        /// </summary>
        public bool UpdateBoolParm(bool oldvalue, bool newvalue)
        {
            if (newvalue == oldvalue)
                return oldvalue;

            try
            {
                if (!this.Robotconfigcontrol.Moduleeditor.ConfigurationData.IsToModify)
                {
                    // The true argument is passed the same way in all three Update methods.
                    this.Robotconfigcontrol.Moduleeditor.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception)
            {
                return oldvalue;
            }

            return newvalue;
        }
    }
}
