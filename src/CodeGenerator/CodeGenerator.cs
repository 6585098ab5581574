/*
 * Builds the code model for one S-series robot module and supplies its standard module interface
 * text. CreateCodeModel first fills the shared Robotdata field through GetRobotDataSSeries, either
 * from the module's configuration XML or from a default data file. It then adds a diagnosis data
 * type and function, a main function block, and the methods and properties attached to that block.
 * The three static tables map a generator class name to the names of its static methods; each
 * class is found by reflection in the namespace of Logic. Each method is called with the module
 * and Robotdata, and the Structured Text it returns is parsed by the code builder. A monitoring
 * block is added last, and only when the module has a diagnosis sub-object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.CodeGenerator.OutputModel;
using JaldeMex.SmartTemplate.Api.CodeGenerator;
using JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator
{
    /// <summary>
    /// Code generator.
    /// </summary>
    internal class CodeGenerator : ISmartTemplateCodeGenerator
    {
        #region Attributes


        /// <summary>
        /// POU interface and body strings and their seperate classpath for later dynamic read out of the static strings.
        /// key:   Name of the IEC file with the static interface and ST code
        /// value: Properties of a PLC element as file for an import.
        /// </summary>
        private static readonly Dictionary<string, object[]> TemplateMethodsToCreate = new Dictionary<string, object[]>
                                                {
                                                    {
                                                        _Cyclic_BrakeRelease.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_BrakeRelease.IecPouInterfaceName,
                                                                _Cyclic_BrakeRelease.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Calibration.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Calibration.IecPouInterfaceName,
                                                                _Cyclic_Calibration.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_ExceptionControl.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_ExceptionControl.IecPouInterfaceName,
                                                                _Cyclic_ExceptionControl.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Input.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Input.IecPouInterfaceName,
                                                                _Cyclic_Input.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Logger.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Logger.IecPouInterfaceName,
                                                                _Cyclic_Logger.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Logic.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Logic.IecPouInterfaceName,
                                                                _Cyclic_Logic.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_JoggingTab.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_JoggingTab.IecPouInterfaceName,
                                                                _Cyclic_JoggingTab.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Output.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Output.IecPouInterfaceName,
                                                                _Cyclic_Output.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_SendEtCmd.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_SendEtCmd.IecPouInterfaceName,
                                                                _Cyclic_SendEtCmd.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_SubModules.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_SubModules.IecPouInterfaceName,
                                                                _Cyclic_SubModules.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module.IecPouInterfaceName,
                                                                _Init_Module.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_CmdTables.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_CmdTables.IecPouInterfaceName,
                                                                _Init_Module_CmdTables.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_Exceptions.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_Exceptions.IecPouInterfaceName,
                                                                _Init_Module_Exceptions.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_Reactions.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_Reactions.IecPouInterfaceName,
                                                                _Init_Module_Reactions.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_SubModules.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_SubModules.IecPouInterfaceName,
                                                                _Init_Module_SubModules.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Robot.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Robot.IecPouInterfaceName,
                                                                _Init_Robot.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Robot_AxisA.IecPouClassName,
                                                        new object[]
                                                           {
                                                                _Init_Robot_AxisA.IecPouInterfaceName,
                                                                _Init_Robot_AxisA.IecPouBodyName
                                                           }
                                                    },
                                                    {
                                                        _Init_Robot_AxisB.IecPouClassName,
                                                        new object[]
                                                           {
                                                                _Init_Robot_AxisB.IecPouInterfaceName,
                                                                _Init_Robot_AxisB.IecPouBodyName
                                                           }
                                                    },
                                                    {
                                                        _Init_Robot_AxisC.IecPouClassName,
                                                        new object[]
                                                           {
                                                                _Init_Robot_AxisC.IecPouInterfaceName,
                                                                _Init_Robot_AxisC.IecPouBodyName
                                                           }
                                                    },
                                                    {
                                                        _Init_Robot_AxisD.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Robot_AxisD.IecPouInterfaceName,
                                                                _Init_Robot_AxisD.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Robot_ManualMode.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Robot_ManualMode.IecPouInterfaceName,
                                                                _Init_Robot_ManualMode.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _IsDriveVirtual.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _IsDriveVirtual.IecPouInterfaceName,
                                                                _IsDriveVirtual.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _ModuleExceptions.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _ModuleExceptions.IecPouInterfaceName,
                                                                _ModuleExceptions.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Start.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Start.IecPouInterfaceName,
                                                                _Start.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _UpdateStructs.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _UpdateStructs.IecPouInterfaceName,
                                                                _UpdateStructs.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        RegisterLoggerPoint.IecPouClassName,
                                                        new object[]
                                                            {
                                                                RegisterLoggerPoint.IecPouInterfaceName,
                                                                RegisterLoggerPoint.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        GetControlLoopParameter.IecPouClassName,
                                                        new object[]
                                                            {
                                                                GetControlLoopParameter.IecPouInterfaceName,
                                                                GetControlLoopParameter.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        SetControlLoopParameter.IecPouClassName,
                                                        new object[]
                                                            {
                                                                SetControlLoopParameter.IecPouInterfaceName,
                                                                SetControlLoopParameter.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        GetPositionLimitAxis.IecPouClassName,
                                                        new object[]
                                                            {
                                                                GetPositionLimitAxis.IecPouInterfaceName,
                                                                GetPositionLimitAxis.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        SetPositionLimitAxis.IecPouClassName,
                                                        new object[]
                                                            {
                                                                SetPositionLimitAxis.IecPouInterfaceName,
                                                                SetPositionLimitAxis.IecPouBodyName
                                                            }
                                                    }
                                                };

        /// <summary>
        /// POU interface and body strings and their seperate classpath for later dynamic read out of the static strings.
        /// key:   Name of the IEC file with the static interface and ST code
        /// value: Properties of a PLC element as file for an import.
        /// </summary>
        private static readonly Dictionary<string, object[]> PropertiesToCreate =
                                            new Dictionary<string, object[]>
                                                {
                                                    {
                                                        xDisableWorkEnvelopeMoveCmds.IecPouClassName,
                                                        new object[]
                                                            {
                                                                xDisableWorkEnvelopeMoveCmds.IecPouInterfaceName,
                                                                xDisableWorkEnvelopeMoveCmds.IecPouInterfaceGetName,
                                                                xDisableWorkEnvelopeMoveCmds.IecPouInterfaceSetName,
                                                                xDisableWorkEnvelopeMoveCmds.IecPouBodyGetName,
                                                                xDisableWorkEnvelopeMoveCmds.IecPouBodySetName
                                                            }
                                                    },
                                                    {
                                                        ifRobotFeedback.IecPouClassName,
                                                        new object[]
                                                            {
                                                                ifRobotFeedback.IecPouInterfaceName,
                                                                ifRobotFeedback.IecPouInterfaceGetName,
                                                                null,
                                                                ifRobotFeedback.IecPouBodyGetName,
                                                                null,
                                                            }
                                                    },
                                                };

        /// <summary>
        ///  POU interface and body strings and their seperate classpath for later dynamic read out of the static strings.
        /// key:   Name of the IEC file with the static interface and ST code
        /// value: Properties of a PLC element as file for an import.
        /// </summary>
        private static readonly Dictionary<string, object[]> NonTemplateMethodsToCreate =
                                            new Dictionary<string, object[]>
                                                {                                                  
                                                    {
                                                        _CopyInputs.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _CopyInputs.IecPouInterfaceName,
                                                                _CopyInputs.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _CopyOutputs.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _CopyOutputs.IecPouInterfaceName,
                                                                _CopyOutputs.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_BrakeRelease.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_BrakeRelease.IecPouInterfaceName,
                                                                _Cyclic_BrakeRelease.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Calibration.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Calibration.IecPouInterfaceName,
                                                                _Cyclic_Calibration.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_ExceptionControl.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_ExceptionControl.IecPouInterfaceName,
                                                                _Cyclic_ExceptionControl.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Input.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Input.IecPouInterfaceName,
                                                                _Cyclic_Input.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Logger.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Logger.IecPouInterfaceName,
                                                                _Cyclic_Logger.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Logic.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Logic.IecPouInterfaceName,
                                                                _Cyclic_Logic.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_JoggingTab.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_JoggingTab.IecPouInterfaceName,
                                                                _Cyclic_JoggingTab.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_Output.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_Output.IecPouInterfaceName,
                                                                _Cyclic_Output.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_SendEtCmd.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_SendEtCmd.IecPouInterfaceName,
                                                                _Cyclic_SendEtCmd.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Cyclic_SubModules.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Cyclic_SubModules.IecPouInterfaceName,
                                                                _Cyclic_SubModules.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module.IecPouInterfaceName,
                                                                _Init_Module.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_CmdTables.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_CmdTables.IecPouInterfaceName,
                                                                _Init_Module_CmdTables.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_Exceptions.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_Exceptions.IecPouInterfaceName,
                                                                _Init_Module_Exceptions.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_Reactions.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_Reactions.IecPouInterfaceName,
                                                                _Init_Module_Reactions.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Module_SubModules.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Module_SubModules.IecPouInterfaceName,
                                                                _Init_Module_SubModules.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Robot.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Robot.IecPouInterfaceName,
                                                                _Init_Robot.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Robot_AxisA.IecPouClassName,
                                                        new object[]
                                                           {
                                                                _Init_Robot_AxisA.IecPouInterfaceName,
                                                                _Init_Robot_AxisA.IecPouBodyName
                                                           }
                                                    },
                                                    {
                                                        _Init_Robot_AxisB.IecPouClassName,
                                                        new object[]
                                                           {
                                                                _Init_Robot_AxisB.IecPouInterfaceName,
                                                                _Init_Robot_AxisB.IecPouBodyName
                                                           }
                                                    },
                                                    {
                                                        _Init_Robot_AxisC.IecPouClassName,
                                                        new object[]
                                                           {
                                                                _Init_Robot_AxisC.IecPouInterfaceName,
                                                                _Init_Robot_AxisC.IecPouBodyName
                                                           }
                                                    },
                                                    {
                                                        _Init_Robot_AxisD.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Robot_AxisD.IecPouInterfaceName,
                                                                _Init_Robot_AxisD.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Init_Robot_ManualMode.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Init_Robot_ManualMode.IecPouInterfaceName,
                                                                _Init_Robot_ManualMode.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _IsDriveVirtual.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _IsDriveVirtual.IecPouInterfaceName,
                                                                _IsDriveVirtual.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _MergeReactions.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _MergeReactions.IecPouInterfaceName,
                                                                _MergeReactions.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _ModuleExceptions.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _ModuleExceptions.IecPouInterfaceName,
                                                                _ModuleExceptions.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _Start.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _Start.IecPouInterfaceName,
                                                                _Start.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        _UpdateStructs.IecPouClassName,
                                                        new object[]
                                                            {
                                                                _UpdateStructs.IecPouInterfaceName,
                                                                _UpdateStructs.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        RegisterLoggerPoint.IecPouClassName,
                                                        new object[]
                                                            {
                                                                RegisterLoggerPoint.IecPouInterfaceName,
                                                                RegisterLoggerPoint.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        GetControlLoopParameter.IecPouClassName,
                                                        new object[]
                                                            {
                                                                GetControlLoopParameter.IecPouInterfaceName,
                                                                GetControlLoopParameter.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        SetControlLoopParameter.IecPouClassName,
                                                        new object[]
                                                            {
                                                                SetControlLoopParameter.IecPouInterfaceName,
                                                                SetControlLoopParameter.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        GetPositionLimitAxis.IecPouClassName,
                                                        new object[]
                                                            {
                                                                GetPositionLimitAxis.IecPouInterfaceName,
                                                                GetPositionLimitAxis.IecPouBodyName
                                                            }
                                                    },
                                                    {
                                                        SetPositionLimitAxis.IecPouClassName,
                                                        new object[]
                                                            {
                                                                SetPositionLimitAxis.IecPouInterfaceName,
                                                                SetPositionLimitAxis.IecPouBodyName
                                                            }
                                                    }
                                                };

        #endregion
        /// <summary>
        ///  ISmartTemplateCodeGenerator implementation: This name is used to
        ///  dispatch the creation of code to the generator.
        /// </summary>
        public string Identifier
        {
            get
            {
                // The literal is fixed and does not depend on any module or robot data, so every
                // instance reports the same identifier. Changing it changes which code generation
                // requests are dispatched to this class.
                return "SSeriesGenerator";
            }
        }


        /// <summary>
        /// This holds per-call state. CreateCodeModel replaces it at the start of every call, and
        /// every reflected generator method receives it as its second argument. Two overlapping
        /// CreateCodeModel calls on one instance would therefore overwrite each other's robot data.
        /// </summary>
        internal RobotDataSSeries Robotdata;

        /// <summary>
        /// Create a code model describing some custom code.
        /// </summary>
        /// <param name="module">module.</param>
        /// <param name="codeBuilder">codeBuilder.</param>
        /// <returns>CodeModel.</returns>
        public ICodeModel CreateCodeModel( IModule module, ICodeModelBuilder codeBuilder )
        {
            // Both null checks run before Robotdata is touched. A call rejected here leaves the
            // robot data from any previous call in place.
            if( module == null )
            {
                throw new ArgumentNullException( string.Format( "CodeGenerator.CreateCodeModel(..): {0} is null.", "module" ) );
            }

            // The builder is needed for every data type, POU, method and property created below,
            // so a null builder is rejected up front instead of failing partway through.
            if( codeBuilder == null )
            {
                throw new ArgumentNullException( string.Format( "CodeGenerator.CreateCodeModel(..): {0} is null.", "codeBuilder" ) );
            }


            #region Init

            // The field is reset to a fresh object so that no data from an earlier module carries
            // over. GetRobotDataSSeries uses this fresh object as the starting point when it reads
            // the configuration, and as the object handed to CreateXmlDocument when there is no
            // configuration.
            Robotdata = new RobotDataSSeries();  
            // This must run before anything that reads Robotdata, starting with RobotName in the
            // data type name below. On its early-return and exception paths, Robotdata stays the
            // fresh object from the previous line and RobotName is not set to the module name.
            this.GetRobotDataSSeries( module );
            this.GetDrivenamesFromDevicetree( module );

            #endregion

            // One model collects the diagnosis type, the diagnosis function, the main block and
            // the optional monitoring block. It is returned only if the main-block section
            // finishes without an exception.
            var returnCodeModel = codeBuilder.CreateCodeModel();


            #region Add DataTypes for later diagnosis

            // The data type name carries the robot name, as declared in its text.
            IDataType dt = codeBuilder.CreateDataType( "ET_DiagExtRobotModuleSSeries" + Robotdata.RobotName );
            // The diagnosis type text is generated from both the module and the robot data.
            // Example: when GetRobotDataSSeries has set RobotName to a module name R1, the type
            // created above is named ET_DiagExtRobotModuleSSeriesR1.
            string datatypeInterface = SSeriesPOUs.ET_DiagExtRobotModuleSSeries.Interface( module, Robotdata );
            // The parsed snippet becomes the type's declaration. A parse or generator exception
            // here is outside every try below and goes straight to the caller.
            dt.Interface = codeBuilder.ParseSTSnippet( datatypeInterface, false );
            // The diagnosis type is added before the main block is built, and so is the function
            // that follows. An exception later in the outer try still ends the whole call, so
            // neither is returned in that case.
            returnCodeModel.AddDataType( dt );

            #endregion


            #region Add POUs for later diagnosis

            // Like the data type above, this diagnosis function carries the robot name.
            IPou pouExt = codeBuilder.CreatePou( "FC_EtDiagExtRobotModuleToStringSSeries" + Robotdata.RobotName, PouType.Function );
            // Interface and body come from the same static generator class and both receive the
            // module and Robotdata. The function name is built the same way as the type name, for
            // example FC_EtDiagExtRobotModuleToStringSSeriesR1 for RobotName R1.
            string externInterface = SSeriesPOUs.FC_EtDiagExtRobotModuleToStringSSeries.Interface( module, Robotdata );
            string externBody = SSeriesPOUs.FC_EtDiagExtRobotModuleToStringSSeries.Body( module, Robotdata );
            // Both snippets are parsed before the POU is added, so a failing body parse means the
            // function never reaches the model.
            pouExt.Interface = codeBuilder.ParseSTSnippet( externInterface, false ); 
            pouExt.Body = codeBuilder.ParseSTSnippet( externBody, false );
            // This is a standalone function POU in the model, not a member of the main block. It
            // is created before the main block exists.
            returnCodeModel.AddPou( pouExt );
            
            #endregion

            // Everything from the main block through the properties shares this outer try. An
            // exception while building the main block skips all methods and properties, and
            // that exception is passed on to the caller, so no code model is returned.
            try
            {
                #region Identify the right POU body and interface implementation

                // Select the corresponding FB_RobotModule type
                var blockName = "SR_" + module.Name;
                // Interface and body are generated before the POU is created. A generator
                // exception in either is caught by the outer catch and rethrown, so no main block
                // is created.
                var interfaceString = SSeriesPOUs.SR_RobotModule.Interface( module, Robotdata );
                var bodyString = SSeriesPOUs.SR_RobotModule.Body( module, Robotdata );

                #endregion

                // The main block is a function block whose name uses module.Name directly, while
                // the diagnosis names above use Robotdata.RobotName. Example: a module named R1
                // gives the block SR_R1.
                IPou pouMain = codeBuilder.CreatePou( blockName, PouType.FB ); 
                pouMain.Interface = codeBuilder.ParseSTSnippet( interfaceString, false );
                // The body is parsed separately from the interface; an exception from either parse
                // goes to the outer catch and is rethrown.
                pouMain.Body = codeBuilder.ParseSTSnippet( bodyString, false );

                // The block is added to the model before any methods or properties exist. They are
                // attached later through this same pouMain reference.
                returnCodeModel.AddPou( pouMain );


                // Every generator class in the three tables is resolved as this namespace plus "."
                // plus the table key. A generator class must therefore sit in the same namespace
                // as Logic. Because the name is not assembly-qualified, Type.GetType searches only
                // the calling assembly and the core library.
                string    pouNamespace    = typeof( Logic ).Namespace;

                #region Template methods

                // Add methods from static class strings according to the type specific content from the existing Dictionary.
                if( this.Robotdata.NodeIsPacDrive3Template )
                {
                    bool addableMethods = true;

                    // This branch is chosen by NodeIsPacDrive3Template in the robot data. The
                    // table that is not chosen is never read in this call. Keys must be distinct,
                    // because the dictionary initializers throw on a duplicate key when the class
                    // is first used.
                    foreach( var method in TemplateMethodsToCreate )
                    {
                        // The key serves two roles: it is the generator class name used for the
                        // reflection lookup, and it is the name given to the created method.
                        string className = method.Key;
                        // Slot 0 holds the name of the static method that returns the method
                        // interface, and slot 1 holds the name of the method that returns its
                        // body.
                        object[] classElements = method.Value;

                        // Each table entry has its own try, so a failure for one class affects
                        // only that class's method and the loop goes on with the next entry.
                        try
                        {
                            // If either slot holds null, ToString throws a NullReferenceException.
                            // The per-entry catch takes it and the entry is skipped.
                            string methodInterfaceString = classElements.GetValue( 0 ).ToString();
                            string methodBodyString      = classElements.GetValue( 1 ).ToString();
                            // With throwOnError false, an unknown class name yields null instead
                            // of an exception. With ignoreCase true, a key that differs from the
                            // class name only in letter case still resolves.
                            var    poutype               = Type.GetType( pouNamespace + "." + className, false, true );

                            if( poutype == null )
                            {
                                // An unresolved class is skipped before CreateMethod runs, so no
                                // method object is created for it.
                                continue;
                            }

                            // Only non-public static methods match this lookup. A public or
                            // instance generator method with the right name is not found, and the
                            // entry then produces no method.
                            BindingFlags privateStatic = BindingFlags.NonPublic | BindingFlags.Static;
                            // The lookup needs the exact parameter list (IModule,
                            // IModuleDataSSeries) in this order. A method whose second parameter
                            // is declared as RobotDataSSeries would not match.
                            Type[] pmtype = { typeof( IModule ), typeof( IModuleDataSSeries ) };
                            MethodInfo miMethodInterface = poutype.GetMethod( methodInterfaceString, privateStatic, null, pmtype, null );
                            // Passing null as the binder selects the default binder. GetMethod
                            // returns null when no method with this name and signature exists.
                            MethodInfo miMethodBody = poutype.GetMethod( methodBodyString, privateStatic, null, pmtype, null );

                            // Create method if extracting method details from static class above were successfull.
                            var method_i = codeBuilder.CreateMethod( className );
                            // The method is created before this check. If either generator method
                            // is missing, the created object is never attached and the main block
                            // gets no method for this entry.
                            if( miMethodInterface != null && miMethodBody != null )
                            {
                                // Null is the target because the method is static. Robotdata must
                                // be acceptable as an IModuleDataSSeries, otherwise Invoke throws
                                // an ArgumentException. An exception inside the generator arrives
                                // wrapped in a TargetInvocationException. Every one of these cases
                                // lands in the per-entry catch.
                                var tmp = (string) miMethodInterface.Invoke( null, new object[] { module, this.Robotdata } );
                                // The interface is parsed and assigned before the body generator
                                // is run, so a body failure discards a method whose interface is
                                // already set.
                                method_i.Interface = codeBuilder.ParseSTSnippet( tmp, false );
                                string tmp2 = (string) miMethodBody.Invoke( null, new object[] { module, this.Robotdata } );
                                // The body snippet is parsed the same way as the interface. Any
                                // exception here ends this entry only.
                                method_i.Body = codeBuilder.ParseSTSnippet( tmp2, false );

                                if( addableMethods ) 
                                {
                                    // The method is attached to the main function block, not to
                                    // the code model. The model reaches it only through pouMain,
                                    // which was added earlier.
                                    pouMain.AddMethod( method_i );
                                }
                            }
                        }
                        catch( Exception tmpEx )
                        {
                            // The exception is not passed on. The only effect is that the main
                            // block lacks this entry's method; the loop continues with the next
                            // entry.
                            var tmpText = tmpEx.Message;
                        }
                    }

                } // 1. Type: SSeries_3EDD    (Robotdata.NodeIsPacDrive3Template == true) 
                #endregion
                else 
                {
                    #region Non-template methods
                    
                    // The other methods that are equal for both variants
                    bool addableMethods = true;

                    // This table holds every entry of the template table plus _CopyInputs,
                    // _CopyOutputs and _MergeReactions. Non-template modules therefore receive
                    // those three extra methods on top of the shared set.
                    foreach( var method in NonTemplateMethodsToCreate )
                    {
                        // As in the template loop, the key is both the class looked up and the
                        // name of the created method.
                        string className = method.Key;
                        object[] classElements = method.Value;

                        try
                        {
                            // A null slot throws here and the entry is skipped by the catch below,
                            // the same as in the template loop.
                            string methodInterfaceString = classElements.GetValue( 0 ).ToString();
                            string methodBodyString      = classElements.GetValue( 1 ).ToString();
                            // The same case-insensitive, non-throwing lookup applies. An
                            // unresolved name continues the loop without creating anything.
                            var    poutype               = Type.GetType( pouNamespace + "." + className, false, true );

                            if( poutype == null )
                            {
                                continue;
                            }

                            BindingFlags privateStatic = BindingFlags.NonPublic | BindingFlags.Static;
                            Type[] pmtype = { typeof( IModule ), typeof( IModuleDataSSeries ) };
                            // Generator methods listed in this table also have to be non-public
                            // static and take exactly (IModule, IModuleDataSSeries).
                            MethodInfo miMethodInterface = poutype.GetMethod( methodInterfaceString, privateStatic, null, pmtype, null );
                            MethodInfo miMethodBody = poutype.GetMethod( methodBodyString, privateStatic, null, pmtype, null );

                            // Create method if extracting method details from static class above were successfull.
                            var method_i = codeBuilder.CreateMethod( className );
                            // Both the interface and the body generator must be found. Otherwise
                            // the method created just above is left unattached.
                            if( miMethodInterface != null && miMethodBody != null )
                            {
                                // The same module and Robotdata are passed to every generator, so
                                // the output can differ only by what these two objects hold.
                                var tmp = (string) miMethodInterface.Invoke( null, new object[] { module, this.Robotdata } );
                                method_i.Interface = codeBuilder.ParseSTSnippet( tmp, false );

                                var tmp2 = (string) miMethodBody.Invoke( null, new object[] { module, this.Robotdata } );
                                // The parsed body completes the method before it is attached to
                                // the main block.
                                method_i.Body = codeBuilder.ParseSTSnippet( tmp2, false );

                                if( addableMethods )
                                {
                                    // Methods from this loop go onto the same main block as in the
                                    // template branch. Only the table that feeds them differs.
                                    pouMain.AddMethod( method_i );
                                }
                            }
                        }
                        catch( Exception tmpEx )
                        {
                            // A failure for one class leaves only that method out. The remaining
                            // entries are still processed.
                            var tmpText = tmpEx.Message;
                        }
                    }
                    #endregion
                }


                #region Properties

                // Add properties from static class strings according to the type specific content from the existing dictionary.
                foreach( var property in PropertiesToCreate )
                {
                    // The key names the generator class and the property. It is also the class
                    // whose ReturnType and AccessSpecifier fields are read below.
                    string   className         = property.Key;
                    // Slot order: 0 property interface, 1 get interface, 2 set interface, 3 get
                    // body, 4 set body. Any slot may be null.
                    object[] classElements     = property.Value;
                    // Empty strings are the "absent" marker. A slot left empty skips its GetMethod
                    // call further down, and the matching MethodInfo stays null.
                    string   propertyInterface = string.Empty;
                    string   propertyGet       = string.Empty;
                    string   propertySet       = string.Empty;
                    string   propertyBodyGet   = string.Empty;
                    string   propertyBodySet   = string.Empty;

                    try
                    {
                        // Each slot is checked for null before ToString is called, unlike the
                        // method loops, so a null slot here is a normal case rather than an
                        // exception. Example: the ifRobotFeedback entry has null in slots 2 and 4,
                        // so propertySet and propertyBodySet stay empty.
                        if( classElements.GetValue( 0 ) != null )
                        {
                            propertyInterface = classElements.GetValue( 0 ).ToString();
                        }
                        if( classElements.GetValue( 1 ) != null )
                        {
                            propertyGet = classElements.GetValue( 1 ).ToString();
                        }
                        if( classElements.GetValue( 2 ) != null )
                        {
                            propertySet = classElements.GetValue( 2 ).ToString();
                        }
                        if( classElements.GetValue( 3 ) != null )
                        {
                            propertyBodyGet = classElements.GetValue( 3 ).ToString();
                        }
                        if( classElements.GetValue( 4 ) != null )
                        {
                            propertyBodySet = classElements.GetValue( 4 ).ToString();
                        }

                        // The full class path is kept in a variable because it is needed again for
                        // the two field lookups by name.
                        var strAssemblyClassPath = pouNamespace + "." + className;
                        // The same case-insensitive, non-throwing lookup as for methods. An
                        // unknown class skips this property with no object created.
                        var poutype = Type.GetType( strAssemblyClassPath, false, true );
                        if( poutype == null )
                        {
                            continue;
                        }

                        // Property generator methods must take exactly (IModule,
                        // IModuleDataSSeries).
                        Type[] pmtype = { typeof( IModule ), typeof( IModuleDataSSeries ) };

                        MethodInfo miPropertyInterface = null;
                        if( string.IsNullOrEmpty( propertyInterface ) == false )
                        {
                            // This GetMethod overload finds only public methods. Because the
                            // result is later invoked with a null target, the method must also be
                            // static. This differs from the method tables, whose generators must
                            // be non-public.
                            miPropertyInterface = poutype.GetMethod( propertyInterface, pmtype );
                        }
                        MethodInfo miPropertyGet = null;
                        if( string.IsNullOrEmpty( propertyGet ) == false )
                        {
                            // Get interface lookup. If it is not found, the property's Get side
                            // receives no interface, but the property is still created.
                            miPropertyGet = poutype.GetMethod( propertyGet, pmtype );
                        }
                        MethodInfo miPropertySet = null;
                        if( string.IsNullOrEmpty( propertySet ) == false )
                        {
                            // Set interface lookup. Together with the set body lookup, it decides
                            // whether the property is treated as having a set side.
                            miPropertySet = poutype.GetMethod( propertySet, pmtype );
                        }
                        MethodInfo miPropertyBodyGet = null;
                        if( string.IsNullOrEmpty( propertyBodyGet ) == false )
                        {
                            // Get body lookup. A found get body alone is enough to count the
                            // property as having a get side.
                            miPropertyBodyGet = poutype.GetMethod( propertyBodyGet, pmtype );
                        }
                        MethodInfo miPropertyBodySet = null;
                        if( string.IsNullOrEmpty( propertyBodySet ) == false )
                        {
                            // Set body lookup. This is the last of the five lookups, and all of
                            // them happen before anything is created.
                            miPropertyBodySet = poutype.GetMethod( propertyBodySet, pmtype );
                        }

                        // Create POU-element property if extracting method details from static class above were successfull.
                        if( miPropertyInterface != null )
                        {
                            // The interface generator is the gate for the whole property. It runs
                            // first, and an exception from it ends this entry through the catch
                            // below before any property object exists.
                            var strRetVal = (string) miPropertyInterface.Invoke( null, new object[] { module, this.Robotdata } );
                            // BOOL is the return type unless the class declares a ReturnType
                            // field. Example: if that field holds INT, the property is created as
                            // INT.
                            var rt_type = "BOOL";
                            var propertyReturnType = ClassHelpers.GetFieldValueByName<string>( strAssemblyClassPath, "ReturnType" );
                            // Only a non-null value read by name from the class replaces the BOOL
                            // default.
                            if( propertyReturnType != null )
                            {
                                rt_type = propertyReturnType;
                            }
                            // The accessor kind is derived from which generators were found. No
                            // get method at all gives Set. Otherwise, no set method at all gives
                            // Get. When both sides exist, the value stays None. Example:
                            // ifRobotFeedback, with set slots null, yields Get.
                            var pgs = PropertyAccessors.None;
                            if( miPropertyGet == null && miPropertyBodyGet == null )
                            {
                                // This branch is also taken when neither get nor set generators
                                // exist, because it is tested first.
                                pgs = PropertyAccessors.Set;
                            }
                            else if( miPropertySet == null && miPropertyBodySet == null )
                            {
                                // Reached only when at least one get generator exists and no set
                                // generator does.
                                pgs = PropertyAccessors.Get;
                            }

                            var propertyAccessSpecifier = AccessSpecifier.Public;
                            // The access specifier is read from a static field named
                            // AccessSpecifier on the class, and it replaces the Public default.
                            propertyAccessSpecifier = ClassHelpers.GetFieldValueByName<AccessSpecifier>( strAssemblyClassPath, "AccessSpecifier" );
                            // The property name is the table key, and its return type and accessor
                            // kind come from the steps above.
                            var prop_i = codeBuilder.CreateProperty( className, rt_type, pgs, propertyAccessSpecifier );
                            // Get and Set are touched only when a matching generator was found. A
                            // property created as Get-only therefore never has its Set member
                            // accessed.
                            if( miPropertyGet != null )
                            {
                                var tmpProp = (string) miPropertyGet.Invoke( null, new object[] { module, this.Robotdata } );
                                // The get interface is parsed separately from the get body
                                // assigned below.
                                prop_i.Get.Interface = codeBuilder.ParseSTSnippet( tmpProp, false );
                            }
                            if( miPropertySet != null )
                            {
                                var tmpProp = (string) miPropertySet.Invoke( null, new object[] { module, this.Robotdata } );
                                // Set interface text comes from slot 2, and only when that slot
                                // named a public static method.
                                prop_i.Set.Interface = codeBuilder.ParseSTSnippet( tmpProp, false );
                            }
                            if( miPropertyBodyGet != null )
                            {
                                var tmpProp = (string) miPropertyBodyGet.Invoke( null, new object[] { module, this.Robotdata } );
                                // The get body generator is independent of the get interface
                                // generator. Either may exist without the other.
                                prop_i.Get.Body = codeBuilder.ParseSTSnippet( tmpProp, false );
                            }
                            if( miPropertyBodySet != null )
                            {
                                var tmpProp = (string) miPropertyBodySet.Invoke( null, new object[] { module, this.Robotdata } );
                                // The set body is the last part filled before the property is
                                // attached.
                                prop_i.Set.Body = codeBuilder.ParseSTSnippet( tmpProp, false );
                            }

                            // Like methods, the property is attached to the main block, not to the
                            // code model.
                            pouMain.AddProperty( prop_i );
                        }
                    }
                    catch( Exception tmpEx )
                    {
                        // The message is built into a local string and the loop goes on, so the
                        // main block simply lacks this property.
                        var tmpText = "CodeGenerator, 'Properties Add procedure':  (" + tmpEx.Message + ")";
                    }
                }

                #endregion
            }
            catch( Exception tmpEx )
            {
                // Unlike the inner catches, this one does not stop the exception. The bare throw
                // passes the original exception on with its stack trace kept.
                var tmpText = tmpEx.Message;
                throw;
            }


            #region Monitoring Function block

            // Add monitoring diagnosis function block
            if( module.SubObjects.Any( subObj => subObj.Kind == SubObjectKind.Diagnosis ) )
            {
                // This block has its own try, so a failure here drops only the monitoring
                // block.
                try
                {
                    // Example: a module named R1 gives the block FB_Monitoring_R1.
                    var nameMonitoring      = "FB_Monitoring_" + module.Name;
                    // The monitoring interface and body are generated from the same module and
                    // Robotdata as the main block.
                    var interfaceMonitoring = SSeriesPOUs.FB_OnlineMonitoring.Interface( module, Robotdata );
                    var bodyMonitoring      = SSeriesPOUs.FB_OnlineMonitoring.Body( module, Robotdata );

                    // Unlike the main block, this POU is created as an action block, and it is
                    // added to the model rather than to pouMain.
                    var pou_monitoring      = codeBuilder.CreatePou( nameMonitoring, PouType.ActionBlock ); 
                    
                    pou_monitoring.Interface = codeBuilder.ParseSTSnippet( interfaceMonitoring, false );
                    // Both snippets are parsed before the POU is added, so a failure in either
                    // leaves the model without a monitoring block.
                    pou_monitoring.Body      = codeBuilder.ParseSTSnippet( bodyMonitoring, false );

                    // This is the last element added to the model.
                    returnCodeModel.AddPou( pou_monitoring );
                }
                catch( Exception tmpEx )
                {
                    // The exception is not passed on, so the model is still returned without the
                    // monitoring block.
                    var tmpText = tmpEx.Message;
                }
            }

            #endregion

            // By this point the main block with its methods and properties is in the model. An
            // exception from that section would have been rethrown instead of reaching this
            // return.
            return returnCodeModel;
        }


        /// <summary>
        /// Provides the standard module interface for this robot module template.
        /// </summary>
        /// <param name="module">The module of interest.</param>
        /// <returns>Standard module interface according to configuration.</returns>
        public string GetStandardModuleInterface( IModule module )
        {
            // A null module returns an empty string instead of throwing, which differs from
            // CreateCodeModel.
            if( module == null ) { return string.Empty; }

            // The node type is read straight from the creation parameters, not from Robotdata.
            // This method does not need CreateCodeModel to have run first.
            string nodeType = string.Empty;
            // Only the first matching parameter counts, because of the break below.
            foreach( var parameter in module.CreationParameters.GenericParameters )
            {
                // Contains is an ordinal, case-sensitive substring test. Any key with
                // RobotNodeType anywhere in it matches, for example a key like RobotNodeTypeX.
                if( parameter.Key.Contains( "RobotNodeType" ) )
                {
                    nodeType = parameter.Value;
                    break;
                }
            }

            // No matching key, or a match whose value is empty, produces an empty interface.
            if( nodeType == string.Empty)
            {
                return string.Empty;
            }

            // Model the input and output interface for controlling.
            //  - SSeries_3EDD     (DrivesNotUsed)
            bool type_3EDD = nodeType == ConstantsScaraSeries.NodeType.Pacdrive3Template;

            // Only two variants exist here: the template declaration when the node type equals the
            // Pacdrive3Template constant, and the other declaration for any other non-empty type.
            return SSeriesPOUs.SR_RobotModule.Decl_InputOut_Variables( type_3EDD );
        }


        /// <summary>
        /// Sets the robotdata from the module configuration or, if there is none,
        /// from the default data file.
        /// </summary>
        /// <param name="module">Current module.</param>
        private void GetRobotDataSSeries( IModule module )
        {
            // With a null module, the method returns at once and Robotdata stays the object
            // CreateCodeModel just assigned.
            if( module == null )
            {
                return;
            }

            var mName        = module.Name;
            var subModules   = module.SubModules;
            // The configuration's XML decides which branch runs. With configuration data present,
            // the default data file is not read at all.
            var config       = module.GetConfigurationData();

            // In second step the robotdata variable for using is created, modified according to a few changes in the 
            // logic of the software, in wich the user hasnt create a special function chain, but wich is necessary
            // for the generation of code.
            if( config != null )
            {
                try
                {
                       // The configuration XML text is combined with the fresh Robotdata. The
                       // result must be a RobotDataSSeries, or the cast throws and the catch below
                       // leaves the previous Robotdata in place.
                       Robotdata = (RobotDataSSeries) RobotDataSSeries.CreateRobotObject( config.InnerXml, Robotdata );
                       // The robot name is always overwritten with the module name on this path,
                       // whatever the configuration holds.
                       Robotdata.RobotName = module.Name;
                 
                }
                catch( Exception tmpEx )
                {
                    // A failure on the configuration path is not passed on. Robotdata is then
                    // either the fresh object or the created one, possibly without RobotName set.
                    var tmpText = "TSeries CodeGenerator, method 'GetRobotDataTSeries' (GetModuleConfiguration != null):  (" + tmpEx.Message + ")";
                }
            }
            else
            {
                // The file isnt written at creating or at opening time. So we need to read in the values here.
                try
                {
                    // This separate object receives the file data, so Robotdata is replaced only
                    // after a successful read.
                    var robotData_from_File = new RobotDataSSeries();

                    // Write the module robotdata_local.xml, if it doesnt already existed
                    RobotDataSSeries.CreateXmlDocument( Robotdata );
                    var path = IdentifyMyPublicObjects.GetMyPublicFolderPath();
                    // The default data file path is resolved here and checked for existence next.
                    var filepath = IdentifyMyPublicObjects.GetFilenameOfSSeriesDefaultDataFullPath();

                    // A missing file ends the method early. Robotdata then stays the fresh object,
                    // and RobotName is not set to the module name.
                    if( !File.Exists( filepath ) )
                    {
                        var tmp = "CodeGenerator, method 'GetRobotDataTSeries' (GetModuleConfiguration == null): " + filepath + " not found.";
                        return;
                    }

                    // Here a file path and true are passed, whereas the configuration path passes
                    // XML text with two arguments.
                    robotData_from_File = (RobotDataSSeries) RobotDataSSeries.CreateRobotObject( filepath, robotData_from_File, true );

                    // Only a non-null read result replaces Robotdata. Otherwise the fresh object
                    // from CreateCodeModel is kept.
                    if( robotData_from_File != null )
                    {
                        // Save the read in external configfile in the global variable.
                        Robotdata = robotData_from_File.ShallowCopy();
                    }
                    // As on the configuration path, the robot name is set to the module name after
                    // the data is loaded.
                    Robotdata.RobotName = module.Name;
                    // Updates sequencce depending on the RobotNodeType.
                    var firstStart = true;
                    // InitRobotData receives both the copy now in Robotdata and the object read
                    // from the file, with firstStart true.
                    Robotdata.InitRobotData( Robotdata, robotData_from_File, firstStart );


                }
                catch( Exception tmpEx )
                {
                    // A failure anywhere on the file path is not passed on, and CreateCodeModel
                    // continues with whatever Robotdata holds at that point.
                    var tmpText = "CodeGenerator, method 'GetRobotDataTSeries' (GetModuleConfiguration == null):  (" + tmpEx.Message + ")";
                }
            }
        }

        /// <summary>
        /// Gets the drivenames from the devicetree.
        /// </summary>
        /// <param name="module">The module.</param>
        private void GetDrivenamesFromDevicetree( IModule module )
        {
        }
    }
}
