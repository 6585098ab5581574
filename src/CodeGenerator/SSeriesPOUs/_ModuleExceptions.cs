/*
 * Emits a hidden private method that turns the diagnosis of fbRobotSSeriesSmtS into a module
 * exception and passes it to TPL.FC_SetException. Body forwards the module's diagnostic quit to
 * the robot block. It then uses xRobotSSeriesExceptionSmtS as a latch, so the exception message is
 * built once when an error begins and the latch is released when the diagnosis returns to Ok.
 * Interface supplies only an empty declaration, so none of the names Body uses are declared in
 * this header.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class _ModuleExceptions
    {
        internal static string Interface(IModule module, Editor.Model.IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_ModuleExceptions.Interface(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_ModuleExceptions.Interface(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            // The header lines carry the module's Title, Vendor and Version, in the same layout as
            // the other generated methods.
            builder.AppendLine("// Generated with");
            builder.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            builder.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            builder.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"{attribute 'hide'}");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"METHOD PRIVATE _ModuleExceptions : BOOL");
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
                throw new ArgumentNullException(string.Format("_ModuleExceptions.Body(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_ModuleExceptions.Body(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            builder.AppendLine(@"// System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"// ****************************************************");
            builder.AppendLine(@"// Check if RobotSSeries is in exception");
            builder.AppendLine(@"// ****************************************************");
            builder.AppendLine(string.Empty);
            // The quit request from the standard module interface is handed to the robot block
            // before its diagnosis is evaluated below.
            builder.AppendLine(@"fbRobotSSeriesSmtS.xDiagQuit := iq_stStandardModuleItf.i_xDiagQuit;");
            builder.AppendLine(string.Empty);
            // The first branch runs only on the cycle where etDiag leaves Ok while no exception is
            // latched, so the message is assembled once rather than every cycle. The ELSIF clears
            // the latch once etDiag is Ok again. While an error persists, neither branch runs, and
            // the latch and message keep their values.
            builder.AppendLine(@"IF (fbRobotSSeriesSmtS.etDiag <> GD.ET_Diag.Ok) AND (NOT xRobotSSeriesExceptionSmtS) THEN");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"	xRobotSSeriesExceptionSmtS := TRUE;");
            builder.AppendLine(string.Empty);
            // The message joins four parts: 'RobotSSeries - ' plus the diagnosis text, ' - ' plus
            // the extended diagnosis text, a separator, and the block's own sMsg. The result has
            // the form "RobotSSeries - <diag> - <ext> - <msg>".
            builder.AppendLine(@"	stRobotSSeriesExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := Standard.CONCAT('RobotSSeries - ', GD.FC_EtDiagToString(i_etDiag := fbRobotSSeriesSmtS.etDiag)), ");
            builder.AppendLine(@"																i_sString2 := Standard.CONCAT(' - ', SER.FC_EtDiagExtToString(i_etDiagExt := fbRobotSSeriesSmtS.etDiagExt)), ");
            builder.AppendLine(@"																i_sString3 := ' - ', ");
            builder.AppendLine(@"																i_sString4 := fbRobotSSeriesSmtS.sMsg);");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"ELSIF (fbRobotSSeriesSmtS.etDiag = GD.ET_Diag.Ok) AND (xRobotSSeriesExceptionSmtS) THEN");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"	xRobotSSeriesExceptionSmtS := FALSE;	");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"END_IF");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"// ****************************************************************************************************************************************************");
            builder.AppendLine(@"// Set exception if exception occurred");
            builder.AppendLine(string.Empty);
            // FC_SetException is called on every run of the method, not only on transitions. It
            // receives the latch state, the exception record and both lists as in-out parameters,
            // so it sees the cleared state as well as the active one.
            builder.AppendLine(@"TPL.FC_SetException(i_xExceptionActive	:= xRobotSSeriesExceptionSmtS, ");
            builder.AppendLine(@"					iq_stException		:= stRobotSSeriesExceptionSmtS, ");
            builder.AppendLine(@"					iq_stExceptionList	:= iq_stExceptionList, ");
            builder.AppendLine(@"					iq_stLogDataList	:= iq_stLogDataList);");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"// End of system generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            builder.AppendLine(string.Empty);

            return builder.ToString();
        }

        /// <summary>
        /// Resolves to "_ModuleExceptions"; the two strings below equal the names of the Interface
        /// and Body methods.
        /// </summary>
        internal static string IecPouClassName = typeof(_ModuleExceptions).Name;

        internal static string IecPouInterfaceName = "Interface";

        internal static string IecPouBodyName = "Body";
    }
}
