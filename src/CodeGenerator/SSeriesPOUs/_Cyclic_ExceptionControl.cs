namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    using System;
    using System.Text;
    using JaldeMex.SmartTemplate.Api;
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

    /// <summary>
    /// Methods body of the _Cyclic_ExceptionControl iec pou code generator.
    /// </summary>
    internal static class _Cyclic_ExceptionControl
    {
        #region Fields

        /// <summary>
        /// The iec pou class name of the iec pou _Cyclic_ExceptionControl.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_ExceptionControl).Name;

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
        /// Gets the iec code string for the iec pou _Cyclic_ExceptionControl interface part.
        /// </summary>
        /// <param name="module">The common module itf(<see cref="IModule"/>), containing the module related properties and settings.</param>
        /// <param name="robotData">The br module data itf(<see cref="IModuleDataSSeries"/>), containing the module config data.</param>
        /// <returns>A string containing the _Cyclic_ExceptionControl iec code interface part.</returns>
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

            // This method header has no local variables; the body works only on module members.
            StringBuilder code = new StringBuilder();

            code.AppendLine(@"// Generated with");
            code.AppendLine(string.Format(@"// - Title  : {0}", module.ModuleIdentification.Title));
            code.AppendLine(string.Format(@"// - Vendor : {0}", module.ModuleIdentification.Vendor));
            code.AppendLine(string.Format(@"// - Version: {0}", module.ModuleIdentification.Version));
            code.AppendLine(string.Empty);
            code.AppendLine(@"{attribute 'hide'}");
            code.AppendLine(string.Empty);
            code.AppendLine(@"METHOD PRIVATE _Cyclic_ExceptionControl");

            code.AppendLine(@"VAR_INPUT");
            code.AppendLine(@"END_VAR");
            return code.ToString();
        }

        #endregion

        #region Body

        /// <summary>
        /// Gets the iec code string for the iec pou _Cyclic_ExceptionControl body part.
        /// </summary>
        /// <param name="module">The common module itf(<see cref="IModule"/>), containing the module related properties and settings.</param>
        /// <param name="robotData">The br module data itf(<see cref="IModuleDataSSeries"/>), containing the module config data.</param>
        /// <returns>A string containing the _Cyclic_ExceptionControl iec code body part.</returns>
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

            // _ModuleExceptions runs before the handler, so exceptions set during this cycle are
            // already in iq_stExceptionList when fbExceptionHandlerSmtS evaluates it.
            StringBuilder code = new StringBuilder();

            // _ModuleExceptions();
            code.AppendLine(@"_ModuleExceptions();");

            // The handler receives the submodule array as an address plus SIZEOF and a count, so
            // c_udiNumberOfSubModulesSmtS must match the array declaration. Its own status outputs
            // are left unconnected; only the exception outputs are passed back to the standard
            // module interface.
            code.AppendLine(string.Empty);

            // fbExceptionHandlerSmtS( i_xEnable							:= iq_stStandardModuleItf.i_xEnable,
            code.AppendLine(@"fbExceptionHandlerSmtS(	i_xEnable						:= iq_stStandardModuleItf.i_xEnable,");
            //                         i_xDiagQuit							:= iq_stStandardModuleItf.i_xDiagQuit, 
            code.AppendLine(@"							i_xDiagQuit						:= iq_stStandardModuleItf.i_xDiagQuit, ");
            //                         i_stReaction							:= iq_stStandardModuleItf.i_stReaction, 
            code.AppendLine(@"							i_stReaction					:= iq_stStandardModuleItf.i_stReaction, ");
            //                         i_udiModuleId						:= iq_stStandardModuleItf.i_udiModuleId, 
            code.AppendLine(@"							i_udiModuleId					:= iq_stStandardModuleItf.i_udiModuleId, ");
            //                         i_sModuleName						:= iq_stStandardModuleItf.i_sModuleName, 
            code.AppendLine(@"							i_sModuleName					:= iq_stStandardModuleItf.i_sModuleName, ");
            //                         i_pstSubModulesItf					:= ADR(astSubModuleInterfaceSmtS), 
            code.AppendLine(@"							i_pstSubModulesItf				:= ADR(astSubModuleInterfaceSmtS), ");
            //                         i_udiSizeOfSubModulesItf				:= SIZEOF(astSubModuleInterfaceSmtS),
            code.AppendLine(@"							i_udiSizeOfSubModulesItf		:= SIZEOF(astSubModuleInterfaceSmtS),");
            //                         i_udiNumberOfSubModules				:= c_udiNumberOfSubModulesSmtS, 
            code.AppendLine(@"							i_udiNumberOfSubModules			:= c_udiNumberOfSubModulesSmtS, ");
            //                         i_petReactionTranslationMode			:= ADR(aetReactionTranslationModeSmtS), 
            code.AppendLine(@"							i_petReactionTranslationMode	:= ADR(aetReactionTranslationModeSmtS), ");
            //                         i_pstReactionTranslationTable		:= ADR(aastReactionTranslationTableSmtS),
            code.AppendLine(@"							i_pstReactionTranslationTable	:= ADR(aastReactionTranslationTableSmtS),");
            //                         i_pstReactionTranslationJobs			:= ADR(astReactionTranslationJobsSmtS), 
            code.AppendLine(@"							i_pstReactionTranslationJobs	:= ADR(astReactionTranslationJobsSmtS), ");
            //                         iq_stExceptionList					:= iq_stExceptionList, 
            code.AppendLine(@"							iq_stExceptionList				:= iq_stExceptionList, ");
            //                         iq_stLogDataList						:= iq_stLogDataList, 
            code.AppendLine(@"							iq_stLogDataList				:= iq_stLogDataList, ");
            //                         q_xActive							=> ,
            code.AppendLine(@"							q_xActive						=> ,");
            //                         q_xReady								=> ,
            code.AppendLine(@"							q_xReady						=> ,");
            //                         q_etDiag								=> , 
            code.AppendLine(@"							q_etDiag						=> , ");
            //                         q_etDiagExt							=> , 
            code.AppendLine(@"							q_etDiagExt						=> , ");
            //                         q_sMsg								=> ,
            code.AppendLine(@"							q_sMsg							=> ,");
            //                         q_udiSubModuleInException			=> iq_stStandardModuleItf.q_udiSubModuleInException,
            code.AppendLine(@"							q_udiSubModuleInException		=> iq_stStandardModuleItf.q_udiSubModuleInException,");
            //                         q_xException							=> iq_stStandardModuleItf.q_xException);
            code.AppendLine(@"							q_xException					=> iq_stStandardModuleItf.q_xException);");

            code.AppendLine(string.Empty);

            // _MergeReactions is emitted only for templates that are not PacDrive 3 templates, and
            // always after the exception handler call.
            if (!robotData.NodeIsPacDrive3Template)
            {
                code.AppendLine(string.Empty);

                // _MergeReactions();
                code.AppendLine(@"_MergeReactions();");

                code.AppendLine(string.Empty);
            }

            return code.ToString();
        }

        #endregion
    }
}
