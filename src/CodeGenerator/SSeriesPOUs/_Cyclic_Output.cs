/*
 * Produces the Structured Text for a hidden private method _Cyclic_Output, which turns the
 * calibration-stop flag and the state held in fbModuleControllerSmtS into the module's published
 * activity and diagnostic outputs. The body first ends a pending calibration stop once calibration
 * reports done, keeps the module active while that stop is pending, and clears the enable flag
 * when the module is inactive. It then fills q_etDiag, q_udiDiagExt, q_sDiagExt and q_sMsg from
 * one of three cases in priority order: a sub-module in exception, a controller in the Ok state
 * mapped case by case, or a controller in diagnosis. Robot-specific enum and function names are
 * built by appending robotData.RobotName.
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
    /// The PouCyclicOutput code generator.
    /// </summary>
    internal static class _Cyclic_Output
    {
        #region Iec Pou Content definition

        /// <summary>
        /// The pou class name.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_Output).Name;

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
            // Checked before any text is built, so a null module never leaves a half-written
            // declaration.
            if (module == null)
            {
                // ArgumentNullException reads this single string as the parameter name, so the
                // formatted text appears in ParamName.
                throw new ArgumentNullException(string.Format(@"_Cyclic_Output.Interface(..): {0} is null.", "module"));
            }

            // robotData is checked in Interface as well, keeping the same preconditions as Body,
            // which does read RobotName.
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Output.Interface(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            // -----------------------------------------------------------------------------
            // Header
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("// Generated with");
            // A null Title is formatted as empty text; a null ModuleIdentification throws
            // NullReferenceException at this line.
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
            // Emitted by literal, not from IecPouClassName; keep the two names identical when
            // renaming.
            stringBuilder.AppendLine("METHOD PRIVATE _Cyclic_Output");

            // -----------------------------------------------------------------------------
            // Parameter definitions
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("VAR_INPUT");
            // No inputs are declared, so the body reads and writes only variables of the enclosing
            // block.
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
            // Body needs robotData because RobotName is concatenated into many of the emitted
            // lines; a null robotData would otherwise fail there.
            if (module == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Output.Body(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Output.Body(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            stringBuilder.AppendLine("// System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            stringBuilder.AppendLine(string.Empty);

            // The flag is cleared only when a calibration stop is pending and ifCalibration.xDone
            // is TRUE; until both hold it stays set from one cycle to the next.
            stringBuilder.AppendLine("IF xCalibrationStopActiveSmtS AND fbRobotSSeriesSmtS.ifCalibration.xDone THEN");
            stringBuilder.AppendLine("// Wait until calibration stop is done");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\txCalibrationStopActiveSmtS := FALSE;");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("END_IF");
            stringBuilder.AppendLine(string.Empty);

            // ORing the flag in keeps q_xActive TRUE while a calibration stop is pending, even if
            // the controller output wired to q_xActive in _Cyclic_SubModules was FALSE; for
            // example controller FALSE and flag TRUE gives TRUE.
            stringBuilder.AppendLine("iq_stStandardModuleItf.q_xActive := iq_stStandardModuleItf.q_xActive OR xCalibrationStopActiveSmtS;");
            stringBuilder.AppendLine(string.Empty);

            // This test has to come after the OR above; otherwise xEnableFlagSmtS would be cleared
            // in a cycle where only the pending calibration stop keeps the module active.
            stringBuilder.AppendLine("IF NOT iq_stStandardModuleItf.q_xActive THEN");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\txEnableFlagSmtS := FALSE;");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("END_IF");
            stringBuilder.AppendLine(string.Empty);

            // Any nonzero sub-module number takes priority over the controller's own diagnosis:
            // q_etDiag stays Ok, the extended code becomes SubModuleInException and the message is
            // emptied.
            stringBuilder.AppendLine("IF iq_stStandardModuleItf.q_udiSubModuleInException <> 0 THEN");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\tiq_stStandardModuleItf.q_etDiag\t\t:= GD.ET_Diag.Ok;");
            // Concatenation with RobotName yields the robot-specific enum, e.g. RobotName 'R1'
            // gives ET_DiagExtRobotModuleSSeriesR1.SubModuleInException; a null RobotName is
            // concatenated as empty text, giving
            // ET_DiagExtRobotModuleSSeries.SubModuleInException.
            stringBuilder.AppendLine("\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".SubModuleInException;");
            // q_sDiagExt is computed from q_udiDiagExt, so in every branch the code assignment
            // must come first or the text would describe the code from the previous cycle.
            stringBuilder.AppendLine("\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine("\tiq_stStandardModuleItf.q_sMsg\t\t\t:= '';");
            stringBuilder.AppendLine(string.Empty);

            stringBuilder.AppendLine("ELSE");
            stringBuilder.AppendLine(string.Empty);
            // Only the controller's Ok state is mapped state by state; any other q_etDiag value
            // goes to the outer ELSE further down.
            stringBuilder.AppendLine("\tIF fbModuleControllerSmtS.q_etDiag = GD.ET_Diag.Ok THEN");
            stringBuilder.AppendLine(string.Empty);
            // In this branch the copied q_etDiag is Ok by the test above, and the controller's
            // message passes through unchanged.
            stringBuilder.AppendLine("\t\tiq_stStandardModuleItf.q_etDiag\t:= fbModuleControllerSmtS.q_etDiag;");
            stringBuilder.AppendLine("\t\tiq_stStandardModuleItf.q_sMsg\t\t:= fbModuleControllerSmtS.q_sMsg;");
            stringBuilder.AppendLine(string.Empty);
            // Seven controller states are each translated to the robot enum member of the same
            // name, e.g. TPL.ET_DiagExt.Disabled with RobotName 'R1' becomes
            // ET_DiagExtRobotModuleSSeriesR1.Disabled.
            stringBuilder.AppendLine("\t\tCASE fbModuleControllerSmtS.q_etDiagExt OF");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tTPL.ET_DiagExt.DeactivatingSubModules : ");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".DeactivatingSubModules;");
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tTPL.ET_DiagExt.Disabled : ");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Disabled;");
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tTPL.ET_DiagExt.ExecuteStep : ");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".ExecuteStep;");
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tTPL.ET_DiagExt.Initializing : ");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".Initializing;");
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tTPL.ET_DiagExt.WaitAtNegativeStep : ");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".WaitAtNegativeStep;");
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tTPL.ET_DiagExt.WaitCmdsDone : ");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".WaitCmdsDone;");
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tTPL.ET_DiagExt.WaitForCmd :");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".WaitForCmd;");
            stringBuilder.AppendLine("\t\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            // Any controller state without a label above lands here, so a new controller state
            // needs its own case or it is reported as UnexpectedProgramBehavior with
            // UnknownStateModuleController.
            stringBuilder.AppendLine("\t\tELSE");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\t\tiq_stStandardModuleItf.q_etDiag\t\t:= GD. ET_Diag.UnexpectedProgramBehavior;");
            stringBuilder.AppendLine("\t\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".UnknownStateModuleController;");
            stringBuilder.AppendLine("\t\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\tEND_CASE");
            stringBuilder.AppendLine(string.Empty);
            // Reached whenever the controller's q_etDiag is anything but Ok; the module then
            // reports DiagActive with the ModuleControllerException code.
            stringBuilder.AppendLine("\tELSE");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("\t\tiq_stStandardModuleItf.q_etDiag\t\t:= GD.ET_Diag.DiagActive;");
            stringBuilder.AppendLine("\t\tiq_stStandardModuleItf.q_udiDiagExt\t:= ET_DiagExtRobotModuleSSeries" + robotData.RobotName + ".ModuleControllerException;");
            stringBuilder.AppendLine("\t\tiq_stStandardModuleItf.q_sDiagExt\t\t:= FC_EtDiagExtRobotModuleToStringSSeries" + robotData.RobotName + "(i_etDiagExtRobotModule := iq_stStandardModuleItf.q_udiDiagExt);");
            // The message joins the controller's diagnosis text and extended-diagnosis text with '
            // - ', e.g. '<diag> - <ext>'; the fourth argument is empty, so nothing follows the
            // second text.
            stringBuilder.AppendLine("\t\tiq_stStandardModuleItf.q_sMsg\t\t\t:= PDL.FC_MultiConcat(\ti_sString1 := GD.FC_EtDiagToString(i_etDiag := fbModuleControllerSmtS.q_etDiag),");
            stringBuilder.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString2 := ' - ',");
            stringBuilder.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString3 := TPL.FC_EtDiagExtToString(i_etDiagExt := fbModuleControllerSmtS.q_etDiagExt), ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\ti_sString4 := '');");
            // This END_IF closes the controller-state check, and the following one closes the
            // sub-module exception check.
            stringBuilder.AppendLine("\tEND_IF");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("END_IF");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("// End of system generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            stringBuilder.AppendLine(string.Empty);
            //$$ENDIF

            return stringBuilder.ToString();
        }

        #endregion // Iec Pou Content definition
    }
}
