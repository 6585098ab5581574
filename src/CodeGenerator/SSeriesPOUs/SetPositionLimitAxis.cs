/*
 * Generates a public method that forwards an axis position limit request to fbRobotSSeriesSmtS and
 * passes back its diagnosis. It also produces explorer snippets showing how user code calls the
 * method. The six lines in1 to out3 declare the component and the minimum and maximum values as
 * inputs, and the diagnosis, extended diagnosis and message as outputs. Body's bindings and the
 * explorer call snippet rely on those same names. Interface writes the identification header, the
 * METHOD line and the declaration block.
 */
using System;
using System.Text;
using Api = JaldeMex.SmartTemplate.Api;
using M = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
  internal static class SetPositionLimitAxis
  {
    private static readonly string in1 = "   i_etComponent : SER.ET_RobotSSeriesComponent;";
    private static readonly string in2 = "   i_lrMinValue  : LREAL;";
    private static readonly string in3 = "   i_lrMaxValue  : LREAL;";
    /// <summary>
    /// Both diagnosis outputs start at their Ok values, so a caller reads Ok until the forwarded
    /// call writes something else.
    /// </summary>
    private static readonly string out1 = "   q_etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;";
    private static readonly string out2 = "   q_etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;";
    private static readonly string out3 = "   q_sMsg        : STRING[80];";

    /// <summary>
    /// Returns the input and output blocks plus the warning line. Environment.NewLine together with
    /// AppendLine ends the text with an empty line.
    /// </summary>
    public static string Decl_InputOut_Variables()
    {

      var i_o = new StringBuilder();
      i_o.AppendLine("VAR_INPUT");
      i_o.AppendLine(in1);
      i_o.AppendLine(in2);
      i_o.AppendLine(in3);
      i_o.AppendLine("END_VAR");

      i_o.AppendLine("VAR_OUTPUT");
      i_o.AppendLine(out1);
      i_o.AppendLine(out2);
      i_o.AppendLine(out3);
      i_o.AppendLine("END_VAR");

      i_o.AppendLine(string.Empty);
      i_o.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);

      return i_o.ToString();
    }

    /// <summary>
    /// Returns caller-side local variables named like the method's parameters without their i_ and
    /// q_ prefixes. These are the names that Impl_CodeSnippets_Explorer binds.
    /// </summary>
    public static string[] Decl_CodeSnippets_Explorer(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {

      return new string[]
      {
        "   etComponent : SER.ET_RobotSSeriesComponent;",
        "   lrMinValue  : LREAL;",
        "   lrMaxValue  : LREAL;",
        "   etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;",
        "   etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;",
        "   sMsg        : STRING[80];"
      };
    }

    /// <summary>
    /// Lists the six parameter lines in declaration order, inputs first.
    /// </summary>
    internal static string[] InputsOutputs_Explorer()
    {
      return new string[] { in1, in2, in3, out1, out2, out3 };
    }

    /// <summary>
    /// Builds a sample call on the instance named from robotData.RobotName; for RobotName R1 the
    /// first line is "SR_R1.SetPositionLimitAxis(". Inputs use := and outputs use =&gt; into the
    /// locals from Decl_CodeSnippets_Explorer. robotData must not be null here.
    /// </summary>
    public static string[] Impl_CodeSnippets_Explorer(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {

      return new string[]
      {
        "SR_" + robotData.RobotName + "." + IecPouClassName+"(",
        "    i_etComponent := etComponent,",
        "    i_lrMinValue  := lrMinValue,",
        "    i_lrMaxValue  := lrMaxValue,",
        "    q_etDiag      => etDiag,",
        "    q_etDiagExt   => etDiagExt,",
        "    q_sMsg        => sMsg);"
      };
    }

    internal static string Interface(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {
      // Both arguments are checked before the header reads module.ModuleIdentification.
      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      if (robotData == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2}  is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(robotData)));

      var inc = new StringBuilder();

      inc.AppendLine("// Generated with");
      inc.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
      inc.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
      inc.AppendLine($"// - Version: {module.ModuleIdentification.Version}");

      inc.AppendLine(string.Empty);
      inc.AppendLine("METHOD PUBLIC " + IecPouClassName ?? "");
      inc.AppendLine(string.Empty);
      // Decl_InputOut_Variables already ends with an empty line, and AppendLine adds one more.
      inc.AppendLine(Decl_InputOut_Variables());

      return inc.ToString();
    }

    internal static string Body(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {

      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      if (robotData == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..):  {2}  is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(robotData)));

      var bb = new StringBuilder();

      bb.AppendLine(string.Empty);

      // Inputs are handed through unchanged and the three outputs are copied back with =>, so this
      // method reports whatever the inner call returns.
      bb.AppendLine("fbRobotSSeriesSmtS." + IecPouClassName + "(i_etComponent  := i_etComponent,");
      bb.AppendLine("                                       i_lrMinValue  := i_lrMinValue,");
      bb.AppendLine("                                       i_lrMaxValue  := i_lrMaxValue,");
      bb.AppendLine("                                       q_etDiag      => q_etDiag,");
      bb.AppendLine("                                       q_etDiagExt   => q_etDiagExt,");
      bb.AppendLine("                                       q_sMsg        => q_sMsg);");

      return bb.ToString();
    }

    internal static string IecPouClassName = typeof(SetPositionLimitAxis).Name;
    internal static string IecPouInterfaceName = "Interface";
    internal static string IecPouBodyName = "Body";
  }
}
