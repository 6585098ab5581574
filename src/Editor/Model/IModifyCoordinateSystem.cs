/*
 * Describes a change to a coordinate system: offsets along X, Y and Z and orientation values for
 * X, Y and Z, each a double parameter, plus one boolean flag per axis that marks its direction as
 * inverse.
 */
using TD_DoubleParameterTyp = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.DoubleParameterTyp;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IModifyCoordinateSystem
    {
        TD_DoubleParameterTyp OffsetX { get; set; }

        TD_DoubleParameterTyp OffsetY { get; set; }

        TD_DoubleParameterTyp OffsetZ { get; set; }

        TD_DoubleParameterTyp OrientationX { get; set; }

        TD_DoubleParameterTyp OrientationY { get; set; }

        TD_DoubleParameterTyp OrientationZ { get; set; }

        bool XDirectionInverse { get; set; }

        bool YDirectionInverse { get; set; }

        bool ZDirectionInverse { get; set; }
    }
}
