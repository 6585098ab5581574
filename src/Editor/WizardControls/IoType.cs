/*
 * Kinds of I/O entry: input, output, both, or local variable.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    internal enum IoType
    {
        Input,
        Output,
        InOutPut,
        LocalVar
    }
}
