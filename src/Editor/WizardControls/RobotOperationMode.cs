/*
 * Hosts the robot's operation-mode screen. It combines a tab control with Manual, Automatic, Brake
 * release and Homing pages, whose sub-controls are attached through the UcOm properties, and a
 * panel showing a 3D robot model in a WPF ElementHost. On load it fills the position labels once,
 * disables the sub-tab panels when offline, builds the 3D model matching size, stroke and mount,
 * and applies the online state. Switching tabs while online tears down the monitored variables of
 * the page being left and creates, subscribes and starts those of the page being entered. It also
 * defines the event argument types and serializes its editor references and monitoring states.
 */
#region Using directives

using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;

using JaldeMex.SmartTemplate.Api;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View._3D;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using Vector3D = System.Windows.Media.Media3D.Vector3D;
using static JaldeMex.SmartTemplate.Robot_SSeries.ConstantsScaraSeries;
#endregion

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    [Serializable()]
    internal partial class RobotOperationMode : UserControl, ISerializable
    {
        #region Wpf3DArrowVectors
        /// <summary>
        /// Holds three doubles, all set through the constructor.
        /// </summary>
        private struct VectorStruct
        {
            public double lrX, lrY, lrZ;
            public VectorStruct(double X, double Y, double Z)
            {
                lrX = X;
                lrY = Y;
                lrZ = Z;
            }
        }
        /// <summary>
        /// Event arguments carrying a vector typed as object. The handlers of this class put a
        /// Vector3D in it, so listeners cast Vector back. The setter lets a listener replace the
        /// value.
        /// </summary>
        public class SSeries3DEventArgs : EventArgs
        {
            private object _vector;

            public SSeries3DEventArgs(object vector)
            {
                _vector = vector;
            }

            public object Vector
            {
                get { return _vector; }
                set { _vector = value; }
            }
        }

        /// <summary>
        /// Signature shared by the four motor events, the TCP event and the orientation event.
        /// </summary>
        public delegate void SSeries3DEventHandler(object sender, SSeries3DEventArgs args);
        /// <summary>
        /// Stores the given value in a private field set only by the constructor.
        /// </summary>
        public class SSeriesOrientZEventsArgs : EventArgs
        {
            private object _double;

            public SSeriesOrientZEventsArgs(object doublevalue)
            {
                _double = doublevalue;
            }
        }
        /// <summary>
        /// Wraps the arm configuration value passed by armConfiguration_ValueChanged in a private
        /// field.
        /// </summary>
        public class SSeriesArmConfigEventsArgs : EventArgs
        {
            private object _armConfiguration;

            public SSeriesArmConfigEventsArgs(object armConfiguration)
            {
                _armConfiguration = armConfiguration;
            }
        }
        public delegate void SSeriesArmConfigurationEventHandler(object sender, SSeriesArmConfigEventsArgs args);
        /// <summary>
        /// Raised by armConfiguration_ValueChanged when the arm-configuration variable changes and
        /// its state is Good.
        /// </summary>
        public event SSeriesArmConfigurationEventHandler _ArmConfigurationChanged;
        #endregion // Wpf3DArrowVectors

        #region Declarations
        /// <summary>
        /// Created by SetRobotWpfDisplay and placed in panSSeries3D to host the WPF model. It stays
        /// null until then, and also when the robot size is not recognised.
        /// </summary>
        internal System.Windows.Forms.Integration.ElementHost ctrlHost;
        /// <summary>
        /// Only the model matching the robot size is created; the other two stay null.
        /// </summary>
        private S_Serie_TS60 S60;
        private S_Serie_TS40 S40;
        private S_Serie_TS80 S80;
        /// <summary>
        /// Last vectors written by the 3D change handlers. A read that is not Good leaves the
        /// previous value.
        /// </summary>
        public Vector3D vectorMotorA, vectorMotorB, vectorMotorC, vectorMotorD, vectorTCP;

        /// <summary>
        /// Last Good Z orientation, written by RefOrientationZValueChanged.
        /// </summary>
        public double dOrientationZ;
        internal bool xEnableDisableManualMode;
        bool ManualModeActive;
        bool HomeOk;
        string SwLimitMessage;
        string HwLimitMessage;
        #endregion // Declarations

        #region OnlineStateDependent
        private OnlineState _onlineState;
        /// <summary>
        /// Online dependent
        /// </summary>
        internal OnlineState onlineState { 
            get { return _onlineState; } 
            set 
            {
                // Assigning the current value is ignored, so the control updates run only on a
                // real change, for example from Offline to Online.
                if (_onlineState == value) return;
                _onlineState = value;
                // Reapplies the enabled state of the group box, the 3D panel and the sub-tab
                // panels.
                Online_EnableAndDisableControls(_onlineState);
            } 
        }
        #endregion

        /// <summary>
        /// Builds the designer controls only. The editor references must be set before OnLoad,
        /// which otherwise returns early.
        /// </summary>
        public RobotOperationMode()
        {
            this.InitializeComponent();
        }

        #region ISerializable Members

        /// <summary>
        /// GetObjectData()
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Stores the three editor references and four monitoring states under fixed keys. The
            // deserializing constructor reads the same keys, so renaming a key here needs the same
            // change there.
            info.AddValue("robotconfigrontrol1", this.MyRobotconfigControl, typeof(RobotconfigControl));
            info.AddValue("moduleeditor1", this.MyModuleEditor, typeof(ModuleEditorSSeries));
            info.AddValue("robotdata1", this.MyRobotdata, typeof(RobotDataSSeries));
            info.AddValue("monitorvariablesstate_refpositionvars1", this.MonitorVariablesState_RefPositionVars, typeof(StateOfMonitorVariables));
            info.AddValue("monitoringState_refpositionvars1", this.MonitoringState_RefPositionVars, typeof(StateOfMonitoring));
            info.AddValue("monitorvariablesstate_3d_wpfvariables1", this.MonitorVariablesState_3D_WpfVariables, typeof(StateOfMonitorVariables));
            info.AddValue("monitoringState_3d_wpfvariables1", this.MonitoringState_3D_WpfVariables, typeof(StateOfMonitoring));
        }

        /// <summary>
        /// RobotOperationMode(SerializationInfo, StreamingContext)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public RobotOperationMode(SerializationInfo info, StreamingContext context) : this()
        {
            // Runs after this(), so the designer controls already exist. Keys and types must match
            // those written by GetObjectData, or GetValue throws a SerializationException.
            this.MyRobotconfigControl = (RobotconfigControl)info.GetValue("robotconfigrontrol1", typeof(RobotconfigControl));
            this.MyModuleEditor = (ModuleEditorSSeries)info.GetValue("moduleeditor1", typeof(ModuleEditorSSeries));
            this.MyRobotdata = (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
            this.MonitorVariablesState_RefPositionVars = (StateOfMonitorVariables)info.GetValue("monitorvariablesstate_refpositionvars1", typeof(StateOfMonitorVariables));
            this.MonitoringState_RefPositionVars = (StateOfMonitoring)info.GetValue("monitoringState_refpositionvars1", typeof(StateOfMonitoring));
            this.MonitorVariablesState_3D_WpfVariables = (StateOfMonitorVariables)info.GetValue("monitorvariablesstate_3d_wpfvariables1", typeof(StateOfMonitorVariables));
            this.MonitoringState_3D_WpfVariables = (StateOfMonitoring)info.GetValue("monitoringState_3d_wpfvariables1", typeof(StateOfMonitoring));
        }
        #endregion

        /// <summary>
        /// SetRobotWpfDisplay
        /// </summary>
        internal void SetRobotWpfDisplay()
        {
            // Any exception is swallowed and leaves the panel as far as it got. Examples are a
            // null robot data, or a null size, stroke or mount string.
            try
            {
                string sRobotSize = MyRobotdata.RobotSize;
                // A size containing none of 40, 60 or 80 gets no host and no model. A size
                // containing 60, for example, passes.
                if (!sRobotSize.Contains("40") && !sRobotSize.Contains("60") && !sRobotSize.Contains("80")) return;

                // Every call that passes the size check adds a new host, filling the 3D panel.
                ctrlHost = new System.Windows.Forms.Integration.ElementHost { Dock = DockStyle.Fill };
                panSSeries3D.Controls.Add(ctrlHost);

                // Sizes are tested in the order 40, 60, 80. A string containing both 40 and 80
                // therefore selects the 40 model.
                if (MyRobotdata.RobotSize.Contains("40"))
                {
                    S40 = new S_Serie_TS40(this);
                    // The model is built with this control passed in and then initialised. It is
                    // configured for stroke and base before it becomes the host's child.
                    S40.InitializeComponent();

                    // A stroke containing 200 wins over 400. A stroke containing neither skips
                    // ConfigureStroke.
                    if (MyRobotdata.Axis3StrokeType.Contains("200"))
                        S40.ConfigureStroke(200);
                    else if (MyRobotdata.Axis3StrokeType.Contains("400"))
                        S40.ConfigureStroke(400);

                    // Floor mounting passes 0 and wall mounting passes 1 to ConfigureBase. Any
                    // other mount skips the call.
                    if (MyRobotdata.MountType.Contains("Floor"))
                        S40.ConfigureBase(0);
                    else if (MyRobotdata.MountType.Contains("Wall"))
                        S40.ConfigureBase(1);

                    // Attaching the configured model makes it visible in the 3D panel.
                    ctrlHost.Child = S40;
                }
                else if (MyRobotdata.RobotSize.Contains("60"))
                {
                    // Same steps as for the 40 model, using the 60 model.
                    S60 = new S_Serie_TS60(this);
                    S60.InitializeComponent();

                    if (MyRobotdata.Axis3StrokeType.Contains("200"))
                        S60.ConfigureStroke(200);
                    else if (MyRobotdata.Axis3StrokeType.Contains("400"))
                        S60.ConfigureStroke(400);

                    if (MyRobotdata.MountType.Contains("Floor"))
                        S60.ConfigureBase(0);
                    else if (MyRobotdata.MountType.Contains("Wall"))
                        S60.ConfigureBase(1);

                    ctrlHost.Child = S60;
                }
                else if (MyRobotdata.RobotSize.Contains("80"))
                {
                    // Same steps as for the 40 model, using the 80 model.
                    S80 = new S_Serie_TS80(this);
                    S80.InitializeComponent();

                    if (MyRobotdata.Axis3StrokeType.Contains("200"))
                        S80.ConfigureStroke(200);
                    else if (MyRobotdata.Axis3StrokeType.Contains("400"))
                        S80.ConfigureStroke(400);

                    if (MyRobotdata.MountType.Contains("Floor"))
                        S80.ConfigureBase(0);
                    else if (MyRobotdata.MountType.Contains("Wall"))
                        S80.ConfigureBase(1);

                    ctrlHost.Child = S80;
                }
            }
            catch (Exception)
            {
            }
        }

        #region OnLoad

        /// <summary>
        /// Must be set before load, or OnLoad returns early. The tab-switch handler also
        /// dereferences it without a check.
        /// </summary>
        internal ModuleEditorSSeries MyModuleEditor { get; set; }

        /// <summary>
        /// Source of the robot data and online service used to create the monitored variables. The
        /// Start methods dereference its Moduleeditor without a null check.
        /// </summary>
        internal RobotconfigControl MyRobotconfigControl { get; set; }

        /// <summary>
        /// MyRobotdata
        /// </summary>
        internal RobotDataSSeries MyRobotdata { get; set; }

        /// <summary>
        /// OnLoad()
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base call runs first, so Load handlers fire even when the method returns early
            // below.
            base.OnLoad(e);

            try
            {
                // If any of the three references is missing, the return leaves the whole method.
                // This also skips selecting the Manual tab after the try block.
                if (MyModuleEditor == null) return;

                if (MyRobotconfigControl == null) return;

                if (MyRobotdata == null) return;

                // Fills the labels from whatever the wrappers hold now. Missing or non-Good
                // wrappers show 0.000.
                Get_RefPosition_OnlineVariablesOnce();

                UcOmManual?.Get_OnlineVariablesOnce();

                // Offline or without downloaded code, all four sub-tab panels are disabled.
                // Nothing here enables them.
                if ((MyModuleEditor.OnlineState == OnlineState.Offline || !MyModuleEditor.OnlineActiveAndCodeIsDownloaded))
                {
                    if (UcOmManual != null) UcOmManual.pnlManualSubtab.Enabled = false;
                    if (UcOmAutomatic != null) UcOmAutomatic.pnlAutomaticSubtab.Enabled = false;
                    if (UcOmBrakeRelease != null) UcOmBrakeRelease.pnlBrakeReleaseSubtab.Enabled = false;
                    if (UcOmHoming != null) UcOmHoming.pnlHomingSubtab.Enabled = false;
                }

                // Builds the 3D model; failures inside are swallowed there.
                SetRobotWpfDisplay();
                
                // Applies the current online state directly, because the property setter only
                // reacts to changes.
                Online_EnableAndDisableControls(this.onlineState);
                this.BackColor = System.Drawing.SystemColors.Control;
            }
            catch (Exception)
            {
            }

            // Reached after the try completes or an exception is swallowed, but not after an early
            // return. Selecting Manual and recording it as CurrentOmTabPage gives the tab-switch
            // handler its starting page.
            if (tabControlOperationModes != null)
            {
                this.tabControlOperationModes.SelectedTab = this.tabPageManual;
                CurrentOmTabPage = tabControlOperationModes.SelectedTab;
            }
        }

        #region OnLoad/Do something

        /// <summary>
        /// RobotJogging_Load()
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void RobotJogging_Load(object sender, EventArgs e)
        {

        }

        #endregion
        #endregion // OnLoad
        
        #region Operation Mode SelectTabPages
        /// <summary>
        /// CurrentOmTabPage
        /// </summary>
        internal TabPage CurrentOmTabPage { get; set; }

        /// <summary>
        /// tabControlOperationModes_Selecting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControlOperationModes_Selecting(object sender, TabControlCancelEventArgs e)
        {
            TabPage _oldTabPage = this.CurrentOmTabPage;
            TabPage _newTabPage = e.TabPage;
            TabControlAction _action = e.Action;
        }

        /// <summary>
        /// tabControlOperationModes_Selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControlOperationModes_Selected(object sender, TabControlEventArgs e)
        {
            // Runs after the selection has changed. CurrentOmTabPage still holds the previous page
            // until the end of this method.
            TabPage _oldTabPage = this.CurrentOmTabPage;
            TabPage _newTabPage = e.TabPage;
            TabControlAction _action = e.Action;

            var module = this.MyModuleEditor;

            // Variables are torn down and set up only when online with downloaded code; offline,
            // the method just records the new page. MyModuleEditor must be set, or this line
            // throws.
            if (module.OnlineState == OnlineState.Online && module.OnlineActiveAndCodeIsDownloaded)
            {
                // _____ Leaving _______
                var UcOmManual = this.UcOmManual;
                // The sub-control properties are copied into locals that shadow them for the rest
                // of the block.
                var UcOmAutomatic = this.UcOmAutomatic;
                var UcOmBrakeRelease = this.UcOmBrakeRelease;
                var UcOmHoming = this.UcOmHoming;

                // Leaving and entering are separate chains, so one switch tears down the old page
                // and sets up the new one. Example, Manual to Homing: manual variables and
                // jog-button events are stopped and unsubscribed. Then the Homing variables are
                // created if Disposed, subscribed, and started if Stopped.
                if (_oldTabPage == this.tabPageManual && _newTabPage != this.tabPageManual)
                {
                    if (UcOmManual != null)
                    {
                        UcOmManual.StopAll_Manual_Variables();
                        UcOmManual.UnSubscribeAll_Manual_Variables();
                        UcOmManual.Unsubscribe_MouseDown_MouseUp_Events_OfJoggingButtons();
                    }
                }
                else if (_oldTabPage == this.tabPageAutomatic && _newTabPage != this.tabPageAutomatic)
                {
                    // Leaving Automatic stops monitoring only if it was Started, then
                    // unsubscribes. The variables stay created, so re-entry skips creation unless
                    // their state is Disposed.
                    if (UcOmAutomatic != null)
                    {
                        // Stop Monitoring Automatic Variables
                        if (UcOmAutomatic.MonitoringState_AutomaticVars == StateOfMonitoring.Started)
                            UcOmAutomatic.StopMonitoring_Automatic_Variables();

                        // Unsubscribe ChangeEvents of Automatic Variables
                        UcOmAutomatic.UnsubscribeChangeEvent_Automatic_Variables();
                    }
                }
                else if (_oldTabPage == this.tabPageBrakeRelease && _newTabPage != this.tabPageBrakeRelease)
                {
                    if (UcOmBrakeRelease != null)
                    {
                        // Stop Monitoring Brake Release Variables
                        if (UcOmBrakeRelease.MonitoringState_BrakeReleaseVars == StateOfMonitoring.Started)
                            UcOmBrakeRelease.StopMonitoring_BrakeRelease_Variables();

                        // Unsubscribe ChangeEvents of BrakeRelease Variables
                        UcOmBrakeRelease.UnsubscribeChangeEvent_BrakeRelease_Variables();
                    }
                }
                else if (_oldTabPage == this.tabPageHoming && _newTabPage != this.tabPageHoming)
                {
                    if (UcOmHoming != null)
                    {
                        // Stop Monitoring Homing Variables
                        if (UcOmHoming.MonitoringState_HomingVars == StateOfMonitoring.Started)
                            UcOmHoming.StopMonitoring_Homing_Variables();

                        // Unsubscribe ChangeEvents of Homing Variables
                        UcOmHoming.UnsubscribeChangeEvent_Homing_Variables();
                    }
                }

                // _____ Entering _______
                if (_oldTabPage != this.tabPageManual && _newTabPage == this.tabPageManual)
                {
                    // On entry the manual page's variables are always created, subscribed and
                    // started, with no state checks. Its jog-button mouse events are attached
                    // last.
                    if (UcOmManual != null)
                    {
                        UcOmManual.CreateAll_Manual_Variables();
                        UcOmManual.SubscribeAll_Manual_Variables();
                        UcOmManual.StartAll_Manual_Variables();
                        UcOmManual.Subscribe_MouseDown_MouseUp_Events_OfJoggingButtons();
                    }
                }
                else if (_oldTabPage != this.tabPageAutomatic && _newTabPage == this.tabPageAutomatic)
                {
                    // Automatic variables are created only when their state is Disposed and
                    // started only when Stopped. Variables kept from an earlier visit are
                    // therefore reused.
                    if (UcOmAutomatic != null)
                    {
                        // Create Automatic Variables
                        if (UcOmAutomatic.MonitorVariablesState_AutomaticVars == StateOfMonitorVariables.Disposed)
                            UcOmAutomatic.CreateAll_Automatic_Variables();

                        // Subscribe ChangeEvent of Automatic Variables
                        UcOmAutomatic.SubscribeChangeEvent_Automatic_Variables();

                        // Start Monitoring Automatic Variables
                        if (UcOmAutomatic.MonitoringState_AutomaticVars == StateOfMonitoring.Stopped)
                            UcOmAutomatic.StartMonitoring_Automatic_Variables();
                    }
                }
                else if (_oldTabPage != this.tabPageBrakeRelease && _newTabPage == this.tabPageBrakeRelease)
                {
                    // Same guarded create, subscribe and start sequence, for the Brake release
                    // variables.
                    if (UcOmBrakeRelease != null)
                    {
                        // Create BrakeRelease Variables
                        if (UcOmBrakeRelease.MonitorVariablesState_BrakeReleaseVars == StateOfMonitorVariables.Disposed)
                            UcOmBrakeRelease.CreateAll_BrakeRelease_Variables();

                        // Subscribe ChangeEvent of BrakeRelease Variables
                        UcOmBrakeRelease.SubscribeChangeEvent_BrakeRelease_Variables();

                        // Start Monitoring BrakeRelease Variables
                        if (UcOmBrakeRelease.MonitoringState_BrakeReleaseVars == StateOfMonitoring.Stopped)
                            UcOmBrakeRelease.StartMonitoring_BrakeRelease_Variables();
                    }
                }
                else if (_oldTabPage != this.tabPageHoming && _newTabPage == this.tabPageHoming)
                {
                    // Same guarded create, subscribe and start sequence, for the Homing variables.
                    if (UcOmHoming != null)
                    {
                        // Create Homing Variables
                        if (UcOmHoming.MonitorVariablesState_HomingVars == StateOfMonitorVariables.Disposed)
                            UcOmHoming.CreateAll_Homing_Variables();

                        // Subscribe ChangeEvent of Homing Variables
                        UcOmHoming.SubscribeChangeEvent_Homing_Variables();

                        // Start Monitoring Homing Variables
                        if (UcOmHoming.MonitoringState_HomingVars == StateOfMonitoring.Stopped)
                            UcOmHoming.StartMonitoring_Homing_Variables();
                    }
                }
            }

            // Recorded on every selection, online or not, so the next switch knows which page it
            // leaves.
            CurrentOmTabPage = _newTabPage;
        }
        #endregion

        #region Enter/Leave
        /// <summary>
        /// Throws ArgumentNullException for a null sender or null arguments; otherwise does
        /// nothing.
        /// </summary>
        private void RobotOperationMode_Enter(object sender, EventArgs e)
        {
            if (sender == null) throw new ArgumentNullException(nameof(sender));
            if (e == null) throw new ArgumentNullException(nameof(e));
        }

        /// <summary>
        /// Same checks as the Enter handler; otherwise does nothing.
        /// </summary>
        private void RobotOperationMode_Leave(object sender, EventArgs e)
        {
            if (sender == null) throw new ArgumentNullException(nameof(sender));
            if (e == null) throw new ArgumentNullException(nameof(e));
        }
        #endregion

        #region OrientationChanged
        /// <summary>
        /// Carries the name of a configured tool connector. The property setter lets a listener
        /// replace it.
        /// </summary>
        public class ToolconnectorEventArgs : EventArgs
        {
            private string _toolconnectorConfigured;

            public ToolconnectorEventArgs(string toolconnectorConfigured)
            {
                _toolconnectorConfigured = toolconnectorConfigured;
            }

            public string ToolconnectorConfigured
            {
                get { return _toolconnectorConfigured; }
                set { _toolconnectorConfigured = value; }
            }
        }
        #endregion
        public delegate void ToolconnectorEventHandler(object sender, ToolconnectorEventArgs e);
        public event ToolconnectorEventHandler ToolconnectorConfigured;

        private bool ActivateTextBox { get; set; }
        /// <summary>
        /// Raises ToolconnectorConfigured with this control as sender. Without subscribers it does
        /// nothing.
        /// </summary>
        internal virtual void OnToolconnectorConfigured(ToolconnectorEventArgs e)
        {
            if (ToolconnectorConfigured != null)
                ToolconnectorConfigured(this, e);
        }
        private string _toolConnectorConfigured = string.Empty;

        public string ToolConnectorConfigured
        {
            get { return _toolConnectorConfigured; }
            set
            {
                // Only an exact, case-sensitive match with an entry of TOOLCONNECTORS is kept. Any
                // other value, including one differing only in case, is stored as an empty string.
                var v = ConstantsScaraSeries.TOOLCONNECTORS.Any(vrkToolconnector => value == vrkToolconnector);
                _toolConnectorConfigured = (v) ? value : string.Empty; ;
            }
        }
        internal bool FeedbackEnteredBeforeLeave { get; set; }

        #region Operation Mode Manual

        /// <summary>
        /// Manual-mode sub-control. Its labels, jog buttons and sub-tab panel are driven from this
        /// class, and each method here checks it for null first.
        /// </summary>
        internal RobotOperationMode_Manual UcOmManual { get; set; }

        #region Operation Mode Manual/General 
        /// <summary>
        /// The flag only gates the call: false does nothing and does not disable. Each attached
        /// sub-control's panel is enabled, and missing ones are skipped.
        /// </summary>
        internal void EnableAll_OperationModePanels(bool enable)
        {
            if (!enable) return;
            if (UcOmManual != null) UcOmManual.pnlManualSubtab.Enabled = true;
            if (UcOmAutomatic != null) UcOmAutomatic.pnlAutomaticSubtab.Enabled = true;
            if (UcOmBrakeRelease != null) UcOmBrakeRelease.pnlBrakeReleaseSubtab.Enabled = true;
            if (UcOmHoming != null) UcOmHoming.pnlHomingSubtab.Enabled = true;
        }

        /// <summary>
        /// The flag only gates the call: false does nothing rather than enabling. Missing
        /// sub-controls are skipped.
        /// </summary>
        internal void DisableAll_OperationModePanels(bool disable)
        {
            if (!disable) return;
            if (UcOmManual != null) UcOmManual.pnlManualSubtab.Enabled = false;
            if (UcOmAutomatic != null) UcOmAutomatic.pnlAutomaticSubtab.Enabled = false;
            if (UcOmBrakeRelease != null) UcOmBrakeRelease.pnlBrakeReleaseSubtab.Enabled = false;
            if (UcOmHoming != null) UcOmHoming.pnlHomingSubtab.Enabled = false;
        }
        #endregion // Operation Mode Manual/General 

        /// <summary>
        /// Jog buttons, both velocity override boxes and the advance button. Keep this list
        /// identical to DisableJogButtons.
        /// </summary>
        internal void EnableJogButtons()
        {
            // Returns without change when no manual control is attached.
            if (UcOmManual == null) return;

            UcOmManual.btnJogAplus.Enabled = true;
            UcOmManual.btnJogAminus.Enabled = true;
            UcOmManual.btnJogBplus.Enabled = true;
            UcOmManual.btnJogBminus.Enabled = true;
            UcOmManual.btnJogCplus.Enabled = true;
            UcOmManual.btnJogCminus.Enabled = true;
            UcOmManual.btnJogXplus.Enabled = true;
            UcOmManual.btnJogXminus.Enabled = true;
            UcOmManual.btnJogYplus.Enabled = true;
            UcOmManual.btnJogYminus.Enabled = true;
            UcOmManual.btnJogZplus.Enabled = true;
            UcOmManual.btnJogZminus.Enabled = true;
            UcOmManual.btnJogPathplus.Enabled = true;
            UcOmManual.btnJogPathminus.Enabled = true;
            UcOmManual.numtbxVelOverridePath.Enabled = true;
            UcOmManual.numtbxVelOverrideCart.Enabled = true;
            UcOmManual.btnAdvanceNextCP.Enabled = true;
        }

        /// <summary>
        /// Returns without change when no manual control is attached.
        /// </summary>
        private void DisableJogButtons()
        {
            if (UcOmManual == null) return;

            UcOmManual.btnJogAplus.Enabled = false;
            UcOmManual.btnJogAminus.Enabled = false;
            UcOmManual.btnJogBplus.Enabled = false;
            UcOmManual.btnJogBminus.Enabled = false;
            UcOmManual.btnJogCplus.Enabled = false;
            UcOmManual.btnJogCminus.Enabled = false;
            UcOmManual.btnJogXplus.Enabled = false;
            UcOmManual.btnJogXminus.Enabled = false;
            UcOmManual.btnJogYplus.Enabled = false;
            UcOmManual.btnJogYminus.Enabled = false;
            UcOmManual.btnJogZplus.Enabled = false;
            UcOmManual.btnJogZminus.Enabled = false;
            UcOmManual.btnJogPathplus.Enabled = false;
            UcOmManual.btnJogPathminus.Enabled = false;
            UcOmManual.numtbxVelOverridePath.Enabled = false;
            UcOmManual.numtbxVelOverrideCart.Enabled = false;
            UcOmManual.btnAdvanceNextCP.Enabled = false;
        }
        #endregion // Operation Mode Manual

        /// <summary>
        /// Acts only when all four sub-controls are attached. The group box and 3D panel are always
        /// enabled. The sub-tab panels then follow the current enable flag, so a missing or
        /// non-Good flag disables them even while online.
        /// </summary>
        internal void Online_EnableAndDisableControls(OnlineState olState)
        {
            if (UcOmManual == null) return;
            if (UcOmAutomatic == null) return;
            if (UcOmBrakeRelease == null) return;
            if (UcOmHoming == null) return;

            gbxRobotJogging.Enabled = true;
            panSSeries3D.Enabled = true;
            DoModuleEnabledValueChanged(this.xEnableModule);
            // The panels are repainted after their enabled state may have changed.
            UcOmManual.pnlManualSubtab.Refresh();
            UcOmAutomatic.pnlAutomaticSubtab.Refresh();
            UcOmBrakeRelease.pnlBrakeReleaseSubtab.Refresh();
            UcOmHoming.pnlHomingSubtab.Refresh();
        }
    }
}
