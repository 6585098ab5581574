/*
 * Produces Structured Text for a public GetKinematicParameter method that takes one kinematic
 * parameter name and returns its value, a centre-of-mass vector and diagnostics. Interface writes
 * a header from the module identification, the METHOD line and the parameter block from
 * Decl_InputOut_Variables. Body writes a call that forwards each parameter under the same name to
 * fbRobotSSeriesSmtS.GetKinematicParameter. The two Explorer methods give caller-side text: local
 * declarations without the i_/q_ prefixes, and a call on SR_<RobotName> that binds those same
 * locals, so the two arrays must change together.
 */
using System;
using System.Text;

using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    /// <summary>
    /// This class can generate generic POUs with a certain method body to gets Kinematic parameters for the suppported robots
    /// </summary>
    static class GetKinematicParameter
    {
        //----------------------------------------------------------------------
        //----------------------------------------------------------------------
        #region Get Kinematic Parameter

        /// <summary>
        /// The IEC POU class name
        /// </summary>
        internal static string IecPouClassName = typeof(GetKinematicParameter).Name;

        /// <summary>
        /// The name of the IEC POU interface
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        /// <summary>
        /// The name of the IEC POU body
        /// </summary>
        internal static string IecPouBodyName = "Body";

        #endregion Get Kinematic Parameter

        //----------------------------------------------------------------------
        //----------------------------------------------------------------------

        #region Get Kinematic Parameter

        private static readonly string in1 = "   i_etName         : SER.ET_KinematicParameter;";
        /// <summary>
        /// The q_ outputs follow in1 in field order. q_etDiag and q_etDiagExt are declared with an
        /// initial value of Ok.
        /// </summary>
        private static readonly string out1 = "   q_lrValue        : LREAL;";
        private static readonly string out2 = "   q_stCenterOfMass : PDL.ST_Vector3D;";
        private static readonly string out3 = "   q_etDiag         : GD.ET_Diag := GD.ET_Diag.Ok;";
        private static readonly string out4 = "   q_etDiagExt      : SER.ET_DiagExt := SER.ET_DiagExt.Ok;";
        private static readonly string out5 = "   q_sMsg           : STRING[80];";


        /// <summary>
        /// Returns the VAR_INPUT block holding in1 and the VAR_OUTPUT block holding out1 to out5,
        /// then a blank line and a do-not-edit remark. Interface appends this text after its METHOD
        /// line.
        /// </summary>
        public static string Decl_InputOut_Variables()
        {
            var sb = new StringBuilder();

            // VAR_INPUT
            sb.AppendLine("VAR_INPUT");
            sb.AppendLine(in1);
            sb.AppendLine("END_VAR");

            // VAR_OUTPUT
            sb.AppendLine("VAR_OUTPUT");
            // This order sets the order of outputs in the declaration. Body and
            // Impl_CodeSnippets_Explorer bind by name, so reordering does not affect them.
            sb.AppendLine(out1);
            sb.AppendLine(out2);
            sb.AppendLine(out3);
            sb.AppendLine(out4);
            sb.AppendLine(out5);
            sb.AppendLine("END_VAR");

            // An empty string with AppendLine writes only a line break, which leaves a blank line
            // before the remark.
            sb.AppendLine(string.Empty);
            // The explicit Environment.NewLine, plus the one AppendLine adds, leaves the text
            // ending in a blank line.
            sb.AppendLine("// System generated code. Do not change - otherwise you risk instability!" + Environment.NewLine);

            return sb.ToString();
        }

        /// <summary>
        /// Returns one declaration for each local that a caller needs, using the names that
        /// Impl_CodeSnippets_Explorer binds. Neither argument is read, so the result is fixed.
        /// </summary>
        public static string[] Decl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
        {
            return new string[] {
            "   etName         : SER.ET_KinematicParameter;",
            "   lrValue        : LREAL;",
            "   stCenterOfMass : PDL.ST_Vector3D;",
            "   etDiag         : GD.ET_Diag := GD.ET_Diag.Ok;",
            "   etDiagExt      : SER.ET_DiagExt := SER.ET_DiagExt.Ok;",
            "   sMsg           : STRING[80];"
            };
        }

        /// <summary>
        /// Builds the call on the instance named SR_ plus the robot name: for RobotName "R1" the
        /// first line reads "SR_R1.GetKinematicParameter(". robotData must not be null, because
        /// RobotName is read without a check. The input uses := and the outputs use =&gt;.
        /// </summary>
        public static string[] Impl_CodeSnippets_Explorer(IModule module, IModuleDataSSeries robotData)
        {

            return new string[]
            {
                "SR_" + robotData.RobotName + ".GetKinematicParameter(",
                "    i_etName          := etName,",
                "    q_lrValue         => lrValue,",
                "    q_stCenterOfMass  => stCenterOfMass,",
                "    q_etDiag          => etDiag,",
                "    q_etDiagExt       => etDiagExt,",
                "    q_sMsg            => sMsg);"
            };
        }

       
        /// <summary>
        /// A null argument raises ArgumentNullException with text such as
        /// "GetKinematicParameter.Interface(..): module is null.". Apart from that check, robotData
        /// is not read.
        /// </summary>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2}  is null.", IecPouClassName, IecPouInterfaceName, "robotData"));
            }

            var sb = new StringBuilder();

            // Title, Vendor and Version each get one comment line, so the generated method records
            // which module produced it.
            sb.AppendLine("// Generated with");
            sb.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            sb.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            sb.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            sb.AppendLine(string.Empty);
            sb.AppendLine("METHOD PUBLIC GetKinematicParameter");
            sb.AppendLine(string.Empty);
            sb.AppendLine(Decl_InputOut_Variables());

            return sb.ToString();
        }

        /// <summary>
        /// The null checks match Interface, with Body in the message. Once both arguments are
        /// non-null, the text depends on neither: a blank line, then one call that passes i_etName
        /// in and each q_ output straight back out.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..):  {2}  is null.", IecPouClassName, IecPouBodyName, "robotData"));
            }

            var sb = new StringBuilder();
                     
           sb.AppendLine(string.Empty);
           // Each named argument must match a parameter declared in Decl_InputOut_Variables,
           // because the method forwards every value under the same name.
           sb.AppendLine("fbRobotSSeriesSmtS.GetKinematicParameter(i_etName      := i_etName,");
           sb.AppendLine("                                     q_lrValue        => q_lrValue,");
           sb.AppendLine("                                     q_stCenterOfMass => q_stCenterOfMass,");
           sb.AppendLine("                                     q_etDiag         => q_etDiag,");
           sb.AppendLine("                                     q_etDiagExt      => q_etDiagExt,");
           sb.AppendLine("                                     q_sMsg           => q_sMsg);");

            return sb.ToString();
        }

        #endregion Get Kinematic Parameter
        //----------------------------------------------------------------------
        //----------------------------------------------------------------------
    }
}
