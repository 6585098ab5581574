/*
 * Produces a hidden private _CopyOutputs method that sets the block's outputs from three sources:
 * the standard module interface, the robot sub-module entry
 * astSubModuleInterfaceSmtS[c_udiRobotSmtS], and the robotic module interface. Interface declares
 * the loop counters and the warning flag that the body uses, and both methods reject a null module
 * or robotData. The generated body copies command and status, latches the robot feedback
 * interface, derives exception and warning outputs from iq_stExceptionList, and then lets any stop
 * reaction of the robot sub-module force an exception. The steps run in that order, so later ones
 * override what earlier ones wrote.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    /// <summary>
    /// This class can generate generic POUs with a certain method body
    /// </summary>
    static class _CopyOutputs
    {
        #region Copy Outputs

        /// <summary>
        /// The IEC POU class name
        /// </summary>
        internal static string IecPouClassName = typeof(_CopyOutputs).Name;

        /// <summary>
        /// The name of the IEC POU interface
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        /// <summary>
        /// The name of the IEC POU body
        /// </summary>
        internal static string IecPouBodyName = "Body";

        #endregion Copy Outputs

        #region Copy Outputs

        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "robotData"));
            }

            var sb = new StringBuilder();

            sb.AppendLine("// Generated with");
            sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            sb.AppendLine(string.Empty);

            sb.AppendLine("{attribute 'hide'}");
            sb.AppendLine(string.Empty);
            sb.AppendLine("METHOD PRIVATE _CopyOutputs");
            sb.AppendLine("VAR_INPUT");
            
            sb.AppendLine("END_VAR");
            //variable decleration
            sb.AppendLine("VAR");
            // udiException and udiReaction are the two FOR counters of the exception scan.
            // xIsWarning marks whether the current exception has no reaction set. The body depends
            // on these exact names.
            sb.AppendLine("\tudiException\t: UDINT;");
            sb.AppendLine("\txIsWarning\t\t: BOOL;");
            sb.AppendLine("\tudiReaction\t\t: UDINT;");
            sb.AppendLine("END_VAR");

            return sb.ToString();
        }


        /// <summary>
        /// The null checks match Interface, with Body in the message. The remaining text depends on
        /// neither argument.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "robotData"));
            }

            var sb = new StringBuilder();

            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine("// Mapping of output variables");
            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine(string.Empty);

            // Copies the command from the interface back to iq_etCmd, closing the round trip that
            // _CopyInputs opens.
            sb.AppendLine("iq_etCmd := iq_stStandardModuleItf.iq_diCmd;");
            sb.AppendLine(string.Empty);
            
            // The block is active when either the standard interface or the robot sub-module is
            // active. It is ready only when both are ready.
            sb.AppendLine("q_xActive := iq_stStandardModuleItf.q_xActive OR astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_xActive;");
            sb.AppendLine("q_xReady := iq_stStandardModuleItf.q_xReady AND astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_xReady;");
            sb.AppendLine("q_etActiveOpMode\t:= stRoboticModuleItfSmtS.q_etActiveOpMode;");
            sb.AppendLine("q_xCmdActive\t\t:= iq_stStandardModuleItf.q_xCmdActive;");
            sb.AppendLine("q_etCmdActive\t:= iq_stStandardModuleItf.q_diCmdActive;");
            sb.AppendLine("q_xCmdDone\t\t:= iq_stStandardModuleItf.q_xCmdDone;");
            sb.AppendLine(string.Empty);

            // The feedback interface is copied into both the local and the output only while one
            // of them is still 0 and the source is nonzero. Once both hold a value, later changes
            // in the source are not copied.
            sb.AppendLine("If (((ifRobotFeedback_loc = 0) OR (q_ifRobotFeedback = 0)) AND (stRoboticModuleItfSmtS.iq_ifFeedback <> 0)) THEN");
            sb.AppendLine(string.Empty);

            sb.AppendLine("   ifRobotFeedback_loc   := stRoboticModuleItfSmtS.iq_ifFeedback;");
            sb.AppendLine("\tq_ifRobotFeedback := stRoboticModuleItfSmtS.iq_ifFeedback;");
            sb.AppendLine(string.Empty);

            sb.AppendLine("END_IF");
            sb.AppendLine(string.Empty);
            // EXCEPTION PART STARTS HERE
            sb.AppendLine(" //Remark:\tIn this special case it's ok to access the ExceptionList directly,");
            sb.AppendLine(" //   because it is a local ExceptionList only for this function block.");
            sb.AppendLine(" //   In a Template project it's possible to access the ExceptionList from multiple tasks,");
            sb.AppendLine(" //   so you must create a local copy of the ExceptionList before accessing it.");
            sb.AppendLine(string.Empty);

            // The list is scanned only when it has active exceptions and q_xActive, set above, is
            // TRUE. Otherwise the ELSE branch copies the standard interface instead.
            sb.AppendLine("IF (iq_stExceptionList.udiNumberOfActiveExceptions > 0) AND q_xActive THEN");
            sb.AppendLine("// There are Exceptions in the ExceptionList write outputs");
            sb.AppendLine(string.Empty);
            // Both flags are cleared before the scan, so the checks below can tell whether an
            // earlier entry has already set them.
            sb.AppendLine("\tq_xException\t\t:= FALSE;");
            sb.AppendLine("\tq_xWarning\t\t:= FALSE;");
            sb.AppendLine(string.Empty);
            sb.AppendLine(" \tFOR udiException := 1 TO iq_stExceptionList.udiNumberOfActiveExceptions DO");
            sb.AppendLine(" \t\txIsWarning := TRUE;");
            sb.AppendLine(string.Empty);
            // An entry counts as a warning only if none of its reactions 1 to
            // TPL.Gc_udiMaxNumberOfReactions is set. Any single set reaction makes it an
            // exception.
            sb.AppendLine("       FOR udiReaction := 1 TO TPL.Gc_udiMaxNumberOfReactions DO");
            sb.AppendLine(string.Empty);

            sb.AppendLine("\t\t\tIF iq_stExceptionList.astException[udiException].stReaction.axReaction[udiReaction] THEN");
            sb.AppendLine(" \t\t\t\txIsWarning := FALSE;");
            sb.AppendLine("\t\t\tEND_IF");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tEND_FOR");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tIF xIsWarning THEN");
            sb.AppendLine(string.Empty);
            // A warning's diagnostics are copied only while neither flag is set. So the first
            // warning wins, and a warning never replaces an exception's data.
            sb.AppendLine("\t\t\tIF NOT q_xException AND NOT q_xWarning THEN");
            sb.AppendLine(string.Empty);

            sb.AppendLine("\t\t\t\tq_etDiag\t\t:= iq_stExceptionList.astException[udiException].etDiag;");
            sb.AppendLine("\t\t\t\tq_udiDiagExt\t:= iq_stExceptionList.astException[udiException].udiDiagExt;");
            sb.AppendLine("\t\t\t\tq_sDiagExt\t:= iq_stExceptionList.astException[udiException].sDiagExt;");
            sb.AppendLine("\t\t\t\tq_sMsg\t\t:= iq_stExceptionList.astException[udiException].sMsg;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\t\tEND_IF");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\t\tq_xWarning := TRUE;");
            sb.AppendLine(string.Empty);

            sb.AppendLine("\t\tELSE");
            sb.AppendLine(string.Empty);
            // Only the first exception's diagnostics are kept, and they replace any a warning
            // wrote. Example: entry 1 has no reaction and entry 2 has one. Entry 1 copies its data
            // and sets q_xWarning; entry 2 overwrites that data and sets q_xException; the block
            // further down then clears q_xWarning.
            sb.AppendLine("\t\t\tIF NOT q_xException THEN");
            sb.AppendLine(string.Empty);

            sb.AppendLine("\t\t\t\tq_etDiag\t\t:= iq_stExceptionList.astException[udiException].etDiag;");
            sb.AppendLine("\t\t\t\tq_udiDiagExt\t:= iq_stExceptionList.astException[udiException].udiDiagExt;");
            sb.AppendLine("\t\t\t\tq_sDiagExt\t:= iq_stExceptionList.astException[udiException].sDiagExt;");
            sb.AppendLine("\t\t\t\tq_sMsg\t\t:= iq_stExceptionList.astException[udiException].sMsg;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\t\tEND_IF");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\t\tq_xException := TRUE;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tEND_IF");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\tEND_FOR");
            sb.AppendLine(string.Empty);
            // With no scan, the error state and diagnostics come from the standard interface, and
            // the warning and all four stop outputs are reset. This is also the path of every
            // inactive block, so its stop outputs stay FALSE.
            sb.AppendLine("ELSE");
            sb.AppendLine("// There are no Exceptions in the ExceptionList write outputs");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\tq_xException\t\t:= iq_stStandardModuleItf.q_xException;");
            sb.AppendLine("\tq_xWarning\t\t:= FALSE;");
            sb.AppendLine("\tq_etDiag\t\t\t:= iq_stStandardModuleItf.q_etDiag;");
            sb.AppendLine("\tq_udiDiagExt\t\t:= iq_stStandardModuleItf.q_udiDiagExt;");
            sb.AppendLine("\tq_sDiagExt\t\t:= iq_stStandardModuleItf.q_sDiagExt;");
            sb.AppendLine("\tq_sMsg\t\t\t:= iq_stStandardModuleItf.q_sMsg;");
            sb.AppendLine("\tq_xAsyncStop\t\t:= FALSE;");
            sb.AppendLine("\tq_xSyncStopEL\t\t:= FALSE;");
            sb.AppendLine("\tq_xSyncStopEH\t\t:= FALSE;");
            sb.AppendLine("\tq_xStopEndOfCycle\t:= FALSE;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("END_IF");
            sb.AppendLine(string.Empty);
            // An exception always outranks a warning and makes the block not ready.
            sb.AppendLine("IF q_xException THEN");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\tq_xReady := FALSE;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\tq_xWarning := FALSE;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("END_IF");
            sb.AppendLine(string.Empty);
            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine("// Check Reactions");
            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine(string.Empty);
            // For an active block, the four stop outputs mirror the matching entries of the robot
            // sub-module's reaction array.
            sb.AppendLine("IF q_xActive THEN");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\tq_xAsyncStop\t\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.AsyncStop];");
            sb.AppendLine("\tq_xSyncStopEL\t\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEL];");
            sb.AppendLine("\tq_xSyncStopEH\t\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.SyncStopEH];");
            sb.AppendLine("\tq_xStopEndOfCycle\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_stReaction.axReaction[TPL.ET_Reaction.StopEndOfCycle];");
            sb.AppendLine(string.Empty);
            // Any set stop reaction forces q_xException to TRUE and takes q_xReady from the robot
            // sub-module. This replaces the ready value computed earlier.
            sb.AppendLine("\tIF q_xAsyncStop OR q_xSyncStopEL OR q_xSyncStopEH OR q_xStopEndOfCycle THEN");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tq_xReady := astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_xReady;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tq_xException\t:= TRUE;");
            sb.AppendLine(string.Empty);
            // The robot sub-module's diagnostics are used only when the exception list is empty,
            // so data from a list entry keeps priority.
            sb.AppendLine("\t\tIF iq_stExceptionList.udiNumberOfActiveExceptions = 0 THEN");
            sb.AppendLine(string.Empty);
            sb.AppendLine(" \t\t\tq_etDiag\t\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_etDiag;");
            sb.AppendLine("\t\t\tq_udiDiagExt\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_udiDiagExt;");
            sb.AppendLine("\t\t\tq_sDiagExt\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_sDiagExt;");
            sb.AppendLine("\t\t\tq_sMsg\t\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_sMsg;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tEND_IF");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\tEND_IF");
            sb.AppendLine(string.Empty);
            sb.AppendLine("END_IF");
            sb.AppendLine(string.Empty);


            return sb.ToString();
        }

        #endregion Copy Outputs
    }


}
