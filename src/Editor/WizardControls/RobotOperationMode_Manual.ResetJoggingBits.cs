/*
 * Clears jog commands on a controller through the editor's online service and sends a few
 * single-bit commands. Each reset method fetches the online monitor from
 * MyRobotconfigControl.Moduleeditor, then handles a forward pair and a backward pair of boolean
 * variables. For each pair it prepares start=false and stop=true and writes both in one call, but
 * only when both variables exist and are synchronized. ResetAllJoggingBitsCartesian and
 * ResetAllJoggingBits call these methods in a fixed order. A button handler sets the advance bit,
 * EnableManualMode toggles the manual-mode bit from its read-back value, and the limit handler
 * hands off to ExecuteListBoxLimits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;


namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// User Control for Operation Mode.
    /// </summary>
    internal partial class RobotOperationMode_Manual : UserControl, ISerializable
    {
        #region Resetting the Jogging Bits

        /// <summary>
        /// Clears axis B's forward and backward jog pairs. Each direction is checked and written on
        /// its own, so one direction can be reset while the other is skipped because a variable is
        /// null or not synchronized. No error is raised in either case.
        /// </summary>
        private void ResetJoggingBitsB()
        {
            #region Check if OnlineService is available

            // The service is fetched anew on each call rather than cached. If the monitor is null
            // at this moment, the method returns before touching any variable, so no PreparedValue
            // is changed.
            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            // Both halves of the pair must exist. A pair with one null variable is skipped
            // entirely rather than half-written, which keeps start and stop from ending up with
            // only one of them updated.
            if (xAxisBForwardFromJogTabStartSmtS != null && xAxisBForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xAxisBForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xAxisBForwardFromJogTabStopSmtS;
                // Only synchronized variables are written. For example, if the start variable is
                // synchronized but the stop variable is in any other state, neither PreparedValue
                // of this pair is set.
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    // Start false with stop true is the pattern every reset in this file prepares.
                    // Both values are set before the write call that sends them.
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    // Putting both variables in one array hands them to WriteOnlineVariables in a
                    // single call instead of two separate writes.
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            // The backward pair gets the same checks as the forward pair. It runs even when the
            // forward pair was skipped, so this method makes zero, one or two write calls.
            if (xAxisBBackwardFromJogTabStartSmtS != null && xAxisBBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xAxisBBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xAxisBBackwardFromJogTabStopSmtS;
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }

        /// <summary>
        /// Same sequence as the axis B reset, applied to the C start and stop variables. Forward
        /// and backward are independent, and a null service means nothing is prepared or written.
        /// </summary>
        private void ResetJoggingBitsC()
        {
            #region Check if OnlineService is available

            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            // Skipped when either C forward variable is null.
            if (xAxisCForwardFromJogTabStartSmtS != null && xAxisCForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xAxisCForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xAxisCForwardFromJogTabStopSmtS;
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            // Skipped when either C backward variable is null. Otherwise it follows the same
            // synchronized check and start=false, stop=true write as the forward pair.
            if (xAxisCBackwardFromJogTabStartSmtS != null && xAxisCBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xAxisCBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xAxisCBackwardFromJogTabStopSmtS;
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }

        /// <summary>
        /// Same sequence as the B and C resets, for the D variables. At most two
        /// WriteOnlineVariables calls result, one per direction.
        /// </summary>
        private void ResetJoggingBitsD()
        {
            #region Check if OnlineService is available

            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            if (xAxisDForwardFromJogTabStartSmtS != null && xAxisDForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xAxisDForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xAxisDForwardFromJogTabStopSmtS;
                // Both D forward variables must be synchronized before either PreparedValue is
                // changed.
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            if (xAxisDBackwardFromJogTabStartSmtS != null && xAxisDBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xAxisDBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xAxisDBackwardFromJogTabStopSmtS;
                // The backward pair is judged on its own state, regardless of what happened to the
                // forward pair.
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }

        /// <summary>
        /// Resets the jog command pairs for Z orientation.
        /// </summary>
        private void ResetJoggingBitsOrientZ()
        {
            #region Check if OnlineService is available

            // Returning here leaves both orientation pairs untouched.
            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            if (xOrientZForwardFromJogTabStartSmtS != null && xOrientZForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xOrientZForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xOrientZForwardFromJogTabStopSmtS;
                // The pair is written only when start and stop both report Synchronized.
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            if (xOrientZBackwardFromJogTabStartSmtS != null && xOrientZBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xOrientZBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xOrientZBackwardFromJogTabStopSmtS;
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }

        /// <summary>
        /// Resets the cartesian X jog pairs with the same null, Synchronized and start=false,
        /// stop=true steps as the axis methods.
        /// </summary>
        private void ResetJoggingBitsX()
        {
            #region Check if OnlineService is available

            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            if (xCartXForwardFromJogTabStartSmtS != null && xCartXForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xCartXForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xCartXForwardFromJogTabStopSmtS;
                // Both X forward variables must be synchronized. Otherwise this pair is left as it
                // is and the method moves on to the backward pair.
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            if (xCartXBackwardFromJogTabStartSmtS != null && xCartXBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xCartXBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xCartXBackwardFromJogTabStopSmtS;
                // Same condition for the X backward pair.
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }

        /// <summary>
        /// Resets the cartesian Y jog pairs in the same way. Forward and backward each need both of
        /// their variables non-null and synchronized.
        /// </summary>
        private void ResetJoggingBitsY()
        {
            #region Check if OnlineService is available

            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            if (xCartYForwardFromJogTabStartSmtS != null && xCartYForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xCartYForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xCartYForwardFromJogTabStopSmtS;
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            if (xCartYBackwardFromJogTabStartSmtS != null && xCartYBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xCartYBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xCartYBackwardFromJogTabStopSmtS;
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }

        /// <summary>
        /// Resets the cartesian Z jog pairs in the same way. Each qualifying direction gets its own
        /// two-variable write.
        /// </summary>
        private void ResetJoggingBitsZ()
        {
            #region Check if OnlineService is available

            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            if (xCartZForwardFromJogTabStartSmtS != null && xCartZForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xCartZForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xCartZForwardFromJogTabStopSmtS;
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            if (xCartZBackwardFromJogTabStartSmtS != null && xCartZBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xCartZBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xCartZBackwardFromJogTabStopSmtS;
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }

        /// <summary>
        /// Resets the path jog pairs in the same way as the axis and cartesian methods.
        /// </summary>
        private void ResetJoggingBitsPath()
        {
            #region Check if OnlineService is available

            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion

            #region Jog forward resetting

            if (xPathForwardFromJogTabStartSmtS != null && xPathForwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogForward = xPathForwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogForwardStop = xPathForwardFromJogTabStopSmtS;
                // The pair is written only when both path forward variables are synchronized.
                if (jogForward.State == OnlineVariableState.Synchronized && jogForwardStop.State == OnlineVariableState.Synchronized)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    IOnlineVariable<bool>[] forwardVars = new IOnlineVariable<bool>[] { jogForward, jogForwardStop };
                    onlineService.WriteOnlineVariables(forwardVars);
                }
            }

            #endregion

            #region Jog backward resetting

            if (xPathBackwardFromJogTabStartSmtS != null && xPathBackwardFromJogTabStopSmtS != null)
            {
                IOnlineVariable<bool> jogBackward = xPathBackwardFromJogTabStartSmtS;
                IOnlineVariable<bool> jogBackwardstop = xPathBackwardFromJogTabStopSmtS;
                // The same check applies to the path backward pair.
                if (jogBackward.State == OnlineVariableState.Synchronized && jogBackwardstop.State == OnlineVariableState.Synchronized)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardstop.PreparedValue = true;
                    IOnlineVariable<bool>[] backwardVars = new IOnlineVariable<bool>[] { jogBackward, jogBackwardstop };
                    onlineService.WriteOnlineVariables(backwardVars);
                }
            }

            #endregion
        }



        /// <summary>
        /// Runs the cartesian resets in order: X, Y, Z, then orientation Z. Each shown method
        /// fetches the service itself, so with no service each of them returns at once without
        /// writing.
        /// </summary>
        private void ResetAllJoggingBitsCartesian()
        {
            ResetJoggingBitsX();
            ResetJoggingBitsY();
            ResetJoggingBitsZ();
            ResetJoggingBitsOrientZ();
        }

        /// <summary>
        /// Runs the cartesian group first, then A, B, C, D and path. There is no shared early exit,
        /// so a group skipped for state reasons does not stop the groups after it.
        /// </summary>
        private void ResetAllJoggingBits()
        {
            ResetAllJoggingBitsCartesian();
            ResetJoggingBitsA();
            ResetJoggingBitsB();
            ResetJoggingBitsC();
            ResetJoggingBitsD();
            ResetJoggingBitsPath();
        }
        #endregion        

        /// <summary>
        /// Sets the advance-to-next bit to true and writes it. Unlike the jog resets, no
        /// Synchronized check is made; the only conditions are a non-null service and a non-null
        /// variable.
        /// </summary>
        private void btnxEnableAdvNextCPButton_Clicked(object sender, EventArgs e)
        {

            #region Check if OnlineService is available

            IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null)
            {
                return;
            }

            #endregion
            // The variable field is read after the service check. If it is null, the handler
            // returns without preparing anything.
            IOnlineVariable<bool> prepBit = xCallAdvanceToNextCPSmtS;
            if (prepBit == null)
            {
                return;
            }

            // Only true is prepared here, and this method does not set the bit back to false.
            prepBit.PreparedValue = true;
            IOnlineVariable<bool>[] vars = new IOnlineVariable<bool>[] { prepBit };
            onlineService.WriteOnlineVariables(vars);
        }
        #region public methods

        /// <summary>
        /// Toggles the manual-mode bit. It reads the live Value and prepares its opposite: Value
        /// true gives PreparedValue false, and Value false gives true. It acts only when the
        /// variable is non-null and synchronized, and it writes nothing while the module editor is
        /// already in WritingAsync.
        /// </summary>
        public void EnableManualMode()
        {
            // The Synchronized condition means a toggle request against a variable that has not
            // been read back is ignored. The null test comes first, so State is never read from a
            // null field.
            if (xEnableManualModeSmtS != null && xEnableManualModeSmtS.State == OnlineVariableState.Synchronized)
            {
                IOnlineVariable<bool> enableManualModeSmtS = xEnableManualModeSmtS;
                if (enableManualModeSmtS == null)
                {
                    return;
                }
                // Value is the live value read back. PreparedValue holds only
                // what is to be written next, so the decision rests on the read-back value.
                if (xEnableManualModeSmtS.Value)
                {
                    // The read-back value is true, so false is prepared.
                    enableManualModeSmtS.PreparedValue = false;
                }
                else
                {
                    // The read-back value is false, so true is prepared.
                    enableManualModeSmtS.PreparedValue = true;
                }

                // A one-element array is built because WriteOnlineVariables takes an array of
                // variables.
                IOnlineVariable<bool>[] vars = new IOnlineVariable<bool>[] {
                          enableManualModeSmtS
                };

                // if already write to PLC is going on, return
                if (MyModuleEditor.OnlineState == OnlineState.WritingAsync)
                {
                    // Returning here drops the request. PreparedValue is already set but not sent,
                    // and the next call recomputes it from the read-back Value.
                    return;
                }

                #region Check if OnlineService is available

                // The service is fetched only after the busy check. A null service at this point
                // also leaves the prepared value unsent.
                IOnlineService onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
                if (onlineService == null)
                {
                    return;
                }
                #endregion
                // This is the only write in EnableManualMode. It happens only after the
                // Synchronized, WritingAsync and null-service checks have all passed.
                onlineService.WriteOnlineVariables(vars);
                // Copies the variable's Value, which is the read-back value rather than the
                // PreparedValue just sent, into the operation-mode control's
                // xEnableDisableManualMode field.
                MyRobotconfigControl.UcRobotOperationMode.xEnableDisableManualMode = enableManualModeSmtS.Value;
            }
        }
        #endregion

        /// <summary>
        /// Has the standard event-handler signature. Sender and arguments are ignored, and each
        /// raise leads to one ExecuteListBoxLimits call.
        /// </summary>
        public void xHwSwLimitValueChanged(object sender, EventArgs eventArgs)
        {
            ExecuteListBoxLimits();
        }
    }
}
