/*
 * Emits, as two strings, the declaration and body of a hidden private Structured Text method that
 * sets up homing for robot axis C. Interface supplies a header from the module's identification,
 * the signature and the locals. Body supplies logic that reads and writes those locals by name, so
 * the two outputs must match. Every call starts a new StringBuilder, and no state is kept between
 * calls.
 */
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	static class _Init_Robot_AxisC
	{
		/// <summary>
		/// Builds the header comments, the hide attribute, the method declaration with an empty
		/// input section, and four locals. Either argument being null stops it before any text is
		/// built.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			// The message text is passed as paramName, so a null module yields
			// "_Init_Robot_AxisC.Interface(..): module is null."
			if (module == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(module))); }
			if (robotData == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(robotData))); }

			System.Text.StringBuilder stInterface = new System.Text.StringBuilder();

			// Generic headline to emphasize generated code
			stInterface.AppendLine($"// Generated with");
			// Interpolation turns a null Title, Vendor or Version into an empty field.
			// ModuleIdentification must be non-null.
			stInterface.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
			stInterface.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
			stInterface.AppendLine($"// - Version: {module.ModuleIdentification.Version}");
			stInterface.AppendLine($"{string.Empty}");

			// this pou must be hidden to the user
			stInterface.AppendLine($"{{attribute 'hide'}}");
			stInterface.AppendLine($"{string.Empty}");

			stInterface.AppendLine($"METHOD PRIVATE _Init_Robot_AxisC");
			stInterface.AppendLine($"VAR_INPUT");
			stInterface.AppendLine($"END_VAR");
			// Body writes these four locals by name. The other names it relies on, such as
			// xInitSuccessfulSmtS and iq_stExceptionList, are not declared here and must exist
			// around the generated method.
			stInterface.AppendLine($"VAR");
			stInterface.AppendLine($"\txDriveIsVirtual\t\t: BOOL;\t");
			stInterface.AppendLine($"\tetDiag\t\t\t\t: GD.ET_Diag;");
			stInterface.AppendLine($"\tetDiagExtRM\t\t\t: RM.ET_DiagExt;");
			stInterface.AppendLine($"\tsMsg\t\t\t\t: STRING[80];");
			stInterface.AppendLine($"END_VAR");

			return stInterface.ToString();
		}

		/// <summary>
		/// Builds the axis C implementation: the virtual-drive test, exception bookkeeping, and a
		/// homing setup that takes one of two branches. Null arguments throw as in Interface.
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
			stBody.AppendLine($"// Initialize homing mode of robot axis C");
			stBody.AppendLine($"// ****************************************************");
			stBody.AppendLine($"{string.Empty}");
			
			// Check if configured drive is virtual
			stBody.AppendLine($"// Check if configured drive is virtual");
			// The check runs against ifAxisCSmtS. The result goes to xDriveIsVirtual, and the
			// diagnostics go to etDiag and sMsg.
			stBody.AppendLine($"xDriveIsVirtual := _IsDriveVirtual(i_ifDrive\t:= ifAxisCSmtS,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_etDiag\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\tq_sMsg\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			// Add exception
			stBody.AppendLine($"IF etDiag <> GD.ET_Diag.Ok AND NOT xIsDriveVirtualExceptionSmtS THEN\t\t\t\t\t\t\t\t");
			// Nothing in this method resets the flag, so the exception message is captured from
			// the first failing check only and is kept afterwards.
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

			// Success can be cleared here but never restored. TRUE AND NOT TRUE is FALSE, and
			// FALSE stays FALSE for either flag value.
			stBody.AppendLine($"xInitSuccessfulSmtS := xInitSuccessfulSmtS AND NOT xIsDriveVirtualExceptionSmtS;");
			stBody.AppendLine($"{string.Empty}");

			// If the homing reference is 0, no homing setup is generated into effect. A diagnostic
			// from the virtual check does not prevent this block.
			stBody.AppendLine($"IF stRoboticModuleItfSmtS.iq_ifHoming <> 0 THEN");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\t// Select axis to be homed");
			stBody.AppendLine($"\tstRoboticModuleItfSmtS.iq_ifHoming.raxAxisSelect[ROB.ET_RobotComponent.AxisC] := TRUE;");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tIF xDriveIsVirtual THEN");
			stBody.AppendLine($"\t// Set Homing Mode in case of virtual axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.SetPosAxisPosition(i_etComponent\t\t:= ROB.ET_RobotComponent.AxisC,");
			// The values 0.0 here and 500.0 in the encoder branch are constants in the emitted
			// text, not derived from module or robotData.
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrHomePosition\t:= 0.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t=> etDiagExtRM,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tq_sMsg\t\t\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			
			stBody.AppendLine($"\tELSE");
			stBody.AppendLine($"\t// Set Homing Mode in case of real axis");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\t\tstRoboticModuleItfSmtS.iq_ifHoming.RestorePosFromAxisEncoder(\ti_etComponent\t\t:= ROB.ET_RobotComponent.AxisC,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_lrAbsEncOffset\t:= 500.0,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnInit\t:= TRUE,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_xRestoreOnHoming\t:= TRUE,");
			// These outputs overwrite the etDiag and sMsg values from the virtual check.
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
		/// Names the class in exception messages. nameof keeps it aligned with the class name.
		/// </summary>
		internal static string IecPouClassName = nameof(_Init_Robot_AxisC);
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
	}
}
