/*
 * Generates the two text halves of a private structured-text method as strings: Interface returns
 * the declaration header with generator identification and two local diagnostic variables, and
 * Body returns the statements. Both validate the same two arguments first and throw
 * ArgumentNullException with text naming the method and parameter; robotData is only null-checked
 * and never read. Body's text uses etDiag and etDiagExtTPL, which only Interface declares, so both
 * outputs belong in one method.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class _Init_Module_SubModules
    {
        /// <summary>
        /// Taken from typeof, so the class name in error text follows any rename of the class.
        /// </summary>
        internal static string IecPouClassName = typeof(_Init_Module_SubModules).Name;
        /// <summary>
        /// This and the next name are used only in exception text, not in the generated code.
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";
        internal static string IecPouBodyName = "Body";

        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (null == module)
            {
                // The text reads, for example, "_Init_Module_SubModules.Interface(..): module is
                // null."
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, nameof(module)));
            }

            if (null == robotData)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, nameof(robotData)));
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("// Generated with");
            // Title, vendor and version are written as comment lines so the generated method shows
            // which module produced it.
            sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            sb.AppendLine(string.Empty);
            // The hide attribute is emitted before the METHOD line so that it applies to this
            // method.
            sb.AppendLine("{attribute 'hide'}");
            sb.AppendLine(string.Empty);

            sb.AppendLine("METHOD PRIVATE _Init_Module_SubModules");
            sb.AppendLine("VAR_INPUT");
            sb.AppendLine("END_VAR");
            sb.AppendLine("VAR");
            // These two locals receive the outputs of FC_SetSubModuleIds in Body, so renaming them
            // here means renaming them in Body too.
            sb.AppendLine("\tetDiag\t\t\t: GD.ET_Diag;");
            sb.AppendLine("\tetDiagExtTPL\t: TPL.ET_DiagExt;");
            sb.AppendLine("END_VAR");

            return sb.ToString();
        }

        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (null == module)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, nameof(module)));
            }

            if (null == robotData)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, nameof(robotData)));
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("// System generated code, do not change without consulting 'Fabrikam Controls Ltd' - otherwise you risk instability !!!");
            sb.AppendLine(string.Empty);

            sb.AppendLine("// Module Group declaration");
            // The robot group constant minus the group offset gives the row, and the robot
            // constant is stored as that group's Member1.
            sb.AppendLine("aaudiSubModuleGroupsSmtS[c_udiRobotGroupSmtS - TPL.Gc_udiGroupOffset, TPL.ET_Group.Member1] := c_udiRobotSmtS;\t// There is no first element of the group c_diRobotGroup1");
            sb.AppendLine(string.Empty);
            sb.AppendLine(string.Empty);

            sb.AppendLine("// *****************************************************************************************************************************************************");
            sb.AppendLine("// Set IDs of SubModules");
            sb.AppendLine(string.Empty);
            // The interface array is passed by ADR with an explicit count, so the called function
            // works directly on that array.
            sb.AppendLine("TPL.FC_SetSubModuleIds(\ti_udiMainModuleId\t\t\t:= iq_stStandardModuleItf.i_udiModuleId,");
            sb.AppendLine("\t\t\t\t\t\ti_pstSubModulesItf\t\t\t:= ADR(astSubModuleInterfaceSmtS),");
            sb.AppendLine("\t\t\t\t\t\ti_udiNumberOfSubModules\t\t:= c_udiNumberOfSubModulesSmtS,");
            sb.AppendLine("\t\t\t\t\t\tq_etDiag\t\t\t\t\t=> etDiag,");
            sb.AppendLine("\t\t\t\t\t\tq_etDiagExt\t\t\t\t\t=> etDiagExtTPL);");
            sb.AppendLine(string.Empty);
            // The NOT guard keeps the first failure's message, so later failures cannot overwrite
            // it.
            sb.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xInitSubModulesExceptionSmtS THEN");
            sb.AppendLine("\txInitSubModulesExceptionSmtS := TRUE;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("\tstInitSubModulesExceptionSmtS.sMsg := PDL.FC_MultiConcat(\ti_sString1 := 'SetSubModuleIds - ', ");
            sb.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
            sb.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString3 := ' - ', ");
            sb.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
            sb.AppendLine("END_IF\t");
            sb.AppendLine(string.Empty);

            sb.AppendLine("// *****************************************************************************************************************************************************");
            sb.AppendLine("// Set exception if any exception occurred");
            sb.AppendLine(string.Empty);
            // This call runs on every pass, whether or not an exception was set, and hands the
            // flag over with the exception and list structures.
            sb.AppendLine("TPL.FC_SetException(i_xExceptionActive\t:= xInitSubModulesExceptionSmtS, ");
            sb.AppendLine("\t\t\t\t\tiq_stException\t\t:= stInitSubModulesExceptionSmtS, ");
            sb.AppendLine("\t\t\t\t\tiq_stExceptionList\t:= iq_stExceptionList, ");
            sb.AppendLine("\t\t\t\t\tiq_stLogDataList\t:= iq_stLogDataList);");
            sb.AppendLine(string.Empty);
            // ANDing with the earlier value means that once an exception has been set, the success
            // flag stays FALSE.
            sb.AppendLine("xInitSuccessfulSmtS := xInitSuccessfulSmtS AND NOT xInitSubModulesExceptionSmtS;");
            sb.AppendLine(string.Empty);
            sb.AppendLine("// End of system generated code, do not change without consulting 'Fabrikam Controls Ltd' - otherwise you risk instability !!!");
            sb.AppendLine(string.Empty);

            return sb.ToString();
        }
    }
}
