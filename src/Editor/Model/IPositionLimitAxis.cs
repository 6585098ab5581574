/*
 * Position limits for axes A and B only, each a RobotDataSSeries Limits block.
 */
using T_Limits = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.Limits;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IPositionLimitAxis
    {
        T_Limits AxisA { get; set; }

        T_Limits AxisB { get; set; }
    }
}
