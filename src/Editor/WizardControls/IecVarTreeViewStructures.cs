/*
 * Holds IEC variable records and a tree node that sorts them into four lists by IoType. IecVarData
 * carries one variable's name, image index, direction, IEC type, inherited-from, address, initial
 * value and comment. IecVarTreeNode, a WinForms TreeNode, routes those records into its input,
 * output, in-out and local lists, either when it is built or later through AddIecVarList.
 * NodeAttributesTag and DataNodeAttributesTag are property bags whose parameterless constructors
 * set their string properties to empty strings.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// One variable record. Every field is mutable and no setter checks its value, so null or empty
    /// strings are accepted as given.
    /// </summary>
    internal class IecVarData
    {
        private string _varname;
        private int _imageindex;
        private IoType _ioType;
        private string _iecType;
        private string _inheritedfrom;
        private string _address;
        private string _initial;
        private string _comment;

        public string Varname
        {
            get
            {
                return _varname;
            }
            set
            {
                _varname = value;
            }
        }
        public int Imageindex
        {
            get
            {
                return _imageindex;
            }
            set
            {
                _imageindex = value;
            }
        }
        public IoType IoType
        {
            get
            {
                return _ioType;
            }
            set
            {
                _ioType = value;
            }
        }
        public string IecType
        {
            get
            {
                return _iecType;
            }
            set
            {
                _iecType = value;
            }
        }
        public string Inheritedfrom
        {
            get
            {
                return _inheritedfrom;
            }
            set
            {
                _inheritedfrom = value;
            }
        }
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }
        public string Initial
        {
            get
            {
                return _initial;
            }
            set
            {
                _initial = value;
            }
        }
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        /// <summary>
        /// Defaults to empty strings and IoType.Input, so a default record is routed into
        /// InputsList by IecVarTreeNode.
        /// </summary>
        public IecVarData()
        {
            _varname = string.Empty;
            _imageindex = 0;
            _ioType = IoType.Input;
            _iecType = string.Empty;
            _inheritedfrom = string.Empty;
            _address = string.Empty;
            _initial = string.Empty;
            _comment = string.Empty;

        }

        /// <summary>
        /// Stores each argument as given. Null strings are kept, not replaced by empty strings as
        /// in the parameterless constructor.
        /// </summary>
        public IecVarData(string varname, int imageindex, IoType ioType, string iecType, string inheritedfrom, string address, string initial, string comment)
        {
            _varname = varname;
            _imageindex = imageindex;
            _ioType = ioType;
            _iecType = iecType;
            _inheritedfrom = inheritedfrom;
            _address = address;
            _initial = initial;
            _comment = comment;
        }
    }

    internal class IecVarTreeNode : TreeNode
    {

        /// <summary>
        /// The lists hold references to the records, so later edits to a record show through every
        /// list that contains it. Each list property has a setter, and adding to a list set to null
        /// throws NullReferenceException.
        /// </summary>
        private List<IecVarData> _inputsList;
        private List<IecVarData> _outputsList;
        private List<IecVarData> _outInputsList;
        private List<IecVarData> _localsList;

        internal List<IecVarData> InputsList
        {
            get
            {
                return _inputsList;
            }
            set
            {
                _inputsList = value;
            }
        }

        internal List<IecVarData> OutputsList
        {
            get
            {
                return _outputsList;
            }
            set
            {
                _outputsList = value;
            }
        }

        internal List<IecVarData> OutInputsList
        {
            get
            {
                return _outInputsList;
            }
            set
            {
                _outInputsList = value;
            }
        }

        internal List<IecVarData> LocalsList
        {
            get
            {
                return _localsList;
            }
            set
            {
                _localsList = value;
            }
        }

        /// <summary>
        /// Creates all four lists empty, so the routing code can add to them without a null check.
        /// </summary>
        public IecVarTreeNode()
        {
            _inputsList = new List<IecVarData>();
            _outputsList = new List<IecVarData>();
            _outInputsList = new List<IecVarData>();
            _localsList = new List<IecVarData>();
        }

        /// <summary>
        /// Runs this() first so the four lists exist before routing. Each record is added to the
        /// list for its IoType. A record whose IoType matches none of the four cases is skipped
        /// without error. For example, records typed Input, LocalVar and Input give InputsList two
        /// entries and LocalsList one. A null sequence throws in the foreach.
        /// </summary>
        public IecVarTreeNode(IEnumerable<IecVarData> allIecVarList)
            : this()
        {
            foreach (IecVarData iecvardatarow in allIecVarList)
            {
                switch (iecvardatarow.IoType)
                {
                   
                    case IoType.Input:
                        _inputsList.Add(iecvardatarow);
                        break;
                    case IoType.Output:
                        _outputsList.Add(iecvardatarow);
                        break;
                    case IoType.InOutPut:
                        _outInputsList.Add(iecvardatarow);
                        break;
                    case IoType.LocalVar:
                        _localsList.Add(iecvardatarow);
                        break;
                }
            }

        }


        /// <summary>
        /// Uses the same routing as the constructor but appends to the current lists without
        /// clearing them. Passing the same record twice therefore stores it twice in its list.
        /// </summary>
        internal void AddIecVarList(IEnumerable<IecVarData> allIecVarList)
        {
            foreach (IecVarData iecvardatarow in allIecVarList)
            {
                switch (iecvardatarow.IoType)
                {

                    case IoType.Input:
                        _inputsList.Add(iecvardatarow);
                        break;
                    case IoType.Output:
                        _outputsList.Add(iecvardatarow);
                        break;
                    case IoType.InOutPut:
                        _outInputsList.Add(iecvardatarow);
                        break;
                    case IoType.LocalVar:
                        _localsList.Add(iecvardatarow);
                        break;
                }
            }
        }

    }

    /// <summary>
    /// ImageIndex is set by neither constructor and stays 0 unless assigned later.
    /// </summary>
    internal class NodeAttributesTag
    {
        public string Text { get; set; }
        public string TextType { get; set; }
        public int ImageIndex { get; set; }
        public string NodeType { get; set; }

        public NodeAttributesTag()
        {
            Text = string.Empty;
            TextType = string.Empty;
            NodeType = string.Empty;
        }

        /// <summary>
        /// Stores the arguments as given, null included, and leaves ImageIndex at 0.
        /// </summary>
        public NodeAttributesTag(string text, string texttype, string nodetype)
        {
            Text = text;
            TextType = texttype;
            NodeType = nodetype;
        }
    }

    /// <summary>
    /// Unlike NodeAttributesTag, TextType here is an IoType, not a string.
    /// </summary>
    internal class DataNodeAttributesTag
    {
        public string Text { get; set; }
        public IoType TextType { get; set; }
        public int ImageIndex { get; set; }
        public string IecType { get; set; }
        public string Initial { get; set; }
        public string Comment { get; set; }
        public string NodeType { get; set; }

        /// <summary>
        /// Defaults match those of the parameterless IecVarData constructor: empty strings, image
        /// index 0 and IoType.Input.
        /// </summary>
        public DataNodeAttributesTag()
        {
            Text = string.Empty;
            TextType = IoType.Input;
            ImageIndex = 0;
            IecType = string.Empty;
            Initial = string.Empty;
            Comment = string.Empty;
            NodeType = string.Empty;
        }

        /// <summary>
        /// Stores every argument as given, with no null replacement.
        /// </summary>
        public DataNodeAttributesTag(string text, IoType texttype, int imageindex, string iectype, string initial, string comment, string nodetype)
        {
            Text = text;
            TextType = texttype;
            ImageIndex = imageindex;
            IecType = iectype;
            Initial = initial;
            Comment = comment;
            NodeType = nodetype;
        }
    }


}
