/*
 * Shows a robot's generated program structure as a tree, with a table of variables for the
 * selected node and code snippets for it. It also compares the imported and exported program XML
 * to detect edits to generated code. Each time the control gains focus, CreateXmlDocument builds
 * an XML description of version, robot, program, method and property nodes, turning declaration
 * strings and the module editor's user variables into variable child nodes. That XML passes
 * through a memory stream to TreeViewSerializer, which fills treeView1. Selecting a node copies
 * rows from ExplorerListViews, looked up by node text, into listView1; on the snippet tab it fills
 * the two rich text boxes from the matching POU class. Robotconfigcontrol must be set before use,
 * because Load, Enter and the buttons reach robot data, declarations and the program body through
 * its Moduleeditor.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Python;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
    using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;

    /// <summary>
    /// User control that also implements ISerializable. GetObjectData writes seven explorer fields
    /// under fixed keys, and the serialization constructor reads them back under the same keys, so
    /// a renamed key has to change in both places. The designer controls are not part of that data;
    /// the chained constructor rebuilds them through InitializeComponent.
    /// </summary>
    [Serializable]
    internal class RobotExplorer : UserControl, ISerializable
    {
        /// <summary>
        /// Separate from treeView1, the designer tree that this control actually fills and shows.
        /// This field is exposed through ExplorerTreeView and carried through serialization.
        /// </summary>
        private TreeView _explorerTreeView;
        /// <summary>Gets or sets the track tree view.</summary>
        /// <value>The track tree view.</value>
        internal TreeView ExplorerTreeView
        {
            get { return this._explorerTreeView; }
            set { this._explorerTreeView = value; }
        }

        /// <summary>
        /// Maps a tree node's display text to a ListView whose items are that node's variable rows.
        /// treeView1_AfterSelect clones those items into listView1 when a PouNode or SubPouNode is
        /// selected. A missing key or a null entry leaves listView1 cleared, without columns.
        /// </summary>
        private Dictionary<string, ListView> _explorerListViews;
        /// <summary>Gets or sets the track list views.</summary>
        /// <value>The track list views.</value>
        internal Dictionary<string, ListView> ExplorerListViews
        {
            get { return this._explorerListViews; }
            set { this._explorerListViews = value; }
        }

        /// <summary>
        /// Owning configuration control. Its Moduleeditor supplies the robot data, the declared
        /// program variables, the program body and the current robot node. Load, Enter and
        /// CreateXmlDocument test it for null before reading from it.
        /// </summary>
        private RobotconfigControl _robotconfigcontrol;
        /// <summary>Gets or sets the track parent control.</summary>
        /// <value>The track parent control.</value>
        internal RobotconfigControl Robotconfigcontrol
        {
            get { return this._robotconfigcontrol; }
            set { this._robotconfigcontrol = value; }
        }

        /// <summary>
        /// Robot data copied from the module editor on Load and again on every Enter, so it follows
        /// whichever robot the editor currently holds. Its RobotName builds the SR_ node name, the
        /// XML file names and the POU name searched for in XmlCompare.
        /// </summary>
        private RobotDataSSeries _robotdata;
        /// <summary>Gets or sets the track robot data.</summary>
        /// <value>The track robot data.</value>
        internal RobotDataSSeries Robotdata
        {
            get { return this._robotdata; }
            set { this._robotdata = value; }
        }

        /// <summary>
        /// Declaration snippet text set through SetDeclAndImplSnippets and kept across
        /// serialization. The snippet tab itself is filled by CreateCodeSnippets and does not read
        /// this field.
        /// </summary>
        private string _tabCodesnippetsDeclsnip;
        /// <summary>Gets or sets the track tab code snippets decl.</summary>
        /// <value>The track tab code snippets decl.</value>
        internal string TabCodesnippetsDeclsnip
        {
            get { return this._tabCodesnippetsDeclsnip; }
            set { this._tabCodesnippetsDeclsnip = value; }
        }

        /// <summary>
        /// Implementation snippet counterpart of the declaration text above, set and serialized the
        /// same way.
        /// </summary>
        private string _tabCodesnippetsImplsnip;
        /// <summary>Gets or sets the track tab code snippets impl.</summary>
        /// <value>The track tab code snippets impl.</value>
        internal string TabCodesnippetsImplsnip
        {
            get { return this._tabCodesnippetsImplsnip; }
            set { this._tabCodesnippetsImplsnip = value; }
        }

        /// <summary>
        /// Index of treeView1 from node name to node, rebuilt by CallTreeNodesRecursive after each
        /// tree rebuild in RobotExplorer_Enter. The select and expand handlers look up "SR_" plus
        /// the robot name in it to move the selection back to the program node.
        /// </summary>
        private Dictionary<string, TreeNode> _treeNodes;
        /// <summary>Gets or sets the track tree nodes.</summary>
        /// <value>The track tree nodes.</value>
        internal Dictionary<string, TreeNode> TreeNodes
        {
            get { return this._treeNodes; }
            set { this._treeNodes = value; }
        }

        /// <summary>
        /// Raised when the control gets a new parent. It is cleared by treeView1_AfterSelect once
        /// the first selection has been redirected to, or has landed on, the program node. Only a
        /// getter is exposed.
        /// </summary>
        private bool _robotExplorerFirstOpen;
        internal bool RobotExplorerFirstOpen
        {
            get { return this._robotExplorerFirstOpen; }
        }

        /// <summary>
        /// Index of the list item under the pointer when the left button went down.
        /// listView1_MouseMove uses it as the fixed end of a drag selection. It keeps its old value
        /// when the press lands outside any item.
        /// </summary>
        private int _firstClickItemIndex;

        private IContainer components;
        private ListView listView1;
        private ImageList imageListSmall;
        private ComboBox comboBox1;
        private TreeView treeView1;
        private TabControl tabControl1;
        private TabPage tabInputsOutputs;
        private Label lblTextTags;
        private TabPage tabCodeSnippets;
        private SplitContainer splitContainer1;
        private GroupBox gbxVariableSnippets;
        private RichTextBox rtbSnippetOfVariableDecl;
        private GroupBox gbxCallingSnippet;
        private RichTextBox rtbSnippetOfFunctionCall;
        internal GroupBox gbxRobotExplorer;
        private Label lblInfo;
        private Button btnXmlMerge;
        private Button btnPouSearch;
        private Button btnCheckOrCodeCompare;
        private Button btnXmlImport;
        private Button btnAddTaskCall;
        private SaveFileDialog saveFileDialog1;
        private Button btnXmlExport;
        private Button btnTest;

        // Just For Coloring
        private SolidBrush greenBrush = new SolidBrush(Color.Green);
        private SolidBrush redBrush = new SolidBrush(Color.Red);

        /// <summary>
        /// Designer setup runs first so the controls exist before any events are attached. Fixing
        /// Panel1 keeps the tree pane at its width when the control is resized, so extra space goes
        /// to the tab pane. The DrawNode and combo-box SelectedIndexChanged handlers are wired here
        /// rather than in InitializeComponent.
        /// </summary>
        public RobotExplorer()
        {
            this.InitializeComponent();
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;

            // For Coloring
            this.treeView1.DrawNode += new DrawTreeNodeEventHandler(this.treeView1_DrawNode);

            // For Expand and Collapse
            this.comboBox1.SelectedIndexChanged += this.comboBox1_SelectedIndexChanged;
        }

        /// <summary>
        /// this() builds the designer controls first; then the fields are restored.
        /// </summary>
        public RobotExplorer(SerializationInfo info, StreamingContext context) : this()
        {
            // Each key read here must match a key written in GetObjectData. GetValue throws a
            // SerializationException for a missing key, and the constructor then fails.
            this._explorerTreeView = (TreeView)info.GetValue("treeview1", typeof(TreeView));
            this._explorerListViews = (Dictionary<string, ListView>)info.GetValue("listviews1", typeof(Dictionary<string, ListView>));
            this._robotconfigcontrol = (RobotconfigControl)info.GetValue("parentcontrol1", typeof(RobotconfigControl));
            this._robotdata = (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
            this._tabCodesnippetsDeclsnip = (string)info.GetValue("declsnip1", typeof(string));
            this._tabCodesnippetsImplsnip = (string)info.GetValue("implsnip1", typeof(string));
            this._treeNodes = (Dictionary<string, TreeNode>)info.GetValue("treenodes1", typeof(Dictionary<string, TreeNode>));
        }

        /// <summary>
        /// Writes the same seven fields, under the same keys, that the serialization constructor
        /// reads. The designer controls, the drag anchor and the first-open flag are not stored.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("treeview1", this._explorerTreeView, typeof(TreeView));
            info.AddValue("listviews1", this._explorerListViews, typeof(ListView));
            info.AddValue("parentcontrol1", this._robotconfigcontrol, typeof(RobotconfigControl));
            info.AddValue("robotdata1", this._robotdata, typeof(RobotDataSSeries));

            info.AddValue("declsnip1", this._tabCodesnippetsDeclsnip, typeof(string));
            info.AddValue("implsnip1", this._tabCodesnippetsImplsnip, typeof(string));
            info.AddValue("treenodes1", this._treeNodes, typeof(Dictionary<string, TreeNode>));
        }

        /// <summary>
        /// A null argument keeps the current snippet, so one side can be updated on its own. An
        /// empty string still replaces the stored text.
        /// </summary>
        internal void SetDeclAndImplSnippets(string decl, string impl)
        {
            if (decl != null)
            {
                this.TabCodesnippetsDeclsnip = decl;
            }

            if (impl != null)
            {
                this.TabCodesnippetsImplsnip = impl;
            }
        }

        /// <summary>
        /// for program, method and property, robotTyp
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        internal void RobotExplorer_Load(object sender, EventArgs e)
        {
            // Any exception ends Load silently. For example, a null Robotdata reaching the
            // template test below throws after the combo box items and snippet fonts are already
            // set, so those settings remain.
            try
            {
                // Robotdata is refreshed from the module editor only when a config control is
                // attached; otherwise the existing value is kept.
                var wzc = this.Robotconfigcontrol;
                if (wzc != null)
                {
                    this.Robotdata = wzc.Moduleeditor.Robotdata;
                }

                // get wizard design
                this.BackColor = SystemColors.Control;
                // Positions matter: comboBox1_SelectedIndexChanged maps index 0 to expanding and
                // index 1 to collapsing the whole tree.
                var g = new[] { "Expand Tree", "Collapse Tree" };

                // For Expand and Collapse
                this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
                this.comboBox1.ItemHeight = 50;
                this.comboBox1.ItemHeight = 50;
                this.comboBox1.DropDownWidth = 100;
                this.comboBox1.Items.AddRange(g);

                this.rtbSnippetOfVariableDecl.Font = new Font("Courier New", 10);
                this.rtbSnippetOfFunctionCall.Font = new Font("Courier New", 10);

                // robottyp
                var bPouPyScripts = false;
                // The six numbered buttons are created hidden in InitializeComponent. They become
                // visible here only when the robot data's template flag is false and the local
                // bPouPyScripts is true.
                if (this.Robotdata.NodeIsPacDrive3Template == false && bPouPyScripts == true)
                {
                    // these functionality is for expert only
                    this.btnPouSearch.Visible = true;
                    this.btnXmlMerge.Visible = true;
                    this.btnXmlImport.Visible = true;
                    this.btnXmlExport.Visible = true;
                    this.btnAddTaskCall.Visible = true;
                    this.btnCheckOrCodeCompare.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any reparenting re-arms the first-open redirect, so the next selection after the control
        /// is placed in a new parent moves to the program node.
        /// </summary>
        private void RobotExplorer_ParentChanged(object sender, EventArgs e)
        {
            this._robotExplorerFirstOpen = true;
        }

        /// <summary>Events the handler (called by C# when
        /// the window containing a control gets the focus.)
        /// This is generally called after the LostFocus event for the control that lost the input focus.</summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event arguments</param>
        private void RobotExplorer_Enter(object sender, EventArgs e)
        {
            // Rebuilds the whole tree every time focus enters the control, so changes made
            // elsewhere in the editor, such as a new robot name or added user variables, show up
            // without an explicit refresh. Each null check returns early and keeps the old tree.
            // Any exception is swallowed and leaves the remaining steps undone, including one from
            // a duplicate node name in CallTreeNodesRecursive.
            try
            {
                var wzc = this.Robotconfigcontrol;
                if (wzc == null)
                {
                    return;
                }

                if (wzc.Moduleeditor == null)
                {
                    return;
                }

                this.Robotdata = wzc.Moduleeditor.Robotdata;
                if (this.Robotdata == null)
                {
                    return;
                }

                // Rebuild the tree view
                XDocument xmlDocTreeView = this.CreateXmlDocument();
                if (xmlDocTreeView == null)
                {
                    return;
                }

                // The serializer reads from a stream, so the XDocument is saved into memory and
                // the position is reset to 0. Without the reset, reading would start at the end of
                // the written data and find nothing.
                System.IO.Stream str = new MemoryStream();
                xmlDocTreeView.Save(str);
                str.Position = 0;

                // Clearing first means the tree holds none of the previous nodes when
                // DeserializeTreeView adds the new ones.
                treeView1.Nodes.Clear();
                var treeViewSerializer = new TreeViewSerializer();
                treeViewSerializer.DeserializeTreeView(this, treeView1, str);

                // The index has to be rebuilt after deserialization because the Clear above
                // removed the old TreeNode objects, and entries kept from before would point at
                // nodes no longer in the tree.
                this._treeNodes = this.CallTreeNodesRecursive(this.treeView1);

                // Expand all the treeview nodes on showing explorer
                this.treeView1.ExpandAll();

                // Sets details view, full-row selection and grid lines, and adds the Name, Type,
                // Initial and Comment columns.
                this.InitializeListView(this.listView1);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="treeNode">
        /// The tree node.
        /// </param>
        /// <param name="dictTreeNode">
        /// The dict tree node.
        /// </param>
        private void GetTreeNodesRecursive(TreeNode treeNode, Dictionary<string, TreeNode> dictTreeNode)
        {
            // Depth-first walk, adding each parent before its children. Dictionary.Add throws on a
            // repeated key. A TreeNode whose Name was never set has the empty string as its name,
            // so two such nodes make the whole index build throw.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                dictTreeNode.Add(tn.Name, tn);
                this.GetTreeNodesRecursive(tn, dictTreeNode);
            }
        }

        private Dictionary<string, TreeNode> CallTreeNodesRecursive(TreeView treeView)
        {
            // Adds the root nodes here and hands each subtree to GetTreeNodesRecursive. An empty
            // tree gives an empty dictionary.
            var dictTreeNode = new Dictionary<string, TreeNode>();

            foreach (TreeNode tn in treeView.Nodes)
            {
                dictTreeNode.Add(tn.Name, tn);
                this.GetTreeNodesRecursive(tn, dictTreeNode);
            }

            return dictTreeNode;
        }

        /// <summary>
        /// </summary>
        /// <returns>
        /// The <see cref="XDocument"/>.
        /// </returns>
        private XDocument CreateXmlDocument()
        {
            // Returns null only when no config control is attached, and the caller then skips the
            // rebuild. The module editor is dereferenced here without a check, so callers must
            // have verified it first, as RobotExplorer_Enter does.
            var wzc = this.Robotconfigcontrol;

            if (wzc == null)
            {
                return null;
            }

            var strRobotName = wzc.Moduleeditor.Robotdata.RobotName;
            var strversion = IdentifyMyPublicObjects.GetModuleVersion();
            // The version node's text is the robot name, an underscore and the module version. The
            // program node is "SR_" plus the robot name: robot "R1" gives "SR_R1", the same string
            // the selection and expand handlers build.
            var rootversion = strRobotName + "_" + strversion;
            var pouname = "SR_" + strRobotName; // SR_programname

            // create XElement tree
            var treexml = new XElement(
                "TreeView",
                new XElement(
                    "node",
                    new XAttribute("text", rootversion),
                    new XAttribute("texttype", "Version node"),
                    new XAttribute("imageindex", "0"),
                    new XAttribute("nodetype", "VersionNode"),
                    new XElement(
                        "node",
                        new XAttribute("text", strRobotName),
                        new XAttribute("texttype", "Folder"),
                        new XAttribute("imageindex", "1"),
                        new XAttribute("nodetype", "RobotNode"))));

            // The robot node is found by an exact match on its text. The version node's text
            // carries an underscore and version suffix, so it is always longer than the bare robot
            // name and never matches; the first match is the robot node.
            var lvlRobotNode = treexml
                .Descendants("node")
                .FirstOrDefault(
                    el =>
                        {
                            var xa = el.Attribute("text");
                            return xa != null && xa.Value == strRobotName;
                        });
            if (lvlRobotNode != null)
            {
                // The SR_ program gets the PROGRAM type, which CreateXeFromMethodDecl turns into a
                // PouNode whose variable children are PouDataNode.
                var usertyp = ConstantsScaraSeries.PouType.PROGRAM;

                // Template and non-template robots differ only in which interface declaration list
                // is parsed into the program node's variable children.
                if (this.Robotdata.NodeIsPacDrive3Template)
                {
                    // SR_...Module (not visible)
                    lvlRobotNode.Add(
                        this.CreateXeFromMethodDecl(
                            pouname,
                            usertyp,
                            SR_RobotModule.Decl_Interface_Variables_Template()));
                }
                else
                {
                    // SR_...Module (not visible)
                    lvlRobotNode.Add(
                        this.CreateXeFromMethodDecl(
                            pouname,
                            usertyp,
                            SR_RobotModule.Decl_Interface_Variables_NonTemplate()));
                }
            }

            // SR_programname
            var lvlPouNodeSrProg = treexml.Descendants("node")
                .FirstOrDefault(
                    el =>
                        {
                            var xa = el.Attribute("text");
                            return xa != null && xa.Value == pouname;
                        });
            // Methods and user variables are added only when both the robot node and the program
            // node exist. Without a robot node the program node was never created, and the search
            // above returned null.
            if (lvlRobotNode != null && lvlPouNodeSrProg != null)
            {
                // Each method and property becomes a child of the program node, built from the POU
                // class's name and its explorer declaration strings. They appear in the tree in
                // the order written here. These nodes get the SubPouNode type, and AfterSelect
                // fills the table for them just as it does for the program node.
                var usertyp = ConstantsScaraSeries.PouType.METHOD;

                // RegisterLoggerPoint
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        RegisterLoggerPoint.IecPouClassName,
                        usertyp,
                        RegisterLoggerPoint.InputOutputs_Explorer()));

                // GetControlLoopParamter
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        GetControlLoopParameter.IecPouClassName,
                        usertyp,
                        GetControlLoopParameter.InputsOutputs_Explorer()));

                // SetControlLoopParamter
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        SetControlLoopParameter.IecPouClassName,
                        usertyp,
                        SetControlLoopParameter.InputsOutputs_Explorer()));

                // GetPositionLimitAxis
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        GetPositionLimitAxis.IecPouClassName,
                        usertyp,
                        GetPositionLimitAxis.InputsOutputs_Explorer()));

                // SetPositionLimitAxis
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        SetPositionLimitAxis.IecPouClassName,
                        usertyp,
                        SetPositionLimitAxis.InputsOutputs_Explorer()));

                // Calibration
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        Calibration.IecPouClassName,
                        usertyp,
                        Calibration.InputsOutputs_Explorer()));

                // Configuration
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        Configuration.IecPouClassName,
                        usertyp,
                        Configuration.InputsOutputs_Explorer()));

                // Logic
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        Logic.IecPouClassName,
                        usertyp,
                        Logic.InputsOutputs_Explorer()));

                // Property => WorkEnvelope
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        xDisableWorkEnvelopeMoveCmds.IecPouClassName,
                        ConstantsScaraSeries.PouType.PROPERTY,
                        xDisableWorkEnvelopeMoveCmds.InputOutputs_Explorer()));

                // Property => ifRobotFeedback
                lvlPouNodeSrProg.Add(
                    this.CreateXeFromMethodDecl(
                        ifRobotFeedback.IecPouClassName,
                        ConstantsScaraSeries.PouType.PROPERTY,
                        ifRobotFeedback.InputOutputs_Explorer()));

                // User-defined variables come from the module editor's program variable set. Each
                // non-empty dictionary is merged into the program node after the parsed interface
                // variables and method nodes are in place.
                var dicUserVarSrProgIn = wzc.Moduleeditor.SrProgramVariables.UserDefinedLsInputs;
                var dicUserVarSrProgInOut = wzc.Moduleeditor.SrProgramVariables.UserDefinedLsInOuts;
                var dicUserVarSrProgOut = wzc.Moduleeditor.SrProgramVariables.UserDefinedLsOutputs;

                if (dicUserVarSrProgIn != null && dicUserVarSrProgIn.Count > 0)
                {
                    // Inputs are added first, then in-outs, then outputs. Each helper places its
                    // block relative to the variable nodes already under the program node, so this
                    // order decides where the groups end up.
                    this.AddInputXElementsDynamic(treexml, dicUserVarSrProgIn);
                }

                if (dicUserVarSrProgInOut != null && dicUserVarSrProgInOut.Count > 0)
                {
                    this.AddInOutputXElementsDynamic(treexml, dicUserVarSrProgInOut);
                }

                if (dicUserVarSrProgOut != null && dicUserVarSrProgOut.Count > 0)
                {
                    this.AddOutputXElementsDynamic(treexml, dicUserVarSrProgOut);
                }
            }

            // The TreeView element becomes the document root that the serializer reads.
            return new XDocument(new object[] { treexml });
        }

        /// <summary>
        /// </summary>
        /// <param name="pouDeclName">
        /// The pou decl name.
        /// </param>
        /// <param name="pouType">
        /// The pou type.
        /// </param>
        /// <param name="snippetsDecl">
        /// The snippets decl.
        /// </param>
        /// <returns>
        /// The <see cref="XElement"/>.
        /// </returns>
        private XElement CreateXeFromMethodDecl(string pouDeclName, ConstantsScaraSeries.PouType pouType, string[] snippetsDecl)
        {
            // Returns a bare element named "empty", with no attributes, when the name is blank or
            // the POU type is not PROGRAM, METHOD or PROPERTY. The caller adds whatever comes back
            // to the tree.
            var lvlPouNode = new XElement("empty");
            if (string.IsNullOrWhiteSpace(pouDeclName))
            {
                return lvlPouNode;
            }

            // nodeType is the type written on each variable child: a program's variables become
            // PouDataNode, and a method's or property's become SubPouDataNode. The
            // Add…XElementsDynamic helpers look only for PouDataNode children.
            string nodeType;
            if (pouType == ConstantsScaraSeries.PouType.PROGRAM)
            {
                lvlPouNode = new XElement(
                    "node",
                    new XAttribute("text", pouDeclName),
                    new XAttribute("texttype", "PROGRAM"),
                    new XAttribute("imageindex", "2"),
                    new XAttribute("nodetype", "PouNode"));
                nodeType = "PouDataNode";
            }
            else if (pouType == ConstantsScaraSeries.PouType.METHOD)
            {
                lvlPouNode = new XElement(
                    "node",
                    new XAttribute("text", pouDeclName),
                    new XAttribute("texttype", "METHOD"),
                    new XAttribute("imageindex", "3"),
                    new XAttribute("nodetype", "SubPouNode"));
                nodeType = "SubPouDataNode";
            }
            else if (pouType == ConstantsScaraSeries.PouType.PROPERTY)
            {
                lvlPouNode = new XElement(
                    "node",
                    new XAttribute("text", pouDeclName),
                    new XAttribute("texttype", "PROPERTY"),
                    new XAttribute("imageindex", "4"),
                    new XAttribute("nodetype", "SubPouNode"));
                nodeType = "SubPouDataNode";
            }
            else
            {
                return lvlPouNode;
            }

            // source => ";" at the end of the string
            // dest => lines - substrings
            foreach (var varDeclStr in snippetsDecl)
            {
                var varName = string.Empty;
                var varType = string.Empty;
                var varInitial = string.Empty;
                var varComment = string.Empty;

                // Each declaration string is split into tokens at spaces, commas, colons, equals
                // signs, semicolons, tabs and line feeds, and empty tokens are dropped. For
                // "i_xEnable : BOOL := FALSE; (* Enable input *)" the tokens are i_xEnable, BOOL,
                // FALSE, (*, Enable, input and *).
                var varStrSplit = varDeclStr.Split(new[] { ' ', ',', ':', '=', ';', '\t', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                var lvars = new List<string>();
                var lcomment = new List<string>();

                // Once a token contains //, ( or *, that token and every later one count as
                // comment; later tokens never go back to the variable list. In the example, (*
                // starts the comment, so lvars holds i_xEnable, BOOL and FALSE, while lcomment
                // holds (*, Enable, input and *).
                var bIsComment = false;
                foreach (var vvar in varStrSplit)
                {
                    if (vvar.Contains("//") || vvar.Contains("(") || vvar.Contains("*"))
                    {
                        bIsComment = true;
                    }

                    if (bIsComment)
                    {
                        lcomment.Add(vvar);
                    }
                    else
                    {
                        lvars.Add(vvar);
                    }
                }

                var strNewComment = string.Empty;
                // Marker tokens that contain //, (, * or ) are dropped, and the remaining words
                // are joined with single spaces, giving "Enable input" for the example. A word
                // written against a marker without a space, such as (*Enable, is dropped along
                // with the marker.
                foreach (var ccomment in lcomment)
                {
                    if (!ccomment.Contains("//") && !ccomment.Contains("(") && !ccomment.Contains("*") && !ccomment.Contains(")"))
                    {
                        strNewComment = strNewComment + ccomment + " ";
                    }
                }

                if (strNewComment.Length > 0)
                {
                    varComment = strNewComment.TrimEnd(' ');
                }

                // Positional mapping: the first variable token is the name, the second the type
                // and the third the initial value; any further tokens are ignored. A declaration
                // with two tokens, such as "x : INT;", keeps an empty initial value and stays
                // valid. Empty tokens were removed earlier, so the whitespace tests only reject
                // tokens made of characters outside the separator list, such as a lone carriage
                // return.
                var ncnt = 0;
                var bVarIsValid = true;
                foreach (var svar in lvars)
                {
                    ncnt++;
                    switch (ncnt)
                    {
                        // name : type := initVal ; (*comment *)
                        case 1:
                            {
                                varName = svar;
                                if (string.IsNullOrWhiteSpace(varName))
                                {
                                    bVarIsValid = false;
                                }

                                break;
                            }

                        case 2:
                            {
                                varType = svar;
                                if (string.IsNullOrWhiteSpace(varType))
                                {
                                    bVarIsValid = false;
                                }

                                break;
                            }

                        case 3:
                            {
                                varInitial = svar;
                                if (string.IsNullOrWhiteSpace(varInitial))
                                {
                                    bVarIsValid = false;
                                }

                                break;
                            }

                        default:
                            {
                                break;
                            }
                    }
                }

                // PROGRAM and METHOD variables are classified by prefix text found anywhere in the
                // name: i_ means input (icon 5), iq_ means in-out (icon 7) and q_ means output
                // (icon 6). The iq_ test must come before the q_ test, because every name
                // containing iq_ also contains q_. A name matching none of the three is not added.
                if (bVarIsValid)
                {
                    if (pouType == ConstantsScaraSeries.PouType.PROGRAM ||
                        pouType == ConstantsScaraSeries.PouType.METHOD)
                    {
                        if (varName.Contains("i_"))
                        {
                            var lvlVarNode = new XElement(
                                "node",
                                new XAttribute("text", varName),
                                new XAttribute("texttype", "input"),
                                new XAttribute("imageindex", "5"),
                                new XAttribute("iectype", varType),
                                new XAttribute("initial", varInitial),
                                new XAttribute("comment", varComment),
                                new XAttribute("nodetype", nodeType));
                            lvlPouNode.Add(lvlVarNode);
                        }
                        else if (varName.Contains("iq_"))
                        {
                            var lvlVarNode = new XElement(
                                "node",
                                new XAttribute("text", varName),
                                new XAttribute("texttype", "inoutput"),
                                new XAttribute("imageindex", "7"),
                                new XAttribute("iectype", varType),
                                new XAttribute("initial", varInitial),
                                new XAttribute("comment", varComment),
                                new XAttribute("nodetype", nodeType));
                            lvlPouNode.Add(lvlVarNode);
                        }
                        else if (varName.Contains("q_"))
                        {
                            var lvlVarNode = new XElement(
                                "node",
                                new XAttribute("text", varName),
                                new XAttribute("texttype", "output"),
                                new XAttribute("imageindex", "6"),
                                new XAttribute("iectype", varType),
                                new XAttribute("initial", varInitial),
                                new XAttribute("comment", varComment),
                                new XAttribute("nodetype", nodeType));
                            lvlPouNode.Add(lvlVarNode);
                        }
                    }
                    else if (pouType == ConstantsScaraSeries.PouType.PROPERTY)
                    {
                        // Property variables have no prefix, so the lower-cased comment decides. A
                        // comment containing "set" makes an input row, otherwise one containing
                        // "get" makes an output row, and anything else gets an empty texttype.
                        // "Get feedback" therefore gives an output, but "Settings getter" gives an
                        // input, because set is tested first.
                        var strVarComment = varComment.ToLower();
                        if (strVarComment.Contains("set"))
                        {
                            var lvlVarNode = new XElement(
                                "node",
                                new XAttribute("text", varName),
                                new XAttribute("texttype", "input"),
                                new XAttribute("imageindex", "5"),
                                new XAttribute("iectype", varType),
                                new XAttribute("initial", varInitial),
                                new XAttribute("comment", varComment),
                                new XAttribute("nodetype", nodeType));
                            lvlPouNode.Add(lvlVarNode);
                        }
                        else if (strVarComment.Contains("get"))
                        {
                            var lvlVarNode = new XElement(
                                "node",
                                new XAttribute("text", varName),
                                new XAttribute("texttype", "output"),
                                new XAttribute("imageindex", "6"),
                                new XAttribute("iectype", varType),
                                new XAttribute("initial", varInitial),
                                new XAttribute("comment", varComment),
                                new XAttribute("nodetype", nodeType));
                            lvlPouNode.Add(lvlVarNode);
                        }
                        else
                        {
                            var lvlVarNode = new XElement(
                                "node",
                                new XAttribute("text", varName),
                                new XAttribute("texttype", string.Empty),
                                new XAttribute("imageindex", "10"),
                                new XAttribute("iectype", varType),
                                new XAttribute("initial", varInitial),
                                new XAttribute("comment", varComment),
                                new XAttribute("nodetype", nodeType));
                            lvlPouNode.Add(lvlVarNode);
                        }
                    }
                }
            }

            return lvlPouNode;
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// </summary>
        /// <param name="treexml">
        /// The treexml.
        /// </param>
        private void AddLocalVarsForDisplayOnly(XElement treexml)
        {
            // Adds a fixed ifRobotFeedback local to the dictionary returned by DefinedLsLocals,
            // then places all of those locals under the program node. The ContainsKey test stops
            // repeated calls from throwing on a duplicate key.
            var dicUserVar = this.Robotconfigcontrol.Moduleeditor.SrProgramVariables.DefinedLsLocals;
            if (dicUserVar != null)
            {
                var vvar = new RobotVariable
                {
                    Name = "ifRobotFeedback",
                    DataType = "ROB.IF_RobotFeedback",
                    Initialization = string.Empty,
                    Comment = "Robot feedback interface",
                    Scope = JaldeMex.SmartTemplate.Api.Modules.Declaration.VariableScope.Local
                };
                var vvarName = vvar.Name;

                if (!dicUserVar.ContainsKey(vvarName))
                {
                    dicUserVar.Add(vvarName, vvar);
                }

                this.AddLocalXElementsDynamic(treexml, dicUserVar);
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="xmltree">
        /// The xmltree.
        /// </param>
        /// <param name="addInputUserVars">
        /// The add input user vars.
        /// </param>
        private void AddInputXElementsDynamic(XElement xmltree, Dictionary<string, RobotVariable> addInputUserVars)
        {
            // Builds one input node per user variable, writing a null Comment or Initialization as
            // an empty attribute, and inserts them as one block under the program node. Any
            // exception is caught, and the tree is then left without these inputs and with no
            // message shown.
            try
            {
                if (xmltree == null)
                {
                    return;
                }

                if (addInputUserVars == null)
                {
                    return;
                }

                if (addInputUserVars.Count == 0)
                {
                    return;
                }

                var xvar = new List<XElement>();

                // add all inputs
                foreach (KeyValuePair<string, RobotVariable> pp in addInputUserVars)
                {
                    var vvarInital = string.Empty;
                    var vvarComment = string.Empty;

                    if (pp.Value.Comment != null)
                    {
                        vvarComment = pp.Value.Comment;
                    }

                    if (pp.Value.Initialization != null)
                    {
                        vvarInital = pp.Value.Initialization;
                    }

                    var xpp = new XElement(
                        "node",
                        new XAttribute("text", pp.Value.Name),
                        new XAttribute("texttype", "input"),
                        new XAttribute("imageindex", "5"),
                        new XAttribute("iectype", pp.Value.DataType),
                        new XAttribute("initial", vvarInital),
                        new XAttribute("comment", vvarComment),
                        new XAttribute("nodetype", "PouDataNode"));

                    xvar.Add(xpp);
                }

                // The program node is the single PouNode whose text contains the robot name. If
                // none or several match, nothing is inserted.
                List<XElement> xLevelProg = xmltree.Descendants().Where(
                    s => s.Attribute("text").Value.Contains(this.Robotdata.RobotName)
                         && s.Attribute("nodetype").Value == "PouNode").ToList();

                if (xLevelProg.Count != 1)
                {
                    return;
                }

                XElement programNode = xLevelProg[0];

                // SrMbox
                List<XElement> xvarTypeInput = programNode.Elements().Where(
                    s => s.Attribute("texttype").Value == "input" && s.Attribute("nodetype").Value == "PouDataNode")
                    .ToList();

                // New inputs go after the last existing input data node, which keeps all inputs
                // together. If there are none, they go first, ahead of every other child,
                // including the method and property nodes.
                if (xvarTypeInput.Count == 0)
                {
                    programNode.AddFirst(xvar);
                }
                else
                {
                    xvarTypeInput.Last().AddAfterSelf(xvar);
                }
            }
            catch (Exception ex)
            {
                var ss = this.GetType().Name + ", " + MethodBase.GetCurrentMethod() + ":  (" + ex.Message + ")";
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="xmltree">
        /// The xmltree.
        /// </param>
        /// <param name="addInOutsUserVars">
        /// The add in outs user vars.
        /// </param>
        private void AddInOutputXElementsDynamic(XElement xmltree, Dictionary<string, RobotVariable> addInOutsUserVars)
        {
            // Same flow as AddInputXElementsDynamic, for in-out variables with texttype inoutput
            // and icon 7.
            try
            {
                if (xmltree == null)
                {
                    return;
                }

                if (addInOutsUserVars == null)
                {
                    return;
                }

                if (addInOutsUserVars.Count == 0)
                {
                    return;
                }

                var xvar = new List<XElement>();

                // add all inout
                foreach (KeyValuePair<string, RobotVariable> pp in addInOutsUserVars)
                {
                    var vvarInital = string.Empty;
                    var vvarComment = string.Empty;

                    if (pp.Value.Comment != null)
                    {
                        vvarComment = pp.Value.Comment;
                    }

                    if (pp.Value.Initialization != null)
                    {
                        vvarInital = pp.Value.Initialization;
                    }

                    var xpp = new XElement(
                        "node",
                        new XAttribute("text", pp.Value.Name),
                        new XAttribute("texttype", "inoutput"),
                        new XAttribute("imageindex", "7"),
                        new XAttribute("iectype", pp.Value.DataType),
                        new XAttribute("initial", vvarInital),
                        new XAttribute("comment", vvarComment),
                        new XAttribute("nodetype", "PouDataNode"));

                    xvar.Add(xpp);
                }

                List<XElement> xLevelProg = xmltree.Descendants().Where(
                    s => s.Attribute("text").Value.Contains(this.Robotdata.RobotName)
                         && s.Attribute("nodetype").Value == "PouNode").ToList();

                if (xLevelProg.Count != 1)
                {
                    return;
                }

                XElement programNode = xLevelProg[0];

                // SrMbox
                List<XElement> xvarTypeInOut = programNode.Elements().Where(
                    s => s.Attribute("texttype").Value == "inoutput" && s.Attribute("nodetype").Value == "PouDataNode")
                    .ToList();

                // With no existing in-out data node, the block is placed first, ahead of any
                // inputs already under the program node.
                if (xvarTypeInOut.Count == 0)
                {
                    programNode.AddFirst(xvar);
                }
                else
                {
                    xvarTypeInOut.Last().AddAfterSelf(xvar);
                }
            }
            catch (Exception ex)
            {
                var ss = this.GetType().Name + ", " + MethodBase.GetCurrentMethod() + ":  (" + ex.Message + ")";
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="xmltree">
        /// The xmltree.
        /// </param>
        /// <param name="addOutputUserVars">
        /// The add output user vars.
        /// </param>
        private void AddOutputXElementsDynamic(XElement xmltree, Dictionary<string, RobotVariable> addOutputUserVars)
        {
            // Same flow as AddInputXElementsDynamic, for output variables with texttype output and
            // icon 6.
            try
            {
                if (xmltree == null)
                {
                    return;
                }

                if (addOutputUserVars == null)
                {
                    return;
                }

                if (addOutputUserVars.Count == 0)
                {
                    return;
                }

                var xvar = new List<XElement>();

                // add all outputs
                foreach (KeyValuePair<string, RobotVariable> pp in addOutputUserVars)
                {
                    var vvarInital = string.Empty;
                    var vvarComment = string.Empty;

                    if (pp.Value.Comment != null)
                    {
                        vvarComment = pp.Value.Comment;
                    }

                    if (pp.Value.Initialization != null)
                    {
                        vvarInital = pp.Value.Initialization;
                    }

                    var xpp = new XElement(
                        "node",
                        new XAttribute("text", pp.Value.Name),
                        new XAttribute("texttype", "output"),
                        new XAttribute("imageindex", "6"),
                        new XAttribute("iectype", pp.Value.DataType),
                        new XAttribute("initial", vvarInital),
                        new XAttribute("comment", vvarComment),
                        new XAttribute("nodetype", "PouDataNode"));

                    xvar.Add(xpp);
                }

                List<XElement> xLevelProg = xmltree.Descendants().Where(
                    s => s.Attribute("text").Value.Contains(this.Robotdata.RobotName)
                         && s.Attribute("nodetype").Value == "PouNode").ToList();

                if (xLevelProg.Count != 1)
                {
                    return;
                }

                XElement programNode = xLevelProg[0];

                // PouDataNode
                List<XElement> xvarTypeOutput = programNode.Elements().Where(
                    s => s.Attribute("texttype").Value == "output" && s.Attribute("nodetype").Value == "PouDataNode")
                    .ToList();

                // With no existing output, the block goes after the last PouDataNode child of any
                // kind: behind the inputs and in-outs, but ahead of the method and property nodes,
                // which were added after all data nodes. If the program node has no PouDataNode
                // child at all, Last throws and the catch leaves the outputs out.
                if (xvarTypeOutput.Count == 0)
                {
                    // Wenn keine output available ist,dann die lastattribut mit type(POU DataNode)
                    var dataNodes = programNode.Elements().Where(
                        s => s.Attribute("nodetype").Value == "PouDataNode").ToList();
                    dataNodes.Last().AddAfterSelf(xvar);
                }
                else
                {
                    xvarTypeOutput.Last().AddAfterSelf(xvar);
                }
            }
            catch (Exception ex)
            {
                var ss = this.GetType().Name + ", " + MethodBase.GetCurrentMethod() + ":  (" + ex.Message + ")";
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="xmltree">
        /// The xmltree.
        /// </param>
        /// <param name="addLocalUserVars">
        /// The add local user vars.
        /// </param>
        private void AddLocalXElementsDynamic(XElement xmltree, Dictionary<string, RobotVariable> addLocalUserVars)
        {
            // Same flow as AddInputXElementsDynamic, for local variables with texttype local and
            // icon 8.
            try
            {
                if (xmltree == null)
                {
                    return;
                }

                if (addLocalUserVars == null)
                {
                    return;
                }

                if (addLocalUserVars.Count == 0)
                {
                    return;
                }

                var xvar = new List<XElement>();

                // create all variables
                foreach (KeyValuePair<string, RobotVariable> pp in addLocalUserVars)
                {
                    var vvarInital = string.Empty;
                    var vvarComment = string.Empty;

                    if (pp.Value.Comment != null)
                    {
                        vvarComment = pp.Value.Comment;
                    }

                    if (pp.Value.Initialization != null)
                    {
                        vvarInital = pp.Value.Initialization;
                    }

                    var xpp = new XElement(
                        "node",
                        new XAttribute("text", pp.Value.Name),
                        new XAttribute("texttype", "local"),
                        new XAttribute("imageindex", "8"),
                        new XAttribute("iectype", pp.Value.DataType),
                        new XAttribute("initial", vvarInital),
                        new XAttribute("comment", vvarComment),
                        new XAttribute("nodetype", "PouDataNode"));

                    xvar.Add(xpp);
                }

                List<XElement> xLevelProg = xmltree.Descendants().Where(
                    s => s.Attribute("text").Value.Contains(this.Robotdata.RobotName)
                         && s.Attribute("nodetype").Value == "PouNode").ToList();

                if (xLevelProg.Count != 1)
                {
                    return;
                }

                XElement programNode = xLevelProg[0];

                // SrMbox
                List<XElement> xvarTypeLocal = programNode.Elements().Where(
                    s => s.Attribute("texttype").Value == "local" && s.Attribute("nodetype").Value == "PouDataNode")
                    .ToList();

                // With no existing local, the block goes after the last PouDataNode child, the
                // same fallback that outputs use.
                if (xvarTypeLocal.Count == 0)
                {
                    // Wenn keine output available ist,dann die lastattribut mit type(POU DataNode)
                    var dataNodes = programNode.Elements().Where(
                        s => s.Attribute("nodetype").Value == "PouDataNode").ToList();
                    dataNodes.Last().AddAfterSelf(xvar);
                }
                else
                {
                    xvarTypeLocal.Last().AddAfterSelf(xvar);
                }
            }
            catch (Exception ex)
            {
                var ss = this.GetType().Name + ", " + MethodBase.GetCurrentMethod() + ":  (" + ex.Message + ")";
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Shows the selected node's variables or a notice, refreshes the snippets when their
            // tab is active, and handles the first-open redirect. A node without a
            // NodeAttributesTag only gets its selected icon set and is otherwise ignored.
            TreeNode selectedNode = e.Node;
            if (selectedNode == null)
            {
                return;
            }

            // Keeps the node's own icon while it is selected. Without this, the tree's
            // SelectedImageIndex of 8 would be shown for every selected node.
            selectedNode.SelectedImageIndex = selectedNode.ImageIndex;

            var nAttTag = e.Node.Tag as NodeAttributesTag;
            if (nAttTag == null)
            {
                return;
            }

            // Clear removes columns as well as items, so the PouNode and SubPouNode branches add
            // the four columns back before copying rows.
            this.listView1.Clear();
            this.listView1.GridLines = false;
            this.lblInfo.Text = string.Empty;
            this.lblInfo.Visible = false;

            var nodeText = e.Node.Text;
            // Version and robot nodes carry no variables, so they show the info label instead of a
            // table.
            if (nAttTag.NodeType == "VersionNode")
            {
                this.lblTextTags.Text = nAttTag.TextType + "  " + nAttTag.Text;
                this.lblInfo.Text = "No input/outputs for this tree object.";
                this.lblInfo.Visible = true;
            }
            else if (nAttTag.NodeType == "RobotNode")
            {
                this.lblTextTags.Text = nAttTag.TextType + "  " + nAttTag.Text;
                this.lblInfo.Text = "No input/outputs for this tree object.";
                this.lblInfo.Visible = true;
            }
            else if (nAttTag.NodeType == "PouNode")
            {
                this.lblTextTags.Text = nAttTag.TextType + "  " + nAttTag.Text;
                this.listView1.GridLines = true;
                this.listView1.MultiSelect = true;

                // Rows are looked up by the node's display text, not its name. A node with no
                // entry leaves the table cleared and returns before the snippet refresh and the
                // selection handling below.
                if (!this.ExplorerListViews.ContainsKey(nodeText))
                {
                    return;
                }

                ListView loListView;
                if (!this.ExplorerListViews.TryGetValue(nodeText, out loListView) || loListView == null)
                {
                    return;
                }

                ListView.ListViewItemCollection loItems = loListView.Items;
                this.CreateListViewColumns(this.listView1);
                foreach (ListViewItem item in loItems)
                {
                    // Items are cloned because a ListViewItem can belong to only one ListView.
                    // Adding the stored item itself would throw, since it already sits in the
                    // source list.
                    this.listView1.Items.Add((ListViewItem)item.Clone());
                }
            }
            else if (nAttTag.NodeType == "SubPouNode")
            {
                this.lblTextTags.Text = nAttTag.TextType + "  " + nAttTag.Text;
                this.listView1.GridLines = true;
                this.listView1.MultiSelect = true;

                // Same table handling as for the program node, here for method and property nodes.
                if (!this.ExplorerListViews.ContainsKey(nodeText))
                {
                    return;
                }

                ListView loListView;
                if (!this.ExplorerListViews.TryGetValue(nodeText, out loListView) || loListView == null)
                {
                    return;
                }

                ListView.ListViewItemCollection loItems = loListView.Items;
                this.CreateListViewColumns(this.listView1);
                foreach (ListViewItem item in loItems)
                {
                    this.listView1.Items.Add((ListViewItem)item.Clone());
                }
            }

            // The snippet boxes are refreshed here only while their tab is shown. Switching to the
            // tab later refreshes them through tabCodeSnippets_Enter.
            if (this.tabControl1.SelectedTab == this.tabCodeSnippets)
            {
                this.CreateCodeSnippets();
            }

            // Set the selected node to the previously selected node
            var strtopNodeStart = "SR_" + this.Robotdata.RobotName;
            // On the first selection after reparenting, a node whose name lacks "SR_" plus the
            // robot name is replaced by the program node, found in _treeNodes, and the flag is
            // then cleared. Setting SelectedNode raises AfterSelect again for the program node,
            // and that nested call takes the else branch because the program node's name matches.
            if (this._robotExplorerFirstOpen && !selectedNode.Name.Contains(strtopNodeStart))
            {
                TreeNode loTreeNode;
                this._treeNodes.TryGetValue(strtopNodeStart, out loTreeNode);
                if (loTreeNode != null)
                {
                    this.treeView1.SelectedNode = loTreeNode;
                }

                this._robotExplorerFirstOpen = false;
            }
            else
            {
                this.treeView1.SelectedNode = selectedNode;
            }

            // Keeps focus after switching between tabs.
            this.treeView1.Focus();

            // First-open handling also ends when the first selection is the tree's top visible
            // node.
            if (this._robotExplorerFirstOpen && selectedNode == this.treeView1.TopNode)
            {
                this._robotExplorerFirstOpen = false;
            }
        }

        /// <summary>
        /// When collapsed, show node which is selected in design tree.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void treeView1_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Only collapsing the top visible node has an effect. That node becomes selected, its
            // label is shown, and the table is cleared together with its columns.
            if (e.Node != this.treeView1.TopNode)
            {
                return;
            }

            var nodeTag = e.Node.Tag as NodeAttributesTag;
            if (nodeTag == null)
            {
                return;
            }

            this.lblTextTags.Text = nodeTag.TextType + "  " + nodeTag.Text;
            this.treeView1.SelectedNode = e.Node;
            this.listView1.Clear();
            this.listView1.GridLines = false;
        }

        /// <summary>
        /// The tree view 1 after expand.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Do not highlight anything when the tree is being expanded by the program on start up
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }

            // Set the selected node to the previously selected node, and focus on the tree view
            var strtopNodeStart = "SR_" + this.Robotdata.RobotName;
            TreeNode loTreeNode;
            // If the program node is not in the index, the current selection is left as it is.
            this._treeNodes.TryGetValue(strtopNodeStart, out loTreeNode);
            if (loTreeNode == null)
            {
                return;
            }

            this.treeView1.SelectedNode = loTreeNode;
            this.treeView1.Focus();
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var locbox = sender as ComboBox;
            if (locbox == null)
            {
                return;
            }

            // The indices follow the two items added in RobotExplorer_Load. Any other index,
            // including -1 for no selection, does nothing.
            switch (locbox.SelectedIndex)
            {
                case 0:
                    // Expand the treeview
                    this.treeView1.ExpandAll();
                    break;
                case 1:
                    // Collapse the treeview
                    this.treeView1.CollapseAll();
                    break;
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="listview">
        /// The listview.
        /// </param>
        private void InitializeListView(ListView listview)
        {
            // Unlike the silent catches elsewhere in this control, exceptions here are shown to
            // the user in a message box.
            try
            {
                if (listview == null)
                {
                    return;
                }

                listview.View = View.Details;
                listview.LabelEdit = false;
                listview.AllowColumnReorder = false;
                listview.CheckBoxes = false;
                listview.FullRowSelect = true;
                listview.GridLines = true;

                this.CreateListViewColumns(listview);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="listview">
        /// The listview.
        /// </param>
        private void CreateListViewColumns(ListView listview)
        {
            if (listview == null)
            {
                return;
            }

            // Splits the list's current width into four equal columns, less 2 pixels each. A width
            // of 642 gives 642 / 4 = 160 in integer division, minus 2, so 158 pixels per column.
            var lnwidth = (listview.Size.Width / 4) - 2;

            listview.Columns.Add("Name", lnwidth, HorizontalAlignment.Left);
            listview.Columns.Add("Type", lnwidth, HorizontalAlignment.Left);
            listview.Columns.Add("Initial", lnwidth, HorizontalAlignment.Left);
            listview.Columns.Add("Comment", lnwidth, HorizontalAlignment.Left);
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void tabCodeSnippets_Enter(object sender, EventArgs e)
        {
            // Entering the tab rebuilds the snippets for whatever node is selected at that moment.
            this.CreateCodeSnippets();
        }

        /// <summary>
        /// </summary>
        private void CreateCodeSnippets()
        {
            // Placeholder text is set first, so every early return and every node type without a
            // branch leaves these messages in the boxes.
            this.rtbSnippetOfVariableDecl.Lines = new[] { "No declaration snippets for this tree object." };
            this.rtbSnippetOfFunctionCall.Lines = new[] { "No function call snippets for this tree object." };
            var selnode = this.treeView1.SelectedNode;
            if (selnode == null)
            {
                return;
            }

            // The snippet generators take the editor's current robot node. Without one, the
            // placeholders stay.
            var module = this._robotconfigcontrol.Moduleeditor.ActualRobotNode;
            if (module == null)
            {
                return;
            }

            var strNode = selnode.Text;

            // Branches test the node text with Contains in the order written, and the first hit
            // wins. Any text containing "SR_" takes the program branch before any POU class name
            // is tried.
            if (strNode.Contains("SR_"))
            {
                this.rtbSnippetOfVariableDecl.Lines = this.Robotconfigcontrol.Moduleeditor.SrProgramVariables.GetAllDeclVariablesAsStringsArray();
                this.rtbSnippetOfFunctionCall.Lines = this.Robotconfigcontrol.Moduleeditor.SrProgramSTbody.GetProgramCallAsStringArray();

                // Only the program branch writes back to the module editor: copies of the
                // displayed declaration and call lines become ProgramDeclSnippet and
                // ProgramCallSnippet.
                this._robotconfigcontrol.Moduleeditor.ProgramDeclSnippet = this.rtbSnippetOfVariableDecl.Lines.ToArray();
                this._robotconfigcontrol.Moduleeditor.ProgramCallSnippet = this.rtbSnippetOfFunctionCall.Lines.ToArray();
            }
            else if (strNode.Contains(RegisterLoggerPoint.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = RegisterLoggerPoint.Decl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = RegisterLoggerPoint.Impl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
            }
            else if (strNode.Contains(GetControlLoopParameter.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = GetControlLoopParameter.Decl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = GetControlLoopParameter.Impl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
            }
            else if (strNode.Contains(SetControlLoopParameter.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = SetControlLoopParameter.Decl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = SetControlLoopParameter.Impl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
            }
            else if (strNode.Contains(GetPositionLimitAxis.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = GetPositionLimitAxis.Decl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = GetPositionLimitAxis.Impl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
            }
            else if (strNode.Contains(SetPositionLimitAxis.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = SetPositionLimitAxis.Decl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = SetPositionLimitAxis.Impl_CodeSnippets_Explorer(
                    module,
                    this.Robotdata);
            }
            else if (strNode.Contains(Calibration.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = Calibration.Decl_CodeSnippets_Explorer(module, this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = Calibration.Impl_CodeSnippets_Explorer(module, this.Robotdata);
            }
            else if (strNode.Contains(Configuration.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = Configuration.Decl_CodeSnippets_Explorer(module, this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = Configuration.Impl_CodeSnippets_Explorer(module, this.Robotdata);
            }
            else if (strNode.Contains(Logic.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = Logic.Decl_CodeSnippets_Explorer(module, this.Robotdata);
                this.rtbSnippetOfFunctionCall.Lines = Logic.Impl_CodeSnippets_Explorer(module, this.Robotdata);
            }
            else if (strNode.Contains(xDisableWorkEnvelopeMoveCmds.IecPouClassName))
            {
                // The property declaration snippets need no arguments; only the implementation
                // side takes the robot node.
                this.rtbSnippetOfVariableDecl.Lines = xDisableWorkEnvelopeMoveCmds.Decl_CodeSnippets_Explorer();
                this.rtbSnippetOfFunctionCall.Lines = xDisableWorkEnvelopeMoveCmds.Impl_CodeSnippets_Explorer(module);
            }
            else if (strNode.Contains(ifRobotFeedback.IecPouClassName))
            {
                this.rtbSnippetOfVariableDecl.Lines = ifRobotFeedback.Decl_CodeSnippets_Explorer();
                this.rtbSnippetOfFunctionCall.Lines = ifRobotFeedback.Impl_CodeSnippets_Explorer(module);
            }
        }

        private void tabCodeSnippets_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>Lvl.s the explorer tree view_ paint.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">              Draw tree node event information.</param>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Paints the whole row: green for the selected node while the tree has focus, red when
            // it is selected but focus is elsewhere, white otherwise. The border and the text are
            // drawn after the fill, so the fill does not cover them.
            if (e.Node.IsSelected)
            {
                if (this.treeView1.Focused)
                {
                    e.Graphics.FillRectangle(this.greenBrush, e.Bounds);
                }
                else
                {
                    e.Graphics.FillRectangle(this.redBrush, e.Bounds);
                }
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            }

            e.Graphics.DrawRectangle(SystemPens.Control, e.Bounds);
            // Text is drawn within the node's own bounds, using the node's ForeColor and the
            // tree's font.
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.TreeView.Font, e.Node.Bounds, e.Node.ForeColor);
        }

        /// <summary>
        /// Handles the KeyUp event of the lvlListView controls. Handles the C key + Ctrl event - copies selected values to clipboard.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="KeyEventArgs"/> instance containing the event data.
        /// </param>
        private void listView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+C is handled on key release and copies declaration lines built from the rows,
            // not the raw cell text.
            if (sender != this.listView1)
            {
                return;
            }

            if (e.Control && e.KeyCode == Keys.C)
            {
                this.CopySelectedValuesToClipboard();
            }
        }

        /// <summary>
        ///     Copies the selected values to the clipboard.
        /// </summary>
        private void CopySelectedValuesToClipboard()
        {
            try
            {
                var sb = new StringBuilder();
                foreach (ListViewItem item in this.listView1.SelectedItems)
                {
                    if (item != null)
                    {
                        var lstr = new List<string>();
                        foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                        {
                            lstr.Add(subItem.Text);
                        }

                        // Rows hold Name, Type, Initial and Comment cells, so Count - 2 is the
                        // Initial cell: index 2 when there are four cells. A row i_xEnable, BOOL,
                        // FALSE gives "i_xEnable : BOOL := FALSE;", and an empty initial gives
                        // "i_xEnable : BOOL;". A row with only one cell gives index -1, which
                        // throws, and the catch ends the copy without touching the clipboard.
                        var initialIndex = lstr.Count - 2;
                        string declLine = string.Empty;
                        if (lstr[initialIndex] != string.Empty)
                        {
                            declLine = lstr[0] + " : " + lstr[1] + " := " + lstr[initialIndex] + ";";
                        }
                        else
                        {
                            declLine = lstr[0] + " : " + lstr[1] + ";";
                        }

                        sb.AppendLine(declLine);
                    }
                }

                // Clipboard.SetText rejects an empty string, so with no rows selected it throws,
                // and the catch leaves the clipboard unchanged.
                Clipboard.SetText(sb.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void rtbSnippetOfVariableDecl_Enter(object sender, EventArgs e)
        {
            this.rtbSnippetOfVariableDecl.Focus();
        }

        /// <summary>
        /// Handles the KeyUp event of the rtbSnippetOfVariableDecl control Handles the C and Ctrl event
        /// copies marked values to clipboard.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="KeyEventArgs"/> instance containing the event data.
        /// </param>
        private void rtbSnippetOfVariableDecl_KeyUp(object sender, KeyEventArgs e)
        {
            var selrtb = sender as RichTextBox;
            if (selrtb == null)
            {
                return;
            }

            // Copies whole lines from the declaration box rather than only the highlighted
            // characters.
            if (e.Control && e.KeyCode == Keys.C)
            {
                this.CopySelectedLinesToClipboard(selrtb);
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void rtbSnippetOfFunctionCall_Enter(object sender, EventArgs e)
        {
            this.rtbSnippetOfFunctionCall.Focus();
        }

        /// <summary>
        /// Handles the KeyUp event of the rtbSnippetOfFunctionCall control Handles the C and Ctrl event
        /// copies marked values to clipboard.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="KeyEventArgs"/> instance containing the event data.
        /// </param>
        private void rtbSnippetOfFunctionCall_KeyUp(object sender, KeyEventArgs e)
        {
            var selrtb = sender as RichTextBox;
            if (selrtb == null)
            {
                return;
            }

            // Copies whole lines from the implementation box, the same way as the declaration box.
            if (e.Control && e.KeyCode == Keys.C)
            {
                this.CopySelectedLinesToClipboard(selrtb);
            }
        }

        /// <summary>Copies the lines containing the selected text to the clipboard.</summary>
        /// <param name="rtb">to copy selected text to clipboard.</param>
        private void CopySelectedLinesToClipboard(RichTextBox rtb)
        {
            if (rtb == null)
            {
                return;
            }

            try
            {
                // The selected text is split at line feeds, and every full line of the box that
                // contains one of the fragments is copied, so a partial selection still copies
                // whole lines. A line is appended once for each fragment it contains. A short
                // fragment such as "INT" also matches lines outside the selection, and those are
                // copied too.
                var markedText = rtb.SelectedText.Split("\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                var sb = new StringBuilder();
                foreach (var vlines in rtb.Lines)
                {
                    if (vlines != null)
                    {
                        foreach (var vmarked in markedText)
                        {
                            if (vlines.Contains(vmarked))
                            {
                                sb.AppendLine(vlines);
                            }
                        }
                    }
                }

                Clipboard.SetText(sb.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="num">
        /// The num.
        /// </param>
        /// <param name="first">
        /// The first.
        /// </param>
        /// <param name="last">
        /// The last.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool NumInRange(int num, int first, int last)
        {
            // assumes 'last' is >= 'first'
            return (first <= num) && (!(num > last));
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row by setting Selected on each item in turn.
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (var item in this.listView1.Items)
                {
                    ((ListViewItem)item).Selected = true;
                }
            }
        }

        /// <summary>Event queue for all listeners interested in listView1_MouseDown events.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">     Mouse event information.</param>
        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Control.MouseButtons reads the live button state rather than e.Button. Only a left
            // press on an item records the drag anchor.
            if (Control.MouseButtons == MouseButtons.Left)
            {
                if (this.listView1.HitTest(e.Location).Item != null)
                {
                    this._firstClickItemIndex = this.listView1.HitTest(e.Location).Item.Index;
                }
            }
        }

        /// <summary>Event queue for all listeners interested in listView1_MouseMove events.</summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">     Mouse event information.</param>
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Control.MouseButtons != MouseButtons.Left)
            {
                return;
            }

            // While the left button is held, the row under the pointer is selected. Once two or
            // more rows are selected, the selection is narrowed to the rows between the anchor and
            // the pointer.
            ListViewItem item = this.listView1.HitTest(e.Location).Item;
            if (item == null)
            {
                return;
            }

            item.Selected = true;
            if (this.listView1.SelectedItems.Count <= 1)
            {
                return;
            }

            // NumInRange is inclusive at both ends and false when first exceeds last, so the drag
            // range is tested in both directions. A row stays selected only if it lies inside the
            // current selected span and between the anchor and the pointer. Example: anchor 2,
            // dragged down to 5, selects rows 2 to 5; moving back to row 3 keeps 2 and 3 and
            // deselects 4 and 5.
            var firstItemIndex = this.listView1.SelectedItems[0].Index;
            var lastItemIndex = this.listView1.SelectedItems[this.listView1.SelectedItems.Count - 1].Index;
            foreach (ListViewItem lvi in this.listView1.Items)
            {
                var bInSelection = this.NumInRange(lvi.Index, firstItemIndex, lastItemIndex);
                var bInDragRange = this.NumInRange(lvi.Index, item.Index, this._firstClickItemIndex)
                                   || this.NumInRange(lvi.Index, this._firstClickItemIndex, item.Index);
                lvi.Selected = bInSelection && bInDragRange;
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnPouSearch_Click(object sender, EventArgs e)
        {
            // Calls DeleteImportExportFiles and then PouSearch on PythonCodeGeneration for the
            // current robot name. Both calls are skipped when there is no module editor or the
            // robot name is empty.
            var edi = this._robotconfigcontrol.Moduleeditor;
            if (edi == null)
            {
                return;
            }

            var str = this.Robotdata.RobotName;
            if (string.IsNullOrEmpty(str))
            {
                return;
            }

            PythonCodeGeneration.DeleteImportExportFiles(str);
            PythonCodeGeneration.PouSearch(edi, str);
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnXmlMerge_Click(object sender, EventArgs e)
        {
            // Passes the program's declaration lines and call lines, read fresh from the module
            // editor, together with the robot name to CreateImportXmlFile.
            var nameRobot = this.Robotdata.RobotName;
            if (string.IsNullOrEmpty(nameRobot))
            {
                return;
            }

            if (this.Robotdata == null)
            {
                return;
            }

            var y = this.Robotdata.NodeIsPacDrive3Template;

            var declvars = this.Robotconfigcontrol.Moduleeditor.SrProgramVariables.GetAllDeclVariablesAsStringsArray();
            var impl = this.Robotconfigcontrol.Moduleeditor.SrProgramSTbody.GetProgramCallAsStringArray();

            PythonCodeGeneration.CreateImportXmlFile(declvars, impl, nameRobot);
        }

        /// <summary>
        /// </summary>
        private void MergeXmlFiles()
        {
            try
            {
                // All files live in the public Python folder: the SR_NonTemplate_Dummy.xml
                // template plus Import_SR_Call_<robot>.xml and Export_SR_Call_<robot>.xml. For
                // robot "R1" the names are Import_SR_Call_R1.xml and Export_SR_Call_R1.xml.
                // CheckOrCompareCode, ImportExportCompare and XmlCompare depend on the same
                // naming, so these patterns must stay in step.
                if (this._robotconfigcontrol == null || this._robotconfigcontrol.Moduleeditor == null)
                {
                    return;
                }

                if (this.Robotdata == null)
                {
                    return;
                }

                var declvars = this.Robotconfigcontrol.Moduleeditor.SrProgramVariables.GetAllDeclVariablesAsStringsArray();
                var impl = this.Robotconfigcontrol.Moduleeditor.SrProgramSTbody.GetProgramCallAsStringArray();
                var nameRobot = this.Robotdata.RobotName;

                var versionDir = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                var templateXmlFile = System.IO.Path.Combine(versionDir, "SR_NonTemplate_Dummy.xml");
                var importfilename = "Import_SR_Call_" + nameRobot + ".xml";
                var filenameimport = System.IO.Path.Combine(versionDir, importfilename);
                var exportfilename = "Export_SR_Call_" + nameRobot + ".xml";
                var filenameexport = System.IO.Path.Combine(versionDir, exportfilename);
                XmlMerge.XmlCreateMergedSommImportFile(
                    declvars,
                    impl,
                    templateXmlFile,
                    filenameimport,
                    filenameexport,
                    nameRobot);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnXmlImport_Click(object sender, EventArgs e)
        {
            // Hands the module editor and the robot name to PythonCodeGeneration.ImportXmlFile. It
            // returns early when there is no module editor or the robot name is empty.
            if (this._robotconfigcontrol.Moduleeditor == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.Robotdata.RobotName))
            {
                return;
            }

            PythonCodeGeneration.ImportXmlFile(
                this._robotconfigcontrol.Moduleeditor,
                this.Robotdata.RobotName);
        }

        /// <summary>
        /// </summary>
        private void ImportXmlFile()
        {
            // Returns when ImportPOU.py is missing from the public Python folder or no robot data
            // is set. Any exception is swallowed.
            try
            {
                var versionDir = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                var pyFile = Path.Combine(versionDir, "ImportPOU.py");
                if (!File.Exists(pyFile))
                {
                    return;
                }

                if (this.Robotdata == null)
                {
                    return;
                }

                var str = this.Robotdata.RobotName;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnXmlExport_Click(object sender, EventArgs e)
        {
            this.ExportXmlFile();
        }

        /// <summary>
        /// </summary>
        private void ExportXmlFile()
        {
            // Returns when SearchForPOUandExport.py is missing from the public Python folder or no
            // robot data is set. Any exception is swallowed.
            try
            {
                var versionDir = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                var pyFile = Path.Combine(versionDir, "SearchForPOUandExport.py");
                if (!File.Exists(pyFile))
                {
                    return;
                }

                if (this.Robotdata == null)
                {
                    return;
                }

                var str = this.Robotdata.RobotName;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnAddTaskCall_Click(object sender, EventArgs e)
        {
            this.AddTaskCall();
        }

        /// <summary>
        /// </summary>
        private void AddTaskCall()
        {
            // Returns when AddTaskCall.py is missing from the public Python folder or no robot
            // data is set. Any exception is swallowed.
            try
            {
                var versionDir = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                var pyFile = Path.Combine(versionDir, "AddTaskCall.py");
                if (!File.Exists(pyFile))
                {
                    return;
                }

                if (this.Robotdata == null)
                {
                    return;
                }

                var str = this.Robotdata.RobotName;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnCheckOrCodeCompare_Click(object sender, EventArgs e)
        {
            this.ImportExportCompare();
        }

        /// <summary>
        /// </summary>
        private void ImportExportCompare()
        {
            // Runs only when CheckOrCompareCode reports differing lines. A null result means the
            // editor, robot data or a file is missing. An empty result means the export file
            // counts as empty, nothing differs, or the compare failed. In every such case nothing
            // happens. Otherwise the user chooses between backup and overwrite, overwrite only, or
            // cancel.
            var lcheckedCodeResult = this.CheckOrCompareCode();
            if (lcheckedCodeResult == null || lcheckedCodeResult.Count == 0)
            {
                return;
            }

            resultUserModifiesCode usersResult = this.msgUserModifiesCode();
            if (usersResult == resultUserModifiesCode.BackupAndOverwrite)
            {
                // copy the Export_SR_Call_...xml file to disc
                var rname = this.Robotdata.RobotName;

                var versionDir = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                var exportfilename = "Export_SR_Call_" + rname + ".xml";
                var filenameexport = Path.Combine(versionDir, exportfilename);
                // If the export file is missing, the method returns before merging, so choosing
                // the backup does not go on to an overwrite when there is nothing to copy.
                // Cancelling the save dialog inside SaveFile does not stop the merge that follows.
                if (!File.Exists(filenameexport))
                {
                    return;
                }

                // copy the Export_SR_Call_...xml file locally
                this.SaveFile(filenameexport);
            }

            // A cancel, or NoButton when neither dialog gave Yes or No, skips both the merge and
            // the import.
            if (usersResult == resultUserModifiesCode.BackupAndOverwrite ||
                usersResult == resultUserModifiesCode.NoBackupButOverwrite)
            {
                // Merge xml file,
                this.MergeXmlFiles();

                // Import xml file
                this.ImportXmlFile();
            }
        }

        /// <summary>
        /// NoButton is the starting value. It remains only when neither dialog returns Yes or No.
        /// </summary>
        private enum resultUserModifiesCode
        {
            NoButton = 0,

            CancelNoOverwrite,

            NoBackupButOverwrite,

            BackupAndOverwrite
        }

        /// <summary>
        /// </summary>
        /// <returns>
        /// The <see cref="resultUserModifiesCode"/>.
        /// </returns>
        private resultUserModifiesCode msgUserModifiesCode()
        {
            // First dialog: Yes means overwrite, No means cancel. After Yes, a second dialog
            // chooses a backup first (Yes) or an overwrite without backup (No).
            var result = resultUserModifiesCode.NoButton;

            // User actions - message
            var ss = string.Format("Generated code of '{0}' has been changed", this.Robotdata.RobotName);

            var sShow = "You have modified the 'generated code'!\n" + "Now you have to decide if code generation will be continued further on!\n\n" + "Overwriting of the existing code?\n\n" + " - Overwrite and Replace existing code (with Backup)\t: Yes \n"
                        +
                        " - Cancel, do not Overwrite 'your added code'\t: No \n";

            var res = MessageBox.Show(sShow, ss, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            DialogResult? res2;
            if (res == DialogResult.Yes)
            {
                var ss2 = string.Format("At first Backup of 'your added {0}' code?", this.Robotdata.RobotName);

                var sShow2 = "Do you want to make a Backup before Overwriting:\n\n";
                sShow2 += " - Overwrite existing code after Backup of the 'changed code'\t: Yes\n";
                sShow2 += " - Just Overwrite existing code without Backup\t\t: No\n";
                res2 = MessageBox.Show(sShow2, ss2, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (res2 == DialogResult.Yes)
                {
                    result = resultUserModifiesCode.BackupAndOverwrite;
                }
                else if (res2 == DialogResult.No)
                {
                    result = resultUserModifiesCode.NoBackupButOverwrite;
                }
            }
            else if (res == DialogResult.No)
            {
                result = resultUserModifiesCode.CancelNoOverwrite;
            }

            return result;
        }

        private void SaveFile(string exportfile)
        {
            // FilterIndex is one-based, so 2 preselects the All files filter. The suggested name
            // is Export_Robotnode_<robot>.xml. The chosen file is opened for writing and receives
            // a byte copy of the export file, provided that file still exists.
            var savefiledial = new SaveFileDialog();

            // save code in this directory
            savefiledial.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            savefiledial.FilterIndex = 2;
            savefiledial.RestoreDirectory = true;

            // create placeholder file
            var exportfilename = "Export_Robotnode_" + this.Robotdata.RobotName + ".xml";
            savefiledial.FileName = exportfilename;

            if (savefiledial.ShowDialog() == DialogResult.OK)
            {
                Stream myStream = savefiledial.OpenFile();

                try
                {
                    if (File.Exists(exportfile))
                    {
                        using (FileStream fsSource = File.Open(exportfile, FileMode.Open))
                        {
                            fsSource.CopyTo(myStream);
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The target stream is closed in finally, so a failed copy does not leave the
                    // chosen file open.
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// </summary>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        private List<string> CheckOrCompareCode()
        {
            // Returns null when the editor, robot data or either XML file is missing. Returns an
            // empty list when the export file counts as empty or an exception occurs. Otherwise it
            // returns the differing lines from XmlCompare.
            var listResult = new List<string>();
            try
            {
                if (this._robotconfigcontrol == null || this._robotconfigcontrol.Moduleeditor == null)
                {
                    return null;
                }

                if (this.Robotdata == null)
                {
                    return null;
                }

                // create exportfilename
                var rname = this.Robotdata.RobotName;

                var versionDir = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                var exportfilename = "Export_SR_Call_" + rname + ".xml";
                var filenameexport = Path.Combine(versionDir, exportfilename);
                if (!File.Exists(filenameexport))
                {
                    return null;
                }

                // create importfilename
                var importfilename = "Import_SR_Call_" + rname + ".xml";
                var filenameimport = Path.Combine(versionDir, importfilename);
                if (!File.Exists(filenameimport))
                {
                    return null;
                }

                // Exportfile prüfen auf ist-leer
                bool blIsExportFileEmpty = false;
                // The export file counts as empty when it has exactly one line feed and contains
                // the word Empty. The text "<Empty/>\n" matches, while the same text without the
                // trailing line feed has zero line feeds and is compared.
                using (var reader = new StreamReader(filenameexport))
                {
                    var contents = reader.ReadToEnd();
                    var newlineCount = contents.Count(c => c == '\n');
                    if (newlineCount == 1)
                    {
                        if (contents.Contains("Empty"))
                        {
                            // Exportfile prüfen auf ist-leer
                            blIsExportFileEmpty = true;
                        }
                    }
                }

                if (!blIsExportFileEmpty)
                {
                    listResult = this.XmlCompare(filenameimport, filenameexport);
                }
            }
            catch (Exception)
            {
            }

            return listResult;
        }

        /// <summary>
        /// </summary>
        /// <param name="importFile">
        /// The import file.
        /// </param>
        /// <param name="exportFile">
        /// The export file.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        private List<string> XmlCompare(string importFile, string exportFile)
        {
            // Finds the pou element named SR_Call_<robot> with pouType program in each file. It
            // then decides whether the generated program was changed by comparing local variable
            // names and the ST body that mentions the SR_ instance. Returns null if a file or
            // either pou is missing. Otherwise it returns the differing lines, an empty list when
            // nothing differs or an exception occurs.
            var resultList = new List<string>();
            try
            {
                if (!File.Exists(importFile))
                {
                    return null;
                }

                if (!File.Exists(exportFile))
                {
                    return null;
                }

                var pouText = "pou";
                var pouName = "name";
                var pouType = "pouType";
                var robotPou = "SR_Call_" + this.Robotdata.RobotName;
                var userPouType = "program";

                XElement impPou = null;
                var textImportPou = string.Empty;
                using (XmlReader reader = XmlReader.Create(importFile))
                {
                    // XNode.ReadFrom consumes the whole element and leaves the reader on the node
                    // after it, so the matching branch does not call Read; calling it there would
                    // skip that following node. Only the first matching pou is kept in impPou.
                    do
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == pouText && reader.GetAttribute(pouName) == robotPou && reader.GetAttribute(pouType) == userPouType)
                        {
                            var pi = XElement.Parse(XNode.ReadFrom(reader).ToString());

                            textImportPou = pi.ToString();
                            if (impPou == null)
                            {
                                impPou = new XElement(pi);
                            }
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    while (!reader.EOF);

                    reader.Close();
                }

                if (impPou == null)
                {
                    return null;
                }

                // Element names are looked up in the pou's default namespace. Plain local names
                // would find nothing in a file that declares a default namespace.
                var nsImportXml = impPou.GetDefaultNamespace();

                // get impLocalVarlist for Robot SR node's
                IEnumerable<XElement> localVarEl = impPou
                    .Descendants(nsImportXml + "localVars")
                    .SelectMany(localVarsEl => localVarsEl.Descendants(nsImportXml + "variable"), (localVarsEl, variableEl) => variableEl);
                var importLocalVarsList = localVarEl.ToList();

                // get impInputVarlist
                var inputVarEl = impPou
                    .Descendants(nsImportXml + "inputVars")
                    .SelectMany(inputVarsEl => inputVarsEl.Descendants(nsImportXml + "variable"), (inputVarsEl, variableEl) => variableEl);
                var importInputVarsList = inputVarEl.ToList();

                // get impInOutVarlist
                var inoutVarEl = impPou
                    .Descendants(nsImportXml + "inOutVars")
                    .SelectMany(inoutVarsEl => inoutVarsEl.Descendants(nsImportXml + "variable"), (inoutVarsEl, variableEl) => variableEl);
                var importInoutVarsList = inoutVarEl.ToList();

                // get impOutVarlist
                var outVarEl = impPou
                    .Descendants(nsImportXml + "outputVars")
                    .SelectMany(outputVarsEl => outputVarsEl.Descendants(nsImportXml + "variable"), (outputVarsEl, variableEl) => variableEl);
                var importOutputVarsList = outVarEl.ToList();

                // get impTempVarlist
                var tempVarEl = impPou
                    .Descendants(nsImportXml + "tempVars")
                    .SelectMany(tempVarsEl => tempVarsEl.Descendants(nsImportXml + "variable"), (tempVarsEl, variableEl) => variableEl);
                var importTempVarsList = tempVarEl.ToList();

                // get impExtVarlist
                var extVarEl = impPou
                    .Descendants(nsImportXml + "externalVars")
                    .SelectMany(externalVarsEl => externalVarsEl.Descendants(nsImportXml + "variable"), (externalVarsEl, variableEl) => variableEl);
                var importExternVarsList = extVarEl.ToList();

                // get impSTblockes = impl-code
                var stBlockEl = impPou
                    .Descendants(nsImportXml + "ST")
                    .Select(stEl => stEl);
                // ST elements are collected in document order. The body used in the compare is
                // chosen later by its content, not its position.
                var importstblock = stBlockEl.ToList();

                XElement expPou = null;
                var textExportPou = string.Empty;
                using (XmlReader reader = XmlReader.Create(exportFile))
                {
                    do
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == pouText && reader.GetAttribute(pouName) == robotPou && reader.GetAttribute(pouType) == userPouType)
                        {
                            var pe = XElement.Parse(XNode.ReadFrom(reader).ToString());
                            textExportPou = pe.ToString();
                            if (expPou == null)
                            {
                                expPou = new XElement(pe);
                            }
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    while (!reader.EOF);

                    reader.Close();
                }

                if (expPou == null)
                {
                    return null;
                }

                // The exported pou is searched in its own default namespace, which need not match
                // the import file's.
                var nsExportXml = expPou.GetDefaultNamespace();

                // get expLocalVarlist for Robot SR node's
                IEnumerable<XElement> exlocalVarEl = expPou
                    .Descendants(nsExportXml + "localVars")
                    .SelectMany(localVarsEl => localVarsEl.Descendants(nsExportXml + "variable"), (localVarsEl, variableEl) => variableEl);
                var exportLocalVarsList = exlocalVarEl.ToList();

                // get impInputVarlist
                var inputVarExEl = expPou
                    .Descendants(nsExportXml + "inputVars")
                    .SelectMany(inputVarsEl => inputVarsEl.Descendants(nsExportXml + "variable"), (inputVarsEl, variableEl) => variableEl);
                var exportInputVarsList = inputVarExEl.ToList();

                // get impInOutVarlist
                var inoutVarExEl = expPou
                    .Descendants(nsExportXml + "inOutVars")
                    .SelectMany(inoutVarsEl => inoutVarsEl.Descendants(nsExportXml + "variable"), (inoutVarsEl, variableEl) => variableEl);
                var exportInoutVarsList = inoutVarExEl.ToList();

                // get impOutVarlist
                var outVarExEl = expPou
                    .Descendants(nsExportXml + "outputVars")
                    .SelectMany(outputVarsEl => outputVarsEl.Descendants(nsExportXml + "variable"), (outputVarsEl, variableEl) => variableEl);
                var exportOutputVarsList = outVarExEl.ToList();

                // get impTempVarlist
                var tempVarExEl = expPou
                    .Descendants(nsExportXml + "tempVars")
                    .SelectMany(tempVarsEl => tempVarsEl.Descendants(nsExportXml + "variable"), (tempVarsEl, variableEl) => variableEl);
                var exportTempVarsList = tempVarExEl.ToList();

                // get impExtVarlist
                var extVarExEl = expPou
                    .Descendants(nsExportXml + "externalVars")
                    .SelectMany(externalVarsEl => externalVarsEl.Descendants(nsExportXml + "variable"), (externalVarsEl, variableEl) => variableEl);
                var exportExternVarsList = extVarExEl.ToList();

                // get impSTblockes = impl-code
                var stBlockExEl = expPou
                    .Descendants(nsExportXml + "ST")
                    .Select(stEl => stEl);
                var exportstblock = stBlockExEl.ToList();

                // now we can compare
                // get all element "variable" from the import local_vars
                // now chek does it exist in export var list
                int resultLocalVars =
                importLocalVarsList
                    .Select(imVarEl => new { imVarEl, imVarElName = imVarEl.FirstAttribute.Value })
                    .Where(c => !exportLocalVarsList.Select(exVarEl => exVarEl.FirstAttribute.Value)
                    .Any(exVarElName => c.imVarElName == exVarElName)).Select(c => c.imVarEl).ToList().Count;

                // Local variables are matched by the value of each variable element's first
                // attribute, in both directions. The first count is import names missing from the
                // export; this one is export names missing from the import. Any non-zero count
                // marks the locals as changed, so a local the user added in the exported program
                // gives resultLocalVarsExp = 1.
                int resultLocalVarsExp =
                exportLocalVarsList
                    .Select(exVarEl => new { exVarEl, exVarElName = exVarEl.FirstAttribute.Value })
                    .Where(c => !importLocalVarsList.Select(imVarEl => imVarEl.FirstAttribute.Value)
                    .Any(imVarElName => c.exVarElName == imVarElName)).Select(c => c.exVarEl).ToList().Count;

                bool vlocalvars = resultLocalVars != 0 || resultLocalVarsExp != 0;

                // find the ST body containing the robot instance in import and export
                var strSrInstance = "SR_" + this.Robotdata.RobotName;

                // When several ST blocks contain the SR_ instance name, the last one wins, because
                // each match overwrites the one before.
                var sImportSrBody = string.Empty;
                foreach (XElement vstrCode in importstblock)
                {
                    var stCode = vstrCode.Value;
                    if (stCode.Contains(strSrInstance))
                    {
                        sImportSrBody = stCode;
                    }
                }

                var sExportSrBody = string.Empty;
                foreach (XElement vstrCodeEx in exportstblock)
                {
                    var stCodeEx = vstrCodeEx.Value;
                    if (stCodeEx.Contains(strSrInstance))
                    {
                        sExportSrBody = stCodeEx;
                    }
                }

                // drop empty lines
                var lineSeparators = new[] { Environment.NewLine, "\n" };
                var sImportSrCode = string.Empty;
                foreach (var sline in sImportSrBody.Split(lineSeparators, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!string.IsNullOrWhiteSpace(sline))
                    {
                        sImportSrCode = sImportSrCode + sline + Environment.NewLine;
                    }
                }

                var sExportSrCode = string.Empty;
                foreach (var slineEx in sExportSrBody.Split(lineSeparators, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!string.IsNullOrWhiteSpace(slineEx))
                    {
                        sExportSrCode = sExportSrCode + slineEx + Environment.NewLine;
                    }
                }

                // Exact, case-sensitive comparison of the two normalized bodies.
                bool vSrUserImpl = sExportSrCode != sImportSrCode;

                if (vlocalvars || vSrUserImpl)
                {
                    var strStartKey = "// Start of system generated code. Do not change - otherwise you risk instability!";
                    var strEndKey = "// End of system generated code. Do not change - otherwise you risk instability!";
                    var nStart = sExportSrCode.IndexOf(strStartKey, StringComparison.InvariantCulture);
                    var nEnd = sExportSrCode.IndexOf(strEndKey, StringComparison.InvariantCulture);

                    // user code before and after the generated section
                    var sUserCodeBefore = sExportSrCode.Substring(0, nStart - 1);
                    var nAfterStart = nEnd + strEndKey.Length + Environment.NewLine.Length;
                    var sUserCodeAfter = sExportSrCode.Substring(nAfterStart, sExportSrCode.Length - nAfterStart);

                    // Lines are split at line feeds and de-duplicated, so each differing line is
                    // reported once. The side with more distinct lines is diffed against the
                    // other: import A, B, C against export A, B, X, C gives [X]. With equal counts
                    // the import-only lines are returned, and lines found only on the smaller side
                    // are not listed. If only the local variables differ, both bodies match and
                    // the list is empty, so ImportExportCompare does nothing.
                    var importLines = sImportSrCode.Split('\n').Distinct();
                    var exportLines = sExportSrCode.Split('\n').Distinct();
                    List<string> ldiff;
                    if (exportLines.Count() > importLines.Count())
                    {
                        ldiff = exportLines.Except(importLines).ToList();
                    }
                    else
                    {
                        ldiff = importLines.Except(exportLines).ToList();
                    }

                    resultList = ldiff;
                }
            }
            catch (Exception)
            {
            }

            return resultList;
        }

        /// <summary>
        /// When called with disposing true, also disposes the designer container, which owns
        /// imageListSmall.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The order of imageListSmall matters, because the imageindex
        /// attributes written into the tree XML select its entries: 0 version node, 1 folder, 2
        /// program, 3 method, 4 property, 5 input, 6 output, 7 in-out and 8 local. The control's
        /// Load, Enter and ParentChanged handlers, and the list, tree, tab, text box and button
        /// handlers, are attached here. The six numbered buttons and the Test button start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RobotExplorer));
            this.listView1 = new ListView();
            this.imageListSmall = new ImageList(this.components);
            this.comboBox1 = new ComboBox();
            this.treeView1 = new TreeView();
            this.tabControl1 = new TabControl();
            this.tabInputsOutputs = new TabPage();
            this.lblInfo = new Label();
            this.lblTextTags = new Label();
            this.tabCodeSnippets = new TabPage();
            this.btnXmlExport = new Button();
            this.btnAddTaskCall = new Button();
            this.btnXmlImport = new Button();
            this.btnCheckOrCodeCompare = new Button();
            this.btnPouSearch = new Button();
            this.btnXmlMerge = new Button();
            this.gbxCallingSnippet = new GroupBox();
            this.rtbSnippetOfFunctionCall = new RichTextBox();
            this.gbxVariableSnippets = new GroupBox();
            this.rtbSnippetOfVariableDecl = new RichTextBox();
            this.splitContainer1 = new SplitContainer();
            this.gbxRobotExplorer = new GroupBox();
            this.btnTest = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabInputsOutputs.SuspendLayout();
            this.tabCodeSnippets.SuspendLayout();
            this.gbxCallingSnippet.SuspendLayout();
            this.gbxVariableSnippets.SuspendLayout();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbxRobotExplorer.SuspendLayout();
            this.SuspendLayout();

            // listView1
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Location = new Point(0, 50);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(642, 481);
            this.listView1.SmallImageList = this.imageListSmall;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.KeyDown += new KeyEventHandler(this.listView1_KeyDown);
            this.listView1.KeyUp += new KeyEventHandler(this.listView1_KeyUp);
            this.listView1.MouseDown += new MouseEventHandler(this.listView1_MouseDown);
            this.listView1.MouseMove += new MouseEventHandler(this.listView1_MouseMove);

            // imageListSmall
            this.imageListSmall.ImageStream = (ImageListStreamer)resources.GetObject("imageListSmall.ImageStream");
            this.imageListSmall.TransparentColor = Color.Transparent;
            this.imageListSmall.Images.SetKeyName(0, "se_scara_16px.ico");
            this.imageListSmall.Images.SetKeyName(1, "Ico_FolderSmall.ico");
            this.imageListSmall.Images.SetKeyName(2, "STPOUSmall.ico");
            this.imageListSmall.Images.SetKeyName(3, "STMethodSmall.ico");
            this.imageListSmall.Images.SetKeyName(4, "STPropertyAccessorSmall.ico");
            this.imageListSmall.Images.SetKeyName(5, "VarInputSmall.ico");
            this.imageListSmall.Images.SetKeyName(6, "VarOutputSmall.ico");
            this.imageListSmall.Images.SetKeyName(7, "VarInOutSmall.ico");
            this.imageListSmall.Images.SetKeyName(8, "VarSmall.ico");
            this.imageListSmall.Images.SetKeyName(9, "SE-Logo.ico");

            // comboBox1
            this.comboBox1.BackColor = SystemColors.Window;
            this.comboBox1.Dock = DockStyle.Right;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 13;
            this.comboBox1.Location = new Point(250, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(19, 21);
            this.comboBox1.TabIndex = 1;

            // treeView1
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageListSmall;
            this.treeView1.Location = new Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 8;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new Size(269, 557);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCollapse += new TreeViewEventHandler(this.treeView1_AfterCollapse);
            this.treeView1.AfterExpand += new TreeViewEventHandler(this.treeView1_AfterExpand);
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);

            // tabControl1
            this.tabControl1.Controls.Add(this.tabInputsOutputs);
            this.tabControl1.Controls.Add(this.tabCodeSnippets);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Margin = new Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(650, 557);
            this.tabControl1.TabIndex = 1;

            // tabInputsOutputs
            this.tabInputsOutputs.BackColor = SystemColors.Control;
            this.tabInputsOutputs.Controls.Add(this.lblInfo);
            this.tabInputsOutputs.Controls.Add(this.lblTextTags);
            this.tabInputsOutputs.Controls.Add(this.listView1);
            this.tabInputsOutputs.Location = new Point(4, 22);
            this.tabInputsOutputs.Margin = new Padding(0);
            this.tabInputsOutputs.Name = "tabInputsOutputs";
            this.tabInputsOutputs.Padding = new Padding(0, 50, 0, 0);
            this.tabInputsOutputs.Size = new Size(642, 531);
            this.tabInputsOutputs.TabIndex = 1;
            this.tabInputsOutputs.Text = "Inputs/Outputs";

            // lblInfo
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInfo.Location = new Point(14, 67);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(29, 16);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "Info";
            this.lblInfo.Visible = false;

            // lblTextTags
            this.lblTextTags.AutoSize = true;
            this.lblTextTags.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTextTags.Location = new Point(22, 18);
            this.lblTextTags.Name = "lblTextTags";
            this.lblTextTags.Size = new Size(38, 16);
            this.lblTextTags.TabIndex = 1;
            this.lblTextTags.Text = "Text";

            // tabCodeSnippets
            this.tabCodeSnippets.BackColor = SystemColors.Control;
            this.tabCodeSnippets.Controls.Add(this.btnXmlExport);
            this.tabCodeSnippets.Controls.Add(this.btnAddTaskCall);
            this.tabCodeSnippets.Controls.Add(this.btnXmlImport);
            this.tabCodeSnippets.Controls.Add(this.btnCheckOrCodeCompare);
            this.tabCodeSnippets.Controls.Add(this.btnPouSearch);
            this.tabCodeSnippets.Controls.Add(this.btnXmlMerge);
            this.tabCodeSnippets.Controls.Add(this.gbxCallingSnippet);
            this.tabCodeSnippets.Controls.Add(this.gbxVariableSnippets);
            this.tabCodeSnippets.Location = new Point(4, 22);
            this.tabCodeSnippets.Name = "tabCodeSnippets";
            this.tabCodeSnippets.Padding = new Padding(15);
            this.tabCodeSnippets.Size = new Size(642, 531);
            this.tabCodeSnippets.TabIndex = 2;
            this.tabCodeSnippets.Text = "Code snippets";
            this.tabCodeSnippets.Enter += new EventHandler(this.tabCodeSnippets_Enter);
            this.tabCodeSnippets.Leave += new EventHandler(this.tabCodeSnippets_Leave);

            // btnXmlExport
            this.btnXmlExport.Location = new Point(327, 256);
            this.btnXmlExport.Name = "btnXmlExport";
            this.btnXmlExport.Size = new Size(100, 23);
            this.btnXmlExport.TabIndex = 44;
            this.btnXmlExport.Text = "4. XML Export";
            this.btnXmlExport.UseVisualStyleBackColor = true;
            this.btnXmlExport.Visible = false;
            this.btnXmlExport.Click += new EventHandler(this.btnXmlExport_Click);

            // btnAddTaskCall
            this.btnAddTaskCall.Location = new Point(433, 256);
            this.btnAddTaskCall.Name = "btnAddTaskCall";
            this.btnAddTaskCall.Size = new Size(100, 23);
            this.btnAddTaskCall.TabIndex = 43;
            this.btnAddTaskCall.Text = "5. Add Task Call";
            this.btnAddTaskCall.UseVisualStyleBackColor = true;
            this.btnAddTaskCall.Visible = false;
            this.btnAddTaskCall.Click += new EventHandler(this.btnAddTaskCall_Click);

            // btnXmlImport
            this.btnXmlImport.Location = new Point(221, 256);
            this.btnXmlImport.Name = "btnXmlImport";
            this.btnXmlImport.Size = new Size(100, 23);
            this.btnXmlImport.TabIndex = 42;
            this.btnXmlImport.Text = "3. XML Import";
            this.btnXmlImport.UseVisualStyleBackColor = true;
            this.btnXmlImport.Visible = false;
            this.btnXmlImport.Click += new EventHandler(this.btnXmlImport_Click);

            // btnCheckOrCodeCompare
            this.btnCheckOrCodeCompare.Location = new Point(539, 256);
            this.btnCheckOrCodeCompare.Name = "btnCheckOrCodeCompare";
            this.btnCheckOrCodeCompare.Size = new Size(100, 23);
            this.btnCheckOrCodeCompare.TabIndex = 41;
            this.btnCheckOrCodeCompare.Text = "6. Check Code";
            this.btnCheckOrCodeCompare.UseVisualStyleBackColor = true;
            this.btnCheckOrCodeCompare.Visible = false;
            this.btnCheckOrCodeCompare.Click += new EventHandler(this.btnCheckOrCodeCompare_Click);

            // btnPouSearch
            this.btnPouSearch.Location = new Point(9, 256);
            this.btnPouSearch.Name = "btnPouSearch";
            this.btnPouSearch.Size = new Size(100, 23);
            this.btnPouSearch.TabIndex = 40;
            this.btnPouSearch.Text = "1. POU Search";
            this.btnPouSearch.UseVisualStyleBackColor = true;
            this.btnPouSearch.Visible = false;
            this.btnPouSearch.Click += new EventHandler(this.btnPouSearch_Click);

            // btnXmlMerge
            this.btnXmlMerge.Location = new Point(115, 256);
            this.btnXmlMerge.Name = "btnXmlMerge";
            this.btnXmlMerge.Size = new Size(100, 23);
            this.btnXmlMerge.TabIndex = 39;
            this.btnXmlMerge.Text = "2. XML Merge";
            this.btnXmlMerge.UseVisualStyleBackColor = true;
            this.btnXmlMerge.Visible = false;
            this.btnXmlMerge.Click += new EventHandler(this.btnXmlMerge_Click);

            // gbxCallingSnippet
            this.gbxCallingSnippet.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gbxCallingSnippet.Controls.Add(this.rtbSnippetOfFunctionCall);
            this.gbxCallingSnippet.Dock = DockStyle.Bottom;
            this.gbxCallingSnippet.Location = new Point(15, 276);
            this.gbxCallingSnippet.Margin = new Padding(3, 15, 3, 3);
            this.gbxCallingSnippet.Name = "gbxCallingSnippet";
            this.gbxCallingSnippet.Padding = new Padding(15);
            this.gbxCallingSnippet.Size = new Size(612, 240);
            this.gbxCallingSnippet.TabIndex = 38;
            this.gbxCallingSnippet.TabStop = false;
            this.gbxCallingSnippet.Text = "Implementation snippet: ";

            // rtbSnippetOfFunctionCall
            this.rtbSnippetOfFunctionCall.BackColor = SystemColors.Window;
            this.rtbSnippetOfFunctionCall.Dock = DockStyle.Fill;
            this.rtbSnippetOfFunctionCall.Location = new Point(15, 28);
            this.rtbSnippetOfFunctionCall.Name = "rtbSnippetOfFunctionCall";
            this.rtbSnippetOfFunctionCall.ReadOnly = true;
            this.rtbSnippetOfFunctionCall.Size = new Size(582, 197);
            this.rtbSnippetOfFunctionCall.TabIndex = 0;
            this.rtbSnippetOfFunctionCall.Text = string.Empty;
            this.rtbSnippetOfFunctionCall.WordWrap = false;
            this.rtbSnippetOfFunctionCall.Enter += new EventHandler(this.rtbSnippetOfFunctionCall_Enter);
            this.rtbSnippetOfFunctionCall.KeyUp += new KeyEventHandler(this.rtbSnippetOfFunctionCall_KeyUp);

            // gbxVariableSnippets
            this.gbxVariableSnippets.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gbxVariableSnippets.Controls.Add(this.rtbSnippetOfVariableDecl);
            this.gbxVariableSnippets.Dock = DockStyle.Top;
            this.gbxVariableSnippets.Location = new Point(15, 15);
            this.gbxVariableSnippets.Margin = new Padding(3, 3, 3, 15);
            this.gbxVariableSnippets.Name = "gbxVariableSnippets";
            this.gbxVariableSnippets.Padding = new Padding(15);
            this.gbxVariableSnippets.Size = new Size(612, 240);
            this.gbxVariableSnippets.TabIndex = 37;
            this.gbxVariableSnippets.TabStop = false;
            this.gbxVariableSnippets.Text = "Declaration snippet: ";

            // rtbSnippetOfVariableDecl
            this.rtbSnippetOfVariableDecl.BackColor = SystemColors.Window;
            this.rtbSnippetOfVariableDecl.Dock = DockStyle.Fill;
            this.rtbSnippetOfVariableDecl.Location = new Point(15, 28);
            this.rtbSnippetOfVariableDecl.Name = "rtbSnippetOfVariableDecl";
            this.rtbSnippetOfVariableDecl.ReadOnly = true;
            this.rtbSnippetOfVariableDecl.Size = new Size(582, 197);
            this.rtbSnippetOfVariableDecl.TabIndex = 0;
            this.rtbSnippetOfVariableDecl.Text = string.Empty;
            this.rtbSnippetOfVariableDecl.WordWrap = false;
            this.rtbSnippetOfVariableDecl.Enter += new EventHandler(this.rtbSnippetOfVariableDecl_Enter);
            this.rtbSnippetOfVariableDecl.KeyUp += new KeyEventHandler(this.rtbSnippetOfVariableDecl_KeyUp);

            // splitContainer1
            this.splitContainer1.Location = new Point(29, 33);
            this.splitContainer1.Margin = new Padding(10);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new Size(923, 557);
            this.splitContainer1.SplitterDistance = 269;
            this.splitContainer1.TabIndex = 1;

            // gbxRobotExplorer
            this.gbxRobotExplorer.Controls.Add(this.btnTest);
            this.gbxRobotExplorer.Controls.Add(this.splitContainer1);
            this.gbxRobotExplorer.Dock = DockStyle.Fill;
            this.gbxRobotExplorer.Location = new Point(0, 0);
            this.gbxRobotExplorer.Margin = new Padding(20);
            this.gbxRobotExplorer.Name = "gbxRobotExplorer";
            this.gbxRobotExplorer.Padding = new Padding(10);
            this.gbxRobotExplorer.Size = new Size(981, 622);
            this.gbxRobotExplorer.TabIndex = 2;
            this.gbxRobotExplorer.TabStop = false;
            this.gbxRobotExplorer.Text = "Explorer";

            // btnTest
            this.btnTest.Location = new Point(874, 7);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(75, 23);
            this.btnTest.TabIndex = 2;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);

            // RobotExplorer
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.gbxRobotExplorer);
            this.Name = "RobotExplorer";
            this.Size = new Size(981, 622);
            this.Load += new EventHandler(this.RobotExplorer_Load);
            this.Enter += new EventHandler(this.RobotExplorer_Enter);
            this.ParentChanged += new EventHandler(this.RobotExplorer_ParentChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabInputsOutputs.ResumeLayout(false);
            this.tabInputsOutputs.PerformLayout();
            this.tabCodeSnippets.ResumeLayout(false);
            this.gbxCallingSnippet.ResumeLayout(false);
            this.gbxVariableSnippets.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbxRobotExplorer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
