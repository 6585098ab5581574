/*
 * Builds the Structured Text declaration and implementation of an SR_ robot program as plain
 * strings assembled with StringBuilder. Interface writes a header, a hidden constant block, the
 * port blocks from Decl_InputOut_Variables, the hidden local variables and any extra interface
 * variables from ModuleUserInterfaceVariables. Body writes the start, init and cyclic call chain
 * and then appends the online monitoring call. Both switch on a template flag: template nodes get
 * the standard interface structures as in-out ports, and other nodes get plain BOOL and diagnostic
 * ports plus those same structures as hidden locals. The static string fields feed both the
 * emitted port blocks and the two accessor arrays, so one edit to a field changes both.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    /// <summary>
    /// Class to create all SR_RobotModule variables for SR_Robot 
    /// </summary>
    static class SR_RobotModule
    {
        #region Fields

        // 'VAR_IN_OUT' variables
        internal static readonly string Inout1Template = "  iq_stStandardModuleItf  : TPL.ST_StandardModuleInterface;";
        /// <summary>
        /// Together with Inout1Template these form the template-mode VAR_IN_OUT block.
        /// Decl_InputOut_Variables emits all three in this order, and
        /// Decl_Interface_Variables_Template returns them in the same order followed by
        /// Out1Template.
        /// </summary>
        internal static readonly string Inout2Template = "  iq_stExceptionList      : TPL.ST_ExceptionList;";
        internal static readonly string Inout3Template = "  iq_stLogDataList        : TPL.ST_LogDataList;";

        // 'VAR_OUT' variables
        internal static readonly string Out1Template = "   q_ifRobotFeedback      : ROB.IF_RobotFeedback;";

        // 'VAR_INPUT' variables - Non-Template
        internal static readonly string In1Nontemplate = "   i_xEnable              : BOOL;";
        /// <summary>
        /// The six non-template VAR_INPUT lines are emitted in numeric order, In1 to In6, both by
        /// Decl_InputOut_Variables and by Decl_Interface_Variables_NonTemplate, so adding a seventh
        /// input means updating both places.
        /// </summary>
        internal static readonly string In2Nontemplate = "   i_xAsyncStop           : BOOL;";
        internal static readonly string In3Nontemplate = "   i_xSyncStopEL          : BOOL;";
        internal static readonly string In4Nontemplate = "   i_xSyncStopEH          : BOOL;";
        internal static readonly string In5Nontemplate = "   i_xStopEndOfCycle      : BOOL;";
        internal static readonly string In6Nontemplate = "   i_xDiagQuit            : BOOL;";

        // 'VAR_INOUT' variables - Non-Template
        internal static readonly string Inout1Nontemplate = "   iq_etCmd               : RM.ET_Cmd;";

        // 'VAR_OUTPUT' variables - Non-Template
        internal static readonly string Out1Nontemplate = "   q_xActive              : BOOL;";
        /// <summary>
        /// Out1 to Out17 make up the seventeen non-template VAR_OUTPUT lines. Each string carries
        /// its own leading spaces, padding and trailing semicolon, so the emitters append them
        /// verbatim without any further formatting.
        /// </summary>
        internal static readonly string Out2Nontemplate = "   q_xReady               : BOOL;";
        internal static readonly string Out3Nontemplate = "   q_etDiag               : GD.ET_Diag;";
        internal static readonly string Out4Nontemplate = "   q_udiDiagExt           : UDINT;";
        internal static readonly string Out5Nontemplate = "   q_sDiagExt             : STRING[80];";
        internal static readonly string Out6Nontemplate = "   q_sMsg                 : STRING[80];";
        internal static readonly string Out7Nontemplate = "   q_xException           : BOOL;";
        internal static readonly string Out8Nontemplate = "   q_xWarning             : BOOL;";
        internal static readonly string Out9Nontemplate = "   q_etActiveOpMode       : RM.ET_OpMode;";
        internal static readonly string Out10Nontemplate = "   q_xCmdActive           : BOOL;";
        internal static readonly string Out11Nontemplate = "   q_etCmdActive          : RM.ET_Cmd;";
        internal static readonly string Out12Nontemplate = "   q_xCmdDone             : BOOL;";
        internal static readonly string Out13Nontemplate = "   q_xAsyncStop           : BOOL;";
        internal static readonly string Out14Nontemplate = "   q_xSyncStopEL          : BOOL;";
        internal static readonly string Out15Nontemplate = "   q_xSyncStopEH          : BOOL;";
        internal static readonly string Out16Nontemplate = "   q_xStopEndOfCycle      : BOOL;";
        /// <summary>
        /// Reuses the template feedback declaration, so q_ifRobotFeedback is an output in both
        /// modes. Static field initialisers run in textual order, so this line must stay below
        /// Out1Template or it would read null.
        /// </summary>
        internal static readonly string Out17Nontemplate = Out1Template; 
	
        // 'VAR' variables - Non-Template
        internal static readonly string Loc1Nontemplate = "   iq_stStandardModuleItf : TPL.ST_StandardModuleInterface;";
        /// <summary>
        /// Loc1 to Loc3 redeclare the three template in-out names as locals for non-template nodes.
        /// The generated body refers to iq_stStandardModuleItf in both modes and finds it either as
        /// a port or as a hidden variable.
        /// </summary>
        internal static readonly string Loc2Nontemplate = "   iq_stExceptionList     : TPL.ST_ExceptionList;;";
        internal static readonly string Loc3Nontemplate = "   iq_stLogDataList       : TPL.ST_LogDataList;";

        #endregion

        #region Methods

        /// <summary>
        /// Prefixes the module name with SR_. For example, Robot1 gives "PROGRAM SR_Robot1" plus a
        /// line feed, and a null name gives "PROGRAM SR_" because concatenation treats null as
        /// empty. Interface adds this with AppendLine, so two line breaks follow the header.
        /// </summary>
        public static string Decl_ProgramHead(string moduleName)
        {
            return "PROGRAM SR_" + moduleName + "\n";
        }

        /// <summary>
        /// Returns the port blocks for one of two layouts. With the flag set, it emits VAR_IN_OUT
        /// with three standard structures and VAR_OUTPUT with only the robot feedback. Otherwise it
        /// emits VAR_INPUT with six BOOLs, VAR_IN_OUT with the command and VAR_OUTPUT with
        /// seventeen status lines. Every block is closed by END_VAR and padded with empty lines.
        /// </summary>
        internal static string Decl_InputOut_Variables(bool nodeIsPacDrive3Template)
        {
            StringBuilder result = new StringBuilder();

            if (nodeIsPacDrive3Template)
            {
                // #2
                result.AppendLine("VAR_IN_OUT");
                result.AppendLine(string.Empty);

                // The lines starting with // are Structured Text comments written into the
                // generated program, not comments of this C# code.
                result.AppendLine("// TPL.ST_StandardModuleInterface");
                result.AppendLine(Inout1Template);
                result.AppendLine(string.Empty);

                result.AppendLine("// ExceptionHandling and Logging");
                result.AppendLine(Inout2Template);
                result.AppendLine(Inout3Template);
                result.AppendLine(string.Empty);

                result.AppendLine("END_VAR");
                result.AppendLine(string.Empty);

                result.AppendLine("VAR_OUTPUT");
                result.AppendLine(string.Empty);

                // In template mode the feedback interface is the only declared output; the
                // generated body reads q_xActive through iq_stStandardModuleItf instead of from a
                // separate port.
                result.AppendLine(Out1Template);
                result.AppendLine(string.Empty);
                result.AppendLine("END_VAR");
            }
            else
            {
                // #1
                result.AppendLine("VAR_INPUT");
                result.AppendLine(string.Empty);

                result.AppendLine(In1Nontemplate);
                result.AppendLine(In2Nontemplate);
                result.AppendLine(In3Nontemplate);
                result.AppendLine(In4Nontemplate);
                result.AppendLine(In5Nontemplate);
                result.AppendLine(In6Nontemplate);

                result.AppendLine(string.Empty);
                result.AppendLine("END_VAR");
                result.AppendLine(string.Empty);

                // #2
                result.AppendLine("VAR_IN_OUT");
                result.AppendLine(string.Empty);
                // The command enumeration is the only in-out port in this mode; the three standard
                // structures are instead emitted by Interface as hidden locals.
                result.AppendLine(Inout1Nontemplate);
                result.AppendLine(string.Empty);
                result.AppendLine("END_VAR");
                result.AppendLine(string.Empty);

                // #3
                result.AppendLine("VAR_OUTPUT");
                result.AppendLine(string.Empty);

                // These seventeen outputs occupy indices 7 to 23 of the non-template accessor
                // array, in the same order as emitted here.
                result.AppendLine(Out1Nontemplate);
                result.AppendLine(Out2Nontemplate);
                result.AppendLine(Out3Nontemplate);
                result.AppendLine(Out4Nontemplate);
                result.AppendLine(Out5Nontemplate);
                result.AppendLine(Out6Nontemplate);
                result.AppendLine(Out7Nontemplate);
                result.AppendLine(Out8Nontemplate);
                result.AppendLine(Out9Nontemplate);
                result.AppendLine(Out10Nontemplate);
                result.AppendLine(Out11Nontemplate);
                result.AppendLine(Out12Nontemplate);
                result.AppendLine(Out13Nontemplate);
                result.AppendLine(Out14Nontemplate);
                result.AppendLine(Out15Nontemplate);
                result.AppendLine(Out16Nontemplate);
                result.AppendLine(Out17Nontemplate);
                result.AppendLine(string.Empty);
                result.AppendLine("END_VAR");
                // Both branches end with an empty line, and Interface appends the returned text
                // with AppendLine, which adds one more break before the next block.
                result.AppendLine(string.Empty);
            }

            return result.ToString();
        }

        /// <summary>
        /// Returns a new four-element array on each call: the three in-out declarations at indices
        /// 0 to 2 and the feedback output at index 3. These are the same strings
        /// Decl_InputOut_Variables emits in template mode. Because the array is new each time,
        /// changing its elements leaves the shared fields untouched.
        /// </summary>
        public static string[] Decl_Interface_Variables_Template()
        {
            return new string[]
            {
                Inout1Template,
                Inout2Template,
                Inout3Template,
                Out1Template
            };
        }

        /// <summary>
        /// Returns a new 24-element array in emission order: six inputs (0 to 5), the command
        /// in-out (6) and seventeen outputs (7 to 23), the last of which is the same string as
        /// Out1Template. The Loc fields are left out because they become locals rather than ports.
        /// </summary>
        public static string[] Decl_Interface_Variables_NonTemplate()
        {
            return new string[]
            {
                In1Nontemplate,
                In2Nontemplate,
                In3Nontemplate,
                In4Nontemplate,
                In5Nontemplate,
                In6Nontemplate,
                Inout1Nontemplate,
                Out1Nontemplate,
                Out2Nontemplate,
                Out3Nontemplate,
                Out4Nontemplate,
                Out5Nontemplate,
                Out6Nontemplate,
                Out7Nontemplate,
                Out8Nontemplate,
                Out9Nontemplate,
                Out10Nontemplate,
                Out11Nontemplate,
                Out12Nontemplate,
                Out13Nontemplate,
                Out14Nontemplate,
                Out15Nontemplate,
                Out16Nontemplate,
                Out17Nontemplate
            };
        }

        /// <summary>
        /// Builds the whole declaration part of the SR_ program. It writes a header naming the
        /// generating module, the PROGRAM line, a hidden constant block, the ports, the hidden
        /// locals and finally any user interface variables. Both arguments are checked first, so a
        /// null throws ArgumentNullException before anything is built.
        /// </summary>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("SR_RobotModule.Interface(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("SR_RobotModule.Interface(..): {0} is null.", "robotData"));
            }

            StringBuilder result = new StringBuilder();
            // The header records the module identification's title, vendor and version through
            // string.Format, which writes a null value among them as an empty string.
            result.AppendLine("// Generated with\r");
            result.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            result.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            result.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            result.AppendLine(string.Empty);
            result.AppendLine("{attribute 'show-toplevel'}");
            result.AppendLine(string.Empty);
            result.AppendLine("{warning disable C0351}");
            result.AppendLine("{attribute 'code_analyzer' := 'public_only'}");
            result.AppendLine(Decl_ProgramHead(module.Name));
            result.AppendLine("{warning restore C0351}");
            result.AppendLine(string.Empty);
            // Later array bounds refer to these constants by name, so renaming one means renaming
            // it in every ARRAY declaration that uses it.
            result.AppendLine("VAR CONSTANT");
            result.AppendLine(string.Empty);
            result.AppendLine("// Standard related constants");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tc_udiNumberOfGroupsSmtS\t\t\t\t\t: UDINT := 1;\t\t// Maximum number of groups");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tc_udiNumberOfGroupMembersSmtS\t\t\t: UDINT := 1;\t\t// Maximum number of members per group");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            // Nine matches the nine ST_Cmd tables declared further down: Homing, Auto, Manual,
            // BrakeRelease, Hold, Start, Stop, Abort and WsStart. Adding or removing a table means
            // changing this literal, as the emitted comment demands.
            result.AppendLine("\tc_udiNumberOfCmdTablesSmtS\t\t\t\t: UDINT := 9;\t\t// Must be the exact number of used Cmd Tables!");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tc_udiNumberOfCmdStepsSmtT\t\t\t\t: UDINT := 2;\t\t// Make sure that the number of commands / steps that each table contains does not exceed the c_diNumberOfCmdSteps variable.");
            result.AppendLine(string.Empty);
            result.AppendLine("// Definition group of modules");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tc_udiRobotGroupSmtS\t\t\t\t\t\t: UDINT := 2001;\t// Name of module group 1");
            result.AppendLine(string.Empty);
            result.AppendLine("// SubModules related constants");
            result.AppendLine("\t{attribute 'hide'}");
            // With one submodule, every array bounded by c_udiNumberOfSubModulesSmtS below has
            // exactly one element, and the group array with its two bounds of 1 is 1 by 1.
            result.AppendLine("\tc_udiNumberOfSubModulesSmtS\t\t\t\t: UDINT := 1;\t\t// Number of SubModules");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tc_udiRobotSmtS\t\t\t\t\t\t\t: UDINT := 1;");
            result.AppendLine(string.Empty);
            result.AppendLine("END_VAR");
            result.AppendLine(string.Empty);

            // ParseParameters
            string nodeTypeString;
            // TryGetValue leaves nodeTypeString null when the key RobotNodeType is missing. Null
            // compares unequal to the template constant, so a missing key selects the non-template
            // local block below.
            module.CreationParameters.GenericParameters.TryGetValue("RobotNodeType", out nodeTypeString);
            bool nodeIsPacDrive3Template = nodeTypeString == ConstantsScaraSeries.NodeType.Pacdrive3Template;

            // The port layout follows robotData.NodeIsPacDrive3Template, while the local block
            // below follows the generic parameter parsed above. When both agree,
            // iq_stStandardModuleItf and its two companions are declared exactly once: as ports in
            // template mode and as locals otherwise.
            result.AppendLine(Decl_InputOut_Variables(robotData.NodeIsPacDrive3Template));
            result.AppendLine(string.Empty);

            // For non-template nodes the standard module interface, exception list and log list
            // are each preceded by the hide attribute, the same treatment as the other internal
            // locals.
            if (!nodeIsPacDrive3Template)
            {
                result.AppendLine("VAR");
                result.AppendLine(string.Empty);

                result.AppendLine("// TPL.ST_StandardModuleInterface");
                result.AppendLine("\t{attribute 'hide'}");
                result.AppendLine(Loc1Nontemplate);
                result.AppendLine(string.Empty);

                result.AppendLine("// ExceptionHandling and Logging");
                result.AppendLine("\t{attribute 'hide'}");
                result.AppendLine(Loc2Nontemplate);
                result.AppendLine("\t{attribute 'hide'}");
                result.AppendLine(Loc3Nontemplate);
                result.AppendLine(string.Empty);

                result.AppendLine("END_VAR");
            }

            // The main local block is emitted in both modes. It starts with the monitoring
            // instance and the init flags, followed by the function block instances, axes, tables,
            // exceptions and jog variables.
            result.AppendLine("VAR");
            result.AppendLine(string.Empty);
            result.AppendLine(string.Empty);
            result.AppendLine("// Instance of Online Monitoring FB");
            result.AppendLine("\t{attribute 'hide'}");
            // The instance type is FB_Monitoring_ followed by the module name, so Robot1 gives
            // FB_Monitoring_Robot1. The declaration only resolves if a function block of exactly
            // that name exists in the generated project.
            result.AppendLine("   fbOnlineMonitoringSmtS                 : FB_Monitoring_" + module.Name + ";");
            result.AppendLine(string.Empty);
            result.AppendLine(string.Empty);
            result.AppendLine("// Init related variables");
            result.AppendLine("\t{attribute 'hide'}");
            // xEnableFlagSmtS and xInitSuccessfulSmtS are the two flags tested by the IF chain
            // that Body generates, so renaming either here requires the same change in Body's
            // literal text.
            result.AppendLine("\txEnableFlagSmtS\t\t\t\t\t\t\t: BOOL;\t\t");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txInitSuccessfulSmtS \t\t\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tfbRoboticModuleSmtS\t\t\t\t\t\t: RM.FB_RoboticModule;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstRoboticModuleItfSmtS\t\t\t\t\t: RM.ST_ModuleInterface;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tfbRobotSSeriesSmtS\t\t\t\t\t\t: SER.FB_RobotSSeries;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txRotationalAxisRequiredSmtS\t\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tifAxisASmtS\t\t\t\t\t\t\t\t: SystemConfigurationItf.IF_Drive;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tifAxisBSmtS\t\t\t\t\t\t        : SystemConfigurationItf.IF_Drive;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tifAxisCSmtS\t\t\t\t\t\t        : SystemConfigurationItf.IF_Drive;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tifAxisDSmtS\t\t\t\t\t\t        : SystemConfigurationItf.IF_Drive;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tifRotationalAxisSmtS\t\t\t    : SystemConfigurationItf.IF_Drive;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            // The pointer starts at 0 and the restore window at 20 in the emitted text; these
            // initial values are fixed here and not taken from robotData or the module.
            result.AppendLine("\tpstRestorePositionRotationalAxisSmtS\t: POINTER TO PDL.ST_AxisRestorePosition := 0;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tlrRestoreWindowRotationalAxisSmtS\t\t: LREAL := 20;\t");
            result.AppendLine(string.Empty);
            result.AppendLine("// Standard related variables");
            result.AppendLine("\t{attribute 'hide'}");
            // These Structured Text arrays are 1-based, so their bounds run from 1 to the constant
            // count rather than following C#'s 0-based indexing.
            result.AppendLine("\tastSubModuleInterfaceSmtS\t\t\t\t: ARRAY[1..c_udiNumberOfSubModulesSmtS] OF TPL.ST_StandardModuleInterface;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taaudiSubModuleGroupsSmtS\t\t\t\t: ARRAY[1..c_udiNumberOfGroupsSmtS,1..c_udiNumberOfGroupMembersSmtS] OF UDINT;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tadwSubModuleAddInterfacesSmtS\t\t\t: ARRAY[1..c_udiNumberOfSubModulesSmtS] OF DWORD;");
            result.AppendLine(string.Empty);
            result.AppendLine("// Modules related variables");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tfbModuleControllerSmtS\t\t\t\t\t: TPL.FB_ModuleController;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            // The table list and each of the nine ST_Cmd tables are dimensioned by
            // c_udiNumberOfCmdTablesSmtS, so changing that constant resizes all ten arrays at
            // once.
            result.AppendLine("\tastListOfCmdTablesSmtS\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_CmdTable;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastHomingTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastAutoTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastManualTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastBrakeReleaseTableSmtS\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastHoldTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastStartTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastStopTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastAbortTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastWsStartTableSmtS\t\t\t\t\t\t: ARRAY [1..c_udiNumberOfCmdTablesSmtS] OF TPL.ST_Cmd;");
            result.AppendLine(string.Empty);
            result.AppendLine("// ExceptionHandling related variables");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tfbExceptionHandlerSmtS\t\t\t\t\t: TPL.FB_ExceptionHandler2;");
            result.AppendLine("\t{attribute 'hide'}");

            // The local exception handler flag is initialised TRUE for template nodes and FALSE
            // otherwise. Like the port layout, it follows robotData rather than the parsed generic
            // parameter.
            if (robotData.NodeIsPacDrive3Template)
            {
                result.AppendLine("\txLocalExceptionHandlerSmtS\t\t\t\t: BOOL := TRUE;");
            }
            else
            {
                result.AppendLine("\txLocalExceptionHandlerSmtS\t\t\t\t: BOOL := FALSE;");
            }

            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taetReactionTranslationModeSmtS\t\t\t: ARRAY[1..c_udiNumberOfSubModulesSmtS] OF TPL.ET_ReactionTranslationMode;");
            result.AppendLine("\t{attribute 'hide'}");
            // The second bound of the reaction table comes from TPL.Gc_udiMaxNumberOfReactions, a
            // library constant, not from the VAR CONSTANT block written above.
            result.AppendLine("\taastReactionTranslationTableSmtS\t\t: ARRAY[1..c_udiNumberOfSubModulesSmtS,1..TPL.Gc_udiMaxNumberOfReactions] OF TPL.ST_Reaction;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tastReactionTranslationJobsSmtS\t\t\t: ARRAY[1..c_udiNumberOfSubModulesSmtS] OF TPL.ST_ReactionTranslationJobs;");
            result.AppendLine(string.Empty);

            // Each exception is declared as an ST_Exception structure paired with a BOOL of the
            // same stem, for example stInitRobotExceptionSmtS with xInitRobotExceptionSmtS. There
            // are eight such pairs.
            result.AppendLine("// Exception declaration");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstInitRobotExceptionSmtS\t\t\t\t: TPL.ST_Exception;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txInitRobotExceptionSmtS\t\t\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstUpdateStructsExceptionSmtS\t\t\t: TPL.ST_Exception;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txUpdateStructsExceptionSmtS\t\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstInitReactionsExceptionSmtS\t\t\t: TPL.ST_Exception;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txInitReactionsExceptionSmtS\t\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstInitSubModulesExceptionSmtS\t\t\t: TPL.ST_Exception;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txInitSubModulesExceptionSmtS\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstIsDriveVirtualExceptionSmtS\t\t\t: TPL.ST_Exception;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txIsDriveVirtualExceptionSmtS\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstRobotSSeriesExceptionSmtS\t\t\t\t: TPL.ST_Exception;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txRobotSSeriesExceptionSmtS\t\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstSaveAxisPositionExceptionSmtS\t\t\t: TPL.ST_Exception;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txSaveAxisPositionExceptionSmtS\t\t\t: BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{ attribute 'hide'}");
            result.AppendLine("\tstCmdImpossibleExceptionSmtS: TPL.ST_Exception;");
            result.AppendLine("\t{ attribute 'hide'}");
            result.AppendLine("\txCmdImpossibleExceptionSmtS: BOOL;");
            result.AppendLine(string.Empty);

            result.AppendLine("// Logging related variables");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tfbLoggerSmtS\t\t\t\t\t\t\t: TPL.FB_Logger;");
            result.AppendLine(string.Empty);
            result.AppendLine("// ApplicationLogger related variables");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tfbLoggerPointSmtS\t\t\t\t\t\t: APL.FB_LoggerPoint;");
            result.AppendLine(string.Empty);
            result.AppendLine("// OnlineChange related variables");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tfbDetectOnlineChangeSmtS\t\t\t\t: TPL.FB_DetectOnlineChange;");
            result.AppendLine(string.Empty);
            result.AppendLine("// Calibration related variables");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCalibrationRequestSmtS\t\t\t\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txRoboticModuleWasEnabledSmtS\t\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCalibrationStopActiveSmtS\t\t\t\t: BOOL;");
            result.AppendLine(string.Empty);

            result.AppendLine("// Robot Feedback for 'Trace-Feature'");
            result.AppendLine("\t{attribute 'hide'}");
            // This local copy uses the same ROB.IF_RobotFeedback type as the q_ifRobotFeedback
            // output, which is declared in both port layouts.
            result.AppendLine("\tifRobotFeedback_loc    \t\t\t\t    : ROB.IF_RobotFeedback;");
            result.AppendLine(string.Empty);

            result.AppendLine("// Feature in JoggingTab");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txUseManualVelFactorCartesianSmtS     \t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txUseManualVelFactorPathSmtS     \t    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txReadManualVelParameterSmtS    \t\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tlrMaxVelManualCartesianXSmtS            : LREAL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tlrMaxVelManualCartesianYSmtS            : LREAL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tlrMaxVelManualCartesianZSmtS            : LREAL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tlrMaxVelManualOrientationZSmtS          : LREAL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tlrMaxVelManualPathSmtS                  : LREAL;");
            result.AppendLine("\t{attribute 'hide'}");
            // Both jog factors start at 100.0 in the emitted text. The manual velocity limits
            // above have no initialiser, so they start at the LREAL default of zero.
            result.AppendLine("\tlrFactorJoggingXYZSmtS                  : LREAL := 100.0;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tlrFactorJoggingPathSmtS                 : LREAL:= 100.0;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txEnableManualModeSmtS   \t\t\t    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txEnableManualModeFlagSmtS  \t\t\t    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tdiManualModeButtonStateSmtS    \t\t\t: DINT;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txEnableAdvNextCPButtonSmtS    \t\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCallAdvanceToNextCPSmtS    \t\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tudiManualButtonEnableStateSmtS \t\t\t: UDINT;");
            result.AppendLine(string.Empty);
            // Each jog direction gets four BOOLs: forward and backward, each split into a start
            // and a stop flag. That gives sixteen for axes A to D, twelve for Cartesian X, Y and
            // Z, four for orientation Z and four for the path.
            result.AppendLine("// The single Jogging bool variables will be splitted into two bool start-/stop- commands");
            result.AppendLine(string.Empty);
            result.AppendLine("\t// Axes");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisAForwardFromJogTabStartSmtS      : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisABackwardFromJogTabStartSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisAForwardFromJogTabStopSmtS       : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisABackwardFromJogTabStopSmtS      : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisBForwardFromJogTabStartSmtS      : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisBBackwardFromJogTabStartSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisBForwardFromJogTabStopSmtS       : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisBBackwardFromJogTabStopSmtS      : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisCForwardFromJogTabStartSmtS      : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisCBackwardFromJogTabStartSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisCForwardFromJogTabStopSmtS       : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisCBackwardFromJogTabStopSmtS      : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisDForwardFromJogTabStartSmtS      : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisDBackwardFromJogTabStartSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisDForwardFromJogTabStopSmtS       : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txAxisDBackwardFromJogTabStopSmtS      : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            // The axis direction arrays run from ROB.ET_RobotComponent.AxisA to AxisAll plus
            // ROB.Gc_udiMaxNumberOfAxes, bounds the target compiler resolves from library
            // definitions. The text after // on the same line is an ST comment repeating the type.
            result.AppendLine("\taxForwardAxesSmtS  : ARRAY [ROB.ET_RobotComponent.AxisA..(ROB.ET_RobotComponent.AxisAll + ROB.Gc_udiMaxNumberOfAxes)] OF BOOL;  //: ARRAY [ROB.ET_RobotComponent.AxisA..(ROB.ET_RobotComponent.AxisAll + ROB.Gc_udiMaxNumberOfAxes)] OF BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taxBackwardAxesSmtS  : ARRAY [ROB.ET_RobotComponent.AxisA..(ROB.ET_RobotComponent.AxisAll + ROB.Gc_udiMaxNumberOfAxes)] OF BOOL;  //: ARRAY [ROB.ET_RobotComponent.AxisA..(ROB.ET_RobotComponent.AxisAll + ROB.Gc_udiMaxNumberOfAxes)] OF BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t// Cartesian");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartXForwardFromJogTabStartSmtS    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartXBackwardFromJogTabStartSmtS   : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartXForwardFromJogTabStopSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartXBackwardFromJogTabStopSmtS    : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartYForwardFromJogTabStartSmtS    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartYBackwardFromJogTabStartSmtS   : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartYForwardFromJogTabStopSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartYBackwardFromJogTabStopSmtS    : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartZForwardFromJogTabStartSmtS    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartZBackwardFromJogTabStartSmtS   : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartZForwardFromJogTabStopSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txCartZBackwardFromJogTabStopSmtS    : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            // The Cartesian and orientation arrays are indexed by enumeration values
            // (CartesianX..CartesianZ, OrientationX..OrientationZ), so entries are addressed by
            // component name rather than by a 1..n position.
            result.AppendLine("\taxForwardCartesianSmtS  : ARRAY [ROB.ET_RobotComponent.CartesianX..ROB.ET_RobotComponent.CartesianZ] OF BOOL;// : ARRAY [ROB.ET_RobotComponent.CartesianX..ROB.ET_RobotComponent.CartesianZ] OF BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taxBackwardCartesianSmtS : ARRAY [ROB.ET_RobotComponent.CartesianX..ROB.ET_RobotComponent.CartesianZ] OF BOOL; // : ARRAY [ROB.ET_RobotComponent.CartesianX..ROB.ET_RobotComponent.CartesianZ] OF BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t// Orientation");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txOrientZForwardFromJogTabStartSmtS    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txOrientZBackwardFromJogTabStartSmtS   : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txOrientZForwardFromJogTabStopSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txOrientZBackwardFromJogTabStopSmtS    : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taxForwardOrientationSmtS  : ARRAY [ROB.ET_RobotComponent.OrientationX..ROB.ET_RobotComponent.OrientationZ] OF BOOL;// : ARRAY [ROB.ET_RobotComponent.OrientationX..ROB.ET_RobotComponent.OrientationZ] OF BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taxBackwardOrientationSmtS : ARRAY [ROB.ET_RobotComponent.OrientationX..ROB.ET_RobotComponent.OrientationZ] OF BOOL; // : ARRAY [ROB.ET_RobotComponent.OrientationX..ROB.ET_RobotComponent.OrientationZ] OF BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t// Path");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txPathForwardFromJogTabStartSmtS     : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txPathBackwardFromJogTabStartSmtS    : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txPathForwardFromJogTabStopSmtS      : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txPathBackwardFromJogTabStopSmtS     : BOOL;");
            result.AppendLine(string.Empty);
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taxForwardPathSmtS                   : BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\taxBackwardPathSmtS                  : BOOL;");

            result.AppendLine("\t{attribute 'hide'}");
            // Brake variables exist only for axes C and D, each with a release flag, an engage
            // flag and an RM.ET_BrakeState value.
            result.AppendLine("\txReleaseBrakeCSmtS\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txReleaseBrakeDSmtS\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txEngageBrakeCSmtS\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txEngageBrakeDSmtS\t\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tetBrakeStateCSmtS\t\t: RM.ET_BrakeState;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tetBrakeStateDSmtS\t\t: RM.ET_BrakeState;");
            result.AppendLine("\t{attribute 'hide'}");
            // Five send flags follow, one each for start, homing, manual, auto and brake release,
            // declared as plain BOOLs without initialisers.
            result.AppendLine("\txSendCmdStartSmtS\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txSendCmdHomingSmtS\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txSendCmdManualSmtS\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txSendCmdAutoSmtS\t: BOOL;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\txSendCmdBrakeReleaseSmtS\t: BOOL;");

            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstRoboticModuleItfLogicMethodSmtS \t: RM.ST_ModuleInterface;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tifCalibrationMethodSmtS        \t: SER.IF_RobotSSeriesCalibration;");
            result.AppendLine("\t{attribute 'hide'}");
            result.AppendLine("\tstRoboticModuleItfConfigMethod\t: RM.ST_ModuleInterface;");
            result.AppendLine("END_VAR");
            result.AppendLine(string.Empty);

            // Interface variables and addInterfaceVariables
            string interfaceVariables = ModuleUserInterfaceVariables.Decl_ModuleInterfaceVariables(module, robotData);

            if (!string.IsNullOrWhiteSpace(interfaceVariables))
            {
                // Concatenate interface variables
                result.AppendLine(interfaceVariables);
            }

            return result.ToString();
        }

        /// <summary>
        /// Builds the implementation part: a three-way IF chain that starts, initialises or cycles
        /// the module, wrapped in input and output copy calls for non-template nodes and followed
        /// by the online monitoring call. The same null checks as in Interface apply.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("SR_RobotModule.Body(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("SR_RobotModule.Body(..): {0} is null.", "robotData"));
            }

            StringBuilder result = new StringBuilder();

            result.AppendLine("// IMPLEMENTATION BODY");
            result.AppendLine(string.Empty);

            // Only non-template nodes call _CopyInputs first, which pairs with their layout of
            // plain ports next to locally declared standard structures.
            if (!robotData.NodeIsPacDrive3Template)
            {
                result.AppendLine("_CopyInputs();");
                result.AppendLine(string.Empty);
            }

            // The chain runs every scan. With the enable flag FALSE and the module inactive,
            // _Start runs; once enabled but not initialised, _Init_Module runs; once both flags
            // are TRUE, the cyclic actions run. With the enable flag FALSE while q_xActive is
            // TRUE, no branch runs.
            result.AppendLine("IF NOT xEnableFlagSmtS AND NOT iq_stStandardModuleItf.q_xActive THEN ");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Start();");
            result.AppendLine(string.Empty);
            result.AppendLine("ELSIF xEnableFlagSmtS AND NOT xInitSuccessfulSmtS THEN");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Init_Module();");
            result.AppendLine(string.Empty);
            result.AppendLine("ELSIF xEnableFlagSmtS AND xInitSuccessfulSmtS THEN");
            result.AppendLine(string.Empty);
            // The seven cyclic actions are emitted in a fixed order, input first and output last,
            // so reordering these lines changes the order in which they execute in each scan.
            result.AppendLine("\t_Cyclic_Input();");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Cyclic_Logic();");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Cyclic_Calibration();");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Cyclic_ExceptionControl();");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Cyclic_Logger();");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Cyclic_SubModules();");
            result.AppendLine(string.Empty);
            result.AppendLine("\t_Cyclic_Output();");
            result.AppendLine(string.Empty);

            result.AppendLine("END_IF");
            
            // Like _CopyInputs, _CopyOutputs sits outside the IF chain, so in non-template mode it
            // runs every scan whichever branch was taken, including none.
            if (!robotData.NodeIsPacDrive3Template) 
            {
                result.AppendLine(string.Empty);
                result.AppendLine("_CopyOutputs();");
            }

            result.AppendLine(string.Empty);

            // The monitoring call text comes from FB_OnlineMonitoring and is appended after END_IF
            // and any output copy, so the monitoring runs each scan in both modes.
            result.AppendLine(FB_OnlineMonitoring.Call_FB_OnlineMonitoring(module, robotData));
            result.AppendLine(string.Empty);

            return result.ToString();
        }

        #endregion
    }

}
