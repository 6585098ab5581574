/*
 * Produces the Structured Text for a PUBLIC method GetControlLoopParameter. The method forwards
 * two inputs to fbRobotSSeriesSmtS.GetControlLoopParameter and returns that call's value, limits
 * and diagnostics. Decl_InputOut_Variables builds the header and declaration block, Interface puts
 * the module identification comment in front of it, and Body emits the forwarding call. The
 * Explorer methods return the same variables as separate lines in three forms: the field strings
 * themselves, unprefixed local declarations, and a call on the SR_ plus RobotName instance that
 * uses those locals.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	internal static class GetControlLoopParameter
	{
		internal static string IecPouClassName = typeof(GetControlLoopParameter).Name;
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";

        #region Decl_InputOut_Variables

		/// <summary>
		/// Decl_InputOut_Variables and InputsOutputs_Explorer both use each of these fields. The
		/// unprefixed copies in Decl_CodeSnippets_Explorer and the names in both call snippets are
		/// typed separately, so a rename here must be repeated there by hand.
		/// </summary>
		private static readonly string in1 = "   i_etName      : SER.ET_ControlLoopParameter;";

		private static readonly string in2 = "   i_etComponent : SER.ET_RobotSSeriesComponent;";

		private static readonly string out1 = "   q_lrValue     : LREAL;";

		private static readonly string out2 = "   q_lrMinValue  : LREAL;";

		private static readonly string out3 = "   q_lrMaxValue  : LREAL;";

		/// <summary>
		/// Only the two diagnostic outputs are declared with an initial value (Ok); the other
		/// outputs have no initializer.
		/// </summary>
		private static readonly string out4 = "   q_etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;";

		private static readonly string out5 = "   q_etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;";

		private static readonly string out6 = "   q_sMsg        : STRING[80];";

		/// <summary>
		/// In this generator the METHOD header is part of the declaration block, so Interface
		/// writes no header of its own. AppendLine ends each line with Environment.NewLine, and the
		/// warning line carries one more, so the text ends in an empty line.
		/// </summary>
		public static string Decl_InputOut_Variables()
		{
			var sb = new StringBuilder();

			sb.AppendLine("METHOD PUBLIC GetControlLoopParameter");
			sb.AppendLine("VAR_INPUT");

			sb.AppendLine(in1);
			sb.AppendLine(in2);
			
			sb.AppendLine("END_VAR");
			sb.AppendLine("VAR_OUTPUT");

			sb.AppendLine(out1);
			sb.AppendLine(out2);
			sb.AppendLine(out3);
			sb.AppendLine(out4);
			sb.AppendLine(out5);
            sb.AppendLine(out6);

			sb.AppendLine("END_VAR");

			sb.AppendLine(string.Empty);
			sb.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);
			return sb.ToString();
		}

		#endregion

        #region Decl_CodeSnippets_Explorer

		/// <summary>
		/// Both arguments are only null-checked; the returned lines do not depend on them. The
		/// local names match the right-hand names in Impl_CodeSnippets_Explorer.
		/// </summary>
		public static string[] Decl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null)
			{
				// The single-string ArgumentNullException constructor takes a parameter name, so
				// this whole formatted text becomes ParamName.
				throw new ArgumentNullException(string.Format(
					"GetControlLoopParameter.Interface(..): {0} is null.", "module"));
			}
			if (robotData == null)
			{
				throw new ArgumentNullException(string.Format(
					"GetControlLoopParameter.Interface(..): {0} is null.", "robotData"));
			}

			return new[] {
				// vars to declare
                "   etName      : SER.ET_ControlLoopParameter;",
                "   etComponent : SER.ET_RobotSSeriesComponent;",
                "   lrValue     : LREAL;",
                "   lrMinValue  : LREAL;",
                "   lrMaxValue  : LREAL;",
                "   etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;",
                "   etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;",
                "   sMsg        : STRING[80];"
            };
		}

		#endregion

		#region InputsOutputs_Explorer
		/// <summary>
		/// Returns the eight field strings in declaration order, inputs first.
		/// </summary>
		internal static string[] InputsOutputs_Explorer()
		{
			return new[] { in1, in2, out1, out2, out3, out4, out5, out6 };
		
		}
		#endregion

        #region Impl_CodeSnippets_Explorer

		/// <summary>
		/// Inputs are assigned from the snippet locals with := and outputs are read back with
		/// =&gt;. Example: RobotName "Arm1" gives SR_Arm1.GetControlLoopParameter( on the first
		/// line. A null RobotName concatenates as empty, giving SR_.GetControlLoopParameter(.
		/// </summary>
		public static string[] Impl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null)
			{
				throw new ArgumentNullException(string.Format(
					"GetControlLoopParameter.Interface(..): {0} is null.", "module"));
			}
			if (robotData == null)
			{
				throw new ArgumentNullException(string.Format(
					"GetControlLoopParameter.Interface(..): {0} is null.", "robotData"));
			}

			return new[] {
                "SR_" + robotData.RobotName + ".GetControlLoopParameter(",
                "    i_etName      := etName,",
                "    i_etComponent := etComponent,",
                "    q_lrValue     => lrValue,",
                "    q_lrMinValue  => lrMinValue,",
                "    q_lrMaxValue  => lrMaxValue,",
                "    q_etDiag      => etDiag,",
                "    q_etDiagExt   => etDiagExt,",
                "    q_sMsg        => sMsg);"
        };
		}

		#endregion

        #region Interface

		/// <summary>
		/// Only module is checked, and robotData is never read. Title, Vendor and Version go
		/// through string.Format, so a null value prints as empty.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData)
		{
			if (module == null)
			{
				throw new ArgumentNullException(string.Format(
					"GetControlLoopParameter.Interface(..): {0} is null.", "module"));
			}

			var sb = new StringBuilder();
			sb.AppendLine("// Generated with");
			sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
			sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
			sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
			sb.AppendLine(string.Empty);

			sb.AppendLine(string.Empty);
			
			sb.AppendLine(Decl_InputOut_Variables());
			
			return sb.ToString();
		}

		#endregion

		#region Body

		/// <summary>
		/// Neither argument is read, so nulls pass through without error. The single call passes
		/// both inputs on unchanged and binds all six outputs directly to this method's outputs.
		/// </summary>
		internal static string Body(IModule module, IModuleDataSSeries robotData)
		{
			var sb = new StringBuilder();

			sb.AppendLine(string.Empty);
			sb.AppendLine(
				"fbRobotSSeriesSmtS.GetControlLoopParameter(i_etName      := i_etName,");
			sb.AppendLine(
				"                                       i_etComponent := i_etComponent,");
			sb.AppendLine(
				"                                       q_lrValue     => q_lrValue,");
			sb.AppendLine(
				"                                       q_lrMinValue  => q_lrMinValue,");
			sb.AppendLine(
				"                                       q_lrMaxValue  => q_lrMaxValue,");
			sb.AppendLine(
				"                                       q_etDiag      => q_etDiag,");
			sb.AppendLine(
				"                                       q_etDiagExt   => q_etDiagExt,");
			sb.AppendLine(
				"                                       q_sMsg        => q_sMsg);");
			return sb.ToString();
		}

		#endregion
	}
}
