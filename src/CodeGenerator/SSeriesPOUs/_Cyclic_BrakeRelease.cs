/*
 * Generates a hidden private method that turns one-shot request flags into brake release or engage
 * commands for axes C and D, and reads back their brake states. Interface writes only the
 * identification header, the method line and an empty input block. Body holds the Structured Text
 * logic, which reads and writes flags and a robotic module interface structure that the method
 * does not declare itself.
 */
using System;
using System.Text;
using Api = JaldeMex.SmartTemplate.Api;
using M = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
  internal static class _Cyclic_BrakeRelease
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
      inc.AppendLine("METHOD PRIVATE _Cyclic_BrakeRelease");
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
      // The logic acts only while the active operating mode is BrakeRelease and the state is
      // either BrakeReleased or BrakeEngaged.
      inc.AppendLine("IF (stRoboticModuleItfSmtS.q_etActiveOpMode = RM.ET_OpMode.BrakeRelease)");
      inc.AppendLine("\tAND ((stRoboticModuleItfSmtS.q_etState = RM.ET_State.BrakeReleased) OR (stRoboticModuleItfSmtS.q_etState = RM.ET_State.BrakeEngaged))THEN");
      inc.AppendLine(string.Empty);
      inc.AppendLine(string.Empty);
      // Both the C flag and the D flag must be set; a single flag does nothing and stays set.
      // Release is checked first, so if all four flags are set in one cycle the brakes are
      // released and the engage flags stay pending for the next pass.
      inc.AppendLine("   IF xReleaseBrakeCSmtS AND xReleaseBrakeDSmtS THEN  ");
      inc.AppendLine("     stRoboticModuleItfSmtS.iq_ifBrakeRelease.raxReleaseAxis[ROB.ET_RobotComponent.AxisC] := TRUE;");
      // Clearing each flag right after its write makes every request act only once.
      inc.AppendLine("     xReleaseBrakeCSmtS := FALSE;  ");
      inc.AppendLine("      stRoboticModuleItfSmtS.iq_ifBrakeRelease.raxReleaseAxis[ROB.ET_RobotComponent.AxisD] := TRUE;");
      inc.AppendLine("      xReleaseBrakeDSmtS := FALSE;  ");
      inc.AppendLine("   ELSIF xEngageBrakeCSmtS AND xEngageBrakeDSmtS THEN  ");
      inc.AppendLine("     stRoboticModuleItfSmtS.iq_ifBrakeRelease.raxReleaseAxis[ROB.ET_RobotComponent.AxisC] := FALSE;");
      inc.AppendLine("     xEngageBrakeCSmtS := FALSE;  ");
      inc.AppendLine("     stRoboticModuleItfSmtS.iq_ifBrakeRelease.raxReleaseAxis[ROB.ET_RobotComponent.AxisD] := FALSE;");
      inc.AppendLine("     xEngageBrakeDSmtS := FALSE;  ");
      inc.AppendLine("   END_IF  ");
      inc.AppendLine(string.Empty);
      inc.AppendLine(string.Empty);
      // The brake states of both axes are copied out on every pass through this branch, whether or
      // not a request was handled.
      inc.AppendLine("   etBrakeStateCSmtS := stRoboticModuleItfSmtS.iq_ifBrakeRelease.raetBrakeStateAxis[ROB.ET_RobotComponent.AxisC]; ");
      inc.AppendLine("  \tetBrakeStateDSmtS := stRoboticModuleItfSmtS.iq_ifBrakeRelease.raetBrakeStateAxis[ROB.ET_RobotComponent.AxisD]; ");
      // Outside that mode and state, pending releases are dropped and both engage flags are set.
      // As a result, the first pass inside the mode engages the brakes of axes C and D unless both
      // release flags have been set since then.
      inc.AppendLine("ELSE");
      inc.AppendLine("   xReleaseBrakeCSmtS := FALSE;");
      inc.AppendLine("  \txReleaseBrakeDSmtS := FALSE;");
      inc.AppendLine(string.Empty);
      inc.AppendLine("   xEngageBrakeCSmtS := TRUE;\t");
      inc.AppendLine("   xEngageBrakeDSmtS := TRUE;\t");
      inc.AppendLine("END_IF");
      inc.AppendLine(string.Empty);

      return inc.ToString();
    }


    internal static string IecPouClassName = typeof(_Cyclic_BrakeRelease).Name;
    internal static string IecPouInterfaceName = "Interface";
    internal static string IecPouBodyName = "Body";

  }
}
