/*
 * Two kinds of call line: generated variables or user-defined ones.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    internal enum CallLineType
    {
        GeneratedVars,
        UserDefindedVars
    }
}
