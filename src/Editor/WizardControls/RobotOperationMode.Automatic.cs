/*
 * Adds to the operation-mode control a reference to the Automatic sub-control. The tab-switch
 * handler uses it to create, subscribe, start and stop the Automatic variables.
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
    internal partial class RobotOperationMode : UserControl, ISerializable
    {
        #region Operation Mode Automatic Radio button controls

        #region AUTOMATIC RADIO CONTROL - Event handlers

        /// <summary>
        /// Null until assigned, and every use in this class checks for null first. OnLoad disables
        /// its sub-tab panel when the project is offline.
        /// </summary>
        internal RobotOperationMode_Automatic UcOmAutomatic { get; set; }

        #endregion AUTOMATIC RADIO CONTROL - Event handlers

        #endregion Operation Mode Automatic Radio button controls
    }
}
