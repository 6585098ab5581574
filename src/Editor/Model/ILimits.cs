/*
 * Holds an upper and a lower limit, both double parameters, with a boolean Modify flag alongside
 * them.
 */
using TD_DoubleParameterTyp = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.DoubleParameterTyp;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface ILimits
    {
        TD_DoubleParameterTyp MaxLimit { get; set; }

        TD_DoubleParameterTyp MinLimit { get; set; }

        bool Modify { get; set; }
    }
}
