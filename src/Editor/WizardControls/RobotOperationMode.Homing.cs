/*
 * Adds to the operation-mode control a reference to the Homing sub-control. The tab-switch handler
 * creates, subscribes and starts its variables when the page is entered, and stops and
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
        #region Operation Mode Homing Radio button controls

        #region HOMING RADIO CONTROL - Event handlers

        /// <summary>
        /// Null until assigned. Every use in this class checks for null, and OnLoad disables its
        /// sub-tab panel when the project is offline.
        /// </summary>
        internal RobotOperationMode_Homing UcOmHoming { get; set; }

        #endregion HOMING RADIO CONTROL - Event handlers

        #endregion Operation Mode Homing Radio button controls
    }

    #endregion Test GUI
}
