/*
 * Describes a body by its mass and an X, Y and Z coordinate, each held as a RobotDataSSeries
 * double parameter.
 */
using TD_DoubleParameterTyp = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.DoubleParameterTyp;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IKinematicParameters
    {
        TD_DoubleParameterTyp Mass { get; set; }

        TD_DoubleParameterTyp XCoordinate { get; set; }

        TD_DoubleParameterTyp YCoordinate { get; set; }

        TD_DoubleParameterTyp ZCoordinate { get; set; }
    }
}
