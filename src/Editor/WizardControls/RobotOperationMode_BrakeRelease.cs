/*
 * Hosts a WinForms page that shows a robot's operation mode and brake states, read from online
 * variables, and writes brake and command flags back through the online service. The caller first
 * builds the wrappers with CreateAll_BrakeRelease_Variables. It then attaches the change handlers
 * and the C and D button clicks with SubscribeChangeEvent_BrakeRelease_Variables, and starts the
 * wrappers with StartMonitoring_BrakeRelease_Variables. StopMonitoring, UnsubscribeChangeEvent and
 * DisposeOnline undo these steps. Change handlers update the A to D state labels, colour the mode
 * boxes through DisplayStatusOfOpMode, and enable or disable the brake buttons. Every online
 * lookup, in both creation and the click handlers, goes through MyRobotconfigControl.Moduleeditor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate .Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate .Robot_SSeries.Editor.Model;
using ConstantsScaraSeries = JaldeMex.SmartTemplate.Robot_SSeries.ConstantsScaraSeries;

namespace JaldeMex .SmartTemplate .Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// This is the brake-release page. It is serializable through ISerializable, and only the five
    /// values written in GetObjectData are stored. The key strings must match exactly, as spelled,
    /// between GetObjectData and the deserializing constructor; renaming one breaks reading data
    /// stored with the old key.
    /// </summary>
    [Serializable]
    public class RobotOperationMode_BrakeRelease : UserControl, ISerializable
    {
        /// <summary>
        /// This constructor leaves the editor, config control and robot data null. OnLoad then
        /// returns early, and CreateAll_BrakeRelease_Variables does nothing.
        /// </summary>
        public RobotOperationMode_BrakeRelease()
        {
            // This builds the child controls only. The deserializing constructor chains here, so
            // the designer controls exist before any stored values are assigned to the properties.
            InitializeComponent();

        }
        /// <summary>
        /// The three references are copied from the editor at construction time. If the editor
        /// later replaces its config control or robot data, this page keeps the objects it was
        /// given here.
        /// </summary>
        internal RobotOperationMode_BrakeRelease(ModuleEditorSSeries me)
        {
            InitializeComponent();

            // A null editor is accepted and leaves all three references null. Each inner reference
            // is copied only when it is set.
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

        #region Serializable methods

        /// <summary>
        /// Used for serializing our plugin as a usercontrol, in doing so the property values are also saved before serializing
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(
                SerializationInfo info,
             StreamingContext context)
        {
                // Each key and type given here must be the same ones read back in the
                // deserializing constructor.
                info.AddValue("robotconfigrontrol1", MyRobotconfigControl, typeof(RobotconfigControl));
                // The editor and the robot data are stored next to the config control. Elsewhere
                // they are read only in OnLoad; creation, monitoring and the click handlers reach
                // the editor through the config control instead.
                info.AddValue("moduleeditor1", MyModuleEditor, typeof(ModuleEditorSSeries));
                info.AddValue("robotdata1", MyRobotdata, typeof(RobotDataSSeries));
                // The two enum states are stored with the references, but the online wrapper
                // fields are not. A restored page can therefore report Created or Started while
                // all of its wrappers are still null.
                info.AddValue("monitorvariablesstate1", this.MonitorVariablesState_BrakeReleaseVars, typeof(ConstantsScaraSeries.StateOfMonitorVariables));
                info.AddValue("monitoringState1", this.MonitoringState_BrakeReleaseVars, typeof(ConstantsScaraSeries.StateOfMonitoring));

        }

        /// <summary>
        ///  Used to deserialize a usercontrol. During which its property values are restored after the usercontrol is deserialized
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public RobotOperationMode_BrakeRelease(SerializationInfo info,
            StreamingContext context) : this()
        {
                // The values are restored in the same key-to-type pairs used by GetObjectData. A
                // missing key makes GetValue throw.
                MyRobotconfigControl = (RobotconfigControl)info.GetValue("robotconfigrontrol1", typeof(RobotconfigControl));
                // GetValue returns an object of the requested type, so each line casts it back.
                // The enum lines below unbox the stored value in the same way.
                MyModuleEditor = (ModuleEditorSSeries)info.GetValue("moduleeditor1", typeof(ModuleEditorSSeries));
                MyRobotdata = (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
                MonitorVariablesState_BrakeReleaseVars = (ConstantsScaraSeries.StateOfMonitorVariables)info.
                  GetValue("monitorvariablesstate1", typeof(ConstantsScaraSeries.StateOfMonitorVariables));
                MonitoringState_BrakeReleaseVars = (ConstantsScaraSeries.StateOfMonitoring)info.
                  GetValue("monitoringState1", typeof(ConstantsScaraSeries.StateOfMonitoring));


          
        }

        #endregion
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event before the colour check runs. Load subscribers
            // therefore see the control with its designer back colour.
            base.OnLoad(e);

            // Without an editor and robot data, the control keeps its default back colour.
            if (this.MyModuleEditor == null) return;

            if (this.MyRobotdata == null) return;
            // SystemColors.Control follows the system colour scheme rather than a fixed RGB value.
            this.BackColor = SystemColors.Control;

        }
        /// <summary>
        /// Only the C and D buttons are enabled here. The A and B buttons are turned off by the
        /// disable methods and are never turned back on in this class.
        /// </summary>
        internal void EnableBrakeButtonsCD()
        {

            btnReleaseC.Enabled = true;
            btnEngageC.Enabled = true;
            btnReleaseD.Enabled = true;
            btnEngageD.Enabled = true;


        }
        /// <summary>
        /// All eight buttons are disabled, including A and B.
        /// </summary>
        private void DisableAllBrakeButtons()
        {
            btnReleaseA.Enabled = false;
            btnEngageA.Enabled = false;
            btnReleaseB.Enabled = false;
            btnEngageB.Enabled = false;
            btnReleaseC.Enabled = false;
            btnEngageC.Enabled = false;
            btnReleaseD.Enabled = false;
            btnEngageD.Enabled = false;
            
            
        }

        /// <summary>
        /// These states are set only by CreateAll, Start, Stop and DisposeOnline, and they are
        /// carried through serialization.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitorVariables MonitorVariablesState_BrakeReleaseVars { get; set; }
        /// <summary>
        /// This holds Started or Stopped once a monitoring method has run. Until then it has the
        /// enum's default value, and a deserialized control gets back whatever value was stored.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitoring MonitoringState_BrakeReleaseVars { get; set; }

        /// <summary>
        /// This builds the online wrappers for one robot. Each path is "SR_" + RobotName + a
        /// suffix; for a robot named R1 this gives "SR_R1.xSendCmdStartSmtS". It returns silently
        /// when any link in the chain is null. Any exception is swallowed, which leaves the
        /// wrappers created so far assigned and the variable state unchanged, so Created means
        /// every create call returned.
        /// </summary>
        internal void CreateAll_BrakeRelease_Variables()
        {
            try
            {
                // With the parameterless constructor MyRobotconfigControl is null, so the method
                // returns here and the variable state stays at its previous value.
                if (MyRobotconfigControl == null) return;
                if (MyRobotconfigControl.Moduleeditor == null) return;
                // rdc is the robot data reached through the config control's editor. It is read
                // fresh on every call and is not required to be the same object as MyRobotdata.
                var rdc = MyRobotconfigControl.Moduleeditor.Robotdata;
                if (rdc == null) return;
                // A null RobotName concatenates as empty, giving paths that start with "SR_.".
                string robotName = rdc.RobotName;

                // The online service comes from MyRobotconfigControl.Moduleeditor, not from
                // MyModuleEditor. The same path is used by every click handler.
                var onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
                if (onlineService == null) return;

                //online variables which are read    
                etActiveOpModeRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_etActiveOpMode");
                etStateRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_etState");

                // Command and brake flags are created as online variables so that PreparedValue
                // can be written. The mode and state values are read-only data wrappers.
                xSendCmdStartSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdStartSmtS");
                xSendCmdHomingSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdHomingSmtS");
                xSendCmdManualSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdManualSmtS");
                xSendCmdAutoSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdAutoSmtS");
                xSendCmdBrakeReleaseSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdBrakeReleaseSmtS");

                // Only the C and D brake states get wrappers here. The A and B state fields are
                // not assigned by this method, so while they stay null the A and B labels keep
                // their text in the change handlers and are blanked by GetOnlineVariablesOnce.
                etBrakeStateCSmtS = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".etBrakeStateCSmtS");
                etBrakeStateDSmtS = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".etBrakeStateDSmtS");


                //online variables which is read and write
                xReleaseBrakeCSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xReleaseBrakeCSmtS");
                xReleaseBrakeDSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xReleaseBrakeDSmtS");
                xEngageBrakeCSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xEngageBrakeCSmtS");
                xEngageBrakeDSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xEngageBrakeDSmtS");

                // This line is reached only after all thirteen create calls have returned. An
                // exception on any earlier line skips it.
                MonitorVariablesState_BrakeReleaseVars = ConstantsScaraSeries.StateOfMonitorVariables.Created;
            }
            catch (System.Exception )
            {
            }
        }

        internal void GetAllOnlineVariables()
        {
          // A label keeps its previous text when the value has not been read successfully, or when
          // it contains neither "Engaged" nor "Released".
          if (etBrakeStateASmtS != null && etBrakeStateASmtS.State == OnlineDataState.Success)
          {
              // "Engaged" is tested first, so a value containing both words shows as Engaged.
              if (etBrakeStateASmtS.Value.Contains("Engaged"))
              {
                  lblBrakeReleaseA.Text = "Engaged";
              }
              else if (etBrakeStateASmtS.Value.Contains("Released"))
              {
                  lblBrakeReleaseA.Text = "Released";
              }
          }
          // B, C and D follow the same rules as A. Each block stands alone, so an unread or null
          // wrapper for one axis does not stop the others from updating.
          if (etBrakeStateBSmtS != null && etBrakeStateBSmtS.State == OnlineDataState.Success)
          {
              if (etBrakeStateBSmtS.Value.Contains("Engaged"))
              {
                  lblBrakeReleaseB.Text = "Engaged";
              }
              else if (etBrakeStateBSmtS.Value.Contains("Released"))
              {
                  lblBrakeReleaseB.Text = "Released";
              }
          }
          if (etBrakeStateCSmtS != null && etBrakeStateCSmtS.State == OnlineDataState.Success)
          {
              if (etBrakeStateCSmtS.Value.Contains("Engaged"))
              {
                  lblBrakeReleaseC.Text = "Engaged";
              }
              else if (etBrakeStateCSmtS.Value.Contains("Released"))
              {
                    lblBrakeReleaseC.Text = "Released";
              }
          }
          if (etBrakeStateDSmtS != null && etBrakeStateDSmtS.State == OnlineDataState.Success)
          {
              if (etBrakeStateDSmtS.Value.Contains("Engaged"))
              {
                  lblBrakeReleaseD.Text = "Engaged";
              }
              else if (etBrakeStateDSmtS.Value.Contains("Released"))
              {
                    lblBrakeReleaseD.Text = "Released";
              }
          }
          
        }


        internal void SubscribeChangeEvent_BrakeRelease_Variables()
        {
            // The counter keeps the handler from being attached twice. It is subscribed only while
            // the counter is 0 and then becomes 1, so repeated calls add nothing until Unsubscribe
            // brings it back to 0.
            if (etActiveOpModeRm != null && etActiveOpModeRm_ChangeSubscribed <= 0)
            {
              etActiveOpModeRm.Changed += etActiveOpModeRmValueChanged;
                etActiveOpModeRm_ChangeSubscribed = etActiveOpModeRm_ChangeSubscribed + 1;
            }

            if (etStateRm != null && etStateRm_ChangeSubscribed <= 0)
            {
              etStateRm.Changed += etStateRmValueChanged;
                etStateRm_ChangeSubscribed = etStateRm_ChangeSubscribed + 1;
            }

            // The A and B handlers are attached only while those wrappers are non-null, and
            // CreateAll_BrakeRelease_Variables does not assign them.
            if (etBrakeStateASmtS != null && etBrakeStateASmtS_ChangeSubscribed <= 0)
            {
                etBrakeStateASmtS.Changed += etBrakeStateASmtSValueChanged;
                etBrakeStateASmtS_ChangeSubscribed = etBrakeStateASmtS_ChangeSubscribed + 1;
            }
          
            if (etBrakeStateBSmtS != null && etBrakeStateBSmtS_ChangeSubscribed <= 0)
            {
                etBrakeStateBSmtS.Changed += etBrakeStateBSmtSValueChanged;
                etBrakeStateBSmtS_ChangeSubscribed = etBrakeStateBSmtS_ChangeSubscribed + 1;
            }
         
            if (etBrakeStateCSmtS != null && etBrakeStateCSmtS_ChangeSubscribed <= 0)
            {
                etBrakeStateCSmtS.Changed += etBrakeStateCSmtSValueChanged;
                etBrakeStateCSmtS_ChangeSubscribed = etBrakeStateCSmtS_ChangeSubscribed + 1;
            }
          
            if (etBrakeStateDSmtS != null && etBrakeStateDSmtS_ChangeSubscribed <= 0)
            {
                etBrakeStateDSmtS.Changed += etBrakeStateDSmtSValueChanged;
                etBrakeStateDSmtS_ChangeSubscribed = etBrakeStateDSmtS_ChangeSubscribed + 1;
            }
            
            // The C and D release and engage buttons get their Click handlers only here, not in
            // InitializeComponent. They do nothing until this method has run, and they stop
            // working again after Unsubscribe.
            SetEventHandlersOfButtons();
        }



        internal void UnsubscribeChangeEvent_BrakeRelease_Variables()
        {
            // A handler is detached only when its counter is above zero. Calling this without a
            // prior Subscribe therefore changes nothing.
            if (etActiveOpModeRm != null && etActiveOpModeRm_ChangeSubscribed > 0)
            {
              etActiveOpModeRm.Changed -= etActiveOpModeRmValueChanged;
                etActiveOpModeRm_ChangeSubscribed = etActiveOpModeRm_ChangeSubscribed - 1;
            }

            if (etStateRm != null && etStateRm_ChangeSubscribed > 0)
            {
              etStateRm.Changed -= etStateRmValueChanged;
                etStateRm_ChangeSubscribed = etStateRm_ChangeSubscribed - 1;
            }

            if (etBrakeStateASmtS != null && etBrakeStateASmtS_ChangeSubscribed > 0)
            {
                etBrakeStateASmtS.Changed -= etBrakeStateASmtSValueChanged;
                etBrakeStateASmtS_ChangeSubscribed = etBrakeStateASmtS_ChangeSubscribed - 1;
            }
         
            if (etBrakeStateBSmtS != null && etBrakeStateBSmtS_ChangeSubscribed > 0)
            {
                etBrakeStateBSmtS.Changed -= etBrakeStateBSmtSValueChanged;
                etBrakeStateBSmtS_ChangeSubscribed = etBrakeStateBSmtS_ChangeSubscribed - 1;
            }
         
            if (etBrakeStateCSmtS != null && etBrakeStateCSmtS_ChangeSubscribed > 0)
            {
                etBrakeStateCSmtS.Changed -= etBrakeStateCSmtSValueChanged;
                etBrakeStateCSmtS_ChangeSubscribed = etBrakeStateCSmtS_ChangeSubscribed - 1;
            }
         
            if (etBrakeStateDSmtS != null && etBrakeStateDSmtS_ChangeSubscribed > 0)
            {
                etBrakeStateDSmtS.Changed -= etBrakeStateDSmtSValueChanged;
                etBrakeStateDSmtS_ChangeSubscribed = etBrakeStateDSmtS_ChangeSubscribed - 1;
            }
            // Removing a delegate that is not attached leaves a .NET event unchanged, so this line
            // has no effect when Subscribe never ran.
            ResetEventHandlersOfButtons();
        }

        internal void StartMonitoring_BrakeRelease_Variables()
        {

            // Nothing is started unless the module is online with downloaded code. In that case
            // the monitoring state keeps its previous value. MyRobotconfigControl and its
            // Moduleeditor must be set, otherwise this line throws.
            if (!MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded) return;

            // Each read wrapper gets its Changed handler here through a plain +=, and the
            // subscription counters are left untouched. The wrapper is then started so that values
            // begin to arrive.
            if (this.etActiveOpModeRm != null)
            {
              this.etActiveOpModeRm.Changed += etActiveOpModeRmValueChanged;
              this.etActiveOpModeRm.Start();
            }

            if (this.etStateRm != null)
            {
              this.etStateRm.Changed += etStateRmValueChanged;
              this.etStateRm.Start();
            }

            if (this.etBrakeStateASmtS != null)
            {
                this.etBrakeStateASmtS.Changed += etBrakeStateASmtSValueChanged;
                this.etBrakeStateASmtS.Start();
            }
            if (this.etBrakeStateBSmtS != null)
            {
                this.etBrakeStateBSmtS.Changed += etBrakeStateBSmtSValueChanged;
                this.etBrakeStateBSmtS.Start();
            }
            if(this.etBrakeStateCSmtS != null)
            {
                this.etBrakeStateCSmtS.Changed += etBrakeStateCSmtSValueChanged;
                this.etBrakeStateCSmtS.Start();
            }
            if (this.etBrakeStateDSmtS != null)
            {
                this.etBrakeStateDSmtS.Changed += etBrakeStateDSmtSValueChanged;
                this.etBrakeStateDSmtS.Start();
            }
            
            // Of the five command flags only Start and BrakeRelease are started. Homing, Manual
            // and Auto stay as they were created.
            if (this.xSendCmdStartSmtS != null) this.xSendCmdStartSmtS.Start();
            if (this.xSendCmdBrakeReleaseSmtS != null) this.xSendCmdBrakeReleaseSmtS.Start();
     

            // The four brake flags are started so that their online values are live when a click
            // writes a PreparedValue.
            if (this.xReleaseBrakeCSmtS != null) this.xReleaseBrakeCSmtS.Start();
            if (this.xReleaseBrakeDSmtS != null) this.xReleaseBrakeDSmtS.Start();
            if (this.xEngageBrakeCSmtS != null) this.xEngageBrakeCSmtS.Start();
            if (this.xEngageBrakeDSmtS != null) this.xEngageBrakeDSmtS.Start();
            
            // Started is set only after every Start call above has returned, so an exception
            // leaves the previous state in place.
            this.MonitoringState_BrakeReleaseVars = ConstantsScaraSeries.StateOfMonitoring.Started;

        }

        internal void StopMonitoring_BrakeRelease_Variables()
        {
            // Stop has the same online-and-downloaded precondition as Start. When it is not met,
            // the state is not set to Stopped.
            if (!MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded) return;

            // Stop is called on the same wrappers that Start started, in the same grouping. The
            // Changed handlers are not removed here, so a later Start resumes updates to the
            // labels and boxes.
            if (this.etActiveOpModeRm != null)
            {
              this.etActiveOpModeRm.Stop();
            }
            if (this.etStateRm != null)
            {
              this.etStateRm.Stop();
            }

            if (this.etBrakeStateASmtS != null)
            {
                this.etBrakeStateASmtS.Stop();
            }
            if (this.etBrakeStateBSmtS != null)
            {
                this.etBrakeStateBSmtS.Stop();
            }
            if (this.etBrakeStateCSmtS != null)
            {
                this.etBrakeStateCSmtS.Stop();
            }
            if (this.etBrakeStateDSmtS != null)
            {
                this.etBrakeStateDSmtS.Stop();
            }
     

            if (this.xSendCmdStartSmtS != null) this.xSendCmdStartSmtS.Stop();
            if (this.xSendCmdBrakeReleaseSmtS != null) this.xSendCmdBrakeReleaseSmtS.Stop();
       
            if (this.xReleaseBrakeCSmtS != null) this.xReleaseBrakeCSmtS.Stop();
            if (this.xReleaseBrakeDSmtS != null) this.xReleaseBrakeDSmtS.Stop();
            if (this.xEngageBrakeCSmtS != null) this.xEngageBrakeCSmtS.Stop();
            if (this.xEngageBrakeDSmtS != null) this.xEngageBrakeDSmtS.Stop();
            
            // Stopped is reached only when every Stop call above returns. An exception leaves the
            // state at Started.
            MonitoringState_BrakeReleaseVars = ConstantsScaraSeries.StateOfMonitoring.Stopped;

        }
        internal void DisposeOnline_BrakeRelease_Variables()
        {
            // Unsubscribe runs before any Dispose, so the counted change handlers and the C and D
            // button clicks are detached while their wrappers and delegates still exist.
            this.UnsubscribeChangeEvent_BrakeRelease_Variables();
            // Each wrapper is disposed once and its field is set to null, so the null checks in
            // Start, Stop and the click handlers skip it afterwards.
            // CreateAll_BrakeRelease_Variables has to run again before monitoring can resume.
            if (this.etActiveOpModeRm != null)
            {
              this.etActiveOpModeRm.Dispose();
              this.etActiveOpModeRm = null;
            }

            if (this.etStateRm != null)
            {
              this.etStateRm.Dispose();
              this.etStateRm = null;
            }

            if (this.etBrakeStateASmtS != null)
            {
                this.etBrakeStateASmtS.Dispose();
                this.etBrakeStateASmtS = null;
            }
            if (this.etBrakeStateBSmtS != null)
            {
                this.etBrakeStateBSmtS.Dispose();
                this.etBrakeStateBSmtS = null;
            }
            if (this.etBrakeStateCSmtS != null)
            {
                this.etBrakeStateCSmtS.Dispose();
                this.etBrakeStateCSmtS = null;
            }
            if (this.xSendCmdStartSmtS != null)
            {
                this.xSendCmdStartSmtS.Dispose();
                this.xSendCmdStartSmtS = null;
            }
            if (this.xSendCmdBrakeReleaseSmtS != null)
            {
                this.xSendCmdBrakeReleaseSmtS.Dispose();
                this.xSendCmdBrakeReleaseSmtS = null;
            }
            if (this.xReleaseBrakeCSmtS != null)
            {
                this.xReleaseBrakeCSmtS.Dispose();
                this.xReleaseBrakeCSmtS = null;
            }
            if (this.xEngageBrakeCSmtS != null)
            {
                this.xEngageBrakeCSmtS.Dispose();
                this.xEngageBrakeCSmtS = null;
            }
       
            if (this.etBrakeStateDSmtS != null)
            {
                this.etBrakeStateDSmtS.Dispose();
                this.etBrakeStateDSmtS = null;
            }
            if (this.xReleaseBrakeDSmtS != null)
            {
                this.xReleaseBrakeDSmtS.Dispose();
                this.xReleaseBrakeDSmtS = null;
            }
            if (this.xEngageBrakeDSmtS != null)
            {
                this.xEngageBrakeDSmtS.Dispose();
                this.xEngageBrakeDSmtS = null;
            }
            
           // Disposed is set unconditionally, even if some fields were already null.
           MonitorVariablesState_BrakeReleaseVars = ConstantsScaraSeries.StateOfMonitorVariables.Disposed;

        }

        #region Online Variables -ilk Deger alma



        #region public properties
        /// <summary>
        /// The config control is the route to the editor, robot data and online service for
        /// CreateAll, Start, Stop and every click handler. A null here makes those later methods
        /// return early or throw, as their own comments describe.
        /// </summary>
        internal RobotconfigControl MyRobotconfigControl { get; set; }
        internal ModuleEditorSSeries MyModuleEditor { get; set; }
        internal RobotDataSSeries MyRobotdata { get; set; }
        /// <summary>
        /// This private flag is read only by TxtConsolePrint and keeps the default false unless
        /// code in this class sets it.
        /// </summary>
        private bool ActivateTextBox { get; set; }

        #endregion

        #region Online Variables - Declerations

        /// <summary>
        /// Each IOnlineData&lt;string&gt; field is a read-only value that raises Changed and
        /// exposes State and Value. Each IOnlineVariable&lt;bool&gt; field also takes a
        /// PreparedValue that WriteOnlineVariables sends.
        /// </summary>
        internal IOnlineData<string> etActiveOpModeRm;
        internal IOnlineData<string> etStateRm;
        internal IOnlineVariable<bool> xSendCmdStartSmtS;
        internal IOnlineVariable<bool> xSendCmdHomingSmtS;
        internal IOnlineVariable<bool> xSendCmdManualSmtS;
        internal IOnlineVariable<bool> xSendCmdAutoSmtS;
        internal IOnlineVariable<bool> xSendCmdBrakeReleaseSmtS;

        /// <summary>
        /// There is one brake state per axis group, A to D. Handlers map its text to "Engaged" or
        /// "Released", and "Engaged" is checked first.
        /// </summary>
        internal IOnlineData<string> etBrakeStateASmtS;
        internal IOnlineData<string> etBrakeStateBSmtS;
        internal IOnlineData<string> etBrakeStateCSmtS;
        internal IOnlineData<string> etBrakeStateDSmtS;


        /// <summary>
        /// These are the C and D brake command flags. Each click writes a C and D pair together in
        /// one WriteOnlineVariables call.
        /// </summary>
        internal IOnlineVariable<bool> xReleaseBrakeCSmtS;
        internal IOnlineVariable<bool> xReleaseBrakeDSmtS;
        internal IOnlineVariable<bool> xEngageBrakeCSmtS;
        internal IOnlineVariable<bool> xEngageBrakeDSmtS;


        /// <summary>
        /// The values are 0 when the change handler is not attached and 1 when it is attached.
        /// </summary>
        private int etActiveOpModeRm_ChangeSubscribed;
        private int etStateRm_ChangeSubscribed;

        private int etBrakeStateASmtS_ChangeSubscribed;
        private int etBrakeStateBSmtS_ChangeSubscribed;
        private int etBrakeStateCSmtS_ChangeSubscribed;
        private int etBrakeStateDSmtS_ChangeSubscribed;

        #endregion

        #region Online change functions

        public void etActiveOpModeRmValueChanged(object sender, EventArgs eventArgs)
        {
            // A call without a sender is ignored, so raising this handler directly with null does
            // nothing.
            if (sender == null) return;
            if (etActiveOpModeRm != null && etActiveOpModeRm.State == OnlineDataState.Success)
            {
                // The match is a case-sensitive substring test, so any active mode text containing
                // "Brake" enables the C and D buttons. Every other successful value disables all
                // eight brake buttons.
                if (etActiveOpModeRm.Value.Contains("Brake"))
                {
                    EnableBrakeReleaseButtons();  
                }
                else
                {
                    DisableBrakeReleaseButtons();    
                }
            }
        }
        /// <summary>
        /// This handler reacts to the state variable only. The active mode variable handled above
        /// gates the buttons, and this one drives the mode box colours.
        /// </summary>
        public void etStateRmValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;
            if (etStateRm != null && etStateRm.State == OnlineDataState.Success)
            {
              // The colour display is driven by the state variable, not by the active mode
              // variable that gates the buttons above.
              DisplayStatusOfOpMode(etStateRm.Value);
            }
        }
        /// <summary>
        /// The mapping is the same as in GetAllOnlineVariables for A. A value such as
        /// "BrakeEngaged" shows Engaged, "BrakeReleased" shows Released, and any other text leaves
        /// the label as it was.
        /// </summary>
        private void etBrakeStateASmtSValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (etBrakeStateASmtS != null && etBrakeStateASmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateASmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseA.Text = "Engaged";
                }
                else if (etBrakeStateASmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseA.Text = "Released";
                }
            }
        }
        /// <summary>
        /// This is the B twin of the A handler. Only the wrapper it checks and the label it writes
        /// differ.
        /// </summary>
        private void etBrakeStateBSmtSValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (etBrakeStateBSmtS != null && etBrakeStateBSmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateBSmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseB.Text = "Engaged";
                }
                else if (etBrakeStateBSmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseB.Text = "Released";
                }
            }
        }
        /// <summary>
        /// This is the C twin of the A handler, attached in Subscribe or Start once CreateAll has
        /// made the C wrapper.
        /// </summary>
        private void etBrakeStateCSmtSValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (etBrakeStateCSmtS != null && etBrakeStateCSmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateCSmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseC.Text = "Engaged";
                }
                else if (etBrakeStateCSmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseC.Text = "Released";
                }
            }
        }
        /// <summary>
        /// This is the D twin of the A handler. It updates lblBrakeReleaseD, which sits in the
        /// group box captioned D.
        /// </summary>
        private void etBrakeStateDSmtSValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (etBrakeStateDSmtS != null && etBrakeStateDSmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateDSmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseD.Text = "Engaged";
                }
                else if (etBrakeStateDSmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseD.Text = "Released";
                }
            }
        }

        private void TxtConsolePrint(Button button, string evt)
        {
            if (!ActivateTextBox) return;
            string nameOfButton = button.Name;
        }
        #endregion


        #region Button Functions
        /// <summary>
        /// Both the C and D release wrappers must exist before anything is written. A missing
        /// MyRobotconfigControl or Moduleeditor throws on the next line.
        /// </summary>
        private void btnReleaseC_Click(object sender, EventArgs e)
        {
            if (this.xReleaseBrakeCSmtS == null) return;
            if (this.xReleaseBrakeDSmtS == null) return;

            IOnlineService iService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (iService == null) return;
            xReleaseBrakeCSmtS.PreparedValue = true;
            xReleaseBrakeDSmtS.PreparedValue = true;
            // Both flags are written in one call, so pressing either the C or the D release button
            // sends true for both C and D. Neither flag is written unless both wrappers and the
            // online service exist.
            iService.WriteOnlineVariables(new IOnlineVariable<bool> [] { xReleaseBrakeCSmtS, xReleaseBrakeDSmtS });
        }
        /// <summary>
        /// The body matches btnReleaseC_Click line for line, so both release buttons send the same
        /// two-flag write.
        /// </summary>
        private void btnReleaseD_Click(object sender, EventArgs e)
        {
            if (this.xReleaseBrakeCSmtS == null) return;
            if (this.xReleaseBrakeDSmtS == null) return;

            IOnlineService iService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (iService == null) return;
            xReleaseBrakeCSmtS.PreparedValue = true;
            xReleaseBrakeDSmtS.PreparedValue = true;
            iService.WriteOnlineVariables(new IOnlineVariable<bool>[] { xReleaseBrakeCSmtS, xReleaseBrakeDSmtS });
        }

        /// <summary>
        /// Engage works like release but writes only the engage pair. The release flags are not
        /// touched, so after both kinds of click both pairs have been sent true.
        /// </summary>
        private void btnEngageC_Click(object sender, EventArgs e)
        {
            if (this.xEngageBrakeCSmtS == null) return;
            if (this.xEngageBrakeDSmtS == null) return;

            IOnlineService iService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (iService == null) return;
            xEngageBrakeCSmtS.PreparedValue = true;
            xEngageBrakeDSmtS.PreparedValue = true;
            // As with release, either engage button writes true to both the C and D engage flags
            // in one call.
            iService.WriteOnlineVariables(new IOnlineVariable<bool>[] { xEngageBrakeCSmtS, xEngageBrakeDSmtS });

        }
        /// <summary>
        /// This is the D twin of btnEngageC_Click. It writes the same two engage flags in one call.
        /// </summary>
        private void btnEngageD_Click(object sender, EventArgs e)
        {
            if (this.xEngageBrakeCSmtS == null) return;
            if (this.xEngageBrakeDSmtS == null) return;

            IOnlineService iService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (iService == null) return;
            xEngageBrakeCSmtS.PreparedValue = true;
            xEngageBrakeDSmtS.PreparedValue = true;
            iService.WriteOnlineVariables(new IOnlineVariable<bool>[] { xEngageBrakeCSmtS, xEngageBrakeDSmtS });

        }

        
        /// <summary>
        /// Each call adds one more delegate per button, so it has to be balanced by
        /// ResetEventHandlersOfButtons. Within this class
        /// SubscribeChangeEvent_BrakeRelease_Variables is its only caller.
        /// </summary>
        private void SetEventHandlersOfButtons()
        {

            if (this.btnReleaseC != null) this.btnReleaseC.Click += btnReleaseC_Click;
            if (this.btnReleaseD  != null) this.btnReleaseD.Click += btnReleaseD_Click;
            if (this.btnEngageC != null) this.btnEngageC.Click += btnEngageC_Click;
            if (this.btnEngageD != null) this.btnEngageD.Click += btnEngageD_Click;
        }
        /// <summary>
        /// This is the counterpart of SetEventHandlersOfButtons. Within this class
        /// UnsubscribeChangeEvent_BrakeRelease_Variables is its only caller, and DisposeOnline
        /// reaches it that way.
        /// </summary>
        private void ResetEventHandlersOfButtons()
        {
            
            if (this.btnReleaseC != null) this.btnReleaseC.Click -= btnReleaseC_Click;
            if (this.btnReleaseD != null) this.btnReleaseD.Click -= btnReleaseD_Click;
            if (this.btnEngageC != null) this.btnEngageC.Click -= btnEngageC_Click;
            if (this.btnEngageD != null) this.btnEngageD.Click -= btnEngageD_Click;
           
        }
        #endregion

        /// <summary>
        /// As with the jog buttons, only C and D are re-enabled. A and B stay in whatever state
        /// they were last given.
        /// </summary>
        internal void EnableBrakeReleaseButtons()
        {
            // Engage is enabled before Release here. The order does not matter, because both are
            // plain property sets with no handlers depending on each other.
            btnEngageC.Enabled = true;
            btnEngageD.Enabled = true;

            btnReleaseC.Enabled = true;
            btnReleaseD.Enabled = true;

        }
        /// <summary>
        /// All eight brake buttons are disabled, whatever their current state.
        /// </summary>
        internal void DisableBrakeReleaseButtons()
        {
           
            // The active mode handler calls this for every successful value that lacks "Brake", so
            // leaving brake-release mode greys out every brake button.
            btnEngageA.Enabled = false;
            btnEngageB.Enabled = false;
            btnEngageC.Enabled = false;
            btnEngageD.Enabled = false;

            btnReleaseA.Enabled = false;
            btnReleaseB.Enabled = false;
            btnReleaseC.Enabled = false;
            btnReleaseD.Enabled = false;
        }

        private void GetOnlineVariablesOnce()
        {
            
            // Unlike GetAllOnlineVariables, each label is cleared first, so it stays blank when no
            // valid state is available.
            lblBrakeReleaseA.Text = string.Empty;
            // After the clear, the same Engaged-before-Released test fills the label in when the
            // wrapper has a successful value.
            if (etBrakeStateASmtS != null && etBrakeStateASmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateASmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseA.Text = "Engaged";
                }
                else if (etBrakeStateASmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseA.Text = "Released";
                }
            }
            lblBrakeReleaseB.Text = string.Empty;
            if (etBrakeStateBSmtS != null && etBrakeStateBSmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateBSmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseB.Text = "Engaged";
                }
                else if (etBrakeStateBSmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseB.Text = "Released";
                }
            }
            // C and D are the only axes whose wrappers CreateAll makes, so these two labels are
            // the ones this method can fill from live data.
            lblBrakeReleaseC.Text = string.Empty;
            if (etBrakeStateCSmtS != null && etBrakeStateCSmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateCSmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseC.Text = "Engaged";
                }
                else if (etBrakeStateCSmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseC.Text = "Released";
                }
            }
            lblBrakeReleaseD.Text = string.Empty;
            if (etBrakeStateDSmtS != null && etBrakeStateDSmtS.State == OnlineDataState.Success)
            {
                if (etBrakeStateDSmtS.Value.Contains("Engaged"))
                {
                    lblBrakeReleaseD.Text = "Engaged";
                }
                else if (etBrakeStateDSmtS.Value.Contains("Released"))
                {
                    lblBrakeReleaseD.Text = "Released";
                }
            }
        }

        #region Display functions
        /// <summary>
        /// This button is wired in InitializeComponent, so it works whenever the control exists. It
        /// still writes nothing until the command variable has been created.
        /// </summary>
        private void btnCmdBrakeRelease_Click(object sender, EventArgs e)
        {

            if (this.xSendCmdBrakeReleaseSmtS == null) return;

            // The service is looked up on every click rather than cached, so it follows the
            // editor's current OnlineMonitor value.
            IOnlineService iService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (iService == null) return;


            // Only true is written here; this class never resets the flag to false.
            xSendCmdBrakeReleaseSmtS.PreparedValue = true;

            // The flag is wrapped in a one-element array because WriteOnlineVariables takes a
            // batch of variables.
            iService.WriteOnlineVariables(new IOnlineVariable<bool>[] { xSendCmdBrakeReleaseSmtS });
        }

        /// <summary>
        /// Command Start
        /// </summary>
        private void btnCmdStart_Click(object sender, EventArgs e)
        {
            // The same preconditions apply as for the brake release command: the wrapper must
            // exist and MyRobotconfigControl.Moduleeditor must be set.
            if (xSendCmdStartSmtS == null) return;
            // This line throws if MyRobotconfigControl or its Moduleeditor is null, even after the
            // wrapper check above has passed.
            IOnlineService iService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (iService == null) return;

            xSendCmdStartSmtS.PreparedValue = true;

            // The write sends true once. A second click sends true again, because this class never
            // resets the flag.
            iService.WriteOnlineVariables(new IOnlineVariable<bool>[] { xSendCmdStartSmtS });

        }
        /// <summary>
        /// Checks run in this order and the first match wins, so the Homing test comes before
        /// Manual, Auto and Brake. In the matched mode, Yellow marks its initializing or
        /// wait-for-start sub-states and LightGreen marks any other sub-state. For example,
        /// "AutoWaitForStart" turns Automatic yellow, while "ManualWaitForStart" turns Manual
        /// yellow. The other boxes go WhiteSmoke. A null argument throws on the first Contains.
        /// </summary>
        private void DisplayStatusOfOpMode(string ActiveOpMode)
        {
            //-----------------------------------------------------------------------
            if (ActiveOpMode.Contains("Homing"))
            {
                // Each branch first sets every other box to WhiteSmoke, so at most one box on the
                // status panel is coloured at a time.
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;

                // Text matching a sub-state test here turns the Homing box yellow; any other
                // Homing text turns it green.
                if (ActiveOpMode.Contains("HomingInitializing ") ||
                    ActiveOpMode.Contains("HomingWaitForStart"))
                {
                    tbxHomingOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxHomingOpMode.BackColor = Color.LightGreen;
                }
            }
            //-----------------------------------------------------------------------
           else  if (ActiveOpMode.Contains("Manual"))
            {
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;

                // Note the trailing space in "ManualInitializing ": the text must have a space
                // after that word to match. So "ManualInitializing" at the very end of the value
                // gives LightGreen, while "ManualWaitForStart" needs no space.
                if (ActiveOpMode.Contains("ManualInitializing ") ||
                    ActiveOpMode.Contains("ManualWaitForStart"))
                {
                    tbxManualOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxManualOpMode.BackColor = Color.LightGreen;
                }
            }
            //-----------------------------------------------------------------------
            else if (ActiveOpMode.Contains("Auto"))
            {
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;


                // A value such as "AutomaticRunning" contains "Auto", fails both sub-state tests
                // and turns Automatic LightGreen. "AutoWaitForModuleCmd " matches only with its
                // trailing space.
                if (ActiveOpMode.Contains("AutoWaitForModuleCmd ") ||
                    ActiveOpMode.Contains("AutoWaitForStart"))
                {
                    tbxAutomaticOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxAutomaticOpMode.BackColor = Color.LightGreen;
                }
            }
            //-----------------------------------------------------------------------
            else if (ActiveOpMode.Contains("Brake"))
            {
                // This branch is reached only when the text contains none of Homing, Manual and
                // Auto. For example, "BrakeReleaseActive" turns BrakeRelease LightGreen, and
                // "BrakeWaitForStart" turns it Yellow.
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;

                if (ActiveOpMode.Contains("BrakeInitializing ") ||
                    ActiveOpMode.Contains("BrakeWaitForStart"))
                {
                    tbxBrakeReleaseOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxBrakeReleaseOpMode.BackColor = Color.LightGreen;
                }
            }
            //-----------------------------------------------------------------------
            else
            {

                // An empty string reaches this branch and turns No Operation Mode yellow, because
                // it is not equal to "Disabled ".
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;


                // This is an exact comparison, not Contains, so only this text with its trailing
                // space keeps No Operation Mode grey. Any other string that matched no mode above
                // turns it yellow.
                if (ActiveOpMode == "Disabled ")
                {
                    tbxNoOp.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    tbxNoOp.BackColor = Color.Yellow;
                }
            }
            //-----------------------------------------------------------------------

        }

        /// <summary>
        /// The lines are drawn with the group box's own Graphics, so the coordinates are relative
        /// to gbxStatusOpMode. They are redrawn on every Paint of that box, which
        /// InitializeComponent wires to this method.
        /// </summary>
        private void gbxStatusOpMode_Paint(object sender, PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draw a line
            Graphics gr = e.Graphics;
            {
                // One 2-pixel black pen draws all six segments. The two Point values are reused
                // for every segment.
                Pen blackPen = new Pen(Color.Black, 2);
                // These lines form a tree from the No Operation Mode box down to the four mode
                // boxes. The horizontal bar runs at y 48 from x 35 to 240, and a short stub at x
                // 130 rises to y 40, near the No Operation box centre (81 + 100 / 2 = 131). The
                // drops to y 55 at x 36, 95, 180 and 240 sit near the centres of Manual (6 + 54 /
                // 2 = 33), Automatic (66 + 61 / 2 = 96), BrakeRelease (133 + 82 / 2 = 174) and
                // Homing (221 + 48 / 2 = 245). Moving a box in the designer needs these numbers
                // changed too.
                Point startPoint = new Point(35, 48);
                Point endPoint = new Point(240, 48);
                gr.DrawLine(blackPen, startPoint, endPoint);

                // Both ends of every later segment are reset before each DrawLine, so no
                // coordinate carries over from the previous segment.
                startPoint.X = 130;
                startPoint.Y = 40;
                endPoint.X = 130;
                endPoint.Y = 48;
                gr.DrawLine(blackPen, startPoint, endPoint);

                // The four drops below share y 48 to 55 and differ only in x, one for each mode
                // box under the bar.
                startPoint.X = 36;
                startPoint.Y = 48;
                endPoint.X = 36;
                endPoint.Y = 55;
                gr.DrawLine(blackPen, startPoint, endPoint);

                startPoint.X = 95;
                startPoint.Y = 48;
                endPoint.X = 95;
                endPoint.Y = 55;
                gr.DrawLine(blackPen, startPoint, endPoint);

                startPoint.X = 180;
                startPoint.Y = 48;
                endPoint.X = 180;
                endPoint.Y = 55;
                gr.DrawLine(blackPen, startPoint, endPoint);

                startPoint.X = 240;
                startPoint.Y = 48;
                endPoint.X = 240;
                endPoint.Y = 55;
                gr.DrawLine(blackPen, startPoint, endPoint);

            }

        }

        #endregion

        /// <summary>
        /// The command buttons are enabled and disabled separately from the brake buttons.
        /// </summary>
        internal void EnableCmdButtons()
        {
            btnCmdBrakeRelease.Enabled = true;
            btnCmdStart.Enabled = true;
        }
        /// <summary>
        /// The brake buttons keep their state here. Their enabling is handled separately by the
        /// active mode handler.
        /// </summary>
        internal void DisableCmdButtons()
        {
            btnCmdBrakeRelease.Enabled = false;
            btnCmdStart.Enabled = false;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and only
        /// base.Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The panel is docked to fill the control, and all three group boxes sit on it.
        /// </summary>
        internal System.Windows.Forms.Panel pnlBrakeReleaseSubtab;
        /// <summary>
        /// This holds the four per-axis group boxes, placed left to right at x 13, 92, 170 and 250
        /// for A, B, C and D.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxRobotAxis;
        private System.Windows.Forms.GroupBox gbxPosC_Jog;
        internal System.Windows.Forms.Label lblBrakeReleaseC;
        private System.Windows.Forms.Button btnReleaseC;
        private System.Windows.Forms.Button btnEngageC;
        private System.Windows.Forms.GroupBox gbxPosB_Jog;
        internal System.Windows.Forms.Label lblBrakeReleaseB;
        private System.Windows.Forms.Button btnReleaseB;
        private System.Windows.Forms.Button btnEngageB;
        private System.Windows.Forms.GroupBox gbxPosA_Jog;
        internal System.Windows.Forms.Label lblBrakeReleaseA;
        /// <summary>
        /// The A and D buttons are internal, while the B and C buttons are private. Only the A and
        /// D buttons can be reached directly by other classes in the assembly.
        /// </summary>
        internal System.Windows.Forms.Button btnReleaseA;
        internal System.Windows.Forms.Button btnEngageA;
        /// <summary>
        /// Axis D lives in this group box, whose caption is "D", even though its name differs from
        /// the A to C boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxAuxAx1_Jog;
        internal System.Windows.Forms.Button btnEngageD;
        internal System.Windows.Forms.Label lblBrakeReleaseD;
        internal System.Windows.Forms.Button btnReleaseD;
        /// <summary>
        /// This holds the five mode boxes that DisplayStatusOfOpMode colours and that
        /// gbxStatusOpMode_Paint links with lines.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxStatusOpMode;
        private System.Windows.Forms.TextBox tbxAutomaticOpMode;
        private System.Windows.Forms.TextBox tbxBrakeReleaseOpMode;
        private System.Windows.Forms.TextBox tbxManualOpMode;
        private System.Windows.Forms.TextBox tbxHomingOpMode;
        private System.Windows.Forms.TextBox tbxNoOp;
        /// <summary>
        /// This holds the Brake Release and Start command buttons, the only buttons whose clicks
        /// are wired in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.GroupBox gBxCmd;
        private System.Windows.Forms.Button btnCmdStart;
        private System.Windows.Forms.Button btnCmdBrakeRelease;

        /// <summary>
        /// This releases only the designer components. The online wrappers need
        /// DisposeOnline_BrakeRelease_Variables.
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
        /// This creates every child control and sets its position, size and text. It wires only the
        /// Paint handler and the two command-button clicks. The SuspendLayout calls bracket the
        /// setup so that layout runs once in the ResumeLayout calls at the end, and PerformLayout
        /// then lays out the mode text boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBrakeReleaseSubtab = new System.Windows.Forms.Panel();
            this.gbxStatusOpMode = new System.Windows.Forms.GroupBox();
            this.tbxAutomaticOpMode = new System.Windows.Forms.TextBox();
            this.tbxBrakeReleaseOpMode = new System.Windows.Forms.TextBox();
            this.tbxManualOpMode = new System.Windows.Forms.TextBox();
            this.tbxHomingOpMode = new System.Windows.Forms.TextBox();
            this.tbxNoOp = new System.Windows.Forms.TextBox();
            this.gBxCmd = new System.Windows.Forms.GroupBox();
            this.btnCmdStart = new System.Windows.Forms.Button();
            this.btnCmdBrakeRelease = new System.Windows.Forms.Button();
            this.gbxRobotAxis = new System.Windows.Forms.GroupBox();
            this.gbxAuxAx1_Jog = new System.Windows.Forms.GroupBox();
            this.btnEngageD = new System.Windows.Forms.Button();
            this.lblBrakeReleaseD = new System.Windows.Forms.Label();
            this.btnReleaseD = new System.Windows.Forms.Button();
            this.gbxPosC_Jog = new System.Windows.Forms.GroupBox();
            this.lblBrakeReleaseC = new System.Windows.Forms.Label();
            this.btnReleaseC = new System.Windows.Forms.Button();
            this.btnEngageC = new System.Windows.Forms.Button();
            this.gbxPosB_Jog = new System.Windows.Forms.GroupBox();
            this.lblBrakeReleaseB = new System.Windows.Forms.Label();
            this.btnReleaseB = new System.Windows.Forms.Button();
            this.btnEngageB = new System.Windows.Forms.Button();
            this.gbxPosA_Jog = new System.Windows.Forms.GroupBox();
            this.lblBrakeReleaseA = new System.Windows.Forms.Label();
            this.btnReleaseA = new System.Windows.Forms.Button();
            this.btnEngageA = new System.Windows.Forms.Button();
            this.pnlBrakeReleaseSubtab.SuspendLayout();
            this.gbxStatusOpMode.SuspendLayout();
            this.gBxCmd.SuspendLayout();
            this.gbxRobotAxis.SuspendLayout();
            this.gbxAuxAx1_Jog.SuspendLayout();
            this.gbxPosC_Jog.SuspendLayout();
            this.gbxPosB_Jog.SuspendLayout();
            this.gbxPosA_Jog.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBrakeReleaseSubtab
            // 
            this.pnlBrakeReleaseSubtab.Controls.Add(this.gbxStatusOpMode);
            this.pnlBrakeReleaseSubtab.Controls.Add(this.gBxCmd);
            this.pnlBrakeReleaseSubtab.Controls.Add(this.gbxRobotAxis);
            this.pnlBrakeReleaseSubtab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBrakeReleaseSubtab.Location = new System.Drawing.Point(0, 0);
            this.pnlBrakeReleaseSubtab.Margin = new System.Windows.Forms.Padding(5);
            this.pnlBrakeReleaseSubtab.Name = "pnlBrakeReleaseSubtab";
            this.pnlBrakeReleaseSubtab.Size = new System.Drawing.Size(490, 580);
            this.pnlBrakeReleaseSubtab.TabIndex = 179;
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
            this.gbxStatusOpMode.TabIndex = 92;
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
            this.gBxCmd.Controls.Add(this.btnCmdBrakeRelease);
            this.gBxCmd.Location = new System.Drawing.Point(10, 12);
            this.gBxCmd.Name = "gBxCmd";
            this.gBxCmd.Size = new System.Drawing.Size(102, 76);
            this.gBxCmd.TabIndex = 91;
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
            // btnCmdBrakeRelease
            // 
            this.btnCmdBrakeRelease.Location = new System.Drawing.Point(7, 19);
            this.btnCmdBrakeRelease.Name = "btnCmdBrakeRelease";
            this.btnCmdBrakeRelease.Size = new System.Drawing.Size(86, 23);
            this.btnCmdBrakeRelease.TabIndex = 0;
            this.btnCmdBrakeRelease.Text = "Brake Release";
            this.btnCmdBrakeRelease.UseVisualStyleBackColor = true;
            this.btnCmdBrakeRelease.Click += new System.EventHandler(this.btnCmdBrakeRelease_Click);
            // 
            // gbxRobotAxis
            // 
            this.gbxRobotAxis.Controls.Add(this.gbxAuxAx1_Jog);
            this.gbxRobotAxis.Controls.Add(this.gbxPosC_Jog);
            this.gbxRobotAxis.Controls.Add(this.gbxPosB_Jog);
            this.gbxRobotAxis.Controls.Add(this.gbxPosA_Jog);
            this.gbxRobotAxis.Location = new System.Drawing.Point(10, 125);
            this.gbxRobotAxis.Name = "gbxRobotAxis";
            this.gbxRobotAxis.Size = new System.Drawing.Size(344, 143);
            this.gbxRobotAxis.TabIndex = 88;
            this.gbxRobotAxis.TabStop = false;
            this.gbxRobotAxis.Text = "RobotAxes";
            // 
            // gbxAuxAx1_Jog
            // 
            this.gbxAuxAx1_Jog.Controls.Add(this.btnEngageD);
            this.gbxAuxAx1_Jog.Controls.Add(this.lblBrakeReleaseD);
            this.gbxAuxAx1_Jog.Controls.Add(this.btnReleaseD);
            this.gbxAuxAx1_Jog.Location = new System.Drawing.Point(250, 19);
            this.gbxAuxAx1_Jog.Name = "gbxAuxAx1_Jog";
            this.gbxAuxAx1_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxAuxAx1_Jog.TabIndex = 178;
            this.gbxAuxAx1_Jog.TabStop = false;
            this.gbxAuxAx1_Jog.Text = "D";
            // 
            // btnEngageD
            // 
            this.btnEngageD.Location = new System.Drawing.Point(6, 79);
            this.btnEngageD.Name = "btnEngageD";
            this.btnEngageD.Size = new System.Drawing.Size(60, 27);
            this.btnEngageD.TabIndex = 7;
            this.btnEngageD.Text = "Engage";
            this.btnEngageD.UseVisualStyleBackColor = true;
            // 
            // lblBrakeReleaseD
            // 
            this.lblBrakeReleaseD.BackColor = System.Drawing.SystemColors.Control;
            this.lblBrakeReleaseD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBrakeReleaseD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrakeReleaseD.Location = new System.Drawing.Point(6, 54);
            this.lblBrakeReleaseD.Name = "lblBrakeReleaseD";
            this.lblBrakeReleaseD.Size = new System.Drawing.Size(60, 20);
            this.lblBrakeReleaseD.TabIndex = 82;
            this.lblBrakeReleaseD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReleaseD
            // 
            this.btnReleaseD.Location = new System.Drawing.Point(6, 19);
            this.btnReleaseD.Name = "btnReleaseD";
            this.btnReleaseD.Size = new System.Drawing.Size(60, 27);
            this.btnReleaseD.TabIndex = 8;
            this.btnReleaseD.Text = "Release";
            this.btnReleaseD.UseVisualStyleBackColor = true;
            // 
            // gbxPosC_Jog
            // 
            this.gbxPosC_Jog.Controls.Add(this.lblBrakeReleaseC);
            this.gbxPosC_Jog.Controls.Add(this.btnReleaseC);
            this.gbxPosC_Jog.Controls.Add(this.btnEngageC);
            this.gbxPosC_Jog.Location = new System.Drawing.Point(170, 19);
            this.gbxPosC_Jog.Name = "gbxPosC_Jog";
            this.gbxPosC_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosC_Jog.TabIndex = 84;
            this.gbxPosC_Jog.TabStop = false;
            this.gbxPosC_Jog.Text = "C";
            // 
            // lblBrakeReleaseC
            // 
            this.lblBrakeReleaseC.BackColor = System.Drawing.SystemColors.Control;
            this.lblBrakeReleaseC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBrakeReleaseC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrakeReleaseC.Location = new System.Drawing.Point(6, 54);
            this.lblBrakeReleaseC.Name = "lblBrakeReleaseC";
            this.lblBrakeReleaseC.Size = new System.Drawing.Size(60, 20);
            this.lblBrakeReleaseC.TabIndex = 82;
            this.lblBrakeReleaseC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReleaseC
            // 
            this.btnReleaseC.Location = new System.Drawing.Point(6, 19);
            this.btnReleaseC.Name = "btnReleaseC";
            this.btnReleaseC.Size = new System.Drawing.Size(60, 27);
            this.btnReleaseC.TabIndex = 8;
            this.btnReleaseC.Text = "Release";
            this.btnReleaseC.UseVisualStyleBackColor = true;
            // 
            // btnEngageC
            // 
            this.btnEngageC.Location = new System.Drawing.Point(6, 79);
            this.btnEngageC.Name = "btnEngageC";
            this.btnEngageC.Size = new System.Drawing.Size(60, 27);
            this.btnEngageC.TabIndex = 7;
            this.btnEngageC.Text = "Engage";
            this.btnEngageC.UseVisualStyleBackColor = true;
            // 
            // gbxPosB_Jog
            // 
            this.gbxPosB_Jog.Controls.Add(this.lblBrakeReleaseB);
            this.gbxPosB_Jog.Controls.Add(this.btnReleaseB);
            this.gbxPosB_Jog.Controls.Add(this.btnEngageB);
            this.gbxPosB_Jog.Location = new System.Drawing.Point(92, 19);
            this.gbxPosB_Jog.Name = "gbxPosB_Jog";
            this.gbxPosB_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosB_Jog.TabIndex = 83;
            this.gbxPosB_Jog.TabStop = false;
            this.gbxPosB_Jog.Text = "B";
            // 
            // lblBrakeReleaseB
            // 
            this.lblBrakeReleaseB.BackColor = System.Drawing.SystemColors.Control;
            this.lblBrakeReleaseB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBrakeReleaseB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrakeReleaseB.Location = new System.Drawing.Point(6, 54);
            this.lblBrakeReleaseB.Name = "lblBrakeReleaseB";
            this.lblBrakeReleaseB.Size = new System.Drawing.Size(60, 20);
            this.lblBrakeReleaseB.TabIndex = 82;
            this.lblBrakeReleaseB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReleaseB
            // 
            this.btnReleaseB.Location = new System.Drawing.Point(6, 19);
            this.btnReleaseB.Name = "btnReleaseB";
            this.btnReleaseB.Size = new System.Drawing.Size(60, 27);
            this.btnReleaseB.TabIndex = 8;
            this.btnReleaseB.Text = "Release";
            this.btnReleaseB.UseVisualStyleBackColor = true;
            // 
            // btnEngageB
            // 
            this.btnEngageB.Location = new System.Drawing.Point(6, 79);
            this.btnEngageB.Name = "btnEngageB";
            this.btnEngageB.Size = new System.Drawing.Size(60, 27);
            this.btnEngageB.TabIndex = 7;
            this.btnEngageB.Text = "Engage";
            this.btnEngageB.UseVisualStyleBackColor = true;
            // 
            // gbxPosA_Jog
            // 
            this.gbxPosA_Jog.Controls.Add(this.lblBrakeReleaseA);
            this.gbxPosA_Jog.Controls.Add(this.btnReleaseA);
            this.gbxPosA_Jog.Controls.Add(this.btnEngageA);
            this.gbxPosA_Jog.Location = new System.Drawing.Point(13, 19);
            this.gbxPosA_Jog.Name = "gbxPosA_Jog";
            this.gbxPosA_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosA_Jog.TabIndex = 32;
            this.gbxPosA_Jog.TabStop = false;
            this.gbxPosA_Jog.Text = "A";
            // 
            // lblBrakeReleaseA
            // 
            this.lblBrakeReleaseA.BackColor = System.Drawing.SystemColors.Control;
            this.lblBrakeReleaseA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBrakeReleaseA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrakeReleaseA.Location = new System.Drawing.Point(6, 54);
            this.lblBrakeReleaseA.Name = "lblBrakeReleaseA";
            this.lblBrakeReleaseA.Size = new System.Drawing.Size(60, 20);
            this.lblBrakeReleaseA.TabIndex = 82;
            this.lblBrakeReleaseA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReleaseA
            // 
            this.btnReleaseA.Location = new System.Drawing.Point(6, 19);
            this.btnReleaseA.Name = "btnReleaseA";
            this.btnReleaseA.Size = new System.Drawing.Size(60, 27);
            this.btnReleaseA.TabIndex = 8;
            this.btnReleaseA.Text = "Release";
            this.btnReleaseA.UseVisualStyleBackColor = true;
            // 
            // btnEngageA
            // 
            this.btnEngageA.Location = new System.Drawing.Point(6, 79);
            this.btnEngageA.Name = "btnEngageA";
            this.btnEngageA.Size = new System.Drawing.Size(60, 27);
            this.btnEngageA.TabIndex = 7;
            this.btnEngageA.Text = "Engage";
            this.btnEngageA.UseVisualStyleBackColor = true;
            // 
            // RobotOperationMode_BrakeRelease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBrakeReleaseSubtab);
            this.Name = "RobotOperationMode_BrakeRelease";
            this.Size = new System.Drawing.Size(490, 580);
            this.pnlBrakeReleaseSubtab.ResumeLayout(false);
            this.gbxStatusOpMode.ResumeLayout(false);
            this.gbxStatusOpMode.PerformLayout();
            this.gBxCmd.ResumeLayout(false);
            this.gbxRobotAxis.ResumeLayout(false);
            this.gbxAuxAx1_Jog.ResumeLayout(false);
            this.gbxPosC_Jog.ResumeLayout(false);
            this.gbxPosB_Jog.ResumeLayout(false);
            this.gbxPosA_Jog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
