/*
 * Produces the Structured Text for a hidden private method _Cyclic_SubModules, which calls the
 * module's two function block instances in turn. The body first calls fbModuleControllerSmtS with
 * values from the standard module interface, the sub-module interface array, the command tables
 * and the sub-module groups, and routes its activity, ready and command outputs back into
 * iq_stStandardModuleItf. It then calls fbRoboticModuleSmtS on the robot's entry of that same
 * sub-module array together with stRoboticModuleItfSmtS, the structure _Cyclic_Logic copies. The
 * controller's diagnostic outputs are not connected here; _Cyclic_Output reads them from the
 * instance.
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
    /// The PouCyclicSubModules code generator.
    /// </summary>
    internal static class _Cyclic_SubModules
    {
        #region Iec Pou Content definition

        /// <summary>
        /// The pou class name.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_SubModules).Name;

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
            // Checked before the StringBuilder is created, so a null argument never produces
            // partial output.
            if (module == null)
            {
                // The formatted text is taken by ArgumentNullException as the parameter name.
                throw new ArgumentNullException(string.Format(@"_Cyclic_SubModules.Interface(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_SubModules.Interface(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            // -----------------------------------------------------------------------------
            // Header
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("// Generated with");
            // string.Format prints a null Title as empty text; a null ModuleIdentification throws
            // NullReferenceException.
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
            // The literal has to match what IecPouClassName reports for this class; change both
            // together.
            stringBuilder.AppendLine("METHOD PRIVATE _Cyclic_SubModules");

            // -----------------------------------------------------------------------------
            // Parameter definitions
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("VAR_INPUT");
            // The method declares no inputs and works only on variables of the enclosing block.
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
            // Same two preconditions as Interface, checked in the same order: module first, then
            // robotData.
            if (module == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_SubModules.Body(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_SubModules.Body(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            stringBuilder.AppendLine("fbModuleControllerSmtS(\ti_xEnable\t\t\t\t\t:= iq_stStandardModuleItf.i_xEnable, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_xDiagQuit\t\t\t\t\t:= iq_stStandardModuleItf.i_xDiagQuit, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiModuleId\t\t\t\t:= iq_stStandardModuleItf.i_udiModuleId,");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_sModuleName\t\t\t\t:= iq_stStandardModuleItf.i_sModulename,");
            // Each array is passed as an ADR address, its SIZEOF byte size and a count constant,
            // so the arguments of one group must all refer to the same array and its constant, or
            // the controller is given a size that does not match the address.
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_pstSubModulesItf\t\t\t:= ADR(astSubModuleInterfaceSmtS),");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiSizeOfSubModulesItf\t:= SIZEOF(astSubModuleInterfaceSmtS),");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiNumberOfSubModules\t\t:= c_udiNumberOfSubModulesSmtS, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_pstListOfCmdTables\t\t:= ADR(astListOfCmdTablesSmtS),");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiSizeOfListOfCmdTables\t:= SIZEOF(astListOfCmdTablesSmtS), ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiNumberOfCmdTables\t\t:= c_udiNumberOfCmdTablesSmtS,");
            // The groups array is given as one address and size, with the number of groups and the
            // members per group as two separate constants.
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_pudiSubModuleGroups\t\t:= ADR(aaudiSubModuleGroupsSmtS), ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiSizeOfSubModuleGroups\t:= SIZEOF(aaudiSubModuleGroupsSmtS), ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiNumberOfGroups\t\t\t:= c_udiNumberOfGroupsSmtS, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiNumberOfGroupMembers\t:= c_udiNumberOfGroupMembersSmtS, ");
            // The reaction offset comes from the interface's extension structure rather than from
            // a constant.
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_udiReactionOffset\t\t\t:= iq_stStandardModuleItf.iq_stExt.udiReactionOffset, ");
            // Table cancelling is wired to the constant FALSE, so the generated call never
            // requests it.
            stringBuilder.AppendLine("\t\t\t\t\t\t\ti_xCancelTable\t\t\t\t:= FALSE, ");
            // Start step and command come from the same interface fields that the logger call in
            // _Cyclic_Logger reads.
            stringBuilder.AppendLine("\t\t\t\t\t\t\tiq_diStartStep\t\t\t\t:= iq_stStandardModuleItf.iq_diStartStep,");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tiq_diCmd\t\t\t\t\t:= iq_stStandardModuleItf.iq_diCmd,");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tiq_stExceptionList\t\t\t:= iq_stExceptionList, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tiq_stLogDataList\t\t\t:= iq_stLogDataList,");
            // q_xActive and q_xReady are written straight into the interface; _Cyclic_Output later
            // ORs the calibration-stop flag into q_xActive.
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_xActive\t\t\t\t\t=> iq_stStandardModuleItf.q_xActive, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_xReady\t\t\t\t\t=> iq_stStandardModuleItf.q_xReady, ");
            // These three outputs have no target; _Cyclic_Output reads q_etDiag, q_etDiagExt and
            // q_sMsg directly from fbModuleControllerSmtS instead.
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_etDiag\t\t\t\t\t=> , ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_etDiagExt\t\t\t\t\t=> , ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_sMsg\t\t\t\t\t\t=> , ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_xCmdActive\t\t\t\t=> iq_stStandardModuleItf.q_xCmdActive, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_xCmdDone\t\t\t\t\t=> iq_stStandardModuleItf.q_xCmdDone, ");
            // The active step goes into the interface's extension structure, next to the reaction
            // offset read above.
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_diActiveStep\t\t\t\t=> iq_stStandardModuleItf.iq_stExt.diActiveStep, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_diCmdActive\t\t\t\t=> iq_stStandardModuleItf.q_diCmdActive, ");
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_udiActiveSubModule\t\t=> iq_stStandardModuleItf.q_udiActiveSubModule, ");
            // This last output is also left unconnected, and its ');' closes the call that began
            // on the first AppendLine.
            stringBuilder.AppendLine("\t\t\t\t\t\t\tq_xWaitForStartStep\t\t\t=> );");
            stringBuilder.AppendLine(string.Empty);

            // c_udiRobotSmtS selects the robot's entry of the array whose address the controller
            // received just above; in the emitted order the controller call comes first, then the
            // robot module call.
            stringBuilder.AppendLine("fbRoboticModuleSmtS(\tiq_stStandardModuleItf\t:= astSubModuleInterfaceSmtS[c_udiRobotSmtS], ");
            stringBuilder.AppendLine("\t\t\t\t\t\tiq_stExceptionList\t\t:= iq_stExceptionList, ");
            stringBuilder.AppendLine("\t\t\t\t\t\tiq_stLogDataList\t\t:= iq_stLogDataList, ");
            // stRoboticModuleItfSmtS is the structure _Cyclic_Logic copies before calling Logic;
            // the tab after the semicolon only changes whitespace.
            stringBuilder.AppendLine("\t\t\t\t\t\tiq_stRoboticModuleItf\t:= stRoboticModuleItfSmtS);\t");
            stringBuilder.AppendLine(string.Empty);
            //$$ENDIF

            return stringBuilder.ToString();
        }

        #endregion // Iec Pou Content definition
    }
}
