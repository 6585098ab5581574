/*
 * Produces a hidden private _CopyInputs method whose body copies the enable,
 * diagnostic-acknowledge and command values into the iq_stStandardModuleItf structure. Interface
 * and Body each reject a null module or robotData with an ArgumentNullException that names the
 * class, the member and the argument. Apart from that check, they read only the module
 * identification. The command copy is the first half of a round trip that _CopyOutputs completes
 * by writing iq_diCmd back to iq_etCmd.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    /// <summary>
    /// This class can generate generic POUs with a certain method body
    /// </summary>
    static class _CopyInputs
    {
        #region Copy Inputs

        /// <summary>
        /// The IEC POU class name
        /// </summary>
        internal static string IecPouClassName = typeof(_CopyInputs).Name;

        /// <summary>
        /// The name of the IEC POU interface
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        /// <summary>
        /// The name of the IEC POU body
        /// </summary>
        internal static string IecPouBodyName = "Body";

        #endregion Copy Inputs



        #region Copy Inputs

        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "robotData"));
            }

            var sb = new StringBuilder();

           sb.AppendLine("// Generated with");
            sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            sb.AppendLine(string.Empty);

            sb.AppendLine("{attribute 'hide'}");
            sb.AppendLine(string.Empty);
            sb.AppendLine("METHOD PRIVATE _CopyInputs");
            // The method declares no inputs. Every name its body reads lies outside this
            // declaration.
            sb.AppendLine("VAR_INPUT");            
            sb.AppendLine("END_VAR");
            sb.AppendLine(string.Empty);

            return sb.ToString();
        }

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

            var sb = new StringBuilder();
           
            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine("// Mapping of input variables");
            sb.AppendLine("//------------------------------------------------");
            sb.AppendLine(string.Empty);

            // Each assignment copies one value of the enclosing block into the shared interface
            // structure.
            sb.AppendLine("iq_stStandardModuleItf.i_xEnable := i_xEnable;");
            sb.AppendLine(string.Empty);
            //Added the Exception handling parameters
            sb.AppendLine("iq_stStandardModuleItf.i_xDiagQuit\t:= i_xDiagQuit;");
            sb.AppendLine(string.Empty);
            // The command enumeration iq_etCmd is stored in the interface field iq_diCmd.
            // _CopyOutputs later writes that field back to iq_etCmd.
            sb.AppendLine("iq_stStandardModuleItf.iq_diCmd := iq_etCmd;"); 
            sb.AppendLine(string.Empty);

            return sb.ToString();
        }

        #endregion Copy Inputs
    }
}
