using System;
using System.Linq;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using System.Runtime.Serialization;
using System.Globalization;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// This class manages the manual parameters tab page.
    /// </summary>
    public partial class RobotManualParameters : UserControl, ISerializable
    {
        /// <summary>
        /// Host control. Load reads the model from its Moduleeditor, and UpdateDoubleParm and
        /// UpdateBoolParm reach ConfigurationData and EditorCallback through it, so every accepted
        /// edit depends on it being set.
        /// </summary>
        private RobotconfigControl _robotconfigcontrol;
        /// <summary>
        /// Has to be assigned before the Load event runs. If it is still null then, Load returns at
        /// once, the text boxes keep the designer text "0.0" and no TextChanged handler is
        /// attached, so edits never reach a model.
        /// </summary>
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

        /// <summary>
        /// Within this class the current tab page is only stored by GetObjectData and restored by
        /// the deserializing constructor; no other member here reads it.
        /// </summary>
        private TabPage _currenttabpage;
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

        /// <summary>
        /// Like the current page, the last tab page is only carried through serialization in the
        /// code shown here.
        /// </summary>
        private TabPage _lasttabpage;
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

        /// <summary>
        /// Model whose ManualParms groups hold the ActualValue that each text box mirrors, and
        /// whose CartesianAllChecked and AxesAllChecked flags mirror the two checkboxes.
        /// </summary>
        private RobotDataSSeries _robotdata;
        /// <summary>
        /// Load replaces whatever was assigned here with Moduleeditor.Robotdata from the host.
        /// Setting it earlier therefore only matters for code that runs before Load, such as a
        /// direct call to one of the Init methods.
        /// </summary>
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

        #region Controles environment properties

        // Path MaxDistance
        public double PathMaxDistance
        {
            // Reads the box text with the invariant culture, so the decimal separator is '.'
            // whatever the UI culture: "2.5" gives 2.5. Text that is not a number, such as "" or
            // "-", makes double.Parse throw FormatException, so callers need the box to hold a
            // complete number.
            get
            {
                return double.Parse(tbxPathMaxDistance.Text, CultureInfo.InvariantCulture);
            }
            // Writes through DoubleToDoubleString, so 250 shows as "250.0" and 12.75 as "12.75".
            // Once Load has attached the handlers, a changed text raises TextChanged and the value
            // is fed back into Path.MaxDistance.
            set
            {
                tbxPathMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        // Path MaxVelocity
        public double PathMaxVelocity
        {
            // Same invariant parse as PathMaxDistance; a partial entry such as "." throws here.
            get
            {
                return double.Parse(tbxPathMaxVelocity.Text, CultureInfo.InvariantCulture);
            }
            // Filled by InitPathParms from Path.MaxVelocity; the shared handler writes edits of
            // this box back to that same field.
            set
            {
                tbxPathMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        // Path MaxAcceleration
        public double PathMaxAcceleration
        {
            // double.Parse with default styles accepts an exponent, so "1e3" would read as 1000
            // here. IsNumeric rejects the same text, so the handler never stores it.
            get
            {
                return double.Parse(tbxPathMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }
            // Set from Path.MaxAcceleration; a whole value such as 500 appears as "500.0".
            set
            {
                tbxPathMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        // Path MaxDeceleration
        public double PathMaxDeceleration
        {
            // Paired with Path.MaxDeceleration through InitPathParms and the handler's matching
            // branch.
            get
            {
                return double.Parse(tbxPathMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }
            // A negative value keeps its sign in the text, for example -4 becomes "-4.0".
            set
            {
                tbxPathMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        // Path ramp
        public double PathRamp
        {
            // The ramp uses the same number format as the limits: 0.5 is shown as "0.5" and 2 as
            // "2.0".
            get
            {
                return double.Parse(tbxPathRamp.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxPathRamp.Text = DoubleToDoubleString(value);
            }
        }
        #endregion

        #region Controles functions
        /// <summary>
        /// Copies the five Path ActualValues into the path row through the property setters. It
        /// returns without change when no model is set, so it can be called before Load without
        /// failing.
        /// </summary>
        internal void InitPathParms()
        {
            if (Robotdata == null)
            {
                return;
            }
            // Each assignment is independent. If handlers are already attached, each changed text
            // is routed straight back to the field it came from; for a value such as 12.75,
            // UpdateDoubleParm finds old and new text equal and skips the configuration call.
            PathMaxDistance = Robotdata.ManualParms.Path.MaxDistance.ActualValue;
            PathMaxVelocity = Robotdata.ManualParms.Path.MaxVelocity.ActualValue;
            PathMaxAcceleration = Robotdata.ManualParms.Path.MaxAcceleration.ActualValue;
            PathMaxDeceleration = Robotdata.ManualParms.Path.MaxDeceleration.ActualValue;
            PathRamp = Robotdata.ManualParms.Path.Ramp.ActualValue;
        }
        #endregion

        #region Controles environment properties
        /// <summary>
        /// Gets or sets the state of the cartesianAll checkbox.
        /// </summary>
        /// <value>
        /// The cartesian all cheched.
        /// </value>
        public bool CartesianAllChecked
        {
            // Only CheckState.Checked counts as true; an Indeterminate box reads as false.
            get
            {
                return cbxCartesianAll.CheckState == CheckState.Checked;
            }
            // Setting a different state raises CheckedChanged, which swaps the enabled panels and
            // stores the flag through UpdateBoolParm; setting the current state raises nothing.
            set
            {
                cbxCartesianAll.CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Shared Cartesian distance limit, bound to the box in the "all" panel and to
        /// ManualParms.CartesianAll.MaxDistance.
        /// </summary>
        public double CartesianAllMaxDistance
        {
            // Same invariant parse as the other properties; empty text throws FormatException.
            get
            {
                return double.Parse(tbxCartesianAllMaxDistance.Text, CultureInfo.InvariantCulture);
            }
            // The box keeps this value even while the "all" panel is disabled; disabling only
            // blocks user input.
            set
            {
                tbxCartesianAllMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared Cartesian velocity, mirrored from CartesianAll.MaxVelocity.
        /// </summary>
        public double CartesianAllMaxVelocity
        {
            get
            {
                return double.Parse(tbxCartesianAllMaxVelocity.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxCartesianAllMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared Cartesian acceleration, mirrored from CartesianAll.MaxAcceleration.
        /// </summary>
        public double CartesianAllMaxAcceleration
        {
            get
            {
                return double.Parse(tbxCartesianAllMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxCartesianAllMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared Cartesian deceleration, mirrored from CartesianAll.MaxDeceleration.
        /// </summary>
        public double CartesianAllMaxDeceleration
        {
            get
            {
                return double.Parse(tbxCartesianAllMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianAllMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared Cartesian ramp, mirrored from CartesianAll.Ramp.
        /// </summary>
        public double CartesianAllRamp
        {
            get
            {
                return double.Parse(tbxCartesianAllRamp.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianAllRamp.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Per-row X limit in the XYZ panel. It is loaded and saved separately from the shared row,
        /// so both sets stay stored whichever checkbox state is active.
        /// </summary>
        public double CartesianXMaxDistance
        {
            get
            {
                return double.Parse(tbxCartesianXMaxDistance.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxCartesianXMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// X velocity, bound to CartesianX.MaxVelocity.
        /// </summary>
        public double CartesianXMaxVelocity
        {
            get
            {
                return double.Parse(tbxCartesianXMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianXMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// X acceleration, bound to CartesianX.MaxAcceleration.
        /// </summary>
        public double CartesianXMaxAcceleration
        {
            get
            {
                return double.Parse(tbxCartesianXMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianXMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// X deceleration, bound to CartesianX.MaxDeceleration.
        /// </summary>
        public double CartesianXMaxDeceleration
        {
            get
            {
                return double.Parse(tbxCartesianXMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxCartesianXMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// X ramp, bound to CartesianX.Ramp.
        /// </summary>
        public double CartesianXRamp
        {
            get
            {
                return double.Parse(tbxCartesianXRamp.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxCartesianXRamp.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// The Y values sit in the middle row of the XYZ panel and map to ManualParms.CartesianY.
        /// </summary>
        public double CartesianYMaxDistance
        {
            get
            {
                return double.Parse(tbxCartesianYMaxDistance.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianYMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Y velocity, bound to CartesianY.MaxVelocity.
        /// </summary>
        public double CartesianYMaxVelocity
        {
            get
            {
                return double.Parse(tbxCartesianYMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianYMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Y acceleration, bound to CartesianY.MaxAcceleration.
        /// </summary>
        public double CartesianYMaxAcceleration
        {
            get
            {
                return double.Parse(tbxCartesianYMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianYMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Y deceleration, bound to CartesianY.MaxDeceleration.
        /// </summary>
        public double CartesianYMaxDeceleration
        {
            get
            {
                return double.Parse(tbxCartesianYMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianYMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Y ramp, bound to CartesianY.Ramp.
        /// </summary>
        public double CartesianYRamp
        {
            get
            {
                return double.Parse(tbxCartesianYRamp.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianYRamp.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// The Z values fill the bottom row of the XYZ panel and map to ManualParms.CartesianZ.
        /// </summary>
        public double CartesianZMaxDistance
        {
            get
            {
                return double.Parse(tbxCartesianZMaxDistance.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianZMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Z velocity, bound to CartesianZ.MaxVelocity.
        /// </summary>
        public double CartesianZMaxVelocity
        {
            get
            {
                return double.Parse(tbxCartesianZMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianZMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Z acceleration, bound to CartesianZ.MaxAcceleration.
        /// </summary>
        public double CartesianZMaxAcceleration
        {
            get
            {
                return double.Parse(tbxCartesianZMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianZMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Z deceleration, bound to CartesianZ.MaxDeceleration.
        /// </summary>
        public double CartesianZMaxDeceleration
        {
            get
            {
                return double.Parse(tbxCartesianZMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxCartesianZMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Z ramp, bound to CartesianZ.Ramp.
        /// </summary>
        public double CartesianZRamp
        {
            get
            {
                return double.Parse(tbxCartesianZRamp.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxCartesianZRamp.Text = DoubleToDoubleString(value);
            }
        }
        #endregion

        #region Controles functions
        /// <summary>
        /// Fills all twenty Cartesian boxes, shared and per axis, whatever the checkbox state. The
        /// checkbox only decides which panel is editable, not which values are loaded.
        /// </summary>
        internal void InitCartesianParms()
        {
            if (Robotdata == null)
            {
                return;
            }

            // Init fields for cartesian all parameters
            CartesianAllMaxDistance = Robotdata.ManualParms.CartesianAll.MaxDistance.ActualValue;
            CartesianAllMaxVelocity = Robotdata.ManualParms.CartesianAll.MaxVelocity.ActualValue;
            CartesianAllMaxAcceleration = Robotdata.ManualParms.CartesianAll.MaxAcceleration.ActualValue;
            CartesianAllMaxDeceleration = Robotdata.ManualParms.CartesianAll.MaxDeceleration.ActualValue;
            CartesianAllRamp = Robotdata.ManualParms.CartesianAll.Ramp.ActualValue;

            // Init fields for cartesian X parameters
            CartesianXMaxDistance = Robotdata.ManualParms.CartesianX.MaxDistance.ActualValue;
            CartesianXMaxVelocity = Robotdata.ManualParms.CartesianX.MaxVelocity.ActualValue;
            CartesianXMaxAcceleration = Robotdata.ManualParms.CartesianX.MaxAcceleration.ActualValue;
            CartesianXMaxDeceleration = Robotdata.ManualParms.CartesianX.MaxDeceleration.ActualValue;
            CartesianXRamp = Robotdata.ManualParms.CartesianX.Ramp.ActualValue;

            // Init fields for cartesian Y parameters
            CartesianYMaxDistance = Robotdata.ManualParms.CartesianY.MaxDistance.ActualValue;
            CartesianYMaxVelocity = Robotdata.ManualParms.CartesianY.MaxVelocity.ActualValue;
            CartesianYMaxAcceleration = Robotdata.ManualParms.CartesianY.MaxAcceleration.ActualValue;
            CartesianYMaxDeceleration = Robotdata.ManualParms.CartesianY.MaxDeceleration.ActualValue;
            CartesianYRamp = Robotdata.ManualParms.CartesianY.Ramp.ActualValue;

            // Init fields for cartesian Z parameters
            CartesianZMaxDistance = Robotdata.ManualParms.CartesianZ.MaxDistance.ActualValue;
            CartesianZMaxVelocity = Robotdata.ManualParms.CartesianZ.MaxVelocity.ActualValue;
            CartesianZMaxAcceleration = Robotdata.ManualParms.CartesianZ.MaxAcceleration.ActualValue;
            CartesianZMaxDeceleration = Robotdata.ManualParms.CartesianZ.MaxDeceleration.ActualValue;
            CartesianZRamp = Robotdata.ManualParms.CartesianZ.Ramp.ActualValue;
        }

        #endregion

        #region Controles environment properties
        /// <summary>
        /// Orientation Z row. It has no shared counterpart and no checkbox, and nothing in this
        /// class disables its boxes.
        /// </summary>
        public double OrientationZMaxDistance
        {
            get
            {
                // Same invariant parse pattern, written with explicit this qualifiers; the
                // behaviour matches the unqualified properties.
                return double.Parse(this.tbxOrientationZMaxDistance.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                this.tbxOrientationZMaxDistance.Text = this.DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Orientation velocity, bound to OrientationZ.MaxVelocity.
        /// </summary>
        public double OrientationZMaxVelocity
        {
            get
            {
                return double.Parse(this.tbxOrientationZMaxVelocity.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                this.tbxOrientationZMaxVelocity.Text = this.DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Orientation acceleration, bound to OrientationZ.MaxAcceleration.
        /// </summary>
        public double OrientationZMaxAcceleration
        {
            get
            {
                return double.Parse(this.tbxOrientationZMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                this.tbxOrientationZMaxAcceleration.Text = this.DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Orientation deceleration, bound to OrientationZ.MaxDeceleration.
        /// </summary>
        public double OrientationZMaxDeceleration
        {
            get
            {
                return double.Parse(this.tbxOrientationZMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                this.tbxOrientationZMaxDeceleration.Text = this.DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Orientation ramp, bound to OrientationZ.Ramp.
        /// </summary>
        public double OrientationZRamp
        {
            get
            {
                return double.Parse(this.tbxOrientationZRamp.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                this.tbxOrientationZRamp.Text = this.DoubleToDoubleString(value);
            }
        }
        #endregion

        #region Controles functions
        /// <summary>
        /// Copies the five OrientationZ ActualValues into its row and returns early when there is
        /// no model. Load leaves the orientation labels with their designer text, unlike the other
        /// three groups.
        /// </summary>
        internal void InitOrientationZParms()
        {
            if (Robotdata == null)
            {
                return;
            }

            this.OrientationZMaxDistance = Robotdata.ManualParms.OrientationZ.MaxDistance.ActualValue;
            this.OrientationZMaxVelocity = Robotdata.ManualParms.OrientationZ.MaxVelocity.ActualValue;
            this.OrientationZMaxAcceleration = Robotdata.ManualParms.OrientationZ.MaxAcceleration.ActualValue;
            this.OrientationZMaxDeceleration = Robotdata.ManualParms.OrientationZ.MaxDeceleration.ActualValue;
            this.OrientationZRamp = Robotdata.ManualParms.OrientationZ.Ramp.ActualValue;
        }
        #endregion

        #region Controles environment properties

        /// <summary>
        /// Gets or sets the state of the axisAll checkbox.
        /// </summary>
        /// <value>
        /// The axis all chacked.
        /// </value>
        public bool AxesAllChecked
        {
            // As with the Cartesian box, only Checked reads as true.
            get
            {
                return cbxAxesAll.CheckState == CheckState.Checked;
            }
            // A real state change raises cbxAxesAll_CheckedChanged, which swaps pnlAxesALL and
            // pnlAxesABC and stores the flag in the model.
            set
            {
                cbxAxesAll.CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Shared axis distance limit, bound to AxesAll.MaxDistance; Load labels this column in
        /// degrees.
        /// </summary>
        public double AxesAllMaxDistance
        {
            get
            {
                return double.Parse(tbxAxesAllMaxDistance.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxesAllMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared axis velocity, mirrored from AxesAll.MaxVelocity.
        /// </summary>
        public double AxesAllMaxVelocity
        {
            get
            {
                return double.Parse(tbxAxesAllMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxesAllMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared axis acceleration, mirrored from AxesAll.MaxAcceleration.
        /// </summary>
        public double AxesAllMaxAcceleration
        {
            get
            {
                return double.Parse(tbxAxesAllMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxesAllMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared axis deceleration, mirrored from AxesAll.MaxDeceleration.
        /// </summary>
        public double AxesAllMaxDeceleration
        {
            get
            {
                return double.Parse(tbxAxesAllMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxesAllMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Shared axis ramp, mirrored from AxesAll.Ramp.
        /// </summary>
        public double AxesAllRamp
        {
            get
            {
                return double.Parse(tbxAxesAllRamp.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxesAllRamp.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis A row, mapped to ManualParms.AxisA. Its label control is named lblAxisAllTxt but
        /// shows the text "Axis A:".
        /// </summary>
        public double AxisAMaxDistance
        {
            get
            {
                return double.Parse(tbxAxisAMaxDistance.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisAMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis A velocity, bound to AxisA.MaxVelocity.
        /// </summary>
        public double AxisAMaxVelocity
        {
            get
            {
                return double.Parse(tbxAxisAMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisAMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis A acceleration, bound to AxisA.MaxAcceleration.
        /// </summary>
        public double AxisAMaxAcceleration
        {
            get
            {
                return double.Parse(tbxAxisAMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisAMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis A deceleration, bound to AxisA.MaxDeceleration.
        /// </summary>
        public double AxisAMaxDeceleration
        {
            get
            {
                return double.Parse(tbxAxisAMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisAMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis A ramp, bound to AxisA.Ramp.
        /// </summary>
        public double AxisARamp
        {
            get
            {
                return double.Parse(tbxAxisARamp.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisARamp.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis B row, mapped to ManualParms.AxisB.
        /// </summary>
        public double AxisBMaxDistance
        {
            get
            {
                return double.Parse(tbxAxisBMaxDistance.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisBMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis B velocity, bound to AxisB.MaxVelocity.
        /// </summary>
        public double AxisBMaxVelocity
        {
            get
            {
                return double.Parse(tbxAxisBMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisBMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis B acceleration, bound to AxisB.MaxAcceleration.
        /// </summary>
        public double AxisBMaxAcceleration
        {
            get
            {
                return double.Parse(tbxAxisBMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisBMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis B deceleration, bound to AxisB.MaxDeceleration.
        /// </summary>
        public double AxisBMaxDeceleration
        {
            get
            {
                return double.Parse(tbxAxisBMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisBMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis B ramp, bound to AxisB.Ramp.
        /// </summary>
        public double AxisBRamp
        {
            get
            {
                return double.Parse(tbxAxisBRamp.Text, CultureInfo.InvariantCulture);
            }
            set
            {
                tbxAxisBRamp.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis C row, mapped to ManualParms.AxisC.
        /// </summary>
        public double AxisCMaxDistance
        {
            get
            {
                return double.Parse(tbxAxisCMaxDistance.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisCMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis C velocity, bound to AxisC.MaxVelocity.
        /// </summary>
        public double AxisCMaxVelocity
        {
            get
            {
                return double.Parse(tbxAxisCMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisCMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis C acceleration, bound to AxisC.MaxAcceleration.
        /// </summary>
        public double AxisCMaxAcceleration
        {
            get
            {
                return double.Parse(tbxAxisCMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisCMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis C deceleration, bound to AxisC.MaxDeceleration.
        /// </summary>
        public double AxisCMaxDeceleration
        {
            get
            {
                return double.Parse(tbxAxisCMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisCMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis C ramp, bound to AxisC.Ramp.
        /// </summary>
        public double AxisCRamp
        {
            get
            {
                return double.Parse(tbxAxisCRamp.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisCRamp.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis D row, mapped to ManualParms.AxisD. It sits in the same panel as A to C, so
        /// disabling pnlAxesABC locks it too.
        /// </summary>
        public double AxisDMaxDistance
        {
            get
            {
                return double.Parse(tbxAxisDMaxDistance.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisDMaxDistance.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis D velocity, bound to AxisD.MaxVelocity.
        /// </summary>
        public double AxisDMaxVelocity
        {
            get
            {
                return double.Parse(tbxAxisDMaxVelocity.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisDMaxVelocity.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis D acceleration, bound to AxisD.MaxAcceleration.
        /// </summary>
        public double AxisDMaxAcceleration
        {
            get
            {
                return double.Parse(tbxAxisDMaxAcceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisDMaxAcceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis D deceleration, bound to AxisD.MaxDeceleration.
        /// </summary>
        public double AxisDMaxDeceleration
        {
            get
            {
                return double.Parse(tbxAxisDMaxDeceleration.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisDMaxDeceleration.Text = DoubleToDoubleString(value);
            }
        }

        /// <summary>
        /// Axis D ramp, bound to AxisD.Ramp.
        /// </summary>
        public double AxisDRamp
        {
            get
            {
                return double.Parse(tbxAxisDRamp.Text, CultureInfo.InvariantCulture);
            }

            set
            {
                tbxAxisDRamp.Text = DoubleToDoubleString(value);
            }
        }
        #endregion

        #region Controles functions
        /// <summary>
        /// Fills all twenty-five axis boxes, the shared row and A to D, regardless of the AxesAll
        /// checkbox, and returns early when there is no model.
        /// </summary>
        internal void InitAxesParms()
        {
            if (Robotdata == null)
            {
                return;
            }

            // Init fields for axes all parameters
            AxesAllMaxDistance = Robotdata.ManualParms.AxesAll.MaxDistance.ActualValue;
            AxesAllMaxVelocity = Robotdata.ManualParms.AxesAll.MaxVelocity.ActualValue;
            AxesAllMaxAcceleration = Robotdata.ManualParms.AxesAll.MaxAcceleration.ActualValue;
            AxesAllMaxDeceleration = Robotdata.ManualParms.AxesAll.MaxDeceleration.ActualValue;
            AxesAllRamp = Robotdata.ManualParms.AxesAll.Ramp.ActualValue;

            // Init fields for axis A parameters
            AxisAMaxDistance = Robotdata.ManualParms.AxisA.MaxDistance.ActualValue;
            AxisAMaxVelocity = Robotdata.ManualParms.AxisA.MaxVelocity.ActualValue;
            AxisAMaxAcceleration = Robotdata.ManualParms.AxisA.MaxAcceleration.ActualValue;
            AxisAMaxDeceleration = Robotdata.ManualParms.AxisA.MaxDeceleration.ActualValue;
            AxisARamp = Robotdata.ManualParms.AxisA.Ramp.ActualValue;

            // Init fields for axis B parameters
            AxisBMaxDistance = Robotdata.ManualParms.AxisB.MaxDistance.ActualValue;
            AxisBMaxVelocity = Robotdata.ManualParms.AxisB.MaxVelocity.ActualValue;
            AxisBMaxAcceleration = Robotdata.ManualParms.AxisB.MaxAcceleration.ActualValue;
            AxisBMaxDeceleration = Robotdata.ManualParms.AxisB.MaxDeceleration.ActualValue;
            AxisBRamp = Robotdata.ManualParms.AxisB.Ramp.ActualValue;

            // Init fields for axis C parameters
            AxisCMaxDistance = Robotdata.ManualParms.AxisC.MaxDistance.ActualValue;
            AxisCMaxVelocity = Robotdata.ManualParms.AxisC.MaxVelocity.ActualValue;
            AxisCMaxAcceleration = Robotdata.ManualParms.AxisC.MaxAcceleration.ActualValue;
            AxisCMaxDeceleration = Robotdata.ManualParms.AxisC.MaxDeceleration.ActualValue;
            AxisCRamp = Robotdata.ManualParms.AxisC.Ramp.ActualValue;

            // Init fields for axis D parameters
            AxisDMaxDistance = Robotdata.ManualParms.AxisD.MaxDistance.ActualValue;
            AxisDMaxVelocity = Robotdata.ManualParms.AxisD.MaxVelocity.ActualValue;
            AxisDMaxAcceleration = Robotdata.ManualParms.AxisD.MaxAcceleration.ActualValue;
            AxisDMaxDeceleration = Robotdata.ManualParms.AxisD.MaxDeceleration.ActualValue;
            AxisDRamp = Robotdata.ManualParms.AxisD.Ramp.ActualValue;
        }
        #endregion

        #region Controles functions
        /// <summary>
        /// Loads the four groups in the order path, Cartesian, axes, orientation. Each helper also
        /// checks for a model, so this guard only saves four calls. The checkboxes are not touched
        /// here; Load sets them separately from the model flags.
        /// </summary>
        internal void InitManualParms()
        {
            if (Robotdata == null)
            {
                return;
            }

            // Init fields for path parameters
            InitPathParms();

            // Init fields for cartesian parameters (all + XYZ)
            InitCartesianParms();

            // Init fields for axes parameters (all + ABCD)
            InitAxesParms();

            // Init the orientation Z parameters
            InitOrientationZParms();
        }
        #endregion

        #region Cycle of operation for the manual parameters tab

        #region Init manual parameter tab

        /// <summary>
        /// This function set all tabs properties to be used on the manual parameter tab page.
        /// </summary>
        private void SetTabIndicesOfManualParametersTab()
        {
            // Replaces the designer tab indices with a 0-based sequence in reading order. TabIndex
            // ranks siblings inside one container, so these numbers order boxes within their own
            // group box or panel. The designer indices of the group boxes (Path, Cartesian, Axes,
            // Orientation) decide the order between groups.
            this.tbxPathMaxDistance.TabStop = true;
            this.tbxPathMaxDistance.TabIndex = 0;

            this.tbxPathMaxVelocity.TabStop = true;
            this.tbxPathMaxVelocity.TabIndex = 1;

            this.tbxPathMaxAcceleration.TabStop = true;
            this.tbxPathMaxAcceleration.TabIndex = 2;

            this.tbxPathMaxDeceleration.TabStop = true;
            this.tbxPathMaxDeceleration.TabIndex = 3;

            this.tbxPathRamp.TabStop = true;
            this.tbxPathRamp.TabIndex = 4;

            // The Cartesian checkbox comes right after the path ramp, so the user reaches the
            // switch before the shared row it enables.
            this.cbxCartesianAll.TabStop = true;
            this.cbxCartesianAll.TabIndex = 5;

            // The shared Cartesian row lives in pnlCartesianALL; while that panel is disabled,
            // tabbing skips these stops.
            this.tbxCartesianAllMaxDistance.TabStop = true;
            this.tbxCartesianAllMaxDistance.TabIndex = 6;

            this.tbxCartesianAllMaxVelocity.TabStop = true;
            this.tbxCartesianAllMaxVelocity.TabIndex = 7;

            this.tbxCartesianAllMaxAcceleration.TabStop = true;
            this.tbxCartesianAllMaxAcceleration.TabIndex = 8;

            this.tbxCartesianAllMaxDeceleration.TabStop = true;
            this.tbxCartesianAllMaxDeceleration.TabIndex = 9;

            this.tbxCartesianAllRamp.TabStop = true;
            this.tbxCartesianAllRamp.TabIndex = 10;

            // X, Y and Z share pnlCartesianXYZ and continue the numbering row by row, five stops
            // per row.
            this.tbxCartesianXMaxDistance.TabStop = true;
            this.tbxCartesianXMaxDistance.TabIndex = 11;

            this.tbxCartesianXMaxVelocity.TabStop = true;
            this.tbxCartesianXMaxVelocity.TabIndex = 12;

            this.tbxCartesianXMaxAcceleration.TabStop = true;
            this.tbxCartesianXMaxAcceleration.TabIndex = 13;

            this.tbxCartesianXMaxDeceleration.TabStop = true;
            this.tbxCartesianXMaxDeceleration.TabIndex = 14;

            this.tbxCartesianXRamp.TabStop = true;
            this.tbxCartesianXRamp.TabIndex = 15;

            this.tbxCartesianYMaxDistance.TabStop = true;
            this.tbxCartesianYMaxDistance.TabIndex = 16;

            this.tbxCartesianYMaxVelocity.TabStop = true;
            this.tbxCartesianYMaxVelocity.TabIndex = 17;

            this.tbxCartesianYMaxAcceleration.TabStop = true;
            this.tbxCartesianYMaxAcceleration.TabIndex = 18;

            this.tbxCartesianYMaxDeceleration.TabStop = true;
            this.tbxCartesianYMaxDeceleration.TabIndex = 19;

            this.tbxCartesianYRamp.TabStop = true;
            this.tbxCartesianYRamp.TabIndex = 20;

            this.tbxCartesianZMaxDistance.TabStop = true;
            this.tbxCartesianZMaxDistance.TabIndex = 21;

            this.tbxCartesianZMaxVelocity.TabStop = true;
            this.tbxCartesianZMaxVelocity.TabIndex = 22;

            this.tbxCartesianZMaxAcceleration.TabStop = true;
            this.tbxCartesianZMaxAcceleration.TabIndex = 23;

            this.tbxCartesianZMaxDeceleration.TabStop = true;
            this.tbxCartesianZMaxDeceleration.TabIndex = 24;

            this.tbxCartesianZRamp.TabStop = true;
            this.tbxCartesianZRamp.TabIndex = 25;

            // The axes checkbox follows the last Cartesian box, mirroring the Cartesian layout.
            this.cbxAxesAll.TabStop = true;
            this.cbxAxesAll.TabIndex = 26;

            this.tbxAxesAllMaxDistance.TabStop = true;
            this.tbxAxesAllMaxDistance.TabIndex = 27;

            this.tbxAxesAllMaxVelocity.TabStop = true;
            this.tbxAxesAllMaxVelocity.TabIndex = 28;

            this.tbxAxesAllMaxAcceleration.TabStop = true;
            this.tbxAxesAllMaxAcceleration.TabIndex = 29;

            this.tbxAxesAllMaxDeceleration.TabStop = true;
            this.tbxAxesAllMaxDeceleration.TabIndex = 30;

            this.tbxAxesAllRamp.TabStop = true;
            this.tbxAxesAllRamp.TabIndex = 31;

            // Axes A to C continue in pnlAxesABC, five stops per axis, from 32 up to 46.
            this.tbxAxisAMaxDistance.TabStop = true;
            this.tbxAxisAMaxDistance.TabIndex = 32;

            this.tbxAxisAMaxVelocity.TabStop = true;
            this.tbxAxisAMaxVelocity.TabIndex = 33;

            this.tbxAxisAMaxAcceleration.TabStop = true;
            this.tbxAxisAMaxAcceleration.TabIndex = 34;

            this.tbxAxisAMaxDeceleration.TabStop = true;
            this.tbxAxisAMaxDeceleration.TabIndex = 35;

            this.tbxAxisARamp.TabStop = true;
            this.tbxAxisARamp.TabIndex = 36;

            this.tbxAxisBMaxDistance.TabStop = true;
            this.tbxAxisBMaxDistance.TabIndex = 37;

            this.tbxAxisBMaxVelocity.TabStop = true;
            this.tbxAxisBMaxVelocity.TabIndex = 38;

            this.tbxAxisBMaxAcceleration.TabStop = true;
            this.tbxAxisBMaxAcceleration.TabIndex = 39;

            this.tbxAxisBMaxDeceleration.TabStop = true;
            this.tbxAxisBMaxDeceleration.TabIndex = 40;

            this.tbxAxisBRamp.TabStop = true;
            this.tbxAxisBRamp.TabIndex = 41;

            this.tbxAxisCMaxDistance.TabStop = true;
            this.tbxAxisCMaxDistance.TabIndex = 42;

            this.tbxAxisCMaxVelocity.TabStop = true;
            this.tbxAxisCMaxVelocity.TabIndex = 43;

            this.tbxAxisCMaxAcceleration.TabStop = true;
            this.tbxAxisCMaxAcceleration.TabIndex = 44;

            this.tbxAxisCMaxDeceleration.TabStop = true;
            this.tbxAxisCMaxDeceleration.TabIndex = 45;

            this.tbxAxisCRamp.TabStop = true;
            this.tbxAxisCRamp.TabIndex = 46;

            // Axis D first gets the same indices 42 to 46 as axis C; the block below assigns new
            // values, so only those later numbers remain.
            this.tbxAxisDMaxDistance.TabStop = true;
            this.tbxAxisDMaxDistance.TabIndex = 42;
            this.tbxAxisDMaxVelocity.TabStop = true;
            this.tbxAxisDMaxVelocity.TabIndex = 43;
            this.tbxAxisDMaxAcceleration.TabStop = true;
            this.tbxAxisDMaxAcceleration.TabIndex = 44;
            this.tbxAxisDMaxDeceleration.TabStop = true;
            this.tbxAxisDMaxDeceleration.TabIndex = 45;
            this.tbxAxisDRamp.TabStop = true;
            this.tbxAxisDRamp.TabIndex = 46;

            // move axis D after axis C: +5
            this.tbxAxisDMaxDistance.TabStop = true;
            // The final axis D numbers 47 to 51 place D's boxes after C's ramp (46) within
            // pnlAxesABC.
            this.tbxAxisDMaxDistance.TabIndex = 47;
            this.tbxAxisDMaxVelocity.TabStop = true;
            this.tbxAxisDMaxVelocity.TabIndex = 48;
            this.tbxAxisDMaxAcceleration.TabStop = true;
            this.tbxAxisDMaxAcceleration.TabIndex = 49;
            this.tbxAxisDMaxDeceleration.TabStop = true;
            this.tbxAxisDMaxDeceleration.TabIndex = 50;
            this.tbxAxisDRamp.TabStop = true;
            this.tbxAxisDRamp.TabIndex = 51;
        }
        #endregion

        /// <summary>
        /// Called during initialization process.
        /// </summary>
        public RobotManualParameters()
        {
            // Builds the designer controls only. The model, labels, tab order and handlers are set
            // later in Load, after the host has been assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Serialize the object on serializeinfo.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Stores the four fields under fixed keys that the deserializing constructor reads
            // back, so a key renamed on one side breaks the other. This method adds only these
            // four values; the text box contents are not among them.
            info.AddValue("parentcontrol1", _robotconfigcontrol, typeof(RobotconfigControl));
            info.AddValue("currenttabpage1", _currenttabpage, typeof(TabPage));
            info.AddValue("lasttabpage1", _lasttabpage, typeof(TabPage));
            info.AddValue("robotdata1", _robotdata, typeof(RobotDataSSeries));
        }

        /// <summary>
        /// Deserialize the object from serializeinfo.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public RobotManualParameters(SerializationInfo info, StreamingContext context) : this()
        {
            // Runs this() first so that InitializeComponent has built the controls before the
            // fields are restored. Load later replaces the restored model with the host's one.
            _robotconfigcontrol = (RobotconfigControl)info.GetValue("parentcontrol1", typeof(RobotconfigControl));
            _currenttabpage = (TabPage)info.GetValue("currenttabpage1", typeof(TabPage));
            _lasttabpage = (TabPage)info.GetValue("lasttabpage1", typeof(TabPage));
            _robotdata = (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
        }

        /// <summary>
        /// Manages Wizard control load.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RobotManualParameters_Load(object sender, EventArgs e)
        {
            // Sets up the whole tab when the control loads; both early returns leave the designer
            // defaults in place and attach no handlers.
            RobotconfigControl currentobject = Robotconfigcontrol;
            if (currentobject == null)
            {
                return;
            }

            // The model always comes from the host's module editor at load time; when that is
            // null, the control keeps its default texts.
            Robotdata = currentobject.Moduleeditor.Robotdata;
            if (Robotdata == null)
            {
                return;
            }

            // Init labels of all parameters
            lblPathMaxDistance.Text = "Max.Distance[mm]";
            // The path and Cartesian columns are relabelled in millimetres and the axes columns in
            // degrees; the orientation labels keep their designer text.
            lblPathMaxVelocity.Text = "Max. Velocity [mm/s]";
            lblPathMaxAcceleration.Text = "Max. Acceleration [mm/s²]";
            lblPathMaxDeceleration.Text = "Max. Deceleration [mm/s²]";
            lblPathRamp.Text = "Ramp";

            lblCartesianMaxDistance.Text = "Max.Distance[mm]";
            lblCartesianMaxVelocity.Text = "Max. Velocity [mm/s]";
            lblCartesianMaxAcceleration.Text = "Max. Acceleration [mm/s²]";
            lblCartesianMaxDeceleration.Text = "Max. Deceleration [mm/s²]";
            lblCartesianRamp.Text = "Ramp";

            lblAxesMaxDistance.Text = "Max.Distance[deg]";
            lblAxesMaxVelocity.Text = "Max. Velocity [deg/s]";
            lblAxesMaxAcceleration.Text = "Max. Acceleration [deg/s²]";
            lblAxesMaxDeceleration.Text = "Max. Deceleration [deg/s²]";
            lblAxesRamp.Text = "Ramp";

            // Background color
            this.BackColor = System.Drawing.SystemColors.Control;

            // Order matters: tab indices first, then checkbox states, then text values, and
            // handlers last. Setting a checkbox raises CheckedChanged only when its state changes,
            // and UpdateBoolParm then sees the model flag equal to the box and returns it without
            // calling the editor.
            SetTabIndicesOfManualParametersTab();
            // When the stored flag is false, the box is already unchecked, so no CheckedChanged
            // fires here and both panels keep the enabled state they were created with.
            CartesianAllChecked = Robotdata.CartesianAllChecked;
            AxesAllChecked = Robotdata.AxesAllChecked;
            // Filling the boxes before the handlers are attached means these text changes reach no
            // handler, so loading cannot write back to the model or request the configuration.
            InitManualParms();

            // Init the text changed event of all brand manual parameters
            InitManualParametersTextChangedEvents();
        }

        /// <summary>
        /// Manages the cartesian all checkbox clicked event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxCartesianAll_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two panels is enabled: checked enables the shared row and locks
            // X, Y and Z, and unchecked does the reverse.
            this.pnlCartesianALL.Enabled = this.cbxCartesianAll.Checked;
            this.pnlCartesianXYZ.Enabled = !this.cbxCartesianAll.Checked;
            // The panels switch even without a model; only storing the flag needs Robotdata.
            if (this.Robotdata == null)
                return;
            bool oldvalue = Robotdata.CartesianAllChecked;
            // UpdateBoolParm returns the new state only when it differs and the configuration step
            // did not throw; otherwise it returns the old flag, which is written back unchanged.
            Robotdata.CartesianAllChecked = this.UpdateBoolParm(oldvalue, CartesianAllChecked);
        }

        /// <summary>
        /// Manages the axes all checkbox clicked event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxAxesAll_CheckedChanged(object sender, EventArgs e)
        {
            // Same switch for the axes: the shared row against the A to D rows, which all sit in
            // pnlAxesABC.
            this.pnlAxesALL.Enabled = this.cbxAxesAll.Checked;
            this.pnlAxesABC.Enabled = !this.cbxAxesAll.Checked;
            if (this.Robotdata == null)
                return;
            // The stored flag is passed as the old value so that an unchanged state skips the
            // editor call.
            bool oldvalue = Robotdata.AxesAllChecked;
            Robotdata.AxesAllChecked = this.UpdateBoolParm(oldvalue, AxesAllChecked);
        }

        /// <summary>
        /// Attaches the one shared handler to all 55 numeric boxes (eleven rows of five). Each call
        /// adds another subscription, so a second call would make every edit run the handler twice;
        /// Load calls it once, after the values are filled.
        /// </summary>
        private void InitManualParametersTextChangedEvents()
        {
            // Path fields
            this.tbxPathMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxPathMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxPathMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxPathMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxPathRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Cartesian all fields
            this.tbxCartesianAllMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianAllMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianAllMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianAllMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianAllRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Cartesian X fields
            this.tbxCartesianXMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianXMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianXMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianXMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianXRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Cartesian Y fields
            this.tbxCartesianYMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianYMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianYMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianYMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianYRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Cartesian Z fields
            this.tbxCartesianZMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianZMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianZMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianZMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxCartesianZRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Orientation fields
            this.tbxOrientationZMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxOrientationZMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxOrientationZMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxOrientationZMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxOrientationZRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Axes all fields
            this.tbxAxesAllMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxesAllMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxesAllMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxesAllMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxesAllRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Axis A fields
            this.tbxAxisAMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisAMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisAMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisAMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisARamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Axis B fields
            this.tbxAxisBMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisBMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisBMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisBMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisBRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Axis C fields
            this.tbxAxisCMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisCMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisCMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisCMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisCRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

            // Axis D fields
            this.tbxAxisDMaxDistance.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisDMaxVelocity.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisDMaxAcceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisDMaxDeceleration.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);
            this.tbxAxisDRamp.TextChanged += new EventHandler(OnTextChangedEventOfManualParametersControls);

        }

        /// <summary>
        /// Maps a text change in any numeric box to its model field. It rejects odd senders, parses
        /// the text only when IsNumeric accepts it, then walks a chain of name comparisons and
        /// updates the first matching ActualValue through UpdateDoubleParm.
        /// </summary>
        private void OnTextChangedEventOfManualParametersControls(object sender, EventArgs e)
        {
            // These checks keep a direct call with missing arguments from failing before any cast.
            if (sender == null)
            {
                return;
            }

            if (e == null)
            {
                return;
            }
            // GetType compares the exact runtime type, so a subclass of NumericTextBox or CheckBox
            // falls into the else branch and is ignored.
            Type type = sender.GetType();
            Control control;
            if (type == typeof(NumericTextBox))
            {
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
            {
                return;
            }

            // The branches below match by this Name string, so each designer name must stay unique
            // and equal to the name of the field it stands for.
            string controlName = control.Name;
            // Stays 0 unless the sender is a NumericTextBox with acceptable text.
            double newdoubleparm = 0;
            // Update value status if text is correct
            if (type == typeof(NumericTextBox))
            {
                // Incomplete or invalid text such as "", "-", "1e3" or " 5" stops here, so the
                // model keeps its last accepted value until the text parses; no message is shown.
                if (!this.IsNumeric(control.Text))
                {
                    return;
                }
                // IsNumeric accepted the text under a narrower set of styles, so this Parse, which
                // allows more, succeeds: "-12.5" gives -12.5.
                newdoubleparm = double.Parse(control.Text, CultureInfo.InvariantCulture);
            }

            // Path fields
            if (controlName == tbxPathMaxDistance.Name)
            {
                // Every branch follows this pattern: read the stored value, pass old and new
                // through UpdateDoubleParm, store its result, then return so no later name is
                // compared. Robotdata is not checked here because the handler is attached only
                // after Load found it non-null.
                double oldvalue = Robotdata.ManualParms.Path.MaxDistance.ActualValue;
                // Example: with 100 stored, the text "120.5" gives 120.5. The strings "100.0" and
                // "120.5" differ, so the editor configuration is requested if needed and 120.5 is
                // stored.
                Robotdata.ManualParms.Path.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxPathMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.Path.MaxVelocity.ActualValue;
                Robotdata.ManualParms.Path.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxPathMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.Path.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.Path.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxPathMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.Path.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.Path.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxPathRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.Path.Ramp.ActualValue;
                Robotdata.ManualParms.Path.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Cartesian all fields
            if (controlName == tbxCartesianAllMaxDistance.Name)
            {
                // Shared Cartesian values are stored without looking at CartesianAllChecked,
                // separately from the X, Y and Z rows.
                double oldvalue = Robotdata.ManualParms.CartesianAll.MaxDistance.ActualValue;
                Robotdata.ManualParms.CartesianAll.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianAllMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianAll.MaxVelocity.ActualValue;
                Robotdata.ManualParms.CartesianAll.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianAllMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianAll.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.CartesianAll.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianAllMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianAll.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.CartesianAll.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianAllRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianAll.Ramp.ActualValue;
                Robotdata.ManualParms.CartesianAll.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Cartesian X fields
            if (controlName == tbxCartesianXMaxDistance.Name)
            {
                // X row: edits here change only CartesianX, never the shared CartesianAll values.
                double oldvalue = Robotdata.ManualParms.CartesianX.MaxDistance.ActualValue;
                Robotdata.ManualParms.CartesianX.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianXMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianX.MaxVelocity.ActualValue;
                Robotdata.ManualParms.CartesianX.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianXMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianX.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.CartesianX.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianXMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianX.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.CartesianX.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianXRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianX.Ramp.ActualValue;
                Robotdata.ManualParms.CartesianX.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Cartesian Y fields
            if (controlName == tbxCartesianYMaxDistance.Name)
            {
                // Y row edits go to CartesianY.
                double oldvalue = Robotdata.ManualParms.CartesianY.MaxDistance.ActualValue;
                Robotdata.ManualParms.CartesianY.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianYMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianY.MaxVelocity.ActualValue;
                Robotdata.ManualParms.CartesianY.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianYMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianY.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.CartesianY.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianYMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianY.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.CartesianY.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianYRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianY.Ramp.ActualValue;
                Robotdata.ManualParms.CartesianY.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Cartesian Z fields
            if (controlName == tbxCartesianZMaxDistance.Name)
            {
                // Z row edits go to CartesianZ.
                double oldvalue = Robotdata.ManualParms.CartesianZ.MaxDistance.ActualValue;
                Robotdata.ManualParms.CartesianZ.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianZMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianZ.MaxVelocity.ActualValue;
                Robotdata.ManualParms.CartesianZ.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianZMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianZ.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.CartesianZ.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianZMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianZ.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.CartesianZ.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxCartesianZRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.CartesianZ.Ramp.ActualValue;
                Robotdata.ManualParms.CartesianZ.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Orientation fields
            if (controlName == tbxOrientationZMaxDistance.Name)
            {
                // Orientation Z edits go to ManualParms.OrientationZ.
                double oldvalue = Robotdata.ManualParms.OrientationZ.MaxDistance.ActualValue;
                Robotdata.ManualParms.OrientationZ.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxOrientationZMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.OrientationZ.MaxVelocity.ActualValue;
                Robotdata.ManualParms.OrientationZ.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxOrientationZMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.OrientationZ.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.OrientationZ.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxOrientationZMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.OrientationZ.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.OrientationZ.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxOrientationZRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.OrientationZ.Ramp.ActualValue;
                Robotdata.ManualParms.OrientationZ.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Axes all fields
            if (controlName == tbxAxesAllMaxDistance.Name)
            {
                // The shared axes row is stored in AxesAll without reading AxesAllChecked.
                double oldvalue = Robotdata.ManualParms.AxesAll.MaxDistance.ActualValue;
                Robotdata.ManualParms.AxesAll.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxesAllMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxesAll.MaxVelocity.ActualValue;
                Robotdata.ManualParms.AxesAll.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxesAllMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxesAll.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.AxesAll.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxesAllMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxesAll.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.AxesAll.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxesAllRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxesAll.Ramp.ActualValue;
                Robotdata.ManualParms.AxesAll.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Axis A fields
            if (controlName == tbxAxisAMaxDistance.Name)
            {
                // Axis A edits go to AxisA.
                double oldvalue = Robotdata.ManualParms.AxisA.MaxDistance.ActualValue;
                Robotdata.ManualParms.AxisA.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisAMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisA.MaxVelocity.ActualValue;
                Robotdata.ManualParms.AxisA.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisAMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisA.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.AxisA.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisAMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisA.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.AxisA.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisARamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisA.Ramp.ActualValue;
                Robotdata.ManualParms.AxisA.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Axis B fields
            if (controlName == tbxAxisBMaxDistance.Name)
            {
                // Axis B edits go to AxisB.
                double oldvalue = Robotdata.ManualParms.AxisB.MaxDistance.ActualValue;
                Robotdata.ManualParms.AxisB.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisBMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisB.MaxVelocity.ActualValue;
                Robotdata.ManualParms.AxisB.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisBMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisB.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.AxisB.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisBMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisB.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.AxisB.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisBRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisB.Ramp.ActualValue;
                Robotdata.ManualParms.AxisB.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Axis C fields
            if (controlName == tbxAxisCMaxDistance.Name)
            {
                // Axis C edits go to AxisC.
                double oldvalue = Robotdata.ManualParms.AxisC.MaxDistance.ActualValue;
                Robotdata.ManualParms.AxisC.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisCMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisC.MaxVelocity.ActualValue;
                Robotdata.ManualParms.AxisC.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisCMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisC.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.AxisC.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisCMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisC.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.AxisC.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisCRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisC.Ramp.ActualValue;
                Robotdata.ManualParms.AxisC.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }

            // Axis D fields
            if (controlName == tbxAxisDMaxDistance.Name)
            {
                // Axis D is the last group tested; a NumericTextBox whose name matches none of the
                // branches falls off the end with no change.
                double oldvalue = Robotdata.ManualParms.AxisD.MaxDistance.ActualValue;
                Robotdata.ManualParms.AxisD.MaxDistance.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisDMaxVelocity.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisD.MaxVelocity.ActualValue;
                Robotdata.ManualParms.AxisD.MaxVelocity.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisDMaxAcceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisD.MaxAcceleration.ActualValue;
                Robotdata.ManualParms.AxisD.MaxAcceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisDMaxDeceleration.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisD.MaxDeceleration.ActualValue;
                Robotdata.ManualParms.AxisD.MaxDeceleration.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
            if (controlName == tbxAxisDRamp.Name)
            {
                double oldvalue = Robotdata.ManualParms.AxisD.Ramp.ActualValue;
                Robotdata.ManualParms.AxisD.Ramp.ActualValue = UpdateDoubleParm(oldvalue, newdoubleparm);
                return;
            }
        }

        #endregion

        /// <summary>
        /// Truncates toward zero before formatting: 7.9 gives "7" and -7.9 gives "-7".
        /// </summary>
        public string DoubleToIntString(double value)
        {
            return ((int)value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Formats a value for the boxes. Whole numbers get exactly one decimal place, so 250 shows
        /// as "250.0"; other values use the default invariant text.
        /// </summary>
        public string DoubleToDoubleString(double value)
        {
            // The cast truncates toward zero: 7.2 gives 7 and -7.2 gives -7.
            int valueint = (int)value;
            // This is the fractional part, with the sign of the value: 12.75 gives 0.75, -3.5
            // gives -0.5 and 0.25 keeps 0.25.
            double rest = value - valueint;
            // Remainders up to 1e-15 count as whole, so floating noise still gets the "N.0" form.
            // For example, 3.0000000000000004 - 3 is about 4.4e-16, so it is shown as "3.0".
            if (!(Math.Abs(rest) <= ConstantsScaraSeries.DOUBLE_DELTA))
            {
                // A real fraction keeps the full default text: 0.125 stays "0.125", with no
                // rounding to one place.
                return value.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // The format "0.0" pads whole values, 4 to "4.0" and -4 to "-4.0", and rounds away
                // the tiny remainder the tolerance lets through.
                return value.ToString("0.0", CultureInfo.InvariantCulture);
            }

        }

        /// <summary>
        /// Decides whether the text in a box may be parsed and stored. Only an optional leading
        /// sign, digits and one decimal point pass; exponents, thousands separators, surrounding
        /// spaces and currency symbols fail.
        /// </summary>
        public bool IsNumeric(object expression)
        {
            // Null counts as not numeric rather than being converted.
            if (expression == null)
            {
                return false;
            }

            double number;
            // Convert.ToString turns the object into text, which for a box's string is that
            // string. Examples: "-2" and ".5" pass, while "", "-", "1,000" and "1e3" fail.
            Boolean isNum = double.TryParse(Convert.ToString(expression),
                                  System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint,
                                  NumberFormatInfo.InvariantInfo,
                                  out number);
            // After a failed TryParse the number is 0, so numbertext is "0" and the check below
            // still has a valid string to inspect.
            string numbertext = number.ToString(CultureInfo.InvariantCulture);
            int numberlenth = numbertext.Length;
            // Tests whether the dot in the parsed value's invariant text is in its last position.
            // For "12.5" the dot is at index 2 of 4 characters, 2 >= 3 is false, and isNum
            // decides; for "7" IndexOf gives -1, which is below 0, so again isNum decides.
            if (numbertext.IndexOf(".", StringComparison.InvariantCulture) >=
                numberlenth - 1)
            {
                return false;
            }
            // The result is that of TryParse under the restricted styles.
            return isNum;
        }

        /// <summary>
        /// Chooses the value to store after an edit: the old one when nothing really changed or the
        /// editor step throws, and the new one otherwise.
        /// </summary>
        public double UpdateDoubleParm(double oldvalue, double newvalue)
        {
            // Both values are compared as invariant strings rather than as doubles. Appending ".0"
            // when there is no dot makes 5 and 5.0, both formatted as "5", compare as "5.0".
            string oldstrvalue = oldvalue.ToString(CultureInfo.InvariantCulture);
            string newstrvalue = newvalue.ToString(CultureInfo.InvariantCulture);
            if (!oldstrvalue.Contains("."))
            {
                oldstrvalue += ".0";
            }
            if (!newstrvalue.Contains("."))
            {
                newstrvalue += ".0";
            }
            // Equal text returns the stored value without touching the editor, so reloading or
            // retyping the same number does not request the configuration.
            if (newstrvalue == oldstrvalue)
            {
                return oldvalue;
            }

            try
            {
                // When the configuration is not yet marked IsToModify, GetConfiguration(true) is
                // called before the change is accepted; when it already is, the call is skipped.
                if (!(_robotconfigcontrol.Moduleeditor.ConfigurationData.IsToModify))
                {
                    _robotconfigcontrol.Moduleeditor.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception)
            {
                // Any exception, including a NullReferenceException when no host is set, makes the
                // method return the old value, so the model field is left as it was.
                return oldvalue;
            }

            // Reached only when the values differ and the editor step finished without throwing.
            return newvalue;
        }

        /// <summary>
        /// Bool counterpart of UpdateDoubleParm, used by both checkbox handlers.
        /// </summary>
        public bool UpdateBoolParm(bool oldvalue, bool newvalue)
        {
            // An unchanged flag returns early, which keeps Load's checkbox restore from calling
            // the editor.
            if (newvalue == oldvalue)
            {
                return oldvalue;
            }

            try
            {
                // Same configuration step as for numbers: GetConfiguration(true) is called only
                // when IsToModify is false.
                if (!(_robotconfigcontrol.Moduleeditor.ConfigurationData.IsToModify))
                {
                    _robotconfigcontrol.Moduleeditor.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception)
            {
                // A failure keeps the old flag; the handler stores that value back, so the model
                // flag does not change.
                return oldvalue;
            }

            // Reached only for a real change with no exception.
            return newvalue;
        }
    }
}
