namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    // System using:
    using System;
    using System.Text;

    // JaldeMex.SmartTemplate.Api using:
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

    /// <summary>
    /// The PouCyclicLogger code generator.
    /// </summary>
    internal static class _Cyclic_Logger
    {
        #region Iec Pou Content definition

        /// <summary>
        /// The pou class name.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_Logger).Name;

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
            // Checking here means a null module never produces partial output; without it the
            // header would fail later with NullReferenceException when it reads
            // module.ModuleIdentification.
            if (module == null)
            {
                // ArgumentNullException's single-string constructor takes a parameter name, so
                // this formatted text ends up in ParamName and the message is the framework's
                // default one.
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logger.Interface(..): {0} is null.", "module"));
            }

            // robotData is required here just as in Body, so both methods have the same
            // preconditions.
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logger.Interface(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            // -----------------------------------------------------------------------------
            // Header
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("// Generated with");
            // string.Format renders a null Title as empty text, giving '// - Title  : ' with
            // nothing after it; a null ModuleIdentification throws NullReferenceException here
            // instead.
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
            // The method name is a literal and is not taken from IecPouClassName, so renaming the
            // class changes that field but not this emitted name; keep the two in step.
            stringBuilder.AppendLine("METHOD PRIVATE _Cyclic_Logger");

            // -----------------------------------------------------------------------------
            // Parameter definitions
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("VAR_INPUT");
            // The input block is emitted empty, so the generated method takes no arguments and
            // works only on variables of the enclosing block, such as iq_stStandardModuleItf in
            // Body.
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
            // Same precondition as Interface: both arguments are checked before the StringBuilder
            // is created.
            if (module == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logger.Body(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logger.Body(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            stringBuilder.AppendLine("fbLoggerSmtS(\ti_xEnable\t\t\t:= iq_stStandardModuleItf.i_xLogEnable,");
            // The tabs only align the named arguments in the generated text; each AppendLine ends
            // a line, so the call spans several lines and is closed only by the ');' on the last
            // output argument.
            stringBuilder.AppendLine("\t\t\t\ti_wLogDataFilter\t:= iq_stStandardModuleItf.i_wLogDataFilter, ");
            stringBuilder.AppendLine("\t\t\t\ti_sModuleName\t\t:= iq_stStandardModuleItf.i_sModulename, ");
            stringBuilder.AppendLine("\t\t\t\ti_udiModuleId\t\t:= iq_stStandardModuleItf.i_udiModuleId, ");
            stringBuilder.AppendLine("\t\t\t\ti_diCmd\t\t\t\t:= iq_stStandardModuleItf.iq_diCmd, ");
            stringBuilder.AppendLine("\t\t\t\ti_diStartStep\t\t:= iq_stStandardModuleItf.iq_diStartStep, ");
            stringBuilder.AppendLine("\t\t\t\ti_stReaction\t\t:= iq_stStandardModuleItf.i_stReaction, ");
            // The exception and log lists are passed as whole variables, not as interface fields;
            // they are the same two lists that _Cyclic_SubModules passes to
            // fbModuleControllerSmtS.
            stringBuilder.AppendLine("\t\t\t\tiq_stExceptionList\t:= iq_stExceptionList, ");
            stringBuilder.AppendLine("\t\t\t\tiq_stLogDataList\t:= iq_stLogDataList, ");
            // The four outputs are left unconnected with '=>' and no target, so their values can
            // only be read from the fbLoggerSmtS instance itself.
            stringBuilder.AppendLine("\t\t\t\tq_xActive\t\t\t=> ,");
            stringBuilder.AppendLine("\t\t\t\tq_xReady\t\t\t=> , ");
            stringBuilder.AppendLine("\t\t\t\tq_etDiag\t\t\t=> ,");
            stringBuilder.AppendLine("\t\t\t\tq_etDiagExt\t\t\t=> );");
            stringBuilder.AppendLine(string.Empty);
            //$$ENDIF

            return stringBuilder.ToString();
        }

        #endregion // Iec Pou Content definition
    }
}
