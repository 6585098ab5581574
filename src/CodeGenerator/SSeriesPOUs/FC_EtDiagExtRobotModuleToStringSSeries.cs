/*
 * Generates a structured-text function that turns a value of the robot-specific diagnostic
 * enumeration into its member name as a STRING[80]. Interface emits the function header with one
 * input and two diagnostic outputs. Body emits a CASE with one branch per enumeration member and
 * an ELSE for any other value. Every generated identifier carries robotData.RobotName as a suffix.
 * The function name, the enumeration type name and the return assignments therefore all use the
 * same suffix, and it must match the suffix used for the type emitted by
 * ET_DiagExtRobotModuleSSeries.Interface. Both methods throw ArgumentNullException on a null
 * argument. module is otherwise not read.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class FC_EtDiagExtRobotModuleToStringSSeries
    {
        internal static string IecPouClassName = typeof(FC_EtDiagExtRobotModuleToStringSSeries).Name;
        internal static string IecPouInterfaceName = "Interface";
        internal static string IecPouBodyName = "Body";

        /// <summary>
        /// Both outputs default to Ok. A call that hits a listed member therefore leaves them at
        /// Ok, and only the ELSE branch changes them.
        /// </summary>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "FC_EtDiagExtRobotModuleToStringSSeries", "Interface", "module"));

            if (robotData == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "FC_EtDiagExtRobotModuleToStringSSeries", "Interface", "robotData"));

            StringBuilder sb = new StringBuilder();
            // In this function form, the function's own name is also its return variable, which
            // the CASE branches in Body assign.
            sb.AppendLine("FUNCTION FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " : STRING[80]");
            sb.AppendLine("VAR_INPUT");
            // Example: RobotName "R1" declares the input as "ET_DiagExtRobotModuleSSeriesR1", the
            // type emitted by ET_DiagExtRobotModuleSSeries.Interface.
            sb.AppendLine("    i_etDiagExtRobotModule  : ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ";");
            sb.AppendLine("END_VAR");
            sb.AppendLine("VAR_OUTPUT");
            sb.AppendLine("    q_etDiag                : GD.ET_Diag := GD.ET_Diag.Ok;");
            // The output's type and its Ok default are both built from the same suffixed type
            // name, so the two parts must change together.
            sb.AppendLine("    q_etDiagExt             : ET_DiagExtRobotModuleSSeries" + robotData.RobotName + " := ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Ok;");
            sb.AppendLine("END_VAR");

            return sb.ToString();
        }
        /// <summary>
        /// The branches follow the member order of the enumeration, and each label is written with
        /// its type prefix as qualified_only requires. A member added to the enumeration without a
        /// branch here is reported through ELSE as unknown.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "FC_EtDiagExtRobotModuleToStringSSeries", "Body", "module"));

            if (robotData == null)
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", "FC_EtDiagExtRobotModuleToStringSSeries", "Body", "robotData"));

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("CASE i_etDiagExtRobotModule OF");
            // With RobotName "R1" this line becomes "ET_DiagExtRobotModuleSSeriesR1.Ok :
            // FC_EtDiagExtRobotModuleToStringSSeriesR1 := 'Ok';". It sets the return value to the
            // member name.
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Ok                            :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'Ok';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Disabled                      :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'Disabled';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Initializing                  :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'Initializing';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".DeactivatingSubModules        :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'DeactivatingSubModules';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".ExecuteStep                   :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'ExecuteStep';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".WaitAtNegativeStep            :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'WaitAtNegativeStep';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".WaitCmdsDone                  :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'WaitCmdsDone';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".WaitForCmd                    :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'WaitForCmd';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".SubModuleInException          :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'SubModuleInException';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".ModuleControllerException     :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'ModuleControllerException';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".UnknownStateModuleController  :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'UnknownStateModuleController';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".UpdateStructsException        :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'UpdateStructsException';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".InitReactionsException        :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'InitReactionsException';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".InitSubModulesException       :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'InitSubModulesException';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".DriveInvalid                  :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'DriveInvalid';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".InitRobotException            :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'InitRobotException';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".UnknownDiagExtRobotModule     :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'UnknownDiagExtRobotModule';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".SaveAxisPositionException     :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'SaveAxisPositionException';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".CmdImpossibleManualActive     :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'CmdImpossibleManualActive';");
            sb.AppendLine("   ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".SSeriesRobotException         :   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := 'SSeriesRobotException';");
            // Reached for any value that no member has, for example 16. The result is then a fixed
            // prefix joined with the number through UDINT_TO_STRING. In addition, q_etDiag becomes
            // InputParameterInvalid and q_etDiagExt becomes UnknownDiagExtRobotModule.
            sb.AppendLine("ELSE");
            sb.AppendLine("   FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + " := Standard.CONCAT('Unkown ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ": ', UDINT_TO_STRING(i_etDiagExtRobotModule));");
            sb.AppendLine("   q_etDiag    := GD.ET_Diag.InputParameterInvalid;");
            sb.AppendLine("   q_etDiagExt := ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".UnknownDiagExtRobotModule;");
            sb.AppendLine("END_CASE");
            // Adds a trailing empty line after END_CASE.
            sb.AppendLine(string.Empty);

            return sb.ToString();
        }
    }
}
