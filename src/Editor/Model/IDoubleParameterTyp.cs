/*
 * Contract for a numeric setting: its current value, default, upper and lower bounds, and a unit
 * as text.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IDoubleParameterTyp
    {
        double ActualValue { get; set; }
        double DefaultValue { get; set; }
        double MaxValue { get; set; }
        double MinValue { get; set; }

        string Unit { get; set; }
    }
}
