namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    using System;
    using System.Text;
    using JaldeMex.SmartTemplate.Api;
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

    /// <summary>
    /// Methods body of the _Cyclic_Input iec pou code generator.
    /// </summary>
    internal static class _Cyclic_Input
    {
        #region Fields

        /// <summary>
        /// The iec pou class name of the iec pou _Cyclic_Input.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_Input).Name;

        /// <summary>
        /// The method name of the method/interface.
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        /// <summary>
        /// The method name of the method/body.
        /// </summary>
        internal static string IecPouBodyName = "Body";

        #endregion

        #region Interface

        /// <summary>
        /// Gets the iec code string for the iec pou _Cyclic_Input interface part.
        /// </summary>
        /// <param name="module">The common module itf(<see cref="IModule"/>), containing the module related properties and settings.</param>
        /// <param name="robotData">The br module data itf(<see cref="IModuleDataSSeries"/>), containing the module config data.</param>
        /// <returns>A string containing the _Cyclic_Input iec code interface part.</returns>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            // ArgumentNullException takes this whole formatted text as its parameter name, not as
            // a message.
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "robotData"));
            }

            StringBuilder code = new StringBuilder();

            code.AppendLine(@"// Generated with");
            code.AppendLine(string.Format(@"// - Title  : {0}", module.ModuleIdentification.Title));
            code.AppendLine(string.Format(@"// - Vendor : {0}", module.ModuleIdentification.Vendor));
            code.AppendLine(string.Format(@"// - Version: {0}", module.ModuleIdentification.Version));
            code.AppendLine(string.Empty);
            code.AppendLine(@"{attribute 'hide'}");
            code.AppendLine(string.Empty);
            code.AppendLine(@"METHOD PRIVATE _Cyclic_Input");

            code.AppendLine(@"VAR_INPUT");
            code.AppendLine(@"END_VAR");
            return code.ToString();
        }

        #endregion

        #region Body

        /// <summary>
        /// Gets the iec code string for the iec pou _Cyclic_Input body part.
        /// </summary>
        /// <param name="module">The common module itf(<see cref="IModule"/>), containing the module related properties and settings.</param>
        /// <param name="robotData">The br module data itf(<see cref="IModuleDataSSeries"/>), containing the module config data.</param>
        /// <returns>A string containing the _Cyclic_Input iec code body part.</returns>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "robotData"));
            }

            // _UpdateStructs runs first so that the command and button state checked below are
            // current for this cycle.
            StringBuilder code = new StringBuilder();

            // System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!
            code.AppendLine(@"// System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");

            code.AppendLine(string.Empty);

            // _UpdateStructs();
            code.AppendLine(@"_UpdateStructs();");

            // The flag is reset every cycle, so the command-impossible exception stays active only
            // for as long as commands keep arriving in manual mode.
            code.AppendLine(string.Empty);

            // xCmdImpossibleExceptionSmtS := FALSE;
            code.AppendLine(@"xCmdImpossibleExceptionSmtS := FALSE;");

            // Button states 10 through 220, both inclusive, count as manual mode; for example 10
            // and 220 block commands, while 9 and 221 do not.
            code.AppendLine(string.Empty);

            // IF (diManualModeButtonStateSmtS >= 10) AND (diManualModeButtonStateSmtS <= 220) THEN
            code.AppendLine(@"IF (diManualModeButtonStateSmtS >= 10) AND (diManualModeButtonStateSmtS <= 220) THEN ");

            code.AppendLine(string.Empty);

            // IF (iq_stStandardModuleItf.iq_diCmd <> 0) THEN
            code.AppendLine(@"	IF (iq_stStandardModuleItf.iq_diCmd <> 0) THEN");

            code.AppendLine(string.Empty);

            // 	xCmdImpossibleExceptionSmtS := TRUE;
            code.AppendLine(@"		xCmdImpossibleExceptionSmtS := TRUE;");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"	END_IF");

            // The command is cleared after it is checked, so a command sent in manual mode is
            // dropped rather than executed later, and the exception is raised only for a non-zero
            // command.
            code.AppendLine(string.Empty);

            code.AppendLine(string.Empty);

            // IF ManualMode Enabled via Button -> Do not react to etCmd!
            code.AppendLine(@"  //IF ManualMode Enabled via Button -> Do not react to etCmd!");

            // iq_stStandardModuleItf.iq_diCmd := 0;
            code.AppendLine(@"  iq_stStandardModuleItf.iq_diCmd := 0;");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"END_IF");

            // FC_SetException is called every cycle with the current flag, including cycles where
            // the flag is FALSE.
            code.AppendLine(string.Empty);

            // TPL.FC_SetException(i_xExceptionActive 	:= xCmdImpossibleExceptionSmtS,
            code.AppendLine(@"TPL.FC_SetException(i_xExceptionActive	:= xCmdImpossibleExceptionSmtS,");
            //                     iq_stException		:= stCmdImpossibleExceptionSmtS,
            code.AppendLine(@"					iq_stException		:= stCmdImpossibleExceptionSmtS,");
            //                     iq_stExceptionList	:= iq_stExceptionList, 
            code.AppendLine(@"					iq_stExceptionList	:= iq_stExceptionList, ");
            //                     iq_stLogDataList 	:= iq_stLogDataList);
            code.AppendLine(@"					iq_stLogDataList	:= iq_stLogDataList);");

            code.AppendLine(string.Empty);

            return code.ToString();
        }

        #endregion
    }
}
