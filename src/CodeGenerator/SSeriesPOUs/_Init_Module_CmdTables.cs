using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	/// <summary>
	/// Stateless generator class. Its name fields and its two methods are all static, so no
	/// instance is ever needed.
	/// </summary>
	internal static class _Init_Module_CmdTables
	{
		/// <summary>
		/// typeof(...).Name yields "_Init_Module_CmdTables", the same text the Interface method
		/// writes after METHOD PRIVATE. The class name and the generated method name therefore
		/// agree.
		/// </summary>
		internal static string IecPouClassName = typeof(_Init_Module_CmdTables).Name;
		/// <summary>
		/// These hold the same text as the names of the two generator methods below, "Interface"
		/// and "Body".
		/// </summary>
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";

		/// <summary>
		/// Builds the declaration part from the module's identification only. Title, Vendor and
		/// Version are each placed after a fixed label in a comment line. For example, a Version of
		/// 2 produces the line "// - Version: 2".
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			// Both arguments are checked before the StringBuilder exists, so a null input throws
			// instead of returning partial text. The formatted message names this method and the
			// parameter through nameof.
			if (module == null)
			{
				throw new ArgumentNullException(String.Format("_Init_Module_CmdTables.Interface(..): {0} is null.", nameof(module)));
			}
			if (null == robotData)
			{
				throw new ArgumentNullException(String.Format("_Init_Module_CmdTables.Interface(..): {0} is null.", nameof(robotData)));
			}

			// Every AppendLine adds the platform newline after its text, so each generated
			// statement ends up on its own line.
			StringBuilder sb = new StringBuilder();

			// These lines start with "//", so they are comments in the generated source and have
			// no effect on how it runs.
			sb.AppendLine("// Generated with");
			sb.AppendLine(String.Format("// - Title  : {0}", module.ModuleIdentification.Title));
			sb.AppendLine(String.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
			sb.AppendLine(String.Format("// - Version: {0}", module.ModuleIdentification.Version));
			sb.AppendLine(String.Empty);

			sb.AppendLine("{attribute 'hide'}");
			sb.AppendLine(String.Empty);

			// PRIVATE restricts calls to the owning block. The name here must stay the same as the
			// class name held in IecPouClassName.
			sb.AppendLine("METHOD PRIVATE _Init_Module_CmdTables");

			// The empty VAR_INPUT block means the generated method takes no arguments. It works
			// only on the tables and constants of the block that owns it.
			sb.AppendLine("VAR_INPUT");
			sb.AppendLine("END_VAR");
			// These three locals are the only variables the Body text declares itself. It passes
			// udiStepIndex and diStep to the step helpers and udiTableIndex to the table helpers
			// by name, so renaming one here requires the same change in every Body line.
			sb.AppendLine("VAR");
			sb.AppendLine("\tudiStepIndex\t: UDINT;");
			sb.AppendLine("\tdiStep\t\t\t: DINT;");
			sb.AppendLine("\tudiTableIndex\t: UDINT;");
			sb.AppendLine("END_VAR");

			// The declaration ends after END_VAR. The executable statements come from Body as a
			// separate string.
			return sb.ToString();
		}

		/// <summary>
		/// Emits fixed text. The nine sections differ only in the target array, the titles and the
		/// RM.ET_Cmd value. Inside each section the order is fixed: start step, command row, last
		/// step, End row, table helper, list entry.
		/// </summary>
		internal static string Body(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null)
			{
				throw new ArgumentNullException(String.Format("_Init_Module_CmdTables.Body(..): {0} is null.", nameof(module)));
			}
			if (null == robotData)
			{
				throw new ArgumentNullException(String.Format("_Init_Module_CmdTables.Body(..): {0} is null.", nameof(robotData)));
			}
			// The null checks above run first, just as in Interface, so the builder is only
			// created for valid input.
			StringBuilder sb = new StringBuilder();

			// This marker comment is paired with the closing marker at the end of Body, and
			// together they bracket all generated statements.
			sb.AppendLine("// System generated code, do not change without consulting 'Northwind Controls Ltd' - otherwise you risk instability !!!");
			sb.AppendLine(String.Empty);

			// "(* ... *)" is a block comment in Structured Text. These banners only label the
			// sections for a reader of the output.
			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Homing ***)");
			sb.AppendLine(String.Empty);

			// The step indices are passed by named argument. The six field assignments below all
			// target whatever element udiStepIndex refers to after this call.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			// Command row: the robot module constant c_udiRobotSmtS, the Homing command, a timeout
			// of T#0MS and xEndCmd FALSE, which marks the row as not terminating.
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'Homing Mode Robot';");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].udiModuleName\t\t\t:= c_udiRobotSmtS;");
			// diStep is copied into the row here, so each row records the step value that was
			// current when it was written.
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].diCmd\t\t\t\t\t:= RM.ET_Cmd.Homing;");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);
			
			// The second helper comes before the End row, so the End row is written at the index
			// this call leaves, not at the command row's index.
			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			// End row: module 0, command 0 and xEndCmd TRUE. Within each table it is the only row
			// with xEndCmd TRUE, marking where that table's steps stop.
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'End';");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].udiModuleName\t\t\t:= 0;");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].diCmd\t\t\t\t\t:= 0;");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astHomingTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			// Only this first section uses FC_FirstCmdTable; every later section uses
			// FC_NextCmdTable. If the sections are reordered, this call must stay with whichever
			// section comes first.
			sb.AppendLine("TPL.FC_FirstCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			// The list entry's diCmd repeats the RM.ET_Cmd value used in that table's command row,
			// which keeps each list entry matched to its table.
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Homing';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.Homing;");
			// The step count is read from udiStepIndex after the last-step call, so it reflects
			// the index of the End row. A row written after FC_LastStep in a section would not be
			// covered by this value.
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Auto ***)");
			sb.AppendLine(String.Empty);

			// Each section calls FC_FirstStep again on the same shared locals before writing into
			// its own array, in this case astAutoTableSmtS.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astAutoTableSmtS[udiStepIndex].sTitle\t\t\t\t\t\t:= 'Auto Mode Robot';");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].diStep\t\t\t\t\t\t:= diStep;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= RM.ET_Cmd.Auto;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].timTimeOut\t\t\t\t\t:= T#0MS;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astAutoTableSmtS[udiStepIndex].sTitle\t\t\t\t\t\t:= 'End';");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= 0;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].diStep\t\t\t\t\t\t:= diStep;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= 0;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].timTimeOut\t\t\t\t\t:= T#0MS;");
			sb.AppendLine("astAutoTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			// The table helpers are given udiTableIndex. Each list entry below is written at the
			// index this call leaves.
			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			// The list title 'Auto' differs from the row title 'Auto Mode Robot'. The list entry
			// and the table rows are linked through the command value.
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Auto';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.Auto;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Manual ***)");
			sb.AppendLine(String.Empty);

			// Manual section: same pattern, using astManualTableSmtS and RM.ET_Cmd.Manual.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astManualTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'Manual Mode Robot';");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].udiModuleName\t\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].diCmd\t\t\t\t\t:= RM.ET_Cmd.Manual;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astManualTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'End';");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].udiModuleName\t\t\t:= 0;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].diCmd\t\t\t\t\t:= 0;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astManualTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Manual';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.Manual;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Brake Release ***)");
			sb.AppendLine(String.Empty);

			// Brake release section. Its command row is titled 'Brake Mode Robot', while its list
			// entry further down is titled 'Brake Release'. Both use RM.ET_Cmd.BrakeRelease.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);


			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].sTitle\t\t\t\t:= 'Brake Mode Robot';");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].udiModuleName\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].diStep\t\t\t\t:= diStep;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].diCmd\t\t\t\t:= RM.ET_Cmd.BrakeRelease;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].timTimeOut\t\t\t:= T#0MS;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].xEndCmd\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].sTitle\t\t\t\t:= 'End';");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].udiModuleName\t\t:= 0;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].diStep\t\t\t\t:= diStep;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].diCmd\t\t\t\t:= 0;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].timTimeOut\t\t\t:= T#0MS;");
			sb.AppendLine("astBrakeReleaseTableSmtS[udiStepIndex].xEndCmd\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Brake Release';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.BrakeRelease;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Stop ***)");
			sb.AppendLine(String.Empty);

			// Stop section, writing into astStopTableSmtS with RM.ET_Cmd.Stop.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astStopTableSmtS[udiStepIndex].sTitle\t\t\t\t\t\t:= 'Stop Robot';");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].diStep\t\t\t\t\t\t:= diStep;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= RM.ET_Cmd.Stop;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].timTimeOut\t\t\t\t\t:= T#0MS;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astStopTableSmtS[udiStepIndex].sTitle\t\t\t\t\t\t:= 'End';");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= 0;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].diStep\t\t\t\t\t\t:= diStep;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= 0;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].timTimeOut\t\t\t\t\t:= T#0MS;");
			sb.AppendLine("astStopTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Stop';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.Stop;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Start ***)");
			sb.AppendLine(String.Empty);

			// Start section, writing into astStartTableSmtS with RM.ET_Cmd.Start.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astStartTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'Start Robot';");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= RM.ET_Cmd.Start;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astStartTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'End';");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= 0;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= 0;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astStartTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Start';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.Start;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Abort ***)");
			sb.AppendLine(String.Empty);

			// Abort section, writing into astAbortTableSmtS with RM.ET_Cmd.Abort.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astAbortTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'Abort Robot';");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= RM.ET_Cmd.Abort;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astAbortTableSmtS[udiStepIndex].sTitle\t\t\t\t\t:= 'End';");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= 0;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].diStep\t\t\t\t\t:= diStep;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= 0;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].timTimeOut\t\t\t\t:= T#0MS;");
			sb.AppendLine("astAbortTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Abort';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.Abort;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** Hold ***)");
			sb.AppendLine(String.Empty);

			// Hold section, writing into astHoldTableSmtS with RM.ET_Cmd.Hold.
			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astHoldTableSmtS[udiStepIndex].sTitle\t\t\t\t\t\t:= 'Hold Robot';");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].diStep\t\t\t\t\t\t:= diStep;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= RM.ET_Cmd.Hold;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].timTimeOut\t\t\t\t\t:= T#0MS;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astHoldTableSmtS[udiStepIndex].sTitle\t\t\t\t\t\t:= 'End';");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= 0;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].diStep\t\t\t\t\t\t:= diStep;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= 0;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].timTimeOut\t\t\t\t\t:= T#0MS;");
			sb.AppendLine("astHoldTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t:= TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			// Hold's list entry still uses FC_NextCmdTable, so all eight sections after Homing
			// register themselves the same way.
			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'Hold';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.Hold;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);

			sb.AppendLine(String.Empty);

			// WsStart is the last section. A new command table added at the end would follow this
			// same pattern before the closing marker.
			sb.AppendLine("(*********************************************************************************************************************)");
			sb.AppendLine("(*** WsStart ***)");
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_FirstStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			// The mix of tabs and spaces here only changes alignment. Whitespace between tokens
			// has no meaning in Structured Text.
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].sTitle\t\t\t\t\t    := 'WsStart Robot';");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].udiModuleName\t\t\t\t:= c_udiRobotSmtS;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].diStep\t\t\t\t\t    := diStep;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= RM.ET_Cmd.WsStart;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].timTimeOut\t\t\t\t    := T#0MS;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t    := FALSE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_LastStep(iq_udiStepIndex := udiStepIndex, iq_diStep := diStep);");
			sb.AppendLine(String.Empty);

			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].sTitle\t\t\t\t\t    := 'End';");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].udiModuleName\t\t\t   \t:= 0;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].diStep\t\t\t\t\t    := diStep;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].diCmd\t\t\t\t\t\t:= 0;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].timTimeOut\t\t\t\t    := T#0MS;");
			sb.AppendLine("astWsStartTableSmtS[udiStepIndex].xEndCmd\t\t\t\t\t    := TRUE;");
			sb.AppendLine(String.Empty);
			sb.AppendLine(String.Empty);

			sb.AppendLine("TPL.FC_NextCmdTable(iq_udiTableIndex := udiTableIndex);");
			sb.AppendLine(String.Empty);

			// After this entry the list holds nine commands in the order Homing, Auto, Manual,
			// Brake Release, Stop, Start, Abort, Hold, WsStart.
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].sTitle\t\t\t\t:= 'WsStart';");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].diCmd\t\t\t\t:= RM.ET_Cmd.WsStart;");
			sb.AppendLine("astListOfCmdTablesSmtS[udiTableIndex].udiNumberOfCmdSteps\t:= udiStepIndex;");
			sb.AppendLine(String.Empty);


			// Closing marker matching the opening one, followed by a blank line so the output ends
			// on an empty line.
			sb.AppendLine("// End of system generated code, do not change without consulting 'Northwind Controls Ltd' - otherwise you risk instability !!!");
			sb.AppendLine(String.Empty);

			// Returns the whole body as one string. It contains only assignments and helper calls,
			// with no declarations of its own.
			return sb.ToString();
		}
	}
}
