/*
 * Produces the Structured Text for a hidden private method _Cyclic_Logic, using the same
 * declaration layout as the other cyclic methods. The body copies stRoboticModuleItfSmtS into
 * stRoboticModuleItfLogicMethodSmtS, calls the send, jogging and brake-release helpers, and then
 * calls Logic with the copy. The emitted statements sit between two marker comments. Both methods
 * throw ArgumentNullException on a null module or robotData, and each call returns a newly built
 * string.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    // System using:
    using System;
    using System.Text;

    // JaldeMex.SmartTemplate.Api using:
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

    /// <summary>
    /// The PouCyclicLogic code generator.
    /// </summary>
    internal static class _Cyclic_Logic
    {
        #region Iec Pou Content definition

        /// <summary>
        /// The pou class name.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_Logic).Name;

        /// <summary>
        /// The pou interface name.
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        /// <summary>
        /// The pou body name.
        /// </summary>
        internal static string IecPouBodyName = "Body";

        /// <summary>
        /// Gets the interface.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="robotData">The robotModuleData.</param>
        internal static string Interface(
            IModule module,
            IModuleDataSSeries robotData)
        {
            // Checked before the StringBuilder is created, so a null argument never yields partial
            // output.
            if (module == null)
            {
                // The single string passed here becomes the exception's ParamName, not its
                // message.
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logic.Interface(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logic.Interface(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            // -----------------------------------------------------------------------------
            // Header
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("// Generated with");
            // A null Title, Vendor or Version is formatted as empty text by string.Format; a null
            // ModuleIdentification throws NullReferenceException.
            stringBuilder.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            stringBuilder.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            stringBuilder.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));

            // hide comment for this declaration
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("{attribute 'hide'}");

            // -----------------------------------------------------------------------------
            // Method declaration
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine(string.Empty);
            // This literal must match the class name that IecPouClassName reports; renaming one
            // without the other makes them differ.
            stringBuilder.AppendLine("METHOD PRIVATE _Cyclic_Logic");

            // -----------------------------------------------------------------------------
            // Parameter definitions
            // -----------------------------------------------------------------------------
            stringBuilder.AppendLine("VAR_INPUT");
            // An empty input block means the generated method is called with no arguments, as
            // _Cyclic_Logic() would be.
            stringBuilder.AppendLine("END_VAR");
            //$$ENDIF

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets the body.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="robotData">The robotModuleData.</param>
        internal static string Body(
            IModule module,
            IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logic.Body(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format(@"_Cyclic_Logic.Body(..): {0} is null.", "robotData"));
            }

            StringBuilder stringBuilder = new StringBuilder();

            //$$IF SMT_APPLICATION
            stringBuilder.AppendLine("// System generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            stringBuilder.AppendLine(string.Empty);

            // Structure assignment copies every member, so Logic further down receives the value
            // taken at this point rather than stRoboticModuleItfSmtS itself, the structure that
            // _Cyclic_SubModules passes to fbRoboticModuleSmtS.
            stringBuilder.AppendLine("stRoboticModuleItfLogicMethodSmtS := stRoboticModuleItfSmtS;");
            stringBuilder.AppendLine(string.Empty);

            // The three helper calls are emitted after the copy and before Logic, in this order;
            // moving a helper past the Logic line changes what Logic sees within the same cycle.
            stringBuilder.AppendLine("_Cyclic_SendEtCmd();");
            stringBuilder.AppendLine(string.Empty);

            stringBuilder.AppendLine("_Cyclic_JoggingTab();");
            stringBuilder.AppendLine(string.Empty);

            stringBuilder.AppendLine("_Cyclic_BrakeRelease();");
            stringBuilder.AppendLine(string.Empty);
            // Two blank lines are written here to set the Logic call apart in the output; they
            // have no effect on the generated program.
            stringBuilder.AppendLine(string.Empty);

            // Logic gets the copied structure through its iq_stRoboticModuleItf argument, so
            // whatever it writes there goes to stRoboticModuleItfLogicMethodSmtS.
            stringBuilder.AppendLine("Logic( iq_stRoboticModuleItf\t:= stRoboticModuleItfLogicMethodSmtS);");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine("// End of system generated code, do not change without consulting 'JaldeMex Automation GmbH' - otherwise you risk instability !!!");
            stringBuilder.AppendLine(string.Empty);
            //$$ENDIF

            return stringBuilder.ToString();
        }

        #endregion // Iec Pou Content definition
    }
}
