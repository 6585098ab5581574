/*
 * Connects the manual operation page of a WinForms user control to variables read from and written
 * to a controller. Sixteen hardware-limit booleans go through a fixed lifecycle: their Changed
 * handlers are detached by counter, polling is started or stopped depending on the online state
 * and the selected tab, and they are then disposed and cleared. Handlers for other online values
 * (a button-enable code, the operation mode status, the module enable flag and the in-target,
 * on-path and in-zone booleans) update controls only while the value's State is Valid. Two
 * velocity-override handlers parse a text box, write a factor through the module editor's
 * OnlineMonitor and then write a use-manual-velocity flag. Subscription counters shared with the
 * rest of the class keep attach and detach calls balanced, and detaching must happen before
 * disposal because disposal clears the fields that the detach method tests.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using JaldeMex.SmartTemplate.Api.Online;
using System.Linq;
using System.Globalization;
using ModuleEditorSSeries = JaldeMex.SmartTemplate.Robot_SSeries.Editor.ModuleEditorSSeries;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor;
using static JaldeMex.SmartTemplate.Robot_SSeries.ConstantsScaraSeries;


namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor
{
    namespace WizardControls
    {
        internal partial class RobotOperationMode_Manual : System.Windows.Forms.UserControl, System.Runtime.Serialization.ISerializable
        {
            #region EventHandling

            /// <summary>
            /// Detaches xHwSwLimitValueChanged from every hardware limit variable that is present
            /// and has a subscription counted. Null variables are skipped and keep their counter.
            /// </summary>
            internal void UnsubscribeChangeEvent_Manual_HwLimits()
            {
                
                // Each Changed handler is removed only while its counter is above zero, so calling
                // this twice cannot drive a counter negative. A counter at zero means there is no
                // subscription left to remove.
                if(xHwLimitAPos != null && xHwLimitAPos_ChangeSubscribed > 0)
                {
                    // The removal builds a new delegate from the same instance method. C# event
                    // removal matches delegates by target and method, so this detaches the handler
                    // added earlier even though the delegate object is a different one.
                    xHwLimitAPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    // Decrementing by one matches the single removal above. For example, a counter
                    // of 2 becomes 1 after one call, and a second call is needed before it reaches
                    // 0 and the last handler is gone.
                    xHwLimitAPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitANeg != null && xHwLimitANeg_ChangeSubscribed > 0)
                {
                    xHwLimitANeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitANeg_ChangeSubscribed--;
                }
                                
                // Each block tests only its own variable and counter, so a null or
                // already-detached variable earlier in the list does not stop the later ones from
                // being detached.
                if(xHwLimitBPos != null && xHwLimitBPos_ChangeSubscribed > 0)
                {
                    xHwLimitBPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitBPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitBNeg != null && xHwLimitBNeg_ChangeSubscribed > 0)
                {
                    xHwLimitBNeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitBNeg_ChangeSubscribed--;
                }
                                
                if(xHwLimitCPos != null && xHwLimitCPos_ChangeSubscribed > 0)
                {
                    xHwLimitCPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitCPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitCNeg != null && xHwLimitCNeg_ChangeSubscribed > 0)
                {
                    xHwLimitCNeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitCNeg_ChangeSubscribed--;
                }
                                
                if(xHwLimitDPos != null && xHwLimitDPos_ChangeSubscribed > 0)
                {
                    xHwLimitDPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitDPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitDNeg != null && xHwLimitDNeg_ChangeSubscribed > 0)
                {
                    xHwLimitDNeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitDNeg_ChangeSubscribed--;
                }
                                
                // Here the OrientZ pair is handled positive first, while the start, stop and
                // dispose methods take negative first. Each variable is handled on its own, so the
                // order has no effect on the result.
                if(xHwLimitOrientZPos != null && xHwLimitOrientZPos_ChangeSubscribed > 0)
                {
                    xHwLimitOrientZPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitOrientZPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitOrientZNeg != null && xHwLimitOrientZNeg_ChangeSubscribed > 0)
                {
                    xHwLimitOrientZNeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitOrientZNeg_ChangeSubscribed--;
                }
                                
                if(xHwLimitXPos != null && xHwLimitXPos_ChangeSubscribed > 0)
                {
                    xHwLimitXPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitXPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitXNeg != null && xHwLimitXNeg_ChangeSubscribed > 0)
                {
                    xHwLimitXNeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitXNeg_ChangeSubscribed--;
                }
                                
                if(xHwLimitYPos != null && xHwLimitYPos_ChangeSubscribed > 0)
                {
                    xHwLimitYPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitYPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitYNeg != null && xHwLimitYNeg_ChangeSubscribed > 0)
                {
                    xHwLimitYNeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitYNeg_ChangeSubscribed--;
                }
                                
                if(xHwLimitZPos != null && xHwLimitZPos_ChangeSubscribed > 0)
                {
                    xHwLimitZPos.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitZPos_ChangeSubscribed--;
                }
                                
                if(xHwLimitZNeg != null && xHwLimitZNeg_ChangeSubscribed > 0)
                {
                    xHwLimitZNeg.Changed -= new System.EventHandler<JaldeMex.SmartTemplate.Api.Online.OnlineDataEventArgs<System.Boolean>>(this.xHwSwLimitValueChanged);
                    xHwLimitZNeg_ChangeSubscribed--;
                }
                                
            }

            #endregion EventHandling

            #region Monitoring

            /// <summary>
            /// Starts polling only when the module editor exists, is online with code downloaded,
            /// and the manual tab is selected. If any check fails, the method returns before
            /// MonitoringState_HwLimits is changed.
            /// </summary>
            internal void StartMonitoring_HwLimits()
            {
                // The null-conditional access gives null when either MyRobotconfigControl or its
                // Moduleeditor is missing, so one test covers both.
                var me = MyRobotconfigControl?.Moduleeditor;
                if (me == null)
                {
                    return;
                }
                if (!me.OnlineActiveAndCodeIsDownloaded)
                {
                    return;
                }
                // MyRobotconfigControl is dereferenced without a test here. It cannot be null at
                // this point, because a null control would have made me null and the method would
                // already have returned.
                if (MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab != MyRobotconfigControl.UcRobotOperationMode.tabPageManual)
                {
                    return;
                }
                // Each variable is started on its own, so a missing axis does not prevent the
                // others from starting.
                if(xHwLimitAPos != null)
                {
                    // Start is called without looking at MonitoringState_HwLimits, so calling this
                    // method twice calls Start twice on each variable. What a repeated Start does
                    // depends on the online variable type.
                    xHwLimitAPos.Start();
                }
                
                if(xHwLimitANeg != null)
                {
                    xHwLimitANeg.Start();
                }
                
                if(xHwLimitBPos != null)
                {
                    xHwLimitBPos.Start();
                }
                
                if(xHwLimitBNeg != null)
                {
                    xHwLimitBNeg.Start();
                }
                
                if(xHwLimitCPos != null)
                {
                    xHwLimitCPos.Start();
                }
                
                if(xHwLimitCNeg != null)
                {
                    xHwLimitCNeg.Start();
                }
                
                if(xHwLimitDPos != null)
                {
                    xHwLimitDPos.Start();
                }
                
                if(xHwLimitDNeg != null)
                {
                    xHwLimitDNeg.Start();
                }
                
                // The OrientZ pair is started negative first, the same order the stop and dispose
                // methods use.
                if(xHwLimitOrientZNeg != null)
                {
                    xHwLimitOrientZNeg.Start();
                }
                
                if(xHwLimitOrientZPos != null)
                {
                    xHwLimitOrientZPos.Start();
                }
                
                if(xHwLimitXPos != null)
                {
                    xHwLimitXPos.Start();
                }
                
                if(xHwLimitXNeg != null)
                {
                    xHwLimitXNeg.Start();
                }
                
                if(xHwLimitYPos != null)
                {
                    xHwLimitYPos.Start();
                }
                
                if(xHwLimitYNeg != null)
                {
                    xHwLimitYNeg.Start();
                }
                
                if(xHwLimitZPos != null)
                {
                    xHwLimitZPos.Start();
                }
                
                if(xHwLimitZNeg != null)
                {
                    xHwLimitZNeg.Start();
                }
                
                // Set to Started even when every limit variable is null.
                MonitoringState_HwLimits = StateOfMonitoring.Started;
            }

            /// <summary>
            /// Mirrors the start method but returns while the manual tab is still selected, so
            /// monitoring is stopped only after leaving that tab. An early return leaves
            /// MonitoringState_HwLimits as it was.
            /// </summary>
            internal void StopMonitoring_HwLimits()
            {
                // When the controller is offline or no code is downloaded, this method returns
                // here. Variables started earlier are then not stopped by this call, and the state
                // stays as it was.
                var me = MyRobotconfigControl?.Moduleeditor;
                if (me == null)
                {
                    return;
                }
                if (!me.OnlineActiveAndCodeIsDownloaded)
                {
                    return;
                }
                // For example, if the state is Started and this runs while tabPageManual is still
                // shown, the method returns here, polling continues and the state stays Started.
                if (MyRobotconfigControl.UcRobotOperationMode.tabControlOperationModes.SelectedTab == MyRobotconfigControl.UcRobotOperationMode.tabPageManual)
                {
                    return;
                }
                // The null-conditional calls skip missing variables one at a time, which has the
                // same effect as the explicit null checks in the start method.
                xHwLimitAPos?.Stop();
                xHwLimitANeg?.Stop();
                xHwLimitBPos?.Stop();
                xHwLimitBNeg?.Stop();
                xHwLimitCPos?.Stop();
                xHwLimitCNeg?.Stop();
                xHwLimitDPos?.Stop();
                xHwLimitDNeg?.Stop();
                xHwLimitOrientZNeg?.Stop();
                xHwLimitOrientZPos?.Stop();
                xHwLimitXPos?.Stop();
                xHwLimitXNeg?.Stop();
                xHwLimitYPos?.Stop();
                xHwLimitYNeg?.Stop();
                xHwLimitZPos?.Stop();
                xHwLimitZNeg?.Stop();
                // Set to Stopped only when the guards above pass.
                MonitoringState_HwLimits = StateOfMonitoring.Stopped;
            }

            /// <summary>
            /// Disposes each variable and clears its field, so a second call does nothing more than
            /// set the state again. This method does not reset the _ChangeSubscribed counters.
            /// </summary>
            internal void DisposeOnlineVariables_HwLimits()
            {
                // Changed handlers are not detached here, so
                // UnsubscribeChangeEvent_Manual_HwLimits must run first: once a field is null,
                // that method skips it and its counter stays above zero. Only
                // MonitorVariablesState_HwLimits is set at the end, and MonitoringState_HwLimits
                // is left as it was.
                if(xHwLimitAPos != null)
                {
                    xHwLimitAPos.Dispose();
                    // Once the field is cleared, the start, stop and unsubscribe methods skip this
                    // variable until the field is set again.
                    xHwLimitAPos = null;
                }
                if(xHwLimitANeg != null)
                {
                    xHwLimitANeg.Dispose();
                    xHwLimitANeg = null;
                }
                if(xHwLimitBPos != null)
                {
                    xHwLimitBPos.Dispose();
                    xHwLimitBPos = null;
                }
                if(xHwLimitBNeg != null)
                {
                    xHwLimitBNeg.Dispose();
                    xHwLimitBNeg = null;
                }
                if(xHwLimitCPos != null)
                {
                    xHwLimitCPos.Dispose();
                    xHwLimitCPos = null;
                }
                if(xHwLimitCNeg != null)
                {
                    xHwLimitCNeg.Dispose();
                    xHwLimitCNeg = null;
                }
                if(xHwLimitDPos != null)
                {
                    xHwLimitDPos.Dispose();
                    xHwLimitDPos = null;
                }
                if(xHwLimitDNeg != null)
                {
                    xHwLimitDNeg.Dispose();
                    xHwLimitDNeg = null;
                }
                if(xHwLimitOrientZNeg != null)
                {
                    xHwLimitOrientZNeg.Dispose();
                    xHwLimitOrientZNeg = null;
                }
                if(xHwLimitOrientZPos != null)
                {
                    xHwLimitOrientZPos.Dispose();
                    xHwLimitOrientZPos = null;
                }
                if(xHwLimitXPos != null)
                {
                    xHwLimitXPos.Dispose();
                    xHwLimitXPos = null;
                }
                if(xHwLimitXNeg != null)
                {
                    xHwLimitXNeg.Dispose();
                    xHwLimitXNeg = null;
                }
                if(xHwLimitYPos != null)
                {
                    xHwLimitYPos.Dispose();
                    xHwLimitYPos = null;
                }
                if(xHwLimitYNeg != null)
                {
                    xHwLimitYNeg.Dispose();
                    xHwLimitYNeg = null;
                }
                if(xHwLimitZPos != null)
                {
                    xHwLimitZPos.Dispose();
                    xHwLimitZPos = null;
                }
                if(xHwLimitZNeg != null)
                {
                    xHwLimitZNeg.Dispose();
                    xHwLimitZNeg = null;
                }
                // Set to Disposed even when all fields were already null.
                MonitorVariablesState_HwLimits = StateOfMonitorVariables.Disposed;
            }
            #endregion monitoring

            /// <summary>
            /// A null sender is ignored, so the handler only acts when an event source raises it;
            /// internal callers use doUdiManualButtonEnableChanged directly.
            /// </summary>
            public void udiManualButtonEnableChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }
                doUdiManualButtonEnableChanged();
            }
            /// <summary>
            /// Re-reads the online code on each call and takes one of five branches: 10, 50, 55, 70
            /// or any other value. The method keeps no state of its own, so running it again with
            /// the same valid value leaves the controls in the same states.
            /// </summary>
            internal void doUdiManualButtonEnableChanged()
            {
                // Only a valid online value is acted on; while it is invalid the list box, jog
                // bits and flags keep their last state.
                if (udiManualButtonEnableStateSmtS != null && udiManualButtonEnableStateSmtS.State == OnlineDataState.Valid)
                {
                    // The value is read once into a local, so every comparison below tests the
                    // same reading.
                    var udiManualButtonEnable = udiManualButtonEnableStateSmtS.Value;
                    // At 10 the jogging bits are reset and the jog buttons disabled.
                    // ManualModeActive and HomeOk are left unchanged, and ExecuteListBoxLimits is
                    // not called.
                    if (udiManualButtonEnable == 10)
                    {
                        listBoxLimits.Enabled = false;
                        ResetAllJoggingBits();
                        DisableJogButtons();
                    }
                    else if (udiManualButtonEnable == 50)
                    {
                        // 50 and 55 differ only in HomeOk: true for 50, false for 55.
                        ManualModeActive = true;
                        listBoxLimits.Enabled = true;
                        HomeOk = true;
                        // ExecuteListBoxLimits runs after both flags are assigned. If it reads
                        // ManualModeActive or HomeOk, it sees the values set in this branch, for
                        // 50 both true.
                        ExecuteListBoxLimits();
                    }
                    else if (udiManualButtonEnable == 55)
                    {
                        ManualModeActive = true;
                        listBoxLimits.Enabled = true;
                        HomeOk = false;
                        ExecuteListBoxLimits();
                    }
                    else if (udiManualButtonEnable == 70)
                    {
                        // At 70 the list box is disabled. The fallback branch below clears the
                        // same flags but leaves the list box enabled state as it is.
                        ManualModeActive = false;
                        HomeOk = false;
                        listBoxLimits.Enabled = false;
                        // Unlike the 10 branch, the jog buttons are not disabled and the jogging
                        // bits are not reset here. Only the flags and the list box change before
                        // ExecuteListBoxLimits runs.
                        ExecuteListBoxLimits();
                    }
                    else
                    {
                        // Any value not handled above clears both flags but does not touch
                        // listBoxLimits.Enabled.
                        ManualModeActive = false;
                        HomeOk = false;
                        // For example, a value of 20 ends up here: both flags become false, a list
                        // box that was enabled stays enabled, and ExecuteListBoxLimits still runs.
                        ExecuteListBoxLimits();
                    }
                }
            }

            /// <summary>
            /// Shows the operation mode state only while the online value is valid.
            /// </summary>
            public void etStateRmValueChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }
                // An invalid or null variable skips the call, so the status shown earlier stays on
                // screen until a valid value arrives.
                if (etStateRm != null && etStateRm.State == OnlineDataState.Valid)
                {
                    DisplayStatusOfOpMode(etStateRm.Value);
                }
            }

            /// <summary>
            /// Ties the limits list box to the online module enable boolean. BackColor is set to
            /// LightGray only when the value is false, and nothing here changes it back when the
            /// value is true, so after re-enabling the list stays grey and empty until other code
            /// changes it.
            /// </summary>
            public void xRobotModuleEnableDisable(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }
                if (xEnableModule != null && xEnableModule.State == OnlineDataState.Valid)
                {
                    listBoxLimits.Enabled = xEnableModule.Value;
                    // When the module is disabled, the list is emptied and greyed out. Enabling it
                    // again does not refill the list here.
                    if (!xEnableModule.Value)
                    {
                        listBoxLimits.Items.Clear();
                        // LightGray is a fixed colour rather than a system colour, so it does not
                        // change with the Windows colour scheme.
                        listBoxLimits.BackColor = Color.LightGray;
                    }
                }
            }

            /// <summary>
            /// Colours lblInTarget from the online boolean: true gives LightGreen and false gives
            /// the system control colour. An invalid value or a null variable keeps the colour that
            /// was last set.
            /// </summary>
            public void xInTargetValueChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }
                if (xInTarget != null && xInTarget.State == OnlineDataState.Valid)
                {
                    lblInTarget.BackColor = xInTarget.Value ? Color.LightGreen : SystemColors.Control;
                }
            }

            /// <summary>
            /// The conditional in the assignment gives back the same boolean it tests, so a valid
            /// true enables btnAdvanceNextCP and a valid false disables it.
            /// </summary>
            public void xEnableAdvNextCpButtonSmtSValueChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }
                if (xEnableAdvNextCPButtonSmtS != null && xEnableAdvNextCPButtonSmtS.State == OnlineDataState.Valid)
                {
                    // The button follows the online boolean only while its value is valid.
                    btnAdvanceNextCP.Enabled = xEnableAdvNextCPButtonSmtS.Value ? true : false;
                }
            }

            /// <summary>
            /// Uses the same colour rule as the in-target handler, applied to lblOnPath.
            /// </summary>
            public void xOnPathValueChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }
                if (xOnPath != null && xOnPath.State == OnlineDataState.Valid)
                {
                    lblOnPath.BackColor = xOnPath.Value ? Color.LightGreen : SystemColors.Control;
                }
            }

            /// <summary>
            /// Uses the same colour rule again, for lblInZone. For example, a valid false resets
            /// the label to SystemColors.Control.
            /// </summary>
            public void xInZoneValueChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }
                if (xInZone != null && xInZone.State == OnlineDataState.Valid)
                {
                    lblInZone.BackColor = xInZone.Value ? Color.LightGreen : SystemColors.Control;
                }
            }

            #region manual jogging bits
            /// <summary>
            /// Stays null until numtbxVelOverrideCart first takes focus. It is replaced on every
            /// Enter, so it holds the text from the most recent focus, not the last value written
            /// to the controller.
            /// </summary>
            private string preNumtbxVelOverrideCart { get; set; }

            private void numtbxVelOverrideCart_Enter(object sender, EventArgs e)
            {
                // Holds the text from when the box took focus, so a write refused with the
                // not-logged-in message can restore it.
                preNumtbxVelOverrideCart = numtbxVelOverrideCart.Text;
            }

            /// <summary>
            /// Writes the cartesian jog velocity factor from numtbxVelOverrideCart and then, only
            /// if that write succeeded, sets xUseManualVelCartesian to true, using two separate
            /// WriteOnlineVariables calls. Every early return before the first write leaves the
            /// controller unchanged. The flag null check is the exception, because it comes after
            /// the factor has already been written.
            /// </summary>
            public void lrFactorJoggingXYZChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }

                // MyRobotconfigControl and Moduleeditor are read without null checks here; only
                // OnlineMonitor is checked.
                var online = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
                if (online == null)
                {
                    return;
                }
                // The field is copied to a local, so the null test and the writes below use one
                // reference.
                var smtvariable = lrFactorJoggingXYZSmtS;
                if (smtvariable == null)
                {
                    return;
                }
                // The text is parsed with the invariant culture, so "0.5" is read as one half
                // whatever the Windows locale. With NumberStyles.Any, "1,000.5" gives 1000.5 and
                // "1e2" gives 100. Unparsable text writes nothing at all, neither the factor nor
                // the flag.
                if (!double.TryParse(numtbxVelOverrideCart.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out var input))
                {
                    // An empty box also fails TryParse and returns here, as does text such as abc.
                    return;
                }

                // The parsed value is staged in PreparedValue and goes to the controller only
                // through WriteOnlineVariables.
                smtvariable.PreparedValue = input;
                // WriteOnlineVariables takes an array of variables, so the single factor is
                // wrapped in a one-element array.
                var onlineObjects = new IOnlineVariable<double>[] { smtvariable };
                // Set to true when the first write fails; it then blocks the write that switches on
                // the manual cartesian velocity.
                bool factorNotWritten = false;
                try
                {
                    // If this call throws, the exception is caught below and the method goes on to
                    // the flag section instead of returning.
                    online.WriteOnlineVariables(onlineObjects);
                }
                catch (Exception ex)
                {
                    // On the not-logged-in message the box goes back to the text it held on
                    // entering; any failure suppresses the second write below.
                    if (ex.Message == "Not logged in to the application.")
                    {
                        // The exact message text is compared, so a different wording or any other
                        // exception leaves the box showing the text it has now. If the box never
                        // took focus, the restored value is null.
                        numtbxVelOverrideCart.Text = preNumtbxVelOverrideCart;
                    }
                    factorNotWritten = true;
                }

                // This null check comes after the factor write. A null flag variable therefore
                // still lets the factor reach the controller, and only the flag write is skipped.
                var smtvariableBool = xUseManualVelCartesian;
                if (smtvariableBool == null)
                {
                    return;
                }
                // The manual velocity flag is written only after the factor write. It is skipped
                // when the first write failed, so the flag is not switched on without a factor.
                smtvariableBool.PreparedValue = true;
                // The flag is always given true here; this handler never writes false to it.
                var onlineObjectsBool = new IOnlineVariable<bool>[] { smtvariableBool };
                try
                {
                    // The test sits inside the try, so an exception from the flag write is also
                    // caught. When factorNotWritten is true, the try body sends nothing.
                    if (!factorNotWritten)
                    {
                        online.WriteOnlineVariables(onlineObjectsBool);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure writing the flag is dropped and the handler returns normally.
                    _ = ex.Message;
                }

            }

            /// <summary>
            /// Stays null until numtbxVelOverridePath first takes focus, and is replaced on each
            /// Enter.
            /// </summary>
            private string preNumtbxVelOverridePath { get; set; }

            private void numtbxVelOverridePath_Enter(object sender, EventArgs e)
            {
                // Holds the text from when the box took focus, so a refused write can restore it.
                preNumtbxVelOverridePath = numtbxVelOverridePath.Text;
            }

            /// <summary>
            /// Path version of lrFactorJoggingXYZChanged. It reads numtbxVelOverridePath and writes
            /// lrFactorJoggingPathSmtS, then xUseManualVelPath, with the same order, guards and
            /// failure rules.
            /// </summary>
            public void lrFactorJoggingPathChanged(Object sender, EventArgs eventArgs)
            {
                if (sender == null)
                {
                    return;
                }

                // A return here or at either of the next two checks leaves both controller
                // variables unchanged.
                var online = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
                if (online == null)
                {
                    return;
                }
                var smtvariable = lrFactorJoggingPathSmtS;
                if (smtvariable == null)
                {
                    return;
                }
                // Invariant culture parse, as in the cartesian handler; unparsable text writes
                // nothing.
                if (!double.TryParse(numtbxVelOverridePath.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out var input))
                {
                    return;
                }

                // Staging does not send anything yet. For example, the text 0.25 stages 0.25, and
                // only the WriteOnlineVariables call below sends it.
                smtvariable.PreparedValue = input;
                var onlineObjects = new IOnlineVariable<double>[] { smtvariable };
                // Set in the catch below; it decides whether the path flag write runs.
                bool factorNotWritten = false;
                try
                {
                    // This is the same one-element write as in the cartesian handler. If it
                    // throws, the exception is caught below and is not passed to the caller.
                    online.WriteOnlineVariables(onlineObjects);
                }
                catch (Exception ex)
                {
                    // Same rule as the cartesian handler: this message restores the text held on
                    // entering, and any failure blocks the flag write below.
                    if (ex.Message == "Not logged in to the application.")
                    {
                        numtbxVelOverridePath.Text = preNumtbxVelOverridePath;
                    }
                    factorNotWritten = true;
                }

                // A null flag variable returns only after the factor write, so in that case the
                // factor is sent but the flag is not.
                var smtvariableBool = xUseManualVelPath;
                if (smtvariableBool == null)
                {
                    return;
                }
                // The path velocity flag is written after the factor and only when the factor
                // write succeeded.
                smtvariableBool.PreparedValue = true;
                var onlineObjectsBool = new IOnlineVariable<bool>[] { smtvariableBool };
                try
                {
                    // When factorNotWritten is true, nothing is sent and the catch below cannot
                    // run.
                    if (!factorNotWritten)
                    {
                        online.WriteOnlineVariables(onlineObjectsBool);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the flag write are discarded here, as in the cartesian
                    // handler, and the caller sees a normal return.
                    _ = ex.Message;
                }

            }
            /// <summary>
            /// Adds the MouseDown and MouseUp handlers to each jog button. A handler is added only
            /// while its counter is zero or below, so repeated calls add each handler at most once.
            /// Buttons that are null are skipped.
            /// </summary>
            internal void Subscribe_MouseDown_MouseUp_Events_OfJoggingButtons()
            {
                // A null button is skipped, and its two counters keep their current values.
                if (btnJogAplus != null)
                {
                    // The counter records the subscription so a later call, or an unsubscribe, can
                    // tell whether the handler is attached.
                    if (btnJogAplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogAplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogAplus_MouseDown);
                        // The counter is raised after attaching. A counter of 0 becomes 1, so the
                        // next call sees 1 and does not attach the handler again.
                        btnJogAplus_MouseDown_Subscribed++;
                    }

                    // MouseUp has its own counter, so it is still attached when MouseDown was
                    // already attached by an earlier call, and the other way round.
                    if (btnJogAplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogAplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogAplus_MouseUp);
                        btnJogAplus_MouseUp_Subscribed++;
                    }

                }
                // The remaining buttons follow the same pattern, each with its own handler methods
                // and counters, so attaching handlers to one button never affects another.
                if (btnJogAminus != null)
                {
                    if (btnJogAminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogAminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogAminus_MouseDown);
                        btnJogAminus_MouseDown_Subscribed++;
                    }

                    if (btnJogAminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogAminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogAminus_MouseUp);
                        btnJogAminus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogBplus != null)
                {
                    if (btnJogBplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogBplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogBplus_MouseDown);
                        btnJogBplus_MouseDown_Subscribed++;
                    }

                    if (btnJogBplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogBplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogBplus_MouseUp);
                        btnJogBplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogBminus != null)
                {
                    if (btnJogBminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogBminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogBminus_MouseDown);
                        btnJogBminus_MouseDown_Subscribed++;
                    }

                    if (btnJogBminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogBminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogBminus_MouseUp);
                        btnJogBminus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogCplus != null)
                {
                    if (btnJogCplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogCplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogCplus_MouseDown);
                        btnJogCplus_MouseDown_Subscribed++;
                    }

                    if (btnJogCplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogCplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogCplus_MouseUp);
                        btnJogCplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogCminus != null)
                {
                    if (btnJogCminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogCminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogCminus_MouseDown);
                        btnJogCminus_MouseDown_Subscribed++;
                    }

                    if (btnJogCminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogCminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogCminus_MouseUp);
                        btnJogCminus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogDplus != null)
                {
                    if (btnJogDplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogDplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogDplus_MouseDown);
                        btnJogDplus_MouseDown_Subscribed++;
                    }

                    if (btnJogDplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogDplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogDplus_MouseUp);
                        btnJogDplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogDminus != null)
                {
                    if (btnJogDminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogDminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogDminus_MouseDown);
                        btnJogDminus_MouseDown_Subscribed++;
                    }

                    if (btnJogDminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogDminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogDminus_MouseUp);
                        btnJogDminus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogOrientZplus != null)
                {
                    if (btnJogOrientZplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogOrientZplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogOrientZplus_MouseDown);
                        btnJogOrientZplus_MouseDown_Subscribed++;
                    }

                    if (btnJogOrientZplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogOrientZplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogOrientZplus_MouseUp);
                        btnJogOrientZplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogOrientZminus != null)
                {
                    if (btnJogOrientZminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogOrientZminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogOrientZminus_MouseDown);
                        btnJogOrientZminus_MouseDown_Subscribed++;
                    }

                    if (btnJogOrientZminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogOrientZminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogOrientZminus_MouseUp);
                        btnJogOrientZminus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogXplus != null)
                {
                    if (btnJogXplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogXplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogXplus_MouseDown);
                        btnJogXplus_MouseDown_Subscribed++;
                    }

                    if (btnJogXplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogXplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogXplus_MouseUp);
                        btnJogXplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogXminus != null)
                {
                    if (btnJogXminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogXminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogXminus_MouseDown);
                        btnJogXminus_MouseDown_Subscribed++;
                    }

                    if (btnJogXminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogXminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogXminus_MouseUp);
                        btnJogXminus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogYplus != null)
                {
                    if (btnJogYplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogYplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogYplus_MouseDown);
                        btnJogYplus_MouseDown_Subscribed++;
                    }

                    if (btnJogYplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogYplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogYplus_MouseUp);
                        btnJogYplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogYminus != null)
                {
                    if (btnJogYminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogYminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogYminus_MouseDown);
                        btnJogYminus_MouseDown_Subscribed++;
                    }

                    if (btnJogYminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogYminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogYminus_MouseUp);
                        btnJogYminus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogZplus != null)
                {
                    if (btnJogZplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogZplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogZplus_MouseDown);
                        btnJogZplus_MouseDown_Subscribed++;
                    }

                    if (btnJogZplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogZplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogZplus_MouseUp);
                        btnJogZplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogZminus != null)
                {
                    if (btnJogZminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogZminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogZminus_MouseDown);
                        btnJogZminus_MouseDown_Subscribed++;
                    }

                    if (btnJogZminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogZminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogZminus_MouseUp);
                        btnJogZminus_MouseUp_Subscribed++;
                    }

                }
                // The path jog buttons follow the same once-only rule as the axis buttons.
                if (btnJogPathplus != null)
                {
                    if (btnJogPathplus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogPathplus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogPathplus_MouseDown);
                        btnJogPathplus_MouseDown_Subscribed++;
                    }

                    if (btnJogPathplus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogPathplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogPathplus_MouseUp);
                        btnJogPathplus_MouseUp_Subscribed++;
                    }

                }
                if (btnJogPathminus != null)
                {
                    if (btnJogPathminus_MouseDown_Subscribed <= 0)
                    {
                        this.btnJogPathminus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnJogPathminus_MouseDown);
                        btnJogPathminus_MouseDown_Subscribed++;
                    }

                    if (btnJogPathminus_MouseUp_Subscribed <= 0)
                    {
                        this.btnJogPathminus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnJogPathminus_MouseUp);
                        btnJogPathminus_MouseUp_Subscribed++;
                    }

                }
            }

            #endregion manual jogging bits
        }
    }
}
