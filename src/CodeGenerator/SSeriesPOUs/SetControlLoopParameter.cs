/*
 * Produces Structured Text for a public SetControlLoopParameter method that takes a control-loop
 * parameter name, a robot component and a LREAL value, and reports diagnostics. Here
 * Decl_InputOut_Variables writes the METHOD line itself, and Interface only adds the module header
 * in front of it. Body writes one call that forwards every parameter under the same name to
 * fbRobotSSeriesSmtS.SetControlLoopParameter. The Explorer methods give a caller's locals, the
 * matching call on SR_<RobotName>, and the raw parameter lines shared with the declaration.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    /// <summary>
    /// This class can generate a generic POUs with a certain method body to apply control parameter of the supported robots
    /// </summary>
    static class SetControlLoopParameter
    {
            /// <summary>
            /// The IEC POU class name
            /// </summary>
            internal static string IecPouClassName = typeof(SetControlLoopParameter).Name;

            /// <summary>
            /// The name of the IEC POU interface
            /// </summary>
            internal static string IecPouInterfaceName = "Interface";

            /// <summary>
            /// The name of the IEC POU body
            /// </summary>
            internal static string IecPouBodyName = "Body";

        //PUBLIC METHOD
            private static readonly string in1 = "   i_etName      : SER.ET_ControlLoopParameter;";
            /// <summary>
            /// The i_ inputs come first and the q_ outputs after. q_etDiag and q_etDiagExt are
            /// declared with an initial value of Ok.
            /// </summary>
            private static readonly string in2 = "   i_etComponent : SER.ET_RobotSSeriesComponent;";
            private static readonly string in3 = "   i_lrValue     : LREAL;";
            private static readonly string out1 = "   q_etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;";
            private static readonly string out2 = "   q_etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;";
            private static readonly string out3 = "   q_sMsg        : STRING[80];";


            /// <summary>
            /// Returns the METHOD PUBLIC line, the VAR_INPUT block with in1 to in3, the VAR_OUTPUT
            /// block with out1 to out3, then a blank line and a do-not-edit remark. The extra
            /// Environment.NewLine on the remark leaves the text ending in a blank line.
            /// </summary>
            public static string Decl_InputOut_Variables()
            {
                var sb = new StringBuilder();

                // Public method
                sb.AppendLine("METHOD PUBLIC SetControlLoopParameter");

                // VAR_INPUT
                sb.AppendLine("VAR_INPUT");
                sb.AppendLine(in1);
                sb.AppendLine(in2);
                sb.AppendLine(in3);
                sb.AppendLine("END_VAR");

                // VAR_OUTPUT
                sb.AppendLine("VAR_OUTPUT");
                sb.AppendLine(out1);
                sb.AppendLine(out2);
                sb.AppendLine(out3);
                sb.AppendLine("END_VAR");

                sb.AppendLine(string.Empty);
                sb.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);

                return sb.ToString();
            }

            /// <summary>
            /// Each local carries the name that Impl_CodeSnippets_Explorer binds, so the two arrays
            /// must change together. Neither argument is read.
            /// </summary>
            public static string[] Decl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
            {
                return new string[] {
                "   etName      : SER.ET_ControlLoopParameter;",
                "   etComponent : SER.ET_RobotSSeriesComponent;",
                "   lrValue     : LREAL;",
                "   etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;",
                "   etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;",
                "   sMsg        : STRING[80];"
                };
            }
            
            //==================================================================//
            //For getting data from gen interface
            internal static string[] InputsOutputs_Explorer()
            {
                // Gives the six prefixed parameter lines in declaration order, inputs then
                // outputs. They are the same fields that Decl_InputOut_Variables writes, so both
                // always agree.
                return new string[] { in1, in2, in3, out1, out2, out3 };
            }

            /// <summary>
            /// For RobotName "R1" the first line is "SR_R1.SetControlLoopParameter(". The three
            /// inputs are passed with := and the three outputs received with =&gt;. robotData must
            /// not be null, because RobotName is read without a check.
            /// </summary>
            public static string[] Impl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
            {
                return new string[]
                {
                    "SR_" + robotData.RobotName + ".SetControlLoopParameter(",
                    "    i_etName      := etName,",
                    "    i_etComponent := etComponent,",
                    "    i_lrValue     := lrValue,",
                    "    q_etDiag      => etDiag,",
                    "    q_etDiagExt   => etDiagExt,",
                    "    q_sMsg        => sMsg);"
                };
            } 
            //==================================================================//
            internal static string Interface(IModule module, IModuleDataSSeries robotData)
            {
                // Only module is checked, with text such as
                // "SetControlLoopParameter.Interface(..): module is null.". robotData is not read
                // in this method.
                if (module == null)
                {
                    throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
                }
            
                var sb = new StringBuilder();

                // Title, Vendor and Version of the module each get one header comment line.
                sb.AppendLine("// Generated with");
                sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
                sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
                sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));

                // Together with the next line, this leaves two blank lines between the header and
                // the METHOD line that Decl_InputOut_Variables starts with.
                sb.AppendLine(string.Empty);
            
                //Public method starts and variable declaration starts
                sb.AppendLine(string.Empty);
                sb.AppendLine(Decl_InputOut_Variables());

                return sb.ToString();
            }
            //==================================================================//
            internal static string Body(IModule module, IModuleDataSSeries robotData)
            {
            // Neither argument is read or checked, so the same text comes back for any input,
            // including nulls.
            var sb = new StringBuilder();
            
            
            
            //code generates
            sb.AppendLine(string.Empty);            
            
            // Argument names must equal the parameters declared in Decl_InputOut_Variables,
            // because each value is passed through under the same name.
            sb.AppendLine("fbRobotSSeriesSmtS.SetControlLoopParameter(i_etName      := i_etName,");
            sb.AppendLine("                                       i_etComponent := i_etComponent,");
            sb.AppendLine("                                       i_lrValue     := i_lrValue,");
            sb.AppendLine("                                       q_etDiag      => q_etDiag,");
            sb.AppendLine("                                       q_etDiagExt   => q_etDiagExt,");
            sb.AppendLine("                                       q_sMsg        => q_sMsg);");
         
            
            return sb.ToString();
        }//Body(..) ends
        //======================================================================
        
    }//SetControlLoopParameter class ends
}
