using System.Windows.Forms;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// The page of the kinematic parameters. The editor does not create it: its page stays null,
    /// as for RobotOptionalEquipments, so it holds only the members the editor calls.
    /// </summary>
    public class RobotKinematicParameters : UserControl
    {
        /// <summary>
        /// The group box of the kinematic parameters, enabled offline and disabled online.
        /// </summary>
        internal GroupBox gbxKinematicParams = new GroupBox();

        /// <summary>
        /// Gets or sets the parent control.
        /// </summary>
        internal RobotconfigControl Robotconfigcontrol { get; set; }

        /// <summary>
        /// Gets or sets the actual robot data.
        /// </summary>
        internal RobotDataSSeries Robotdata { get; set; }

        /// <summary>
        /// Shows the kinematic parameters of the robot data.
        /// </summary>
        internal void InitKinematicParms()
        {
        }
    }
}
