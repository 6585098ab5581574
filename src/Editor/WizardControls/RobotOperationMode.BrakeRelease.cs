/*
 * Adds to the operation-mode control a reference to the Brake release sub-control. The tab-switch
 * handler creates, subscribes and starts its variables when the page is entered, and stops and
 * unsubscribes them when it is left.
 */
#region Using directives

using System.Runtime.Serialization;
using System.Windows.Forms;

using JaldeMex.SmartTemplate.Api;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View._3D;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

using static JaldeMex.SmartTemplate.Robot_SSeries.ConstantsScaraSeries;
#endregion

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    #region Test GUI

    internal partial class RobotOperationMode : UserControl, ISerializable
    {
        #region Operation Mode Brake Release Radio button controls

        #region BRAKE RELEASE RADIO CONTROL - Event handlers

        /// <summary>
        /// Null until assigned. While it is null, Online_EnableAndDisableControls returns without
        /// changing any control, and tab switching skips this page's variables.
        /// </summary>
        internal RobotOperationMode_BrakeRelease UcOmBrakeRelease { get; set; }

        #endregion BRAKE RELEASE RADIO CONTROL - Event handlers

        #endregion Operation Mode Brake Release Radio button controls
    }

    #endregion Test GUI
}
