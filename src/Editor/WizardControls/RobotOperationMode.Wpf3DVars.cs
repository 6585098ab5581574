/*
 * Feeds the 3D robot view with live controller data: the TCP reference position, the positions of
 * the four motors, and the current arm configuration. The create, subscribe, start, stop,
 * unsubscribe and dispose methods manage these six wrappers with the same lifecycle and state
 * properties as the reference-position variables. Each change handler converts its wrapper's array
 * value into a Vector3D, keeps it in a public field such as vectorTCP or vectorMotorA, and raises
 * the matching event with the vector as payload. The arm configuration is forwarded as its string
 * value. Only starting checks that the project is online with code downloaded.
 */
#region Using directives

using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View._3D;
using Vector3D = System.Windows.Media.Media3D.Vector3D;

using static JaldeMex.SmartTemplate.Robot_SSeries.ConstantsScaraSeries;

#endregion

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// RobotOperationMode
    /// </summary>
    partial class RobotOperationMode : UserControl, ISerializable
    {
        #region Wpf3D-Monitoring variables
        #region Properties
        
        /// <summary>
        /// MonitorVariablesState_3D_WpfVariables
        /// </summary>
        internal StateOfMonitorVariables MonitorVariablesState_3D_WpfVariables { get; set; }
        /// <summary>
        /// MonitorStateVariables_3D_WpfVariables
        /// </summary>
        internal StateOfMonitoring MonitoringState_3D_WpfVariables { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Create_3D_WpfVariables
        /// </summary>
        #region Create_3D_WpfVariables
        public IOnlineData<object[]> rstTCP, rastMotorA, rastMotorB, rastMotorC, rastMotorD;
        /// <summary>
        /// Read as a string and passed on unchanged through SSeriesArmConfigEventsArgs. The other
        /// five wrappers deliver object arrays.
        /// </summary>
        public IOnlineData<string> sArmConfiguration;

        /// <summary>
        /// Builds the six wrappers from paths starting with SR_ and the robot name. A null robot
        /// data or online service returns without creating anything. An exception is swallowed,
        /// leaving earlier assignments in place and the state not Created.
        /// </summary>
        internal void Create_3D_WpfVariables()
        {
            try
            {
			    var RobotDataSSeries = this.MyRobotconfigControl?.Moduleeditor?.Robotdata;

                if(RobotDataSSeries == null) return;

                string robotName = RobotDataSSeries.RobotName;

                var onlineService = this.MyRobotconfigControl?.Moduleeditor?.OnlineMonitor;

                if(onlineService == null) return;

                // Create TCP vector IOnlineData
                rstTCP = onlineService.CreateOnlineDataWrapper<object[]>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.rstMechRefPositionTCP");

                // Create rastMotorA - rastMotorD TCP vector IOnlineData
                rastMotorA = onlineService.CreateOnlineDataWrapper<object[]>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ifMechRefPositionScara4Ax.rastMotor[ROB.ET_RobotComponent.AxisA]");
                // Motor B to D paths differ from the motor A path only in the array index.
                rastMotorB = onlineService.CreateOnlineDataWrapper<object[]>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ifMechRefPositionScara4Ax.rastMotor[ROB.ET_RobotComponent.AxisB]");
                rastMotorC = onlineService.CreateOnlineDataWrapper<object[]>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ifMechRefPositionScara4Ax.rastMotor[ROB.ET_RobotComponent.AxisC]");
                rastMotorD = onlineService.CreateOnlineDataWrapper<object[]>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ifMechRefPositionScara4Ax.rastMotor[ROB.ET_RobotComponent.AxisD]");

                // Create ArmConfiguration IOnlineData
                sArmConfiguration = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.etCurrentArmConfiguration");
            
                // Reached only after all six wrappers are assigned.
                this.MonitorVariablesState_3D_WpfVariables = StateOfMonitorVariables.Created;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Subscription counters for the six wrappers. As with the reference-position counters,
        /// each moves between 0 and 1, so a handler is never attached or detached twice.
        /// </summary>
        int rstTCP_ChangeSubscribed;
        int rastMotorA_ChangeSubscribed;
        int rastMotorB_ChangeSubscribed;
        int rastMotorC_ChangeSubscribed;
        int rastMotorD_ChangeSubscribed;
        int armConfiguration_ChangeSubscribed;
        /// <summary>
        /// SubscribeChangeEvents_JoggingWpfVars
        /// </summary>
        internal void SubscribeChangeEvents_JoggingWpfVars()
        {
            // A wrapper that is still null is skipped and its counter stays 0, so a later call
            // after creation can subscribe it.
            if (rstTCP != null && rstTCP_ChangeSubscribed <= 0)
            {
                rstTCP.Changed += rstTCP_ValueChanged;
                rstTCP_ChangeSubscribed++;
            }
            if (rastMotorA != null && rastMotorA_ChangeSubscribed <= 0)
            {
                rastMotorA.Changed += rastMotorA_ValueChanged;
                rastMotorA_ChangeSubscribed++;
            }
            if (rastMotorB != null && rastMotorB_ChangeSubscribed <= 0)
            {
                rastMotorB.Changed += rastMotorB_ValueChanged;
                rastMotorB_ChangeSubscribed++;
            }
            if (rastMotorC != null && rastMotorC_ChangeSubscribed <= 0)
            {
                rastMotorC.Changed += rastMotorC_ValueChanged;
                rastMotorC_ChangeSubscribed++;
            }
            if (rastMotorD != null && rastMotorD_ChangeSubscribed <= 0)
            {
                rastMotorD.Changed += rastMotorD_ValueChanged;
                rastMotorD_ChangeSubscribed++;
            }
            if (sArmConfiguration != null && armConfiguration_ChangeSubscribed <= 0)
            {
                sArmConfiguration.Changed += armConfiguration_ValueChanged;
                armConfiguration_ChangeSubscribed++;
            }
        }
    
        /// <summary>
        /// UnsubscribeChangeEvents_JoggingWpfVars
        /// </summary>
        internal void UnsubscribeChangeEvents_JoggingWpfVars()
        {
            // Detaches only handlers that were counted as attached. The wrappers stay alive for a
            // later subscribe.
            if (rstTCP != null && rstTCP_ChangeSubscribed > 0)
            {
                rstTCP.Changed -= rstTCP_ValueChanged;
                rstTCP_ChangeSubscribed--;
            }
            if (rastMotorA != null && rastMotorA_ChangeSubscribed > 0)
            {
                rastMotorA.Changed -= rastMotorA_ValueChanged;
                rastMotorA_ChangeSubscribed--;
            }
            if (rastMotorB != null && rastMotorB_ChangeSubscribed > 0)
            {
                rastMotorB.Changed -= rastMotorB_ValueChanged;
                rastMotorB_ChangeSubscribed--;
            }
            if (rastMotorC != null && rastMotorC_ChangeSubscribed > 0)
            {
                rastMotorC.Changed -= rastMotorC_ValueChanged;
                rastMotorC_ChangeSubscribed--;
            }
            if (rastMotorD != null && rastMotorD_ChangeSubscribed > 0)
            {
                rastMotorD.Changed -= rastMotorD_ValueChanged;
                rastMotorD_ChangeSubscribed--;
            }
            if (sArmConfiguration != null && armConfiguration_ChangeSubscribed > 0)
            {
                sArmConfiguration.Changed -= armConfiguration_ValueChanged;
                armConfiguration_ChangeSubscribed--;
            }
        }
    
        /// <summary>
        /// StartMonitoring_3D_WpfVariables
        /// </summary>
        internal void StartMonitoring_3D_WpfVariables()
        {
            // MyRobotconfigControl and its Moduleeditor must be non-null. Offline or without
            // downloaded code, nothing starts and the state is unchanged.
            if (!this.MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded) return;

            this.rstTCP?.Start();
            this.rastMotorA?.Start();
            this.rastMotorB?.Start();
            this.rastMotorC?.Start();
            this.rastMotorD?.Start();
            this.sArmConfiguration?.Start();

            MonitoringState_3D_WpfVariables = StateOfMonitoring.Started;
        }
        
        /// <summary>
        /// StopMonitoring_3D_WpfVariables
        /// </summary>
        internal void StopMonitoring_3D_WpfVariables()
        {
            // Stopping has no online check, unlike starting. It stops any existing wrappers and
            // marks the state Stopped in every case.
            this.rstTCP?.Stop();
            this.rastMotorA?.Stop();
            this.rastMotorB?.Stop();
            this.rastMotorC?.Stop();
            this.rastMotorD?.Stop();
            this.sArmConfiguration?.Stop();

            MonitoringState_3D_WpfVariables = StateOfMonitoring.Stopped;
        }

        /// <summary>
        /// Dispose_3D_WpfVariables
        /// </summary>
        internal void Dispose_3D_WpfVariables()
        {
            // Each wrapper is disposed and its field cleared, so the handlers and other lifecycle
            // methods treat it as absent afterwards. Fields already null are skipped.
            if(rstTCP != null)
            {
                rstTCP.Dispose();
                rstTCP = null;
            }
            if(rastMotorA != null)
            {
                rastMotorA.Dispose();
                rastMotorA = null;
            }
            if(rastMotorB != null)
            {
                rastMotorB.Dispose();
                rastMotorB = null;
            }
            if(rastMotorC != null)
            {
                rastMotorC.Dispose();
                rastMotorC = null;
            }
            if(rastMotorD != null)
            {
                rastMotorD.Dispose();
                rastMotorD = null;
            }
            if(sArmConfiguration != null)
            {
                sArmConfiguration.Dispose();
                sArmConfiguration = null;
            }
            // Set to Disposed even if nothing had been created.
            this.MonitorVariablesState_3D_WpfVariables = StateOfMonitorVariables.Disposed;
        }
        #endregion Methods
        #endregion Wpf3D-Monitoring variables

        #region vector methods for wpf3d

        /// <summary>
        /// Events raised by the change handlers below, each carrying a Vector3D boxed in
        /// SSeries3DEventArgs. _OrientationChanged is raised instead from the Z-orientation handler
        /// of the reference-position variables.
        /// </summary>
        public event SSeries3DEventHandler _ValueChanged_A,
            _ValueChanged_B,
            _ValueChanged_C,
            _ValueChanged_D,
            _TCP_ValueChanged,
            _OrientationChanged;

        /// <summary>
        /// Scratch field shared by all vector handlers. Each one overwrites it before raising its
        /// event, so it holds only the most recently built vector.
        /// </summary>
        Vector3D vector;
        /// <summary>
        /// rstTCP.lrX/lrY/lrZ, rastMotorA/B/C/D.lrX/lrY, vector3d.X/Y/Z
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        public void rstTCP_ValueChanged(object sender, EventArgs eventArgs)
        {
            // The sender is only tested for null; the value comes from the rstTCP field.
            if (sender == null) return;
            
            if (rstTCP != null && rstTCP.State == OnlineDataState.Good)
            {
                // The array must hold at least three elements, or indexing below throws. ToArray
                // copies it into a new array first.
                object[] temp = this.rstTCP.Value.ToArray();
                vector = new Vector3D(Convert.ToDouble(temp[0]), Convert.ToDouble(temp[1]), Convert.ToDouble(temp[2]));
                // The last Good TCP vector stays readable in vectorTCP for code that does not
                // listen to the event.
                this.vectorTCP = vector;
                var e = new SSeries3DEventArgs(vector);
                // With no subscribers nothing is raised, but the vector is still stored above.
                _TCP_ValueChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Motor entries are treated as planar. Elements 0 and 1 become X and Y, and Z is fixed at
        /// 0, so [120.5, -30] gives (120.5, -30, 0). At least two elements are required.
        /// </summary>
        public void rastMotorA_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;
            
            if (rastMotorA != null && rastMotorA.State == OnlineDataState.Good)
            {
                object[] temp = rastMotorA.Value.ToArray();
                vector = new Vector3D(Convert.ToDouble(temp[0]), Convert.ToDouble(temp[1]), 0);
                this.vectorMotorA = vector;
                var e = new SSeries3DEventArgs(vector);
                _ValueChanged_A?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Same conversion as motor A. The result is stored in vectorMotorB and raised through
        /// _ValueChanged_B.
        /// </summary>
        public void rastMotorB_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;
            
            if (rastMotorB != null && rastMotorB.State == OnlineDataState.Good)
            {
                object[] temp = rastMotorB.Value.ToArray();
                vector = new Vector3D(Convert.ToDouble(temp[0]), Convert.ToDouble(temp[1]), 0);
                this.vectorMotorB = vector;
                var e = new SSeries3DEventArgs(vector);
                _ValueChanged_B?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Same conversion as motor A. The result is stored in vectorMotorC and raised through
        /// _ValueChanged_C.
        /// </summary>
        public void rastMotorC_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;
            
            if (rastMotorC != null && rastMotorC.State == OnlineDataState.Good)
            {
                object[] temp = rastMotorC.Value.ToArray();
                vector = new Vector3D(Convert.ToDouble(temp[0]), Convert.ToDouble(temp[1]), 0);
                this.vectorMotorC = vector;
                var e = new SSeries3DEventArgs(vector);
                _ValueChanged_C?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Same conversion as motor A. The result is stored in vectorMotorD and raised through
        /// _ValueChanged_D.
        /// </summary>
        public void rastMotorD_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;
            
            if (rastMotorD != null && rastMotorD.State == OnlineDataState.Good)
            {
                object[] temp = rastMotorD.Value.ToArray();
                vector = new Vector3D(Convert.ToDouble(temp[0]), Convert.ToDouble(temp[1]), 0);
                this.vectorMotorD = vector;
                var e = new SSeries3DEventArgs(vector);
                _ValueChanged_D?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Passes the arm configuration string, without conversion, to listeners of
        /// _ArmConfigurationChanged. That event is declared in the main part of the class.
        /// </summary>
        public void armConfiguration_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;
            
            // Event for ArmConfiguration
            if (sArmConfiguration != null && sArmConfiguration.State == OnlineDataState.Good)
            {
                SSeriesArmConfigEventsArgs e = new SSeriesArmConfigEventsArgs(this.sArmConfiguration.Value);
                _ArmConfigurationChanged?.Invoke(this, e);
            }
        }
        #endregion vector methods for wpf3d
    }
}
