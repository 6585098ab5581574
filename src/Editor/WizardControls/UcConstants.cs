/*
 * Shared constants for wizard controls, holding an input text length of 15.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    internal static class UcConstants
    {
        public const int INPUT_TEXT_LENGTH = 15;
    }
}
