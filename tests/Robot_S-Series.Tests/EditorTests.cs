/*
 * Exercises the robot editor's WinForms pages without running the constructors of
 * ModuleEditorSSeries, RobotconfigControl or RobotTypesSSeries:
 * FormatterServices.GetUninitializedObject creates them, and each test sets only the members the
 * pages read. Private fields and handlers are reached by reflection through Field and Call, and
 * events are raised by invoking their handlers directly. ConfigControl links a fresh editor to a
 * config control, and the page under test reads robot data and configuration back through that
 * link. Each test builds its own data, so no state is shared between tests.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Api.Host;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;
using Xunit;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Tests
{
    /// <summary>
    /// The editor's pages under Mono: ModuleEditorSSeries and RobotconfigControl can't be constructed
    /// (WPF), so they are taken uninitialized and given only what the pages read from them.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// Only non-public instance members match these flags, so Field and Call find private or
        /// protected members only; a public name gives null and the helper then throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The field is looked up on the object's runtime type; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// The params array becomes the argument list, so its length must match the method's
        /// parameter count: Call(x, "M", null, null) passes two null arguments, and Call(x, "M")
        /// passes none.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        static RobotconfigControl ConfigControl(RobotDataSSeries data)
        {
            // No constructor runs, so every field left unset here stays null or default; a page
            // that reads one of them throws.
            var editor = (ModuleEditorSSeries)FormatterServices.GetUninitializedObject(typeof(ModuleEditorSSeries));
            editor.Robotdata = data;
            // This ServiceProvider has no Module, so GetConfiguration returns a Configuration
            // whose Data is null until a test assigns Module.
            editor.EditorCallback = new ServiceProvider();
            editor.SrProgramVariables = new SrRobotProgramVariables(data.RobotName, false, null);
            var rcc = (RobotconfigControl)FormatterServices.GetUninitializedObject(typeof(RobotconfigControl));
            // Moduleeditor is a private field, so it is set by reflection; the pages reach the
            // editor only through it.
            typeof(RobotconfigControl).GetField("Moduleeditor", Any).SetValue(rcc, editor);
            return rcc;
        }

        [Fact]
        public void ExplorerTreeShowsTheProgramsPousAndListsTheirVariables()
        {
            var explorer = new RobotExplorer { Robotconfigcontrol = ConfigControl(new RobotDataSSeries { RobotName = "Robot1" }) };
            // Enter is raised twice so the counts below also check that a second Enter leaves 10
            // POU nodes and 24 variables instead of adding to them.
            Call(explorer, "RobotExplorer_Enter", null, null);
            Call(explorer, "RobotExplorer_Enter", null, null);
            // The program node is keyed "SR_" plus the robot name, here "SR_Robot1", and hangs
            // under a node whose text is the robot name.
            var program = explorer.TreeNodes["SR_Robot1"];
            Assert.Equal("Robot1", program.Parent.Text);
            Assert.Equal(10, program.Nodes.Count);
            Assert.Equal(24, explorer.ExplorerListViews["SR_Robot1"].Items.Count);
            var calibration = explorer.TreeNodes["Calibration"];
            // Raising AfterSelect on the Calibration node fills listView1 with that POU's
            // variables, one row each, with the data type in the second column.
            Call(explorer, "treeView1_AfterSelect", null, new TreeViewEventArgs(calibration));
            var rows = Field<ListView>(explorer, "listView1").Items;
            Assert.Equal(new[] { "i_ifCalibration", "q_xRequest" }, new[] { rows[0].Text, rows[1].Text });
            Assert.Equal("SER.IF_RobotSSeriesCalibration", rows[0].SubItems[1].Text);
            Assert.Equal(3, calibration.ImageIndex);
            // The third argument carries the module's own declaration; its one output variable is
            // expected after the 24 built-in ones, at index 24.
            explorer.Robotconfigcontrol.Moduleeditor.SrProgramVariables = new SrRobotProgramVariables("Robot1", false, new ProgramCallTests.Decl { Variables = new[] {
                new RobotVariable { Name = "q_xUserDone", DataType = "BOOL", Scope = Api.Modules.Declaration.VariableScope.Output } } });
            Call(explorer, "RobotExplorer_Enter", null, null);
            var userOutput = explorer.ExplorerListViews["SR_Robot1"].Items[24];
            Assert.Equal("q_xUserDone", userOutput.Text);
            Assert.Equal(6, userOutput.ImageIndex);
        }

        [Fact]
        public void BasicConfigurationsPageShowsRobotdataAndTheTypesPicture()
        {
            var types = (RobotTypesSSeries)FormatterServices.GetUninitializedObject(typeof(RobotTypesSSeries));
            // The picture entry must point to a real image file, so a 2x2 bitmap is written to a
            // temp file.
            var png = Path.GetTempFileName();
            new Bitmap(2, 2).Save(png);
            types.SSeriesTypes = new SerializableDictionary<string, RobotTypesSSeries.RobotParameters>
                { { "VRKSTS40F200000", new RobotTypesSSeries.RobotParameters { PictureFilePath = png } } };
            var data = new RobotDataSSeries(true) { RobotVrkNo = "VRKSTS40F200000", Axis3StrokeType = "200mm", GenerateCall = true };
            var page = new RobotBasicConfigurations { Robotdata = data, Robotconfigcontrol = ConfigControl(data) };
            page.Robotconfigcontrol.Moduleeditor.Robottypes = types;
            page.InitViewBasicConfigurations();
            page.GetAndShowRobotPicture(data.RobotVrkNo);
            // GenerateCall set to true shows "Yes"; WithAuxAxis, left unset, shows "No".
            Assert.Equal(new[] { "VRKSTS40F200000", "200mm", "Yes", "No" }, new[] { page.RobotVrkNo, page.Axis3Stroketype, page.GenerateCall, page.WithAuxAxis });
            var picture = Field<PictureBox>(page, "pictureBoxRobot");
            Assert.NotNull(picture.Image);
            // A VRK number missing from SSeriesTypes must clear the picture left by the previous
            // call.
            page.GetAndShowRobotPicture("VRKSTS80W400000");
            Assert.Null(picture.Image);
        }

        [Fact]
        public void ValuesTypedAfterASecondReloadAreSaved()
        {
            var module = new Api.Host.Module("Robot1");
            var rcc = ConfigControl(new RobotDataSSeries { RobotName = "Robot1" });
            var editor = rcc.Moduleeditor;
            Call(editor, "CreateModuleData");
            // Initialize reads the operation-mode control (WPF): what it sets for Reload is set here.
            editor.ActualRobotNode = module;
            ((ServiceProvider)editor.EditorCallback).Module = module;
            editor.RobotconfigControl1 = rcc;
            rcc.UcRobotAdditionalConfigurations = new RobotAdditionalConfigurations { Robotconfigcontrol = rcc, Robotdata = editor.Robotdata };
            rcc.UcRobotManualParameters = new RobotManualParameters { Robotconfigcontrol = rcc, Robotdata = editor.Robotdata };
            editor.Reload();
            // The pages are created after the first Reload so their text boxes exist and are bound
            // before saving.
            rcc.UcRobotAdditionalConfigurations.CreateControl();
            rcc.UcRobotManualParameters.CreateControl();
            // The first Save is stored on the module, so the second Reload reads it back; the
            // values typed after that must still reach the data that the next Save writes.
            module.ConfigurationData = editor.Save();
            editor.Reload();
            Field<TextBox>(rcc.UcRobotAdditionalConfigurations, "tbxOffsetY").Text = "44";
            Field<TextBox>(rcc.UcRobotManualParameters, "tbxPathMaxVelocity").Text = "250.5";
            // The saved XML is parsed back into a new RobotDataSSeries, so the asserts check what
            // was written and not the live object.
            var saved = (RobotDataSSeries)RobotDataSSeries.CreateRobotObject(editor.Save().InnerXml, new RobotDataSSeries());
            Assert.Equal(44, saved.CoordinateSystemParms.OffsetY.ActualValue);
            Assert.Equal(250.5, saved.ManualParms.Path.MaxVelocity.ActualValue);
        }

        [Fact]
        public void ManualParameterTypedIsStoredAndMarksTheConfigurationToModify()
        {
            var other = new RobotDataSSeries();
            // A separate instance's default is captured first, so the last assert can show that
            // editing data does not change it.
            var otherVelocity = other.ManualParms.Path.MaxVelocity.ActualValue;
            var data = new RobotDataSSeries();
            data.ManualParms.Path.MaxVelocity.ActualValue = 0.25;
            var rcc = ConfigControl(data);
            // Robotdata is not set, so the page reads the data through Robotconfigcontrol's
            // editor.
            var page = new RobotManualParameters { Robotconfigcontrol = rcc };
            page.CreateControl();
            Assert.Equal("0.25", Field<TextBox>(page, "tbxPathMaxVelocity").Text);
            Field<TextBox>(page, "tbxPathMaxVelocity").Text = "250.5";
            Assert.Equal(250.5, data.ManualParms.Path.MaxVelocity.ActualValue);
            // Typing marked the configuration to modify; GetConfiguration ORs the flag, so once it
            // is true it stays true.
            Assert.True(rcc.Moduleeditor.ConfigurationData.IsToModify);
            Assert.Equal(otherVelocity, other.ManualParms.Path.MaxVelocity.ActualValue);
        }

        [Fact]
        public void AdditionalConfigurationsSkipHalfTypedNumbers()
        {
            var data = new RobotDataSSeries { EmergencyParms = new RobotDataSSeries.EmergencyParameters() };
            var page = new RobotAdditionalConfigurations { Robotconfigcontrol = ConfigControl(data) };
            page.CreateControl();
            var box = Field<TextBox>(page, "tbxEmergMaxDec");
            // "-" cannot be parsed yet, so the stored value keeps its default of 0 until "-3.5"
            // completes the number.
            box.Text = "-";
            Assert.Equal(0, data.EmergencyParms.MaxDeceleration.ActualValue);
            box.Text = "-3.5";
            Assert.Equal(-3.5, data.EmergencyParms.MaxDeceleration.ActualValue);
        }

        [Fact]
        public void NumericBoxClampsToItsLimitsAndFormatsOnValidating()
        {
            // Validating clamps 15 to the maximum 10 and formats it with one decimal as "10.0";
            // "-" becomes the minimum "0.0", and 5 against 0.1 to 0.9 becomes "0.9".
            var box = new NumericTextBox { InputValueMin = "0", InputValueMax = "10", Text = "15" };
            Call(box, "OnValidating", new CancelEventArgs());
            Assert.Equal("10.0", box.Text);
            box.Text = "-";
            Call(box, "OnValidating", new CancelEventArgs());
            Assert.Equal("0.0", box.Text);
            var fraction = new NumericTextBox { InputValueMin = "0.1", InputValueMax = "0.9", Text = "5" };
            Call(fraction, "OnValidating", new CancelEventArgs());
            Assert.Equal("0.9", fraction.Text);
        }

        [Fact]
        public void IntegerBoxRefusesAPointAndALeadingZeroAndKeepsTheClipboard()
        {
            var box = new NumericTextBox { InputValueType = NumericTextBox.InputType.IntegerPlus, Text = "0" };
            // The caret sits after "0": '.' is refused for an integer type, and '5' would make
            // "05", a leading zero, so both key presses come back Handled.
            box.SelectionStart = 1;
            var point = new KeyPressEventArgs('.');
            var five = new KeyPressEventArgs('5');
            Call(box, "OnKeyPress", point);
            Call(box, "OnKeyPress", five);
            Assert.True(point.Handled && five.Handled);
            Clipboard.SetText("kept");
            // With no text selected, Ctrl+C must leave the clipboard's "kept" in place.
            Call(box, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.C));
            Assert.Equal("kept", Clipboard.GetText());
        }
    }
}
