using System.Windows.Forms;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    public partial class RobotBasicConfigurations : UserControl
    {
    }
}
