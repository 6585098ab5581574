/*
 * Generates text for two parts of a robot-specific POU. Interface emits an enumeration of
 * diagnostic codes whose type name ends with the robot name. Body emits statements that merge
 * stop-reaction inputs into the reaction array of the robot submodule. Both methods throw
 * ArgumentNullException on a null argument. Each builds its result in a fresh StringBuilder, so
 * nothing carries over between calls. The static name fields hold the POU name and the names of
 * the two generator methods.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class ET_DiagExtRobotModuleSSeries
    {
        /// <summary>
        /// Taken from the class name itself, so renaming the class renames the POU.
        /// </summary>
        internal static string IecPouClassName = typeof(ET_DiagExtRobotModuleSSeries).Name;
        internal static string IecPouInterfaceName = "Interface";
        internal static string IecPouBodyName = "Body";

        /// <summary>
        /// With RobotName "R1" the header reads "TYPE ET_DiagExtRobotModuleSSeriesR1 :". Every
        /// member has an explicit value. The same member names are matched one by one in the CASE
        /// built by FC_EtDiagExtRobotModuleToStringSSeries.Body, so a member added here needs a
        /// branch there as well. Without that branch, the new value falls into that function's
        /// ELSE.
        /// </summary>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "ET_DiagExtSSeriesModule", "Interface", "module"));

            if (robotData == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "ET_DiagExtSSeriesModule", "Interface", "robotData"));

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{attribute 'show-toplevel'}");
            // With qualified_only, members must be written with the type prefix, as the CASE
            // labels of the string converter do.
            sb.AppendLine("{attribute 'qualified_only'}");
            sb.AppendLine(string.Empty);
            sb.AppendLine("TYPE ET_DiagExtRobotModuleSSeries" + robotData.RobotName + " :");
            sb.AppendLine("(");
            sb.AppendLine("\tOk := 0,");
            sb.AppendLine("\tDisabled := 1,");
            sb.AppendLine("\tInitializing := 2,");
            sb.AppendLine("\tDeactivatingSubModules := 3,");
            sb.AppendLine("\tExecuteStep := 4,");
            sb.AppendLine("\tWaitAtNegativeStep := 5,");
            sb.AppendLine("\tWaitCmdsDone := 6,");
            sb.AppendLine("\tWaitForCmd := 7,");
            sb.AppendLine("\tSubModuleInException := 8,");
            sb.AppendLine("\tModuleControllerException := 9,");
            sb.AppendLine("\tUnknownStateModuleController := 10,");
            sb.AppendLine("\tUpdateStructsException := 11,");
            sb.AppendLine("\tInitReactionsException := 12,");
            sb.AppendLine("\tInitSubModulesException := 13,");
            sb.AppendLine("\tDriveInvalid := 14,");
            sb.AppendLine("\tInitRobotException := 15,");
            // The values are not contiguous: 16 and 19 are not assigned to any member.
            sb.AppendLine("\tUnknownDiagExtRobotModule := 17,");
            sb.AppendLine("\tSaveAxisPositionException := 18,");
            sb.AppendLine("\tCmdImpossibleManualActive := 20,");
            sb.AppendLine("\tSSeriesRobotException := 21");
            // The base type UDINT matches the UDINT_TO_STRING conversion that the string converter
            // applies in its ELSE branch.
            sb.AppendLine(")UDINT;");
            sb.AppendLine("END_TYPE");

            return sb.ToString();
        }

        /// <summary>
        /// Each of the four reaction flags is rebuilt as (old AND NOT i_xDiagQuit) OR input. A flag
        /// therefore stays latched until i_xDiagQuit clears it, and its input sets it again on any
        /// cycle. Trace: old TRUE, quit FALSE, input FALSE gives TRUE. Old TRUE, quit TRUE, input
        /// FALSE gives FALSE. Input TRUE gives TRUE whatever quit is.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "_MergeReactions", "Body", "module"));

            if (robotData == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "_MergeReactions", "Body", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine("// Merge Reaction Inputs");
            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine(string.Empty);
            // Left and right sides address the same array element, so the merge reads and writes
            // the flag in one statement.
            sb.AppendLine("astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.AsyncStop] :=");
            sb.AppendLine("\t(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.AsyncStop] AND NOT i_xDiagQuit) OR i_xAsyncStop;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEL] :=");
            sb.AppendLine("\t(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEL] AND NOT i_xDiagQuit) OR i_xSyncStopEL;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEH] :=");
            sb.AppendLine("\t(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEH] AND NOT i_xDiagQuit) OR i_xSyncStopEH;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.StopEndOfCycle] :=");
            sb.AppendLine("\t(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.StopEndOfCycle] AND NOT i_xDiagQuit) OR i_xStopEndOfCycle;");
            sb.AppendLine(string.Empty);

            return sb.ToString();
        }
    }
}
