/*
 * Jogs a robot from press-and-hold buttons by writing pairs of boolean online variables through
 * the module editor's OnlineMonitor. Each MouseDown handler logs the event and calls a matching
 * Do_*_MouseDown_New method. That method sets the start bit for one direction of an axis
 * (Cartesian X, Y or Z, orientation Z, or path) and clears the start bit of the opposite
 * direction. The matching MouseUp method sets that direction's stop bit and clears its start bit.
 * Each write method checks that its variables and the monitor exist and otherwise returns without
 * writing anything. ResetJoggingBitsA puts idle axis-A variables into the stopped pattern.
 */
using JaldeMex.SmartTemplate.Api;
using JaldeMex.SmartTemplate.Api.Online;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Media;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    internal partial class RobotOperationMode_Manual : UserControl, ISerializable
	{
        /// <summary>
        /// Release handler for the D-minus button. A sender that is not a Button ends the call
        /// before anything is logged or written, so only a Button sender leads to the stop write.
        /// </summary>
        private void btnJogDminus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            // Passes the button and the event name to TxtConsolePrint before the write, so the log
            // entry appears even when the write method later returns early on a null variable or
            // monitor.
            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosD_Jogminus_MouseUp_New();
        }

        /// <summary>
        /// Ends a backward jog on axis D by setting the stop bit true and the start bit false, then
        /// sending both in a single WriteOnlineVariables call. Because it is internal, other code
        /// in the assembly can issue the same release without a mouse event.
        /// </summary>
        internal void Do_PosD_Jogminus_MouseUp_New()
        { 
            // Both variables are checked before either PreparedValue is touched, so a missing
            // variable leaves both values as they were and this method never sends just one of the
            // pair.
            if (xAxisDBackwardFromJogTabStartSmtS == null)
                return;
            if (xAxisDBackwardFromJogTabStopSmtS == null)
                return;

            // The monitor is fetched on every call rather than cached, so each write goes to
            // whatever monitor the editor holds at that moment; a null monitor skips the write.
            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            // Both PreparedValue assignments happen before the write, so the start=false,
            // stop=true pair is handed to the monitor together in one call.
            xAxisDBackwardFromJogTabStopSmtS.PreparedValue = true;
            xAxisDBackwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xAxisDBackwardFromJogTabStopSmtS, xAxisDBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for the orientation-Z plus button; it logs and delegates, and does nothing
        /// if the sender is not a Button.
        /// </summary>
        private void btnJogOrientZplus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosOrientZ_Jogplus_MouseDown_New();
        }

        /// <summary>
        /// Starts a forward orientation-Z jog. It needs both start bits because it also clears the
        /// backward start bit. Neither stop bit is read or changed here.
        /// </summary>
        internal void Do_PosOrientZ_Jogplus_MouseDown_New()
        {                    
            if (xOrientZForwardFromJogTabStartSmtS == null)
                return;
            if (xOrientZBackwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            // The backward start bit is cleared in the same write that sets the forward one. After
            // this call the two directions' start bits are not both true, even if the minus
            // button's release was never handled.
            xOrientZBackwardFromJogTabStartSmtS.PreparedValue = false;
            xOrientZForwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xOrientZBackwardFromJogTabStartSmtS, xOrientZForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for orientation-Z plus; it must be paired with the MouseDown handler
        /// above, since only this path writes the forward stop bit.
        /// </summary>
        private void btnJogOrientZplus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosOrientZ_Jogplus_MouseUp_New();
        }

        /// <summary>
        /// Stops a forward orientation-Z jog. Only the forward pair is written, so the backward
        /// start and stop bits keep whatever values they already hold.
        /// </summary>
        internal void Do_PosOrientZ_Jogplus_MouseUp_New()
        {
            if (xOrientZForwardFromJogTabStartSmtS == null)
                return;
            if (xOrientZForwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            // Stop is set true and start false before the single write. The stop bit stays true
            // afterwards, because the press methods clear the opposite start bit but do not clear
            // any stop bit.
            xOrientZForwardFromJogTabStopSmtS.PreparedValue = true;
            xOrientZForwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xOrientZForwardFromJogTabStopSmtS, xOrientZForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for orientation-Z minus; the sender must be a Button, or the jog is not
        /// started.
        /// </summary>
        private void btnJogOrientZminus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosOrientZ_Jogminus_MouseDown_New();
        }

        /// <summary>
        /// Mirror of the plus press: it sets the backward start bit and clears the forward start
        /// bit. The null checks list the backward variable first, but both must exist for anything
        /// to be written.
        /// </summary>
        internal void Do_PosOrientZ_Jogminus_MouseDown_New()
        {
            if (xOrientZBackwardFromJogTabStartSmtS == null)
                return;
            if (xOrientZForwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            // Forward start is cleared before backward start is set, and the array passed to the
            // monitor follows the same order.
            xOrientZForwardFromJogTabStartSmtS.PreparedValue = false;
            xOrientZBackwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xOrientZForwardFromJogTabStartSmtS, xOrientZBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for orientation-Z minus; it logs "MouseUp" and delegates to the backward
        /// stop write.
        /// </summary>
        private void btnJogOrientZminus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosOrientZ_Jogminus_MouseUp_New();
        }

        /// <summary>
        /// Stops a backward orientation-Z jog by writing the backward stop bit true and the
        /// backward start bit false; the forward pair is left unchanged.
        /// </summary>
        internal void Do_PosOrientZ_Jogminus_MouseUp_New()
        {
            if (xOrientZBackwardFromJogTabStartSmtS == null)
                return;
            if (xOrientZBackwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xOrientZBackwardFromJogTabStopSmtS.PreparedValue = true;
            xOrientZBackwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xOrientZBackwardFromJogTabStopSmtS, xOrientZBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for Cartesian X plus; it shares the log-then-delegate pattern of every
        /// handler here.
        /// </summary>
        private void btnJogXplus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosX_Jogplus_MouseDown_New();
        }

        /// <summary>
        /// Starts a forward Cartesian X jog; both X start variables and the monitor must be
        /// non-null, or the method returns without a write.
        /// </summary>
        internal void Do_PosX_Jogplus_MouseDown_New()
        {
            if (xCartXForwardFromJogTabStartSmtS == null)
                return;
            if (xCartXBackwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            // Trace: pressing X+ writes Backward start=false and Forward start=true. Releasing
            // writes Forward stop=true and Forward start=false. A second press sets Forward start
            // true again while Forward stop is still true, because no method here sets a stop bit
            // back to false.
            xCartXBackwardFromJogTabStartSmtS.PreparedValue = false;
            xCartXForwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xCartXBackwardFromJogTabStartSmtS, xCartXForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for Cartesian X plus; without it the forward start bit written on press
        /// would stay true.
        /// </summary>
        private void btnJogXplus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosX_Jogplus_MouseUp_New();
        }

        /// <summary>
        /// Stops a forward Cartesian X jog; the forward start variable is checked because it is
        /// cleared in the same write as the stop bit.
        /// </summary>
        internal void Do_PosX_Jogplus_MouseUp_New()
        {
            if (xCartXForwardFromJogTabStartSmtS == null)
                return;
            if (xCartXForwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartXForwardFromJogTabStopSmtS.PreparedValue = true;
            xCartXForwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xCartXForwardFromJogTabStopSmtS, xCartXForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for Cartesian X minus; a non-Button sender skips both the log and the
        /// write.
        /// </summary>
        private void btnJogXminus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosX_Jogminus_MouseDown_New();
        }

        /// <summary>
        /// Starts a backward Cartesian X jog by setting the backward start bit and clearing the
        /// forward one in one write.
        /// </summary>
        internal void Do_PosX_Jogminus_MouseDown_New()
        {
            if (xCartXBackwardFromJogTabStartSmtS == null)
                return;
            if (xCartXForwardFromJogTabStartSmtS == null)
                return;

            // The monitor here is read from MyModuleEditor, while the other methods reach it
            // through MyRobotconfigControl.Moduleeditor; a null result still ends the call without
            // a write.
            var onlMonitor = MyModuleEditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartXForwardFromJogTabStartSmtS.PreparedValue = false;
            xCartXBackwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xCartXForwardFromJogTabStartSmtS, xCartXBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for Cartesian X minus; it delegates to the backward stop write.
        /// </summary>
        private void btnJogXminus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosX_Jogminus_MouseUp_New();
        }

        /// <summary>
        /// Stops a backward Cartesian X jog; both backward variables and the monitor must exist, or
        /// nothing is written.
        /// </summary>
        internal void Do_PosX_Jogminus_MouseUp_New()
        {
            if (xCartXBackwardFromJogTabStartSmtS == null)
                return;
            if (xCartXBackwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartXBackwardFromJogTabStopSmtS.PreparedValue = true;
            xCartXBackwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xCartXBackwardFromJogTabStopSmtS, xCartXBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for Cartesian Y plus.
        /// </summary>
        private void btnJogYplus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosY_Jogplus_MouseDown_New();
        }

        /// <summary>
        /// Starts a forward Cartesian Y jog, following the same pattern as the X and orientation-Z
        /// press methods.
        /// </summary>
        internal void Do_PosY_Jogplus_MouseDown_New()
        {
            if (xCartYForwardFromJogTabStartSmtS == null)
                return;
            if (xCartYBackwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            // The opposite start bit is cleared first, and both values go out together in the one
            // WriteOnlineVariables call that follows.
            xCartYBackwardFromJogTabStartSmtS.PreparedValue = false;
            xCartYForwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xCartYBackwardFromJogTabStartSmtS, xCartYForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for Cartesian Y plus.
        /// </summary>
        private void btnJogYplus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosY_Jogplus_MouseUp_New();
        }

        /// <summary>
        /// Stops a forward Cartesian Y jog with the stop-true, start-false pair; the backward
        /// variables are not touched.
        /// </summary>
        internal void Do_PosY_Jogplus_MouseUp_New()
        {
            if (xCartYForwardFromJogTabStartSmtS == null)
                return;
            if (xCartYForwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartYForwardFromJogTabStopSmtS.PreparedValue = true;
            xCartYForwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xCartYForwardFromJogTabStopSmtS, xCartYForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for Cartesian Y minus.
        /// </summary>
        private void btnJogYminus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosY_Jogminus_MouseDown_New();
        }

        /// <summary>
        /// Starts a backward Cartesian Y jog; the forward start bit is cleared in the same call, so
        /// the two start bits are not left both true.
        /// </summary>
        internal void Do_PosY_Jogminus_MouseDown_New()
        {
            if (xCartYBackwardFromJogTabStartSmtS == null)
                return;
            if (xCartYForwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartYForwardFromJogTabStartSmtS.PreparedValue = false;
            xCartYBackwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xCartYForwardFromJogTabStartSmtS, xCartYBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for Cartesian Y minus.
        /// </summary>
        private void btnJogYminus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosY_Jogminus_MouseUp_New();
        }

        /// <summary>
        /// Stops a backward Cartesian Y jog. If the stop variable is null, the start bit also stays
        /// as it was, because both checks come before any assignment.
        /// </summary>
        internal void Do_PosY_Jogminus_MouseUp_New()
        {
            if (xCartYBackwardFromJogTabStartSmtS == null)
                return;
            if (xCartYBackwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartYBackwardFromJogTabStopSmtS.PreparedValue = true;
            xCartYBackwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xCartYBackwardFromJogTabStopSmtS, xCartYBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for Cartesian Z plus.
        /// </summary>
        private void btnJogZplus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosZ_Jogplus_MouseDown_New();
        }

        /// <summary>
        /// Starts a forward Cartesian Z jog by clearing the backward start bit and setting the
        /// forward one.
        /// </summary>
        internal void Do_PosZ_Jogplus_MouseDown_New()
        {
            if (xCartZForwardFromJogTabStartSmtS == null)
                return;
            if (xCartZBackwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartZBackwardFromJogTabStartSmtS.PreparedValue = false;
            xCartZForwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xCartZBackwardFromJogTabStartSmtS, xCartZForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for Cartesian Z plus.
        /// </summary>
        private void btnJogZplus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosZ_Jogplus_MouseUp_New();
        }

        /// <summary>
        /// Stops a forward Cartesian Z jog by setting stop true and start false, then writing the
        /// pair.
        /// </summary>
        internal void Do_PosZ_Jogplus_MouseUp_New()
        {                        
            if (xCartZForwardFromJogTabStartSmtS == null)
                return;
            if (xCartZForwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartZForwardFromJogTabStopSmtS.PreparedValue = true;
            xCartZForwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xCartZForwardFromJogTabStopSmtS, xCartZForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for Cartesian Z minus.
        /// </summary>
        private void btnJogZminus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosZ_Jogminus_MouseDown_New();
        }

        /// <summary>
        /// Starts a backward Cartesian Z jog; it needs both Z start variables and the monitor to be
        /// non-null.
        /// </summary>
        internal void Do_PosZ_Jogminus_MouseDown_New()
        {
            if (xCartZBackwardFromJogTabStartSmtS == null)
                return;
            if (xCartZForwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartZForwardFromJogTabStartSmtS.PreparedValue = false;
            xCartZBackwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xCartZForwardFromJogTabStartSmtS, xCartZBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for Cartesian Z minus.
        /// </summary>
        private void btnJogZminus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosZ_Jogminus_MouseUp_New();
        }

        /// <summary>
        /// Stops a backward Cartesian Z jog; the Z forward pair is left as it is.
        /// </summary>
        internal void Do_PosZ_Jogminus_MouseUp_New()
        {
            if (xCartZBackwardFromJogTabStartSmtS == null)
                return;
            if (xCartZBackwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xCartZBackwardFromJogTabStopSmtS.PreparedValue = true;
            xCartZBackwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xCartZBackwardFromJogTabStopSmtS, xCartZBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for path plus. It uses the same start and stop scheme as the Cartesian
        /// buttons, applied to the path variables.
        /// </summary>
        private void btnJogPathplus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosPath_Jogplus_MouseDown_New();
        }

        /// <summary>
        /// Starts a forward path jog by setting the forward path start bit and clearing the
        /// backward one in a single write.
        /// </summary>
        internal void Do_PosPath_Jogplus_MouseDown_New()
        {
            if (xPathForwardFromJogTabStartSmtS == null)
                return;
            if (xPathBackwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xPathBackwardFromJogTabStartSmtS.PreparedValue = false;
            xPathForwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xPathBackwardFromJogTabStartSmtS, xPathForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for path plus.
        /// </summary>
        private void btnJogPathplus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosPath_Jogplus_MouseUp_New();
        }

        /// <summary>
        /// Stops a forward path jog with stop true and start false; the stop bit stays true until
        /// some other code changes it.
        /// </summary>
        internal void Do_PosPath_Jogplus_MouseUp_New()
        {
            if (xPathForwardFromJogTabStartSmtS == null)
                return;
            if (xPathForwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xPathForwardFromJogTabStopSmtS.PreparedValue = true;
            xPathForwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xPathForwardFromJogTabStopSmtS, xPathForwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Press handler for path minus.
        /// </summary>
        private void btnJogPathminus_MouseDown(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseDown");
            Do_PosPath_Jogminus_MouseDown_New();
        }

        /// <summary>
        /// Starts a backward path jog; the forward start bit is cleared in the same write.
        /// </summary>
        internal void Do_PosPath_Jogminus_MouseDown_New()
        {
            if (xPathBackwardFromJogTabStartSmtS == null)
                return;
            if (xPathForwardFromJogTabStartSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xPathForwardFromJogTabStartSmtS.PreparedValue = false;
            xPathBackwardFromJogTabStartSmtS.PreparedValue = true;
            onlMonitor.WriteOnlineVariables(new[] { xPathForwardFromJogTabStartSmtS, xPathBackwardFromJogTabStartSmtS });
        }

        /// <summary>
        /// Release handler for path minus; it is the last of the press and release pairs here.
        /// </summary>
        private void btnJogPathminus_MouseUp(object sender, MouseEventArgs e)
        {
            var btnSender = sender as Button;
            if (btnSender == null)
                return;

            TxtConsolePrint(btnSender, "MouseUp");
            Do_PosPath_Jogminus_MouseUp_New();
        }

        /// <summary>
        /// Stops a backward path jog by writing the backward path stop bit true and start bit
        /// false.
        /// </summary>
        internal void Do_PosPath_Jogminus_MouseUp_New()
        {
            if (xPathBackwardFromJogTabStartSmtS == null)
                return;
            if (xPathBackwardFromJogTabStopSmtS == null)
                return;

            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            xPathBackwardFromJogTabStopSmtS.PreparedValue = true;
            xPathBackwardFromJogTabStartSmtS.PreparedValue = false;
            onlMonitor.WriteOnlineVariables(new[] { xPathBackwardFromJogTabStopSmtS, xPathBackwardFromJogTabStartSmtS });
        }


        /// <summary>
        /// Puts axis A into the stopped pattern (start false, stop true) for each direction whose
        /// two variables exist and both report OnlineVariableState.None. Each direction is checked
        /// and written separately, so one direction can be written while the other is skipped.
        /// </summary>
        private void ResetJoggingBitsA()
        {
            // The monitor is checked first; if it is null, neither direction is examined or
            // written.
            var onlMonitor = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlMonitor == null)
                return;

            // Both forward variables must be non-null before their State is read; a missing one
            // skips only the forward block.
            if (xAxisAForwardFromJogTabStartSmtS!=null && xAxisAForwardFromJogTabStopSmtS!=null)
            {
                // jogForward is the start bit and jogForwardStop is the stop bit. jogBackward and
                // jogBackwardStop have the same roles in the backward block below.
                var jogForward = xAxisAForwardFromJogTabStartSmtS    ;
                var jogForwardStop = xAxisAForwardFromJogTabStopSmtS;

                // The write happens only when both variables are in state None; any other state on
                // either one leaves the forward pair unwritten.
                if (jogForward.State == OnlineVariableState.None && jogForwardStop.State == OnlineVariableState.None)
                {
                    jogForward.PreparedValue = false;
                    jogForwardStop.PreparedValue = true;
                    // The forward pair gets its own WriteOnlineVariables call, separate from the
                    // backward pair's call below.
                    onlMonitor.WriteOnlineVariables(new[] { jogForward, jogForwardStop });
                }
            }
            // The backward direction is handled on its own, whatever happened in the forward
            // block.
            if (xAxisABackwardFromJogTabStartSmtS!=null && xAxisABackwardFromJogTabStopSmtS != null)
            {
                var jogBackward = xAxisABackwardFromJogTabStartSmtS ;
                var jogBackwardStop = xAxisABackwardFromJogTabStopSmtS;

                // As with the forward pair, both backward variables must report None, or nothing
                // is written for this direction.
                if (jogBackward.State == OnlineVariableState.None && jogBackwardStop.State == OnlineVariableState.None)
                {
                    jogBackward.PreparedValue = false;
                    jogBackwardStop.PreparedValue = true;
                    onlMonitor.WriteOnlineVariables(new[] { jogBackward, jogBackwardStop });
                }
            }
        }

    }
}
