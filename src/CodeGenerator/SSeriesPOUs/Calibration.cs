/*
 * Produces IEC 61131-3 Structured Text for a private Calibration method. Interface writes a header
 * from the module identification, usage notes, the METHOD line and the declaration block from
 * Decl_InputOut_Variables. Body writes a placeholder body. The in1 and out1 lines feed the
 * declaration, the explorer snippet array and InputsOutputs_Explorer, so a change to either line
 * reaches every one of these outputs.
 */
using System;
using System.Text;
using Api = JaldeMex.SmartTemplate.Api;
using M = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
  internal static class Calibration
  {
    private static readonly string in1 = "   i_ifCalibration : SER.IF_RobotSSeriesCalibration;";
    private static readonly string out1 = "   q_xRequest      : BOOL;";

    /// <summary>
    /// Returns a VAR_INPUT block and a VAR_OUTPUT block, then a blank line, the do-not-change
    /// warning and another blank line. Every line ends with AppendLine's newline.
    /// </summary>
    public static string Decl_InputOut_Variables()
    {
      var i_o = new StringBuilder();
      i_o.AppendLine("VAR_INPUT");
      i_o.AppendLine(in1);
      i_o.AppendLine("END_VAR");

      i_o.AppendLine("VAR_OUTPUT");
      i_o.AppendLine(out1);
      i_o.AppendLine("END_VAR");

      i_o.AppendLine(string.Empty);
      i_o.AppendLine("// System generated code. Do not change - otherwise you risk instability!");
      i_o.AppendLine(string.Empty);

      return i_o.ToString();
    }

    internal static string[] InputsOutputs_Explorer()
    {
      return new string[] { in1, out1 };
    }
    /// <summary>
    /// Both arguments go unused. The array lists the method header and its two variable blocks, one
    /// line per element, for display.
    /// </summary>
    public static string[] Decl_CodeSnippets_Explorer(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {

      return new string[]
      {
        "METHOD PRIVATE " + IecPouClassName,
        "VAR_INPUT",
        in1,
        "END_VAR",

        "VAR_OUTPUT",
        out1,
        "END_VAR"
      };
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
      // The check runs before any text is built. The message names this class, the running method
      // and the argument.
      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      var inc = new StringBuilder();

      inc.AppendLine("// Generated with");
      inc.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
      inc.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
      inc.AppendLine($"// - Version: {module.ModuleIdentification.Version}");

      inc.AppendLine(string.Empty);
      inc.AppendLine("// Note:");
      inc.AppendLine("// After Configuration this method is called in every cycle.");
      inc.AppendLine("// Should be used to execute calibration modes.");
      inc.AppendLine("// To get a valid interface for Calibration (i_ifCalibration <> 0), q_xRequest has to be set to true. (q_xRequest := TRUE;)");
      inc.AppendLine(string.Empty);
      inc.AppendLine("METHOD PRIVATE " + IecPouClassName);
      // The declaration text already ends with a newline, so AppendLine adds one more empty line
      // at the end.
      inc.AppendLine(Decl_InputOut_Variables());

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
    /// Taken from the C# type name, so renaming this class also renames the generated method, here
    /// Calibration.
    /// </summary>
    internal static string IecPouClassName = typeof(Calibration).Name;
    internal static string IecPouInterfaceName = "Interface";
    internal static string IecPouBodyName = "Body";
  }
}
