/*
 * Renders the variables of a module's declaration as structured-text declaration sections: a
 * VAR_INPUT, VAR_IN_OUT, VAR_OUTPUT and VAR block, in that fixed order. Each block is filled by
 * its own pass over the same variable array, keeping only the variables of one scope and
 * preserving their declared order. A missing module, robot data or declaration, or an empty
 * variable list, yields an empty string. Otherwise all four blocks are written, even the empty
 * ones.
 */
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using System;
using System.Text;
namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator
{
    class ModuleUserInterfaceVariables
    {
        /// <summary>
        /// robotData is only null-checked here and not read further. Each emitted line has the form
        /// "    Name : Type := Init; //Comment", or the same line without ":= Init". For example,
        /// Name xStart, DataType BOOL, Initialization TRUE and Comment "start" give "    xStart :
        /// BOOL := TRUE; //start". An empty Comment still leaves a bare "//".
        /// </summary>
        public static string Decl_ModuleInterfaceVariables(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                return String.Empty;
            if (robotData == null)
                return String.Empty;
            IDeclaration declaration = module.GetDeclaration();
            if (declaration == null)
                return String.Empty;
            IVariable[] variables = declaration.Variables;
            // A null or empty array returns before any header is written, so the caller gets no
            // block headers at all.
            if (variables == null || variables.Length == 0)
                return String.Empty;
            StringBuilder sb = new StringBuilder();
            String tab = "    ";
            sb.AppendLine("// Module Interface Variables (Additional Interface)");
            sb.AppendLine("VAR_INPUT");
            // Variables whose Scope is none of Input, InOut, Output or Local match none of the
            // four passes and never appear in the output.
            foreach (IVariable variable in variables)
            {
                if (variable.Scope == VariableScope.Input)
                {
                    // An initialization that is empty or whitespace only counts as absent, so no
                    // ":=" part is written.
                    if (!String.IsNullOrWhiteSpace(variable.Initialization))
                        sb.AppendLine(
                            tab + variable.Name + " : " + variable.DataType + " := " + variable.Initialization + "; //" +
                            variable.Comment);
                    else
                        sb.AppendLine(tab + variable.Name + " : " + variable.DataType + "; //" + variable.Comment);
                }
            }
            sb.AppendLine("END_VAR");
            // The header is written even when no variable has this scope, which leaves an empty
            // VAR_IN_OUT ... END_VAR pair.
            sb.AppendLine("VAR_IN_OUT");
            foreach (IVariable variable in variables)
            {
                if (variable.Scope == VariableScope.InOut)
                {
                    if (!String.IsNullOrWhiteSpace(variable.Initialization))
                        sb.AppendLine(
                            tab + variable.Name + " : " + variable.DataType + " := " + variable.Initialization + "; //" +
                            variable.Comment);
                    else
                        sb.AppendLine(tab + variable.Name + " : " + variable.DataType + "; //" + variable.Comment);
                }
            }
            sb.AppendLine("END_VAR");
            sb.AppendLine("VAR_OUTPUT");
            foreach (IVariable variable in variables)
            {
                if (variable.Scope == VariableScope.Output)
                {
                    if (!String.IsNullOrWhiteSpace(variable.Initialization))
                        sb.AppendLine(
                            tab + variable.Name + " : " + variable.DataType + " := " + variable.Initialization + "; //" +
                            variable.Comment);
                    else
                        sb.AppendLine(tab + variable.Name + " : " + variable.DataType + "; //" + variable.Comment);

                }
            }
            sb.AppendLine("END_VAR");
            // Local-scope variables go into a plain VAR block, the last of the four.
            sb.AppendLine("VAR");
            foreach (IVariable variable in variables)
            {
                if (variable.Scope == VariableScope.Local)
                {
                    if (!String.IsNullOrWhiteSpace(variable.Initialization))
                        sb.AppendLine(
                            tab + variable.Name + " : " + variable.DataType + " := " + variable.Initialization + "; //" +
                            variable.Comment);
                    else
                        sb.AppendLine(tab + variable.Name + " : " + variable.DataType + "; //" + variable.Comment);
                }
            }
            sb.AppendLine("END_VAR");
            return sb.ToString();
        }


    }
}
