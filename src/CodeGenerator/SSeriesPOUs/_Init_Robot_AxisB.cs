/*
 * Generates, as two strings, the declaration and implementation of a hidden private Structured
 * Text method that sets up homing for robot axis B. Interface writes a header from the module's
 * identification, the signature and four locals. Body writes logic that relies on exactly those
 * local names, so both strings must be emitted together. Each call builds its text in a fresh
 * StringBuilder and keeps nothing between calls.
 */
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	static class _Init_Robot_AxisB
	{
		/// <summary>
		/// Produces the header, the hide attribute, the method signature with an empty VAR_INPUT,
		/// and the local variables. It throws ArgumentNullException first if either argument is
		/// null.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			// The single string argument becomes the exception's paramName, for example
			// "_Init_Robot_AxisB.Interface(..): robotData is null."
			if (module == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(module))); }
			if (robotData == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(robotData))); }

			System.Text.StringBuilder stInterface = new System.Text.StringBuilder();

			// Generic headline to emphasize generated code
			stInterface.AppendLine($"// Generated with");
			// Null identification values become empty text after the colon. A null
			// ModuleIdentification throws instead.
			stInterface.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
			stInterface.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
			stInterface.AppendLine($"// - Version: {module.ModuleIdentification.Version}");
			stInterface.AppendLine($"{string.Empty}");

			// this pou must be hidden to the user
			stInterface.AppendLine($"{{attribute 'hide'}}");
			stInterface.AppendLine($"{string.Empty}");

			stInterface.AppendLine($"METHOD PRIVATE _Init_Robot_AxisB");
			stInterface.AppendLine($"VAR_INPUT");
			stInterface.AppendLine($"END_VAR");
			// Body assigns exactly these four locals. Names it uses that are absent here, like
			// stIsDriveVirtualExceptionSmtS or iq_stLogDataList, must be declared in the scope
			// enclosing the generated method.
			stInterface.AppendLine($"VAR");
			stInterface.AppendLine($"\txDriveIsVirtual\t\t: BOOL;\t");
			stInterface.AppendLine($"\tetDiag\t\t\t\t: GD.ET_Diag;");
			stInterface.AppendLine($"\tetDiagExtRM\t\t\t: RM.ET_DiagExt;");
			stInterface.AppendLine($"\tsMsg\t\t\t\t: STRING[80];");
			stInterface.AppendLine($"END_VAR");

			return stInterface.ToString();
		}

		/// <summary>
		/// Produces the implementation for axis B: the virtual-drive check, exception registration,
		/// and a homing setup with one of two calls. It rejects null arguments the same way
		/// Interface does.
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
			stBody.AppendLine($"// Initialize homing mode of robot axis B");
			stBody.AppendLine($"// ****************************************************");
			stBody.AppendLine($"{string.Empty}");
			
			// Check if configured drive is virtual
			stBody.AppendLine($"// Check if configured drive is virtual");
			// ifAxisBSmtS is the drive reference checked. The boolean result goes to
			// xDriveIsVirtual, and the diagnostic outputs go to etDiag and sMsg.
			stBody.AppendLine($"xDriveIsVirtual := _IsDriveVirtual(i_ifDrive\t:= ifAxisBSmtS,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_etDiag\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_sMsg\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			// Add exception
			stBody.AppendLine($"IF etDiag <> GD.ET_Diag.Ok AND NOT xIsDriveVirtualExceptionSmtS THEN\t\t\t\t\t\t\t\t");
			// The flag is set once and not reset in this method. Only the first failing check's
			// message is stored, and a later failure does not replace it.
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

			// The AND can only turn success off. Success TRUE and flag TRUE give FALSE, while
			// success FALSE stays FALSE regardless of the flag.
			stBody.AppendLine($"xInitSuccessfulSmtS := xInitSuccessfulSmtS AND NOT xIsDriveVirtualExceptionSmtS;");
			stBody.AppendLine($"{string.Empty}");

			// A homing reference of 0 skips the whole block. The block is not gated by the
			// exception flag set above.
			stBody.AppendLine($"IF stRoboticModuleItfSmtS.iq_ifHoming <> 0 THEN");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\t// Select axis to be homed");
			stBody.AppendLine($"\tstRoboticModuleItfSmtS.iq_ifHoming.raxAxisSelect[ROB.ET_RobotComponent.AxisB] := TRUE;");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tIF xDriveIsVirtual THEN");
			stBody.AppendLine($"\t// Set Homing Mode in case of virtual axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.SetPosAxisPosition(i_etComponent\t\t:= ROB.ET_RobotComponent.AxisB,");
			// Both 0.0 here and the encoder offset 500.0 below are literals written into the
			// output, independent of module and robotData.
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrHomePosition\t:= 0.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t=> etDiagExtRM,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_sMsg\t\t\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tELSE");
			stBody.AppendLine($"\t// Set Homing Mode in case of real axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.RestorePosFromAxisEncoder(\ti_etComponent\t\t:= ROB.ET_RobotComponent.AxisB,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrAbsEncOffset\t:= 500.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnInit\t:= TRUE,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnHoming\t:= TRUE,");
			// etDiag and sMsg are reused as outputs, replacing what the virtual check wrote.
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
		/// Prefixes the exception messages of both methods. nameof tracks the class name.
		/// </summary>
		internal static string IecPouClassName = nameof(_Init_Robot_AxisB);
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
	}
}
