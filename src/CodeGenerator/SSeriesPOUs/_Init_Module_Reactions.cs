/*
 * Builds Structured Text for a private method that initialises three reaction translation
 * structures (mode, table and jobs) through TPL library functions. After each call it records the
 * first failure in the InitReactions exception descriptor, then raises that exception and folds
 * the outcome into xInitSuccessfulSmtS. Interface declares the two locals that every call in Body
 * writes its diagnosis into. Body reads and writes instance variables that are declared outside
 * this method, including stInitReactionsExceptionSmtS, whose default fields the
 * _Init_Module_Exceptions method fills.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class _Init_Module_Reactions
    {
        /// <summary>
        /// Resolves to "_Init_Module_Reactions" and doubles as the emitted method name, so renaming
        /// the class renames the PLC method.
        /// </summary>
        internal static string IecPouClassName = typeof(_Init_Module_Reactions).Name;
        
        internal static string IecPouInterfaceName = "Interface";

        internal static string IecPouBodyName = "Body";

        /// <summary>
        /// Unlike the exceptions interface, this one adds a VAR section, because Body needs local
        /// storage for each library call's diagnosis outputs.
        /// </summary>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
            if (robotData == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "robotData"));
            var code = new StringBuilder();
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
            code.AppendLine(@"VAR");
            // Both locals are overwritten by every call, so each IF check reads only the result of
            // the call directly before it.
            code.AppendLine("\tetDiag\t\t\t: " + @"GD.ET_Diag"  + @";");
            code.AppendLine("\tetDiagExtTPL\t: " + @"TPL.ET_DiagExt" + @";");
            code.AppendLine(@"END_VAR");
            return code.ToString();
        }
        

        /// <summary>
        /// robotData is only null-checked, so the emitted text is identical for every robot. Only
        /// the module identification in Interface varies.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "module"));
            if (robotData == null) throw new System.ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "robotData"));
            var code = new StringBuilder();
            code.AppendLine(@"// System generated code, do not change without consulting 'Contoso Controls Ltd' - otherwise you risk instability !!!");
            code.AppendLine(string.Empty);
            // With zero submodules the method returns immediately. FC_SetException is then skipped
            // and xInitSuccessfulSmtS keeps its previous value.
            code.AppendLine(@"IF c_udiNumberOfSubModulesSmtS < 1 THEN");
            code.AppendLine("\tRETURN;");
            code.AppendLine(@"END_IF");
            code.AppendLine(string.Empty);
            code.AppendLine(@"// Change of default reactions only on demand");
            code.AppendLine(string.Empty);
            code.AppendLine(@"// ****************************************************************************************************************************************************");
            code.AppendLine(@"// Init ReactionTranslationMode");
            code.AppendLine(string.Empty);
            // The array is passed by address together with the submodule count. Failure is
            // reported through q_etDiag and q_etDiagExt rather than by a return value.
            code.AppendLine("TPL.FC_InitReactionTranslationMode(\ti_udiNumberOfSubModules\t\t\t:= c_udiNumberOfSubModulesSmtS,");
            code.AppendLine("\t\t\t\t\t\t\t\t\ti_petReactionTranslationMode\t:= ADR(aetReactionTranslationModeSmtS),");
            code.AppendLine("\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t\t\t\t=> etDiag,");
            code.AppendLine("\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t\t\t\t=> etDiagExtTPL);");
            code.AppendLine(string.Empty);
            // The NOT xInitReactionsExceptionSmtS test keeps only the first failure's text. If
            // mode and table initialisation both fail, sMsg still starts with
            // 'InitReactionTranslationMode - '. The flag is never cleared in this method, so an
            // earlier TRUE also suppresses new messages.
            code.AppendLine(@"IF etDiag <> GD.ET_Diag.Ok AND NOT xInitReactionsExceptionSmtS THEN");
            code.AppendLine("\txInitReactionsExceptionSmtS := TRUE;");
            code.AppendLine(string.Empty);
            // The message is prefix, diagnosis text, ' - ', extended text, giving for example
            // 'InitReactionTranslationMode - <diag> - <diagExt>'.
            code.AppendLine("\tstInitReactionsExceptionSmtS.sMsg := PDL.FC_MultiConcat(\ti_sString1 := 'InitReactionTranslationMode - ', ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString3 := ' - ', ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
            code.AppendLine("END_IF\t");
            code.AppendLine(string.Empty);
            code.AppendLine(@"// ****************************************************************************************************************************************************");
            code.AppendLine(@"// Init ReactionTranslationTable");
            code.AppendLine(string.Empty);
            // Same call-then-check pattern for the translation table. A failure here is recorded
            // only if no earlier step already set the flag.
            code.AppendLine("TPL.FC_InitReactionTranslationTable(i_udiNumberOfSubModules\t\t\t:= c_udiNumberOfSubModulesSmtS,");
            code.AppendLine("\t\t\t\t\t\t\t\t\ti_pstReactionTranslationTable\t:= ADR(aastReactionTranslationTableSmtS),");
            code.AppendLine("\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t\t\t\t=> etDiag,");
            code.AppendLine("\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t\t\t\t=> etDiagExtTPL);");
            code.AppendLine(string.Empty);
            code.AppendLine(@"IF etDiag <> GD.ET_Diag.Ok AND NOT xInitReactionsExceptionSmtS THEN");
            code.AppendLine("\txInitReactionsExceptionSmtS := TRUE;");
            code.AppendLine(string.Empty);
            code.AppendLine("\tstInitReactionsExceptionSmtS.sMsg := PDL.FC_MultiConcat(\ti_sString1 := 'InitReactionTranslationTable - ', ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString3 := ' - ', ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
            code.AppendLine(@"END_IF");
            code.AppendLine(string.Empty);
            code.AppendLine(@"// ****************************************************************************************************************************************************");
            code.AppendLine(@"// Init ReactionTranslationJobs");
            code.AppendLine("\t\t\t\t\t\t\t\t");
            // Third and final initialisation step. Its message prefix,
            // 'InitReactionTranslationJobs - ', identifies which step failed.
            code.AppendLine("TPL.FC_InitReactionTranslationJobs( i_udiNumberOfSubModules\t\t\t:= c_udiNumberOfSubModulesSmtS,");
            code.AppendLine("\t\t\t\t\t\t\t\t\ti_pstReactionTranslationJobs\t:= ADR(astReactionTranslationJobsSmtS),");
            code.AppendLine("\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t\t\t\t=> etDiag,");
            code.AppendLine("\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t\t\t\t=> etDiagExtTPL);");
            code.AppendLine(string.Empty);
            code.AppendLine(@"IF etDiag <> GD.ET_Diag.Ok AND NOT xInitReactionsExceptionSmtS THEN");
            code.AppendLine("\txInitReactionsExceptionSmtS := TRUE;");
            code.AppendLine("\t");
            code.AppendLine("\tstInitReactionsExceptionSmtS.sMsg := PDL.FC_MultiConcat(\ti_sString1 := 'InitReactionTranslationJobs - ', ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString3 := ' - ', ");
            code.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
            code.AppendLine("END_IF\t");
            code.AppendLine(string.Empty);
            code.AppendLine(@"// ****************************************************************************************************************************************************");
            code.AppendLine(@"// Set exception if any exception occurred");
            code.AppendLine(string.Empty);
            // Called after all three steps whatever their outcome. The accumulated flag decides
            // whether the descriptor is raised into the exception and log lists.
            code.AppendLine("TPL.FC_SetException(i_xExceptionActive\t:= xInitReactionsExceptionSmtS, ");
            code.AppendLine("\t\t\t\t\tiq_stException\t\t:= stInitReactionsExceptionSmtS, ");
            code.AppendLine("\t\t\t\t\tiq_stExceptionList\t:= iq_stExceptionList, ");
            code.AppendLine("\t\t\t\t\tiq_stLogDataList\t:= iq_stLogDataList);");
            code.AppendLine("\t\t\t\t\t");
            // Uses AND, so it can only turn success off. One failed step makes xInitSuccessfulSmtS
            // FALSE, and this line never sets it back to TRUE.
            code.AppendLine(@"xInitSuccessfulSmtS := xInitSuccessfulSmtS AND NOT xInitReactionsExceptionSmtS;");
            code.AppendLine(string.Empty);
            // The embedded "\n" plus AppendLine's own line break, followed by the next blank line,
            // leaves extra empty lines at the end of the output.
            code.AppendLine("// End of system generated code, do not change without consulting 'Contoso Controls Ltd' - otherwise you risk instability !!!\n");
            code.AppendLine(string.Empty);
            return code.ToString();
        }
    }
}
