/*
 * Emits a hidden private method with an empty declaration, whose body folds four stop inputs into
 * the reaction flags of the robot entry of astSubModuleInterfaceSmtS. Interface supplies only the
 * header and empty VAR blocks. Body supplies the assignments, which rely on names not declared in
 * that header, such as i_xDiagQuit, i_xAsyncStop and c_udiRobotSmtS. Both methods reject a null
 * module or robotData with ArgumentNullException before building any text.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class _MergeReactions
    {
        internal static string Interface(IModule module, Editor.Model.IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_MergeReactions.Interface(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_MergeReactions.Interface(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            // The header records the module's Title, Vendor and Version above the method
            // declaration, matching the other generated methods.
            builder.AppendLine("// Generated with");
            builder.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            builder.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            builder.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"{attribute 'hide'}");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"METHOD PRIVATE _MergeReactions : BOOL");
            builder.AppendLine(@"VAR_INPUT");
            builder.AppendLine(@"END_VAR");
            builder.AppendLine(@"VAR");
            builder.AppendLine(@"END_VAR");

            return builder.ToString();
        }

        internal static string Body(IModule module, Editor.Model.IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_MergeReactions.Body(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_MergeReactions.Body(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            builder.AppendLine(@"//------------------------------------------------");
            builder.AppendLine(@"// Merge Reaction Inputs");
            builder.AppendLine(@"//------------------------------------------------");
            builder.AppendLine(string.Empty);
            // All four reactions (AsyncStop, SyncStopEL, SyncStopEH, StopEndOfCycle) follow the
            // same latch: new := (old AND NOT i_xDiagQuit) OR input. A set flag stays TRUE across
            // cycles until i_xDiagQuit clears it, and an active input wins over a quit. For
            // example, old TRUE, quit FALSE, input FALSE gives TRUE; old TRUE, quit TRUE, input
            // FALSE gives FALSE; quit TRUE, input TRUE gives TRUE.
            builder.AppendLine(@"astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.AsyncStop] :=");
            builder.AppendLine(@"	(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.AsyncStop] AND NOT i_xDiagQuit) OR i_xAsyncStop;");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEL] :=");
            builder.AppendLine(@"	(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEL] AND NOT i_xDiagQuit) OR i_xSyncStopEL;");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEH] :=");
            builder.AppendLine(@"	(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEH] AND NOT i_xDiagQuit) OR i_xSyncStopEH;");
            builder.AppendLine(string.Empty);
            // Each reaction reads and writes the same array element indexed by its own
            // TPL.ET_Reaction value, so adding a reaction means repeating this two-line pattern
            // with that index and its own input.
            builder.AppendLine(@"astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.StopEndOfCycle] :=");
            builder.AppendLine(@"	(astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.StopEndOfCycle] AND NOT i_xDiagQuit) OR i_xStopEndOfCycle;");
            builder.AppendLine(string.Empty);

            return builder.ToString();
        }

        /// <summary>
        /// Resolves to "_MergeReactions"; the two strings below equal the names of the Interface
        /// and Body methods.
        /// </summary>
        internal static string IecPouClassName = typeof(_MergeReactions).Name;

        internal static string IecPouInterfaceName = "Interface";

        internal static string IecPouBodyName = "Body";
    }
}
