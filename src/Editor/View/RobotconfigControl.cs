/*
 * Builds the robot configuration editor as a tab control whose pages each hold a wizard control,
 * and ties every page back to the owning module editor and its shared robot data. The constructor
 * runs the designer layout and registers itself with the module editor. It then gives each page
 * control a reference to this control and to Robotdata, fills the operation-mode panels with their
 * sub-controls, and removes the robot test page. CurrentTabPage tracks the selected page. While
 * the module editor is connected with code downloaded, it is used to start or stop monitoring of
 * the operation-mode variables when that page is entered or left. A message box above the tabs
 * pushes the tab control down while it has text. The page control references and the current page
 * are written and restored through ISerializable under fixed key names.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.View
{
    /// <summary>
    /// Serialization goes through GetObjectData and the SerializationInfo constructor below, which
    /// must agree on every key name and type.
    /// </summary>
    [Serializable()]
    internal class RobotconfigControl : UserControl, ISerializable
    {
        #region Fields

        /// <summary>
        /// Set only by the main constructor. The deserializing constructor leaves it null, and that
        /// is the case the page Enter handlers check for.
        /// </summary>
        internal readonly ModuleEditorSSeries Moduleeditor;
        /// <summary>
        /// Tab control position used while no user message is shown, at the very top of this
        /// control.
        /// </summary>
        private readonly Point _locationOfTabCc = new Point(3, 3);
        /// <summary>
        /// Tab control position used while the message box is visible. The box sits at y 7 with
        /// height 26, ending at y 33, so y 39 leaves the tabs just below it.
        /// </summary>
        private readonly Point _locationOfTabCcWithMessage = new Point(3, 39);
        /// <summary>
        /// One Process instance is kept and its StartInfo is reconfigured on each StartWeb call.
        /// </summary>
        private readonly Process _myProcess = new Process();

        private System.ComponentModel.IContainer components;
        internal TabPage tabPageManualParameters;
        internal TabPage tabPageAdditionalConfig;
        private TabPage tabPageViewBasicConfig;
        internal Label lblPathRobotPicture;
        internal TabControl tabConfigControl;
        private TabPage tabPageKinematicParameters;
        private GroupBox gbxLegend;
        private Label lblProductData;
        private Label lblGripperData;
        private TabPage tabPageOptionalEquipment;
        private TabPage tabPageRobotExplorer;
        private Label lblCounterTxt;
        internal Label lblCounter;
        private GroupBox gbxTextOnlineMonitoring;
        internal TextBox tbxPreparedValue;
        private Button btnSetCounter;
        private Label lblPreparedValueTxt;
        /// <summary>
        /// Designer-created instances. The constructor copies them into the matching Uc properties,
        /// which the rest of the class uses.
        /// </summary>
        private RobotExplorer robotExplorer1;
        internal Button button1;
        internal IconTextBox txtMessageToUser;
        private RobotOperationMode robotOperationMode1;
        private RobotBasicConfigurations robotBasicConfigurations1;
        private RobotAdditionalConfigurations robotAdditionalConfigurations1;
        private RobotManualParameters robotManualParameters1;
        private RobotKinematicParameters robotKinematicParameters1;
        private RobotOptionalEquipments robotOptionalEquipments1;
        internal TabPage tabPageOperationMode;
        internal TabPage tabPageRobotTest;
        internal RobotTest robotTest1;

        #endregion

        #region Creator and Serializer

        /// <summary>
        /// A constructor that has one parameter (the module that creates it).
        /// </summary>
        /// <param name="me"></param>
        public RobotconfigControl(ModuleEditorSSeries me)
        {
            // The editor is stored before InitializeComponent so it is available to everything
            // after. The editor learns of this control only after all child controls exist.
            Moduleeditor = me;
            InitializeComponent();

            // Set this control in module's property.
            Moduleeditor.RobotconfigControl1 = this;

            //Setup RobotOperationMode-tab
            this.UcRobotOperationMode = this.robotOperationMode1;
            // Operation-mode setup: back references to the editor, to this control and to the
            // shared robot data, then one sub-control for each of the four mode panels.
            if (this.UcRobotOperationMode != null)
            {
                this.UcRobotOperationMode.MyModuleEditor = this.Moduleeditor;
                this.UcRobotOperationMode.MyRobotconfigControl = this;
                this.UcRobotOperationMode.MyRobotdata = this.Moduleeditor.Robotdata;

                // A sub-control is created only when its panel does not already contain the
                // current instance, so a panel never receives a second copy. Dock Fill stretches
                // it over the panel, and BringToFront puts it above anything already in that
                // panel.
                if (!this.UcRobotOperationMode.pnlPageManual.Controls.Contains(this.UcRobotOperationMode.UcOmManual))
                {
                    this.UcRobotOperationMode.UcOmManual = new RobotOperationMode_Manual(this.Moduleeditor);
                    this.UcRobotOperationMode.pnlPageManual.Controls.Add(this.UcRobotOperationMode.UcOmManual);
                    this.UcRobotOperationMode.UcOmManual.Dock = DockStyle.Fill;
                    this.UcRobotOperationMode.UcOmManual.BringToFront();
                }

                if (!this.UcRobotOperationMode.pnlPageAutomatic.Controls.Contains(this.UcRobotOperationMode.UcOmAutomatic))
                {
                    this.UcRobotOperationMode.UcOmAutomatic = new RobotOperationMode_Automatic(this.Moduleeditor);
                    this.UcRobotOperationMode.pnlPageAutomatic.Controls.Add(this.UcRobotOperationMode.UcOmAutomatic);
                    this.UcRobotOperationMode.UcOmAutomatic.Dock = DockStyle.Fill;
                    this.UcRobotOperationMode.UcOmAutomatic.BringToFront();
                }

                if (!this.UcRobotOperationMode.pnlPageBrakeRelease.Controls.Contains(this.UcRobotOperationMode.UcOmBrakeRelease))
                {
                    this.UcRobotOperationMode.UcOmBrakeRelease = new RobotOperationMode_BrakeRelease(this.Moduleeditor);
                    this.UcRobotOperationMode.pnlPageBrakeRelease.Controls.Add(this.UcRobotOperationMode.UcOmBrakeRelease);
                    this.UcRobotOperationMode.UcOmBrakeRelease.Dock = DockStyle.Fill;
                    this.UcRobotOperationMode.UcOmBrakeRelease.BringToFront();
                }

                if (!this.UcRobotOperationMode.pnlPageHoming.Controls.Contains(this.UcRobotOperationMode.UcOmHoming))
                {
                    this.UcRobotOperationMode.UcOmHoming = new RobotOperationMode_Homing(this.Moduleeditor);
                    this.UcRobotOperationMode.pnlPageHoming.Controls.Add(this.UcRobotOperationMode.UcOmHoming);
                    this.UcRobotOperationMode.UcOmHoming.Dock = DockStyle.Fill;
                    this.UcRobotOperationMode.UcOmHoming.BringToFront();
                }   
            }

            // Set this control and its controls in RobotAdditionalConfigurations control, RobotManualParameters control , RobotKinematicParameters control, RobotOptionalEquipments control ,RobotExplorer control. 
            this.UcRobotAdditionalConfigurations = this.robotAdditionalConfigurations1;
            // Each wizard page gets this control as its owner and the module editor's Robotdata
            // object itself. Edits on any page therefore act on one shared model. A page whose
            // designer field was never created stays null and is skipped.
            if (this.UcRobotAdditionalConfigurations != null)
            {
                this.UcRobotAdditionalConfigurations.Robotconfigcontrol = this;
                this.UcRobotAdditionalConfigurations.Robotdata = this.Moduleeditor.Robotdata;
            }
            
            this.UcRobotManualParameters = this.robotManualParameters1;
            if (this.UcRobotManualParameters != null)
            {
                this.UcRobotManualParameters.Robotconfigcontrol = this;
                this.UcRobotManualParameters.Robotdata = this.Moduleeditor.Robotdata;
            }
            
            // robotKinematicParameters1 and robotOptionalEquipments1 are not created in
            // InitializeComponent. These properties therefore stay null, and both blocks are
            // skipped.
            this.UcRobotKinematicParameters = this.robotKinematicParameters1;
            if (this.UcRobotKinematicParameters != null)
            {
                this.UcRobotKinematicParameters.Robotconfigcontrol = this;
                this.UcRobotKinematicParameters.Robotdata = this.Moduleeditor.Robotdata;
            }

            this.UcRobotOptionalEquipments = this.robotOptionalEquipments1;
            if (this.UcRobotOptionalEquipments != null)
            {
                this.UcRobotOptionalEquipments.Robotconfigcontrol = this;
                this.UcRobotOptionalEquipments.Robotdata = this.Moduleeditor.Robotdata;
            }

            this.UcRobotExplorer = this.robotExplorer1;
            if (this.UcRobotExplorer != null)
            {
                this.UcRobotExplorer.Robotconfigcontrol = this;
                this.UcRobotExplorer.Robotdata = this.Moduleeditor.Robotdata;
            }

            this.UcRobotBasicConfigurations = this.robotBasicConfigurations1;
            if (this.UcRobotBasicConfigurations != null)
            {
                this.UcRobotBasicConfigurations.Robotconfigcontrol = this;
                this.UcRobotBasicConfigurations.Robotdata = this.Moduleeditor.Robotdata;
            }
            // The robot test page is removed right after construction. Its control is disposed,
            // the field and UcRobotTest are cleared, and the page is taken out of the tab control.
            // Later code sees UcRobotTest as null.
            this.robotTest1.Dispose();
            this.robotTest1 = null;
            this.tabConfigControl.TabPages.Remove(this.tabPageRobotTest);
            this.UcRobotTest = null;

            // After styling, the tab control moves to the no-message position (3,3), replacing the
            // designer's (3,39), because the message box starts hidden.
            ApplicationLookAndFeel.UseStyle(this);
            this.tabConfigControl.Location = this._locationOfTabCc;
            
            // Borders are removed from each existing page control so it blends into its tab page.
            // Null fields are skipped.
            if (this.robotOperationMode1 != null)
            {
                this.robotOperationMode1.BorderStyle = BorderStyle.None;
            }
            if (this.robotAdditionalConfigurations1 != null)
            {
                this.robotAdditionalConfigurations1.BorderStyle = BorderStyle.None;
            }

            if (this.robotManualParameters1 != null)
            {
                this.robotManualParameters1.BorderStyle = BorderStyle.None;
            }

            if (this.robotKinematicParameters1 != null)
            {
                this.robotKinematicParameters1.BorderStyle = BorderStyle.None;
            }

            if (this.robotOptionalEquipments1 != null)
            {
                this.robotOptionalEquipments1.BorderStyle = BorderStyle.None;
            }

            if (this.robotExplorer1 != null)
            {
                this.robotExplorer1.BorderStyle = BorderStyle.None;
            }

            if (this.robotBasicConfigurations1 != null)
            {
                this.robotBasicConfigurations1.BorderStyle = BorderStyle.None;
            }

            if (this.robotTest1 != null)
            {
                this.robotTest1.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// A constructor for deserializing.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public RobotconfigControl(SerializationInfo info, StreamingContext context)
        {
            // Restores only the references stored by GetObjectData, under the same keys.
            // InitializeComponent and Moduleeditor are not touched here, so the designer fields
            // and the tab control remain null on a deserialized instance.
            this.UcRobotOperationMode = (RobotOperationMode)info.GetValue("UcRobotOperationMode1", typeof(RobotOperationMode));
            this.UcRobotAdditionalConfigurations = (RobotAdditionalConfigurations)info.GetValue("UcRobotAdditionalConfigurations1", typeof(RobotAdditionalConfigurations));
            this.UcRobotManualParameters = (RobotManualParameters)info.GetValue("UcRobotManualParameters1", typeof(RobotManualParameters));            
            this.UcRobotKinematicParameters = (RobotKinematicParameters)info.GetValue("UcRobotKinematicParameters1", typeof(RobotKinematicParameters));
            this.UcRobotOptionalEquipments = (RobotOptionalEquipments)info.GetValue("UcRobotOptionalEquipments1", typeof(RobotOptionalEquipments));
            this.UcRobotExplorer = (RobotExplorer)info.GetValue("UcRobotExplorer1", typeof(RobotExplorer));
            this.UcRobotBasicConfigurations = (RobotBasicConfigurations)info.GetValue("UcRobotBasicConfigurations1", typeof(RobotBasicConfigurations));
            this.UcRobotTest = (RobotTest)info.GetValue("UcRobotTest1", typeof(RobotTest));
            this.CurrentTabPage = (TabPage)info.GetValue("CurrentTabPage1", typeof(TabPage));
        }

        /// <summary>
        /// A method needed for serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each key must match the one read in the deserializing constructor. Each value is
            // written with its declared type, so a null reference is stored as null.
            info.AddValue("UcRobotOperationMode1", this.UcRobotOperationMode, typeof(RobotOperationMode));
            info.AddValue("UcRobotAdditionalConfigurations1", this.UcRobotAdditionalConfigurations, typeof(RobotAdditionalConfigurations));
            info.AddValue("UcRobotManualParameters1", this.UcRobotManualParameters, typeof(RobotManualParameters));
            info.AddValue("UcRobotKinematicParameters1", this.UcRobotKinematicParameters, typeof(RobotKinematicParameters));
            info.AddValue("UcRobotOptionalEquipments1", this.UcRobotOptionalEquipments, typeof(RobotOptionalEquipments));
            info.AddValue("UcRobotExplorer1", this.UcRobotExplorer, typeof(RobotExplorer));
            info.AddValue("UcRobotBasicConfigurations1", this.UcRobotBasicConfigurations, typeof(RobotBasicConfigurations));
            info.AddValue("UcRobotTest1", this.UcRobotTest, typeof(RobotTest));
            info.AddValue("CurrentTabPage1", this.CurrentTabPage, typeof(TabPage));
        }

        #endregion

        /// <summary>
        /// Size used when none is given. InitializeComponent later sets 1260x840 and AutoSize.
        /// </summary>
        protected override Size DefaultSize => new Size(500, 500);

        #region Properties

        internal RobotDataSSeries RobotData { get; set; }
        internal string CreationParametersRobotName { get; set; }
        internal string CreationParametersNodeType { get; set; }
        internal string CreationParametersRobotVrkNo { get; set; }
        internal string CreationParametersRobotsize { get; set; }
        internal string CreationParametersMotortype { get; set; }
        internal string CreationParametersDrivetype { get; set; }
        internal string CreationParametersGenerateCall { get; set; }
        internal string CreationParametersWithAuxAxis { get; set; }

        #endregion

        #region TabPages

        /// <summary>
        /// References to the page controls, filled from the designer fields by the main constructor
        /// or from serialized data. Any of them can be null, so each user checks before access.
        /// </summary>
        internal RobotOperationMode UcRobotOperationMode { get; set; }
        internal RobotAdditionalConfigurations UcRobotAdditionalConfigurations { get; set; }
        internal RobotManualParameters UcRobotManualParameters { get; set; }
        internal RobotKinematicParameters UcRobotKinematicParameters { get; set; }
        internal RobotOptionalEquipments UcRobotOptionalEquipments { get; set; }
        internal RobotExplorer UcRobotExplorer { get; set; }
        internal RobotBasicConfigurations UcRobotBasicConfigurations { get; set; }
        internal RobotTest UcRobotTest { get; set; }

        #endregion

        /// <summary>
        /// Records the page selected at load, so the first Selected event has an old page to
        /// compare with.
        /// </summary>
        private void RobotconfigControl_Load(object sender, EventArgs e)
        {
            this.CurrentTabPage = this.tabConfigControl.SelectedTab;
        }

        private void RobotconfigControl_Enter(object sender, EventArgs e)
        {
        }

        private void RobotconfigControl_Leave(object sender, EventArgs e)
        {
            if (this.CurrentTabPage == null)
                return;
        }

        internal TabPage CurrentTabPage { get; set; }

        private void tabConfigControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (this.CurrentTabPage == null)
                return;
        }

        /// <summary>
        /// Compares the previously recorded page with the newly selected one. Example: with the
        /// editor connected and code downloaded, going from Operation mode to Explorer stops each
        /// monitor that is Started. Going from Explorer back to Operation mode creates any variable
        /// set that is Disposed, then subscribes and starts each monitor that is Stopped. Moving
        /// between two other pages changes nothing.
        /// </summary>
        private void tabConfigControl_Selected(object sender, TabControlEventArgs e)
        {
            TabPage oldTabPage = this.CurrentTabPage;
            TabPage newTabPage = e.TabPage;

            // Monitoring is touched only while connected with code downloaded. Offline, the switch
            // just updates CurrentTabPage.
            if (Moduleeditor.OnlineState == Api.Online.OnlineState.Connected && Moduleeditor.OnlineActiveAndCodeIsDownloaded)
            {
                RobotOperationMode ucRobotOperationMode = UcRobotOperationMode;
                if (ucRobotOperationMode != null)
                {
                    // Leaving the operation-mode page. Each monitor is stopped only from the
                    // Started state, so a monitor that is already stopped gets no second stop
                    // request.
                    if (oldTabPage == tabPageOperationMode && newTabPage != tabPageOperationMode)
                    {
                        if (ucRobotOperationMode.MonitoringState_RefPositionVars == ConstantsScaraSeries.StateOfMonitoring.Started)
                        {
                            ucRobotOperationMode.StopMonitoring_RefPositionVars();
                        }

                        if (ucRobotOperationMode.MonitoringState_3D_WpfVariables == ConstantsScaraSeries.StateOfMonitoring.Started)
                        {
                            ucRobotOperationMode.StopMonitoring_3D_WpfVariables();
                        }
                    }

                    if (ucRobotOperationMode != null)
                    {
                        // Entering the operation-mode page from any other page. Reselecting the
                        // same page does not match, because the old and new pages are equal.
                        if (oldTabPage != tabPageOperationMode && newTabPage == tabPageOperationMode)
                        {
                            // Variables are created only while their set is Disposed, so
                            // repeated visits reuse the set that already exists.
                            if (ucRobotOperationMode.MonitorVariablesState_RefPositionVars == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
                            {
                                ucRobotOperationMode.Create_RefPositionVariables();
                            }
                            // Subscription and start happen only from the Stopped state, with
                            // subscription first. A monitor that is already running is neither
                            // subscribed again nor restarted.
                            if (ucRobotOperationMode.MonitoringState_RefPositionVars == ConstantsScaraSeries.StateOfMonitoring.Stopped)
                            {
                                ucRobotOperationMode.SubscribeChangeEvents_RefPositionVars();
                                ucRobotOperationMode.StartMonitoring_RefPositionVars();
                            }


                            if (ucRobotOperationMode.MonitorVariablesState_3D_WpfVariables == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
                            {
                                ucRobotOperationMode.Create_3D_WpfVariables();
                            }
                            if (ucRobotOperationMode.MonitoringState_3D_WpfVariables == ConstantsScaraSeries.StateOfMonitoring.Stopped)
                            {
                                ucRobotOperationMode.SubscribeChangeEvents_JoggingWpfVars();
                                ucRobotOperationMode.StartMonitoring_3D_WpfVariables();
                            }
                        }
                    }
                }
            }
            // Updated on every selection, online or not, so the next comparison always uses the
            // page that was really shown last.
            this.CurrentTabPage = newTabPage;
        }

        private void tabConfigControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CurrentTabPage == null)
                return;  
        }

        private void tabConfigControl_Leave(object sender, EventArgs e)
        {
            if (this.CurrentTabPage == null)
                return;
        }

        #region Tabpage: ViewConfig

        /// <summary>
        /// Like the other page Enter handlers, returns when there is no module editor or robot
        /// data, as on an instance built by the deserializing constructor.
        /// </summary>
        private void tabPageViewBasicConfig_Enter(object sender, EventArgs e)
        {
            //In case of any errors occured, retun without any further code
            if (this.Moduleeditor == null || this.Moduleeditor.Robotdata == null) return;
        }

        #endregion
        #region TabPage: ManualParameters

        private void tabPageManualParameters_Enter(object sender, EventArgs e)
        {
            //In case of any errors occured, retun without any further code
            if (this.Moduleeditor == null || this.Moduleeditor.Robotdata == null) return;
        }

        #endregion
        #region TabPage: KinematicParameters

        private void tabPageKinematicParameters_Enter(object sender, EventArgs e)
        {
            //In case of any errors occured, retun without any further code
            if (this.Moduleeditor == null || this.Moduleeditor.Robotdata == null) return;
        }

        #endregion
        #region TabPage: OtherEquipment

        private void tabPageOptionalEquipment_Enter(object sender, EventArgs e)
        {
            //In case of any errors occured, retun without any further code
            if (this.Moduleeditor == null || this.Moduleeditor.Robotdata == null) return;
        }

        #endregion
        #region TabPage: ROBOEXPL

        /// <summary>
        /// Moves focus to the explorer control when its page is entered, provided the editor, its
        /// data and the explorer all exist.
        /// </summary>
        private void tabPageRobotExplorer_Enter(object sender, EventArgs e)
        {
            //In case of any errors occured, retun without any further code
            if (this.Moduleeditor == null || this.Moduleeditor.Robotdata == null || this.UcRobotExplorer == null) return;

            if (this.UcRobotExplorer != null)
            {
                this.UcRobotExplorer.Select();
            }
        }

        #endregion

        private void tabPageOperationMode_Enter(object sender, EventArgs e)
        {
        }

        private void tabPageOperationMode_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repaints the operation-mode hosted element whenever the page scrolls. The
        /// null-conditional chain skips the call if either object is missing.
        /// </summary>
        private void tabPageOperationMode_Scroll(object sender, ScrollEventArgs e)
        {
            this.UcRobotOperationMode?.ctrlHost?.Refresh();
        }

        #region Helper Methods

        /// <summary>
        /// Acts only when passed true; false leaves every group box as it is. Each existing page
        /// control gets its main group box enabled. On the basic configuration page this is
        /// gbxDeviceAssigning.
        /// </summary>
        internal void EnableTabGroupBoxes(bool enable)
        {
            if (!enable) return;
            
            if (this.UcRobotBasicConfigurations != null)
                this.UcRobotBasicConfigurations.gbxDeviceAssigning.Enabled = true;
            if (this.UcRobotAdditionalConfigurations != null)
                this.UcRobotAdditionalConfigurations.gbxAdditionalConfig.Enabled = true;
            if (this.UcRobotManualParameters != null)
                this.UcRobotManualParameters.gbxManualParams.Enabled = true;
            if (this.UcRobotKinematicParameters != null)
                this.UcRobotKinematicParameters.gbxKinematicParams.Enabled = true;
            if (this.UcRobotOptionalEquipments != null)
                this.UcRobotOptionalEquipments.gbxOptionalEquips.Enabled = true;
            if (this.UcRobotExplorer != null)
                this.UcRobotExplorer.gbxRobotExplorer.Enabled = true;
        }

        /// <summary>
        /// Mirror of EnableTabGroupBoxes. Only true disables the same group boxes, and false
        /// changes nothing.
        /// </summary>
        internal void DisableTabGroupBoxes(bool disable)
        {
            if (!disable) return;
            
            if (this.UcRobotBasicConfigurations != null)
                this.UcRobotBasicConfigurations.gbxDeviceAssigning.Enabled = false;
            if (this.UcRobotAdditionalConfigurations != null)
                this.UcRobotAdditionalConfigurations.gbxAdditionalConfig.Enabled = false;
            if (this.UcRobotManualParameters != null)
                this.UcRobotManualParameters.gbxManualParams.Enabled = false;
            if (this.UcRobotKinematicParameters != null)
                this.UcRobotKinematicParameters.gbxKinematicParams.Enabled = false;
            if (this.UcRobotOptionalEquipments != null)
                this.UcRobotOptionalEquipments.gbxOptionalEquips.Enabled = false;
            if (this.UcRobotExplorer != null)
                this.UcRobotExplorer.gbxRobotExplorer.Enabled = false;
        }
        

        /// <summary>
        /// Does nothing without a sender. Otherwise it hands StartWeb an empty string, which passes
        /// StartWeb's null check.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (sender == null)
                return;
            StartWeb(@"");
        }

        /// <summary>
        /// Only a null url ends the call early. The program launched is the one set in
        /// StartInfo.FileName, not the url.
        /// </summary>
        private void StartWeb(string url)
        {
            if (url == null)
                return;
            try
            {
                // To start process with Process.StartInfo
                this._myProcess.StartInfo.UseShellExecute = false;
                this._myProcess.StartInfo.FileName = @"C:\Users\exampleuser\Documents\Visual Studio 2013\Projects\WebBrowserForm\WebBrowserForm\bin\Debug\WebBrowserForm.exe";
                this._myProcess.StartInfo.CreateNoWindow = true;
                this._myProcess.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

       
        /// <summary>
        /// Opens a compiled help file through Help.ShowHelp, with this control as parent. Errors
        /// are shown in a message box.
        /// </summary>
        private void StartManual()
        {
            try
            {
                Help.ShowHelp(this, @"file://C:\Program Files (x86)\JaldeMex\SoMachine Software\V4.1 Motion\OnlineHelp\en\PD.Lib.Robotic.chm");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
               

        #endregion

        /// <summary>
        /// This handler is wired to button1's Click, and button1 starts hidden. It asks the module
        /// editor's online help service for the entry under this context id.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string contextId = "IF_RobotFeedBack";
            this.Moduleeditor.OnlineHelpService.ShowIndexResult(contextId);
            
        }
        
        private void btnSetCounter_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The message box and the tab control share the top area. Example: text "Axis error" shows
        /// the box and moves the tabs to (3,39). Clearing the text to empty hides the box and
        /// returns the tabs to (3,3).
        /// </summary>
        private void txtMessageToUser_TextChanged(object sender, EventArgs e)
        {
            if (this.txtMessageToUser.Text != string.Empty)
            {
                this.txtMessageToUser.Visible = true;
                this.tabConfigControl.Location = this._locationOfTabCcWithMessage;
            }
            else
            {
                this.txtMessageToUser.Visible = false;
                this.tabConfigControl.Location = this._locationOfTabCc;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the component container when one exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The order of Controls.Add on tabConfigControl sets the tab
        /// order: Operation mode, Additional configurations, Manual parameters, Explorer, Basic
        /// configurations, Robot test. The kinematic, optional equipment and legend items declared
        /// as fields are either not created here or not added to any page.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageManualParameters = new System.Windows.Forms.TabPage();
            this.robotManualParameters1 = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotManualParameters();
            this.tabPageAdditionalConfig = new System.Windows.Forms.TabPage();
            this.robotAdditionalConfigurations1 = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotAdditionalConfigurations();
            this.tabPageViewBasicConfig = new System.Windows.Forms.TabPage();
            this.robotBasicConfigurations1 = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotBasicConfigurations();
            this.button1 = new System.Windows.Forms.Button();
            this.gbxTextOnlineMonitoring = new System.Windows.Forms.GroupBox();
            this.tbxPreparedValue = new System.Windows.Forms.TextBox();
            this.btnSetCounter = new System.Windows.Forms.Button();
            this.lblPreparedValueTxt = new System.Windows.Forms.Label();
            this.lblCounterTxt = new System.Windows.Forms.Label();
            this.lblCounter = new System.Windows.Forms.Label();
            this.lblPathRobotPicture = new System.Windows.Forms.Label();
            this.tabConfigControl = new System.Windows.Forms.TabControl();
            this.tabPageOperationMode = new System.Windows.Forms.TabPage();
            this.robotOperationMode1 = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotOperationMode();
            this.tabPageRobotExplorer = new System.Windows.Forms.TabPage();
            this.robotExplorer1 = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotExplorer();
            this.tabPageRobotTest = new System.Windows.Forms.TabPage();
            this.robotTest1 = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotTest();
            this.gbxLegend = new System.Windows.Forms.GroupBox();
            this.lblProductData = new System.Windows.Forms.Label();
            this.lblGripperData = new System.Windows.Forms.Label();
            this.txtMessageToUser = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.IconTextBox();
            this.tabPageManualParameters.SuspendLayout();
            this.tabPageAdditionalConfig.SuspendLayout();
            this.tabPageViewBasicConfig.SuspendLayout();
            this.gbxTextOnlineMonitoring.SuspendLayout();
            this.tabConfigControl.SuspendLayout();
            this.tabPageOperationMode.SuspendLayout();
            this.tabPageRobotExplorer.SuspendLayout();
            this.tabPageRobotTest.SuspendLayout();
            this.gbxLegend.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageManualParameters
            // 
            this.tabPageManualParameters.AutoScroll = true;
            this.tabPageManualParameters.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageManualParameters.Controls.Add(this.robotManualParameters1);
            this.tabPageManualParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageManualParameters.Name = "tabPageManualParameters";
            this.tabPageManualParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManualParameters.Size = new System.Drawing.Size(1246, 774);
            this.tabPageManualParameters.TabIndex = 1;
            this.tabPageManualParameters.Text = "Manual parameters";
            // 
            // robotManualParameters1
            // 
            this.robotManualParameters1.AxesAllChecked = false;
            this.robotManualParameters1.AxesAllMaxAcceleration = 0D;
            this.robotManualParameters1.AxesAllMaxDeceleration = 0D;
            this.robotManualParameters1.AxesAllMaxDistance = 0D;
            this.robotManualParameters1.AxesAllMaxVelocity = 0D;
            this.robotManualParameters1.AxesAllRamp = 0D;
            this.robotManualParameters1.AxisAMaxAcceleration = 0D;
            this.robotManualParameters1.AxisAMaxDeceleration = 0D;
            this.robotManualParameters1.AxisAMaxDistance = 0D;
            this.robotManualParameters1.AxisAMaxVelocity = 0D;
            this.robotManualParameters1.AxisARamp = 0D;
            this.robotManualParameters1.AxisBMaxAcceleration = 0D;
            this.robotManualParameters1.AxisBMaxDeceleration = 0D;
            this.robotManualParameters1.AxisBMaxDistance = 0D;
            this.robotManualParameters1.AxisBMaxVelocity = 0D;
            this.robotManualParameters1.AxisBRamp = 0D;
            this.robotManualParameters1.AxisCMaxAcceleration = 0D;
            this.robotManualParameters1.AxisCMaxDeceleration = 0D;
            this.robotManualParameters1.AxisCMaxDistance = 0D;
            this.robotManualParameters1.AxisCMaxVelocity = 0D;
            this.robotManualParameters1.AxisCRamp = 0D;
            this.robotManualParameters1.AxisDMaxAcceleration = 0D;
            this.robotManualParameters1.AxisDMaxDeceleration = 0D;
            this.robotManualParameters1.AxisDMaxDistance = 0D;
            this.robotManualParameters1.AxisDMaxVelocity = 0D;
            this.robotManualParameters1.AxisDRamp = 0D;
            this.robotManualParameters1.CartesianAllChecked = false;
            this.robotManualParameters1.CartesianAllMaxAcceleration = 0D;
            this.robotManualParameters1.CartesianAllMaxDeceleration = 0D;
            this.robotManualParameters1.CartesianAllMaxDistance = 0D;
            this.robotManualParameters1.CartesianAllMaxVelocity = 0D;
            this.robotManualParameters1.CartesianAllRamp = 0D;
            this.robotManualParameters1.CartesianXMaxAcceleration = 0D;
            this.robotManualParameters1.CartesianXMaxDeceleration = 0D;
            this.robotManualParameters1.CartesianXMaxDistance = 0D;
            this.robotManualParameters1.CartesianXMaxVelocity = 0D;
            this.robotManualParameters1.CartesianXRamp = 0D;
            this.robotManualParameters1.CartesianYMaxAcceleration = 0D;
            this.robotManualParameters1.CartesianYMaxDeceleration = 0D;
            this.robotManualParameters1.CartesianYMaxDistance = 0D;
            this.robotManualParameters1.CartesianYMaxVelocity = 0D;
            this.robotManualParameters1.CartesianYRamp = 0D;
            this.robotManualParameters1.CartesianZMaxAcceleration = 0D;
            this.robotManualParameters1.CartesianZMaxDeceleration = 0D;
            this.robotManualParameters1.CartesianZMaxDistance = 0D;
            this.robotManualParameters1.CartesianZMaxVelocity = 0D;
            this.robotManualParameters1.CartesianZRamp = 0D;
            this.robotManualParameters1.Location = new System.Drawing.Point(20, 20);
            this.robotManualParameters1.Name = "robotManualParameters1";
            this.robotManualParameters1.OrientationZMaxAcceleration = 0D;
            this.robotManualParameters1.OrientationZMaxDeceleration = 0D;
            this.robotManualParameters1.OrientationZMaxDistance = 0D;
            this.robotManualParameters1.OrientationZMaxVelocity = 0D;
            this.robotManualParameters1.OrientationZRamp = 0D;
            this.robotManualParameters1.PathMaxAcceleration = 0D;
            this.robotManualParameters1.PathMaxDeceleration = 0D;
            this.robotManualParameters1.PathMaxDistance = 0D;
            this.robotManualParameters1.PathMaxVelocity = 0D;
            this.robotManualParameters1.PathRamp = 0D;
            this.robotManualParameters1.Size = new System.Drawing.Size(910, 725);
            this.robotManualParameters1.TabIndex = 0;
            // 
            // tabPageAdditionalConfig
            // 
            this.tabPageAdditionalConfig.AutoScroll = true;
            this.tabPageAdditionalConfig.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAdditionalConfig.Controls.Add(this.robotAdditionalConfigurations1);
            this.tabPageAdditionalConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdditionalConfig.Name = "tabPageAdditionalConfig";
            this.tabPageAdditionalConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdditionalConfig.Size = new System.Drawing.Size(1246, 774);
            this.tabPageAdditionalConfig.TabIndex = 2;
            this.tabPageAdditionalConfig.Text = "Additional configurations";
            // 
            // robotAdditionalConfigurations1
            // 
            this.robotAdditionalConfigurations1.AdditionalCircuit = false;
            this.robotAdditionalConfigurations1.EmergMaxDec = 0D;
            this.robotAdditionalConfigurations1.EmergRamp = 0D;
            this.robotAdditionalConfigurations1.EmergStopTimeLimit = 0D;
            this.robotAdditionalConfigurations1.Location = new System.Drawing.Point(20, 20);
            this.robotAdditionalConfigurations1.Margin = new System.Windows.Forms.Padding(5);
            this.robotAdditionalConfigurations1.MaxLimitAxisA = 0D;
            this.robotAdditionalConfigurations1.MaxLimitAxisB = 0D;
            this.robotAdditionalConfigurations1.MinLimitAxisA = 0D;
            this.robotAdditionalConfigurations1.MinLimitAxisB = 0D;
            this.robotAdditionalConfigurations1.ModifyCoordinateSystemActive = true;
            this.robotAdditionalConfigurations1.ModifyLimitsAxisA = true;
            this.robotAdditionalConfigurations1.ModifyLimitsAxisB = true;
            this.robotAdditionalConfigurations1.Name = "robotAdditionalConfigurations1";
            this.robotAdditionalConfigurations1.OffsetX = 0D;
            this.robotAdditionalConfigurations1.OffsetY = 0D;
            this.robotAdditionalConfigurations1.OffsetZ = 0D;
            this.robotAdditionalConfigurations1.OrientationX = 0D;
            this.robotAdditionalConfigurations1.OrientationY = 0D;
            this.robotAdditionalConfigurations1.OrientationZ = 0D;
            this.robotAdditionalConfigurations1.Padding = new System.Windows.Forms.Padding(5);
            this.robotAdditionalConfigurations1.PeriodLength = 0D;
            this.robotAdditionalConfigurations1.PeriodStart = 0D;
            this.robotAdditionalConfigurations1.Size = new System.Drawing.Size(898, 527);
            this.robotAdditionalConfigurations1.TabIndex = 0;
            this.robotAdditionalConfigurations1.XDirectionInverse = false;
            this.robotAdditionalConfigurations1.YDirectionInverse = false;
            this.robotAdditionalConfigurations1.ZDirectionInverse = false;
            // 
            // tabPageViewBasicConfig
            // 
            this.tabPageViewBasicConfig.AutoScroll = true;
            this.tabPageViewBasicConfig.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageViewBasicConfig.Controls.Add(this.robotBasicConfigurations1);
            this.tabPageViewBasicConfig.Controls.Add(this.button1);
            this.tabPageViewBasicConfig.Controls.Add(this.gbxTextOnlineMonitoring);
            this.tabPageViewBasicConfig.Controls.Add(this.lblPathRobotPicture);
            this.tabPageViewBasicConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageViewBasicConfig.Name = "tabPageViewBasicConfig";
            this.tabPageViewBasicConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageViewBasicConfig.Size = new System.Drawing.Size(1246, 774);
            this.tabPageViewBasicConfig.TabIndex = 4;
            this.tabPageViewBasicConfig.Text = "Basic configurations";
            // 
            // robotBasicConfigurations1
            // 
            this.robotBasicConfigurations1.AutoScroll = true;
            this.robotBasicConfigurations1.Axis3Stroketype = "A3ST";
            this.robotBasicConfigurations1.Drivetype = "DT";
            this.robotBasicConfigurations1.GenerateCall = "GC";
            this.robotBasicConfigurations1.Location = new System.Drawing.Point(20, 20);
            this.robotBasicConfigurations1.Motortype = "MT";
            this.robotBasicConfigurations1.Mounttype = "MT";
            this.robotBasicConfigurations1.Name = "robotBasicConfigurations1";
            this.robotBasicConfigurations1.NodeType = "NT";
            this.robotBasicConfigurations1.RobotName = "RN";
            this.robotBasicConfigurations1.Robotsize = "RT";
            this.robotBasicConfigurations1.RobotVrkNo = "VRKPnM0xyz00000";
            this.robotBasicConfigurations1.Size = new System.Drawing.Size(590, 588);
            this.robotBasicConfigurations1.TabIndex = 38;
            this.robotBasicConfigurations1.WithAuxAxis = "WA";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(887, 246);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 37;
            this.button1.Text = "Online Help";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // gbxTextOnlineMonitoring
            // 
            this.gbxTextOnlineMonitoring.Controls.Add(this.tbxPreparedValue);
            this.gbxTextOnlineMonitoring.Controls.Add(this.btnSetCounter);
            this.gbxTextOnlineMonitoring.Controls.Add(this.lblPreparedValueTxt);
            this.gbxTextOnlineMonitoring.Controls.Add(this.lblCounterTxt);
            this.gbxTextOnlineMonitoring.Controls.Add(this.lblCounter);
            this.gbxTextOnlineMonitoring.Location = new System.Drawing.Point(825, 77);
            this.gbxTextOnlineMonitoring.Name = "gbxTextOnlineMonitoring";
            this.gbxTextOnlineMonitoring.Size = new System.Drawing.Size(196, 146);
            this.gbxTextOnlineMonitoring.TabIndex = 36;
            this.gbxTextOnlineMonitoring.TabStop = false;
            this.gbxTextOnlineMonitoring.Text = "Test Online Monitoring";
            this.gbxTextOnlineMonitoring.Visible = false;
            // 
            // tbxPreparedValue
            // 
            this.tbxPreparedValue.Location = new System.Drawing.Point(100, 64);
            this.tbxPreparedValue.Name = "tbxPreparedValue";
            this.tbxPreparedValue.Size = new System.Drawing.Size(78, 20);
            this.tbxPreparedValue.TabIndex = 39;
            this.tbxPreparedValue.Text = "Prepared Value";
            this.tbxPreparedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetCounter
            // 
            this.btnSetCounter.Location = new System.Drawing.Point(62, 105);
            this.btnSetCounter.Name = "btnSetCounter";
            this.btnSetCounter.Size = new System.Drawing.Size(75, 23);
            this.btnSetCounter.TabIndex = 38;
            this.btnSetCounter.Text = "Set Counter";
            this.btnSetCounter.UseVisualStyleBackColor = true;
            this.btnSetCounter.Click += new System.EventHandler(this.btnSetCounter_Click);
            // 
            // lblPreparedValueTxt
            // 
            this.lblPreparedValueTxt.AutoSize = true;
            this.lblPreparedValueTxt.Location = new System.Drawing.Point(9, 67);
            this.lblPreparedValueTxt.Name = "lblPreparedValueTxt";
            this.lblPreparedValueTxt.Size = new System.Drawing.Size(83, 13);
            this.lblPreparedValueTxt.TabIndex = 36;
            this.lblPreparedValueTxt.Text = "Prepared Value:";
            // 
            // lblCounterTxt
            // 
            this.lblCounterTxt.AutoSize = true;
            this.lblCounterTxt.Location = new System.Drawing.Point(9, 32);
            this.lblCounterTxt.Name = "lblCounterTxt";
            this.lblCounterTxt.Size = new System.Drawing.Size(77, 13);
            this.lblCounterTxt.TabIndex = 35;
            this.lblCounterTxt.Text = "Counter Value:";
            // 
            // lblCounter
            // 
            this.lblCounter.BackColor = System.Drawing.SystemColors.Window;
            this.lblCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCounter.Location = new System.Drawing.Point(100, 28);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCounter.Size = new System.Drawing.Size(78, 20);
            this.lblCounter.TabIndex = 34;
            this.lblCounter.Text = "Actual Value";
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPathRobotPicture
            // 
            this.lblPathRobotPicture.AutoSize = true;
            this.lblPathRobotPicture.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblPathRobotPicture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPathRobotPicture.Location = new System.Drawing.Point(407, 363);
            this.lblPathRobotPicture.Name = "lblPathRobotPicture";
            this.lblPathRobotPicture.Size = new System.Drawing.Size(0, 13);
            this.lblPathRobotPicture.TabIndex = 32;
            this.lblPathRobotPicture.Tag = "";
            // 
            // tabConfigControl
            // 
            this.tabConfigControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabConfigControl.Controls.Add(this.tabPageOperationMode);
            this.tabConfigControl.Controls.Add(this.tabPageAdditionalConfig);
            this.tabConfigControl.Controls.Add(this.tabPageManualParameters);
            this.tabConfigControl.Controls.Add(this.tabPageRobotExplorer);
            this.tabConfigControl.Controls.Add(this.tabPageViewBasicConfig);
            this.tabConfigControl.Controls.Add(this.tabPageRobotTest);
            this.tabConfigControl.Location = new System.Drawing.Point(3, 39);
            this.tabConfigControl.Name = "tabConfigControl";
            this.tabConfigControl.SelectedIndex = 0;
            this.tabConfigControl.Size = new System.Drawing.Size(1254, 800);
            this.tabConfigControl.TabIndex = 0;
            this.tabConfigControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabConfigControl_Selecting);
            this.tabConfigControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabConfigControl_Selected);
            this.tabConfigControl.Leave += new System.EventHandler(this.tabConfigControl_Leave);
            // 
            // tabPageOperationMode
            // 
            this.tabPageOperationMode.AutoScroll = true;
            this.tabPageOperationMode.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOperationMode.Controls.Add(this.robotOperationMode1);
            this.tabPageOperationMode.Location = new System.Drawing.Point(4, 22);
            this.tabPageOperationMode.Name = "tabPageOperationMode";
            this.tabPageOperationMode.Size = new System.Drawing.Size(1246, 774);
            this.tabPageOperationMode.TabIndex = 11;
            this.tabPageOperationMode.Text = "Operation mode";
            this.tabPageOperationMode.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tabPageOperationMode_Scroll);
            // 
            // robotOperationMode1
            // 
            this.robotOperationMode1.BackColor = System.Drawing.SystemColors.Control;
            this.robotOperationMode1.Location = new System.Drawing.Point(20, 20);
            this.robotOperationMode1.Name = "robotOperationMode1";
            this.robotOperationMode1.Size = new System.Drawing.Size(1190, 670);
            this.robotOperationMode1.TabIndex = 0;
            this.robotOperationMode1.ToolConnectorConfigured = "";
            // 
            // tabPageRobotExplorer
            // 
            this.tabPageRobotExplorer.AutoScroll = true;
            this.tabPageRobotExplorer.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRobotExplorer.Controls.Add(this.robotExplorer1);
            this.tabPageRobotExplorer.Location = new System.Drawing.Point(4, 22);
            this.tabPageRobotExplorer.Name = "tabPageRobotExplorer";
            this.tabPageRobotExplorer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRobotExplorer.Size = new System.Drawing.Size(1246, 774);
            this.tabPageRobotExplorer.TabIndex = 8;
            this.tabPageRobotExplorer.Text = "Explorer";
            this.tabPageRobotExplorer.Enter += new System.EventHandler(this.tabPageRobotExplorer_Enter);
            // 
            // robotExplorer1
            // 
            this.robotExplorer1.BackColor = System.Drawing.SystemColors.Control;
            this.robotExplorer1.Location = new System.Drawing.Point(20, 20);
            this.robotExplorer1.Name = "robotExplorer1";
            this.robotExplorer1.Size = new System.Drawing.Size(1002, 652);
            this.robotExplorer1.TabIndex = 0;
            // 
            // tabPageRobotTest
            // 
            this.tabPageRobotTest.AutoScroll = true;
            this.tabPageRobotTest.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRobotTest.Controls.Add(this.robotTest1);
            this.tabPageRobotTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageRobotTest.Name = "tabPageRobotTest";
            this.tabPageRobotTest.Size = new System.Drawing.Size(1246, 774);
            this.tabPageRobotTest.TabIndex = 12;
            this.tabPageRobotTest.Text = "Robot test";
            // 
            // robotTest1
            // 
            this.robotTest1.AutoScroll = true;
            this.robotTest1.Location = new System.Drawing.Point(20, 20);
            this.robotTest1.Name = "robotTest1";
            this.robotTest1.Size = new System.Drawing.Size(1200, 667);
            this.robotTest1.TabIndex = 0;
            // 
            // gbxLegend
            // 
            this.gbxLegend.Controls.Add(this.lblProductData);
            this.gbxLegend.Controls.Add(this.lblGripperData);
            this.gbxLegend.Location = new System.Drawing.Point(30, 618);
            this.gbxLegend.Name = "gbxLegend";
            this.gbxLegend.Size = new System.Drawing.Size(81, 70);
            this.gbxLegend.TabIndex = 5000;
            this.gbxLegend.TabStop = false;
            this.gbxLegend.Text = "Legend: ";
            // 
            // lblProductData
            // 
            this.lblProductData.AutoSize = true;
            this.lblProductData.ForeColor = System.Drawing.Color.Blue;
            this.lblProductData.Location = new System.Drawing.Point(6, 44);
            this.lblProductData.Name = "lblProductData";
            this.lblProductData.Size = new System.Drawing.Size(68, 13);
            this.lblProductData.TabIndex = 5002;
            this.lblProductData.Text = "Product data";
            // 
            // lblGripperData
            // 
            this.lblGripperData.AutoSize = true;
            this.lblGripperData.ForeColor = System.Drawing.Color.Red;
            this.lblGripperData.Location = new System.Drawing.Point(6, 22);
            this.lblGripperData.Name = "lblGripperData";
            this.lblGripperData.Size = new System.Drawing.Size(65, 13);
            this.lblGripperData.TabIndex = 5001;
            this.lblGripperData.Text = "Gripper data";
            // 
            // txtMessageToUser
            // 
            this.txtMessageToUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessageToUser.BackColor = System.Drawing.SystemColors.Info;
            this.txtMessageToUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtMessageToUser.IconType1 = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.IconTextBox.IconType.IconWarning;
            this.txtMessageToUser.Location = new System.Drawing.Point(3, 7);
            this.txtMessageToUser.Name = "txtMessageToUser";
            this.txtMessageToUser.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessageToUser.Size = new System.Drawing.Size(1250, 26);
            this.txtMessageToUser.TabIndex = 1;
            this.txtMessageToUser.Text = "Message";
            this.txtMessageToUser.Visible = false;
            this.txtMessageToUser.TextChanged += new System.EventHandler(this.txtMessageToUser_TextChanged);
            // 
            // RobotconfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMessageToUser);
            this.Controls.Add(this.tabConfigControl);
            this.Name = "RobotconfigControl";
            this.Size = new System.Drawing.Size(1260, 840);
            this.Load += new System.EventHandler(this.RobotconfigControl_Load);
            this.Enter += new System.EventHandler(this.RobotconfigControl_Enter);
            this.Leave += new System.EventHandler(this.RobotconfigControl_Leave);
            this.tabPageManualParameters.ResumeLayout(false);
            this.tabPageAdditionalConfig.ResumeLayout(false);
            this.tabPageViewBasicConfig.ResumeLayout(false);
            this.tabPageViewBasicConfig.PerformLayout();
            this.gbxTextOnlineMonitoring.ResumeLayout(false);
            this.gbxTextOnlineMonitoring.PerformLayout();
            this.tabConfigControl.ResumeLayout(false);
            this.tabPageOperationMode.ResumeLayout(false);
            this.tabPageRobotExplorer.ResumeLayout(false);
            this.tabPageRobotTest.ResumeLayout(false);
            this.gbxLegend.ResumeLayout(false);
            this.gbxLegend.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
