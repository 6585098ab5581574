/*
 * Emergency settings as three double parameters: maximum deceleration, ramp, and a time limit for
 * the robot to stop.
 */
using TD_DoubleParameterTyp = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.DoubleParameterTyp;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IEmergencyParameters
    {
        TD_DoubleParameterTyp MaxDeceleration { get; set; }

        TD_DoubleParameterTyp Ramp { get; set; }

        TD_DoubleParameterTyp RobotStopTimeLimit { get; set; }
    }
}
