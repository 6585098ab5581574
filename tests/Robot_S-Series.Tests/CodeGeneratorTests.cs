/*
 * Runs the Robot S-Series code generator on a module named Robot1 built from stub host objects.
 * The stub CodeModelBuilder keeps each snippet's text as given, so the tests can assert on the
 * generated structured text directly. With no saved configuration, the generator's default data
 * must yield the diagnosis type, three POUs in a fixed order and the non-template methods. With a
 * saved template configuration, it must yield the template methods carrying the saved values,
 * checked under a German culture. A last test checks the standard module interface for each robot
 * node type.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using JaldeMex.SmartTemplate.Api.CodeGenerator.OutputModel;
using JaldeMex.SmartTemplate.Api.Host;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
using Xunit;
using Generator = JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.CodeGenerator;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Tests
{
    public class CodeGeneratorTests
    {
        /// <summary>
        /// Builds the module the generator reads: generic parameters VrkNo TS60 and RobotNodeType,
        /// one sub-object of kind Diagnosis, and configuration data serialized by
        /// RobotDataSSeries.CreateXmlDocument only when saved is given; with saved null,
        /// ConfigurationData stays null.
        /// </summary>
        private static Module Robot1(RobotDataSSeries saved = null, string nodeType = "SSeries_3EDD")
        {
            var module = new Module("Robot1")
            {
                CreationParameters = new CreationParameters { GenericParameters = new Dictionary<string, string> { { "VrkNo", "TS60" }, { "RobotNodeType", nodeType } } },
                ModuleIdentification = new ModuleIdentification(),
                ConfigurationData = saved == null ? null : RobotDataSSeries.CreateXmlDocument(saved),
            };
            module.SubObjectList.Add(new SubObject { Name = "Diagnosis", Kind = SubObjectKind.Diagnosis });
            return module;
        }

        /// <summary>
        /// Reads a private static field of the generator by reflection and returns its keys, so the
        /// expected method list follows the generator's own table; a wrong field name makes
        /// GetField return null and the call fail with an exception.
        /// </summary>
        private static string[] Keys(string dictionary) =>
            ((Dictionary<string, object[]>)typeof(Generator).GetField(dictionary, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Keys.ToArray();

        /// <summary>
        /// Single throws unless exactly one POU is named SR_Robot1, so a missing or duplicated
        /// block fails the test here.
        /// </summary>
        private static Pou Block(CodeModel model) => (Pou)model.Pous.Single(p => p.Name == "SR_Robot1");

        private static IMethod Method(CodeModel model, string name) => Block(model).Methods.Single(m => m.Name == name);

        [Fact]
        public void Robot1WithoutSavedConfigurationGetsItsBlockMethodsAndDiagnosisFromTheDefaultData()
        {
            // No saved configuration, so the generator has to work from its default data.
            var model = (CodeModel)new Generator().CreateCodeModel(Robot1(), new CodeModelBuilder());

            Assert.Equal("ET_DiagExtRobotModuleSSeriesRobot1", model.DataTypes.Single().Name);
            Assert.Contains("TYPE ET_DiagExtRobotModuleSSeriesRobot1 :", model.DataTypes.Single().Interface.Text);
            // Equal on sequences compares element by element, so the order of the POUs is part of
            // the check.
            Assert.Equal(new[] { "FC_EtDiagExtRobotModuleToStringSSeriesRobot1", "SR_Robot1", "FB_Monitoring_Robot1" }, model.Pous.Select(p => p.Name));
            Assert.Equal(Keys("NonTemplateMethodsToCreate"), Block(model).Methods.Select(m => m.Name));
            // Each method's declaration must hold METHOD, an upper-case word, the method's own
            // name and then whitespace, so a name that is only the prefix of a longer one does not
            // match.
            Assert.All(Block(model).Methods, m => Assert.Matches("METHOD [A-Z]+ " + m.Name + "\\s", m.Interface.Text));
            Assert.Equal(new[] { "xDisableWorkEnvelopeMoveCmds", "ifRobotFeedback" }, Block(model).Properties.Select(p => p.Name));
            // The expected drive variable carries the module name Robot1.
            Assert.Contains(":= DRV_Robot1_A;", Method(model, "_Init_Robot").Interface.Text);
            Assert.Contains("ROB.ET_RobotComponent.AxisD,", Method(model, "_Init_Robot_ManualMode").Body.Text);
            Assert.Contains("stSaveAxisPositionExceptionSmtS.sMsg :=", Method(model, "_Cyclic_Calibration").Body.Text);
            Assert.DoesNotContain("stInitRobotExceptionSmtS", Method(model, "_Cyclic_Calibration").Body.Text);
            // Tabs and line breaks are part of the match: both output flags must be reset to
            // FALSE, in this order, before the FOR loop over exceptions.
            Assert.Matches(@"q_xException\t+:= FALSE;\s+q_xWarning\t+:= FALSE;\s+FOR udiException", Method(model, "_CopyOutputs").Body.Text);
        }

        [Fact]
        public void SavedTemplateConfigurationGivesTemplateMethodsWithItsValuesInvariantlyWritten()
        {
            // AxesAllChecked is false and the axis B velocity and axis A maximum limit are
            // changed, so the generated calls have saved values to show.
            var saved = new RobotDataSSeries(true) { NodeIsPacDrive3Template = true, AxesAllChecked = false, ManualParms = new RobotDataSSeries.ManualParameterSet() };
            saved.ManualParms.AxisB.MaxVelocity.ActualValue = 0.25;
            saved.SetPositionLimitAxis = new RobotDataSSeries.PositionsLimitAxis { AxisA = new RobotDataSSeries.Limits { Modify = true } };
            saved.SetPositionLimitAxis.AxisA.MaxLimit.ActualValue = 12.5;
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so the dotted numbers asserted below show the
            // generator formats them independently of the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var model = (CodeModel)new Generator().CreateCodeModel(Robot1(saved), new CodeModelBuilder());

                Assert.Equal("ET_DiagExtRobotModuleSSeriesRobot1", model.DataTypes.Single().Name);
                Assert.Equal(Keys("TemplateMethodsToCreate"), Block(model).Methods.Select(m => m.Name));
                var initRobot = Method(model, "_Init_Robot").Body.Text;
                // 12.5 comes out with three decimals here while 0.25 below keeps two, so the
                // number format differs between these fields.
                Assert.Contains("i_lrMaxValue  := 12.500,", initRobot);
                Assert.Contains("q_etDiagExt   => etDiagExtSER,", initRobot);
                // The expectation is written with CRLF and converted to Environment.NewLine, so
                // the expected line break is the one of the running platform.
                Assert.Contains("ROB.ET_RobotComponent.AxisB,\r\n\t\t\t\t\t\t\t\t\t\t\ti_lrMaxVelocity\t\t:= 0.25,".Replace("\r\n", System.Environment.NewLine), Method(model, "_Init_Robot_ManualMode").Body.Text);
            }
            finally
            {
                // Culture is per thread; restoring it in finally keeps de-DE from leaking into
                // later tests on this thread even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void StandardModuleInterfaceFollowsTheRobotNodeType()
        {
            var generator = new Generator();

            // Only RobotNodeType differs between the three calls: PacDrive 3 Template gives
            // VAR_IN_OUT, the default SSeries_3EDD gives VAR_INPUT, and an empty node type gives
            // an empty string.
            Assert.StartsWith("VAR_IN_OUT", generator.GetStandardModuleInterface(Robot1(nodeType: "PacDrive 3 Template")));
            Assert.StartsWith("VAR_INPUT", generator.GetStandardModuleInterface(Robot1()));
            Assert.Equal(string.Empty, generator.GetStandardModuleInterface(Robot1(nodeType: string.Empty)));
        }
    }
}
