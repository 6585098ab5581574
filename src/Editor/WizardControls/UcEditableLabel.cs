using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    #region class UcEditableLabel
    /// <summary>
    /// This label allows the double-click edit functionality and dynamic resizing.
    /// </summary>
    /// <version>1.0.1</version>
    public partial class UcEditableLabel : UserControl
    {
        #region fields
        /// <summary>
        /// The editable text box
        /// </summary>
        private TextBox _editableTextBox;
        #endregion

        #region properties
        #region public parts
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Text is forwarded to the inner label. The attributes keep it visible and serialized
            // in the designer, where UserControl hides its own Text.
            get { return lblDisplay.Text; }
            set { lblDisplay.Text = value; }
        }
        #endregion
        #endregion
        #region methoden
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UcEditableLabel"/> class.
        /// </summary>
        public UcEditableLabel()
        {
            InitializeComponent();
            // The text box is created in code, added at the control's origin, and hidden until a
            // double-click.
            _editableTextBox = new TextBox();
            Controls.Add(_editableTextBox);
            _editableTextBox.KeyDown += editableTextBox_KeyDown;
            _editableTextBox.Hide();
        }
        #endregion Constructors

        #region events
        /// <summary>
        /// Handles the DoubleClick event of the labelDisplay control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void labelDisplay_DoubleClick(object sender, EventArgs e)
        {
            // The box takes the control's size, which follows the label through
            // labelDisplay_Resize.
            _editableTextBox.Size = this.Size;
            _editableTextBox.Text = lblDisplay.Text;
            lblDisplay.Hide();
            _editableTextBox.Show();
            // Focus makes typed keys, including Return, reach the box.
            _editableTextBox.Focus();
        }

        /// <summary>
        /// Handles the KeyDown event of the editableTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void editableTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return commits. Any other key or a loss of focus leaves the box shown and the
            // label hidden.
            if (e.KeyCode == Keys.Return)
            {
                // A new text resizes the auto-sized label, and its Resize event then resizes this
                // control.
                lblDisplay.Text = _editableTextBox.Text;
                _editableTextBox.Hide();
                lblDisplay.Show();
            }
        }

        /// <summary>
        /// Handles the Resize event of the labelDisplay control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void labelDisplay_Resize(object sender, EventArgs e)
        {
            // Keeps this control exactly the size of the label.
            this.Size = lblDisplay.Size;
        }
        #endregion
        #endregion
    }
    #endregion

    #region class UcTabTemplate 
    /// <summary>
    /// This user control is a template for the tab pages of the S-Series robot configuration (robot with open controller).
    /// </summary>
    /// <version>1.0.0</version>
    public partial class UcTabTemplate : UserControl, ISerializable
    {
        #region fields
        /// <summary>
        /// The parent control. Parent is type of RobotconfigControl.
        /// </summary>
        private RobotconfigControl _robotconfigcontrol;
        /// <summary>
        /// The current tab page.
        /// </summary>
        private TabPage _currenttabpage;
        /// <summary>
        /// The last tab page.
        /// </summary>
        private TabPage _lasttabpage;
        /// <summary>
        /// The actual robot data.
        /// </summary>
        private RobotDataSSeries _robotdata;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the parent control.
        /// </summary>
        /// <value>
        /// The robotconfigcontrol.
        /// </value>
        internal RobotconfigControl Robotconfigcontrol
        {
            get { return _robotconfigcontrol; }
            set { _robotconfigcontrol = value; }
        }


        /// <summary>
        /// Gets or sets the current tab page.
        /// </summary>
        /// <value>
        /// The current tab page.
        /// </value>
        internal TabPage CurrentTabPage
        {
            get { return _currenttabpage; }
            set { _currenttabpage = value; }
        }

        /// <summary>
        /// Gets or sets the last tab page.
        /// </summary>
        /// <value>
        /// The last tab page.
        /// </value>
        internal TabPage LastTabPage
        {
            get { return _lasttabpage; }
            set { _lasttabpage = value; }
        }

        /// <summary>
        /// Gets or sets the actual robot data.
        /// </summary>
        /// <value>
        /// The robotdata.
        /// </value>
        internal RobotDataSSeries Robotdata
        {
            get { return _robotdata; }
            set { _robotdata = value; }
        }
        #endregion

        #region methoden
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UcTabTemplate"/> class.
        /// </summary>
        public UcTabTemplate()
        {
            InitializeComponent();
        }
        #endregion
 
        #region deserialization
        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Same keys as RobotOptionalEquipments. They must match the serialization constructor
            // below.
            info.AddValue("parentcontrol1", _robotconfigcontrol,
                typeof(RobotconfigControl));
            info.AddValue("currenttabpage1", _currenttabpage,
                typeof(TabPage));
            info.AddValue("lasttabpage1", _lasttabpage,
                typeof(TabPage));
            info.AddValue("robotdata1", _robotdata, typeof(RobotDataSSeries));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UcTabTemplate"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public UcTabTemplate(SerializationInfo info, StreamingContext context) : this()
        {
            _robotconfigcontrol = (RobotconfigControl)info.GetValue("parentcontrol1",
                typeof(RobotconfigControl));
            _currenttabpage = (TabPage)info.GetValue("currenttabpage1",
                typeof(TabPage));
            _lasttabpage = (TabPage)info.GetValue("lasttabpage1",
                typeof(TabPage));
            _robotdata = (RobotDataSSeries)info.GetValue("robotdata1",
                typeof(RobotDataSSeries));
        }

        #endregion

        #region eventhändler
        /// <summary>
        /// Handles the Load event of the UcTabTemplate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UcTabTemplate_Load(object sender, EventArgs e)
        {
            // Robotconfigcontrol has to be set before Load. BackColor changes only when both the
            // parent and the robot data are present.
            var rcc = Robotconfigcontrol;
            if (rcc == null) return;
            Robotdata = rcc.Moduleeditor.Robotdata;
            if (Robotdata == null) return;

            BackColor = SystemColors.Control;
        }
        #endregion

        #endregion
    }
    #endregion

}
