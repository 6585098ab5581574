/*
 * Motion limits for one robot component: maximum distance, velocity, acceleration and
 * deceleration, plus a ramp, each as a double parameter.
 */
using TD_DoubleParameterTyp = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.DoubleParameterTyp;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IRobotComponentParms
    {
        TD_DoubleParameterTyp MaxDistance { get; set; }

        TD_DoubleParameterTyp MaxVelocity { get; set; }

        TD_DoubleParameterTyp MaxAcceleration { get; set; }

        TD_DoubleParameterTyp MaxDeceleration { get; set; }

        TD_DoubleParameterTyp Ramp { get; set; }
    }
}
