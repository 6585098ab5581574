/*
 * Emits the hidden private method for the start step, which holds the module disabled and not
 * ready until it is enabled. Interface gives the header with an empty input block. Body resets the
 * standard module interface outputs on every call, records an enable request in xEnableFlagSmtS,
 * and discards pending commands while the module is disabled. Unlike the other generators, Body's
 * text depends on robotData: RobotName is spliced into a string literal and into identifiers, and
 * NodeIsPacDrive3Template decides whether the module identity fields are written.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class _Start
    {
        internal static string Interface(IModule module, Editor.Model.IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_Start.Interface(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_Start.Interface(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            // The header lines carry the module's Title, Vendor and Version, matching the other
            // generated methods.
            builder.AppendLine("// Generated with");
            builder.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            builder.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            builder.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"{attribute 'hide'}");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"METHOD PRIVATE _Start : BOOL");
            builder.AppendLine(@"VAR_INPUT");
            builder.AppendLine(@"END_VAR");

            return builder.ToString();
        }

        internal static string Body(IModule module, Editor.Model.IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_Start.Body(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_Start.Body(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            builder.AppendLine(@"// **********************************************************************");
            builder.AppendLine(@"// This step is active until the machine is being enabled");
            builder.AppendLine(@"// **********************************************************************");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"// System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            builder.AppendLine(string.Empty);
            // The four identity assignments (module id 1, module name, logging on, default log
            // filter) are generated only when NodeIsPacDrive3Template is false. Otherwise the
            // generated step does not write these inputs.
            if (!robotData.NodeIsPacDrive3Template)
            {
                builder.AppendLine(@"	iq_stStandardModuleItf.i_udiModuleId		:= 1;");
                // RobotName is inserted verbatim between single quotes; for RobotName "R1", the
                // line reads i_sModuleName := 'R1'.
                builder.AppendLine(@"	iq_stStandardModuleItf.i_sModuleName		:= '" + robotData.RobotName + "';");
                builder.AppendLine(@"	iq_stStandardModuleItf.i_xLogEnable		:= TRUE;");
                builder.AppendLine(@"	iq_stStandardModuleItf.i_wLogDataFilter	:= TPL.ET_LogDataFilter.ModuleDefault;");
            }
            builder.AppendLine(string.Empty);
            // The generated text sets xEnableFlagSmtS but never resets it, so the flag keeps the
            // first enable seen in this step.
            builder.AppendLine(@"IF iq_stStandardModuleItf.i_xEnable THEN");
            builder.AppendLine(@"	xEnableFlagSmtS := TRUE;");
            builder.AppendLine(@"END_IF");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"iq_stStandardModuleItf.q_xActive			:= FALSE;");
            builder.AppendLine(@"iq_stStandardModuleItf.q_xReady			:= FALSE;");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"iq_stStandardModuleItf.q_etDiag			:= GD.ET_Diag.Ok;");
            // The name also forms identifier suffixes. For RobotName "R1", the text references
            // ET_DiagExtRobotModuleSSeriesR1.Disabled and
            // FC_EtDiagExtRobotModuleToStringSSeriesR1, so the generated code compiles only if an
            // enum and a function with exactly those names exist.
            builder.AppendLine(@"iq_stStandardModuleItf.q_udiDiagExt		:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Disabled;");
            // q_sDiagExt is derived from the q_udiDiagExt value assigned on the line above, so
            // these two lines must stay in this order.
            builder.AppendLine(@"iq_stStandardModuleItf.q_sDiagExt			:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            builder.AppendLine(@"iq_stStandardModuleItf.q_sMsg				:= '';");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"iq_stStandardModuleItf.q_dwModuleType		:= TPL.ET_ModuleType.NodeModule;");
            builder.AppendLine(@"iq_stStandardModuleItf.q_sModuleTypeName	:= 'NodeModule';");
            builder.AppendLine(@"iq_stStandardModuleItf.q_udiModuleVersion	:= 1;	");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"udiManualButtonEnableStateSmtS := 0; ");
            builder.AppendLine(string.Empty);
            // A command left in iq_diCMD is cleared while i_xEnable is FALSE; once the module is
            // enabled, the command is kept.
            builder.AppendLine(@"IF iq_stStandardModuleItf.iq_diCMD <> 0 AND NOT iq_stStandardModuleItf.i_xEnable THEN");
            builder.AppendLine(@"	iq_stStandardModuleItf.iq_diCMD := 0;");
            builder.AppendLine(@"END_IF");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"// End of system generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            builder.AppendLine(string.Empty);

            return builder.ToString();
        }

        /// <summary>
        /// Resolves to "_Start"; the two strings below equal the names of the Interface and Body
        /// methods.
        /// </summary>
        internal static string IecPouClassName = typeof(_Start).Name;

        internal static string IecPouInterfaceName = "Interface";

        internal static string IecPouBodyName = "Body";
    }
}
