/*
 * Connects the operation-mode control to live controller variables: the module enable flag, four
 * motor reference positions, the TCP X/Y/Z reference position, the path reference position and the
 * Z orientation. Their values are mirrored into the position labels of the manual sub-control.
 * Create_RefPositionVariables builds one wrapper per variable from paths made of "SR_" plus the
 * robot name. The subscribe, start, stop, unsubscribe and dispose methods then act on that same
 * set of fields, so they are meant to run in that order. Change handlers read the wrapper fields
 * rather than the sender. The enable handler switches all operation-mode panels on or off, and the
 * Z-orientation handler also stores the value and raises the orientation event for the 3D view.
 */
#region Using directives

using System;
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
    internal partial class RobotOperationMode : UserControl, ISerializable
    {

        #region Operation Mode Manual_v4
        /// <summary>
        /// Wrapper for the module enable flag. Through DoModuleEnabledValueChanged, its value
        /// decides whether the operation-mode panels are usable. It is null until creation succeeds
        /// and again after disposal.
        /// </summary>
        public IOnlineData<bool> xEnableModule;
        /// <summary>
        /// Wrappers for the nine reference values shown in the manual tab's labels. Each is null
        /// before creation and after disposal, so every method here checks for null before using
        /// one.
        /// </summary>
        internal IOnlineData<double> RefPosA, RefPosB,RefPosC, RefPosD, RefPosX, RefPosY, RefPosZ, RefPosPath, RefOrientationZ;
        #region Monitoring variables RefPositions
        
        #region Properties
        /// <summary>
        /// MonitorVariablesState_RefPositionVars
        /// </summary>
        internal StateOfMonitorVariables MonitorVariablesState_RefPositionVars { get; set; }
        /// <summary>
        /// MonitoringState_RefPositionVars
        /// </summary>
        internal StateOfMonitoring MonitoringState_RefPositionVars { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Create_RefPositionVariables
        /// </summary>
        internal void Create_RefPositionVariables()
        {
            // Any exception during creation is swallowed. Wrappers assigned before the failing
            // call stay set, and the state below is then not marked Created.
            try
            {
                // The robot data and the online service are both reached through the config
                // control and its module editor. A null anywhere in the chain gives null instead
                // of throwing.
                var RobotDataSSeries = this.MyRobotconfigControl?.Moduleeditor?.Robotdata;

                // Without robot data there is no robot name to build the paths from. Nothing is
                // created and the state is left unchanged.
                if (RobotDataSSeries == null) return;

                // The name is spliced into every variable path. For a robot named R1, every path
                // starts with SR_R1.
                string robotName = RobotDataSSeries.RobotName;

                var onlineService = this.MyRobotconfigControl?.Moduleeditor?.OnlineMonitor;

                // Returning here leaves all wrapper fields as they were, including any from an
                // earlier call.
                if (onlineService == null) return;

                // Create enable robot IOnlineData
                xEnableModule = (RobotDataSSeries.NodeIsPacDrive3Template) ? onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".iq_stStandardModuleItf.i_xEnable") 
                                                                            : onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".i_xEnable");

                // Create 4 motors RefPositions IOnlineData
                RefPosA = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ralrRefPositionMotor[ROB.ET_RobotComponent.AxisA]");
                // The B, C and D motor paths repeat the A path with only the array index changed.
                RefPosB = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ralrRefPositionMotor[ROB.ET_RobotComponent.AxisB]");
                RefPosC = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ralrRefPositionMotor[ROB.ET_RobotComponent.AxisC]");
                RefPosD = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifKinematic.ralrRefPositionMotor[ROB.ET_RobotComponent.AxisD]");

                // Create TCP XYZ RefPositions IOnlineData
                RefPosX = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefPositionTCP.lrX");
                // Y and Z read the same TCP structure as X and differ only in the last member.
                RefPosY = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefPositionTCP.lrY");
                RefPosZ = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefPositionTCP.lrZ");

                // Create Path RefPositions IOnlineData
                RefPosPath = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.ifCurrentConnectedPath.lrRefPosition");

                // Create Robot Orient IOnlineData
                RefOrientationZ = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefOrientationTCP.lrZ");

                // Reached only after the enable flag and all nine reference wrappers are assigned.
                // An early return or an exception above keeps the previous state.
                this.MonitorVariablesState_RefPositionVars = StateOfMonitorVariables.Created;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SubscribeChangeEvents_RefPositionVars
        /// </summary>
        int xEnableModule_ChangeSubscribed;
        /// <summary>
        /// Per-variable subscription counters. Subscribe adds a handler only while its counter is 0
        /// or below, then raises it to 1. Unsubscribe removes only while the counter is above 0,
        /// then lowers it. As a result, repeating either method never attaches or detaches a
        /// handler twice.
        /// </summary>
        int RefPosA_ChangeSubscribed;
        int RefPosB_ChangeSubscribed;
        int RefPosC_ChangeSubscribed;
        int RefPosD_ChangeSubscribed;
        int RefOrientationZ_ChangeSubscribed;
        int RefPosX_ChangeSubscribed;
        int RefPosY_ChangeSubscribed;
        int RefPosZ_ChangeSubscribed;
        int RefPosPath_ChangeSubscribed;

        /// <summary>
        /// Attaches one change handler to each wrapper that exists. A wrapper still null is skipped
        /// and its counter stays 0, so a later call after creation attaches it. Called twice after
        /// creation, the second call sees every counter at 1 and does nothing.
        /// </summary>
        internal void SubscribeChangeEvents_RefPositionVars()
        {
            if (xEnableModule != null && xEnableModule_ChangeSubscribed <= 0)
            {
                xEnableModule.Changed += xModuleEnabledValueChanged;
                xEnableModule_ChangeSubscribed++;
            }
            if (RefPosA != null && RefPosA_ChangeSubscribed <= 0)
            {
                RefPosA.Changed += RefPosAValueChanged;
                RefPosA_ChangeSubscribed++;
            }
            if (RefPosB != null && RefPosB_ChangeSubscribed <= 0)
            {
                RefPosB.Changed += RefPosBValueChanged;
                RefPosB_ChangeSubscribed++;
            }
            if (RefPosC != null && RefPosC_ChangeSubscribed <= 0)
            {
                RefPosC.Changed += RefPosCValueChanged;
                RefPosC_ChangeSubscribed++;
            }
            if (RefPosD != null && RefPosD_ChangeSubscribed <= 0)
            {
                RefPosD.Changed += RefPosDValueChanged;
                RefPosD_ChangeSubscribed++;
            }
            if (RefOrientationZ != null && RefOrientationZ_ChangeSubscribed <= 0)
            {
                RefOrientationZ.Changed += RefOrientationZValueChanged;
                RefOrientationZ_ChangeSubscribed++;
            }
            if (RefPosX != null && RefPosX_ChangeSubscribed <= 0)
            {
                RefPosX.Changed += RefPosXValueChanged;
                RefPosX_ChangeSubscribed++;
            }
            if (RefPosY != null && RefPosY_ChangeSubscribed <= 0)
            {
                RefPosY.Changed += RefPosYValueChanged;
                RefPosY_ChangeSubscribed++;
            }
            if (RefPosZ != null && RefPosZ_ChangeSubscribed <= 0)
            {
                RefPosZ.Changed += RefPosZValueChanged;
                RefPosZ_ChangeSubscribed++;
            }
            if (RefPosPath != null && RefPosPath_ChangeSubscribed <= 0)
            {
                RefPosPath.Changed += RefPosPathValueChanged;
                RefPosPath_ChangeSubscribed++;
            }
        }

        /// <summary>
        /// UnsubscribeChangeEvents_RefPositionVars
        /// </summary>
        internal void UnsubscribeChangeEvents_RefPositionVars()
        {
            // Detaches only handlers counted as attached. A wrapper that was null at subscribe
            // time has counter 0 and is left alone. The wrappers themselves stay alive and can be
            // subscribed again.
            if (xEnableModule != null && xEnableModule_ChangeSubscribed > 0)
            {
                xEnableModule.Changed -= xModuleEnabledValueChanged;
                xEnableModule_ChangeSubscribed--;
            }
            if (RefPosA != null && RefPosA_ChangeSubscribed > 0)
            {
                RefPosA.Changed -= RefPosAValueChanged;
                RefPosA_ChangeSubscribed--;
            }
            if (RefPosB != null && RefPosB_ChangeSubscribed > 0)
            {
                RefPosB.Changed -= RefPosBValueChanged;
                RefPosB_ChangeSubscribed--;
            }
            if (RefPosC != null && RefPosC_ChangeSubscribed > 0)
            {
                RefPosC.Changed -= RefPosCValueChanged;
                RefPosC_ChangeSubscribed--;
            }
            if (RefPosD != null && RefPosD_ChangeSubscribed > 0)
            {
                RefPosD.Changed -= RefPosDValueChanged;
                RefPosD_ChangeSubscribed--;
            }
            if (RefOrientationZ != null && RefOrientationZ_ChangeSubscribed > 0)
            {
                RefOrientationZ.Changed -= RefOrientationZValueChanged;
                RefOrientationZ_ChangeSubscribed--;
            }
            if (RefPosX != null && RefPosX_ChangeSubscribed > 0)
            {
                RefPosX.Changed -= RefPosXValueChanged;
                RefPosX_ChangeSubscribed--;
            }
            if (RefPosY != null && RefPosY_ChangeSubscribed > 0)
            {
                RefPosY.Changed -= RefPosYValueChanged;
                RefPosY_ChangeSubscribed--;
            }
            if (RefPosZ != null && RefPosZ_ChangeSubscribed > 0)
            {
                RefPosZ.Changed -= RefPosZValueChanged;
                RefPosZ_ChangeSubscribed--;
            }
            if (RefPosPath != null && RefPosPath_ChangeSubscribed > 0)
            {
                RefPosPath.Changed -= RefPosPathValueChanged;
                RefPosPath_ChangeSubscribed--;
            }
        }

        /// <summary>
        /// StartMonitoring_RefPositionVars
        /// </summary>
        internal void StartMonitoring_RefPositionVars()
        {
            // MyRobotconfigControl and its Moduleeditor must be non-null, as they are dereferenced
            // without a check. When not online with downloaded code, nothing starts and the
            // monitoring state is not changed.
            if (!this.MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded) return;

            // The null-conditional calls skip wrappers that were never created, so a partial
            // creation still starts the rest.
            this.xEnableModule?.Start();
            this.RefPosA?.Start();
            this.RefPosB?.Start();
            this.RefPosC?.Start();
            this.RefPosD?.Start();
            this.RefPosX?.Start();
            this.RefPosY?.Start();
            this.RefPosZ?.Start();
            this.RefPosPath?.Start();
            this.RefOrientationZ?.Start();

            // Set to Started even if some or all wrappers were null.
            MonitoringState_RefPositionVars = StateOfMonitoring.Started;
        }

        /// <summary>
        /// StopMonitoring_RefPositionVars
        /// </summary>
        internal void StopMonitoring_RefPositionVars()
        {
            // Same guard as starting: offline, the wrappers keep running and the state stays as it
            // was, for example Started.
            if (!this.MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded) return;

            this.xEnableModule?.Stop();
            this.RefPosA?.Stop();
            this.RefPosB?.Stop();
            this.RefPosC?.Stop();
            this.RefPosD?.Stop();
            this.RefPosX?.Stop();
            this.RefPosY?.Stop();
            this.RefPosZ?.Stop();
            this.RefPosPath?.Stop();
            this.RefOrientationZ?.Stop();

            MonitoringState_RefPositionVars = StateOfMonitoring.Stopped;
        }

        /// <summary>
        /// DisposeOnlineVariables_RefPositions
        /// </summary>
        internal void DisposeOnlineVariables_RefPositions()
        {
            // Each wrapper is disposed and its field cleared. Afterwards the handlers and the
            // subscribe, start and stop methods treat it as absent. A second call finds every
            // field null and only sets the state again.
            if (xEnableModule != null)
            {
                xEnableModule.Dispose();
                xEnableModule = null;
            }
            if (RefPosA != null)
            {
                RefPosA.Dispose();
                RefPosA = null;
            }
            if (RefPosB != null)
            {
                RefPosB.Dispose();
                RefPosB = null;
            }
            if (RefPosC != null)
            {
                RefPosC.Dispose();
                RefPosC = null;
            }
            if (RefPosD != null)
            {
                RefPosD.Dispose();
                RefPosD = null;
            }
            if (RefPosX != null)
            {
                RefPosX.Dispose();
                RefPosX = null;
            }
            if (RefPosY != null)
            {
                RefPosY.Dispose();
                RefPosY = null;
            }
            if (RefPosZ != null)
            {
                RefPosZ.Dispose();
                RefPosZ = null;
            }
            if (RefPosPath != null)
            {
                RefPosPath.Dispose();
                RefPosPath = null;
            }
            if (RefOrientationZ != null)
            {
                RefOrientationZ.Dispose();
                RefOrientationZ = null;
            }
            // Set to Disposed even when nothing had been created.
            this.MonitorVariablesState_RefPositionVars = StateOfMonitorVariables.Disposed;
        }
        #endregion Methods
        #endregion Monitoring variables RefPositions

        #region OnlineVariables.Components "xModuleStart" / "xModuleEnabled" / "rstRefPositionTCP.lrX"

        #region OnChangeEvents - OnlineVariables.Components "xModuleStart" / "xModuleEnabled" / "rstRefPositionTCP.lrX"

        #region xModuleStart/xModuleEnabled/rstRefPositionTCP.lrX ValueChanged

        /// <summary>
        /// Change handler of the enable flag. The sender is only tested for null; the value itself
        /// is read from the xEnableModule field.
        /// </summary>
        public void xModuleEnabledValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;
            DoModuleEnabledValueChanged(xEnableModule);
        }

        /// <summary>
        /// The parameter shadows the field of the same name. Both callers pass the field.
        /// </summary>
        private void DoModuleEnabledValueChanged(IOnlineData<bool> xEnableModule)
        {
            // Panels are enabled only when the wrapper exists, its state is Good and the flag is
            // true. Any other case disables all four panels, for example a non-Good state while
            // the last value was true.
            if ((xEnableModule != null && xEnableModule.State == OnlineDataState.Good) && xEnableModule.Value)
            {
                // The manual control's limit list is refreshed before the panels become usable.
                // The null-conditional call skips this when no manual control is attached.
                this.UcOmManual?.ExecuteListBoxLimits();
                EnableAll_OperationModePanels(true);
                return;
            }
            // The argument must be true, because the disable method does nothing when given false.
            DisableAll_OperationModePanels(true);
        }

        /// <summary>
        /// Fills all nine manual-tab position labels once. Each label is first reset to 0.000 and
        /// overwritten only when its wrapper exists and is Good. A missing or unreadable variable
        /// therefore shows 0.000 rather than an older value.
        /// </summary>
        void Get_RefPosition_OnlineVariablesOnce()
        {
            // Local copy of the property, read once and used for every label below.
            var UcOmManual = this.UcOmManual;

            // Set RefPositionA
            if(UcOmManual != null)
            {
                UcOmManual.lblPosA_Jog.Text = "0.000";
                // Rounds to three places, then formats with at least one integer digit and exactly
                // three decimals. For example, 12.34567 becomes 12.346 and -0.2 becomes -0.200.
                if (this.RefPosA != null && this.RefPosA.State == OnlineDataState.Good)
                    UcOmManual.lblPosA_Jog.Text = Math.Round(this.RefPosA.Value, 3).ToString("###0.000");

                // Set RefPositionB
                UcOmManual.lblPosB_Jog.Text = "0.000";
                if (this.RefPosB != null && this.RefPosB.State == OnlineDataState.Good)
                    UcOmManual.lblPosB_Jog.Text = Math.Round(this.RefPosB.Value, 3).ToString("###0.000");

                // Set RefPositionC
                UcOmManual.lblPosC_Jog.Text = "0.000";
                if (this.RefPosC != null && this.RefPosC.State == OnlineDataState.Good)
                    UcOmManual.lblPosC_Jog.Text = Math.Round(this.RefPosC.Value, 3).ToString("###0.000");

                // Set RefPositionD
                UcOmManual.lblPosD_Jog.Text = "0.000";
                if (this.RefPosD != null && this.RefPosD.State == OnlineDataState.Good)
                    UcOmManual.lblPosD_Jog.Text = Math.Round(this.RefPosD.Value, 3).ToString("###0.000");

                // Set RefPositionX
                UcOmManual.lblPosX_Jog.Text = "0.000";
                if (this.RefPosX != null && this.RefPosX.State == OnlineDataState.Good)
                    UcOmManual.lblPosX_Jog.Text = Math.Round(this.RefPosX.Value, 3).ToString("###0.000");

                // Set RefPositionY
                UcOmManual.lblPosY_Jog.Text = "0.000";
                if (this.RefPosY != null && this.RefPosY.State == OnlineDataState.Good)
                    UcOmManual.lblPosY_Jog.Text = Math.Round(this.RefPosY.Value, 3).ToString("###0.000");

                // Set RefPositionZ
                UcOmManual.lblPosZ_Jog.Text = "0.000";
                if (this.RefPosZ != null && this.RefPosZ.State == OnlineDataState.Good)
                    UcOmManual.lblPosZ_Jog.Text = Math.Round(this.RefPosZ.Value, 3).ToString("###0.000");

                // Set RefPositionPath
                UcOmManual.lblPosPath_Jog.Text = "0.000";
                if (this.RefPosPath != null && this.RefPosPath.State == OnlineDataState.Good)
                    UcOmManual.lblPosPath_Jog.Text = Math.Round(this.RefPosPath.Value, 3).ToString("###0.000");

                // Set RefOrientationZ
                UcOmManual.lblOrientZ_Jog.Text = "0.000";
                if (this.RefOrientationZ != null && this.RefOrientationZ.State == OnlineDataState.Good)
                    UcOmManual.lblOrientZ_Jog.Text = Math.Round(this.RefOrientationZ.Value, 3).ToString("###0.000");
            }
        }
        #endregion

        #endregion OnChangeEvents - OnlineVariables.Components "xModuleStart" / "xModuleEnabled" / "rstRefPositionTCP.lrX"

        #region OnRefPos/RefOrientation ValueChanged
        /// <summary>
        /// Change handler for motor A. It returns early when the sender or the config control is
        /// null. When the wrapper is missing or not Good, the label keeps its last text.
        /// </summary>
        private void RefPosAValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;
            
            if(RefPosA !=null && RefPosA.State == OnlineDataState.Good)
            {
                // This format has four decimals after rounding to three. So 12.34567 shows as
                // 12.3460 here, while the one-time fill above shows 12.346.
                if (UcOmManual != null) UcOmManual.lblPosA_Jog.Text = Math.Round(this.RefPosA.Value, 3).ToString("###0.0000");
            }
        }

        /// <summary>
        /// Same pattern as motor A, for motor B and its label.
        /// </summary>
        private void RefPosBValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;

            if (RefPosB != null && RefPosB.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblPosB_Jog.Text = Math.Round(this.RefPosB.Value, 3).ToString("###0.0000");
            }
        }

        /// <summary>
        /// Same pattern as motor A, for motor C and its label.
        /// </summary>
        private void RefPosCValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;

            if (RefPosC != null && RefPosC.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblPosC_Jog.Text = Math.Round(this.RefPosC.Value, 3).ToString("###0.0000");
            }
        }

        /// <summary>
        /// Same pattern as motor A, for motor D and its label.
        /// </summary>
        private void RefPosDValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;

            if (RefPosD != null && RefPosD.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblPosD_Jog.Text = Math.Round(this.RefPosD.Value, 3).ToString("###0.0000");
            }
        }

        /// <summary>
        /// Besides updating the orientation label, this handler keeps the last Good value in
        /// dOrientationZ and forwards it to the 3D view.
        /// </summary>
        private void RefOrientationZValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;
            
            if(RefOrientationZ != null && RefOrientationZ.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblOrientZ_Jog.Text = Math.Round(this.RefOrientationZ.Value, 3).ToString("###0.0000");

                // Stored whenever the value is Good, whether or not a manual control or any
                // listener exists.
                this.dOrientationZ = this.RefOrientationZ.Value;

                // The shared vector field is overwritten only when an orientation listener is
                // attached.
                if (_OrientationChanged != null)
                {
                    // The orientation goes into the Z component, with X and Y at 0. A value of 90
                    // yields the vector (0, 0, 90).
                    vector = new Vector3D(0, 0, this.RefOrientationZ.Value);
                    var e = new SSeries3DEventArgs(vector);
                    // Listeners receive the Vector3D boxed as object in the event arguments and
                    // must cast it back.
                    this._OrientationChanged(this, e);
                }
            }
        }

        /// <summary>
        /// Same pattern as motor A, for the TCP X label.
        /// </summary>
        private void RefPosXValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;
            
            if(RefPosX != null && RefPosX.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblPosX_Jog.Text = Math.Round(this.RefPosX.Value, 3).ToString("###0.0000");
            }
        }

        /// <summary>
        /// Same pattern as motor A, for the TCP Y label.
        /// </summary>
        private void RefPosYValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;
            
            if(RefPosY != null && RefPosY.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblPosY_Jog.Text = Math.Round(this.RefPosY.Value, 3).ToString("###0.0000");
            }
        }
        /// <summary>
        /// Same pattern as motor A, for the TCP Z label.
        /// </summary>
        private void RefPosZValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;
            
            if(RefPosZ != null && RefPosZ.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblPosZ_Jog.Text = Math.Round(this.RefPosZ.Value, 3).ToString("###0.0000");
            }
        }

        /// <summary>
        /// Same pattern as motor A, for the path position label.
        /// </summary>
        public void RefPosPathValueChanged(object sender, EventArgs eventArgs)
        {
            if (sender == null) return;

            if (MyRobotconfigControl == null) return;
            
            if(RefPosPath != null && RefPosPath.State == OnlineDataState.Good)
            {
                if (UcOmManual != null) UcOmManual.lblPosPath_Jog.Text = Math.Round(this.RefPosPath.Value, 3).ToString("###0.0000");
            }
        }
        #endregion

        #endregion OnChangeEvents - OnlineVariables.Components "xModuleStart" / "xModuleEnabled" / "rstRefPositionTCP.lrX"
        #endregion Operation Mode Manual_v4
    }
}
