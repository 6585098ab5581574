/*
 * Groups four drive entries, axes A to D, each a Drive nested in RobotDataSSeries.Drives.
 */
using TD_Drives = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.Drives.Drive;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IDrives
    {
        TD_Drives AxisA { get; set; }

        TD_Drives AxisB { get; set; }

        TD_Drives AxisC { get; set; }

        TD_Drives AxisD { get; set; }
    }
}
