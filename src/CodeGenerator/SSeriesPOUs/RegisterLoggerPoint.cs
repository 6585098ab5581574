/*
 * Produces the Structured Text for a PUBLIC method RegisterLoggerPoint, which registers three
 * logger points in sequence and reports one combined diagnostic. Interface writes the module
 * identification comment, the header, and the input/output block. It then adds a VAR block with
 * one GD diagnostic local and three extension diagnostic locals. Body registers fbLoggerPointSmtS
 * under the given parent and name, then registers fbRobotSSeriesSmtS and fbRoboticModuleSmtS under
 * fbLoggerPointSmtS, converting their SER or RM extension values into the APL type the method
 * outputs. Body relies on the local names that Interface declares.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	internal static class RegisterLoggerPoint
	{
		internal static string IecPouClassName = typeof(RegisterLoggerPoint).Name;
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";

		#region Decl_InputOut_Variables

		/// <summary>
		/// i_ifParent and i_sName become the parent and name of the first registration only. The
		/// later registrations use fixed names.
		/// </summary>
		private static readonly string in1 = "   i_ifParent  : APL.IF_LoggerPoint;";
		private static readonly string in2 = "   i_sName     : STRING[80];";

		private static readonly string out1 = "   q_etDiag    : GD.ET_Diag := GD.ET_Diag.Ok;";
		/// <summary>
		/// Body's first IF test reads q_etDiag before anything assigns it, so this initial value
		/// decides whether the first result is copied. Both outputs use APL types, so Body must
		/// convert SER and RM values.
		/// </summary>
		private static readonly string out2 = "   q_etDiagExt : APL.ET_DiagExt := APL.ET_DiagExt.Ok;";

		/// <summary>
		/// The block starts at VAR_INPUT because Interface writes the header. It ends with the
		/// warning and a blank line, and Interface appends the VAR block after that.
		/// </summary>
		public static string Decl_InputOut_Variables()
		{
			var sb = new StringBuilder();

			sb.AppendLine("VAR_INPUT");
			sb.AppendLine(in1);
			sb.AppendLine(in2);
			sb.AppendLine("END_VAR");
			sb.AppendLine("VAR_OUTPUT");
			sb.AppendLine(out1);
			sb.AppendLine(out2);
			sb.AppendLine("END_VAR");

			sb.AppendLine(string.Empty);
			sb.AppendLine("// System generated code. Do not change - otherwise you risk instability!");
			sb.AppendLine(string.Empty);
			return sb.ToString();
		}

		#endregion

		#region InputsOutputs_Explorer
		/// <summary>
		/// Returns the four field strings in declaration order, inputs first.
		/// </summary>
		public static string[] InputOutputs_Explorer()
		{
			return new[] {in1, in2, out1, out2};
		}
		#endregion

		#region Decl_CodeSnippets_Explorer

		/// <summary>
		/// Neither argument is read. The local names match the right-hand names in
		/// Impl_CodeSnippets_Explorer.
		/// </summary>
		public static string[] Decl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
		{
			return new[] { 
			    "   ifParent  : APL.IF_LoggerPoint;",
			    "   sName     : STRING[80];",
                "   etDiag    : GD.ET_Diag := GD.ET_Diag.Ok;",
                "   etDiagExt : APL.ET_DiagExt := APL.ET_DiagExt.Ok;"
			};
		}

		#endregion

		#region Impl_CodeSnippets_Explorer

		/// <summary>
		/// robotData.RobotName is read without a check, so a null robotData throws
		/// NullReferenceException. A null RobotName gives SR_.RegisterLoggerPoint(.
		/// </summary>
		public static string[] Impl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
		{
			return new[] {
			    "SR_" + robotData.RobotName + ".RegisterLoggerPoint(",
                "    i_ifParent  := ifParent,",
                "    i_sName     := sName,",
                "    q_etDiag    => etDiag,",
                "    q_etDiagExt => etDiagExt);"};
		}

		#endregion

		#region Interface

		/// <summary>
		/// The VAR block written below must stay in step with Body, which writes etDiag,
		/// etDiagExtAPL, etDiagExtSER and etDiagExtRM as call outputs.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null)
			{
				throw new ArgumentNullException(string.Format(
					"RegisterLoggerPoint.Interface(..): {0} is null.", "module"));
			}
			if (robotData == null)
			{
				throw new ArgumentNullException(string.Format(
					"RegisterLoggerPoint.Interface(..): {0} is null.", "robotData"));
			}

			var sb = new StringBuilder();
			sb.AppendLine("// Generated with");
			sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
			sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
			sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
			sb.AppendLine(string.Empty);
			sb.AppendLine("METHOD PUBLIC " + IecPouClassName);
			sb.AppendLine(Decl_InputOut_Variables());

            sb.AppendLine("VAR");
            sb.AppendLine("   etDiag          : GD.ET_Diag;");
            // The tabs only align the names in the generated text; they do not change the
            // declarations.
            sb.AppendLine("   etDiagExtRM\t\t: RM.ET_DiagExt;");
            sb.AppendLine("   etDiagExtSER\t: SER.ET_DiagExt;");
            sb.AppendLine("   etDiagExtAPL    : APL.ET_DiagExt;");
            sb.AppendLine("END_VAR");
			return sb.ToString();
		}

		#endregion

		#region Body

		/// <summary>
		/// Both arguments are checked, but neither is read, so the emitted text is always the same.
		/// </summary>
		internal static string Body(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null)
			{
				throw new ArgumentNullException(string.Format(
					"RegisterLoggerPoint.Body(..): {0} is null.", "module"));
			}
			if (robotData == null)
			{
				throw new ArgumentNullException(string.Format(
					"RegisterLoggerPoint.Body(..): {0} is null.", "robotData"));
			}

			var sb = new StringBuilder();

			sb.AppendLine(string.Empty);
			// Step one registers fbLoggerPointSmtS under the caller's parent and name, with fixed
			// type and source strings. Its extension diagnostic is already APL-typed, so the IF
			// block below copies it without conversion.
			sb.AppendLine("// Register LoggerPoint of FB_RobotModule");
			sb.AppendLine("fbLoggerPointSmtS.RegisterLoggerPoint(i_ifParent  := i_ifParent,");
			sb.AppendLine("                                  i_sName     := i_sName,");
			sb.AppendLine("                                  i_sType     := 'NodeModule',");
			sb.AppendLine("                                  i_sSource   := 'Project',");
			sb.AppendLine("                                  q_etDiag    => etDiag,");
			sb.AppendLine("                                  q_etDiagExt => etDiagExtAPL);");

            sb.AppendLine(string.Empty);
            // Each step copies its result to the outputs only while q_etDiag is still Ok, so the
            // outputs keep the first non-Ok result. Example: if step one returns an error,
            // q_etDiag takes that error, and the IF blocks of steps two and three are skipped,
            // although their calls still run. If step one is Ok and step two fails, step two's
            // result is kept and step three's is skipped.
            sb.AppendLine("IF q_etDiag = GD.ET_Diag.Ok THEN");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tq_etDiag\t:= etDiag;");
            sb.AppendLine("\tq_etDiagExt\t:= etDiagExtAPL;");

			sb.AppendLine(string.Empty);
			sb.AppendLine("END_IF");

            sb.AppendLine(string.Empty);
            // Step two registers fbRobotSSeriesSmtS with fbLoggerPointSmtS from step one as its
            // parent, under a fixed instance name.
            sb.AppendLine("// Register SER.FB_RobotSSeries as LoggerPoint");
            sb.AppendLine("fbRobotSSeriesSmtS.RegisterLoggerPoint(i_ifParent  := fbLoggerPointSmtS,");
            sb.AppendLine("                                   i_sName     := 'fbRobotSSeriesSmtS',");
            sb.AppendLine("                                   q_etDiag    => etDiag,");
            sb.AppendLine("                                   q_etDiagExt => etDiagExtSER);");

            sb.AppendLine(string.Empty);
            sb.AppendLine("IF q_etDiag = GD.ET_Diag.Ok THEN");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tq_etDiag := etDiag;");

            sb.AppendLine(string.Empty);
            // q_etDiag first takes the call's result. The CASE then maps each of the seven listed
            // SER values to its APL counterpart. Any other SER value reaches ELSE, which overrides
            // q_etDiag with UnexpectedProgramBehavior and sets UnexpectedFeedback, so an unlisted
            // value never passes through unchanged.
            sb.AppendLine("\tCASE etDiagExtSER OF");

	        sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tSER.ET_DiagExt.Ok:\t\t\t\t\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.Ok;\t\t");
            sb.AppendLine("\t\tSER.ET_DiagExt.LoggerPointAlreadyRegistered:\t\tq_etDiagExt := APL.ET_DiagExt.LoggerPointAlreadyRegistered;\t\t");
            sb.AppendLine("\t\tSER.ET_DiagExt.MaxNumberOfLoggerPointsExceeded:\t\tq_etDiagExt := APL.ET_DiagExt.MaxNumberOfLoggerPointsExeeded;\t\t");
            sb.AppendLine("\t\tSER.ET_DiagExt.ServiceNotRegistered:\t\t\t\tq_etDiagExt := APL.ET_DiagExt.ServiceNotRegistered;\t\t");
            sb.AppendLine("\t\tSER.ET_DiagExt.ParentInvalid:\t\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.ParentInvalid;\t\t");
            sb.AppendLine("\t\tSER.ET_DiagExt.ParentNotRegistered:\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.ParentNotRegistered;\t\t");
            sb.AppendLine("\t\tSER.ET_DiagExt.UnexpectedFeedback:\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.UnexpectedFeedback;");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tELSE");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tq_etDiag\t:= GD.ET_Diag.UnexpectedProgramBehavior;");
            sb.AppendLine("\t\tq_etDiagExt := APL.ET_DiagExt.UnexpectedFeedback;");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tEND_CASE");

            sb.AppendLine(string.Empty);
            sb.AppendLine("END_IF\t\t\t\t\t\t\t\t\t\t\t");

            sb.AppendLine(string.Empty);
			// Step three repeats step two for fbRoboticModuleSmtS, reading the RM extension value.
			// It uses the same mapping, the same fallback and the same Ok guard.
			sb.AppendLine("// Register RM.FB_RoboticModule as LoggerPoint");
            sb.AppendLine("fbRoboticModuleSmtS.RegisterLoggerPoint(i_ifParent  := fbLoggerPointSmtS,");
            sb.AppendLine("                                    i_sName     := 'fbRoboticModuleSmtS',");
            sb.AppendLine("                                    q_etDiag    => etDiag,");
            sb.AppendLine("                                    q_etDiagExt => etDiagExtRM);");

            sb.AppendLine(string.Empty);
            sb.AppendLine("IF q_etDiag = GD.ET_Diag.Ok THEN");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tq_etDiag := etDiag;");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tCASE etDiagExtRM OF");

	        sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tRM.ET_DiagExt.Ok:\t\t\t\t\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.Ok;\t\t");
            sb.AppendLine("\t\tRM.ET_DiagExt.LoggerPointAlreadyRegistered:\t\t\tq_etDiagExt := APL.ET_DiagExt.LoggerPointAlreadyRegistered;\t\t");
            sb.AppendLine("\t\tRM.ET_DiagExt.MaxNumberOfLoggerPointsExceeded:\t\tq_etDiagExt := APL.ET_DiagExt.MaxNumberOfLoggerPointsExeeded;\t\t");
            sb.AppendLine("\t\tRM.ET_DiagExt.ServiceNotRegistered:\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.ServiceNotRegistered;\t\t");
            sb.AppendLine("\t\tRM.ET_DiagExt.ParentInvalid:\t\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.ParentInvalid;\t\t");
            sb.AppendLine("\t\tRM.ET_DiagExt.ParentNotRegistered:\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.ParentNotRegistered;\t\t");
            sb.AppendLine("\t\tRM.ET_DiagExt.UnexpectedFeedback:\t\t\t\t\tq_etDiagExt := APL.ET_DiagExt.UnexpectedFeedback;");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tELSE");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\t\tq_etDiag\t:= GD.ET_Diag.UnexpectedProgramBehavior;");
            sb.AppendLine("\t\tq_etDiagExt := APL.ET_DiagExt.UnexpectedFeedback;");

            sb.AppendLine(string.Empty);
            sb.AppendLine("\tEND_CASE");

            sb.AppendLine(string.Empty);
            sb.AppendLine("END_IF");

            sb.AppendLine(string.Empty);
			return sb.ToString();
		}
		#endregion
	}
}
