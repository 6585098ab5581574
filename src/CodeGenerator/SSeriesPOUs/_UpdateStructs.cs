/*
 * Builds the Structured Text source of a hidden private method named _UpdateStructs as two
 * strings: Interface yields the generation header and declarations, and Body yields the statements
 * that refill command tables and interface structs. Both reject a null module or robot data before
 * writing anything, and each starts from a fresh StringBuilder, so calls share no C# state and may
 * come in any order. The two texts are tied together only by names: every local that Interface
 * declares is read or written by Body, so a rename in one must be made in the other. The static
 * fields expose the class and method names as strings.
 */
using System;
using System.Text;

using SmartTemplate = JaldeMex.SmartTemplate;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	/// <summary>
	/// Holds no instance data; apart from the three name fields every member is a pure text builder
	/// whose output depends only on the module passed in.
	/// </summary>
	internal static class _UpdateStructs
	{
		#region Methods
		/// <summary>
		/// Returns the declaration part of the method, from the comment header through the closing
		/// END_VAR of the local block, with no statements; the module is read only for the header
		/// lines, and robot data only for the null check.
		/// </summary>
		internal static string Interface(SmartTemplate.Api.Modules.IModule module, Editor.Model.IModuleDataSSeries robotData)
		{
			// Both checks run before any text is built, so a null argument ends in an
			// ArgumentNullException and never in partial output.
			if (module == null)
			{ throw new ArgumentNullException($"_UpdateStructs.Interface(..): {nameof(module)} is null."); }
			if (robotData == null)
			{ throw new ArgumentNullException($"_UpdateStructs.Interface(..): {nameof(robotData)} is null."); }

			// allow reuse
			StringBuilder stringBuilder = new StringBuilder();

			// generated code header
			stringBuilder.AppendLine("// Generated with");
			// Title, Vendor and Version are interpolated as they stand; a null property prints as
			// empty text, for example "// - Vendor : ", while a null ModuleIdentification throws a
			// NullReferenceException here.
			stringBuilder.AppendLine($"// - Title  : {module.ModuleIdentification.Title}");
			stringBuilder.AppendLine($"// - Vendor : {module.ModuleIdentification.Vendor}");
			stringBuilder.AppendLine($"// - Version: {module.ModuleIdentification.Version}");
			// The blank line separates the generated comment header from the attribute and method
			// declaration that follow.
			stringBuilder.AppendLine(string.Empty);
			// generated code header - end

			stringBuilder.AppendLine("{attribute 'hide'}");
			stringBuilder.AppendLine(string.Empty);
			// Declares the method private with a BOOL return type; the generated statements never
			// assign _UpdateStructs, so any caller reads only the default value.
			stringBuilder.AppendLine("METHOD PRIVATE _UpdateStructs : BOOL");

			// VAR_INPUT
			stringBuilder.AppendLine("VAR_INPUT");
			// The input block is left empty: the generated method takes no arguments and works
			// only on names outside its own declarations, such as the SmtS variables and the
			// interface structs.
			stringBuilder.AppendLine("END_VAR");

			// VAR
			stringBuilder.AppendLine("VAR");
			// etDiag is one shared result that every step in Body overwrites; two extended results
			// are needed because the TPL and RM calls report their extended diagnosis in different
			// enumeration types.
			stringBuilder.AppendLine("	etDiag			: GD.ET_Diag;");
			stringBuilder.AppendLine("	etDiagExtRM		: RM.ET_DiagExt;");
			stringBuilder.AppendLine("	etDiagExtTPL	: TPL.ET_DiagExt;");
			stringBuilder.AppendLine("END_VAR");

			// allow reuse + add text into the method body
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns the statement part of the method as a fixed text: an online-change check, five
		/// interface assignments, nine command-table updates, one add-interface update, and then
		/// the exception and init-flag bookkeeping, in that order. Neither argument alters the
		/// text; both are only checked for null.
		/// </summary>
		internal static string Body(SmartTemplate.Api.Modules.IModule module, Editor.Model.IModuleDataSSeries robotData)
		{
			// Same guard as in Interface, so both halves fail alike on null input.
			if (module == null)
			{ throw new ArgumentNullException($"_UpdateStructs.Body(..): {nameof(module)} is null."); }
			if (robotData == null)
			{ throw new ArgumentNullException($"_UpdateStructs.Body(..): {nameof(robotData)} is null."); }

			// allow reuse
			StringBuilder stringBuilder = new StringBuilder();

			// system code - do not modify 
			stringBuilder.AppendLine("// System generated code, do not change without consulting 'Contoso Controls Ltd' - otherwise you risk instability !!!");
			stringBuilder.AppendLine(string.Empty);
			// The detector runs with enable and detect both TRUE on every call; all its outputs
			// are left unconnected here, and only q_xChange is read afterward through the
			// instance.
			stringBuilder.AppendLine("fbDetectOnlineChangeSmtS(	i_xEnable	:= TRUE, ");
			stringBuilder.AppendLine("							i_xDetect	:= TRUE, ");
			stringBuilder.AppendLine("							q_xActive	=> , ");
			stringBuilder.AppendLine("							q_xReady	=> , ");
			stringBuilder.AppendLine("							q_etDiag	=> , ");
			stringBuilder.AppendLine("							q_etDiagExt	=> , ");
			stringBuilder.AppendLine("							q_sMsg		=> , ");
			stringBuilder.AppendLine("							q_xChange	=> );");

			stringBuilder.AppendLine(string.Empty);

			// Early return: on calls where q_xChange is FALSE nothing below runs, so the structs,
			// tables and exception state are touched only when the detector reports a change.
			stringBuilder.AppendLine("IF(NOT fbDetectOnlineChangeSmtS.q_xChange) THEN");
			stringBuilder.AppendLine("	RETURN;");
			stringBuilder.AppendLine("END_IF");

			stringBuilder.AppendLine(string.Empty);

			// Fills the extension block of the standard module interface with the sub-module count
			// and sub-module interface address, the add-interface array address, and the
			// command-table list address and count; the list address and count written here are
			// the same ones each table update below passes in.
			stringBuilder.AppendLine("iq_stStandardModuleItf.iq_stExt.udiNumberOfSubModules 	:= c_udiNumberOfSubModulesSmtS;");
			stringBuilder.AppendLine("iq_stStandardModuleItf.iq_stExt.dwSubModulesItf		 	:= ADR(astSubModuleInterfaceSmtS);");
			stringBuilder.AppendLine("iq_stStandardModuleItf.iq_stExt.pdwSubModulesAddItf 		:= ADR(adwSubModuleAddInterfacesSmtS);");
			stringBuilder.AppendLine("iq_stStandardModuleItf.iq_stExt.pstListofCMDTables		:= ADR(astListOfCmdTablesSmtS);");
			stringBuilder.AppendLine("iq_stStandardModuleItf.iq_stExt.udiNumberOfCmdTables		:= c_udiNumberOfCmdTablesSmtS;");

			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			// The nine command-table blocks that follow all have the same shape and differ only in
			// the ET_Cmd member, the table array and the message label; a new block must change
			// those three together.
			stringBuilder.AppendLine("(* Update CmdTable - Homing *)");
			stringBuilder.AppendLine(string.Empty);
			// Hands the function the list start and its length plus one command and the address of
			// its table; the results go into the shared etDiag and etDiagExtTPL, so each IF below
			// tests only the call directly before it.
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.Homing,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astHomingTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			// Latches the first failure only: once xUpdateStructsExceptionSmtS is TRUE the
			// condition is false for every later step. Example: if Auto and Stop both fail, the
			// Auto block sets the flag and message, and the Stop block leaves both as they are. No
			// statement in this text sets the flag back to FALSE.
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			// Composes the message from four parts: the step label, the text of etDiag, a
			// separator, and the text of etDiagExtTPL. For Homing it reads 'Update CmdTable:
			// Homing - ' followed by the diagnosis text, ' - ', and the extended diagnosis text.
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: Homing - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF										");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - Auto *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			// The order of the blocks matters only for the message: because the first failure
			// wins, an earlier command's text takes precedence over a later one's.
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.Auto,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astAutoTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: Auto - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - Manual *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.Manual,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astManualTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: Manual - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - Stop *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.Stop,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astStopTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: Stop - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - Start *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.Start,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astStartTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: Start - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - Abort *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.Abort,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astAbortTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: Abort - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - Hold *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.Hold,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astHoldTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: Hold - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine("");

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - BrakeRelease *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			// BrakeRelease follows the same pattern; its label, command and table array must stay
			// in step with one another like those of the other eight blocks.
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.BrakeRelease,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astBrakeReleaseTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: BrakeRelease - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update CmdTable - WsStart *)");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("TPL.FC_UpdateCmdTableListElement(	i_pstListofCmdTables	:= ADR(astListOfCmdTablesSmtS),");
			stringBuilder.AppendLine("									i_udiNumberOfCmdTables	:= c_udiNumberOfCmdTablesSmtS,");
			// WsStart is the last command-table block, so its failure is reported only if all
			// eight earlier updates returned Ok.
			stringBuilder.AppendLine("									i_diCmd					:= RM.ET_Cmd.WsStart,");
			stringBuilder.AppendLine("									i_pstCmdTable			:= ADR(astWsStartTableSmtS),");
			stringBuilder.AppendLine("									q_etDiag				=> etDiag,");
			stringBuilder.AppendLine("									q_etDiagExt				=> etDiagExtTPL);");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update CmdTable: WsStart - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			stringBuilder.AppendLine("																i_sString4 := TPL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtTPL));");
			stringBuilder.AppendLine("END_IF		");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Update AddInterface - Robot *)");
			stringBuilder.AppendLine(string.Empty);
			// The add-interface update writes into adwSubModuleAddInterfacesSmtS at the slot given
			// by c_udiRobotSmtS, with stRoboticModuleItfSmtS passed in-out; its extended result
			// goes to etDiagExtRM, not the TPL variable.
			stringBuilder.AppendLine("RM.FC_UpdateAddInterfaceStruct(	i_pdwSubModuleAddInterfaces	:= ADR(adwSubModuleAddInterfacesSmtS),");
			stringBuilder.AppendLine("								i_udiSubModuleConstant		:= c_udiRobotSmtS,");
			stringBuilder.AppendLine("								iq_stRoboticModuleItf		:= stRoboticModuleItfSmtS,");
			stringBuilder.AppendLine("								q_etDiag					=> etDiag,");
			stringBuilder.AppendLine("								q_etDiagExt					=> etDiagExtRM);");
			stringBuilder.AppendLine(string.Empty);
			// Uses the same first-failure latch as the table blocks, so an error here is recorded
			// only if all nine table updates succeeded.
			stringBuilder.AppendLine("IF etDiag <> GD.ET_Diag.Ok AND NOT xUpdateStructsExceptionSmtS THEN");
			stringBuilder.AppendLine("	xUpdateStructsExceptionSmtS := TRUE;");
			stringBuilder.AppendLine(string.Empty);
			stringBuilder.AppendLine("	stUpdateStructsExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'Update AddInterface: RoboticModule - ', ");
			stringBuilder.AppendLine("																i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
			stringBuilder.AppendLine("																i_sString3 := ' - ', ");
			// The conversion has to come from RM because etDiagExtRM is declared with the RM type;
			// the TPL converter used above takes the TPL type instead.
			stringBuilder.AppendLine("																i_sString4 := RM.FC_EtDiagExtToString(i_etDiagExt := etDiagExtRM));");
			stringBuilder.AppendLine("END_IF");
			stringBuilder.AppendLine(string.Empty);

			stringBuilder.AppendLine("(*****************************************************************************************************************************************************)");
			stringBuilder.AppendLine("(* Set exception if any exception occurred *)");
			stringBuilder.AppendLine(string.Empty);
			// Runs on every call that gets past the early return, with the latch TRUE or FALSE,
			// and hands the latch, the exception struct and both lists to one function, which
			// receives them as named arguments only.
			stringBuilder.AppendLine("TPL.FC_SetException(i_xExceptionActive	:= xUpdateStructsExceptionSmtS, ");

			stringBuilder.AppendLine("					iq_stException		:= stUpdateStructsExceptionSmtS, ");

			stringBuilder.AppendLine("					iq_stExceptionList	:= iq_stExceptionList, ");

			stringBuilder.AppendLine("					iq_stLogDataList	:= iq_stLogDataList);");
			// This line holds only indentation, so the generated text keeps a whitespace-only line
			// before the init-flag update.
			stringBuilder.AppendLine("					");

			// The init flag can only be cleared here, never set: TRUE AND NOT TRUE gives FALSE
			// after any latched failure, while TRUE AND NOT FALSE keeps TRUE, and a flag already
			// FALSE stays FALSE.
			stringBuilder.AppendLine("xInitSuccessfulSmtS := xInitSuccessfulSmtS AND NOT xUpdateStructsExceptionSmtS;");
			stringBuilder.AppendLine(string.Empty);

			// system code - do not modify
			stringBuilder.AppendLine("// End of system generated code, do not change without consulting 'Contoso Controls Ltd' - otherwise you risk instability !!!");
			stringBuilder.AppendLine(string.Empty);

			// allow reuse + add text into the method body
			return stringBuilder.ToString();
		}
		#endregion

		#region Fields
		/// <summary>
		/// typeof(...).Name yields "_UpdateStructs", the same name the generated METHOD line
		/// declares, and it follows a class rename automatically.
		/// </summary>
		internal static string IecPouClassName = typeof(_UpdateStructs).Name;
		
		/// <summary>
		/// nameof yields the plain strings "Interface" and "Body", tracking method renames at
		/// compile time; these fields are static and not read-only, so other code can reassign
		/// them.
		/// </summary>
		internal static string IecPouInterfaceName = nameof(Interface);
		internal static string IecPouBodyName = nameof(Body);
		#endregion
	}
}
