/*
 * Generates a hidden monitoring function block for a module and the call that runs it. Interface
 * declares FUNCTION_BLOCK FB_Monitoring_ plus the module name, with every parameter in one
 * VAR_IN_OUT section. That section holds either the template interface structures or a flat list
 * of command, stop and diagnostic variables, chosen by robotData.NodeIsPacDrive3Template, followed
 * by the module's own declared variables. Call_FB_OnlineMonitoring emits a call whose parameter
 * list follows the same branch and variable order, so the two methods must change together. Body
 * gives the block only an empty statement.
 */
using System;
using Api = JaldeMex.SmartTemplate.Api;
using M = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using System.Linq;
using JaldeMex.SmartTemplate.Api.Modules;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
  internal static class FB_OnlineMonitoring
  {
    /// <summary>
    /// Declares the block's variables without a body. The branch taken here must match the one in
    /// Call_FB_OnlineMonitoring, because the call binds each variable by name.
    /// </summary>
    internal static string Interface(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {
      var inc = new StringBuilder();

      inc.AppendLine("// Generated with");
      inc.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
      inc.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
      inc.AppendLine($"// - Version: {module.ModuleIdentification.Version}");

      inc.AppendLine(string.Empty);

      inc.AppendLine("{attribute 'hide'}");
      inc.AppendLine(string.Empty);
      inc.AppendLine("FUNCTION_BLOCK FB_Monitoring_" + module.Name ?? "");
      inc.AppendLine(string.Empty);
      inc.AppendLine("VAR_IN_OUT");
      inc.AppendLine(string.Empty);
      // True selects the three template structures. False selects the individual i_, iq_ and q_
      // variables, which are still all declared as in-out parameters.
      if (robotData.NodeIsPacDrive3Template)
      {
        inc.AppendLine("(* Standard Module Interface *)");
        inc.AppendLine("   iq_stStandardModuleItf : TPL.ST_StandardModuleInterface;");
        inc.AppendLine(string.Empty);
        inc.AppendLine("(* Exeption handling and Logging *)");
        inc.AppendLine("   iq_stExceptionList : TPL.ST_ExceptionList;");
        inc.AppendLine("   iq_stLogDataList : TPL.ST_LogDataList;");
      }
      else
      {
        inc.AppendLine("(* Non Template Interface input variables *)");
        inc.AppendLine(string.Empty);
        inc.AppendLine("\ti_xEnable\t\t\t\t: BOOL;");
        inc.AppendLine("\ti_xAsyncStop\t\t\t: BOOL;");
        inc.AppendLine("\ti_xSyncStopEL\t\t\t: BOOL;");
        inc.AppendLine("\ti_xSyncStopEH\t\t\t: BOOL;");
        inc.AppendLine("\ti_xStopEndOfCycle\t\t: BOOL;");
        inc.AppendLine("\ti_xDiagQuit\t\t\t\t: BOOL;");
        inc.AppendLine(string.Empty);
        inc.AppendLine("(* Non Template Interface output variables *)");
        inc.AppendLine(string.Empty);
        inc.AppendLine("\tiq_etCmd\t\t\t\t: RM.ET_Cmd;");
        inc.AppendLine(string.Empty);
        inc.AppendLine("(* Non Template Interface in-output variables *)");
        inc.AppendLine(string.Empty);
        inc.AppendLine("\tq_xActive\t\t\t\t: BOOL;");
        inc.AppendLine("\tq_xReady\t\t\t\t: BOOL;");
        inc.AppendLine("\tq_etDiag\t\t\t\t: GD.ET_Diag;");
        inc.AppendLine("\tq_udiDiagExt\t\t\t: UDINT;");
        inc.AppendLine("\tq_sDiagExt\t\t\t\t: STRING[80];");
        inc.AppendLine("\tq_sMsg\t\t\t\t\t: STRING[80];");
        inc.AppendLine("\tq_xException\t\t\t: BOOL;");
        inc.AppendLine("\tq_xWarning\t\t\t\t: BOOL;");
        inc.AppendLine("\tq_etActiveOpMode\t\t: RM.ET_OpMode;");
        inc.AppendLine("\tq_xCmdActive\t\t\t: BOOL;");
        inc.AppendLine("\tq_etCmdActive\t\t\t: RM.ET_Cmd;");
        inc.AppendLine("\tq_xCmdDone\t\t\t\t: BOOL;");
        inc.AppendLine("\tq_xAsyncStop\t\t\t: BOOL;");
        inc.AppendLine("\tq_xSyncStopEL\t\t\t: BOOL;");
        inc.AppendLine("\tq_xSyncStopEH\t\t\t: BOOL;");
        inc.AppendLine("\tq_xStopEndOfCycle\t\t: BOOL;");
        inc.AppendLine(string.Empty);
      }

      // A null declaration, or one with no variables, adds nothing, so no empty user-variable
      // heading appears.
      IDeclaration decl = module.GetDeclaration();
      if (decl != null && decl.Variables.Length != 0)
      {
        inc.AppendLine(string.Empty);
        inc.AppendLine("(* Module User Interface Variables *)");
        // Variables are written in the order the declaration returns them. The call generator
        // walks the same array, so declaration and call stay aligned.
        foreach (IVariable variable in decl.Variables)
        {
          // For a variable named xStart with data type BOOL, this yields "    xStart : BOOL;".
          string line = "    " + variable.Name + " : " + variable.DataType;
          line += ";";
          inc.AppendLine(line);
        }
      }

      inc.AppendLine(string.Empty);
      inc.AppendLine("END_VAR");
      inc.AppendLine(string.Empty);

      return inc.ToString();
    }

    /// <summary>
    /// Returns the block's whole body, which is a single empty statement with a note.
    /// </summary>
    internal static string Body(IModule module, M.IModuleDataSSeries robotData)
    {
      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      if (robotData == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(robotData)));

      var body = new StringBuilder();

      // AppendLine on Environment.NewLine writes two line breaks, so the lone empty statement sits
      // between empty lines.
      body.AppendLine(Environment.NewLine);
      body.AppendLine(";\t// NO BODY");
      body.AppendLine(Environment.NewLine);

      return body.ToString();
    }

    /// <summary>
    /// Returns an empty string unless the module has at least one sub-object of kind Subobject.
    /// Otherwise it returns a call to fbOnlineMonitoringSmtS with every interface variable bound to
    /// the caller's variable of the same name.
    /// </summary>
    public static string Call_FB_OnlineMonitoring(IModule module, M.IModuleDataSSeries robotData)
    {
      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      if (robotData == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(robotData)));

      var enCallOnlineMonitoring = new StringBuilder();

      if (module.SubObjects.Any(subObj =>
         subObj.Kind == SubObjectKind.Subobject))
      {
        // The same flag that chose the declaration in Interface chooses the argument list here.
        if (robotData.NodeIsPacDrive3Template)
        {
          enCallOnlineMonitoring.AppendLine("fbOnlineMonitoringSmtS(iq_stStandardModuleItf := iq_stStandardModuleItf,");
          enCallOnlineMonitoring.AppendLine("                       iq_stExceptionList     := iq_stExceptionList,");
          // The last fixed argument has no trailing comma. Any user variables below add their own
          // leading commas.
          enCallOnlineMonitoring.AppendLine("                       iq_stLogDataList       := iq_stLogDataList");
        }
        else
        {
          // Each binding passes the caller's variable of the same name, matching the flat list
          // Interface declares in the same order.
          enCallOnlineMonitoring.AppendLine("fbOnlineMonitoringSmtS(i_xEnable          := i_xEnable,");
          enCallOnlineMonitoring.AppendLine("                       i_xAsyncStop       := i_xAsyncStop,");
          enCallOnlineMonitoring.AppendLine("                       i_xSyncStopEL      := i_xSyncStopEL,");
          enCallOnlineMonitoring.AppendLine("                       i_xSyncStopEH      := i_xSyncStopEH,");
          enCallOnlineMonitoring.AppendLine("                       i_xStopEndOfCycle  := i_xStopEndOfCycle,");
          enCallOnlineMonitoring.AppendLine("                       i_xDiagQuit        := i_xDiagQuit,");
          enCallOnlineMonitoring.AppendLine("                       iq_etCmd           := iq_etCmd,");
          enCallOnlineMonitoring.AppendLine("                       q_xActive          := q_xActive,");
          enCallOnlineMonitoring.AppendLine("                       q_xReady           := q_xReady,");
          enCallOnlineMonitoring.AppendLine("                       q_etDiag           := q_etDiag,");
          enCallOnlineMonitoring.AppendLine("                       q_udiDiagExt       := q_udiDiagExt,");
          enCallOnlineMonitoring.AppendLine("                       q_sDiagExt         := q_sDiagExt,");
          enCallOnlineMonitoring.AppendLine("                       q_sMsg             := q_sMsg,");
          enCallOnlineMonitoring.AppendLine("                       q_xException       := q_xException,");
          enCallOnlineMonitoring.AppendLine("                       q_xWarning         := q_xWarning,");
          enCallOnlineMonitoring.AppendLine("                       q_etActiveOpMode   := q_etActiveOpMode,");
          enCallOnlineMonitoring.AppendLine("                       q_xCmdActive       := q_xCmdActive,");
          enCallOnlineMonitoring.AppendLine("                       q_etCmdActive      := q_etCmdActive,");
          enCallOnlineMonitoring.AppendLine("                       q_xCmdDone         := q_xCmdDone,");
          enCallOnlineMonitoring.AppendLine("                       q_xAsyncStop       := q_xAsyncStop,");
          enCallOnlineMonitoring.AppendLine("                       q_xSyncStopEL      := q_xSyncStopEL,");
          enCallOnlineMonitoring.AppendLine("                       q_xSyncStopEH      := q_xSyncStopEH,");
          // The last fixed argument again has no trailing comma, for the same reason as in the
          // template branch.
          enCallOnlineMonitoring.AppendLine("                       q_xStopEndOfCycle  := q_xStopEndOfCycle");
        }

        IDeclaration decl = module.GetDeclaration();
        if (decl != null && decl.Variables.Length != 0)
        {
          enCallOnlineMonitoring.AppendLine(string.Empty);
          enCallOnlineMonitoring.AppendLine("(* Module User Interface Variables *)");
          // Each variable gets a comma line before its binding, which keeps the list valid whether
          // or not variables follow. With variables a and b, the tail reads: a comma line, a := a,
          // another comma line, b := b, then the closing ");".
          foreach (IVariable variable in decl.Variables)
          {
            enCallOnlineMonitoring.AppendLine(",");
            var line = "                       " + variable.Name + " := " + variable.Name;
            enCallOnlineMonitoring.AppendLine(line);
          }
        }

        // Append is used here rather than AppendLine, so the next AppendLine(string.Empty)
        // supplies the single newline after ");".
        enCallOnlineMonitoring.Append(");");
        enCallOnlineMonitoring.AppendLine(string.Empty);
      }

      return enCallOnlineMonitoring.ToString();
    }

    /// <summary>
    /// Used in the null-argument messages of Body and Call_FB_OnlineMonitoring.
    /// </summary>
    internal static string IecPouClassName = typeof(FB_OnlineMonitoring).Name;
    internal static string IecPouInterfaceName = "Interface";
    internal static string IecPouBodyName = "Body";
  }
}
