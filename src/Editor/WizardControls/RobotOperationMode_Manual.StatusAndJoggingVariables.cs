/*
 * Links the manual-mode page of the operation-mode control to online robot variables whose paths
 * are built as "SR_" plus the robot name plus a member path. The create methods fill the status
 * and jogging fields through the editor's OnlineMonitor. The subscribe, start, stop, unsubscribe
 * and dispose methods then act on whichever of those fields are non-null, so calls made before
 * creation or after disposal do nothing. Starting needs an online session with downloaded code and
 * the Manual tab selected, while stopping needs another tab selected. GetAllJoggingOnlineVariables
 * copies reference positions from the operation-mode control into the jog labels.
 */
using JaldeMex.SmartTemplate.Api;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;


namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    partial class RobotOperationMode_Manual : UserControl, ISerializable
    {
        /// <summary>
        /// Refreshes the nine jog-tab labels from the Ref* values held on the operation-mode
        /// control, not from the fields created in this file.
        /// </summary>
        internal void GetAllJoggingOnlineVariables()
        {
            // Returns quietly when the config control or its operation-mode control is missing,
            // which leaves every label as it was.
            if (MyRobotconfigControl?.UcRobotOperationMode == null) return;
            // Each label changes only when its reference exists and its State is UpToDate, so a
            // stale or missing value leaves the last shown text. The value is first rounded to
            // three decimals and then formatted with "###0.000", which keeps at least one integer
            // digit and exactly three decimals: 12.34567 becomes 12.346, and 0.5 becomes "0.500".
            var ucRobotOperationMode = MyRobotconfigControl.UcRobotOperationMode;

            // Cartesian Jogging
            if (ucRobotOperationMode.RefPosA != null) if (ucRobotOperationMode.RefPosA.State == OnlineDataState.UpToDate) lblPosA_Jog.Text = Math.Round(ucRobotOperationMode.RefPosA.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefPosB != null) if (ucRobotOperationMode.RefPosB.State == OnlineDataState.UpToDate) lblPosB_Jog.Text = Math.Round(ucRobotOperationMode.RefPosB.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefPosC != null) if (ucRobotOperationMode.RefPosC.State == OnlineDataState.UpToDate) lblPosC_Jog.Text = Math.Round(ucRobotOperationMode.RefPosC.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefPosD != null) if (ucRobotOperationMode.RefPosD.State == OnlineDataState.UpToDate) lblPosD_Jog.Text = Math.Round(ucRobotOperationMode.RefPosD.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefOrientationZ != null) if (ucRobotOperationMode.RefOrientationZ.State == OnlineDataState.UpToDate) lblOrientZ_Jog.Text = Math.Round(ucRobotOperationMode.RefOrientationZ.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefPosX != null) if (ucRobotOperationMode.RefPosX.State == OnlineDataState.UpToDate) lblPosX_Jog.Text = Math.Round(ucRobotOperationMode.RefPosX.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefPosY != null) if (ucRobotOperationMode.RefPosY.State == OnlineDataState.UpToDate) lblPosY_Jog.Text = Math.Round(ucRobotOperationMode.RefPosY.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefPosZ != null) if (ucRobotOperationMode.RefPosZ.State == OnlineDataState.UpToDate) lblPosZ_Jog.Text = Math.Round(ucRobotOperationMode.RefPosZ.Value, 3).ToString("###0.000");
            if (ucRobotOperationMode.RefPosPath != null) if (ucRobotOperationMode.RefPosPath.State == OnlineDataState.UpToDate) lblPosPath_Jog.Text = Math.Round(ucRobotOperationMode.RefPosPath.Value, 3).ToString("###0.000");
        }

        /// <summary>
        /// Creation lifecycle of the status variables: Create_Manual_Status_Variables sets it to
        /// Created and DisposeOnlineVariables_StatusVars sets it to Disposed.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitorVariables MonitorVariablesState_StatusVars { get; set; }
        /// <summary>
        /// Monitoring lifecycle of the status variables: StartMonitoring_StatusVars sets it to
        /// Started and StopMonitoring_StatusVars sets it to Stopped, but only when their guards let
        /// them run to the end.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitoring MonitoringState_StatusVars { get; set; }

        #region StatusVariables for Manual Control

        /// <summary>
        /// Builds the status and manual-mode handles from the robot name, for example
        /// "SR_R1.xSendCmdStartSmtS" for a robot named R1. Fields are overwritten on each call.
        /// CreateOnlineDataWrapper is used for values read back and watched through Changed.
        /// CreateOnlineVariable is used for the command, flag and factor variables.
        /// </summary>
        internal void Create_Manual_Status_Variables()
        {
            // Any exception from creation is swallowed, so a failure partway through leaves the
            // earlier fields assigned, the later ones unchanged, and
            // MonitorVariablesState_StatusVars not set to Created.
            try
            {
                // Without robot data there is no robot name to build paths from, so the method
                // exits before touching any field or the state.
                RobotDataSSeries robotdata = MyRobotconfigControl?.Moduleeditor?.Robotdata;
                if (robotdata == null) return;

                string robotName = robotdata.RobotName;

                // The editor's OnlineMonitor is the factory for every handle below. If it is
                // absent the method exits with no field changed.
                var _dataService = MyRobotconfigControl?.Moduleeditor?.OnlineMonitor;
                if (_dataService == null) return;


                // Robotic-module state read as a string. Its Changed event drives
                // etStateRmValueChanged once SubscribeChangeEvent_Manual_StatusVars runs.
                etStateRm = _dataService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_etState");

                // Five command flags, one per mode command. Only the Start and Manual ones are
                // started and stopped by the monitoring methods in this file.
                xSendCmdStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdStartSmtS");
                xSendCmdHomingSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdHomingSmtS");
                xSendCmdManualSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdManualSmtS");
                xSendCmdAutoSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdAutoSmtS");
                xSendCmdBrakeReleaseSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdBrakeReleaseSmtS");

                // The enable signal sits at a different path depending on NodeIsPacDrive3Template.
                // A template node reads it through the standard module interface, and any other
                // node reads the top-level i_xEnable.
                xEnableModule = (robotdata.NodeIsPacDrive3Template) ? _dataService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".iq_stStandardModuleItf.i_xEnable") : _dataService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".i_xEnable");
                // Feedback flags from the robotic module interface. xInMotion and axAxesActive are
                // created here but get no Changed handler and are not started by
                // StartMonitoring_StatusVars.
                xInTarget = _dataService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.xInTarget");
                xInMotion = _dataService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.xInMotion");
                axAxesActive = _dataService.CreateOnlineDataWrapper<object[]>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_axDriveAxisActive");
                xOnPath = _dataService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.xOnPath");
                xInZone = _dataService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.xInZone");

                // Manual Mode
                udiManualButtonEnableStateSmtS = _dataService.CreateOnlineDataWrapper<uint>("SR_" + robotName + ".udiManualButtonEnableStateSmtS");

                // Manual-mode settings, the two jogging speed factors and their use flags, the
                // manual start flag, and the advance-to-next-CP call and its button-enable flag.
                xEnableManualModeSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xEnableManualModeSmtS");
                lrFactorJoggingXYZSmtS = _dataService.CreateOnlineVariable<double>("SR_" + robotName + ".lrFactorJoggingXYZSmtS");
                lrFactorJoggingPathSmtS = _dataService.CreateOnlineVariable<double>("SR_" + robotName + ".lrFactorJoggingPathSmtS");
                xUseManualVelCartesian = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xUseManualVelFactorCartesianSmtS");
                xUseManualVelPath = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xUseManualVelFactorPathSmtS");
                xStartManual = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xStartManual");
                xCallAdvanceToNextCPSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCallAdvanceToNextCPSmtS");
                xEnableAdvNextCPButtonSmtS = _dataService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".xEnableAdvNextCPButtonSmtS");  

                // Reached only when every assignment above succeeded.
                MonitorVariablesState_StatusVars = ConstantsScaraSeries.StateOfMonitorVariables.Created;
            }

            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the change handlers of the seven watched status wrappers. Each has a counter,
        /// and a handler is attached only while its counter is zero or below. Calling this twice
        /// therefore never attaches the same handler twice, and each counter reaches at most 1
        /// through this method.
        /// </summary>
        internal void SubscribeChangeEvent_Manual_StatusVars()
        {
            // A null wrapper is skipped and its counter is left unchanged, so a later call after
            // Create_Manual_Status_Variables can still subscribe it.
            if ((etStateRm != null) && (etStateRm_ChangeSubscribed <= 0)) { etStateRm.Changed += etStateRmValueChanged; etStateRm_ChangeSubscribed++; }

            // xEnableModule is handled by xRobotModuleEnableDisable, which does not follow the
            // ValueChanged naming used by the other handlers.
            if ((xEnableModule != null) && (xEnableModule_ChangeSubscribed <= 0)) { xEnableModule.Changed += xRobotModuleEnableDisable; xEnableModule_ChangeSubscribed++; }
            if ((xInTarget != null) && (xInTarget_ChangeSubscribed <= 0)) { xInTarget.Changed += xInTargetValueChanged; xInTarget_ChangeSubscribed++; }
            if ((xOnPath != null) && (xOnPath_ChangeSubscribed <= 0)) { xOnPath.Changed += xOnPathValueChanged; xOnPath_ChangeSubscribed++; }
            if ((xInZone != null) && (xInZone_ChangeSubscribed <= 0)) { xInZone.Changed += xInZoneValueChanged; xInZone_ChangeSubscribed++; }

            // Manual Mode
            if ((udiManualButtonEnableStateSmtS != null) && (udiManualButtonEnableState_ChangeSubscribed <= 0)) { udiManualButtonEnableStateSmtS.Changed += udiManualButtonEnableChanged; udiManualButtonEnableState_ChangeSubscribed++; }

            // Procedural Mode
            if ((xEnableAdvNextCPButtonSmtS != null) && (xEnableAdvNextCPButtonSmtS_ChangeSubscribed <= 0)) { xEnableAdvNextCPButtonSmtS.Changed += xEnableAdvNextCpButtonSmtSValueChanged; xEnableAdvNextCPButtonSmtS_ChangeSubscribed++; }
        }

        /// <summary>
        /// Unsubscribe change event handler for ui control elements
        /// </summary>
        internal void UnsubscribeChangeEvent_Manual_StatusVars()
        {
            // Mirrors the subscribe method: a handler is detached and its counter decremented only
            // while the counter is positive, so extra calls cannot push counters below zero.
            // Because the wrappers must still be non-null, calling this after
            // DisposeOnlineVariables_StatusVars detaches nothing.
            if ((etStateRm != null) && (etStateRm_ChangeSubscribed > 0)) { etStateRm.Changed -= etStateRmValueChanged; etStateRm_ChangeSubscribed--; }

            if ((xEnableModule != null) && (xEnableModule_ChangeSubscribed > 0)) { xEnableModule.Changed -= xRobotModuleEnableDisable; xEnableModule_ChangeSubscribed--; }
            if ((xInTarget != null) && (xInTarget_ChangeSubscribed > 0)) { xInTarget.Changed -= xInTargetValueChanged; xInTarget_ChangeSubscribed--; }
            if ((xOnPath != null) && (xOnPath_ChangeSubscribed > 0)) { xOnPath.Changed -= xOnPathValueChanged; xOnPath_ChangeSubscribed--; }
            if ((xInZone != null) && (xInZone_ChangeSubscribed > 0)) { xInZone.Changed -= xInZoneValueChanged; xInZone_ChangeSubscribed--; }

            // Manual Mode
            if ((udiManualButtonEnableStateSmtS != null) && (udiManualButtonEnableState_ChangeSubscribed > 0)) { udiManualButtonEnableStateSmtS.Changed -= udiManualButtonEnableChanged; udiManualButtonEnableState_ChangeSubscribed--; }

            // Procedural Mode
            if ((xEnableAdvNextCPButtonSmtS != null) && (xEnableAdvNextCPButtonSmtS_ChangeSubscribed > 0)) { xEnableAdvNextCPButtonSmtS.Changed -= xEnableAdvNextCpButtonSmtSValueChanged; xEnableAdvNextCPButtonSmtS_ChangeSubscribed--; }
        }

        /// <summary>
        /// Starts cyclic reading of the status variables. It runs only when the editor exists, is
        /// online with code downloaded, and the selected operation-mode tab is the Manual page.
        /// </summary>
        internal void StartMonitoring_StatusVars()
        {
            ModuleEditorSSeries Moduleeditor = MyRobotconfigControl?.Moduleeditor;
            if (Moduleeditor == null) return;
            // Offline, or before the download, nothing is started and MonitoringState_StatusVars
            // keeps its previous value.
            if (!Moduleeditor.OnlineActiveAndCodeIsDownloaded) return;

            TabPage SelectModeTabPage = MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab;
            TabPage ManualModeTabPage = MyRobotconfigControl.UcRobotOperationMode.tabPageManual;
            // Compares the tab page instances. Any other selected tab returns here, so monitoring
            // is never started from a non-manual page.
            if (SelectModeTabPage != ManualModeTabPage) return;


            // The null-conditional calls make each Start a no-op for a variable that was never
            // created. Only the variables listed below are started, and xInMotion, axAxesActive,
            // xStartManual and the Homing, Auto and BrakeRelease command flags are not.
            etStateRm?.Start();

            xEnableModule?.Start();
            xInTarget?.Start();
            xOnPath?.Start();
            xInZone?.Start();

            lrFactorJoggingXYZSmtS?.Start();
            lrFactorJoggingPathSmtS?.Start();
            xUseManualVelCartesian?.Start();
            xUseManualVelPath?.Start();

            // Manual Mode
            udiManualButtonEnableStateSmtS?.Start();
            xEnableManualModeSmtS?.Start();
            xCallAdvanceToNextCPSmtS?.Start();
            xEnableAdvNextCPButtonSmtS?.Start();  
            
            xSendCmdStartSmtS?.Start();
            xSendCmdManualSmtS?.Start();

            // Set only after all guards passed, even if some of the started handles were null.
            MonitoringState_StatusVars = ConstantsScaraSeries.StateOfMonitoring.Started;
        }

        /// <summary>
        /// Stops cyclic reading, using the same online guard as the start method but the inverted
        /// tab test. Stopping happens only while a tab other than Manual is selected.
        /// </summary>
        internal void StopMonitoring_StatusVars()
        {
            ModuleEditorSSeries Moduleeditor = MyRobotconfigControl?.Moduleeditor;
            if (Moduleeditor == null) return;
            if (!Moduleeditor.OnlineActiveAndCodeIsDownloaded) return;

            TabPage SelectModeTabPage = MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab;
            TabPage ManualModeTabPage =MyRobotconfigControl.UcRobotOperationMode.tabPageManual;
            // While the Manual page is still selected the method returns without stopping anything
            // and leaves the state as it was.
            if (SelectModeTabPage == ManualModeTabPage) return;

            etStateRm?.Stop();
            // etDiagRm, etDiagExtRm and sMsgRm are not created in this file. The null-conditional
            // calls leave them untouched if they were never assigned.
            etDiagRm?.Stop();
            etDiagExtRm?.Stop();
            sMsgRm?.Stop();

            xEnableModule?.Stop();
            xInTarget?.Stop();
            // Stopped here although the start method does not start it, along with axAxesActive
            // and xStartManual.
            xInMotion?.Stop();
            xOnPath?.Stop();
            xInZone?.Stop();
            axAxesActive?.Stop();

            lrFactorJoggingXYZSmtS?.Stop();
            lrFactorJoggingPathSmtS?.Stop();
            xUseManualVelCartesian?.Stop();
            xUseManualVelPath?.Stop();

            // Manual Mode
            xEnableManualModeSmtS?.Stop();
            xStartManual?.Stop();
            xEnableAdvNextCPButtonSmtS?.Stop();
            xCallAdvanceToNextCPSmtS?.Stop();

            xSendCmdStartSmtS?.Stop();
            xSendCmdManualSmtS?.Stop();

            udiManualButtonEnableStateSmtS?.Stop();

            // Set only when the method passed both guards.
            MonitoringState_StatusVars = ConstantsScaraSeries.StateOfMonitoring.Stopped;
        }

        /// <summary>
        /// Releases the status handles and sets each field to null. Unlike start and stop, it has
        /// no online or tab guard. After it runs, the subscribe, start and stop methods skip these
        /// fields until Create_Manual_Status_Variables assigns them again.
        /// </summary>
        internal void DisposeOnlineVariables_StatusVars()
        {
            // Nulling after Dispose makes a second call skip every field instead of disposing it
            // again.
            if (etStateRm != null) { etStateRm.Dispose(); etStateRm = null; }

            if (xEnableModule != null) { xEnableModule.Dispose(); xEnableModule = null; }
            if (xInTarget != null) { xInTarget.Dispose(); xInTarget = null; }
            if (xInMotion != null) { xInMotion.Dispose(); xInMotion = null; }
            if (axAxesActive != null) { axAxesActive.Dispose(); axAxesActive = null; }
            if (xInZone != null) { xInZone.Dispose(); xInZone = null; }
            if (xOnPath != null) { xOnPath.Dispose(); xOnPath = null; }

            if (lrFactorJoggingXYZSmtS != null) { lrFactorJoggingXYZSmtS.Dispose(); lrFactorJoggingXYZSmtS = null; }
            if (lrFactorJoggingPathSmtS != null) { lrFactorJoggingPathSmtS.Dispose(); lrFactorJoggingPathSmtS = null; }
            if (xUseManualVelCartesian != null) { xUseManualVelCartesian.Dispose(); xUseManualVelCartesian = null; }
            if (xUseManualVelPath != null) { xUseManualVelPath.Dispose(); xUseManualVelPath = null; }

            if (xEnableManualModeSmtS != null) { xEnableManualModeSmtS.Dispose(); xEnableManualModeSmtS = null; }
            if (xStartManual != null) { xStartManual.Dispose(); xStartManual = null; }
            if (xEnableAdvNextCPButtonSmtS != null) { xEnableAdvNextCPButtonSmtS.Dispose(); xEnableAdvNextCPButtonSmtS = null; }
            if (udiManualButtonEnableStateSmtS != null) { udiManualButtonEnableStateSmtS.Dispose(); udiManualButtonEnableStateSmtS = null; }

            if (xSendCmdStartSmtS != null) { xSendCmdStartSmtS.Dispose(); xSendCmdStartSmtS = null; }
            if (xSendCmdManualSmtS != null) { xSendCmdManualSmtS.Dispose(); xSendCmdManualSmtS = null; }

            // Set unconditionally, even when every field was already null.
            MonitorVariablesState_StatusVars = ConstantsScaraSeries.StateOfMonitorVariables.Disposed;
        }

        #endregion


        #region JoggingVariables for Manual Control

        /// <summary>
        /// Creates the jog command flags for nine motion targets: axes A to D, the Z orientation,
        /// Cartesian X, Y and Z, and the path. Each target gets four boolean variables, one for
        /// start and one for stop in each of the forward and backward directions, which makes 36 in
        /// all. Paths follow the same "SR_" plus robot name pattern as the status variables.
        /// </summary>
        internal void Create_Manual_Jogging_Variables()
        {
            // As in the status creation, exceptions are swallowed, so a partial failure keeps the
            // handles already assigned and leaves MonitorVariablesState_JoggingVars unchanged.
            try
            {
                RobotDataSSeries robotdata = MyRobotconfigControl?.Moduleeditor?.Robotdata;
                if (robotdata == null) return;

                string robotName = robotdata.RobotName;

                var _dataService = MyRobotconfigControl?.Moduleeditor?.OnlineMonitor;
                if (_dataService == null) return;


                // Axis A forward and backward start/stop flags. The later groups repeat this same
                // four-variable layout for each target.
                xAxisAForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisAForwardFromJogTabStartSmtS");
                xAxisAForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisAForwardFromJogTabStopSmtS");
                xAxisABackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisABackwardFromJogTabStartSmtS");
                xAxisABackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisABackwardFromJogTabStopSmtS");

                xAxisBForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisBForwardFromJogTabStartSmtS");
                xAxisBForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisBForwardFromJogTabStopSmtS");
                xAxisBBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisBBackwardFromJogTabStartSmtS");
                xAxisBBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisBBackwardFromJogTabStopSmtS");

                xAxisCForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisCForwardFromJogTabStartSmtS");
                xAxisCForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisCForwardFromJogTabStopSmtS");
                xAxisCBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisCBackwardFromJogTabStartSmtS");
                xAxisCBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisCBackwardFromJogTabStopSmtS");

                xAxisDForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisDForwardFromJogTabStartSmtS");
                xAxisDForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisDForwardFromJogTabStopSmtS");
                xAxisDBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisDBackwardFromJogTabStartSmtS");
                xAxisDBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xAxisDBackwardFromJogTabStopSmtS");

                xOrientZForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xOrientZForwardFromJogTabStartSmtS");
                xOrientZForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xOrientZForwardFromJogTabStopSmtS");
                xOrientZBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xOrientZBackwardFromJogTabStartSmtS");
                xOrientZBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xOrientZBackwardFromJogTabStopSmtS");

                xCartXForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartXForwardFromJogTabStartSmtS");
                xCartXForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartXForwardFromJogTabStopSmtS");
                xCartXBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartXBackwardFromJogTabStartSmtS");
                xCartXBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartXBackwardFromJogTabStopSmtS");

                xCartYForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartYForwardFromJogTabStartSmtS");
                xCartYForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartYForwardFromJogTabStopSmtS");
                xCartYBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartYBackwardFromJogTabStartSmtS");
                xCartYBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartYBackwardFromJogTabStopSmtS");

                xCartZForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartZForwardFromJogTabStartSmtS");
                xCartZForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartZForwardFromJogTabStopSmtS");
                xCartZBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartZBackwardFromJogTabStartSmtS");
                xCartZBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xCartZBackwardFromJogTabStopSmtS");

                xPathForwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xPathForwardFromJogTabStartSmtS");
                xPathForwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xPathForwardFromJogTabStopSmtS");
                xPathBackwardFromJogTabStartSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xPathBackwardFromJogTabStartSmtS");
                xPathBackwardFromJogTabStopSmtS = _dataService.CreateOnlineVariable<bool>("SR_" + robotName + ".xPathBackwardFromJogTabStopSmtS");

                // Marks the jogging set as Created only after all 36 handles were assigned without
                // an exception. This state field is separate from the one used for the status
                // variables.
                MonitorVariablesState_JoggingVars = ConstantsScaraSeries.StateOfMonitorVariables.Created;
            }

            catch (System.Exception)
            {
            }
        }

        #endregion
    }
}
