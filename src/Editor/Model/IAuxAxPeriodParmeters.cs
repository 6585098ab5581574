/*
 * Declares a period as a start and a length, both typed with the DoubleParameterTyp nested in
 * RobotDataSSeries.
 */
using TD_DoubleParameterTyp = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.DoubleParameterTyp;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IAuxAxPeriodParmeters
    {
        TD_DoubleParameterTyp PeriodStart { get; set; }
        TD_DoubleParameterTyp PeriodLength { get; set; }
    }
}
