/*
 * Manages two groups of online data wrappers for a robot editor: thirty-six jog wrappers, a start
 * and a stop signal for each forward and backward direction of axes A to D, orientation Z,
 * Cartesian X, Y, Z and path, plus sixteen boolean software-limit wrappers. The jog wrappers are
 * started, stopped and released as one set, and start and stop pass the same editor and online
 * checks. The selected tab decides which of the two may run: start needs the manual tab and stop
 * needs any other tab, so changing tabs turns jog monitoring on or off. Each routine records its
 * result in a state property that other code can read.
 */
using System;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    internal partial class RobotOperationMode_Manual
    {
        /// <summary>
        /// Lifecycle state of the jog wrappers. In this file it is written only by
        /// DisposeOnlineVariables_JoggingVars, which sets it to Disposed, and never to Created.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitorVariables MonitorVariablesState_JoggingVars { get; set; }
        /// <summary>
        /// Whether the jog wrappers are being monitored. StartMonitoring_JoggingVars sets Started
        /// and StopMonitoring_JoggingVars sets Stopped, but only when they pass their guards. An
        /// early return leaves the old value in place.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitoring MonitoringState_JoggingVars { get; set; }
        /// <summary>
        /// Starts every jog wrapper, but only when there is an editor, the editor reports online
        /// mode with code downloaded, and the manual tab is the selected tab. If any check fails
        /// the method returns without touching the wrappers or the state, so a caller cannot tell
        /// from the return value whether monitoring began.
        /// </summary>
        internal void StartMonitoring_JoggingVars()
        {
            // The null-conditional test covers both a missing config control and a missing module
            // editor. That lets the later member accesses on MyRobotconfigControl.Moduleeditor go
            // ahead without further null checks.
            if (MyRobotconfigControl?.Moduleeditor == null)
            {
                return;
            }

            // Starting wrappers while offline, or before code has been downloaded, is skipped.
            // Their variables would have no live program behind them.
            if (!MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded)
            {
                return;
            }

            TabPage tabPage = MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab;
            // A reference comparison against the manual tab page. Jog monitoring starts only while
            // that tab is showing, which keeps polling limited to the page that uses these
            // signals.
            if (tabPage != MyRobotconfigControl.UcRobotOperationMode.tabPageManual)
            {
                return;
            }

            // Each call uses ?. so a wrapper that was never created, or that has been nulled by
            // DisposeOnlineVariables_JoggingVars, is skipped without error. The start-signal and
            // stop-signal wrapper of each direction are started together, in axis order.
            xAxisAForwardFromJogTabStartSmtS?.Start();
            xAxisAForwardFromJogTabStopSmtS?.Start();
            xAxisABackwardFromJogTabStartSmtS?.Start();
            xAxisABackwardFromJogTabStopSmtS?.Start();
            xAxisBForwardFromJogTabStartSmtS?.Start();
            xAxisBForwardFromJogTabStopSmtS?.Start();
            xAxisBBackwardFromJogTabStartSmtS?.Start();
            xAxisBBackwardFromJogTabStopSmtS?.Start();
            xAxisCForwardFromJogTabStartSmtS?.Start();
            xAxisCForwardFromJogTabStopSmtS?.Start();
            xAxisCBackwardFromJogTabStartSmtS?.Start();
            xAxisCBackwardFromJogTabStopSmtS?.Start();
            xAxisDForwardFromJogTabStartSmtS?.Start();
            xAxisDForwardFromJogTabStopSmtS?.Start();
            xAxisDBackwardFromJogTabStartSmtS?.Start();
            xAxisDBackwardFromJogTabStopSmtS?.Start();
            xOrientZForwardFromJogTabStartSmtS?.Start();
            xOrientZForwardFromJogTabStopSmtS?.Start();
            xOrientZBackwardFromJogTabStartSmtS?.Start();
            xOrientZBackwardFromJogTabStopSmtS?.Start();
            xCartXForwardFromJogTabStartSmtS?.Start();
            xCartXForwardFromJogTabStopSmtS?.Start();
            xCartXBackwardFromJogTabStartSmtS?.Start();
            xCartXBackwardFromJogTabStopSmtS?.Start();
            xCartYForwardFromJogTabStartSmtS?.Start();
            xCartYForwardFromJogTabStopSmtS?.Start();
            xCartYBackwardFromJogTabStartSmtS?.Start();
            xCartYBackwardFromJogTabStopSmtS?.Start();
            xCartZForwardFromJogTabStartSmtS?.Start();
            xCartZForwardFromJogTabStopSmtS?.Start();
            xCartZBackwardFromJogTabStartSmtS?.Start();
            xCartZBackwardFromJogTabStopSmtS?.Start();
            xPathForwardFromJogTabStartSmtS?.Start();
            xPathForwardFromJogTabStopSmtS?.Start();
            xPathBackwardFromJogTabStartSmtS?.Start();
            xPathBackwardFromJogTabStopSmtS?.Start();

            // Set only after all thirty-six Start calls have returned. An exception from one of
            // them would leave the state at its previous value.
            MonitoringState_JoggingVars = ConstantsScaraSeries.StateOfMonitoring.Started;
        }

        /// <summary>
        /// Mirror of StartMonitoring_JoggingVars with the same editor and online checks. The tab
        /// check is reversed: it stops the wrappers only when the manual tab is not selected.
        /// </summary>
        internal void StopMonitoring_JoggingVars()
        {
            if (MyRobotconfigControl?.Moduleeditor == null)
            {
                return;
            }

            if (!MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded)
            {
                return;
            }

            TabPage tabPage = MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab;
            // The inverse of the start condition. While the manual tab is still showing, a stop
            // request returns early and the wrappers keep running. A caller that needs them
            // stopped must therefore switch tabs first.
            if (tabPage == MyRobotconfigControl.UcRobotOperationMode.tabPageManual)
            {
                return;
            }

            // Stops the same thirty-six wrappers in the same order used for starting. The ?.
            // operator skips any that are null.
            xAxisAForwardFromJogTabStartSmtS?.Stop();
            xAxisAForwardFromJogTabStopSmtS?.Stop();
            xAxisABackwardFromJogTabStartSmtS?.Stop();
            xAxisABackwardFromJogTabStopSmtS?.Stop();
            xAxisBForwardFromJogTabStartSmtS?.Stop();
            xAxisBForwardFromJogTabStopSmtS?.Stop();
            xAxisBBackwardFromJogTabStartSmtS?.Stop();
            xAxisBBackwardFromJogTabStopSmtS?.Stop();
            xAxisCForwardFromJogTabStartSmtS?.Stop();
            xAxisCForwardFromJogTabStopSmtS?.Stop();
            xAxisCBackwardFromJogTabStartSmtS?.Stop();
            xAxisCBackwardFromJogTabStopSmtS?.Stop();
            xAxisDForwardFromJogTabStartSmtS?.Stop();
            xAxisDForwardFromJogTabStopSmtS?.Stop();
            xAxisDBackwardFromJogTabStartSmtS?.Stop();
            xAxisDBackwardFromJogTabStopSmtS?.Stop();
            xOrientZForwardFromJogTabStartSmtS?.Stop();
            xOrientZForwardFromJogTabStopSmtS?.Stop();
            xOrientZBackwardFromJogTabStartSmtS?.Stop();
            xOrientZBackwardFromJogTabStopSmtS?.Stop();
            xCartXForwardFromJogTabStartSmtS?.Stop();
            xCartXForwardFromJogTabStopSmtS?.Stop();
            xCartXBackwardFromJogTabStartSmtS?.Stop();
            xCartXBackwardFromJogTabStopSmtS?.Stop();
            xCartYForwardFromJogTabStartSmtS?.Stop();
            xCartYForwardFromJogTabStopSmtS?.Stop();
            xCartYBackwardFromJogTabStartSmtS?.Stop();
            xCartYBackwardFromJogTabStopSmtS?.Stop();
            xCartZForwardFromJogTabStartSmtS?.Stop();
            xCartZForwardFromJogTabStopSmtS?.Stop();
            xCartZBackwardFromJogTabStartSmtS?.Stop();
            xCartZBackwardFromJogTabStopSmtS?.Stop();
            xPathForwardFromJogTabStartSmtS?.Stop();
            xPathForwardFromJogTabStopSmtS?.Stop();
            xPathBackwardFromJogTabStartSmtS?.Stop();
            xPathBackwardFromJogTabStopSmtS?.Stop();

            // Recorded only when the method reaches this point, so an early return at any guard
            // leaves MonitoringState_JoggingVars at Started if it was started before.
            MonitoringState_JoggingVars = ConstantsScaraSeries.StateOfMonitoring.Stopped;
        }

        /// <summary>
        /// Releases every jog wrapper and clears its field. This method has no editor, online or
        /// tab checks, so it runs in any mode. Because each field is set to null after Dispose, a
        /// second call skips every wrapper. Later start and stop calls also become no-ops for them,
        /// because of their ?. operators.
        /// </summary>
        internal void DisposeOnlineVariables_JoggingVars()
        {
            // Each block follows the same pattern: test for null, dispose, then assign null. The
            // order of dispose before clearing matters, because clearing first would lose the only
            // reference to the object that must be released.
            if (xAxisAForwardFromJogTabStartSmtS != null)
            {
                xAxisAForwardFromJogTabStartSmtS.Dispose();
                xAxisAForwardFromJogTabStartSmtS = null;
            }
            if (xAxisAForwardFromJogTabStopSmtS != null)
            {
                xAxisAForwardFromJogTabStopSmtS.Dispose();
                xAxisAForwardFromJogTabStopSmtS = null;
            }
            if (xAxisABackwardFromJogTabStartSmtS != null)
            {
                xAxisABackwardFromJogTabStartSmtS.Dispose();
                xAxisABackwardFromJogTabStartSmtS = null;
            }

            if (xAxisABackwardFromJogTabStopSmtS != null)
            {
                xAxisABackwardFromJogTabStopSmtS.Dispose();
                xAxisABackwardFromJogTabStopSmtS = null;
            }

            if (xAxisBForwardFromJogTabStartSmtS != null)
            {
                xAxisBForwardFromJogTabStartSmtS.Dispose();
                xAxisBForwardFromJogTabStartSmtS = null;
            }
            if (xAxisBForwardFromJogTabStopSmtS != null)
            {
                xAxisBForwardFromJogTabStopSmtS.Dispose();
                xAxisBForwardFromJogTabStopSmtS = null;
            }

            if (xAxisBBackwardFromJogTabStartSmtS != null)
            {
                xAxisBBackwardFromJogTabStartSmtS.Dispose();
                xAxisBBackwardFromJogTabStartSmtS = null;
            }
            if (xAxisBBackwardFromJogTabStopSmtS != null)
            {
                xAxisBBackwardFromJogTabStopSmtS.Dispose();
                xAxisBBackwardFromJogTabStopSmtS = null;
            }

            if (xAxisCForwardFromJogTabStartSmtS != null)
            {
                xAxisCForwardFromJogTabStartSmtS.Dispose();
                xAxisCForwardFromJogTabStartSmtS = null;
            }
            if (xAxisCForwardFromJogTabStopSmtS != null)
            {
                xAxisCForwardFromJogTabStopSmtS.Dispose();
                xAxisCForwardFromJogTabStopSmtS = null;
            }

            if (xAxisCBackwardFromJogTabStartSmtS != null)
            {
                xAxisCBackwardFromJogTabStartSmtS.Dispose();
                xAxisCBackwardFromJogTabStartSmtS = null;
            }
            if (xAxisCBackwardFromJogTabStopSmtS != null)
            {
                xAxisCBackwardFromJogTabStopSmtS.Dispose();
                xAxisCBackwardFromJogTabStopSmtS = null;
            }

            if (xAxisDForwardFromJogTabStartSmtS != null)
            {
                xAxisDForwardFromJogTabStartSmtS.Dispose();
                xAxisDForwardFromJogTabStartSmtS = null;
            }
            if (xAxisDForwardFromJogTabStopSmtS != null)
            {
                xAxisDForwardFromJogTabStopSmtS.Dispose();
                xAxisDForwardFromJogTabStopSmtS = null;
            }

            if (xAxisDBackwardFromJogTabStartSmtS != null)
            {
                xAxisDBackwardFromJogTabStartSmtS.Dispose();
                xAxisDBackwardFromJogTabStartSmtS = null;
            }
            if (xAxisDBackwardFromJogTabStopSmtS != null)
            {
                xAxisDBackwardFromJogTabStopSmtS.Dispose();
                xAxisDBackwardFromJogTabStopSmtS = null;
            }

            if (xOrientZForwardFromJogTabStartSmtS != null)
            {
                xOrientZForwardFromJogTabStartSmtS.Dispose();
                xOrientZForwardFromJogTabStartSmtS = null;
            }
            if (xOrientZForwardFromJogTabStopSmtS != null)
            {
                xOrientZForwardFromJogTabStopSmtS.Dispose();
                xOrientZForwardFromJogTabStopSmtS = null;
            }

            if (xOrientZBackwardFromJogTabStartSmtS != null)
            {
                xOrientZBackwardFromJogTabStartSmtS.Dispose();
                xOrientZBackwardFromJogTabStartSmtS = null;
            }
            if (xOrientZBackwardFromJogTabStopSmtS != null)
            {
                xOrientZBackwardFromJogTabStopSmtS.Dispose();
                xOrientZBackwardFromJogTabStopSmtS = null;
            }

            if (xCartXForwardFromJogTabStartSmtS != null)
            {
                xCartXForwardFromJogTabStartSmtS.Dispose();
                xCartXForwardFromJogTabStartSmtS = null;
            }
            if (xCartXForwardFromJogTabStopSmtS != null)
            {
                xCartXForwardFromJogTabStopSmtS.Dispose();
                xCartXForwardFromJogTabStopSmtS = null;
            }

            if (xCartXBackwardFromJogTabStartSmtS != null)
            {
                xCartXBackwardFromJogTabStartSmtS.Dispose();
                xCartXBackwardFromJogTabStartSmtS = null;
            }
            if (xCartXBackwardFromJogTabStopSmtS != null)
            {
                xCartXBackwardFromJogTabStopSmtS.Dispose();
                xCartXBackwardFromJogTabStopSmtS = null;
            }

            if (xCartYForwardFromJogTabStartSmtS != null)
            {
                xCartYForwardFromJogTabStartSmtS.Dispose();
                xCartYForwardFromJogTabStartSmtS = null;
            }
            if (xCartYForwardFromJogTabStopSmtS != null)
            {
                xCartYForwardFromJogTabStopSmtS.Dispose();
                xCartYForwardFromJogTabStopSmtS = null;
            }

            if (xCartYBackwardFromJogTabStartSmtS != null)
            {
                xCartYBackwardFromJogTabStartSmtS.Dispose();
                xCartYBackwardFromJogTabStartSmtS = null;
            }
            if (xCartYBackwardFromJogTabStopSmtS != null)
            {
                xCartYBackwardFromJogTabStopSmtS.Dispose();
                xCartYBackwardFromJogTabStopSmtS = null;
            }

            if (xCartZForwardFromJogTabStartSmtS != null)
            {
                xCartZForwardFromJogTabStartSmtS.Dispose();
                xCartZForwardFromJogTabStartSmtS = null;
            }
            if (xCartZForwardFromJogTabStopSmtS != null)
            {
                xCartZForwardFromJogTabStopSmtS.Dispose();
                xCartZForwardFromJogTabStopSmtS = null;
            }

            if (xCartZBackwardFromJogTabStartSmtS != null)
            {
                xCartZBackwardFromJogTabStartSmtS.Dispose();
                xCartZBackwardFromJogTabStartSmtS = null;
            }
            if (xCartZBackwardFromJogTabStopSmtS != null)
            {
                xCartZBackwardFromJogTabStopSmtS.Dispose();
                xCartZBackwardFromJogTabStopSmtS = null;
            }

            if (xPathForwardFromJogTabStartSmtS != null)
            {
                xPathForwardFromJogTabStartSmtS.Dispose();
                xPathForwardFromJogTabStartSmtS = null;
            }
            if (xPathForwardFromJogTabStopSmtS != null)
            {
                xPathForwardFromJogTabStopSmtS.Dispose();
                xPathForwardFromJogTabStopSmtS = null;
            }

            if (xPathBackwardFromJogTabStartSmtS != null)
            {
                xPathBackwardFromJogTabStartSmtS.Dispose();
                xPathBackwardFromJogTabStartSmtS = null;
            }
            if (xPathBackwardFromJogTabStopSmtS != null)
            {
                xPathBackwardFromJogTabStopSmtS.Dispose();
                xPathBackwardFromJogTabStopSmtS = null;
            }

            // Set to Disposed even if every field was already null, for example on a second call.
            // MonitoringState_JoggingVars is left unchanged, so it can still read Started after
            // disposal.
            MonitorVariablesState_JoggingVars = ConstantsScaraSeries.StateOfMonitorVariables.Disposed;
        }

        /// <summary>
        /// Lifecycle state of the software-limit wrappers. In this file Create_SwLimits_Variables
        /// writes it only when all sixteen wrappers were created without an exception.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitorVariables MonitorVariablesState_SwLimits { get; set; }
        /// <summary>
        /// Monitoring state for the software-limit wrappers. No method in this file reads or writes
        /// it.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitoring MonitoringState_SwLimits { get; set; }
        /// <summary>
        /// Builds sixteen boolean online wrappers, a positive and a negative flag for Cartesian X,
        /// Y, Z, orientation Z and axes A to D. Each one is bound to a controller variable path
        /// that contains the robot's name. Unlike the jog methods, it does not check the online
        /// state or the selected tab.
        /// </summary>
        internal void Create_SwLimits_Variables()
        {
            try
            {
                RobotDataSSeries robotData = MyRobotconfigControl?.Moduleeditor?.Robotdata;
                if (robotData == null)
                {
                    return;
                }

                string robotName = robotData.RobotName;

                // Without an online service no wrapper can be created. The method returns before
                // assigning any field and leaves MonitorVariablesState_SwLimits unchanged.
                IOnlineService myOnlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
                if (myOnlineService == null)
                {
                    return;
                }
                // Each path is "SR_" plus the robot name, followed by a fixed interface path and
                // an indexed component. For a robot named R1, this line binds to
                // SR_R1.stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxCartesianPositive[ROB.ET_RobotComponent.CartesianX].
                // The later lines change only the array name (raxCartesian, raxOrientation or
                // raxAxis, each Positive or Negative) and the index.
                xSwLimitXPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxCartesianPositive[ROB.ET_RobotComponent.CartesianX]");
                xSwLimitXNeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxCartesianNegative[ROB.ET_RobotComponent.CartesianX]");
                xSwLimitYPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxCartesianPositive[ROB.ET_RobotComponent.CartesianY]");
                xSwLimitYNeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxCartesianNegative[ROB.ET_RobotComponent.CartesianY]");
                xSwLimitZPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxCartesianPositive[ROB.ET_RobotComponent.CartesianZ]");
                xSwLimitZNeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxCartesianNegative[ROB.ET_RobotComponent.CartesianZ]");
                // The orientation and axis pairs are created negative first and then positive. The
                // Cartesian pairs above use the opposite order. The order affects only when each
                // field is assigned.
                xSwLimitOrientZNeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxOrientationNegative[ROB.ET_RobotComponent.OrientationZ]");
                xSwLimitOrientZPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxOrientationPositive[ROB.ET_RobotComponent.OrientationZ]");
                xSwLimitANeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisA]");
                xSwLimitAPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisA]");
                xSwLimitBNeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisB]");
                xSwLimitBPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisB]");
                xSwLimitCNeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisC]");
                xSwLimitCPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisC]");
                xSwLimitDNeg = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisD]");
                xSwLimitDPos = myOnlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifSoftwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisD]");

                // Reached only if none of the sixteen creations threw an exception. If one fails,
                // the fields assigned before it keep their new wrappers, the later fields keep
                // their old values, and the exception is discarded by the empty catch. In that
                // case the state keeps its earlier value.
                MonitorVariablesState_SwLimits = ConstantsScaraSeries.StateOfMonitorVariables.Created;
            }
            catch (Exception)
            {
            }
        }
    }
}
