/*
 * Produces the Structured Text for a PUBLIC method GetPositionLimitAxis. It takes one component
 * input and returns the minimum limit, the maximum limit and three diagnostic outputs from
 * fbRobotSSeriesSmtS.GetPositionLimitAxis. Interface writes the module identification comment, a
 * METHOD header built from IecPouClassName, and the block from Decl_InputOut_Variables; Body emits
 * the forwarding call. The Explorer methods return the field strings, unprefixed local
 * declarations, and a call on the SR_ plus RobotName instance.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;


namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs {
    
	internal static class GetPositionLimitAxis {
	    /// <summary>
	    /// Interface builds the method header from this value, so the emitted name follows the
	    /// class name. Its ?? fallback writes a bare METHOD PUBLIC only if this field is set to
	    /// null.
	    /// </summary>
	    internal static string IecPouClassName = typeof (GetPositionLimitAxis).Name;
	    internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
		
		#region Decl_InputOut_Variables

		/// <summary>
		/// Decl_InputOut_Variables and InputsOutputs_Explorer share these fields. The snippet and
		/// Body strings repeat the names by hand and must be kept in step.
		/// </summary>
		private static readonly string in1 = "   i_etComponent : SER.ET_RobotSSeriesComponent;";

		private static readonly string out1 = "   q_lrMinValue  : LREAL;";
		
		private static readonly string out2 = "   q_lrMaxValue  : LREAL;";
		
		private static readonly string out3 = "   q_etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;";
		
		private static readonly string out4 = "   q_etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;";
		
		private static readonly string out5 = "   q_sMsg        : STRING[80];";
		
		/// <summary>
		/// The block starts at VAR_INPUT because Interface writes the header. The warning line
		/// carries an extra newline, so the block ends in an empty line.
		/// </summary>
		public static string Decl_InputOut_Variables() {
			var sb = new StringBuilder();
			
			sb.AppendLine("VAR_INPUT");
			sb.AppendLine(in1);
			sb.AppendLine("END_VAR");
			sb.AppendLine("VAR_OUTPUT");
			
			sb.AppendLine(out1);
			sb.AppendLine(out2);
			sb.AppendLine(out3);
			sb.AppendLine(out4);
			sb.AppendLine(out5);
			sb.AppendLine("END_VAR");
			
			sb.AppendLine(string.Empty);
			sb.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);
			return sb.ToString();
		}

		#region Decl_CodeSnippets_Explorer

		/// <summary>
		/// Neither argument is checked or read. Each local name matches a right-hand name in
		/// Impl_CodeSnippets_Explorer.
		/// </summary>
		public static string[] Decl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData) {
			return new[] { 
			    "   etComponent : SER.ET_RobotSSeriesComponent;",
                "   lrMinValue  : LREAL;",
                "   lrMaxValue  : LREAL;",
                "   etDiag      : GD.ET_Diag := GD.ET_Diag.Ok;",
                "   etDiagExt   : SER.ET_DiagExt := SER.ET_DiagExt.Ok;",
                "   sMsg        : STRING[80];"
            };
		}
		#endregion
		#endregion

		#region Impl_CodeSnippets_Explorer

		/// <summary>
		/// robotData is dereferenced without a check, so a null value throws
		/// NullReferenceException. A null RobotName concatenates as empty, giving
		/// SR_.GetPositionLimitAxis(.
		/// </summary>
		public static string[] Impl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData) {
			return new[] {
			    "SR_" + robotData.RobotName + ".GetPositionLimitAxis(",
                "    i_etComponent     := etComponent,",
                "    q_lrMinValue      => lrMinValue,",
                "    q_lrMaxValue      => lrMaxValue,",
                "    q_etDiag          => etDiag,",
                "    q_etDiagExt       => etDiagExt,",
                "    q_sMsg            => sMsg);"};
		}
		#endregion

		#region InputsOutputs_Explorer
		internal static string[] InputsOutputs_Explorer()
		{
			return new[] {in1, out1, out2, out3, out4, out5};

		}
		#endregion

		#region Interface

		/// <summary>
		/// Both arguments are checked before anything is built, although only module is read.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData) {
			if (module == null) {
				throw new ArgumentNullException(string.Format(
					"GetPositionLimitAxis.Interface(..): {0} is null.", "module"));
			}
			if (robotData == null) {
				throw new ArgumentNullException(string.Format(
					"GetPositionLimitAxis.Interface(..): {0}  is null.", "robotData"));
			}

			var sb = new StringBuilder();
			sb.AppendLine("// Generated with");
			sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
			sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
			sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
			sb.AppendLine(string.Empty);

			sb.AppendLine("METHOD PUBLIC " + (IecPouClassName ?? string.Empty));
			sb.AppendLine(string.Empty);
			
			
			sb.AppendLine(Decl_InputOut_Variables());
			return sb.ToString();
		}
		#endregion

		#region Body

		/// <summary>
		/// The call forwards i_etComponent and binds all five outputs straight through, so every
		/// result comes from fbRobotSSeriesSmtS. The checked arguments do not affect the emitted
		/// text.
		/// </summary>
		internal static string Body(IModule module, IModuleDataSSeries robotData) {
			if (module == null) {
				throw new ArgumentNullException(string.Format(
					"GetPositionLimitAxis.Body(..): {0} is null.", "module"));
			}
			if (robotData == null) {
				throw new ArgumentNullException(string.Format(
					"GetPositionLimitAxis.Body(..):  {0}  is null.", "robotData"));
			}

			var sb = new StringBuilder();

			sb.AppendLine(string.Empty);
			sb.AppendLine(
				"fbRobotSSeriesSmtS.GetPositionLimitAxis(i_etComponent      := i_etComponent,");
			sb.AppendLine(
				"                                     q_lrMinValue     => q_lrMinValue,");
			sb.AppendLine(
				"                                     q_lrMaxValue     => q_lrMaxValue,");
			sb.AppendLine(
				"                                     q_etDiag         => q_etDiag,");
			sb.AppendLine(
				"                                     q_etDiagExt      => q_etDiagExt,");
			sb.AppendLine(
				"                                     q_sMsg           => q_sMsg);");
			
			return sb.ToString();
		}
		#endregion
	}
}
