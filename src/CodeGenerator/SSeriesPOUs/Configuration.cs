/*
 * Produces Structured Text for a private Configuration method whose only parameter is the in-out
 * structure in inout1, along with display snippets for an explorer. Interface writes the
 * identification header and notes. It then repeats the METHOD line and declaration blocks that
 * Decl_InputOut_Variables builds, so a change to the declaration has to be made in both methods.
 * Body writes a placeholder. Every member is static even though the class is not.
 */
using System;
using System.Text;
using Api = JaldeMex.SmartTemplate.Api;
using M = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;


namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
  internal class Configuration
  {
    private static readonly string inout1 = "  iq_stRoboticModuleItf : RM.ST_ModuleInterface;";

    /// <summary>
    /// Unlike the Calibration variant, this block starts with the METHOD line itself. It is
    /// followed by an empty VAR_INPUT block and a VAR_IN_OUT block holding inout1.
    /// </summary>
    public static string Decl_InputOut_Variables()
    {

      var in_out = new StringBuilder();

      in_out.AppendLine("METHOD PRIVATE " + IecPouClassName);

      in_out.AppendLine("VAR_INPUT");
      in_out.AppendLine("END_VAR");

      in_out.AppendLine("VAR_IN_OUT");
      in_out.AppendLine(inout1);
      in_out.AppendLine("END_VAR");
      in_out.AppendLine(string.Empty);

      // Environment.NewLine plus AppendLine's own newline ends the text with one empty line.
      in_out.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);

      return in_out.ToString();
    }

    /// <summary>
    /// Both arguments go unused. The lines mirror the declaration for display, one line per
    /// element.
    /// </summary>
    public static string[] Decl_CodeSnippets_Explorer(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {

      return new string[]
      {
        "METHOD PRIVATE " + IecPouClassName,
        "VAR_IN",
        "END_VAR",

        "VAR_IN_OUT",
        inout1,
        "END_VAR"
      };
    }

    internal static string[] InputsOutputs_Explorer()
    {
      return new string[] { inout1 };
    }

    public static string[] Impl_CodeSnippets_Explorer(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {

      return new string[]
      {
        "// BODY",
        "// Add user specific code here."
      };
    }

    internal static string Interface(Api.Modules.IModule module)
    {
      // The check runs before module is read for the header lines below.
      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      var inc = new StringBuilder();

      inc.AppendLine("// Generated with");
      inc.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
      inc.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
      inc.AppendLine($"// - Version: {module.ModuleIdentification.Version}");

      inc.AppendLine(string.Empty);
      inc.AppendLine("// Note:");
      inc.AppendLine("// Method is called once before 'ConfigDone'.");
      inc.AppendLine("// Can be used for additional configurations (e.g. add a tracking system).");
      inc.AppendLine(string.Empty);
      inc.AppendLine("METHOD PRIVATE " + IecPouClassName);
      inc.AppendLine("VAR_INPUT");
      inc.AppendLine("END_VAR");
      // These lines must stay identical to those in Decl_InputOut_Variables, which this method
      // does not call.
      inc.AppendLine("VAR_IN_OUT");
      inc.AppendLine(inout1);
      inc.AppendLine("END_VAR");
      inc.AppendLine(string.Empty);
      inc.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);

      return inc.ToString();
    }

    internal static string Body()
    {
      var bb = new StringBuilder();

      bb.AppendLine(string.Empty);
      bb.AppendLine("// BODY");
      bb.AppendLine("// Add user specific code here.");

      return bb.ToString();
    }

    /// <summary>
    /// Yields "Configuration", which becomes the name in every METHOD line generated here.
    /// </summary>
    internal static string IecPouClassName = typeof(Configuration).Name;
    internal static string IecPouInterfaceName = "Interface";
    internal static string IecPouBodyName = "Body";
  }
}
