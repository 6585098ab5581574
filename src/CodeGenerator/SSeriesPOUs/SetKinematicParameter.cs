/*
 * Produces the Structured Text for a PUBLIC method SetKinematicParameter. The method forwards a
 * kinematic parameter name, an LREAL value and a centre-of-mass vector to fbRobotSSeriesSmtS.
 * Interface writes the header, the module identification comment and the declaration block from
 * Decl_InputOut_Variables; Body writes the forwarding call with all outputs bound straight
 * through. Decl_Interface_Variables returns the six field strings. The Explorer methods return
 * unprefixed local declarations and a call on the SR_ plus RobotName instance.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;


namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs {
    internal static class SetKinematicParameter {
        internal static string IecPouClassName = typeof (SetKinematicParameter).Name;
        internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
		
		#region Decl_InputOut_Variables

		/// <summary>
		/// Decl_InputOut_Variables and Decl_Interface_Variables share these fields. The snippet and
		/// Body strings repeat the names by hand.
		/// </summary>
		private static readonly string in1 = "   i_etName         : SER.ET_KinematicParameter;";

		private static readonly string in2 = "   i_lrValue        : LREAL;";

		private static readonly string in3 = "   i_stCenterOfMass : PDL.ST_Vector3D;";

		/// <summary>
		/// The two diagnostic outputs start at Ok through their initializers, while q_sMsg has
		/// none.
		/// </summary>
		private static readonly string out1 = "   q_etDiag         : GD.ET_Diag := GD.ET_Diag.Ok;";
		
		private static readonly string out2 = "   q_etDiagExt      : SER.ET_DiagExt := SER.ET_DiagExt.Ok;";
		
		private static readonly string out3 = "   q_sMsg           : STRING[80];";
		
		/// <summary>
		/// The block starts at VAR_INPUT because Interface writes the METHOD header. The warning's
		/// extra newline leaves an empty line at the end.
		/// </summary>
		public static string Decl_InputOut_Variables() {
			var sb = new StringBuilder();
			
			sb.AppendLine("VAR_INPUT");
			sb.AppendLine(in1);
			
			sb.AppendLine(in2);
			sb.AppendLine(in3);
			sb.AppendLine("END_VAR");
			sb.AppendLine("VAR_OUTPUT");
			
			sb.AppendLine(out1);
			sb.AppendLine(out2);
			sb.AppendLine(out3);
			sb.AppendLine("END_VAR");
			
			
			sb.AppendLine(string.Empty);
			sb.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);
			return sb.ToString();
		}

		#region Decl_Interface_Variables

		
		/// <summary>
		/// Returns the six field strings in declaration order. robotData is not read, so null is
		/// accepted.
		/// </summary>
		public static string[] Decl_Interface_Variables(IModuleDataSSeries robotData)
		{
			return new[] {
				in1, in2, in3, out1, out2, out3
			};
		}
		#endregion
		
		#region Decl_CodeSnippets_Explorer

		/// <summary>
		/// Only the returned array reaches the caller. module.ModuleIdentification is read first
		/// without a check, so a null module throws NullReferenceException. robotData is not read.
		/// </summary>
		public static string[] Decl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData) {
			string result = string.Concat("// - Title  : ", module.ModuleIdentification.Title);
			result = string.Concat("// - Vendor : ", module.ModuleIdentification.Vendor);
			result = string.Concat("// - Version: ", module.ModuleIdentification.Version);
			return new[] {
			    "   etName         : SER.ET_KinematicParameter;",
                "   lrValue        : LREAL;",
                "   stCenterOfMass : PDL.ST_Vector3D;",
                "   etDiag         : GD.ET_Diag := GD.ET_Diag.Ok;",
                "   etDiagExt      : SER.ET_DiagExt := SER.ET_DiagExt.Ok;",
                "   sMsg           : STRING[80];"
            };
		}
		#endregion
		/// <summary>
		/// A null robotData throws NullReferenceException when RobotName is read. A null RobotName
		/// gives SR_.SetKinematicParameter(.
		/// </summary>
		public static string[] Impl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData) {
			return new[] {
			    "SR_" + robotData.RobotName + ".SetKinematicParameter(",
                "    i_etName         := etName,",
                "    i_lrValue        := lrValue,",
                "    i_stCenterOfMass := stCenterOfMass,",
                "    q_etDiag         => etDiag,",
                "    q_etDiagExt      => etDiagExt,",
                "    q_sMsg           => sMsg);"};
		}
		#endregion

		#region Interface

		/// <summary>
		/// Writes the METHOD header, like GetPositionLimitAxis.Interface.
		/// </summary>
		internal static string Interface(IModule module, IModuleDataSSeries robotData) {
			// Here the header comes first and the identification comment follows it, then two
			// blank lines and the declaration block. Both arguments are checked, but robotData is
			// not otherwise read.
			if (module == null) {
				throw new ArgumentNullException(string.Format(
					"SetKinematicParameter.Interface(..): {0} is null.", "module"));
			}
			if (robotData == null) {
				throw new ArgumentNullException(string.Format(
					"SetKinematicParameter.Interface(..): {0}  is null.", "robotData"));
			}

			var sb = new StringBuilder();
			sb.AppendLine("METHOD PUBLIC " + IecPouClassName);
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
		/// Emits one call that forwards all three inputs unchanged and binds the three outputs
		/// straight through. Both arguments are checked, but the text does not depend on them.
		/// </summary>
		internal static string Body(IModule module, IModuleDataSSeries robotData) {
			if (module == null) {
				throw new ArgumentNullException(string.Format(
					"GetKinematicParameter.Body(..): {0} is null.", "module"));
			}
			if (robotData == null) {
				throw new ArgumentNullException(string.Format(
					"GetKinematicParameter.Body(..):  {0}  is null.", "robotData"));
			}

			var sb = new StringBuilder();

			sb.AppendLine(string.Empty);
			sb.AppendLine(
				"fbRobotSSeriesSmtS.SetKinematicParameter(i_etName         := i_etName,");
			sb.AppendLine(
				"                                     i_lrValue        := i_lrValue,");
			sb.AppendLine(
				"                                     i_stCenterOfMass := i_stCenterOfMass,");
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
