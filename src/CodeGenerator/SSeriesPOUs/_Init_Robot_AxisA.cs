/*
 * Builds, as two strings, the source text of a hidden private Structured Text method that sets up
 * homing for robot axis A. Interface emits a header from the module's identification, then the
 * method declaration and its locals. Body emits the logic that writes and reads those same locals,
 * so the two texts belong together and their variable names must stay in step. Neither method
 * keeps state: each call fills a new StringBuilder and returns its text.
 */
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	static class _Init_Robot_AxisA
	{
		/// <summary>
		/// Returns the declaration part: header comments, the hide attribute, the signature with an
		/// empty input section, and four locals. Nothing is built if either argument is null.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			// The formatted text goes to the exception's paramName, so a null module gives
			// "_Init_Robot_AxisA.Interface(..): module is null."
			if (module == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(module))); }
			if (robotData == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(robotData))); }

			System.Text.StringBuilder stInterface = new System.Text.StringBuilder();

			// Generic headline to emphasize generated code
			stInterface.AppendLine($"// Generated with");
			// A null Title, Vendor or Version interpolates as an empty field, but
			// module.ModuleIdentification itself must not be null.
			stInterface.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
			stInterface.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
			stInterface.AppendLine($"// - Version: {module.ModuleIdentification.Version}");
			stInterface.AppendLine($"{string.Empty}");

			// this pou must be hidden to the user
			stInterface.AppendLine($"{{attribute 'hide'}}");
			stInterface.AppendLine($"{string.Empty}");

			stInterface.AppendLine($"METHOD PRIVATE _Init_Robot_AxisA");
			stInterface.AppendLine($"VAR_INPUT");
			stInterface.AppendLine($"END_VAR");
			// These locals are the ones Body assigns. Other names Body uses, such as
			// xIsDriveVirtualExceptionSmtS and iq_stExceptionList, are not declared here and must
			// resolve in the scope around the generated method.
			stInterface.AppendLine($"VAR");
			stInterface.AppendLine($"\txDriveIsVirtual\t\t: BOOL;\t");
			stInterface.AppendLine($"\tetDiag\t\t\t\t: GD.ET_Diag;");
			stInterface.AppendLine($"\tetDiagExtRM\t\t\t: RM.ET_DiagExt;");
			stInterface.AppendLine($"\tsMsg\t\t\t\t: STRING[80];");
			stInterface.AppendLine($"END_VAR");

			return stInterface.ToString();
		}

		/// <summary>
		/// Returns the implementation: the virtual-drive check, exception handling, and a homing
		/// setup that picks one of two calls for axis A. Null arguments are rejected as in
		/// Interface.
		/// </summary>
		internal static string Body(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null) { throw new System.ArgumentNullException(string.Format("{0}.Body(..): {1} is null.", IecPouClassName, nameof(module))); }
			if (robotData == null) { throw new System.ArgumentNullException(string.Format("{0}.Body(..): {1} is null.", IecPouClassName, nameof(robotData))); }

			System.Text.StringBuilder stBody = new System.Text.StringBuilder();

			// Generic headline to emphasize generated code
			stBody.AppendLine($"// System generated code, do not change without consulting 'Northwind Controls Ltd' - otherwise you risk instability !!!");
			stBody.AppendLine($"{string.Empty}");

			stBody.AppendLine($"// ****************************************************");
			stBody.AppendLine($"// Initialize homing mode of robot axis A");
			stBody.AppendLine($"// ****************************************************");
			stBody.AppendLine($"{string.Empty}");
			
			// Check if configured drive is virtual
			stBody.AppendLine($"// Check if configured drive is virtual");
			// The axis A drive reference ifAxisASmtS is checked. The result lands in
			// xDriveIsVirtual, and the diagnostic and text land in etDiag and sMsg.
			stBody.AppendLine($"xDriveIsVirtual := _IsDriveVirtual(\ti_ifDrive\t:= ifAxisASmtS,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_etDiag\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_sMsg\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			// Add exception
			stBody.AppendLine($"IF etDiag <> GD.ET_Diag.Ok AND NOT xIsDriveVirtualExceptionSmtS THEN\t\t\t\t\t\t\t\t");
			// The flag latches, because this method never clears it. Only the message from the
			// first failing check is copied into the exception record, and later failures leave it
			// unchanged.
			stBody.AppendLine($"\txIsDriveVirtualExceptionSmtS := TRUE;");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\tstIsDriveVirtualExceptionSmtS.sMsg := sMsg;");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"END_IF");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"TPL.FC_SetException(i_xExceptionActive\t:= xIsDriveVirtualExceptionSmtS, ");
			stBody.AppendLine($"\t\t\t\t\tiq_stException\t\t:= stIsDriveVirtualExceptionSmtS, ");
			stBody.AppendLine($"\t\t\t\t\tiq_stExceptionList\t:= iq_stExceptionList, ");
			stBody.AppendLine($"\t\t\t\t\tiq_stLogDataList\t:= iq_stLogDataList);");
			stBody.AppendLine($"{string.Empty}");

			// This line can only clear success, never set it. TRUE with the flag TRUE gives FALSE,
			// and a FALSE value stays FALSE whatever the flag is.
			stBody.AppendLine($"xInitSuccessfulSmtS := xInitSuccessfulSmtS AND NOT xIsDriveVirtualExceptionSmtS;");
			stBody.AppendLine($"{string.Empty}");

			// The homing block is skipped when the homing reference is 0. It still runs when the
			// virtual check above reported a diagnostic.
			stBody.AppendLine($"IF stRoboticModuleItfSmtS.iq_ifHoming <> 0 THEN");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\t// Select axis to be homed");
			stBody.AppendLine($"\tstRoboticModuleItfSmtS.iq_ifHoming.raxAxisSelect[ROB.ET_RobotComponent.AxisA] := TRUE;");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tIF xDriveIsVirtual THEN");
			stBody.AppendLine($"\t// Set Homing Mode in case of virtual axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.SetPosAxisPosition(i_etComponent\t\t:= ROB.ET_RobotComponent.AxisA,");
			// The home position 0.0 here and the encoder offset 500.0 below are fixed literals in
			// the output and are not taken from module or robotData.
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrHomePosition\t:= 0.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t=> etDiagExtRM,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_sMsg\t\t\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tELSE");
			stBody.AppendLine($"\t// Set Homing Mode in case of real axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.RestorePosFromAxisEncoder(\ti_etComponent\t\t:= ROB.ET_RobotComponent.AxisA,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrAbsEncOffset\t:= 500.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnInit\t:= TRUE,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnHoming\t:= TRUE,");
			// These outputs reuse etDiag and sMsg, overwriting the values left by the virtual
			// check.
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t=> etDiagExtRM,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_sMsg\t\t\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tEND_IF");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"END_IF");
			stBody.AppendLine($"{string.Empty}");
			
			// End of code
			stBody.AppendLine($"// End of system generated code, do not change without consulting 'Northwind Controls Ltd' - otherwise you risk instability !!!");
			stBody.AppendLine($"{string.Empty}");

			return stBody.ToString();
		}

		/// <summary>
		/// Used here to prefix exception messages. nameof keeps it equal to the class name.
		/// </summary>
		internal static string IecPouClassName = nameof(_Init_Robot_AxisA);
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
	}
}
