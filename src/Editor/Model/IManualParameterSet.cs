/*
 * Gathers eleven parameter blocks of the same RobotComponentParms type: one for all axes together,
 * one per axis A to D, one for all Cartesian directions, one each for X, Y and Z, one for
 * orientation about Z, and one for the path.
 */
using TD_RobotComponentParams = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.ManualParameterSet.RobotComponentParms;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IManualParameterSet
    {
        TD_RobotComponentParams AxesAll { get; set; }

        TD_RobotComponentParams AxisA { get; set; }

        TD_RobotComponentParams AxisB { get; set; }

        TD_RobotComponentParams AxisC { get; set; }

        TD_RobotComponentParams AxisD { get; set; }

        TD_RobotComponentParams CartesianAll { get; set; }

        TD_RobotComponentParams CartesianX { get; set; }

        TD_RobotComponentParams CartesianY { get; set; }

        TD_RobotComponentParams CartesianZ { get; set; }

        TD_RobotComponentParams OrientationZ { get; set; }

        TD_RobotComponentParams Path { get; set; }
    }
}
