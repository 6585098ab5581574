/*
 * Builds two linked sets of robot variables for one robot name. LS-side variables come from a
 * declaration text supplied by SR_RobotModule and from a user interface declaration. RS-side
 * counterparts get names derived from the LS names and suffixed with the robot name. The
 * constructor does all the building: first the declaration text, then the user declaration, and
 * both passes draw keys from one shared DictKeys. LS variables record their RS key in RsName, and
 * GetAllDeclVariablesAsStringsArray later joins generated and user declaration lines into one
 * formatted array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    /// <summary>
    /// Holds the key lists handed to MakeUniqueKey: lsKeyList for LS-side dictionaries and
    /// rsKeyList for RS-side ones. One instance is shared, so inputs, in-outs, outputs and locals,
    /// declared and user-defined, all pass the same lists.
    /// </summary>
    internal class DictKeys
    {
        internal List<string> lsKeyList { get;  set; }
        internal List<string> rsKeyList { get;  set; }

        public DictKeys()
        {
            lsKeyList = new List<string>();
            rsKeyList = new List<string>();
        }
    }

    /// <summary>
    /// Has only an empty constructor and carries no data.
    /// </summary>
    internal class InternalInterfaceVariables
    {
        public InternalInterfaceVariables()
        {
        }
    }

    /// <summary>
    /// Has only an empty constructor and carries no data.
    /// </summary>
    internal class UserDefinedInterfaceVariables
    {
        public UserDefinedInterfaceVariables()
        {
        }
    }

    /// <summary>
    /// Inherits MakeUniqueKey, DefineIndicesOfVarAndCol, CreateDeclLine and
    /// CreateDeclStringArray_Formated from RobotInterfaceHelper; this class calls them without
    /// defining them.
    /// </summary>
    internal class SrRobotProgramVariables : RobotInterfaceHelper
    {
        #region private fields

        /// <summary>
        /// Filled by DefineIndicesOfVarAndCol from the generated input lines in the constructor;
        /// both stay 0 when there is no declaration text. CreateAllVariableDeclStringsAsList
        /// measures its own local values instead.
        /// </summary>
        private int _varindex;
        private int _colindex;

        /// <summary>
        /// All four spacers are three spaces. With COLON, COLONEQUALS and SEMICOLON they give lines
        /// such as '   xEnable_R1    : BOOL   :=TRUE;   // enable', built as SPACE1, name, SPACE2
        /// plus ' : ', type, SPACE3, ':=' and value, ';', then SPACE4 and '// ' before the comment.
        /// </summary>
        private const string SPACE1 = "   ";
        private const string SPACE2 = "   ";
        private const string SPACE3 = "   ";
        private const string SPACE4 = "   ";
        private const string COLON = " : ";
        private const string COLONEQUALS = ":=";
        private const string SEMICOLON = ";";
        private const string COMMENT = "// ";
        private const string PREFIX_SPACE = "_";

        /// <summary>
        /// Appended after an underscore to derived RS names, and passed to MakeUniqueKey and
        /// CreateDeclLine.
        /// </summary>
        private readonly string _robotName;
        /// <summary>
        /// Selects the declaration text, changes the naming rules in both Make…RsVariables methods,
        /// and makes the layout measurement read in-out lines instead of input lines.
        /// </summary>
        private readonly bool _nodeIsPacDrive3Template;
        private readonly IDeclaration _interfaceDeclaration;
        /// <summary>
        /// When null or empty, no declared or generated variables are built.
        /// </summary>
        private readonly string _declSource;

        #endregion /private fields

        #region public properties
        /// <summary>
        /// The Declared dictionaries hold LS variables parsed from _declSource, keyed by their
        /// LsName. The Generated dictionaries hold the RS counterparts keyed by RsName. Each
        /// GeneratedStringArray list gets one declaration line per RS variable, added in the same
        /// loop.
        /// </summary>
        internal Dictionary<string, RobotVariable> DeclaredLsInputs { get; private set; }
        internal Dictionary<string, RobotVariable> DeclaredLsInOuts { get; private set; }
        internal Dictionary<string, RobotVariable> DeclaredLsOutputs { get; private set; }
        internal Dictionary<string, RobotVariable> DefinedLsLocals { get; private set; }
        internal Dictionary<string, RobotVariable> GeneratedRsInputs { get; private set; }
        internal Dictionary<string, RobotVariable> GeneratedRsInOuts { get; private set; }
        internal Dictionary<string, RobotVariable> GeneratedRsOutputs { get; private set; }
        internal List<string> GeneratedStringArrayInputs { get; private set; }
        internal List<string> GeneratedStringArrayInOuts { get; private set; }
        internal List<string> GeneratedStringArrayOutputs { get; private set; }    
        /// <summary>
        /// Mirror the declared/generated sets for variables from _interfaceDeclaration, with locals
        /// as a fourth scope. The Rs dictionaries and string lists are filled by
        /// MakeUserDefinedRsVariables.
        /// </summary>
        internal Dictionary<string, RobotVariable> UserDefinedLsInputs { get; private set; }
        internal Dictionary<string, RobotVariable> UserDefinedLsInOuts { get; private set; }
        internal Dictionary<string, RobotVariable> UserDefinedLsOutputs { get; private set; }
        internal Dictionary<string, RobotVariable> UserDefinedLsLocals { get; private set; }
        internal Dictionary<string, RobotVariable> UserDefinedRsInputs { get; private set; }
        internal Dictionary<string, RobotVariable> UserDefinedRsInOuts { get; private set; }
        internal Dictionary<string, RobotVariable> UserDefinedRsOutputs { get; private set; }
        internal Dictionary<string, RobotVariable> UserDefinedRsLocals { get; private set; }
        internal List<string> UserDefinedStringArrayInputs { get; private set; }
        internal List<string> UserDefinedStringArrayInOuts { get; private set; }
        internal List<string> UserDefinedStringArrayOutputs { get; private set; }
        internal List<string> UserDefinedStringArrayLocals { get; private set; }

        /// <summary>
        /// Created in the constructor before either store pass, so both passes reuse the same key
        /// lists.
        /// </summary>
        internal DictKeys AllUsedkeys {get;set;} 

        #endregion /public properties

        #region constructor

        public SrRobotProgramVariables(string robotName, bool nodeIsPacDrive3Template, IDeclaration interfaceDeclaration)
        {
            _robotName = robotName;
            _nodeIsPacDrive3Template = nodeIsPacDrive3Template;
            _interfaceDeclaration = interfaceDeclaration;
            // Fetched before the collections exist; it decides below whether the declared pass
            // runs at all.
            _declSource = SR_RobotModule.Decl_InputOut_Variables(nodeIsPacDrive3Template);
            
            AllUsedkeys       = new DictKeys();
            DeclaredLsInputs  = new Dictionary<string, RobotVariable>();
            DeclaredLsInOuts  = new Dictionary<string, RobotVariable>();
            DeclaredLsOutputs = new Dictionary<string, RobotVariable>();
            DefinedLsLocals   = new Dictionary<string, RobotVariable>();

            GeneratedRsInputs       = new Dictionary<string, RobotVariable>();
            GeneratedRsInOuts       = new Dictionary<string, RobotVariable>();
            GeneratedRsOutputs      = new Dictionary<string, RobotVariable>();
            GeneratedStringArrayInputs  = new List<string>();
            GeneratedStringArrayInOuts  = new List<string>();
            GeneratedStringArrayOutputs = new List<string>();

            UserDefinedLsInputs  = new Dictionary<string, RobotVariable>();
            UserDefinedLsInOuts  = new Dictionary<string, RobotVariable>();
            UserDefinedLsOutputs = new Dictionary<string, RobotVariable>();
            UserDefinedLsLocals  = new Dictionary<string, RobotVariable>();

            UserDefinedRsInputs  = new Dictionary<string, RobotVariable>();
            UserDefinedRsInOuts  = new Dictionary<string, RobotVariable>();
            UserDefinedRsOutputs = new Dictionary<string, RobotVariable>();
            UserDefinedRsLocals  = new Dictionary<string, RobotVariable>();

            UserDefinedStringArrayInputs  = new List<string>();
            UserDefinedStringArrayInOuts  = new List<string>();
            UserDefinedStringArrayOutputs = new List<string>();
            UserDefinedStringArrayLocals  = new List<string>();

            // The declared pass runs first, so its names reach MakeUniqueKey with the shared key
            // lists before any user-defined name. DefineIndicesOfVarAndCol must follow it because
            // it reads the generated input lines that this pass produces.
            if (!string.IsNullOrEmpty(_declSource))
            {
                StoreDeclaredVariables();
                DefineIndicesOfVarAndCol(GeneratedStringArrayInputs, out _varindex, out _colindex);
            }

            // A null declaration skips the user pass, leaving every UserDefined collection empty.
            if (_interfaceDeclaration != null)
            {
                StoreUserDefinedVariables();
            }          
        }

        #endregion /constructor

        #region private methods

        /// <summary>
        /// Walks the parser's inputs, in-outs and outputs in that order and turns each entry into
        /// an LS variable. After each scope it derives that scope's RS variables. Any exception
        /// ends the whole method silently and keeps whatever was added before it.
        /// </summary>
        private void StoreDeclaredVariables()
        {
            try
            {
                if (_declSource == null) return;

                var parser            = new ParseDeclarationString(_declSource);
                // An alias, not a copy: the lists reached through currentkeys are the same objects
                // as in AllUsedkeys.
                DictKeys currentkeys  = AllUsedkeys;
                 
                // Inputs
                DeclaredLsInputs.Clear();
                foreach (var item in parser.Inputs)
                {
                    // Entries with a null key are skipped.
                    if (item.Key != null)
                    {
                        // Null initial values and comments become empty strings.
                        // MakeGeneratedRsVariables relies on this when it compares them with
                        // string.Empty to pick the line layout.
                        var v = new RobotVariable { Name        = item.Value.Name, 
                                                    DataType    = item.Value.Type, 
                                                    Initialization = item.Value.Initial  ?? string.Empty, 
                                                    Comment     = item.Value.Comment ?? string.Empty, Scope = VariableScope.Input };

                        // make a unique key, as it sometimes already exists in this list !!!
                        string theKey = v.Name;  
                        // The key may differ from the name when MakeUniqueKey adjusts it.
                        // Dictionary.Add below throws on a duplicate, and the catch turns that
                        // into an early exit from the whole method.
                        theKey = MakeUniqueKey(theKey, DeclaredLsInputs, _robotName, currentkeys.lsKeyList);

                        // LsName keeps the key, so the variable can be found again in this
                        // dictionary by its own LsName.
                        v.LsName = theKey;
                        DeclaredLsInputs.Add(theKey, v);
                    }
                }
                if (DeclaredLsInputs.Count > 0)
                {
                    // Runs once the loop has finished, rebuilding the RS inputs and their lines
                    // from the complete LS input dictionary.
                    MakeGeneratedRsVariables(DeclaredLsInputs, GeneratedRsInputs, GeneratedStringArrayInputs, currentkeys.rsKeyList);
                }

                
                // InOutputs
                DeclaredLsInOuts.Clear();
                foreach (var item in parser.InOutputs)
                {
                    if (item.Key != null)
                    {
                        // Same steps as the input loop, with scope InOut and the same LS key list.
                        var v = new RobotVariable
                            {
                                Name = item.Value.Name,
                                DataType = item.Value.Type,
                                Initialization = item.Value.Initial ?? string.Empty,
                                Comment = item.Value.Comment ?? string.Empty,
                                Scope = VariableScope.InOut
                            };

                        // make a unique key, as it sometimes already exists in this list !!!
                        string theKey = v.Name;  
                        theKey = MakeUniqueKey(theKey, DeclaredLsInOuts, _robotName, currentkeys.lsKeyList);

                        v.LsName = theKey;
                        DeclaredLsInOuts.Add(theKey, v);
                    }
                }
                if (DeclaredLsInOuts.Count > 0)
                {
                    MakeGeneratedRsVariables(DeclaredLsInOuts, GeneratedRsInOuts, GeneratedStringArrayInOuts, currentkeys.rsKeyList);
                }


                // Outputs
                DeclaredLsOutputs.Clear();
                foreach (var item in parser.Outputs)
                {
                    if (item.Key != null)
                    {
                        // Output scope matters later: MakeGeneratedRsVariables gives four stop
                        // outputs a different RS name.
                        var v = new RobotVariable
                            {
                                Name = item.Value.Name,
                                DataType = item.Value.Type,
                                Initialization = item.Value.Initial ?? string.Empty,
                                Comment = item.Value.Comment ?? string.Empty,
                                Scope = VariableScope.Output
                            };

                        // make a unique key, as it sometimes already exists in this list !!!
                        string theKey = v.Name;  
                        theKey = MakeUniqueKey(theKey, DeclaredLsOutputs, _robotName, currentkeys.lsKeyList);

                        v.LsName = theKey;
                        DeclaredLsOutputs.Add(theKey, v);
                    }
                }
                if (DeclaredLsOutputs.Count > 0)
                {
                    MakeGeneratedRsVariables(DeclaredLsOutputs, GeneratedRsOutputs, GeneratedStringArrayOutputs, currentkeys.rsKeyList);
                }
            }
            catch (Exception)
            {
               
            }
            return;
        }

        /// <summary>
        /// Rebuilds generatedRsVars and its declaration lines from declaredLsVars. Each LS variable
        /// gets a derived RS name, a unique key, an RS variable stored under that key and one line,
        /// and its RsName is set to that key. A null target, a null source or an empty source
        /// leaves the targets untouched; currentlyUsedDictKeys is passed on without a null check.
        /// </summary>
        private void MakeGeneratedRsVariables(Dictionary<string, RobotVariable> declaredLsVars, Dictionary<string, RobotVariable> generatedRsVars, List<string> generatedVarsStringArray, List<string> currentlyUsedDictKeys)
        {
            if (declaredLsVars == null )                 return;
            if (generatedRsVars == null)                 return;
            if (generatedVarsStringArray == null)        return;
            if (declaredLsVars.Count == 0)               return;
            try
            {
                // Clearing first means a second call replaces earlier results instead of appending
                // to them.
                generatedRsVars.Clear();
                generatedVarsStringArray.Clear();

                foreach (KeyValuePair<string, RobotVariable> item in declaredLsVars)
                {
                    string  oldName        = item.Value.Name;
                    var     declType       = item.Value.Scope;
                    string  dataType       = item.Value.DataType;
                    string  initialization = item.Value.Initialization;
                    string  comment        = item.Value.Comment;
                    
                    // create generated rs variable name 
                    string newrsname;
                    // In the PacDrive3 template every name is '???', so the RS keys then depend
                    // only on MakeUniqueKey.
                    if (_nodeIsPacDrive3Template)
                    {
                        newrsname = "???";
                    } 
                    else if (Regex.IsMatch(oldName, "^(i_|iq_|q_).*"))
                    {   // this adapted name will appear in RS as well as in the Webservice!
                        // None of the three prefixes holds an underscore, so the first underscore
                        // is the one ending the prefix. For 'i_xEnable' with robot 'R1', preindex
                        // is 1, Substring(2, 7) is 'xEnable' and the RS name is 'xEnable_R1';
                        // 'iq_stData' gives preindex 2 and 'stData_R1'.
                        int    length   = oldName.Length;
                        int    preindex = oldName.IndexOf("_", StringComparison.InvariantCulture);

                        if (item.Value.Scope == VariableScope.Output)
                        {
                            string Status = "active";
                            // outputs
                            if (oldName == "q_xAsyncStop" ||
                                oldName == "q_xSyncStopEL" ||
                                oldName == "q_xSyncStopEH" ||
                                oldName == "q_xStopEndOfCycle")
                            {
                                // These four stop outputs get '_active' inserted, so
                                // 'q_xAsyncStop' with robot 'R1' becomes 'xAsyncStop_active_R1'.
                                newrsname = oldName.Substring(preindex + 1, (length - preindex - 1)) + "_" + Status + "_" + _robotName;
                            }
                            else
                            {
                                newrsname = oldName.Substring(preindex + 1, (length - preindex - 1)) + "_" + _robotName;  
                            }
                        }
                        else
                        {
                            // inputs or in-outputs
                            newrsname = oldName.Substring(preindex + 1, (length - preindex - 1)) + "_" + _robotName;
                        }
                    }
                    else
                    {
                        // Names without one of the three prefixes keep their full text, so
                        // 'nCount' becomes 'nCount_R1'.
                        newrsname = oldName + "_" + _robotName;
                    }
                    
                    // create a RobotVariable with the generated rs name
                    var v = new RobotVariable { Name = newrsname };

                    // The RS variable so far has only its name, and that Name stays the derived
                    // name even when the key made here differs.
                    string theKey = v.Name;
                    // Passes the RS key list, which is separate from the LS list used for the
                    // source variables.
                    theKey = MakeUniqueKey(theKey, generatedRsVars, _robotName, currentlyUsedDictKeys);

                    // create a declaration string to be put into a string array 
                    string strDeclGeneratedRsVar;
                    // The declaration line uses the unique key, the name the call refers to.
                    if (initialization != string.Empty)
                    {
                        // With key 'xEnable_R1', type 'BOOL' and value 'FALSE' the line reads '
                        // xEnable_R1    : BOOL   :=FALSE;'. When a comment exists, '   // ' and
                        // the comment follow.
                        strDeclGeneratedRsVar = SPACE1 + theKey;
                        strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE2 + COLON + dataType;
                        strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE3 + COLONEQUALS + initialization + SEMICOLON;
                        if (item.Value.Comment != string.Empty)
                        {
                            strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE4 + COMMENT + comment;
                        }
                    }
                    else
                    {
                        // Without an initial value the type is followed straight by ';', as in '
                        // xEnable_R1    : BOOL;'. The comment spacer is SPACE3 here, also three
                        // spaces.
                        strDeclGeneratedRsVar = SPACE1 + theKey;
                        strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE2 + COLON + item.Value.DataType + SEMICOLON;
                        if (item.Value.Comment != string.Empty)
                        {
                            strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE3 + COMMENT + item.Value.Comment;
                        }
                    }
                       
                       
                    // finaly fill in all stuff in generated rs variable and generated strings 
                    v.Scope = declType;
                    // The RS variable takes the LS variable's type, initial value, comment and
                    // scope unchanged.
                    v.DataType       = dataType;
                    v.Initialization = initialization;
                    v.Comment        = comment;

                    // Writing the key back into the LS variable links the two sides, since
                    // generatedRsVars is keyed by the same value.
                    item.Value.RsName = theKey;
                    generatedRsVars.Add(theKey, v);
                    // The line is added in the same iteration as the dictionary entry, so the list
                    // and the dictionary grow together.
                    generatedVarsStringArray.Add(strDeclGeneratedRsVar);
                }    
            }
            catch (Exception)
            {
            }
            return;
        }

        private void StoreUserDefinedVariables()
        {
            if (_interfaceDeclaration == null)
            {
                return;
            }
            if (!_interfaceDeclaration.Variables.Any())
            {
                return;
            }

            // Same DictKeys as the declared pass, so user-defined names are keyed after all
            // declared ones.
            DictKeys currentkeys  = AllUsedkeys;
            try
            {
                // Only the LS dictionaries are cleared here; MakeUserDefinedRsVariables clears the
                // RS ones and their lines itself.
                UserDefinedLsInputs.Clear();
                UserDefinedLsInOuts.Clear();
                UserDefinedLsOutputs.Clear();
                UserDefinedLsLocals.Clear();

                foreach (var item in _interfaceDeclaration.Variables.Where(v => v.Scope == VariableScope.Input))
                {
                    // get the local interface variables
                    var v = new RobotVariable
                        {
                            Name = item.Name, 
                            DataType = item.DataType, 
                            Initialization = item.Initialization, 
                            Comment = item.Comment, 
                            Scope = item.Scope,
                            Flags = item.Flags, Address = item.Address, Pragmas = item.Pragmas
                        };
                    // cast datatypes now to lowercases: string and wstring ( pdt says uppercase..here parser says lowercase...)
                    var udt = v.DataType.ToUpper();
                    // Every type name is upper-cased except STRING and WSTRING, which end fully
                    // lower-case, so 'Bool' becomes 'BOOL' and 'String' becomes 'string'. A null
                    // DataType throws at ToUpper, and the catch then ends the whole user pass.
                    if (udt == "STRING" || udt == "WSTRING")
                    {
                        udt = udt.ToLower();
                    }
                    v.DataType = udt;  

                    string theKey = v.Name;
                    // make a unique key, as it sometimes already exists in this list !!!
                    theKey = MakeUniqueKey(theKey, UserDefinedLsInputs, _robotName, currentkeys.lsKeyList);
                    
                    // LsName is the key under which the variable sits in UserDefinedLsInputs.
                    v.LsName = theKey;
                    UserDefinedLsInputs.Add(theKey,v);
                }
                if (UserDefinedLsInputs.Count > 0)
                {
                    // RS inputs and their lines are derived only after all inputs are in.
                    MakeUserDefinedRsVariables(UserDefinedLsInputs, UserDefinedRsInputs, UserDefinedStringArrayInputs, currentkeys.rsKeyList);
                }

                foreach (var item in _interfaceDeclaration.Variables.Where(v => v.Scope == VariableScope.InOut))
                {
                    // In-outs, outputs and locals repeat the input steps against their own
                    // dictionaries but with the same key lists.
                    var v = new RobotVariable
                    {
                        Name = item.Name,
                        DataType = item.DataType,
                        Initialization = item.Initialization,
                        Comment = item.Comment,
                        Scope = item.Scope,
                        Flags = item.Flags, Address = item.Address, Pragmas = item.Pragmas
                    };
                    var udt = v.DataType.ToUpper(); 
                    if (udt == "STRING" || udt == "WSTRING")
                    {
                        udt = udt.ToLower();
                    }
                    v.DataType = udt;  

                    string theKey = v.Name;
                    // make a unique key, as it sometimes already exists in this list !!!
                    theKey = MakeUniqueKey(theKey, UserDefinedLsInOuts, _robotName, currentkeys.lsKeyList);

                    v.LsName = theKey;
                    UserDefinedLsInOuts.Add(theKey, v);
                }
                if (UserDefinedLsInOuts.Count > 0)
                {
                    MakeUserDefinedRsVariables(UserDefinedLsInOuts, UserDefinedRsInOuts, UserDefinedStringArrayInOuts, currentkeys.rsKeyList);
                }
                        
                
                foreach (var item in _interfaceDeclaration.Variables.Where(v => v.Scope == VariableScope.Output))
                {
                    var v = new RobotVariable
                    {
                        Name = item.Name,
                        DataType = item.DataType,
                        Initialization = item.Initialization,
                        Comment = item.Comment,
                        Scope = item.Scope,
                        Flags = item.Flags, Address = item.Address, Pragmas = item.Pragmas
                    };
                    var udt = v.DataType.ToUpper(); 
                    if (udt == "STRING" || udt == "WSTRING")
                    {
                        udt = udt.ToLower();
                    }
                    v.DataType = udt;  

                    string theKey = v.Name;
                    // make a unique key, as it sometimes already exists in this list !!!
                    theKey = MakeUniqueKey(theKey, UserDefinedLsOutputs, _robotName, currentkeys.lsKeyList);

                    v.LsName = theKey;
                    UserDefinedLsOutputs.Add(theKey, v);
                }
                if (UserDefinedLsOutputs.Count > 0)
                {
                    MakeUserDefinedRsVariables(UserDefinedLsOutputs, UserDefinedRsOutputs, UserDefinedStringArrayOutputs, currentkeys.rsKeyList);
                }
             
                
                // locals
                foreach (var item in _interfaceDeclaration.Variables.Where(v => v.Scope == VariableScope.Local))
                {
                    var v = new RobotVariable
                        {
                            Name = item.Name, 
                            DataType = item.DataType, 
                            Initialization = item.Initialization, 
                            Comment = item.Comment, 
                            Scope = item.Scope,
                            Flags = item.Flags, Address = item.Address, Pragmas = item.Pragmas
                        };
                    var udt = v.DataType.ToUpper();
                    if (udt == "STRING" || udt == "WSTRING")
                    {
                        udt = udt.ToLower();
                    }
                    v.DataType = udt;

                    string theKey = v.Name;
                    // make a unique key, as it sometimes already exists in this list !!!
                    theKey = MakeUniqueKey(theKey, UserDefinedLsLocals, _robotName, currentkeys.lsKeyList);

                    v.LsName = theKey;
                    UserDefinedLsLocals.Add(theKey, v);
                }
                if (UserDefinedLsLocals.Count > 0)
                {
                    // Locals get RS variables and lines too, though
                    // CreateAllVariableDeclStringsAsList only merges inputs, in-outs and outputs.
                    MakeUserDefinedRsVariables(UserDefinedLsLocals, UserDefinedRsLocals, UserDefinedStringArrayLocals, currentkeys.rsKeyList);
                }
            }
            catch (Exception)
            {               
            }
            return;
        }

        /// <summary>
        /// Works like MakeGeneratedRsVariables, with three differences. There are no special
        /// stop-output names. In the PacDrive3 template, names keep the robot suffix except for
        /// three TPL structure types. The line is built from the derived name before the unique key
        /// is made. Both the RS variable's Name and the LS variable's RsName end up as the key.
        /// </summary>
        private void MakeUserDefinedRsVariables(Dictionary<string, RobotVariable> userDefinedLsVars, Dictionary<string, RobotVariable> userDefinedRsVars, List<string> userDefinedVarsStringArray, List<string> currentlyUsedKeys)
        {
            // test if user has done some variable definition 
            if (userDefinedLsVars == null)             return;       
            if (userDefinedRsVars == null)             return;
            if (userDefinedVarsStringArray == null)    return;
            if (userDefinedLsVars.Count == 0)          return;
            try
            {
                userDefinedRsVars.Clear();
                userDefinedVarsStringArray.Clear();

                foreach (KeyValuePair<string, RobotVariable> item in userDefinedLsVars)
                {
                    string oldName         = item.Value.Name;
                    string dataType        = item.Value.DataType;
                    string initialization  = item.Value.Initialization;
                    string comment         = item.Value.Comment;
                    var    declType        = item.Value.Scope;
        
                    // create generated rs variable name 
                    string newname;
                    if (_nodeIsPacDrive3Template)
                    {
                        // Only these three exact upper-case strings match.
                        // StoreUserDefinedVariables has already upper-cased the type, so
                        // 'Tpl.St_LogDataList' in the declaration matches as well.
                        if (dataType == "TPL.ST_STANDARDMODULEINTERFACE" ||
                            dataType == "TPL.ST_EXCEPTIONLIST"           ||
                            dataType == "TPL.ST_LOGDATALIST")
                        {
                            newname = "???"; // this name shall be dropped from output list
                        }
                        else
                        {
                            // Unlike the generated pass, other PacDrive3 variables get a real
                            // name, so 'nCount' becomes 'nCount_R1'.
                            newname = oldName + "_" + _robotName;  // all other variable declarations simply copied over !!!
                        }
                    } 
                    else if (Regex.IsMatch(oldName, "^(i_|iq_|q_).*"))
                    {   // this adapted name will appear in RS as well as in the Webservice!
                        // Strips the prefix as in MakeGeneratedRsVariables, so 'q_xDone' becomes
                        // 'xDone_R1', with no '_active' case for outputs.
                        int    length   = oldName.Length;
                        int    preindex = oldName.IndexOf("_", StringComparison.InvariantCulture);
                        newname = oldName.Substring(preindex + 1, (length - preindex - 1)) + "_" + _robotName;
                    }
                    else
                    {
                        newname = oldName + "_" + _robotName;
                    }
                    

                    // create a declaration string to be put into a string array
                    string strDeclGeneratedRsVar;
                    // The line uses newname, not the key made below, and follows the same two
                    // layouts as the generated lines.
                    if (initialization != string.Empty)
                    {
                        strDeclGeneratedRsVar = SPACE1 + newname;
                        strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE2 + COLON + dataType;
                        strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE3 + COLONEQUALS + initialization + SEMICOLON;
                        if (item.Value.Comment != string.Empty)
                        {
                            strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE4 + COMMENT + comment;
                        }
                    }
                    else
                    {
                        strDeclGeneratedRsVar = SPACE1 + newname;
                        strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE2 + COLON + dataType + SEMICOLON;
                        if (item.Value.Comment != string.Empty)
                        {
                            strDeclGeneratedRsVar = strDeclGeneratedRsVar + SPACE3 + COMMENT + comment;
                        }
                    }
                       

                    // create a RobotVariable with RS name (name of generated Robot S variable)
                    var v = new RobotVariable { Name = newname, DataType = dataType, Initialization = initialization, Comment = comment, Scope = declType };

                    // make a unique key, as it sometimes already exists in this list !!!
                    string theKey = v.Name;
                    // Passes the RS key list that the generated pass also used.
                    theKey = MakeUniqueKey(theKey, userDefinedRsVars, _robotName, currentlyUsedKeys);
                    // Name is replaced by the key, so the RS Name, the dictionary key and the LS
                    // variable's RsName agree. The line added below was built from newname before
                    // this step.
                    v.Name = theKey;

                   
                    // finaly fill in all stuff in generated rs variable and generated strings 
                    userDefinedRsVars.Add(theKey, v);
                    item.Value.RsName = v.Name;
                    userDefinedVarsStringArray.Add(strDeclGeneratedRsVar);
                }
            } 
            catch (Exception)
            {                
            }
            return;
        }

        /// <summary>
        /// Joins the lines for inputs, in-outs and outputs, in that order, with each group's
        /// generated lines ahead of its user lines. User lines are built by CreateDeclLine from the
        /// UserDefinedRs dictionaries, using an indent and colon column measured from an existing
        /// generated line. Locals are left out. An exception before the final joins returns an
        /// empty list.
        /// </summary>
        private List<string> CreateAllVariableDeclStringsAsList()
        {
            var AllVarDeclStrings = new List<string>();

            try
            {
                // copy the generated variable declarations from robot infrastructure
                var inputStrings  = new List<string>(GeneratedStringArrayInputs);
                // Copies, so appending user lines leaves the Generated lists unchanged for later
                // calls.
                var inOutStrings  = new List<string>(GeneratedStringArrayInOuts);
                var outputStrings = new List<string>(GeneratedStringArrayOutputs);

                // merge with the user variable declarations as well
                if (UserDefinedLsInputs.Count != 0 || UserDefinedLsInOuts.Count != 0 || UserDefinedLsOutputs.Count != 0)
                {
                    //Format 
                    int varindex, colindex;

                    // The PacDrive3 template measures the first in-out line; other templates
                    // measure the first input line.
                    if (_nodeIsPacDrive3Template)
                    {
                        // varindex counts leading whitespace and colindex counts the characters
                        // before the first ':'. For '   xEnable_R1    : BOOL;' these are 3 and 17;
                        // a line without ':' gives its full length as colindex.
                        varindex = (inOutStrings.FirstOrDefault() ?? string.Empty).TakeWhile(char.IsWhiteSpace).Count();
                        // A result of zero, from an empty list or a line with no indent, falls
                        // back to 3; colindex falls back to 20 the same way.
                        if (varindex <= 0)
                        {
                            varindex = 3;
                        }
                        colindex = (inOutStrings.FirstOrDefault() ?? string.Empty).TakeWhile(c => c != ':').Count();
                        if (colindex <= 0)
                        {
                            colindex = 20;
                        }
                    } 
                    else
                    {
                        // This reads the first declared line of its list; an empty list takes the
                        // fallbacks, as a line without indent does.
                        varindex = (inputStrings.FirstOrDefault() ?? string.Empty).TakeWhile(char.IsWhiteSpace).Count();
                        if (varindex <= 0)
                        {
                            varindex = 3;
                        }
                        colindex = (inputStrings.FirstOrDefault() ?? string.Empty).TakeWhile(c => c != ':').Count();
                        if (colindex <= 0)
                        {
                            colindex = 20;
                        }
                    }

                    // The UserDefinedLs count decides whether lines are added, but the lines come
                    // from the matching UserDefinedRs dictionary built from it.
                    if (UserDefinedLsInputs.Count != 0)
                    {
                        // Select is lazy, so CreateDeclLine runs inside AddRange; an exception
                        // there skips the final joins and the catch returns the still empty list.
                        inputStrings.AddRange(UserDefinedRsInputs.Select(inp => CreateDeclLine(inp.Value, _robotName, varindex, colindex)));
                    }
                    if (UserDefinedLsInOuts.Count != 0)
                    {
                        inOutStrings.AddRange(UserDefinedRsInOuts.Select(inoutp => CreateDeclLine(inoutp.Value, _robotName, varindex, colindex)));
                    }
                    if (UserDefinedLsOutputs.Count != 0)
                    {
                        outputStrings.AddRange(UserDefinedRsOutputs.Select(outp => CreateDeclLine(outp.Value, _robotName, varindex, colindex)));
                    }
                }

                // build all strings
                AllVarDeclStrings.AddRange(inputStrings);
                // Each group keeps its generated lines first and its user lines after them.
                AllVarDeclStrings.AddRange(inOutStrings);
                AllVarDeclStrings.AddRange(outputStrings);

                return AllVarDeclStrings;
            }
            catch (Exception)
            {

            }
            return AllVarDeclStrings;

        }

        /// <summary>
        /// Rebuilds the list from the current collections on every call and passes it to the
        /// inherited CreateDeclStringArray_Formated for the returned array.
        /// </summary>
        internal string[] GetAllDeclVariablesAsStringsArray()
        {
            return CreateDeclStringArray_Formated(CreateAllVariableDeclStringsAsList().ToArray());
        }
        #endregion /private methods

    }
}
