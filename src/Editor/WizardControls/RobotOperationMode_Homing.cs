/*
 * Shows a robot's homing operation mode in a Windows Forms panel and sends the Homing and Start
 * commands, by tying controls to named variables of an online service. CreateAll_Homing_Variables
 * builds wrappers whose paths come from the robot name. SubscribeChangeEvent_Homing_Variables
 * attaches a handler to each readable wrapper, and StartMonitoring_Homing_Variables starts them.
 * From then on, value changes recolour the mode boxes and the HomeOk label and fill the per-axis
 * OnInit and OnHoming labels. The button handlers write true to their command variables. Teardown
 * runs StopMonitoring_Homing_Variables and then DisposeOnline_Homing_Variables, and two state
 * properties record how far this sequence has got.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Timers;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// Serialization is custom: GetObjectData writes five values and the matching
    /// (SerializationInfo, StreamingContext) constructor reads them back.
    /// </summary>
    [Serializable()]
    public class RobotOperationMode_Homing : UserControl, ISerializable
    {
        /// <summary>
        /// Read-only wrappers for the module's active state text and its home-ok flag; their
        /// Changed events drive DisplayStatusOfOpMode and the HomeOk colour.
        /// </summary>
        internal IOnlineData<string> etStateRm;
        internal IOnlineData<bool> xHomeOk;

        /// <summary>
        /// Writable command variables; the buttons set PreparedValue to true on these and write
        /// them through the online service.
        /// </summary>
        internal IOnlineVariable<bool> xSendCmdStartSmtS;
        internal IOnlineVariable<bool> xSendCmdHomingSmtS;
        internal IOnlineVariable<bool> xSendCmdManualSmtS;
        internal IOnlineVariable<bool> xSendCmdAutoSmtS;
        internal IOnlineVariable<bool> xSendCmdBrakeReleaseSmtS;

        /// <summary>
        /// Per-axis homing mode text used on init, one wrapper per axis A to D, shown in the OnInit
        /// group.
        /// </summary>
        internal IOnlineData<string> etHomingModeInitA;
        internal IOnlineData<string> etHomingModeInitB;
        internal IOnlineData<string> etHomingModeInitC;
        internal IOnlineData<string> etHomingModeInitD;

        /// <summary>
        /// Per-axis homing mode text used during homing, shown in the OnHoming group.
        /// </summary>
        internal IOnlineData<string> etHomingModeHomingA;
        internal IOnlineData<string> etHomingModeHomingB;
        internal IOnlineData<string> etHomingModeHomingC;
        internal IOnlineData<string> etHomingModeHomingD;

        /// <summary>
        /// Subscription counters, one per readable wrapper: Subscribe only attaches when a counter
        /// is 0 or below, and Unsubscribe only detaches when it is above 0, so each counter moves
        /// between 0 and 1 and a handler is never attached twice.
        /// </summary>
        private int etStateRm_ChangeSubscribed;
        private int xHomeOk_ChangeSubscribed;
        private int etHomingModeInitA_ChangeSubscribed;
        private int etHomingModeInitB_ChangeSubscribed;
        private int etHomingModeInitC_ChangeSubscribed;
        private int etHomingModeInitD_ChangeSubscribed;
        private int etHomingModeHomingA_ChangeSubscribed;
        private int etHomingModeHomingB_ChangeSubscribed;
        private int etHomingModeHomingC_ChangeSubscribed;
        private int etHomingModeHomingD_ChangeSubscribed;

        private System.ComponentModel.IContainer components;
        internal Panel pnlHomingSubtab;
        internal Label lblAxisD;
        private Label lblAxisC;
        private Label lblAxisB;
        private Label lblAxisA;
        private GroupBox gbxReal;
        private GroupBox gbxVirtual;
        private Label lblVirtualA;
        private Label lblRealA;
        internal Label lblVirtualD;
        private Label lblVirtualC;
        private Label lblVirtualB;
        private Label lblRealB;
        private Label lblRealC;
        internal Label lblRealD;
        private GroupBox gBxCmd;
        private Button btnCmdStart;
        private Button btnCmdHoming;
        private GroupBox gbxStatusOpMode;
        private TextBox tbxAutomaticOpMode;
        private TextBox tbxBrakeReleaseOpMode;
        private TextBox tbxManualOpMode;
        private TextBox tbxHomingOpMode;
        private TextBox tbxNoOp;
        private GroupBox gbxOnHoming;
        internal Label lblOnHomingRotAx;
        private Label lblOnHomingC;
        private Label lblOnHomingB;
        private Label lblOnHomingA;
        private GroupBox gbxOnInit;
        internal Label lblOnInitRotAx;
        private Label lblOnInitC;
        private Label lblOnInitB;
        private Label lblOnInitA;
        internal Label lblAxisD2;
        private Label labelAxisC2;
        private Label lblAxisB2;
        private Label lblAxisA2;
        /// <summary>
        /// Despite its prefix this is a Label; its BackColor shows the home-ok flag, LightGreen
        /// when true and LightGray when false.
        /// </summary>
        internal Label tbxHomeOk;


        #region Variables

        /// <summary>
        /// Context references set by the editor constructor or by deserialization; any of them may
        /// stay null, and the methods below return early where they check for that.
        /// </summary>
        internal RobotconfigControl MyRobotconfigControl { get; set; }
        internal ModuleEditorSSeries MyModuleEditor { get; set; }
        internal RobotDataSSeries MyRobotdata { get; set; }

        #endregion

        /// <summary>
        /// Parameterless constructor that only builds the controls; the other constructors chain to
        /// it so the controls exist before any field is assigned.
        /// </summary>
        public RobotOperationMode_Homing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the editor and, only when they are non-null, its config control and robot data,
        /// so a missing piece leaves the matching property null instead of throwing.
        /// </summary>
        internal RobotOperationMode_Homing(ModuleEditorSSeries me) : this()
        {
            if (me != null)
            {
                this.MyModuleEditor = me;
                if (me.RobotconfigControl1 != null)
                {
                    this.MyRobotconfigControl = me.RobotconfigControl1;
                }
                if (me.Robotdata != null)
                {
                    this.MyRobotdata = me.Robotdata;
                }
            }
        }

        /// <summary>
        /// Keys written here must match the keys read in the deserialization constructor exactly;
        /// renaming one side only would make GetValue fail for that entry.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("robotconfigrontrol1", MyRobotconfigControl, typeof(RobotconfigControl));
            info.AddValue("moduleeditor1", MyModuleEditor, typeof(ModuleEditorSSeries));
            info.AddValue("robotdata1", MyRobotdata, typeof(RobotDataSSeries));
            info.AddValue("monitorvariablesstate1", MonitorVariablesState_HomingVars, typeof(ConstantsScaraSeries.StateOfMonitorVariables));
            info.AddValue("monitoringState1", MonitoringState_HomingVars, typeof(ConstantsScaraSeries.StateOfMonitoring));
        }

        /// <summary>
        /// Chains to this() so the controls are built before the five stored values are restored
        /// under the same keys GetObjectData used.
        /// </summary>
        public RobotOperationMode_Homing(SerializationInfo info, StreamingContext context) : this()
        {
            MyRobotconfigControl = (RobotconfigControl)info.GetValue("robotconfigrontrol1", typeof(RobotconfigControl));
            MyModuleEditor = (ModuleEditorSSeries)info.GetValue("moduleeditor1", typeof(ModuleEditorSSeries));
            MyRobotdata = (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
            this.MonitorVariablesState_HomingVars = (ConstantsScaraSeries.StateOfMonitorVariables)info.GetValue("monitorvariablesstate1", typeof(ConstantsScaraSeries.StateOfMonitorVariables));
            this.MonitoringState_HomingVars = (ConstantsScaraSeries.StateOfMonitoring)info.GetValue("monitoringState1", typeof(ConstantsScaraSeries.StateOfMonitoring));
        }

        /// <summary>
        /// Calls the base first so Load handlers still run, then recolours the control only when
        /// both the module editor and the robot data are present.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (MyModuleEditor == null)
            {
                return;
            }
            if (MyRobotdata == null)
            {
                return;
            }

            this.BackColor = SystemColors.Control;

            return;
        }

        /// <summary>
        /// Progress markers read by callers: the variables state moves to Created here and to
        /// Disposed on disposal, and the monitoring state to Started or Stopped.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitorVariables MonitorVariablesState_HomingVars { get; set; }
        internal ConstantsScaraSeries.StateOfMonitoring MonitoringState_HomingVars { get; set; }

        /// <summary>
        /// Builds every wrapper from the robot name; it needs the config control, its module
        /// editor, that editor's robot data and its online monitor, and returns silently if any is
        /// null.
        /// </summary>
        internal void CreateAll_Homing_Variables()
        {
            // If any step throws, the catch below drops the exception; fields assigned before the
            // failure keep their new wrappers and the variables state is not set to Created.
            try
            {
                if (MyRobotconfigControl == null)
                {
                    return;
                }

                if (MyRobotconfigControl.Moduleeditor == null)
                {
                    return;
                }

                // Robot data is taken from the config control's module editor here, not from
                // MyRobotdata, so the two sources may differ.
                RobotDataSSeries robotDataSSeries = MyRobotconfigControl.Moduleeditor.Robotdata;
                if (robotDataSSeries == null)
                {
                    return;
                }
                String robotName = robotDataSSeries.RobotName;

                IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
                if (onlineService == null)
                {
                    return;
                }

                // Paths are joined from fixed parts; with a robot name R1 this one becomes
                // SR_R1.stRoboticModuleItfSmtS.q_etState.
                this.etStateRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".q_etState");

                this.xHomeOk = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".q_xHomeOk");

                // The five command variables are CreateOnlineVariable wrappers, which expose
                // PreparedValue for writing, while the status values use CreateOnlineDataWrapper.
                this.xSendCmdStartSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName
                                                + ".xSendCmdStartSmtS");

                this.xSendCmdHomingSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName
                                                + ".xSendCmdHomingSmtS");

                this.xSendCmdManualSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName
                                                + ".xSendCmdManualSmtS");

                this.xSendCmdAutoSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName
                                                + ".xSendCmdAutoSmtS");

                this.xSendCmdBrakeReleaseSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName
                                                + ".xSendCmdBrakeReleaseSmtS");

                // Array element path indexed by an axis constant; for R1 and AxisA it reads
                // SR_R1.stRoboticModuleItfSmtS.iq_ifHoming.raetAxisModeOnInit[ROB.ET_RobotComponent.AxisA].
                this.etHomingModeInitA = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnInit[" + "ROB.ET_RobotComponent." + "AxisA" + "]");
                this.etHomingModeInitB = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnInit[" + "ROB.ET_RobotComponent." + "AxisB" + "]");
                this.etHomingModeInitC = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnInit[" + "ROB.ET_RobotComponent." + "AxisC" + "]");
                this.etHomingModeInitD = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnInit[" + "ROB.ET_RobotComponent." + "AxisD" + "]");


                // Same pattern as the init array but on raetAxisModeOnHoming, feeding the OnHoming
                // labels.
                this.etHomingModeHomingA = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnHoming[" + "ROB.ET_RobotComponent." + "AxisA" + "]");
                this.etHomingModeHomingB = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnHoming[" + "ROB.ET_RobotComponent." + "AxisB" + "]");
                this.etHomingModeHomingC = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnHoming[" + "ROB.ET_RobotComponent." + "AxisC" + "]");
                this.etHomingModeHomingD = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName
                                                + ".stRoboticModuleItfSmtS" +
                                                ".iq_ifHoming" +
                                                ".raetAxisModeOnHoming[" + "ROB.ET_RobotComponent." + "AxisD" + "]");

                // Reached only when every wrapper above was created without an exception.
                this.MonitorVariablesState_HomingVars = ConstantsScaraSeries.StateOfMonitorVariables.Created;
            }
            catch (Exception)
            {
            }
            return;
        }

        /// <summary>
        /// Must run after CreateAll_Homing_Variables; wrappers that are still null are skipped and
        /// can be subscribed by a later call once they exist.
        /// </summary>
        internal void SubscribeChangeEvent_Homing_Variables()
        {
            // The counter check makes repeated calls harmless: a second call finds the counter at
            // 1 and does not add a duplicate handler.
            if ((this.etStateRm != null) && (this.etStateRm_ChangeSubscribed <= 0))
            {
                this.etStateRm.Changed += etStateRmValueChanged;
                this.etStateRm_ChangeSubscribed += 1;
            }
            if ((this.xHomeOk != null) && (this.xHomeOk_ChangeSubscribed <= 0))
            {
                this.xHomeOk.Changed += xHomeOkValueChanged;
                this.xHomeOk_ChangeSubscribed += 1;
            }
            if ((this.etHomingModeInitA != null) && (this.etHomingModeInitA_ChangeSubscribed <= 0))
            {
                this.etHomingModeInitA.Changed += etHomingModeInitAValueChanged;
                this.etHomingModeInitA_ChangeSubscribed += 1;
            }
            if ((this.etHomingModeInitB != null) && (this.etHomingModeInitB_ChangeSubscribed <= 0))
            {
                this.etHomingModeInitB.Changed += etHomingModeInitBValueChanged;
                this.etHomingModeInitB_ChangeSubscribed += 1;
            }
            if ((this.etHomingModeInitC != null) && (this.etHomingModeInitC_ChangeSubscribed <= 0))
            {
                this.etHomingModeInitC.Changed += etHomingModeInitCValueChanged;
                this.etHomingModeInitC_ChangeSubscribed += 1;
            }
            if ((this.etHomingModeInitD != null) && (this.etHomingModeInitD_ChangeSubscribed <= 0))
            {
                this.etHomingModeInitD.Changed += etHomingModeInitDValueChanged;
                this.etHomingModeInitD_ChangeSubscribed += 1;
            }

            if ((this.etHomingModeHomingA != null) && (this.etHomingModeHomingA_ChangeSubscribed <= 0))
            {
                this.etHomingModeHomingA.Changed += etHomingModeHomingAValueChanged;
                this.etHomingModeHomingA_ChangeSubscribed += 1;
            }
            if ((this.etHomingModeHomingB != null) && (this.etHomingModeHomingB_ChangeSubscribed <= 0))
            {
                this.etHomingModeHomingB.Changed += etHomingModeHomingBValueChanged;
                this.etHomingModeHomingB_ChangeSubscribed += 1;
            }
            if ((this.etHomingModeHomingC != null) && (this.etHomingModeHomingC_ChangeSubscribed <= 0))
            {
                this.etHomingModeHomingC.Changed += etHomingModeHomingCValueChanged;
                this.etHomingModeHomingC_ChangeSubscribed += 1;
            }
            if ((this.etHomingModeHomingD != null) && (this.etHomingModeHomingD_ChangeSubscribed <= 0))
            {
                this.etHomingModeHomingD.Changed += etHomingModeHomingDValueChanged;
                this.etHomingModeHomingD_ChangeSubscribed += 1;
            }
        }

        /// <summary>
        /// Mirror of the subscribe method; detaching brings each counter back to 0 so a later
        /// subscribe attaches again.
        /// </summary>
        internal void UnsubscribeChangeEvent_Homing_Variables()
        {
            if ((this.etStateRm != null) && (this.etStateRm_ChangeSubscribed > 0))
            {
                this.etStateRm.Changed -= etStateRmValueChanged;
                this.etStateRm_ChangeSubscribed -= 1;
            }
            if ((this.xHomeOk != null) && (this.xHomeOk_ChangeSubscribed > 0))
            {
                this.xHomeOk.Changed -= xHomeOkValueChanged;
                this.xHomeOk_ChangeSubscribed -= 1;
            }
            if ((this.etHomingModeInitA != null) && (this.etHomingModeInitA_ChangeSubscribed > 0))
            {
                this.etHomingModeInitA.Changed -= etHomingModeInitAValueChanged;
                this.etHomingModeInitA_ChangeSubscribed -= 1;
            }
            if ((this.etHomingModeInitB != null) && (this.etHomingModeInitB_ChangeSubscribed > 0))
            {
                this.etHomingModeInitB.Changed -= etHomingModeInitBValueChanged;
                this.etHomingModeInitB_ChangeSubscribed -= 1;
            }
            if ((this.etHomingModeInitC != null) && (this.etHomingModeInitC_ChangeSubscribed > 0))
            {
                this.etHomingModeInitC.Changed -= etHomingModeInitCValueChanged;
                this.etHomingModeInitC_ChangeSubscribed -= 1;
            }
            if ((this.etHomingModeInitD != null) && (this.etHomingModeInitD_ChangeSubscribed > 0))
            {
                this.etHomingModeInitD.Changed -= etHomingModeInitDValueChanged;
                this.etHomingModeInitD_ChangeSubscribed -= 1;
            }

            if ((this.etHomingModeHomingA != null) && (this.etHomingModeHomingA_ChangeSubscribed > 0))
            {
                this.etHomingModeHomingA.Changed -= etHomingModeHomingAValueChanged;
                this.etHomingModeHomingA_ChangeSubscribed -= 1;
            }
            if ((this.etHomingModeHomingB != null) && (this.etHomingModeHomingB_ChangeSubscribed > 0))
            {
                this.etHomingModeHomingB.Changed -= etHomingModeHomingBValueChanged;
                this.etHomingModeHomingB_ChangeSubscribed -= 1;
            }
            if ((this.etHomingModeHomingC != null) && (this.etHomingModeHomingC_ChangeSubscribed > 0))
            {
                this.etHomingModeHomingC.Changed -= etHomingModeHomingCValueChanged;
                this.etHomingModeHomingC_ChangeSubscribed -= 1;
            }
            if ((this.etHomingModeHomingD != null) && (this.etHomingModeHomingD_ChangeSubscribed > 0))
            {
                this.etHomingModeHomingD.Changed -= etHomingModeHomingDValueChanged;
                this.etHomingModeHomingD_ChangeSubscribed -= 1;
            }
        }

        /// <summary>
        /// Requires MyRobotconfigControl and its module editor to be set, since they are read here
        /// without a null check.
        /// </summary>
        internal void StartMonitoring_Homing_Variables()
        {
            // When the editor is not online with downloaded code, nothing starts and
            // MonitoringState_HomingVars keeps its previous value.
            if (!MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded)
            {
                return;
            }
            if (this.etStateRm != null)
            {
                this.etStateRm.Start();
            }
            if (this.xHomeOk != null)
            {
                this.xHomeOk.Start();
                // Paints the HomeOk label right after starting when the value is already Ok, so it
                // reflects the current flag without waiting for a Changed event.
                if (this.xHomeOk.State == OnlineDataState.Ok)
                {
                    this.tbxHomeOk.BackColor = (this.xHomeOk.Value) ? Color.LightGreen : Color.LightGray;
                }
            }
            if (this.etHomingModeInitA != null)
            {
                this.etHomingModeInitA.Start();
            }
            if (this.etHomingModeInitB != null)
            {
                this.etHomingModeInitB.Start();
            }
            if (this.etHomingModeInitC != null)
            {
                this.etHomingModeInitC.Start();
            }
            if (this.etHomingModeInitD != null)
            {
                this.etHomingModeInitD.Start();
            }
            if (this.etHomingModeHomingA != null)
            {
                this.etHomingModeHomingA.Start();
            }
            if (this.etHomingModeHomingB != null)
            {
                this.etHomingModeHomingB.Start();
            }
            if (this.etHomingModeHomingC != null)
            {
                this.etHomingModeHomingC.Start();
            }
            if (this.etHomingModeHomingD != null)
            {
                this.etHomingModeHomingD.Start();
            }
            // The two command variables the buttons write are started along with the readable
            // wrappers.
            if (this.xSendCmdStartSmtS != null)
            {
                this.xSendCmdStartSmtS.Start();
            }
            if (this.xSendCmdHomingSmtS != null)
            {
                this.xSendCmdHomingSmtS.Start();
            }
            // Set to Started even if some wrappers were null and skipped.
            this.MonitoringState_HomingVars = ConstantsScaraSeries.StateOfMonitoring.Started;
        }

        /// <summary>
        /// Same online precondition as starting; when offline it returns before stopping anything
        /// and the state is not set to Stopped.
        /// </summary>
        internal void StopMonitoring_Homing_Variables()
        {
            if (!MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded)
            {
                return;
            }
            if (this.etStateRm != null)
            {
                this.etStateRm.Stop();
            }
            if (this.xHomeOk != null)
            {
                this.xHomeOk.Stop();
            }
            if (this.etHomingModeInitA != null)
            {
                this.etHomingModeInitA.Stop();
            }
            if (this.etHomingModeInitB != null)
            {
                this.etHomingModeInitB.Stop();
            }
            if (this.etHomingModeInitC != null)
            {
                this.etHomingModeInitC.Stop();
            }
            if (this.etHomingModeInitD != null)
            {
                this.etHomingModeInitD.Stop();
            }
            if (this.etHomingModeHomingA != null)
            {
                this.etHomingModeHomingA.Stop();
            }
            if (this.etHomingModeHomingB != null)
            {
                this.etHomingModeHomingB.Stop();
            }
            if (this.etHomingModeHomingC != null)
            {
                this.etHomingModeHomingC.Stop();
            }
            if (this.etHomingModeHomingD != null)
            {
                this.etHomingModeHomingD.Stop();
            }
            if (this.xSendCmdStartSmtS != null)
            {
                this.xSendCmdStartSmtS.Stop();
            }
            if (this.xSendCmdHomingSmtS != null)
            {
                this.xSendCmdHomingSmtS.Stop();
            }
            this.MonitoringState_HomingVars = ConstantsScaraSeries.StateOfMonitoring.Stopped;
        }

        /// <summary>
        /// Releases the wrappers and nulls the fields so later null checks skip them and
        /// CreateAll_Homing_Variables can build fresh ones.
        /// </summary>
        internal void DisposeOnline_Homing_Variables()
        {
            // Unsubscribing must come first: it checks each wrapper for null, so after the fields
            // are nulled it could not detach, the counters would stay at 1, and a later subscribe
            // on new wrappers would be skipped.
            this.UnsubscribeChangeEvent_Homing_Variables();
            if (this.etStateRm != null)
            {
                this.etStateRm.Dispose();
                this.etStateRm = null;
            }
            if (this.xHomeOk != null)
            {
                this.xHomeOk.Dispose();
                this.xHomeOk = null;
            }
            if (this.etHomingModeInitA != null)
            {
                this.etHomingModeInitA.Dispose();
                this.etHomingModeInitA = null;
            }
            if (this.etHomingModeInitB != null)
            {
                this.etHomingModeInitB.Dispose();
                this.etHomingModeInitB = null;
            }
            if (this.etHomingModeInitC != null)
            {
                this.etHomingModeInitC.Dispose();
                this.etHomingModeInitC = null;
            }
            if (this.etHomingModeInitD != null)
            {
                this.etHomingModeInitD.Dispose();
                this.etHomingModeInitD = null;
            }
            if (this.etHomingModeHomingA != null)
            {
                this.etHomingModeHomingA.Dispose();
                this.etHomingModeHomingA = null;
            }
            if (this.etHomingModeHomingB != null)
            {
                this.etHomingModeHomingB.Dispose();
                this.etHomingModeHomingB = null;
            }
            if (this.etHomingModeHomingC != null)
            {
                this.etHomingModeHomingC.Dispose();
                this.etHomingModeHomingC = null;
            }
            if (this.etHomingModeHomingD != null)
            {
                this.etHomingModeHomingD.Dispose();
                this.etHomingModeHomingD = null;
            }
            if (this.xSendCmdStartSmtS != null)
            {
                this.xSendCmdStartSmtS.Dispose();
                this.xSendCmdStartSmtS = null;
            }
            if (this.xSendCmdHomingSmtS != null)
            {
                this.xSendCmdHomingSmtS.Dispose();
                this.xSendCmdHomingSmtS = null;
            }
            // Marks the set as disposed regardless of how many fields were actually non-null.
            this.MonitorVariablesState_HomingVars = ConstantsScaraSeries.StateOfMonitorVariables.Disposed;
        }

        /// <summary>
        /// Change handlers ignore a null sender and read the value through the field rather than
        /// the sender; the UI only changes when the wrapper state is Ok, so values in any other
        /// state leave the display as it was.
        /// </summary>
        public void etStateRmValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etStateRm != null) && (this.etStateRm.State == OnlineDataState.Ok))
            {
                this.DisplayStatusOfOpMode(this.etStateRm.Value);
            }
        }

        public void xHomeOkValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.xHomeOk != null) && (this.xHomeOk.State == OnlineDataState.Ok))
            {
                this.tbxHomeOk.BackColor = (this.xHomeOk.Value) ? Color.LightGreen : Color.LightGray;
            }
        }

        public void etHomingModeInitAValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeInitA != null) && (this.etHomingModeInitA.State == OnlineDataState.Ok))
            {
                // Strips the enum type prefix so only the member name is shown; a value
                // ET_HomingMode.X appears as X, and text without the prefix is shown unchanged.
                this.lblOnInitA.Text = this.etHomingModeInitA.Value.Replace("ET_HomingMode.", "");
            }
        }

        public void etHomingModeInitBValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeInitB != null) && (this.etHomingModeInitB.State == OnlineDataState.Ok))
            {
                this.lblOnInitB.Text = this.etHomingModeInitB.Value.Replace("ET_HomingMode.", "");
            }
        }

        public void etHomingModeInitCValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeInitC != null) && (this.etHomingModeInitC.State == OnlineDataState.Ok))
            {
                this.lblOnInitC.Text = this.etHomingModeInitC.Value.Replace("ET_HomingMode.", "");
            }
        }

        public void etHomingModeInitDValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeInitD != null) && (this.etHomingModeInitD.State == OnlineDataState.Ok))
            {
                // Axis D feeds the label named for the rotary axis rather than a D label.
                this.lblOnInitRotAx.Text = this.etHomingModeInitD.Value.Replace("ET_HomingMode.", "");
            }
        }
        public void etHomingModeHomingAValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeHomingA != null) && (this.etHomingModeHomingA.State == OnlineDataState.Ok))
            {
                this.lblOnHomingA.Text = this.etHomingModeHomingA.Value.Replace("ET_HomingMode.", "");
            }
        }

        public void etHomingModeHomingBValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeHomingB != null) && (this.etHomingModeHomingB.State == OnlineDataState.Ok))
            {
                this.lblOnHomingB.Text = this.etHomingModeHomingB.Value.Replace("ET_HomingMode.", "");
            }
        }

        public void etHomingModeHomingCValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeHomingC != null) && (this.etHomingModeHomingC.State == OnlineDataState.Ok))
            {
                this.lblOnHomingC.Text = this.etHomingModeHomingC.Value.Replace("ET_HomingMode.", "");
            }
        }

        public void etHomingModeHomingDValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null)
            {
                return;
            }
            if ((this.etHomingModeHomingD != null) && (this.etHomingModeHomingD.State == OnlineDataState.Ok))
            {
                // As on init, axis D's homing mode goes to the rotary-axis label of the OnHoming
                // group.
                this.lblOnHomingRotAx.Text = this.etHomingModeHomingD.Value.Replace("ET_HomingMode.", "");
            }
        }

        /// <summary>
        /// Sends the homing command by setting the prepared value to true and writing it as a
        /// one-element array; it returns without writing if the variable was never created or the
        /// online monitor is null.
        /// </summary>
        private void btnCmdHoming_Click(object sender, EventArgs e)
        {
            if (this.xSendCmdHomingSmtS == null)
            {
                return;
            }
            IOnlineService onlineService = this.MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }
            this.xSendCmdHomingSmtS.PreparedValue = true;
            IOnlineVariable<bool>[] xSendCmdHomingSmtSVariableArr = new IOnlineVariable<bool>[] { this.xSendCmdHomingSmtS };
            onlineService.WriteOnlineVariables(xSendCmdHomingSmtSVariableArr);
        }

        /// <summary>
        /// Same write pattern as the homing button, applied to the start command variable.
        /// </summary>
        private void btnCmdStart_Click(object sender, EventArgs e)
        {
            if (this.xSendCmdStartSmtS == null)
            {
                return;
            }
            IOnlineService onlineService = this.MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }
            this.xSendCmdStartSmtS.PreparedValue = true;
            IOnlineVariable<bool>[] xSendCmdStartSmtSVariableArr = new IOnlineVariable<bool>[] { this.xSendCmdStartSmtS };
            onlineService.WriteOnlineVariables(xSendCmdStartSmtSVariableArr);
        }

        /// <summary>
        /// Colours the four mode boxes and the no-operation box from the state text by substring
        /// match, tested in the order Homing, Manual, Auto, Brake, so text containing several
        /// keywords is handled by the first branch that matches.
        /// </summary>
        private void DisplayStatusOfOpMode(String ActiveOpMode)
        {
            // In each matched branch the other three mode boxes and the no-operation box are reset
            // to WhiteSmoke, so only one mode box is coloured at a time.
            if (ActiveOpMode.Contains("Homing"))
            {
                this.tbxNoOp.BackColor = Color.WhiteSmoke;
                this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
                this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                // The matched mode shows Yellow when the text contains one of the two waiting or
                // initializing patterns and LightGreen otherwise; for example text containing
                // HomingWaitForStart gives a yellow Homing box.
                if (ActiveOpMode.Contains("HomingInitializing ") ||
                    ActiveOpMode.Contains("HomingWaitForStart"))
                {
                    this.tbxHomingOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    this.tbxHomingOpMode.BackColor = Color.LightGreen;
                }
            }
            else
            if (ActiveOpMode.Contains("Manual"))
            {
                this.tbxNoOp.BackColor = Color.WhiteSmoke;
                this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                if (ActiveOpMode.Contains("ManualInitializing ") ||
                    ActiveOpMode.Contains("ManualWaitForStart"))
                {
                    this.tbxManualOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    this.tbxManualOpMode.BackColor = Color.LightGreen;
                }
            }
            else
            if (ActiveOpMode.Contains("Auto"))
            {
                this.tbxNoOp.BackColor = Color.WhiteSmoke;
                this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
                this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                // The Auto branch tests its own waiting patterns, AutoWaitForModuleCmd and
                // AutoWaitForStart, rather than an initializing pattern.
                if (ActiveOpMode.Contains("AutoWaitForModuleCmd ") ||
                    ActiveOpMode.Contains("AutoWaitForStart"))
                {
                    this.tbxAutomaticOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    this.tbxAutomaticOpMode.BackColor = Color.LightGreen;
                }
            }
            else
            if (ActiveOpMode.Contains("Brake"))
            {
                this.tbxNoOp.BackColor = Color.WhiteSmoke;
                this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
                this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                if (ActiveOpMode.Contains("BrakeInitializing ") ||
                    ActiveOpMode.Contains("BrakeWaitForStart"))
                {
                    this.tbxBrakeReleaseOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    this.tbxBrakeReleaseOpMode.BackColor = Color.LightGreen;
                }
            }
            else
            {
                this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
                this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                // Only text exactly equal to the literal compared here keeps the no-operation box
                // WhiteSmoke; any other unmatched text turns it Yellow.
                if (ActiveOpMode == "Disabled ")
                {
                    this.tbxNoOp.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    this.tbxNoOp.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Draws a small tree inside the status group joining the No Operation box to the four mode
        /// boxes beneath it.
        /// </summary>
        private void gbxStatusOpMode_Paint(object sender, PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            {
                // Black pen, 2 pixels wide, in group box coordinates.
                Pen myPen = new Pen(Color.Black, 2);
                Point point_1;
                Point point_2;

                // Horizontal bar at y 48 from x 35 to 240, between the No Operation box, whose
                // bottom edge is at y 42, and the mode boxes, which start at y 56.
                point_1 = new Point(35, 48);
                point_2 = new Point(240, 48);
                g.DrawLine(myPen, point_1, point_2);
                // Stem from the bar up to y 40 at x 130, near the centre of the No Operation box,
                // which spans x 81 to 181.
                point_1 = new Point(130, 40);
                point_2 = new Point(130, 48);
                g.DrawLine(myPen, point_1, point_2);
                // Four drops from the bar down to y 55, just above the mode boxes, at x 36, 95,
                // 180 and 240, roughly over the Manual, Automatic, BrakeRelease and Homing boxes
                // in that order.
                point_1 = new Point(36, 48);
                point_2 = new Point(36, 55);
                g.DrawLine(myPen, point_1, point_2);
                point_1 = new Point(95, 48);
                point_2 = new Point(95, 55);
                g.DrawLine(myPen, point_1, point_2);
                point_1 = new Point(180, 48);
                point_2 = new Point(180, 55);
                g.DrawLine(myPen, point_1, point_2);
                point_1 = new Point(240, 48);
                point_2 = new Point(240, 55);
                g.DrawLine(myPen, point_1, point_2);
            }
        }

        /// <summary>
        /// Lets the caller enable both command buttons together; nothing in this class calls it.
        /// </summary>
        internal void EnableCmdButtons()
        {
            this.btnCmdHoming.Enabled = true;
            this.btnCmdStart.Enabled = true;
        }

        /// <summary>
        /// Counterpart that disables both buttons, which stops the click handlers from writing
        /// commands.
        /// </summary>
        internal void DisableCmdButtons()
        {
            this.btnCmdHoming.Enabled = false;
            this.btnCmdStart.Enabled = false;
        }

        /// <summary>
        /// Releases the designer component container when disposing; the online wrappers are not
        /// released here and need DisposeOnline_Homing_Variables.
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
        /// Builds the fixed layout: a panel filling the 490 by 580 control holds the command
        /// buttons, the status group with its paint handler, the HomeOk label, the axis captions,
        /// the static Virtual and Real groups and the OnInit and OnHoming groups whose labels start
        /// empty until change events fill them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHomingSubtab = new System.Windows.Forms.Panel();
            this.gbxOnHoming = new System.Windows.Forms.GroupBox();
            this.lblOnHomingRotAx = new System.Windows.Forms.Label();
            this.lblOnHomingC = new System.Windows.Forms.Label();
            this.lblOnHomingB = new System.Windows.Forms.Label();
            this.lblOnHomingA = new System.Windows.Forms.Label();
            this.gbxOnInit = new System.Windows.Forms.GroupBox();
            this.lblOnInitRotAx = new System.Windows.Forms.Label();
            this.lblOnInitC = new System.Windows.Forms.Label();
            this.lblOnInitB = new System.Windows.Forms.Label();
            this.lblOnInitA = new System.Windows.Forms.Label();
            this.lblAxisD2 = new System.Windows.Forms.Label();
            this.labelAxisC2 = new System.Windows.Forms.Label();
            this.lblAxisB2 = new System.Windows.Forms.Label();
            this.lblAxisA2 = new System.Windows.Forms.Label();
            this.tbxHomeOk = new System.Windows.Forms.Label();
            this.gbxStatusOpMode = new System.Windows.Forms.GroupBox();
            this.tbxAutomaticOpMode = new System.Windows.Forms.TextBox();
            this.tbxBrakeReleaseOpMode = new System.Windows.Forms.TextBox();
            this.tbxManualOpMode = new System.Windows.Forms.TextBox();
            this.tbxHomingOpMode = new System.Windows.Forms.TextBox();
            this.tbxNoOp = new System.Windows.Forms.TextBox();
            this.gBxCmd = new System.Windows.Forms.GroupBox();
            this.btnCmdStart = new System.Windows.Forms.Button();
            this.btnCmdHoming = new System.Windows.Forms.Button();
            this.lblAxisD = new System.Windows.Forms.Label();
            this.lblAxisC = new System.Windows.Forms.Label();
            this.lblAxisB = new System.Windows.Forms.Label();
            this.lblAxisA = new System.Windows.Forms.Label();
            this.gbxReal = new System.Windows.Forms.GroupBox();
            this.lblRealD = new System.Windows.Forms.Label();
            this.lblRealC = new System.Windows.Forms.Label();
            this.lblRealB = new System.Windows.Forms.Label();
            this.lblRealA = new System.Windows.Forms.Label();
            this.gbxVirtual = new System.Windows.Forms.GroupBox();
            this.lblVirtualD = new System.Windows.Forms.Label();
            this.lblVirtualC = new System.Windows.Forms.Label();
            this.lblVirtualB = new System.Windows.Forms.Label();
            this.lblVirtualA = new System.Windows.Forms.Label();
            this.pnlHomingSubtab.SuspendLayout();
            this.gbxOnHoming.SuspendLayout();
            this.gbxOnInit.SuspendLayout();
            this.gbxStatusOpMode.SuspendLayout();
            this.gBxCmd.SuspendLayout();
            this.gbxReal.SuspendLayout();
            this.gbxVirtual.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHomingSubtab
            // 
            this.pnlHomingSubtab.Controls.Add(this.gbxOnHoming);
            this.pnlHomingSubtab.Controls.Add(this.gbxOnInit);
            this.pnlHomingSubtab.Controls.Add(this.lblAxisD2);
            this.pnlHomingSubtab.Controls.Add(this.labelAxisC2);
            this.pnlHomingSubtab.Controls.Add(this.lblAxisB2);
            this.pnlHomingSubtab.Controls.Add(this.lblAxisA2);
            this.pnlHomingSubtab.Controls.Add(this.tbxHomeOk);
            this.pnlHomingSubtab.Controls.Add(this.gbxStatusOpMode);
            this.pnlHomingSubtab.Controls.Add(this.gBxCmd);
            this.pnlHomingSubtab.Controls.Add(this.lblAxisD);
            this.pnlHomingSubtab.Controls.Add(this.lblAxisC);
            this.pnlHomingSubtab.Controls.Add(this.lblAxisB);
            this.pnlHomingSubtab.Controls.Add(this.lblAxisA);
            this.pnlHomingSubtab.Controls.Add(this.gbxReal);
            this.pnlHomingSubtab.Controls.Add(this.gbxVirtual);
            this.pnlHomingSubtab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomingSubtab.Location = new System.Drawing.Point(0, 0);
            this.pnlHomingSubtab.Margin = new System.Windows.Forms.Padding(5);
            this.pnlHomingSubtab.Name = "pnlHomingSubtab";
            this.pnlHomingSubtab.Size = new System.Drawing.Size(490, 580);
            this.pnlHomingSubtab.TabIndex = 179;
            // 
            // gbxOnHoming
            // 
            this.gbxOnHoming.Controls.Add(this.lblOnHomingRotAx);
            this.gbxOnHoming.Controls.Add(this.lblOnHomingC);
            this.gbxOnHoming.Controls.Add(this.lblOnHomingB);
            this.gbxOnHoming.Controls.Add(this.lblOnHomingA);
            this.gbxOnHoming.Location = new System.Drawing.Point(297, 350);
            this.gbxOnHoming.Name = "gbxOnHoming";
            this.gbxOnHoming.Size = new System.Drawing.Size(180, 170);
            this.gbxOnHoming.TabIndex = 162;
            this.gbxOnHoming.TabStop = false;
            this.gbxOnHoming.Text = "OnHoming";
            // 
            // lblOnHomingRotAx
            // 
            this.lblOnHomingRotAx.AutoSize = true;
            this.lblOnHomingRotAx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnHomingRotAx.Location = new System.Drawing.Point(6, 135);
            this.lblOnHomingRotAx.Name = "lblOnHomingRotAx";
            this.lblOnHomingRotAx.Size = new System.Drawing.Size(0, 15);
            this.lblOnHomingRotAx.TabIndex = 7;
            // 
            // lblOnHomingC
            // 
            this.lblOnHomingC.AutoSize = true;
            this.lblOnHomingC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnHomingC.Location = new System.Drawing.Point(6, 100);
            this.lblOnHomingC.Name = "lblOnHomingC";
            this.lblOnHomingC.Size = new System.Drawing.Size(0, 15);
            this.lblOnHomingC.TabIndex = 6;
            // 
            // lblOnHomingB
            // 
            this.lblOnHomingB.AutoSize = true;
            this.lblOnHomingB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnHomingB.Location = new System.Drawing.Point(6, 65);
            this.lblOnHomingB.Name = "lblOnHomingB";
            this.lblOnHomingB.Size = new System.Drawing.Size(0, 15);
            this.lblOnHomingB.TabIndex = 5;
            // 
            // lblOnHomingA
            // 
            this.lblOnHomingA.AutoSize = true;
            this.lblOnHomingA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnHomingA.Location = new System.Drawing.Point(6, 30);
            this.lblOnHomingA.Name = "lblOnHomingA";
            this.lblOnHomingA.Size = new System.Drawing.Size(0, 15);
            this.lblOnHomingA.TabIndex = 4;
            // 
            // gbxOnInit
            // 
            this.gbxOnInit.Controls.Add(this.lblOnInitRotAx);
            this.gbxOnInit.Controls.Add(this.lblOnInitC);
            this.gbxOnInit.Controls.Add(this.lblOnInitB);
            this.gbxOnInit.Controls.Add(this.lblOnInitA);
            this.gbxOnInit.Location = new System.Drawing.Point(108, 350);
            this.gbxOnInit.Name = "gbxOnInit";
            this.gbxOnInit.Size = new System.Drawing.Size(180, 170);
            this.gbxOnInit.TabIndex = 161;
            this.gbxOnInit.TabStop = false;
            this.gbxOnInit.Text = "OnInit";
            // 
            // lblOnInitRotAx
            // 
            this.lblOnInitRotAx.AutoSize = true;
            this.lblOnInitRotAx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnInitRotAx.Location = new System.Drawing.Point(12, 133);
            this.lblOnInitRotAx.Name = "lblOnInitRotAx";
            this.lblOnInitRotAx.Size = new System.Drawing.Size(0, 15);
            this.lblOnInitRotAx.TabIndex = 3;
            // 
            // lblOnInitC
            // 
            this.lblOnInitC.AutoSize = true;
            this.lblOnInitC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnInitC.Location = new System.Drawing.Point(12, 99);
            this.lblOnInitC.Name = "lblOnInitC";
            this.lblOnInitC.Size = new System.Drawing.Size(0, 15);
            this.lblOnInitC.TabIndex = 2;
            // 
            // lblOnInitB
            // 
            this.lblOnInitB.AutoSize = true;
            this.lblOnInitB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnInitB.Location = new System.Drawing.Point(12, 65);
            this.lblOnInitB.Name = "lblOnInitB";
            this.lblOnInitB.Size = new System.Drawing.Size(0, 15);
            this.lblOnInitB.TabIndex = 1;
            // 
            // lblOnInitA
            // 
            this.lblOnInitA.AutoSize = true;
            this.lblOnInitA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnInitA.Location = new System.Drawing.Point(12, 31);
            this.lblOnInitA.Name = "lblOnInitA";
            this.lblOnInitA.Size = new System.Drawing.Size(0, 15);
            this.lblOnInitA.TabIndex = 0;
            // 
            // lblAxisD2
            // 
            this.lblAxisD2.AutoSize = true;
            this.lblAxisD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisD2.Location = new System.Drawing.Point(22, 480);
            this.lblAxisD2.Name = "lblAxisD2";
            this.lblAxisD2.Size = new System.Drawing.Size(38, 15);
            this.lblAxisD2.TabIndex = 160;
            this.lblAxisD2.Text = "AxisD";
            // 
            // labelAxisC2
            // 
            this.labelAxisC2.AutoSize = true;
            this.labelAxisC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAxisC2.Location = new System.Drawing.Point(23, 448);
            this.labelAxisC2.Name = "labelAxisC2";
            this.labelAxisC2.Size = new System.Drawing.Size(37, 15);
            this.labelAxisC2.TabIndex = 159;
            this.labelAxisC2.Text = "AxisC";
            // 
            // lblAxisB2
            // 
            this.lblAxisB2.AutoSize = true;
            this.lblAxisB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisB2.Location = new System.Drawing.Point(22, 415);
            this.lblAxisB2.Name = "lblAxisB2";
            this.lblAxisB2.Size = new System.Drawing.Size(37, 15);
            this.lblAxisB2.TabIndex = 158;
            this.lblAxisB2.Text = "AxisB";
            // 
            // lblAxisA2
            // 
            this.lblAxisA2.AutoSize = true;
            this.lblAxisA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisA2.Location = new System.Drawing.Point(23, 381);
            this.lblAxisA2.Name = "lblAxisA2";
            this.lblAxisA2.Size = new System.Drawing.Size(36, 15);
            this.lblAxisA2.TabIndex = 157;
            this.lblAxisA2.Text = "AxisA";
            // 
            // tbxHomeOk
            // 
            this.tbxHomeOk.BackColor = System.Drawing.Color.LightGray;
            this.tbxHomeOk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbxHomeOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxHomeOk.Location = new System.Drawing.Point(10, 105);
            this.tbxHomeOk.Name = "tbxHomeOk";
            this.tbxHomeOk.Size = new System.Drawing.Size(102, 20);
            this.tbxHomeOk.TabIndex = 156;
            this.tbxHomeOk.Text = "HomeOk";
            this.tbxHomeOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxStatusOpMode
            // 
            this.gbxStatusOpMode.Controls.Add(this.tbxAutomaticOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxBrakeReleaseOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxManualOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxHomingOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxNoOp);
            this.gbxStatusOpMode.Location = new System.Drawing.Point(130, 12);
            this.gbxStatusOpMode.Name = "gbxStatusOpMode";
            this.gbxStatusOpMode.Size = new System.Drawing.Size(281, 84);
            this.gbxStatusOpMode.TabIndex = 93;
            this.gbxStatusOpMode.TabStop = false;
            this.gbxStatusOpMode.Text = "Status operation mode";
            this.gbxStatusOpMode.Paint += new System.Windows.Forms.PaintEventHandler(this.gbxStatusOpMode_Paint);
            // 
            // tbxAutomaticOpMode
            // 
            this.tbxAutomaticOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxAutomaticOpMode.Location = new System.Drawing.Point(66, 56);
            this.tbxAutomaticOpMode.Name = "tbxAutomaticOpMode";
            this.tbxAutomaticOpMode.ReadOnly = true;
            this.tbxAutomaticOpMode.Size = new System.Drawing.Size(61, 20);
            this.tbxAutomaticOpMode.TabIndex = 4;
            this.tbxAutomaticOpMode.Text = "Automatic";
            this.tbxAutomaticOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxBrakeReleaseOpMode
            // 
            this.tbxBrakeReleaseOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxBrakeReleaseOpMode.Location = new System.Drawing.Point(133, 56);
            this.tbxBrakeReleaseOpMode.Name = "tbxBrakeReleaseOpMode";
            this.tbxBrakeReleaseOpMode.ReadOnly = true;
            this.tbxBrakeReleaseOpMode.Size = new System.Drawing.Size(82, 20);
            this.tbxBrakeReleaseOpMode.TabIndex = 3;
            this.tbxBrakeReleaseOpMode.Text = "BrakeRelease";
            this.tbxBrakeReleaseOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxManualOpMode
            // 
            this.tbxManualOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxManualOpMode.Location = new System.Drawing.Point(6, 56);
            this.tbxManualOpMode.Name = "tbxManualOpMode";
            this.tbxManualOpMode.ReadOnly = true;
            this.tbxManualOpMode.Size = new System.Drawing.Size(54, 20);
            this.tbxManualOpMode.TabIndex = 2;
            this.tbxManualOpMode.Text = "Manual";
            this.tbxManualOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxHomingOpMode
            // 
            this.tbxHomingOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxHomingOpMode.Location = new System.Drawing.Point(221, 56);
            this.tbxHomingOpMode.Name = "tbxHomingOpMode";
            this.tbxHomingOpMode.ReadOnly = true;
            this.tbxHomingOpMode.Size = new System.Drawing.Size(48, 20);
            this.tbxHomingOpMode.TabIndex = 1;
            this.tbxHomingOpMode.Text = "Homing";
            this.tbxHomingOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxNoOp
            // 
            this.tbxNoOp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxNoOp.Location = new System.Drawing.Point(81, 22);
            this.tbxNoOp.Name = "tbxNoOp";
            this.tbxNoOp.ReadOnly = true;
            this.tbxNoOp.Size = new System.Drawing.Size(100, 20);
            this.tbxNoOp.TabIndex = 0;
            this.tbxNoOp.Text = "No Operation Mode";
            // 
            // gBxCmd
            // 
            this.gBxCmd.Controls.Add(this.btnCmdStart);
            this.gBxCmd.Controls.Add(this.btnCmdHoming);
            this.gBxCmd.Location = new System.Drawing.Point(10, 12);
            this.gBxCmd.Name = "gBxCmd";
            this.gBxCmd.Size = new System.Drawing.Size(102, 76);
            this.gBxCmd.TabIndex = 92;
            this.gBxCmd.TabStop = false;
            this.gBxCmd.Text = "ET_Cmd";
            // 
            // btnCmdStart
            // 
            this.btnCmdStart.Location = new System.Drawing.Point(7, 48);
            this.btnCmdStart.Name = "btnCmdStart";
            this.btnCmdStart.Size = new System.Drawing.Size(86, 23);
            this.btnCmdStart.TabIndex = 1;
            this.btnCmdStart.Text = "Start";
            this.btnCmdStart.UseVisualStyleBackColor = true;
            this.btnCmdStart.Click += new System.EventHandler(this.btnCmdStart_Click);
            // 
            // btnCmdHoming
            // 
            this.btnCmdHoming.Location = new System.Drawing.Point(7, 19);
            this.btnCmdHoming.Name = "btnCmdHoming";
            this.btnCmdHoming.Size = new System.Drawing.Size(86, 23);
            this.btnCmdHoming.TabIndex = 0;
            this.btnCmdHoming.Text = "Homing";
            this.btnCmdHoming.UseVisualStyleBackColor = true;
            this.btnCmdHoming.Click += new System.EventHandler(this.btnCmdHoming_Click);
            // 
            // lblAxisD
            // 
            this.lblAxisD.AutoSize = true;
            this.lblAxisD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisD.Location = new System.Drawing.Point(21, 283);
            this.lblAxisD.Name = "lblAxisD";
            this.lblAxisD.Size = new System.Drawing.Size(38, 15);
            this.lblAxisD.TabIndex = 5;
            this.lblAxisD.Text = "AxisD";
            // 
            // lblAxisC
            // 
            this.lblAxisC.AutoSize = true;
            this.lblAxisC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisC.Location = new System.Drawing.Point(21, 251);
            this.lblAxisC.Name = "lblAxisC";
            this.lblAxisC.Size = new System.Drawing.Size(37, 15);
            this.lblAxisC.TabIndex = 4;
            this.lblAxisC.Text = "AxisC";
            // 
            // lblAxisB
            // 
            this.lblAxisB.AutoSize = true;
            this.lblAxisB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisB.Location = new System.Drawing.Point(20, 219);
            this.lblAxisB.Name = "lblAxisB";
            this.lblAxisB.Size = new System.Drawing.Size(37, 15);
            this.lblAxisB.TabIndex = 3;
            this.lblAxisB.Text = "AxisB";
            // 
            // lblAxisA
            // 
            this.lblAxisA.AutoSize = true;
            this.lblAxisA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAxisA.Location = new System.Drawing.Point(21, 187);
            this.lblAxisA.Name = "lblAxisA";
            this.lblAxisA.Size = new System.Drawing.Size(36, 15);
            this.lblAxisA.TabIndex = 2;
            this.lblAxisA.Text = "AxisA";
            // 
            // gbxReal
            // 
            this.gbxReal.Controls.Add(this.lblRealD);
            this.gbxReal.Controls.Add(this.lblRealC);
            this.gbxReal.Controls.Add(this.lblRealB);
            this.gbxReal.Controls.Add(this.lblRealA);
            this.gbxReal.Location = new System.Drawing.Point(297, 157);
            this.gbxReal.Name = "gbxReal";
            this.gbxReal.Size = new System.Drawing.Size(180, 170);
            this.gbxReal.TabIndex = 1;
            this.gbxReal.TabStop = false;
            this.gbxReal.Text = "Real";
            // 
            // lblRealD
            // 
            this.lblRealD.AutoSize = true;
            this.lblRealD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRealD.Location = new System.Drawing.Point(6, 126);
            this.lblRealD.Name = "lblRealD";
            this.lblRealD.Size = new System.Drawing.Size(168, 15);
            this.lblRealD.TabIndex = 7;
            this.lblRealD.Text = "RestorePosFromAxisEncoder";
            // 
            // lblRealC
            // 
            this.lblRealC.AutoSize = true;
            this.lblRealC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRealC.Location = new System.Drawing.Point(6, 94);
            this.lblRealC.Name = "lblRealC";
            this.lblRealC.Size = new System.Drawing.Size(168, 15);
            this.lblRealC.TabIndex = 6;
            this.lblRealC.Text = "RestorePosFromAxisEncoder";
            // 
            // lblRealB
            // 
            this.lblRealB.AutoSize = true;
            this.lblRealB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRealB.Location = new System.Drawing.Point(6, 62);
            this.lblRealB.Name = "lblRealB";
            this.lblRealB.Size = new System.Drawing.Size(168, 15);
            this.lblRealB.TabIndex = 5;
            this.lblRealB.Text = "RestorePosFromAxisEncoder";
            // 
            // lblRealA
            // 
            this.lblRealA.AutoSize = true;
            this.lblRealA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRealA.Location = new System.Drawing.Point(6, 30);
            this.lblRealA.Name = "lblRealA";
            this.lblRealA.Size = new System.Drawing.Size(168, 15);
            this.lblRealA.TabIndex = 4;
            this.lblRealA.Text = "RestorePosFromAxisEncoder";
            // 
            // gbxVirtual
            // 
            this.gbxVirtual.Controls.Add(this.lblVirtualD);
            this.gbxVirtual.Controls.Add(this.lblVirtualC);
            this.gbxVirtual.Controls.Add(this.lblVirtualB);
            this.gbxVirtual.Controls.Add(this.lblVirtualA);
            this.gbxVirtual.Location = new System.Drawing.Point(108, 157);
            this.gbxVirtual.Name = "gbxVirtual";
            this.gbxVirtual.Size = new System.Drawing.Size(180, 170);
            this.gbxVirtual.TabIndex = 0;
            this.gbxVirtual.TabStop = false;
            this.gbxVirtual.Text = "Virtual";
            // 
            // lblVirtualD
            // 
            this.lblVirtualD.AutoSize = true;
            this.lblVirtualD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVirtualD.Location = new System.Drawing.Point(6, 126);
            this.lblVirtualD.Name = "lblVirtualD";
            this.lblVirtualD.Size = new System.Drawing.Size(112, 15);
            this.lblVirtualD.TabIndex = 3;
            this.lblVirtualD.Text = "SetPosAxisPosition";
            // 
            // lblVirtualC
            // 
            this.lblVirtualC.AutoSize = true;
            this.lblVirtualC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVirtualC.Location = new System.Drawing.Point(6, 94);
            this.lblVirtualC.Name = "lblVirtualC";
            this.lblVirtualC.Size = new System.Drawing.Size(112, 15);
            this.lblVirtualC.TabIndex = 2;
            this.lblVirtualC.Text = "SetPosAxisPosition";
            // 
            // lblVirtualB
            // 
            this.lblVirtualB.AutoSize = true;
            this.lblVirtualB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVirtualB.Location = new System.Drawing.Point(6, 62);
            this.lblVirtualB.Name = "lblVirtualB";
            this.lblVirtualB.Size = new System.Drawing.Size(112, 15);
            this.lblVirtualB.TabIndex = 1;
            this.lblVirtualB.Text = "SetPosAxisPosition";
            // 
            // lblVirtualA
            // 
            this.lblVirtualA.AutoSize = true;
            this.lblVirtualA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVirtualA.Location = new System.Drawing.Point(6, 30);
            this.lblVirtualA.Name = "lblVirtualA";
            this.lblVirtualA.Size = new System.Drawing.Size(112, 15);
            this.lblVirtualA.TabIndex = 0;
            this.lblVirtualA.Text = "SetPosAxisPosition";
            // 
            // RobotOperationMode_Homing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlHomingSubtab);
            this.Name = "RobotOperationMode_Homing";
            this.Size = new System.Drawing.Size(490, 580);
            this.pnlHomingSubtab.ResumeLayout(false);
            this.pnlHomingSubtab.PerformLayout();
            this.gbxOnHoming.ResumeLayout(false);
            this.gbxOnHoming.PerformLayout();
            this.gbxOnInit.ResumeLayout(false);
            this.gbxOnInit.PerformLayout();
            this.gbxStatusOpMode.ResumeLayout(false);
            this.gbxStatusOpMode.PerformLayout();
            this.gBxCmd.ResumeLayout(false);
            this.gbxReal.ResumeLayout(false);
            this.gbxReal.PerformLayout();
            this.gbxVirtual.ResumeLayout(false);
            this.gbxVirtual.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
