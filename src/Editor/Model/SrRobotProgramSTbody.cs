/*
 * Builds the text of a structured-text call to the robot program: a head line "SR_" + robot name +
 * "(" followed by one binding line per variable, taken from the six dictionaries of
 * SrRobotProgramVariables. Each source dictionary is turned into a keyed dictionary of lines.
 * Generated variables are converted once in the constructor, while user-defined ones are rebuilt
 * by UpdateProgramCallLines. CreateCallStringsAsList joins all lines in a fixed order, turns the
 * last trailing comma into ");" and caches the text in GeneratedSTbody.
 * GetProgramCallAsStringArray passes the same lines to the base-class formatter for column
 * alignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    internal class SrRobotProgramSTbody : RobotInterfaceHelper
    {
        #region Private Fields

        /// <summary>
        /// The spacing constants are all three spaces, so a raw line reads "   in1   :=   rsIn,".
        /// </summary>
        private const string SPACE1 = "   ";
        private const string SPACE2 = "   ";
        private const string SPACE3 = "   ";
        private const string SPACE4 = "   ";
        private const string COLON = " : ";
        private const string COLONEQUALS = ":=";
        private const string SEMICOLON = ";";
        private const string COMMENT = "// ";
        private const string OUT_TO_VAR = "=>";
        private const string COMMA = ",";
        private const string PREFIX_SPACE = "_";

        private readonly string _robotName;
        private readonly bool _nodeIsPacDrive3Template;
        private readonly SrRobotProgramVariables _srRobotProgramVariables;

        #endregion Private Fields


        #region Internal Properties

        /// <summary>
        /// Each line dictionary is keyed like the variable dictionary it comes from and is refilled
        /// in place rather than replaced, so references held elsewhere stay current.
        /// </summary>
        internal Dictionary<string, string> GeneratedCallLinesInputs { get; private set; }

        internal Dictionary<string, string> GeneratedCallLinesInOuts { get; private set; }

        internal Dictionary<string, string> GeneratedCallLinesOutputs { get; private set; }

        internal Dictionary<string, string> UserDefinedCallLinesInputs { get; private set; }

        internal Dictionary<string, string> UserDefinedCallLinesInOuts { get; private set; }

        internal Dictionary<string, string> UserDefinedCallLinesOutputs { get; private set; }

        internal string GeneratedSTbody { get; private set; }
        
        #endregion Internal Properties

        /// <summary>
        /// srRobotProgramVariables must not be null, because it is read outside any try block. All
        /// six line dictionaries are filled before CreateCallStringsAsList runs, since it reads
        /// every one of them.
        /// </summary>
        public SrRobotProgramSTbody(string robotName, bool nodeIsPacDrive3Template, SrRobotProgramVariables srRobotProgramVariables)
        {
            _robotName = robotName;
            _nodeIsPacDrive3Template = nodeIsPacDrive3Template;

            _srRobotProgramVariables = srRobotProgramVariables;

            GeneratedCallLinesInputs = new Dictionary<string, string>();
            GeneratedCallLinesInOuts = new Dictionary<string, string>();
            GeneratedCallLinesOutputs = new Dictionary<string, string>();
            CallLineType calllineType = CallLineType.GeneratedVars;

            MakeProgramCallLinesOfVars(_srRobotProgramVariables.DeclaredLsInputs, GeneratedCallLinesInputs, calllineType);
            MakeProgramCallLinesOfVars(_srRobotProgramVariables.DeclaredLsInOuts, GeneratedCallLinesInOuts, calllineType);
            MakeProgramCallLinesOfVars(_srRobotProgramVariables.DeclaredLsOutputs, GeneratedCallLinesOutputs, calllineType);

            UserDefinedCallLinesInputs = new Dictionary<string, string>();
            UserDefinedCallLinesInOuts = new Dictionary<string, string>();
            UserDefinedCallLinesOutputs = new Dictionary<string, string>();

            CallLineType callLinetype = CallLineType.UserDefindedVars;
            MakeProgramCallLinesOfVars(_srRobotProgramVariables.UserDefinedLsInputs, UserDefinedCallLinesInputs, callLinetype);
            MakeProgramCallLinesOfVars(_srRobotProgramVariables.UserDefinedLsInOuts, UserDefinedCallLinesInOuts, callLinetype);
            MakeProgramCallLinesOfVars(_srRobotProgramVariables.UserDefinedLsOutputs, UserDefinedCallLinesOutputs, callLinetype);

            GeneratedSTbody = string.Empty;
            CreateCallStringsAsList();
        }

        /// <summary>
        /// to generate the Call-Line of each of the given variables
        /// </summary>
        private void MakeProgramCallLinesOfVars(Dictionary<string, RobotVariable> lsVars, Dictionary<string, string> programCallLines, CallLineType callLineType)
        {
            // A null source or target leaves the target untouched, and an empty source clears it.
            // Otherwise the target is rebuilt from scratch in the source's enumeration order.
            if (lsVars == null) { return; } 
            if (programCallLines == null) { return; }
            if (lsVars.Count == 0) { programCallLines.Clear(); return; }
            
            // Any exception ends the loop without a report, leaving in the target the lines built
            // so far.
            try
            {
                programCallLines.Clear();

                foreach (var item in lsVars)
                {
                    string varName = item.Value.Name;
                    string varReferenceName = item.Value.RsName;

                    // When _nodeIsPacDrive3Template is set, any reference containing "???" is
                    // reduced to exactly "???".
                    if (_nodeIsPacDrive3Template && varReferenceName.Contains("???"))
                    {
                        varReferenceName = "???";
                    }

                    string prgCallLine;
                    // Output-scope variables bind with "=>", all other scopes with ":=". Every
                    // line ends in a comma, and only the last line's comma is replaced later.
                    if (item.Value.Scope == JaldeMex.SmartTemplate.Api.Modules.Declaration.VariableScope.Output)
                    {
                        prgCallLine = SPACE1 + varName + SPACE2 + OUT_TO_VAR + SPACE3 + varReferenceName + COMMA;
                    }
                    else
                    {
                        prgCallLine = SPACE1 + varName + SPACE2 + COLONEQUALS + SPACE3 + varReferenceName + COMMA;
                    }

                    if (!programCallLines.ContainsKey(item.Key))
                    {
                        programCallLines.Add(item.Key, prgCallLine);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds only the user-defined lines and GeneratedSTbody; the generated lines keep the
        /// state they had after construction.
        /// </summary>
        internal void UpdateProgramCallLines()
        {
            try
            {
                CallLineType callLinetype = CallLineType.UserDefindedVars;
                MakeProgramCallLinesOfVars(_srRobotProgramVariables.UserDefinedLsInputs, UserDefinedCallLinesInputs, callLinetype);
                MakeProgramCallLinesOfVars(_srRobotProgramVariables.UserDefinedLsInOuts, UserDefinedCallLinesInOuts, callLinetype);
                MakeProgramCallLinesOfVars(_srRobotProgramVariables.UserDefinedLsOutputs, UserDefinedCallLinesOutputs, callLinetype);

                CreateCallStringsAsList();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The order is the head line, then inputs, in-outs and outputs, each group with generated
        /// lines before user-defined ones. Every call rebuilds GeneratedSTbody and returns the raw,
        /// unaligned list.
        /// </summary>
        internal List<string> CreateCallStringsAsList()
        {
            List<string> lsCallStrings = new List<string>();
            try
            {
                // first/initial line the robot progam call "SR_myRobot(..."
                string progCall = "SR_" + _robotName + "(";
                lsCallStrings.Add(progCall);

                // second step: first collect all generated inputVars!
                Dictionary<string, string> dictInputs = GeneratedCallLinesInputs;
                if (dictInputs.Count > 0)
                {
                    lsCallStrings.AddRange(from inVar in dictInputs select inVar.Value);
                }
                dictInputs = UserDefinedCallLinesInputs;
                if (dictInputs.Count > 0)
                {
                    lsCallStrings.AddRange(from inVar in dictInputs select inVar.Value);
                }

                // third step: collect all generated InOutVars!
                Dictionary<string, string> dictInouts = GeneratedCallLinesInOuts;
                if (dictInouts.Count > 0)
                {
                    lsCallStrings.AddRange(from inoutVar in dictInouts select inoutVar.Value);
                }
                // third step: collect all user defined InoutsVars!
                dictInouts = UserDefinedCallLinesInOuts;
                if (dictInouts.Count > 0)
                {
                    lsCallStrings.AddRange(from inoutVar in dictInouts select inoutVar.Value);
                }

                // fourth step: collect all the generated outputVars!
                Dictionary<string, string> dictOutputs = GeneratedCallLinesOutputs;
                if (dictOutputs.Count > 0)
                {
                    lsCallStrings.AddRange(from outVar in dictOutputs select outVar.Value);
                }
                // fourth step: collect all the user defined outputVars!
                dictOutputs = UserDefinedCallLinesOutputs;
                if (dictOutputs.Count > 0)
                {
                    lsCallStrings.AddRange(from outVar in dictOutputs select outVar.Value);
                }

                // last step: last string line ends with ');'
                string callStr = lsCallStrings.Last();
                // Only a last line ending in ',' is rewritten: "   out1   =>   rsOut," becomes "
                // out1   =>   rsOut);".
                string lastStr = callStr.EndsWith(COMMA) ? callStr.Substring(0, callStr.Length - COMMA.Length) + ");" : callStr;

                // With only the head line present, lsCallStrings[1] throws. The empty catch then
                // returns the list as it stands, and GeneratedSTbody keeps its earlier value.
                int delta = lsCallStrings[1].TakeWhile(char.IsWhiteSpace).Count();
                if (delta <= 0)
                {
                    delta = SPACE1.Length;
                }
                // For the lines built here, PadRight leaves callStr unchanged because it already
                // has at least delta characters. Remove therefore finds the original last line and
                // drops the first entry equal to it before lastStr is appended.
                callStr = callStr.PadRight(delta, ' ');

                lsCallStrings.Remove(callStr);
                lsCallStrings.Add(lastStr);

                GeneratedSTbody = string.Empty;
                foreach (string callLine in lsCallStrings)
                {
                    GeneratedSTbody += callLine + Environment.NewLine;
                }
            }
            catch (Exception)
            {
            }
            return lsCallStrings;
        }

        /// <summary>
        /// Rebuilds the list, which also refreshes GeneratedSTbody, and then aligns it; the "SR_"
        /// head passes through the formatter unchanged.
        /// </summary>
        internal string[] GetProgramCallAsStringArray()
        {
            return CreateCallStringArray_Formated(CreateCallStringsAsList().ToArray());
        }
    }
}
