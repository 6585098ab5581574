using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	/// <summary>
	/// Emits the hidden IEC method that hands the manual parameters of the robot data to the manual
	/// mode interface, one SetParameter call per robot component.
	/// </summary>
	static class _Init_Robot_ManualMode
	{
		/// <summary>
		/// Returns the IEC declaration text. Its locals receive the outputs of the SetParameter calls.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(module))); }
			if (robotData == null) { throw new System.ArgumentNullException(string.Format("{0}.Interface(..): {1} is null.", IecPouClassName, nameof(robotData))); }

			System.Text.StringBuilder stInterface = new System.Text.StringBuilder();

			// Generic headline to emphasize generated code
			stInterface.AppendLine($"// Generated with");
			stInterface.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
			stInterface.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
			stInterface.AppendLine($"// - Version: {module.ModuleIdentification.Version}");
			stInterface.AppendLine($"{string.Empty}");

			// this pou must be hidden to the user
			stInterface.AppendLine($"{{attribute 'hide'}}");
			stInterface.AppendLine($"{string.Empty}");

			// Must equal IecPouClassName.
			stInterface.AppendLine($"METHOD PRIVATE _Init_Robot_ManualMode");
			stInterface.AppendLine($"VAR_INPUT");
			stInterface.AppendLine($"END_VAR");
			stInterface.AppendLine($"VAR");
			stInterface.AppendLine($"\tetDiag\t\t\t\t: GD.ET_Diag;");
			stInterface.AppendLine($"\tetDiagExtRM\t\t\t: RM.ET_DiagExt;");
			stInterface.AppendLine($"\tsMsg\t\t\t\t: STRING[80];");
			stInterface.AppendLine($"END_VAR");

			return stInterface.ToString();
		}

		/// <summary>
		/// Returns the IEC body text. With AxesAllChecked the axes A to D take the AxesAll values,
		/// with CartesianAllChecked the Cartesian X, Y and Z take the CartesianAll values.
		/// </summary>
		internal static string Body(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null) { throw new System.ArgumentNullException(string.Format("{0}.Body(..): {1} is null.", IecPouClassName, nameof(module))); }
			if (robotData == null) { throw new System.ArgumentNullException(string.Format("{0}.Body(..): {1} is null.", IecPouClassName, nameof(robotData))); }

			var manual = robotData.ManualParms;
			System.Text.StringBuilder stBody = new System.Text.StringBuilder();

			// Generic headline to emphasize generated code
			stBody.AppendLine($"// System generated code, do not change without consulting 'Northwind Controls Ltd' - otherwise you risk instability !!!");
			stBody.AppendLine($"{string.Empty}");

			stBody.AppendLine($"// ****************************************************");
			stBody.AppendLine($"// Initialize manual mode parameters of the robot");
			stBody.AppendLine($"// ****************************************************");
			stBody.AppendLine($"{string.Empty}");

			// A manual interface reference of 0 skips the parameter setup.
			stBody.AppendLine($"IF stRoboticModuleItfSmtS.iq_ifManual <> 0 THEN");
			stBody.AppendLine($"{string.Empty}");
			AppendSetParameter(stBody, "AxisA", robotData.AxesAllChecked ? manual.AxesAll : manual.AxisA, robotData);
			AppendSetParameter(stBody, "AxisB", robotData.AxesAllChecked ? manual.AxesAll : manual.AxisB, robotData);
			AppendSetParameter(stBody, "AxisC", robotData.AxesAllChecked ? manual.AxesAll : manual.AxisC, robotData);
			AppendSetParameter(stBody, "AxisD", robotData.AxesAllChecked ? manual.AxesAll : manual.AxisD, robotData);
			AppendSetParameter(stBody, "CartesianX", robotData.CartesianAllChecked ? manual.CartesianAll : manual.CartesianX, robotData);
			AppendSetParameter(stBody, "CartesianY", robotData.CartesianAllChecked ? manual.CartesianAll : manual.CartesianY, robotData);
			AppendSetParameter(stBody, "CartesianZ", robotData.CartesianAllChecked ? manual.CartesianAll : manual.CartesianZ, robotData);
			AppendSetParameter(stBody, "OrientationZ", manual.OrientationZ, robotData);
			AppendSetParameter(stBody, "Path", manual.Path, robotData);

			// The jogging tab reads the new maximum velocities again on its next cycle.
			stBody.AppendLine($"\txReadManualVelParameterSmtS := FALSE;");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"END_IF");
			stBody.AppendLine($"{string.Empty}");

			// End of code
			stBody.AppendLine($"// End of system generated code, do not change without consulting 'Northwind Controls Ltd' - otherwise you risk instability !!!");
			stBody.AppendLine($"{string.Empty}");

			return stBody.ToString();
		}

		/// <summary>
		/// Appends the SetParameter call of one component and records its first failure in the
		/// init robot exception, which _Init_Robot reports after this method.
		/// </summary>
		private static void AppendSetParameter(System.Text.StringBuilder stBody, string component, RobotDataSSeries.ManualParameterSet.RobotComponentParms parms, IModuleDataSSeries robotData)
		{
			stBody.AppendLine($"\tstRoboticModuleItfSmtS.iq_ifManual.SetParameter(i_etComponent\t\t:= ROB.ET_RobotComponent.{component},");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\ti_lrMaxVelocity\t\t:= {robotData.DoubleToDoubleString(parms.MaxVelocity.ActualValue)},");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\ti_lrMaxAcceleration\t:= {robotData.DoubleToDoubleString(parms.MaxAcceleration.ActualValue)},");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\ti_lrMaxDeceleration\t:= {robotData.DoubleToDoubleString(parms.MaxDeceleration.ActualValue)},");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\ti_lrRamp\t\t\t:= {robotData.DoubleToDoubleString(parms.Ramp.ActualValue)},");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\ti_lrMaxDistance\t\t:= {robotData.DoubleToDoubleString(parms.MaxDistance.ActualValue)},");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\tq_etDiag\t\t\t=> etDiag,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\tq_etDiagExt\t\t\t=> etDiagExtRM,");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\tq_sMsg\t\t\t\t=> sMsg);");
			stBody.AppendLine($"{string.Empty}");
			stBody.AppendLine($"\tIF etDiag <> GD.ET_Diag.Ok AND NOT xInitRobotExceptionSmtS THEN");
			stBody.AppendLine($"\t\txInitRobotExceptionSmtS := TRUE;");
			stBody.AppendLine($"\t\tstInitRobotExceptionSmtS.sMsg := PDL.FC_MultiConcat(\ti_sString1 := 'ManualMode {component} - ', ");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString3 := ' - ', ");
			stBody.AppendLine($"\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString4 := RM.FC_EtDiagExtToString(i_etDiagExt := etDiagExtRM));");
			stBody.AppendLine($"\tEND_IF");
			stBody.AppendLine($"{string.Empty}");
		}

		internal static string IecPouClassName = nameof(_Init_Robot_ManualMode);
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
	}
}
