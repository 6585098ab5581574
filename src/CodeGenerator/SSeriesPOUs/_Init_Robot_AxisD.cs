/*
 * Creates, as two strings, the declaration and the implementation of a hidden private Structured
 * Text method that sets up homing for robot axis D. Interface outputs a header from the module's
 * identification, the signature and four locals. Body outputs code that depends on those exact
 * local names, so the two must be generated as a pair. A fresh StringBuilder is used per call, and
 * nothing is retained between calls.
 */
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	static class _Init_Robot_AxisD
	{
		/// <summary>
		/// Writes the header, the hide attribute, the method signature with no inputs, and its four
		/// locals. It throws ArgumentNullException up front when an argument is null.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			// The formatted text is taken as paramName, giving for example
			// "_Init_Robot_AxisD.Interface(..): robotData is null."
			if (module == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(module))); }
			if (robotData == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(robotData))); }

			System.Text.StringBuilder stInterface = new System.Text.StringBuilder();

			// Generic headline to emphasize generated code
			stInterface.AppendLine($"// Generated with");
			// A null identification field interpolates as empty text. A null ModuleIdentification
			// throws.
			stInterface.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
			stInterface.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
			stInterface.AppendLine($"// - Version: {module.ModuleIdentification.Version}");
			stInterface.AppendLine($"{string.Empty}");

			// this pou must be hidden to the user
			stInterface.AppendLine($"{{attribute 'hide'}}");
			stInterface.AppendLine($"{string.Empty}");

			stInterface.AppendLine($"METHOD PRIVATE _Init_Robot_AxisD");
			stInterface.AppendLine($"VAR_INPUT");
			stInterface.AppendLine($"END_VAR");
			// These are the locals Body assigns. Names Body uses without declaring them here, like
			// xIsDriveVirtualExceptionSmtS and iq_stLogDataList, must resolve outside the
			// generated method.
			stInterface.AppendLine($"VAR");
			stInterface.AppendLine($"\txDriveIsVirtual\t\t: BOOL;\t");
			stInterface.AppendLine($"\tetDiag\t\t\t\t: GD.ET_Diag;");
			stInterface.AppendLine($"\tetDiagExtRM\t\t\t: RM.ET_DiagExt;");
			stInterface.AppendLine($"\tsMsg\t\t\t\t: STRING[80];");
			stInterface.AppendLine($"END_VAR");

			return stInterface.ToString();
		}

		/// <summary>
		/// Emits the axis D implementation: the virtual-drive test, exception handling, and a
		/// homing setup with one of two calls. Null arguments throw just as in Interface.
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
			stBody.AppendLine($"// Initialize homing mode of robot axis D");
			stBody.AppendLine($"// ****************************************************");
			stBody.AppendLine($"{string.Empty}");
			
			// Check if configured drive is virtual
			stBody.AppendLine($"// Check if configured drive is virtual");
			// ifAxisDSmtS is the drive tested. xDriveIsVirtual receives the answer, and etDiag and
			// sMsg receive the diagnostics.
			stBody.AppendLine($"xDriveIsVirtual := _IsDriveVirtual(i_ifDrive\t:= ifAxisDSmtS,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_etDiag\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_sMsg\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			// Add exception
			stBody.AppendLine($"IF etDiag <> GD.ET_Diag.Ok AND NOT xIsDriveVirtualExceptionSmtS THEN\t\t\t\t\t\t\t\t");
			// Once set, the flag stays set within this method. Only the first failure's message is
			// saved into the exception record.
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

			// This assignment never turns success back on. TRUE with the flag TRUE becomes FALSE,
			// and FALSE remains FALSE.
			stBody.AppendLine($"xInitSuccessfulSmtS := xInitSuccessfulSmtS AND NOT xIsDriveVirtualExceptionSmtS;");
			stBody.AppendLine($"{string.Empty}");

			// The homing section is bypassed when the homing reference equals 0. It is not skipped
			// because of the exception flag.
			stBody.AppendLine($"IF stRoboticModuleItfSmtS.iq_ifHoming <> 0 THEN");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\t// Select axis to be homed");
			stBody.AppendLine($"\tstRoboticModuleItfSmtS.iq_ifHoming.raxAxisSelect[ROB.ET_RobotComponent.AxisD] := TRUE;");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tIF xDriveIsVirtual THEN");
			stBody.AppendLine($"\t// Set Homing Mode in case of virtual axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.SetPosAxisPosition(i_etComponent\t\t:= ROB.ET_RobotComponent.AxisD,");
			// The literals 0.0 here and 500.0 for the encoder offset are written into the output
			// as they are and do not depend on module or robotData.
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrHomePosition\t:= 0.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t=> etDiagExtRM,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_sMsg\t\t\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tELSE");
			stBody.AppendLine($"\t// Set Homing Mode in case of real axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.RestorePosFromAxisEncoder(\ti_etComponent\t\t:= ROB.ET_RobotComponent.AxisD,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrAbsEncOffset\t:= 500.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnInit\t:= TRUE,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnHoming\t:= TRUE,");
			// The homing call reuses etDiag and sMsg, overwriting the virtual check's results.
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
		/// Supplies the class name for exception messages. nameof keeps the two equal.
		/// </summary>
		internal static string IecPouClassName = nameof(_Init_Robot_AxisD);
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
	}
}
