/*
 * Tracks limit signals for the manual operation mode page through online data wrappers, with one
 * wrapper per axis or Cartesian direction and sign, for both software limits and hardware limits.
 * Every wrapper's Changed event goes to the single handler xHwSwLimitValueChanged. A per-wrapper
 * counter records whether that hookup is in place, so repeated subscribe or unsubscribe calls stay
 * balanced. Software-limit wrappers are started only while the editor is online with code
 * downloaded and the manual tab is showing, and stopped only when that tab is not showing.
 * Wrappers must exist before subscribing, because each subscribe step skips a null field, and
 * disposal sets fields back to null.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;

using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Api.Online;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls 
{
    partial class RobotOperationMode_Manual : UserControl, ISerializable
    
    {
        /// <summary>
        /// Attaches xHwSwLimitValueChanged to the Changed event of each software-limit wrapper that
        /// is not null. The matching counter acts as a guard: zero or less means not attached. A
        /// second call therefore leaves the event alone instead of adding the handler again, which
        /// would make it run twice per change. For example, calling this twice in a row moves
        /// xSwLimitAPos_ChangeSubscribed from 0 to 1, and the second call skips the block.
        /// </summary>
        internal void SubscribeChangeEvent_Manual_SwLimits()
        {
            // A null wrapper is skipped without touching its counter, so calling this before the
            // wrappers exist subscribes nothing, and a later call can still attach.
            if (this.xSwLimitAPos != null && this.xSwLimitAPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitAPos.Changed += this.xHwSwLimitValueChanged;
                // The counter is raised only together with the += above, so it counts attachments
                // of this handler to this wrapper.
                this.xSwLimitAPos_ChangeSubscribed++;
            }
            if (this.xSwLimitANeg != null && this.xSwLimitANeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitANeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitANeg_ChangeSubscribed++;
            }
            if (this.xSwLimitBPos != null && this.xSwLimitBPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitBPos.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitBPos_ChangeSubscribed++;
            }
            if (this.xSwLimitBNeg != null && this.xSwLimitBNeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitBNeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitBNeg_ChangeSubscribed++;
            }
            if (this.xSwLimitCPos != null && this.xSwLimitCPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitCPos.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitCPos_ChangeSubscribed++;
            }
            if (this.xSwLimitCNeg != null && this.xSwLimitCNeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitCNeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitCNeg_ChangeSubscribed++;
            }
            if (this.xSwLimitDPos != null && this.xSwLimitDPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitDPos.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitDPos_ChangeSubscribed++;
            }
            if (this.xSwLimitDNeg != null && this.xSwLimitDNeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitDNeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitDNeg_ChangeSubscribed++;
            }
            if (this.xSwLimitOrientZPos != null && this.xSwLimitOrientZPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitOrientZPos.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitOrientZPos_ChangeSubscribed++;
            }
            if (this.xSwLimitOrientZNeg != null && this.xSwLimitOrientZNeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitOrientZNeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitOrientZNeg_ChangeSubscribed++;
            }
            if (this.xSwLimitXPos != null && this.xSwLimitXPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitXPos.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitXPos_ChangeSubscribed++;
            }
            if (this.xSwLimitXNeg != null && this.xSwLimitXNeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitXNeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitXNeg_ChangeSubscribed++;
            }
            if (this.xSwLimitYPos != null && this.xSwLimitYPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitYPos.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitYPos_ChangeSubscribed++;
            }
            if (this.xSwLimitYNeg != null && this.xSwLimitYNeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitYNeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitYNeg_ChangeSubscribed++;
            }
            if (this.xSwLimitZPos != null && this.xSwLimitZPos_ChangeSubscribed <= 0)
            {
                this.xSwLimitZPos.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitZPos_ChangeSubscribed++;
            }
            if (this.xSwLimitZNeg != null && this.xSwLimitZNeg_ChangeSubscribed <= 0)
            {
                this.xSwLimitZNeg.Changed += this.xHwSwLimitValueChanged;
                this.xSwLimitZNeg_ChangeSubscribed++;
            }
        }

        /// <summary>
        /// Reverses the subscribe method. For each non-null software-limit wrapper whose counter is
        /// above zero, it detaches the handler and lowers the counter back to 0, so a later
        /// subscribe call attaches again. Wrappers that are already null are skipped, and their
        /// counters keep their current value.
        /// </summary>
        internal void UnsubscribeChangeEvent_Manual_SwLimits()
        {
            // The counter check stops the counter from going below zero when this runs more than
            // once; a second call finds 0 and does nothing.
            if (this.xSwLimitAPos != null && this.xSwLimitAPos_ChangeSubscribed > 0)
            {
                this.xSwLimitAPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitAPos_ChangeSubscribed--;
            }
            if (this.xSwLimitANeg != null && this.xSwLimitANeg_ChangeSubscribed > 0)
            {
                this.xSwLimitANeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitANeg_ChangeSubscribed--;
            }
            if (this.xSwLimitBPos != null && this.xSwLimitBPos_ChangeSubscribed > 0)
            {
                this.xSwLimitBPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitBPos_ChangeSubscribed--;
            }
            if (this.xSwLimitBNeg != null && this.xSwLimitBNeg_ChangeSubscribed > 0)
            {
                this.xSwLimitBNeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitBNeg_ChangeSubscribed--;
            }
            if (this.xSwLimitCPos != null && this.xSwLimitCPos_ChangeSubscribed > 0)
            {
                this.xSwLimitCPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitCPos_ChangeSubscribed--;
            }
            if (this.xSwLimitCNeg != null && this.xSwLimitCNeg_ChangeSubscribed > 0)
            {
                this.xSwLimitCNeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitCNeg_ChangeSubscribed--;
            }
            if (this.xSwLimitDPos != null && this.xSwLimitDPos_ChangeSubscribed > 0)
            {
                this.xSwLimitDPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitDPos_ChangeSubscribed--;
            }
            if (this.xSwLimitDNeg != null && this.xSwLimitDNeg_ChangeSubscribed > 0)
            {
                this.xSwLimitDNeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitDNeg_ChangeSubscribed--;
            }
            if (this.xSwLimitOrientZPos != null && this.xSwLimitOrientZPos_ChangeSubscribed > 0)
            {
                this.xSwLimitOrientZPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitOrientZPos_ChangeSubscribed--;
            }
            if (this.xSwLimitOrientZNeg != null && this.xSwLimitOrientZNeg_ChangeSubscribed > 0)
            {
                this.xSwLimitOrientZNeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitOrientZNeg_ChangeSubscribed--;
            }
            if (this.xSwLimitXPos != null && this.xSwLimitXPos_ChangeSubscribed > 0)
            {
                this.xSwLimitXPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitXPos_ChangeSubscribed--;
            }
            if (this.xSwLimitXNeg != null && this.xSwLimitXNeg_ChangeSubscribed > 0)
            {
                this.xSwLimitXNeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitXNeg_ChangeSubscribed--;
            }
            if (this.xSwLimitYPos != null && this.xSwLimitYPos_ChangeSubscribed > 0)
            {
                this.xSwLimitYPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitYPos_ChangeSubscribed--;
            }
            if (this.xSwLimitYNeg != null && this.xSwLimitYNeg_ChangeSubscribed > 0)
            {
                this.xSwLimitYNeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitYNeg_ChangeSubscribed--;
            }
            if (this.xSwLimitZPos != null && this.xSwLimitZPos_ChangeSubscribed > 0)
            {
                this.xSwLimitZPos.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitZPos_ChangeSubscribed--;
            }
            if (this.xSwLimitZNeg != null && this.xSwLimitZNeg_ChangeSubscribed > 0)
            {
                this.xSwLimitZNeg.Changed -= this.xHwSwLimitValueChanged;
                this.xSwLimitZNeg_ChangeSubscribed--;
            }
        }

        /// <summary>
        /// Starts every software-limit wrapper, but only after three guards pass: an editor is
        /// reachable, it reports online with code downloaded, and the operation-mode tab control
        /// has the manual page selected. If any guard fails, the method returns without changing
        /// MonitoringState_SwLimits.
        /// </summary>
        internal void StartMonitoring_SwLimits() 
        {
            // The null-conditional yields null when MyRobotconfigControl is null, so a control not
            // yet attached to a config control returns at the next check.
            ModuleEditorSSeries editor = this.MyRobotconfigControl?.Moduleeditor;

            if(editor == null)
            {
                return;
            }

            if(!editor.OnlineActiveAndCodeIsDownloaded)
            {
                return;
            }

            // This point is reached only when editor is not null, which implies
            // MyRobotconfigControl is not null, so these lookups need no null check on it.
            TabPage selectedtabpage = this.MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab;
            TabPage expectedtabpage = this.MyRobotconfigControl.UcRobotOperationMode.tabPageManual;

            // This is a reference comparison of the two TabPage objects. When the tab control has
            // no selection, SelectedTab is null and the method returns here.
            if(selectedtabpage != expectedtabpage)
            {
                return;
            }

            // The null-conditional skips wrappers that were never created or were disposed, so a
            // partly created set still starts the rest.
            this.xSwLimitAPos?.Start();
            this.xSwLimitANeg?.Start();
            this.xSwLimitBPos?.Start();
            this.xSwLimitBNeg?.Start();
            this.xSwLimitCPos?.Start();
            this.xSwLimitCNeg?.Start();
            this.xSwLimitDPos?.Start();
            this.xSwLimitDNeg?.Start();
            this.xSwLimitOrientZNeg?.Start();
            this.xSwLimitOrientZPos?.Start();
            this.xSwLimitXPos?.Start();
            this.xSwLimitXNeg?.Start();
            this.xSwLimitYPos?.Start();
            this.xSwLimitYNeg?.Start();
            this.xSwLimitZPos?.Start();
            this.xSwLimitZNeg?.Start();

            // This is set after the Start calls whether or not some wrappers were null and
            // skipped, so Started does not mean all sixteen are running.
            this.MonitoringState_SwLimits = ConstantsScaraSeries.StateOfMonitoring.Started;
        }

        /// <summary>
        /// Mirrors StartMonitoring_SwLimits with the same editor and online guards, but the tab
        /// check is inverted: the wrappers are stopped only when the manual page is not the
        /// selected tab. Called while the manual page is showing, it returns without stopping
        /// anything and leaves MonitoringState_SwLimits unchanged.
        /// </summary>
        internal void StopMonitoring_SwLimits() 
        {
            ModuleEditorSSeries editor = this.MyRobotconfigControl?.Moduleeditor;

            if(editor == null)
            {
                return;
            }

            if(!editor.OnlineActiveAndCodeIsDownloaded)
            {
                return;
            }

            TabPage selectedtabpage = this.MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab;
            TabPage expectedtabpage = this.MyRobotconfigControl.UcRobotOperationMode.tabPageManual;

            // Equality here means the manual page is the selected tab, so the wrappers are left
            // running.
            if(selectedtabpage == expectedtabpage)
            {
                return;
            }

            this.xSwLimitAPos?.Stop();
            this.xSwLimitANeg?.Stop();
            this.xSwLimitBPos?.Stop();
            this.xSwLimitBNeg?.Stop();
            this.xSwLimitCPos?.Stop();
            this.xSwLimitCNeg?.Stop();
            this.xSwLimitDPos?.Stop();
            this.xSwLimitDNeg?.Stop();
            this.xSwLimitOrientZNeg?.Stop();
            this.xSwLimitOrientZPos?.Stop();
            this.xSwLimitXPos?.Stop();
            this.xSwLimitXNeg?.Stop();
            this.xSwLimitYPos?.Stop();
            this.xSwLimitYNeg?.Stop();
            this.xSwLimitZPos?.Stop();
            this.xSwLimitZNeg?.Stop();

            // This is written only on the path that called Stop on the wrappers; the early returns
            // above leave the previous state in place.
            this.MonitoringState_SwLimits = ConstantsScaraSeries.StateOfMonitoring.Stopped;
        }

        /// <summary>
        /// Disposes each software-limit wrapper that exists and sets its field to null. Afterwards
        /// the subscribe, unsubscribe, start and stop methods treat it as absent, and a second call
        /// disposes nothing. Each field is handled independently, so the order here, which differs
        /// from the other methods, does not change the outcome.
        /// </summary>
        internal void DisposeOnlineVariables_SwLimits()
        {
            if (this.xSwLimitXPos != null)
            {
                this.xSwLimitXPos.Dispose();
                // Clearing the field after Dispose keeps the null checks and null-conditionals
                // elsewhere in this class from reaching a disposed wrapper.
                this.xSwLimitXPos = null;
            }
            if (this.xSwLimitXNeg != null)
            {
                this.xSwLimitXNeg.Dispose();
                this.xSwLimitXNeg = null;
            }
            if (this.xSwLimitYPos != null)
            {
                this.xSwLimitYPos.Dispose();
                this.xSwLimitYPos = null;
            }
            if (this.xSwLimitYNeg != null)
            {
                this.xSwLimitYNeg.Dispose();
                this.xSwLimitYNeg = null;
            }
            if (this.xSwLimitZPos != null)
            {
                this.xSwLimitZPos.Dispose();
                this.xSwLimitZPos = null;
            }
            if (this.xSwLimitZNeg != null)
            {
                this.xSwLimitZNeg.Dispose();
                this.xSwLimitZNeg = null;
            }
            if (this.xSwLimitAPos != null)
            {
                this.xSwLimitAPos.Dispose();
                this.xSwLimitAPos = null;
            }
            if (this.xSwLimitANeg != null)
            {
                this.xSwLimitANeg.Dispose();
                this.xSwLimitANeg = null;
            }
            if (this.xSwLimitBPos != null)
            {
                this.xSwLimitBPos.Dispose();
                this.xSwLimitBPos = null;
            }
            if (this.xSwLimitBNeg != null)
            {
                this.xSwLimitBNeg.Dispose();
                this.xSwLimitBNeg = null;
            }
            if (this.xSwLimitCPos != null)
            {
                this.xSwLimitCPos.Dispose();
                this.xSwLimitCPos = null;
            }
            if (this.xSwLimitCNeg != null)
            {
                this.xSwLimitCNeg.Dispose();
                this.xSwLimitCNeg = null;
            }
            if (this.xSwLimitDPos != null)
            {
                this.xSwLimitDPos.Dispose();
                this.xSwLimitDPos = null;
            }
            if (this.xSwLimitDNeg != null)
            {
                this.xSwLimitDNeg.Dispose();
                this.xSwLimitDNeg = null;
            }
            if (this.xSwLimitOrientZNeg != null)
            {
                this.xSwLimitOrientZNeg.Dispose();
                this.xSwLimitOrientZNeg = null;
            }
            if (this.xSwLimitOrientZPos != null)
            {
                this.xSwLimitOrientZPos.Dispose();
                this.xSwLimitOrientZPos = null;
            }

            // This is set unconditionally, including when every field was already null before the
            // call.
            this.MonitorVariablesState_SwLimits = ConstantsScaraSeries.StateOfMonitorVariables.Disposed;
        }

        /// <summary>
        /// State of the hardware-limit wrapper set. Create_HwLimits_Variables sets it to Created
        /// once the wrappers it builds are all assigned without an exception.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitorVariables MonitorVariablesState_HwLimits { get; set; }
        /// <summary>
        /// Monitoring state for the hardware-limit wrappers, kept separately from the
        /// software-limit state; nothing in this part of the class writes it.
        /// </summary>
        internal ConstantsScaraSeries.StateOfMonitoring MonitoringState_HwLimits { get; set; }
        
        /// <summary>
        /// Builds the hardware-limit wrappers through the editor's online service, each reading a
        /// boolean from a PLC variable path. It returns early without changes when the robot data
        /// or the online service cannot be reached. Any exception is swallowed, so a failure
        /// partway through keeps the wrappers assigned before it and leaves
        /// MonitorVariablesState_HwLimits unset.
        /// </summary>
        internal void Create_HwLimits_Variables()
        {
            try
            {
                // Each step of the chain is null-conditional, so a missing config control, editor
                // or robot data all end in the same early return.
                var model = this.MyRobotconfigControl?.Moduleeditor?.Robotdata;
                if(model == null)
                {
                    return;
                }
                // Every path starts with "SR_" followed by this name. For a robot named R1, the X
                // positive path begins
                // "SR_R1.stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxCartesianPositive".
                string robotname = model.RobotName;

                // The online service is fetched separately from the model, so robot data can be
                // present while the service is not, and that case also returns before any field is
                // assigned.
                IOnlineService onlineService = this.MyRobotconfigControl?.Moduleeditor?.OnlineMonitor;

                if(onlineService == null)
                {
                    return;
                }

                // Cartesian directions index raxCartesianPositive and raxCartesianNegative by
                // CartesianX, CartesianY and CartesianZ. Each call overwrites the field, replacing
                // any wrapper it held before without disposing it here.
                this.xHwLimitXPos = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxCartesianPositive[ROB.ET_RobotComponent.CartesianX]");
                this.xHwLimitXNeg = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxCartesianNegative[ROB.ET_RobotComponent.CartesianX]");
                this.xHwLimitYPos = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxCartesianPositive[ROB.ET_RobotComponent.CartesianY]");
                this.xHwLimitYNeg = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxCartesianNegative[ROB.ET_RobotComponent.CartesianY]");
                this.xHwLimitZPos = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxCartesianPositive[ROB.ET_RobotComponent.CartesianZ]");
                this.xHwLimitZNeg = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxCartesianNegative[ROB.ET_RobotComponent.CartesianZ]");
                // Axes A to D index raxAxisNegative and raxAxisPositive instead, with the negative
                // wrapper created first for each axis. The OrientZ hardware fields are not
                // assigned in this method.
                this.xHwLimitANeg = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisA]");
                this.xHwLimitAPos = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisA]");
                this.xHwLimitBNeg = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisB]");
                this.xHwLimitBPos = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisB]");
                this.xHwLimitCNeg = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisC]");
                this.xHwLimitCPos = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisC]");
                this.xHwLimitDNeg = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisNegative[ROB.ET_RobotComponent.AxisD]");
                this.xHwLimitDPos = onlineService.CreateOnlineDataWrapper<System.Boolean>("SR_" + robotname + ".stRoboticModuleItfSmtS.iq_ifHardwareLimit.raxAxisPositive[ROB.ET_RobotComponent.AxisD]");

                // This line is reached only if every CreateOnlineDataWrapper call above returned
                // without throwing.
                this.MonitorVariablesState_HwLimits = ConstantsScaraSeries.StateOfMonitorVariables.Created;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hardware-limit counterpart of SubscribeChangeEvent_Manual_SwLimits. It wires each
        /// non-null hardware-limit wrapper to the same xHwSwLimitValueChanged handler, so changes
        /// from both limit kinds arrive at one method. The same counter guard prevents attaching
        /// twice. Run it after Create_HwLimits_Variables, because null wrappers are skipped and
        /// their counters stay at zero.
        /// </summary>
        internal void SubscribeChangeEvent_Manual_HwLimits()
        {
            // The hardware counters are separate from the software ones, so subscribing one set
            // has no effect on whether the other set attaches.
            if (this.xHwLimitAPos != null && this.xHwLimitAPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitAPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitAPos_ChangeSubscribed++;
            }
            if (this.xHwLimitANeg != null && this.xHwLimitANeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitANeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitANeg_ChangeSubscribed++;
            }
            if (this.xHwLimitBPos != null && this.xHwLimitBPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitBPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitBPos_ChangeSubscribed++;
            }
            if (this.xHwLimitBNeg != null && this.xHwLimitBNeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitBNeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitBNeg_ChangeSubscribed++;
            }
            if (this.xHwLimitCPos != null && this.xHwLimitCPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitCPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitCPos_ChangeSubscribed++;
            }
            if (this.xHwLimitCNeg != null && this.xHwLimitCNeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitCNeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitCNeg_ChangeSubscribed++;
            }
            if (this.xHwLimitDPos != null && this.xHwLimitDPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitDPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitDPos_ChangeSubscribed++;
            }
            if (this.xHwLimitDNeg != null && this.xHwLimitDNeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitDNeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitDNeg_ChangeSubscribed++;
            }
            // Create_HwLimits_Variables does not assign xHwLimitOrientZPos or xHwLimitOrientZNeg,
            // so these two blocks do nothing unless those fields already hold a wrapper.
            if (this.xHwLimitOrientZPos != null && this.xHwLimitOrientZPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitOrientZPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitOrientZPos_ChangeSubscribed++;
            }
            if (this.xHwLimitOrientZNeg != null && this.xHwLimitOrientZNeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitOrientZNeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitOrientZNeg_ChangeSubscribed++;
            }
            if (this.xHwLimitXPos != null && this.xHwLimitXPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitXPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitXPos_ChangeSubscribed++;
            }
            if (this.xHwLimitXNeg != null && this.xHwLimitXNeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitXNeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitXNeg_ChangeSubscribed++;
            }
            if (this.xHwLimitYPos != null && this.xHwLimitYPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitYPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitYPos_ChangeSubscribed++;
            }
            if (this.xHwLimitYNeg != null && this.xHwLimitYNeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitYNeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitYNeg_ChangeSubscribed++;
            }
            if (this.xHwLimitZPos != null && this.xHwLimitZPos_ChangeSubscribed <= 0)
            {
                this.xHwLimitZPos.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitZPos_ChangeSubscribed++;
            }
            if (this.xHwLimitZNeg != null && this.xHwLimitZNeg_ChangeSubscribed <= 0)
            {
                this.xHwLimitZNeg.Changed += this.xHwSwLimitValueChanged;
                this.xHwLimitZNeg_ChangeSubscribed++;
            }
        }
    }
}
