/*
 * Builds IEC 61131-3 Structured Text for a private method that fills eight exception descriptor
 * structures with their default values. Interface returns the declaration part and Body returns
 * the statement part. Each method first checks both arguments for null, then appends fixed lines
 * to a StringBuilder and returns the finished text. robotData.RobotName is spliced into the
 * identifiers of the per-robot diagnostic enum and to-string function, so one robot's output
 * refers only to the types generated for that same robot name.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    /// <summary>
    /// Stateless generator class. Its only state is the three static name strings, which are used
    /// in error texts and in the emitted method name.
    /// </summary>
    internal static class _Init_Module_Exceptions
    {
        /// <summary>
        /// Resolves to "_Init_Module_Exceptions". It is emitted as the Structured Text method name,
        /// so renaming this class also renames the generated PLC method and breaks any PLC code
        /// that calls it by the old name.
        /// </summary>
        internal static string IecPouClassName = typeof(_Init_Module_Exceptions).Name;

        /// <summary>
        /// Used only to build argument error texts, for example
        /// "_Init_Module_Exceptions.Interface(..): module is null.".
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        internal static string IecPouBodyName = "Body";

        /// <summary>
        /// Produces only the method header with an empty VAR_INPUT and no local VAR section,
        /// because Body assigns only to variables declared outside this method. robotData is
        /// checked for null but not otherwise read here.
        /// </summary>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            // Both checks run before any text is built, so a null argument yields an exception and
            // no partial output.
            if (module == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
            if (robotData == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "robotData"));
            var code = new StringBuilder();
            // Stamps the generated code with the module's title, vendor and version. A null
            // ModuleIdentification would throw a NullReferenceException at this point.
            code.AppendLine(@"// Generated with");
            code.AppendLine(string.Format(@"// - Title  : {0}", module.ModuleIdentification.Title));
            code.AppendLine(string.Format(@"// - Vendor : {0}", module.ModuleIdentification.Vendor));
            code.AppendLine(string.Format(@"// - Version: {0}", module.ModuleIdentification.Version));
            code.AppendLine(string.Empty);
            code.AppendLine(@"{attribute 'hide'}");
            code.AppendLine(string.Empty);
            code.AppendLine(@"METHOD PRIVATE " + IecPouClassName);
            code.AppendLine(@"VAR_INPUT");
            code.AppendLine(@"END_VAR");
            return code.ToString();
        }

        /// <summary>
        /// Emits eight blocks with the same layout. Each block assigns the same eleven fields of
        /// one exception structure. The blocks differ only in the diagnosis code, the
        /// robot-specific extended-diagnosis member and which reaction element is set, so a new
        /// exception follows the same eleven-line pattern.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "module"));
            if (robotData == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "robotData"));
            // The runs of tabs inside the literals only align the ":=" columns in the generated
            // text and do not change its meaning.
            var code = new StringBuilder();
            code.AppendLine(@"// System generated code, do not change without consulting 'Contoso Controls Ltd' - otherwise you risk instability !!!");
            code.AppendLine(string.Empty);
            // First three blocks (UpdateStructs, InitReactions, InitSubModules) use
            // UnexpectedProgramBehavior as their general diagnosis.
            code.AppendLine("stUpdateStructsExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.UnexpectedProgramBehavior" + @";");
            // With RobotName "R1" this emits
            // ET_DiagExtRobotModuleSSeriesR1.UpdateStructsException. The name is concatenated
            // without any check, so it must be a valid identifier fragment that matches the name
            // used when that enum was generated.
            code.AppendLine("stUpdateStructsExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".UpdateStructsException" + @";");
            // sDiagExt is computed from the udiDiagExt value assigned on the previous generated
            // line, so the two lines must keep this order or the text would be derived from a
            // stale value.
            code.AppendLine("stUpdateStructsExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stUpdateStructsExceptionSmtS.udiDiagExt)" + @";");
            // Left empty here. The method generated by _Init_Module_Reactions writes
            // stInitReactionsExceptionSmtS.sMsg before raising that exception, which is how this
            // placeholder gets filled.
            code.AppendLine("stUpdateStructsExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            // Module id and name come from the iq_stStandardModuleItf in/out interface, so every
            // descriptor reports the owning module instance.
            code.AppendLine("stUpdateStructsExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stUpdateStructsExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            // Only the AsyncStop element of the reaction array is set TRUE here. Other elements
            // are not touched by this code.
            code.AppendLine("stUpdateStructsExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.AsyncStop]\t\t:= TRUE;");
            code.AppendLine("stUpdateStructsExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            // These last three fields are fixed the same way in every block: zero delay, zero HMI
            // attributes, and xAutoQuit FALSE.
            code.AppendLine("stUpdateStructsExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stUpdateStructsExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t\t:= 0;");
            // The spaces before ":=" on this line and its twin in the next block are purely
            // cosmetic.
            code.AppendLine("stUpdateStructsExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t    := FALSE;");
            code.AppendLine(string.Empty);
            // This is the descriptor that the Reactions method passes to TPL.FC_SetException,
            // together with its own sMsg text. That method therefore relies on the remaining
            // fields having been set by this code.
            code.AppendLine("stInitReactionsExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.UnexpectedProgramBehavior" + @";");
            code.AppendLine("stInitReactionsExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".InitReactionsException" + @";");
            code.AppendLine("stInitReactionsExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stInitReactionsExceptionSmtS.udiDiagExt)" + @";");
            code.AppendLine("stInitReactionsExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            code.AppendLine("stInitReactionsExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stInitReactionsExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            code.AppendLine("stInitReactionsExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.AsyncStop]\t\t:= TRUE;");
            code.AppendLine("stInitReactionsExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            code.AppendLine("stInitReactionsExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stInitReactionsExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t\t:= 0;");
            code.AppendLine("stInitReactionsExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t    := FALSE;");
            code.AppendLine(string.Empty);
            code.AppendLine("stInitSubModulesExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.UnexpectedProgramBehavior" + @";");
            code.AppendLine("stInitSubModulesExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".InitSubModulesException" + @";");
            code.AppendLine("stInitSubModulesExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stInitSubModulesExceptionSmtS.udiDiagExt)" + @";");
            code.AppendLine("stInitSubModulesExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            code.AppendLine("stInitSubModulesExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stInitSubModulesExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            code.AppendLine("stInitSubModulesExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.AsyncStop]\t:= TRUE;");
            code.AppendLine("stInitSubModulesExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            code.AppendLine("stInitSubModulesExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stInitSubModulesExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t\t:= 0;");
            code.AppendLine("stInitSubModulesExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t:= FALSE;");
            code.AppendLine(string.Empty);
            // Unlike the others, this block uses InputParameterInvalid. Its extended member is
            // DriveInvalid rather than a name derived from the structure name.
            code.AppendLine("stIsDriveVirtualExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.InputParameterInvalid" + @";");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".DriveInvalid" + @";");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stIsDriveVirtualExceptionSmtS.udiDiagExt)" + @";");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.AsyncStop]\t:= TRUE;");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t\t:= 0;");
            code.AppendLine("stIsDriveVirtualExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t:= FALSE;");
            code.AppendLine(string.Empty);
            // From this block on, ExecutionAborted is the general diagnosis.
            code.AppendLine("stInitRobotExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.ExecutionAborted" + @";");
            code.AppendLine("stInitRobotExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".InitRobotException" + @";");
            code.AppendLine("stInitRobotExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stInitRobotExceptionSmtS.udiDiagExt)" + @";");
            code.AppendLine("stInitRobotExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            code.AppendLine("stInitRobotExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stInitRobotExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            code.AppendLine("stInitRobotExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.AsyncStop]\t\t\t:= TRUE;");
            code.AppendLine("stInitRobotExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            code.AppendLine("stInitRobotExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stInitRobotExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t\t\t:= 0;");
            code.AppendLine("stInitRobotExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t\t:= FALSE;");
            code.AppendLine(string.Empty);
            code.AppendLine("stRobotSSeriesExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.ExecutionAborted" + @";");
            // The enum member is SSeriesRobotException while the structure is
            // stRobotSSeriesExceptionSmtS. Both names must match the declarations made elsewhere.
            code.AppendLine("stRobotSSeriesExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".SSeriesRobotException" + @";");
            code.AppendLine("stRobotSSeriesExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stRobotSSeriesExceptionSmtS.udiDiagExt)" + @";");
            code.AppendLine("stRobotSSeriesExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            code.AppendLine("stRobotSSeriesExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stRobotSSeriesExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            code.AppendLine("stRobotSSeriesExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.AsyncStop]\t\t:= TRUE;");
            code.AppendLine("stRobotSSeriesExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            code.AppendLine("stRobotSSeriesExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stRobotSSeriesExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t\t:= 0;");
            code.AppendLine("stRobotSSeriesExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t\t:= FALSE;");
            code.AppendLine(string.Empty);
            code.AppendLine("stSaveAxisPositionExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.ExecutionAborted" + @";");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".SaveAxisPositionException" + @";");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stSaveAxisPositionExceptionSmtS.udiDiagExt)" + @";");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.AsyncStop]\t:= TRUE;");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t:= 0;");
            code.AppendLine("stSaveAxisPositionExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t:= FALSE;");
            code.AppendLine(string.Empty);
            // The extra blank line only spaces the generated text.
            code.AppendLine(string.Empty);
            code.AppendLine("stCmdImpossibleExceptionSmtS.etDiag\t\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"GD.ET_Diag.ExecutionAborted" + @";");
            // The extended member is CmdImpossibleManualActive, which again differs from the
            // structure's name.
            code.AppendLine("stCmdImpossibleExceptionSmtS.udiDiagExt\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"ET_DiagExtRobotModuleSSeries" + robotData.RobotName + @".CmdImpossibleManualActive" + @";");
            code.AppendLine("stCmdImpossibleExceptionSmtS.sDiagExt\t\t\t\t\t\t\t\t\t\t\t\t:= " + @"FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + @"(i_etDiagExtRobotModule := stCmdImpossibleExceptionSmtS.udiDiagExt)" + @";");
            code.AppendLine("stCmdImpossibleExceptionSmtS.sMsg\t\t\t\t\t\t\t\t\t\t\t\t\t:= ''" + ";\t// Replaced on usage");
            code.AppendLine("stCmdImpossibleExceptionSmtS.udiModuleId\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId;");
            code.AppendLine("stCmdImpossibleExceptionSmtS.sModuleName\t\t\t\t\t\t\t\t\t\t\t:= iq_stStandardModuleItf.i_sModuleName;");
            // The only block that sets StopEndOfCycle instead of AsyncStop in the reaction array.
            code.AppendLine("stCmdImpossibleExceptionSmtS.stReaction.axReaction[TPL.ET_Reaction.StopEndOfCycle]\t:= TRUE;");
            code.AppendLine("stCmdImpossibleExceptionSmtS.etSource\t\t\t\t\t\t\t\t\t\t\t\t:= TPL.ET_ExceptionSource.NodeModule;");
            code.AppendLine("stCmdImpossibleExceptionSmtS.timDelayTime\t\t\t\t\t\t\t\t\t\t\t:= T#0MS;");
            code.AppendLine("stCmdImpossibleExceptionSmtS.wHmiAttributes\t\t\t\t\t\t\t\t\t\t\t:= 0;");
            code.AppendLine("stCmdImpossibleExceptionSmtS.xAutoQuit\t\t\t\t\t\t\t\t\t\t\t\t:= FALSE;");
            code.AppendLine(string.Empty);
            // The closing banner pairs with the opening banner emitted at the start of Body and
            // marks the end of the generated region.
            code.AppendLine(@"// End of system generated code, do not change without consulting 'Contoso Controls Ltd' - otherwise you risk instability !!!");
            code.AppendLine(string.Empty);
            return code.ToString();
        }
    }
}
