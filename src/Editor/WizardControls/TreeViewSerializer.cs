using System.IO;
using System.Windows.Forms;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    // PLACEHOLDER: being written
    internal class TreeViewSerializer
    {
        internal void DeserializeTreeView(RobotExplorer explorer, TreeView treeView, Stream stream) { }
    }
}
