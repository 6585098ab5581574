/*
 * Generates a hidden private method that converts one-shot command flags into a command value
 * written to iq_diCmd of the element c_udiRobotSmtS in astSubModuleInterfaceSmtS. Interface writes
 * only the identification header, the method line and an empty input block. Body writes five flag
 * checks, one each for Start, Homing, Manual, Auto and BrakeRelease.
 */
using System;
using System.Text;
using Api = JaldeMex.SmartTemplate.Api;
using M = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
  internal static class _Cyclic_SendEtCmd
  {
    internal static string Interface(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {
      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      if (robotData == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(robotData)));

      var inc = new StringBuilder();

      inc.AppendLine("// Generated with");
      inc.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
      inc.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
      inc.AppendLine($"// - Version: {module.ModuleIdentification.Version}");

      inc.AppendLine(string.Empty);

      inc.AppendLine("{attribute 'hide'}");
      // The name is written as a literal, so renaming this class changes IecPouClassName but not
      // this line.
      inc.AppendLine("METHOD PRIVATE _Cyclic_SendEtCmd");
      inc.AppendLine("VAR_INPUT");
      inc.AppendLine("END_VAR");
      inc.AppendLine(string.Empty);

      return inc.ToString();
    }

    internal static string Body(Api.Modules.IModule module, M.IModuleDataSSeries robotData)
    {
      if (module == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(module)));

      if (robotData == null)
        throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, System.Reflection.MethodBase.GetCurrentMethod().Name, nameof(robotData)));


      var inc = new StringBuilder();

      inc.AppendLine("// System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
      inc.AppendLine(string.Empty);
      // Each block writes its command and clears its flag, so a flag that is set once sends its
      // command in one call only. The blocks are independent and run in this order, so when
      // several flags are set together the later assignment overwrites the earlier one. With Start
      // and Auto both TRUE, iq_diCmd ends the call as Auto and both flags are FALSE.
      inc.AppendLine("IF (xSendCmdStartSmtS) THEN");
      inc.AppendLine("   astSubModuleInterfaceSmtS[c_udiRobotSmtS].iq_diCmd := RM.ET_Cmd.Start;");
      inc.AppendLine("   xSendCmdStartSmtS := FALSE;");
      inc.AppendLine("END_IF  ");
      inc.AppendLine("IF (xSendCmdHomingSmtS) THEN");
      inc.AppendLine("   astSubModuleInterfaceSmtS[c_udiRobotSmtS].iq_diCmd := RM.ET_Cmd.Homing;");
      inc.AppendLine("   xSendCmdHomingSmtS := FALSE;");
      inc.AppendLine("END_IF  ");
      inc.AppendLine("IF (xSendCmdManualSmtS) THEN");
      inc.AppendLine("   astSubModuleInterfaceSmtS[c_udiRobotSmtS].iq_diCmd := RM.ET_Cmd.Manual;");
      inc.AppendLine("   xSendCmdManualSmtS := FALSE;");
      inc.AppendLine("END_IF  ");
      inc.AppendLine("IF (xSendCmdAutoSmtS) THEN");
      inc.AppendLine("   astSubModuleInterfaceSmtS[c_udiRobotSmtS].iq_diCmd := RM.ET_Cmd.Auto;");
      inc.AppendLine("   xSendCmdAutoSmtS := FALSE;");
      inc.AppendLine("END_IF  ");
      // BrakeRelease is checked last, so it takes precedence over any other command flagged in the
      // same call.
      inc.AppendLine("IF (xSendCmdBrakeReleaseSmtS) THEN");
      inc.AppendLine("   astSubModuleInterfaceSmtS[c_udiRobotSmtS].iq_diCmd := RM.ET_Cmd.BrakeRelease;");
      inc.AppendLine("   xSendCmdBrakeReleaseSmtS := FALSE;");
      inc.AppendLine("END_IF  ");


      return inc.ToString();
    }


    /// <summary>
    /// Supplies the class name used in the null-argument messages of Interface and Body.
    /// </summary>
    internal static string IecPouClassName = typeof(_Cyclic_SendEtCmd).Name;
    internal static string IecPouInterfaceName = "Interface";
    internal static string IecPouBodyName = "Body";

  }
}
