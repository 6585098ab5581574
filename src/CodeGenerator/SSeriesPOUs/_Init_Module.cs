/*
 * Produces the Structured Text for a hidden private method _Init_Module, the step that the emitted
 * comment describes as running initialisations after the module is enabled. The body marks
 * initialisation as successful, clears six exception flags, and publishes an active, not-ready, Ok
 * state with the robot-specific Initializing code. It then calls the exception, sub-module,
 * command-table and reaction setup helpers, _UpdateStructs and _Init_Robot, in that order.
 * RobotName from robotData is appended to the emitted enum and function names.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    // System using:
    using System;
    using System.Text;

    // JaldeMex.SmartTemplate.Api using:
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

    /// <summary>
    /// The Init_Module code generator.
    /// </summary>
    internal static class _Init_Module
    {
        #region Iec Pou Content definition

        /// <summary>
        /// The pou class name.
        /// </summary>
        internal static string IecPouClassName = typeof(_Init_Module).Name;

        /// <summary>
        /// The pou interface name.
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        /// <summary>
        /// The pou body name.
        /// </summary>
        internal static string IecPouBodyName = "Body";

        /// <summary>
        /// Gets the interface.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="robotData">The robotModuleData.</param>
        internal static string Interface(
            IModule module,
            IModuleDataSSeries robotData)
        {
            // Checked before any text is built, so a null module never yields partial output.
            if (module == null)
            {
                // ArgumentNullException takes this single string as ParamName, not as its message.
                throw new ArgumentNullException(string.Format(@"_Init_Module.Interface(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Init_Module.Interface(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            // -----------------------------------------------------------------------------
            // Header
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("// Generated with");
            // A null Title is written as empty text by string.Format; a null ModuleIdentification
            // throws NullReferenceException.
            stringBuilder.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            stringBuilder.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            stringBuilder.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));

            // hide comment for this declaration
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("{attribute 'hide'}");

            // -----------------------------------------------------------------------------
            // Method declaration
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine(string.Empty);
            // The literal must stay equal to the class name reported by IecPouClassName.
            stringBuilder.AppendLine("METHOD PRIVATE _Init_Module");

            // -----------------------------------------------------------------------------
            // Parameter definitions
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("VAR_INPUT");
            // No inputs are declared, so the step is called with no arguments.
            stringBuilder.AppendLine("END_VAR");
            //$$ENDIF

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets the body.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="robotData">The robotModuleData.</param>
        internal static string Body(
            IModule module,
            IModuleDataSSeries robotData)
        {
            // Body reads robotData.RobotName, so a null robotData is rejected before any text is
            // built.
            if (module == null)
            {
                throw new ArgumentNullException(string.Format(@"_Init_Module.Body(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Init_Module.Body(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            stringBuilder.AppendLine("// **********************************************************************");
            stringBuilder.AppendLine("// This step is used for initialisations after being enabled");
            stringBuilder.AppendLine("// **********************************************************************");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("// System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            // xInitSuccessfulSmtS is set TRUE before any helper runs, so within this step only the
            // calls further down can change it.
            stringBuilder.AppendLine("xInitSuccessfulSmtS := TRUE;");
            stringBuilder.AppendLine(string.Empty);

            // All six exception flags are reset, so every flag starts this initialisation FALSE
            // whatever it held before.
            stringBuilder.AppendLine("xInitRobotExceptionSmtS\t\t:= FALSE;");
            stringBuilder.AppendLine("xRobotSSeriesExceptionSmtS\t:= FALSE;");
            stringBuilder.AppendLine("xUpdateStructsExceptionSmtS\t:= FALSE;");
            stringBuilder.AppendLine("xInitReactionsExceptionSmtS\t:= FALSE;");
            stringBuilder.AppendLine("xInitSubModulesExceptionSmtS\t:= FALSE;");
            stringBuilder.AppendLine("xIsDriveVirtualExceptionSmtS\t:= FALSE;");
            stringBuilder.AppendLine(string.Empty);

            // While initialising, the module reports active but not ready, with q_etDiag Ok;
            // _Cyclic_Output maps TPL.ET_DiagExt.Initializing to the same robot code.
            stringBuilder.AppendLine("iq_stStandardModuleItf.q_xActive\t\t:= TRUE;");
            stringBuilder.AppendLine("iq_stStandardModuleItf.q_xReady\t\t:= FALSE;");
            stringBuilder.AppendLine("iq_stStandardModuleItf.q_etDiag\t\t:= GD.ET_Diag.Ok;");
            // With RobotName 'R1' this writes ET_DiagExtRobotModuleSSeriesR1.Initializing, and the
            // string line after it must follow because it converts this code.
            stringBuilder.AppendLine("iq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Initializing;");
            stringBuilder.AppendLine("iq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            // The message is emptied so that no text from an earlier state remains.
            stringBuilder.AppendLine("iq_stStandardModuleItf.q_sMsg\t\t\t:= '';");
            stringBuilder.AppendLine(string.Empty);

            // The four setup helpers are emitted in this order, then _UpdateStructs and finally
            // _Init_Robot; changing the order here changes the sequence the generated step runs.
            stringBuilder.AppendLine("_Init_Module_Exceptions();");
            stringBuilder.AppendLine("_Init_Module_SubModules();");
            stringBuilder.AppendLine("_Init_Module_CmdTables();");
            stringBuilder.AppendLine("_Init_Module_Reactions();");
            stringBuilder.AppendLine(string.Empty);

            stringBuilder.AppendLine("_UpdateStructs();");
            stringBuilder.AppendLine(string.Empty);

            stringBuilder.AppendLine("_Init_Robot();");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("// End of system generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            stringBuilder.AppendLine(string.Empty);
            //$$ENDIF

            return stringBuilder.ToString();
        }

        #endregion // Iec Pou Content definition
    }
}
