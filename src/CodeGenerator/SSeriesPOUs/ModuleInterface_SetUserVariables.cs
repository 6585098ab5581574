/*
 * Turns the module's declared user variables into four Structured Text declaration sections,
 * written in the order VAR_INPUT, VAR_IN_OUT, VAR_OUTPUT and VAR. Decl_ModuleInterfaceVariables
 * makes one pass over the variable array per section and keeps only the variables whose Scope
 * matches, so order inside a section follows the array. A null module, a null robotData, or a null
 * or empty variable list gives an empty string. Otherwise all four sections are written, including
 * those with no members.
 */
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    /// <summary>
    /// This class can generate code snippet of start the bit segment for three VAR_INPUT, VAR_IN_OUT and VAR_INPUT for the User Interface View.
    /// </summary>
    class ModuleInterface_SetUserVariables
    {
        /// <summary>
        /// Fixed numbers for the four section kinds: input 0, output 1, in/out 2 and local 3.
        /// </summary>
        public const int VAR_SECTION_INPUT = 0;  // must be here only
        public const int VAR_SECTION_OUTPUT = 1; // must be here only
        public const int VAR_SECTION_INPUT_OUTPUT = 2; // must be here only
        public const int VAR_SECTION_LOCAL = 3;  // must be here only
        /// <summary>
        /// gets the code snippet for the segment of VAR_INPUT, VAR_INOUT, VAR_OUTPUT, VAR
        /// </summary>
        /// <param name="module">Robot Module</param>
        /// <param name="robotData">Robot configuration</param>
        /// <returns>Code snippet of generated code or empty string</returns>
        public static string Decl_ModuleInterfaceVariables(IModule module, RobotDataSSeries robotData)
        {
            // robotData is only checked here and never read, yet a null value still suppresses all
            // output.
            if (module == null) {
                return string.Empty;
            }

            if (robotData == null) {
                return string.Empty;
            }

            // The variables come from the declaration that the module returns at this call.
            IVariable[] VarDat = module.GetDeclaration().Variables;

            if (VarDat == null || VarDat.Length == 0)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            //User Variaable
            string indent = "    ";
           
                // The heading comment is written once, before the first section, and each later
                // line ends in a line break.
                sb.AppendLine("// Module Interface Variables (Additional Interface)");

                sb.AppendLine("VAR_INPUT");
                // Each matching variable becomes one line. Name "xStart", DataType "BOOL",
                // Initialization "TRUE" and Comment "start" give "    xStart : BOOL := TRUE;
                // //start". An Initialization that is null, empty or only whitespace drops the :=
                // part, and an empty Comment still leaves a trailing //.
                foreach (IVariable varData in VarDat)
                {
                    //Variable is INPUT var
                    if (varData.Scope == VariableScope.Input)
                    {
                        if (!string.IsNullOrWhiteSpace(varData.Initialization)) 
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + " := " + varData.Initialization + "; //" + varData.Comment);
                        }
                        else
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + "; //" + varData.Comment);
                        }                        
                    }//Variable =input var
                }
                sb.AppendLine("END_VAR");

                // This pass uses the same line format for InOut variables.
                sb.AppendLine("VAR_IN_OUT");
                foreach (IVariable varData in VarDat)
                {
                    if (varData.Scope == VariableScope.InOut)
                    {
                        if (!string.IsNullOrWhiteSpace(varData.Initialization))
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + " := " + varData.Initialization + "; //" + varData.Comment);
                        }
                        else
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + "; //" + varData.Comment);
                        }
                    }//variable =in_out var
                }
                sb.AppendLine("END_VAR");

                // This pass uses the same line format for Output variables.
                sb.AppendLine("VAR_OUTPUT");
                foreach (IVariable varData in VarDat)
                {
                    if (varData.Scope == VariableScope.Output)
                    {
                        if (!string.IsNullOrWhiteSpace(varData.Initialization))
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + " := " + varData.Initialization + "; //" + varData.Comment);
                        }
                        else
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + "; //" + varData.Comment);
                        }
                    }//variable output var
                }
                sb.AppendLine("END_VAR");

                // Local variables go into a plain VAR section. A variable whose Scope is none of
                // the four checked values appears in no section.
                sb.AppendLine("VAR");
                foreach (IVariable varData in VarDat)
                {
                    if (varData.Scope == VariableScope.Local)
                    {
                        if (!string.IsNullOrWhiteSpace(varData.Initialization))
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + " := " + varData.Initialization + "; //" + varData.Comment);
                        }
                        else
                        {
                            sb.AppendLine(indent + varData.Name + " : " + varData.DataType + "; //" + varData.Comment);
                        }
                    }//variable local var
                }
                sb.AppendLine("END_VAR");


            // The text ends with END_VAR and a line break.
            return sb.ToString();
        }
    }
}
