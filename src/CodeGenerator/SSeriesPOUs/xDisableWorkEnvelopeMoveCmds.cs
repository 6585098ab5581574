/*
 * Generates the parts of a read-write BOOL property xDisableWorkEnvelopeMoveCmds, plus explorer
 * strings. The property forwards to the member of the same name on fbRobotSSeriesSmtS. Interface
 * declares the property with both 'get' and 'set' attributes. Interface_Get and Body_Get emit the
 * __get accessor, which reads the member. Interface_Set and Body_Set emit the __set accessor,
 * which writes its input back to the member. The property keeps no value of its own, so
 * fbRobotSSeriesSmtS must exist in the owning POU. Every generator throws ArgumentNullException on
 * a null argument.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.CodeGenerator.OutputModel;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    class xDisableWorkEnvelopeMoveCmds
    {
        /// <summary>
        /// The explorer lines list the set part before the get part, and InputOutputs_Explorer
        /// returns them in that order.
        /// </summary>
        private static readonly string set1 = "   xDisableWorkEnvelopeMoveCmds  : Bool; // (Set)";
        private static readonly string get1 = "   xDisableWorkEnvelopeMoveCmds  : Bool; // (Get)";

        internal static string ReturnType = "BOOL";
        internal static AccessSpecifier AccessSpecifier = AccessSpecifier.Public;
        internal static string IecPouClassName = typeof(xDisableWorkEnvelopeMoveCmds).Name;
        internal static string IecPouInterfaceName = "Interface";
        internal static string IecPouInterfaceGetName = "Interface_Get";
        internal static string IecPouInterfaceSetName = "Interface_Set";
        internal static string IecPouBodyGetName = "Body_Get";
        internal static string IecPouBodySetName = "Body_Set";

        public static string[] InputOutputs_Explorer()
        {
            return new string[] { xDisableWorkEnvelopeMoveCmds.set1, xDisableWorkEnvelopeMoveCmds.get1 };
        }

        public static string[] Decl_CodeSnippets_Explorer()
        {
            return new string[] { "??? : BOOL;" };
        }

        /// <summary>
        /// Example: module Name "Robot1" gives "SR_Robot1.xDisableWorkEnvelopeMoveCmds". module
        /// must not be null, because its Name is read directly.
        /// </summary>
        public static string[] Impl_CodeSnippets_Explorer(IModule module)
        {
            return new string[] { string.Format("{0}.{1}", "SR_" + module.Name, xDisableWorkEnvelopeMoveCmds.IecPouClassName) };
        }

        /// <summary>
        /// Both 'set' and 'get' attributes are written, matching the two accessors produced by the
        /// Interface_Get/Body_Get and Interface_Set/Body_Set pairs.
        /// </summary>
        public static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Interface", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Interface", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("VAR");
            sb.AppendLine("   {messageguid 'xDisableWorkEnvelopeMoveCmds' }");
            sb.AppendLine("   {attribute 'property'}");
            sb.AppendLine("   {attribute 'set'}");
            sb.AppendLine("   {attribute 'get'}");
            sb.AppendLine("   { attribute 'monitoring' := 'call'}");
            sb.AppendLine("   {p 1} " + "xDisableWorkEnvelopeMoveCmds" + " : " + "BOOL" + ";");
            sb.AppendLine("END_VAR");

            return sb.ToString();
        }

        /// <summary>
        /// The local declared here, named like the property, serves as the intermediate that
        /// Body_Get fills before returning it.
        /// </summary>
        public static string Interface_Get(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Interface_Get", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Interface_Get", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{implicit on}");
            sb.AppendLine("{attribute 'property'}");
            sb.AppendLine("{attribute 'hide'}");
            sb.AppendLine("{ attribute 'monitoring' := 'call'}");
            sb.AppendLine("METHOD __get" + "xDisableWorkEnvelopeMoveCmds" + " : " + "BOOL" + ";");
            sb.AppendLine("VAR");
            sb.AppendLine("  " + "xDisableWorkEnvelopeMoveCmds" + " : " + "BOOL" + ";");
            sb.AppendLine("END_VAR");
            sb.AppendLine("{implicit off}");

            return sb.ToString();
        }

        /// <summary>
        /// The new value reaches the accessor as a VAR_INPUT named like the property, which
        /// Body_Set then forwards.
        /// </summary>
        public static string Interface_Set(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Interface_Set", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Interface_Set", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{implicit on}");
            sb.AppendLine("{attribute 'property'}");
            // The appended "\n" together with AppendLine leaves an empty line after this attribute
            // in the generated text.
            sb.AppendLine("{attribute 'hide'}" + "\n");
            sb.AppendLine("{ attribute 'monitoring' := 'call'}");
            sb.AppendLine("METHOD __set" + "xDisableWorkEnvelopeMoveCmds" + " : " + "BOOL" + ";");
            sb.AppendLine("VAR_INPUT");
            sb.AppendLine("  " + "xDisableWorkEnvelopeMoveCmds" + " : " + "BOOL" + ";");
            sb.AppendLine("END_VAR");
            sb.AppendLine("{implicit off}");

            return sb.ToString();
        }

        /// <summary>
        /// Reading takes two steps: the member of fbRobotSSeriesSmtS is copied into the local, then
        /// into __getxDisableWorkEnvelopeMoveCmds. If the member is TRUE, the property therefore
        /// reads TRUE.
        /// </summary>
        public static string Body_Get(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Body_Get", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Body_Get", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{implicit on}");
            sb.AppendLine("xDisableWorkEnvelopeMoveCmds := fbRobotSSeriesSmtS."+ "xDisableWorkEnvelopeMoveCmds" + ";");
            sb.AppendLine("__get" + "xDisableWorkEnvelopeMoveCmds" + " := " + "xDisableWorkEnvelopeMoveCmds" + ";");
            sb.AppendLine("{implicit off}");

            return sb.ToString();
        }

        /// <summary>
        /// Writing takes a single assignment from the accessor's input to the member. A write of
        /// TRUE sets fbRobotSSeriesSmtS.xDisableWorkEnvelopeMoveCmds to TRUE, and a later read
        /// returns that value.
        /// </summary>
        public static string Body_Set(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Body_Set", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "xDisableWorkEnvelopeMoveCmds", "Body_Set", "cameraData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{implicit on}");
            sb.AppendLine("fbRobotSSeriesSmtS."+ "xDisableWorkEnvelopeMoveCmds" + " := " + "xDisableWorkEnvelopeMoveCmds" + ";");
            sb.AppendLine("{implicit off}");

            return sb.ToString();
        }
    }
}
