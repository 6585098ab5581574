/*
 * Rebuilds the explorer from an XML stream in one depth-first pass. DeserializeTreeView first
 * replaces the explorer's list-view dictionary, which is the state shared by every level of the
 * walk, and only then hands the root element to AddNodes. AddNodes visits the "node" children in
 * document order and recurses only below tree nodes, passing the node's text on as the list-view
 * key. Tree nodes are appended to whatever treeView already holds.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// Builds the explorer tree from the XML written by RobotExplorer.CreateXmlDocument. Data nodes
    /// (variables) become rows of their parent's list view, keyed by the parent's text; all other
    /// nodes become tree nodes named by their text.
    /// </summary>
    internal class TreeViewSerializer
    {
        internal void DeserializeTreeView(RobotExplorer explorer, TreeView treeView, Stream stream)
        {
            explorer.ExplorerListViews = new Dictionary<string, ListView>();
            this.AddNodes(explorer, treeView.Nodes, null, XDocument.Load(stream).Root);
        }

        private void AddNodes(RobotExplorer explorer, TreeNodeCollection nodes, string parentText, XElement parent)
        {
            foreach (var el in parent.Elements("node"))
            {
                var text = (string)el.Attribute("text");
                var nodeType = (string)el.Attribute("nodetype");
                // A missing or non-numeric imageindex throws here, and a missing nodetype throws
                // on the next line.
                var imageIndex = int.Parse((string)el.Attribute("imageindex"));
                if (nodeType.EndsWith("DataNode"))
                {
                    ListView listView;
                    // A data node directly under the root arrives with a null parentText, and a
                    // null dictionary key throws.
                    if (!explorer.ExplorerListViews.TryGetValue(parentText, out listView))
                    {
                        listView = new ListView();
                        explorer.ExplorerListViews.Add(parentText, listView);
                    }

                    // The sub-items fill the columns in this order: name, IEC type, initial value
                    // and comment.
                    listView.Items.Add(new ListViewItem(
                        new[] { text, (string)el.Attribute("iectype"), (string)el.Attribute("initial"), (string)el.Attribute("comment") },
                        imageIndex));
                    // Elements nested inside a data node are never read.
                    continue;
                }

                var treeNode = new TreeNode(text, imageIndex, imageIndex)
                {
                    Name = text,
                    Tag = new NodeAttributesTag(text, (string)el.Attribute("texttype"), nodeType) { ImageIndex = imageIndex }
                };
                nodes.Add(treeNode);
                // Two tree nodes with the same text share one list view, so their variables end up
                // in a single list.
                this.AddNodes(explorer, treeNode.Nodes, text, el);
            }
        }
    }
}
