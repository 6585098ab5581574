/*
 * Refreshes the manual-operation panel of the robot editor from online values and sends
 * manual-mode commands. ExecuteListBoxLimits first sets the jog buttons from ManualModeActive and
 * HomeOk. It then checks each software and hardware limit flag, lists every active one, and turns
 * off the jog direction that would push further into it. Online_EnableAndDisableControls gates the
 * manual subtab on the connection state, and GetOnlineVariablesOnce copies the reference positions
 * of the shared RobotOperationMode control into the jog labels. The command buttons write true to
 * online bool variables through the module editor's online monitor, and DisplayStatusOfOpMode
 * colors one mode box from a mode string.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using JaldeMex.SmartTemplate.Api;
using JaldeMex.SmartTemplate.Api.Online;
using System.Windows.Controls;


using System.Runtime.Serialization;




using System.Xml.Linq;
using System.IO.Compression;
using System.Net.NetworkInformation;



#endregion

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    internal partial class RobotOperationMode_Manual : System.Windows.Forms.UserControl, ISerializable
    {

		#region Methods

        /// <summary>
        /// Rebuilds the limit list and the jog-button state in one pass. The order of steps
        /// matters: buttons are first enabled or disabled as a group, and every later step can only
        /// disable them. A limit found later in the pass therefore overrides the group enable for
        /// that pass. Each limit variable is checked the same way: null or any State other than Ok
        /// counts as "no limit", and only a true Value acts.
        /// </summary>
        internal void ExecuteListBoxLimits()
        {
            // Group enable or disable by mode. Without this step first, a button turned off by a
            // limit in an earlier call could never come back on once the limit clears.
            if (ManualModeActive)
            {
                EnableJogButtons();
            }
            else
            {
                DisableJogButtons();
            }
            // When not homed, the Cartesian group is switched off again even in manual mode. This
            // runs after EnableJogButtons so it wins over it.
            if (HomeOk == false)
            {
                DisableCartesianJogButtons();
            }

            // Cleared on every call so the list shows only the limits active now. LightGray is the
            // "no limit" color and stays unless some check below adds an entry.
            listBoxLimits.Items.Clear();
            listBoxLimits.BackColor = Color.LightGray;

            // Prefix for every software-limit entry. For example, an active X-positive limit adds
            // " SoftwareLimit:X-Positive;".
            SwLimitMessage = " SoftwareLimit:";
            if (xSwLimitXPos != null)
                if (xSwLimitXPos.State == OnlineDataState.Ok)
                    if (xSwLimitXPos.Value)
                    {
                        // Only the X-plus button is turned off, so the operator can still jog
                        // X-minus to back out of the limit. ResetJoggingBitsX is called for both X
                        // directions.
                        listBoxLimits.Items.Add(SwLimitMessage + "X-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogXplus.Enabled = false;
                        ResetJoggingBitsX();
                    }
            if (xSwLimitXNeg != null)
                if (xSwLimitXNeg.State == OnlineDataState.Ok)
                    if (xSwLimitXNeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "X-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogXminus.Enabled = false;
                        ResetJoggingBitsX();
                    }
            if (xSwLimitYPos != null)
                if (xSwLimitYPos.State == OnlineDataState.Ok)
                    if (xSwLimitYPos.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "Y-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogYplus.Enabled = false;
                        ResetJoggingBitsY();
                    }
            if (xSwLimitYNeg != null)
                if (xSwLimitYNeg.State == OnlineDataState.Ok)
                    if (xSwLimitYNeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "Y-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogYminus.Enabled = false;
                        ResetJoggingBitsY();
                    }
            if (xSwLimitZPos != null)
                if (xSwLimitZPos.State == OnlineDataState.Ok)
                    if (xSwLimitZPos.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "Z-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogZplus.Enabled = false;
                        ResetJoggingBitsZ();
                    }
            if (xSwLimitZNeg != null)
                if (xSwLimitZNeg.State == OnlineDataState.Ok)
                    if (xSwLimitZNeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "Z-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogZminus.Enabled = false;
                        ResetJoggingBitsZ();
                    }
            // The A to D axes are handled more broadly than X, Y and Z. An active limit turns off
            // its own button and also calls ResetAllJoggingBitsCartesian and
            // DisableCartesianJogButtons. That shuts the whole Cartesian group, path and OrientZ
            // included, while the opposite A to D buttons stay as they were.
            if (xSwLimitAPos != null)
            {
                if (xSwLimitAPos.State == OnlineDataState.Ok)
                {
                    if (xSwLimitAPos.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "A-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogAplus.Enabled = false;
                        // The Cartesian reset and disable come before the axis-specific
                        // ResetJoggingBitsA; the same order is used for every A to D limit below.
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsA();
                    }
                }
            }
            if (xSwLimitANeg != null)
            {
                if (xSwLimitANeg.State == OnlineDataState.Ok)
                {
                    if (xSwLimitANeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "A-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogAminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsA();
                    }
                }
            }
            if (xSwLimitBPos != null)
            {
                if (xSwLimitBPos.State == OnlineDataState.Ok)
                {
                    if (xSwLimitBPos.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "B-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogBplus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsB();
                    }
                }
            }
            if (xSwLimitBNeg != null)
            {
                if (xSwLimitBNeg.State == OnlineDataState.Ok)
                {
                    if (xSwLimitBNeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "B-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogBminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsB();
                    }
                }
            }
            if (xSwLimitCPos != null)
            {
                if (xSwLimitCPos.State == OnlineDataState.Ok)
                {
                    if (xSwLimitCPos.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "C-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogCplus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsC();
                    }
                }
            }
            if (xSwLimitCNeg != null)
            {
                if (xSwLimitCNeg.State == OnlineDataState.Ok)
                {
                    if (xSwLimitCNeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "C-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogCminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsC();
                    }
                }
            }
            if (xSwLimitDPos != null)
            {
                if (xSwLimitDPos.State == OnlineDataState.Ok)
                {
                    if (xSwLimitDPos.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "D-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogDplus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsD();
                    }
                }
            }
            if (xSwLimitDNeg != null)
            {
                if (xSwLimitDNeg.State == OnlineDataState.Ok)
                {
                    if (xSwLimitDNeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "D-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogDminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsD();
                    }
                }
            }
            // OrientZ limits are handled like X, Y and Z: only the matching OrientZ button is
            // turned off, with no Cartesian-wide disable.
            if (xSwLimitOrientZPos != null)
            {
                if (xSwLimitOrientZPos.State == OnlineDataState.Ok)
                {
                    if (xSwLimitOrientZPos.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "OrientZ-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogOrientZplus.Enabled = false;
                        ResetJoggingBitsOrientZ();
                    }
                }
            }
            if (xSwLimitOrientZNeg != null)
            {
                if (xSwLimitOrientZNeg.State == OnlineDataState.Ok)
                {
                    if (xSwLimitOrientZNeg.Value)
                    {
                        listBoxLimits.Items.Add(SwLimitMessage + "OrientZ-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogOrientZminus.Enabled = false;
                        ResetJoggingBitsOrientZ();
                    }
                }
            }
            // The hardware pass repeats the software checks with its own prefix. One axis can
            // appear twice: a software and a hardware X-positive limit together give "
            // SoftwareLimit:X-Positive;" and " HardwareLimit:X-Positive;". Disabling the same
            // button twice has no further effect.
            HwLimitMessage = " HardwareLimit:";
            // Same null, State and Value checks as the software X-positive limit, with the same
            // outcome of turning off only btnJogXplus.
            if (xHwLimitXPos != null)
                if (xHwLimitXPos.State == OnlineDataState.Ok)
                    if (xHwLimitXPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "X-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogXplus.Enabled = false;
                        ResetJoggingBitsX();
                    }
            if (xHwLimitXNeg != null)
                if (xHwLimitXNeg.State == OnlineDataState.Ok)
                    if (xHwLimitXNeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "X-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogXminus.Enabled = false;
                        ResetJoggingBitsX();
                    }
            if (xHwLimitYPos != null)
                if (xHwLimitYPos.State == OnlineDataState.Ok)
                    if (xHwLimitYPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "Y-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogYplus.Enabled = false;
                        ResetJoggingBitsY();
                    }
            if (xHwLimitYNeg != null)
                if (xHwLimitYNeg.State == OnlineDataState.Ok)
                    if (xHwLimitYNeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "Y-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogYminus.Enabled = false;
                        ResetJoggingBitsY();
                    }
            if (xHwLimitZPos != null)
                if (xHwLimitZPos.State == OnlineDataState.Ok)
                    if (xHwLimitZPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "Z-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogZplus.Enabled = false;
                        ResetJoggingBitsZ();
                    }
            if (xHwLimitZNeg != null)
                if (xHwLimitZNeg.State == OnlineDataState.Ok)
                    if (xHwLimitZNeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "Z-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogZminus.Enabled = false;
                        ResetJoggingBitsZ();
                    }
            // As in the software pass, an active A to D hardware limit also shuts the whole
            // Cartesian group.
            if (xHwLimitAPos != null)
            {
                if (xHwLimitAPos.State == OnlineDataState.Ok)
                {
                    if (xHwLimitAPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "A-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogAplus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsA();
                    }
                }
            }
            if (xHwLimitANeg != null)
            {
                if (xHwLimitANeg.State == OnlineDataState.Ok)
                {
                    if (xHwLimitANeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "A-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogAminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsA();
                    }
                }
            }
            if (xHwLimitBPos != null)
            {
                if (xHwLimitBPos.State == OnlineDataState.Ok)
                {
                    if (xHwLimitBPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "B-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogBplus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsB();
                    }
                }
            }
            if (xHwLimitBNeg != null)
            {
                if (xHwLimitBNeg.State == OnlineDataState.Ok)
                {
                    if (xHwLimitBNeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "B-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogBminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsB();
                    }
                }
            }
            if (xHwLimitCPos != null)
            {
                if (xHwLimitCPos.State == OnlineDataState.Ok)
                {
                    if (xHwLimitCPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "C-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogCplus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsC();
                    }
                }
            }
            if (xHwLimitCNeg != null)
            {
                if (xHwLimitCNeg.State == OnlineDataState.Ok)
                {
                    if (xHwLimitCNeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "C-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogCminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsC();
                    }
                }
            }
            if (xHwLimitDPos != null)
            {
                if (xHwLimitDPos.State == OnlineDataState.Ok)
                {
                    if (xHwLimitDPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "D-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogDplus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsD();
                    }
                }
            }
            if (xHwLimitDNeg != null)
            {
                if (xHwLimitDNeg.State == OnlineDataState.Ok)
                {
                    if (xHwLimitDNeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "D-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogDminus.Enabled = false;
                        ResetAllJoggingBitsCartesian();
                        DisableCartesianJogButtons();
                        ResetJoggingBitsD();
                    }
                }
            }
            // OrientZ hardware limits again affect only their own direction button.
            if (xHwLimitOrientZPos != null)
            {
                if (xHwLimitOrientZPos.State == OnlineDataState.Ok)
                {
                    if (xHwLimitOrientZPos.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "OrientZ-Positive;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogOrientZplus.Enabled = false;
                        ResetJoggingBitsOrientZ();
                    }
                }
            }
            if (xHwLimitOrientZNeg != null)
            {
                if (xHwLimitOrientZNeg.State == OnlineDataState.Ok)
                {
                    if (xHwLimitOrientZNeg.Value)
                    {
                        listBoxLimits.Items.Add(HwLimitMessage + "OrientZ-Negative;");
                        listBoxLimits.BackColor = Color.Yellow;
                        btnJogOrientZminus.Enabled = false;
                        ResetJoggingBitsOrientZ();
                    }
                }
            }
        }
        /// <summary>
        /// Turns off the X, Y and Z, path and OrientZ jog buttons. The A to D buttons are not
        /// touched here, so callers disable those separately. It enables nothing, so re-enabling
        /// depends on the next EnableJogButtons call.
        /// </summary>
        private void DisableCartesianJogButtons()
        {
            btnJogXplus.Enabled = false;
            btnJogXminus.Enabled = false;
            btnJogYplus.Enabled = false;
            btnJogYminus.Enabled = false;
            btnJogZplus.Enabled = false;
            btnJogZminus.Enabled = false;
            btnJogPathplus.Enabled = false;
            btnJogPathminus.Enabled = false;
            btnJogOrientZminus.Enabled = false;
            btnJogOrientZplus.Enabled = false;
        }
        /// <summary>
        /// Applies the online connection state to the manual subtab. The jogging group box and the
        /// 3D panel of the shared RobotOperationMode control are enabled whatever the state. Only
        /// pnlManualSubtab follows the state: enabled when Connected, disabled for any other state.
        /// </summary>
        internal void Online_EnableAndDisableControls(JaldeMex.SmartTemplate.Api.Online.OnlineState olState)
        {
            // These two are enabled unconditionally, so this method never disables them.
            MyRobotconfigControl.UcRobotOperationMode.gbxRobotJogging.Enabled = true;
            MyRobotconfigControl.UcRobotOperationMode.panSSeries3D.Enabled = true;

			if (olState == OnlineState.Connected)
			{
				pnlManualSubtab.Enabled = true;
            }
			else
			{
				// On any state other than Connected, the on-path, in-zone and in-target indicators
				// are set back to the default control color. This keeps them from showing a stale
				// status while no data arrives.
				pnlManualSubtab.Enabled = false;
                lblOnPath.BackColor = SystemColors.Control;
                lblInZone.BackColor = SystemColors.Control;
                lblInTarget.BackColor = SystemColors.Control;
			}
			// Forces the panel and its children to repaint now with the new enabled state and
			// colors.
			pnlManualSubtab.Refresh();
		}

        /// <summary>
        /// Copies the current reference positions from the shared RobotOperationMode control into
        /// the jog labels. It returns without touching any label when MyRobotconfigControl or its
        /// UcRobotOperationMode is null. The null-conditional operator covers both cases in one
        /// check.
        /// </summary>
        private void GetOnlineVariablesOnce()
        {
            if (MyRobotconfigControl?.UcRobotOperationMode == null)
                return;

            RobotOperationMode c = MyRobotconfigControl.UcRobotOperationMode;

            // Each label is first set to "0.000", so a missing variable or one whose State is not
            // Ok shows zero rather than an old value.
            lblPosA_Jog.Text = "0.000";
            // The value is rounded to three decimals with Math.Round, which sends midpoints to the
            // even digit, then formatted with "###0.000". That always gives three decimals and at
            // least one integer digit: 12.34567 becomes "12.346", 0.5 becomes "0.500", and -3.2
            // becomes "-3.200".
            if (c.RefPosA != null) if (c.RefPosA.State == OnlineDataState.Ok) lblPosA_Jog.Text = Math.Round(c.RefPosA.Value, 3).ToString("###0.000");
            lblPosB_Jog.Text = "0.000";
            if (c.RefPosB != null) if (c.RefPosB.State == OnlineDataState.Ok) lblPosB_Jog.Text = Math.Round(c.RefPosB.Value, 3).ToString("###0.000");
            lblPosC_Jog.Text = "0.000";
            if (c.RefPosC != null) if (c.RefPosC.State == OnlineDataState.Ok) lblPosC_Jog.Text = Math.Round(c.RefPosC.Value, 3).ToString("###0.000");
            lblPosD_Jog.Text = "0.000";
            if (c.RefPosD != null) if (c.RefPosD.State == OnlineDataState.Ok) lblPosD_Jog.Text = Math.Round(c.RefPosD.Value, 3).ToString("###0.000");
            lblOrientZ_Jog.Text = "0.000";
            if (c.RefOrientationZ != null) if (c.RefOrientationZ.State == OnlineDataState.Ok) lblOrientZ_Jog.Text = Math.Round(c.RefOrientationZ.Value, 3).ToString("###0.000");

            // The linear and path axes follow the same reset-then-fill pattern as the rotary and
            // orientation axes above.
            lblPosX_Jog.Text = "0.000";
            if (c.RefPosX != null) if (c.RefPosX.State == OnlineDataState.Ok) lblPosX_Jog.Text = Math.Round(c.RefPosX.Value, 3).ToString("###0.000");
            lblPosY_Jog.Text = "0.000";
            if (c.RefPosY != null) if (c.RefPosY.State == OnlineDataState.Ok) lblPosY_Jog.Text = Math.Round(c.RefPosY.Value, 3).ToString("###0.000");
            lblPosZ_Jog.Text = "0.000";
            if (c.RefPosZ != null) if (c.RefPosZ.State == OnlineDataState.Ok) lblPosZ_Jog.Text = Math.Round(c.RefPosZ.Value, 3).ToString("###0.000");
            lblPosPath_Jog.Text = "0.000";
            if (c.RefPosPath != null) if (c.RefPosPath.State == OnlineDataState.Ok) lblPosPath_Jog.Text = Math.Round(c.RefPosPath.Value, 3).ToString("###0.000");
        }

        /// <summary>
        /// Requests manual mode by writing true to xSendCmdManualSmtS. It does nothing when the
        /// variable is missing, when the online monitor is null, or when the variable's State is
        /// not Read. The value is placed in PreparedValue and passed to WriteOnlineVariables as a
        /// one-element array.
        /// </summary>
        private void btnCmdManual_Click(object sender, EventArgs e)
        {
            if (xSendCmdManualSmtS == null) return;
            var onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null) return; // Guard: Device maybe not connected

            var v = xSendCmdManualSmtS;
            // Only a variable in the Read state is written; in any other state the click is
            // ignored.
            if (xSendCmdManualSmtS.State != OnlineVariableState.Read) return;
            v.PreparedValue = true;
            IOnlineVariable<bool>[] vs = new IOnlineVariable<bool>[] { v };
            onlineService.WriteOnlineVariables(vs);
        }

        /// <summary>
        /// Sends the start command by writing true to xSendCmdStartSmtS through the same
        /// one-element write. Unlike btnCmdManual_Click, it does not check the variable's State
        /// before writing.
        /// </summary>
        private void btnCmdStart_Click(object sender, EventArgs e)
        {
            if (xSendCmdStartSmtS == null) return;
            var onlineService = MyRobotconfigControl.Moduleeditor.OnlineMonitor;
            if (onlineService == null) return; // Guard: Device maybe not connected

            var v = xSendCmdStartSmtS;
            v.PreparedValue = true;
            IOnlineVariable<bool>[] vs = new IOnlineVariable<bool>[] { v };
            onlineService.WriteOnlineVariables(vs);
        }

        /// <summary>
        /// Colors the five mode boxes so that at most one is highlighted. Each branch sets the
        /// other four to WhiteSmoke. The active box is Yellow while the mode is initializing or
        /// waiting for start, and LightGreen otherwise. Matching is by substring, checked in the
        /// order Homing, Manual, Auto, Brake, so a string containing both "Homing" and "Manual"
        /// takes the Homing branch. ActiveOpMode must not be null, because Contains would throw.
        /// </summary>
        private void DisplayStatusOfOpMode(string ActiveOpMode)
        {
            if (ActiveOpMode.Contains("Homing"))
            {
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                // The initializing check includes a trailing space, so "HomingInitializing" with
                // nothing after it does not match and shows LightGreen. "HomingWaitForStart" has
                // no space and matches as a plain substring.
                if (ActiveOpMode.Contains("HomingInitializing ") || ActiveOpMode.Contains("HomingWaitForStart"))
                {
                    tbxHomingOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxHomingOpMode.BackColor = Color.LightGreen;
                }
            }
            else if (ActiveOpMode.Contains("Manual"))
            {
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                // For example, "ManualWaitForStart" turns tbxManualOpMode Yellow, while any other
                // Manual string that matches neither test turns it LightGreen.
                if (ActiveOpMode.Contains("ManualInitializing ") || ActiveOpMode.Contains("ManualWaitForStart"))
                {
                    tbxManualOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxManualOpMode.BackColor = Color.LightGreen;
                }
            }
            else if (ActiveOpMode.Contains("Auto"))
            {
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                // The Auto branch uses AutoWaitForModuleCmd as its waiting state instead of an
                // initializing state, and both of its tests have no trailing space.
                if (ActiveOpMode.Contains("AutoWaitForModuleCmd") || ActiveOpMode.Contains("AutoWaitForStart"))
                {
                    tbxAutomaticOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxAutomaticOpMode.BackColor = Color.LightGreen;
                }
            }
            else if (ActiveOpMode.Contains("Brake"))
            {
                tbxNoOp.BackColor = Color.WhiteSmoke;
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                if (ActiveOpMode.Contains("BrakeInitializing ") || ActiveOpMode.Contains("BrakeWaitForStart"))
                {
                    tbxBrakeReleaseOpMode.BackColor = Color.Yellow;
                }
                else
                {
                    tbxBrakeReleaseOpMode.BackColor = Color.LightGreen;
                }
            }
            else
            {
                tbxManualOpMode.BackColor = Color.WhiteSmoke;
                tbxHomingOpMode.BackColor = Color.WhiteSmoke;
                tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
                tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
                if (ActiveOpMode == "Disabled ")
                {
                    tbxNoOp.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    tbxNoOp.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Draws a fixed connector figure over the status group box with a 2-pixel black pen. All
        /// coordinates are hard-coded pixels in the painted control's coordinates, so moving or
        /// resizing the mode boxes in the designer needs matching changes here.
        /// </summary>
        private void gbxStatusOpMode_Paint(object sender, PaintEventArgs e)
        {
            // Call MyBase.OnPaint to raise the Paint event.
            base.OnPaint(e);

            Graphics canvas = e.Graphics;
            {
                // The first line is the horizontal bar at y 48, from x 35 to x 240.
                Pen p = new Pen(System.Drawing.Color.Black, 2);
                Point StartingPoint = new Point(35, 48);
                Point EndingPoint = new Point(240, 48);
                canvas.DrawLine(p, StartingPoint, EndingPoint);
                // Short upward stub at x 130, from y 40 down to the bar at y 48.
                StartingPoint.X = 130; StartingPoint.Y = 40;
                EndingPoint.X = 130; EndingPoint.Y = 48;
                canvas.DrawLine(p, StartingPoint, EndingPoint);
                // Four drops from the bar at y 48 down to y 55, at x 36, 95, 180 and 240. The last
                // one lines up with the bar's right end.
                StartingPoint.X = 36; StartingPoint.Y = 48;
                EndingPoint.X = 36; EndingPoint.Y = 55;
                canvas.DrawLine(p, StartingPoint, EndingPoint);
                StartingPoint.X = 95; StartingPoint.Y = 48;
                EndingPoint.X = 95; EndingPoint.Y = 55;
                canvas.DrawLine(p, StartingPoint, EndingPoint);
                StartingPoint.X = 180; StartingPoint.Y = 48;
                EndingPoint.X = 180; EndingPoint.Y = 55;
                canvas.DrawLine(p, StartingPoint, EndingPoint);
                StartingPoint.X = 240; StartingPoint.Y = 48;
                EndingPoint.X = 240; EndingPoint.Y = 55;
                canvas.DrawLine(p, StartingPoint, EndingPoint);
            }
        }
        /// <summary>
        /// Enables the manual and start command buttons together; DisableCmdButtons is its exact
        /// opposite.
        /// </summary>
        internal void EnableCmdButtons()
        {
            btnCmdManual.Enabled = true;
            btnCmdStart.Enabled = true;
        }

        /// <summary>
        /// Turns off both command buttons at once, so neither command can be sent until
        /// EnableCmdButtons runs.
        /// </summary>
        internal void DisableCmdButtons()
        {
            btnCmdManual.Enabled = false;
            btnCmdStart.Enabled = false;
        }
        #region "Wizard Helper Methods &  Events"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is always disposed, whether or not disposing is true.
            base.Dispose(disposing);
        }

        #endregion

        #endregion

    }
}
