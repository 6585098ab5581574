/*
 * Generates the parts of a read-only property ifRobotFeedback of type ROB.IF_RobotFeedback, plus
 * short strings for an explorer view. Interface declares the property with only a 'get' attribute.
 * Interface_Get and Body_Get emit the hidden __getifRobotFeedback accessor, which returns the
 * value of ifRobotFeedback_loc. The IecPou...Name fields hold the names of these generator
 * methods, and ReturnType and AccessSpecifier describe the property. Unlike
 * xDisableWorkEnvelopeMoveCmds, no set part is generated.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.CodeGenerator.OutputModel;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    class ifRobotFeedback
    {
        /// <summary>
        /// The explorer line for this property; the "(Get)" tag shows it can only be read.
        /// </summary>
        private static readonly string get1 = "   ifRobotFeedback  : ROB.IF_RobotFeedback; // (Get)";

        internal static string ReturnType = "ROB.IF_RobotFeedback";
        internal static AccessSpecifier AccessSpecifier = AccessSpecifier.Public;
        internal static string IecPouClassName = typeof(ifRobotFeedback).Name;
        internal static string IecPouInterfaceName = "Interface";
        internal static string IecPouInterfaceGetName = "Interface_Get";
        internal static string IecPouBodyGetName = "Body_Get";

        public static string[] InputOutputs_Explorer()
        {
            return new string[] { ifRobotFeedback.get1 };
        }

        public static string[] Decl_CodeSnippets_Explorer()
        {
            return new string[] { "??? : ROB.IF_RobotFeedback;" };
        }

        /// <summary>
        /// Example: module Name "Gripper" gives "SR_Gripper.ifRobotFeedback". module must not be
        /// null, because its Name is read directly.
        /// </summary>
        public static string[] Impl_CodeSnippets_Explorer(IModule module)
        {
            return new string[] { string.Format("{0}.{1}", "SR_" + module.Name, ifRobotFeedback.IecPouClassName) };
        }

        /// <summary>
        /// Only a 'get' attribute is written, matching the single accessor generated by
        /// Interface_Get and Body_Get.
        /// </summary>
        public static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "ifRobotFeedback", "Interface", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "ifRobotFeedback", "Interface", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("VAR");
            sb.AppendLine("   {messageguid 'ifRobotFeedback' }");
            sb.AppendLine("   {attribute 'property'}");
            sb.AppendLine("   {attribute 'get'}");
            sb.AppendLine("   { attribute 'monitoring' := 'call'}");
            sb.AppendLine("   {p 1} " + "ifRobotFeedback" + " : " + "ROB.IF_RobotFeedback" + ";");
            sb.AppendLine("END_VAR");

            return sb.ToString();
        }

        /// <summary>
        /// The accessor declares a local with the property's own name. Body_Get fills that local
        /// before returning it.
        /// </summary>
        public static string Interface_Get(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "ifRobotFeedback", "Interface_Get", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "ifRobotFeedback", "Interface_Get", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{implicit on}");
            sb.AppendLine("{attribute 'property'}");
            sb.AppendLine("{attribute 'hide'}");
            sb.AppendLine("{ attribute 'monitoring' := 'call'}");
            sb.AppendLine("METHOD __get" + "ifRobotFeedback" + " : " + "ROB.IF_RobotFeedback" + ";");
            sb.AppendLine("VAR");
            sb.AppendLine("  " + "ifRobotFeedback" + " : " + "ROB.IF_RobotFeedback" + ";");
            sb.AppendLine("END_VAR");
            sb.AppendLine("{implicit off}");

            return sb.ToString();
        }

        /// <summary>
        /// ifRobotFeedback_loc must be declared in the POU that owns this property. The body copies
        /// it into the local first and then into the return value __getifRobotFeedback.
        /// </summary>
        public static string Body_Get(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "ifRobotFeedback", "Body_Get", "module"));

            if (robotData == null)
                throw new ArgumentNullException(String.Format("{0}.{1}(..): {2} is null.", "ifRobotFeedback", "Body_Get", "robotData"));

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("{implicit on}");
            sb.AppendLine("ifRobotFeedback := ifRobotFeedback_loc;");
            sb.AppendLine("__getifRobotFeedback := ifRobotFeedback;");
            sb.AppendLine("{implicit off}");

            return sb.ToString();
        }
    }
}
