/*
 * Produces the Structured Text for a PRIVATE method Logic. The method receives the module
 * interface structure through VAR_IN_OUT, and its body holds only placeholder comments. Interface
 * places the module identification comment before the declaration from Decl_InputOut_Variables,
 * and Body returns the placeholder. The Explorer methods list the same declaration lines, the
 * in-out variable alone, and the placeholder comments.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;


namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs {
    
    internal class Logic {
        internal static string IecPouClassName = typeof (Logic).Name;
        internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";

	    private static readonly string inout1 = "   iq_stRoboticModuleItf : RM.ST_ModuleInterface;";

        /// <summary>
        /// Lines here are separated by a literal \n, and only the closing warning ends with
        /// Environment.NewLine. The block includes the METHOD header and an empty VAR_INPUT
        /// section.
        /// </summary>
        public static string Decl_InputOut_Variables() {
            var sb = new StringBuilder();
            sb.Append(string.Empty +
                "METHOD PRIVATE Logic\n" +
                "VAR_INPUT\n" +
                "END_VAR\n");
            sb.Append("VAR_IN_OUT\n");
            sb.Append(inout1 + "\n");
            sb.Append("END_VAR\n");
            sb.Append("\n");
            sb.Append("// System generated code. Do not change - otherwise you risk instability!");
            sb.Append(Environment.NewLine);


            return sb.ToString();
        }

        #region Decl_InputOut_Variables
        #region Decl_CodeSnippets_Explorer

        /// <summary>
        /// Neither argument is read, and inout1 is the only variable line.
        /// </summary>
        public static string[] Decl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData) {
            return new[] {
                "METHOD PRIVATE Logic",
                "VAR_IN",
                "END_VAR",
                "VAR_IN_OUT",
                inout1,
                "END_VAR"

            };
        }

        internal static string[] InputsOutputs_Explorer() {
            return new[] {
                inout1
            };
        }

        #endregion


        /// <summary>
        /// Unlike the other generators, this Interface takes no robotData. It writes no separate
        /// header, since Decl_InputOut_Variables already starts with METHOD PRIVATE Logic.
        /// </summary>
        internal static string Interface(IModule module) {
            if (module == null) {
                throw new ArgumentNullException(string.Format(
                    "Logic.Interface(..): {0} is null.", "module"));
            }

            var sb = new StringBuilder();
            sb.AppendLine("// Generated with");
            sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            sb.AppendLine(string.Empty);
            sb.AppendLine(Decl_InputOut_Variables());
            return sb.ToString();
        }

        #endregion


        /// <summary>
        /// Returns a blank line plus the two placeholder comments. Impl_CodeSnippets_Explorer
        /// returns the same two comments without the blank line.
        /// </summary>
        internal static string Body() {
            var sb = new StringBuilder();
            sb.AppendLine(string.Empty);
            sb.AppendLine("// BODY");
            sb.AppendLine("// Add user specific code here.");
            return sb.ToString();
        }
        #region Impl_CodeSnippets_Explorer

        public static string[] Impl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData) {
            return new[] {
                "// BODY",
                "// Add user specific code here."
            };
        }

        #endregion
    }
}
