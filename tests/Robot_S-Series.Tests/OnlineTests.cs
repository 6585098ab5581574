/*
 * Tests that the S-series editor's operation-mode tabs (Manual, Automatic, Homing, Brake release)
 * read and write robot R1's controller variables through the host's online service. xUnit builds a
 * new fixture for each test. The constructor joins a bare editor to a shared OnlineService and
 * marks the "SR_R1." prefix as downloaded, so that expressions such as "SR_R1.xSendCmdAutoSmtS"
 * count as present. Tests call a tab's handlers directly, or through the reflected protected On*
 * methods. They then assert on the values svc holds, or push values into svc and check what the
 * tab displays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Api.Host;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;
using Xunit;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Tests
{
    // The editor and its configuration control hold WPF types and can't be constructed under Mono;
    // they are created bare here and joined as their constructors join them, so the operation-mode
    // tabs reach the host's online service through them.
    public class OnlineTests
    {
        /// <summary>
        /// Shared by both sides: the editor gets it through EditorCallback, and the tests read back
        /// from it what the tabs wrote.
        /// </summary>
        private readonly OnlineService svc = new OnlineService();
        /// <summary>
        /// GetUninitializedObject runs no constructor and no field initializers, so every member a
        /// test touches must be assigned in the fixture constructor below.
        /// </summary>
        private readonly ModuleEditorSSeries editor = (ModuleEditorSSeries)FormatterServices.GetUninitializedObject(typeof(ModuleEditorSSeries));

        public OnlineTests()
        {
            var rc = (RobotconfigControl)FormatterServices.GetUninitializedObject(typeof(RobotconfigControl));
            // Sets the control's private back-reference to the editor. If the field name does not
            // match exactly, GetField returns null and SetValue throws NullReferenceException.
            typeof(RobotconfigControl).GetField("Moduleeditor", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rc, editor);
            editor.RobotconfigControl1 = rc;
            editor.Robotdata = new RobotDataSSeries { RobotName = "R1" };
            editor.ActualRobotNode = new Api.Host.Module("R1");
            // The tabs look the online service up through EditorCallback. The refusing-service
            // test replaces this provider before it builds its tab.
            editor.EditorCallback = new ServiceProvider().Add<IOnlineService>(svc);
            // The prefix joins "SR_" to the robot name "R1". The first test clears it to show the
            // downloaded check depends on it.
            svc.DownloadedPrefixes.Add("SR_R1.");
            editor.OnlineActiveAndCodeIsDownloaded = true;
        }

        /// <summary>
        /// Searches all nested children for the named control and invokes its protected handler. If
        /// no control has that name, Find returns an empty array and [0] throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void Raise(Control tab, string button, string on, EventArgs e) => typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tab.Controls.Find(button, true)[0], new object[] { e });

        private static void Click(Control tab, string button) => Raise(tab, button, "OnClick", EventArgs.Empty);

        [Fact]
        public void ProgramCallCountsAsDownloadedOnlyWhenTheHostKnowsIt()
        {
            Assert.True(editor.CheckOneOnlineVariableExemplary());
            svc.DownloadedPrefixes.Clear();
            Assert.False(editor.CheckOneOnlineVariableExemplary());
        }

        // StartAll_Manual_Variables reads the operation-mode control (WPF), so the Manual tab's
        // variables are created and subscribed here and only the one under test is started.
        private RobotOperationMode_Manual ManualOnline()
        {
            var manual = new RobotOperationMode_Manual(editor);
            manual.CreateAll_Manual_Variables();
            manual.SubscribeAll_Manual_Variables();
            return manual;
        }

        [Fact]
        public void ManualVelocityOverrideIsWrittenToTheController()
        {
            var manual = ManualOnline();
            manual.numtbxVelOverrideCart.Text = "40";
            // The handler is called directly instead of through a text event. It must parse the
            // text "40" into the double 40.0 that the assertion expects.
            manual.lrFactorJoggingXYZChanged(manual, EventArgs.Empty);
            Assert.Equal(40.0, svc.GetValue<double>("SR_R1.lrFactorJoggingXYZSmtS"));
        }

        // The host's online service with a controller that refuses every factor (double) write.
        private class FactorRefusingService : IOnlineService
        {
            private readonly OnlineService svc;
            public FactorRefusingService(OnlineService svc) { this.svc = svc; }
            public IOnlineData<T> CreateOnlineDataWrapper<T>(string expression) => svc.CreateOnlineDataWrapper<T>(expression);
            public IOnlineVariable<T> CreateOnlineVariable<T>(string expression) => svc.CreateOnlineVariable<T>(expression);
            public bool IsValidAndCompiledIdentifier(string identifier) => svc.IsValidAndCompiledIdentifier(identifier);
            public void WriteOnlineVariables<T>(IEnumerable<IOnlineVariable<T>> variables)
            {
                // Only double writes are refused, and bool writes still pass through. So if the
                // bool flags are absent afterwards, nothing attempted to write them.
                if (typeof(T) == typeof(double)) throw new InvalidOperationException("Value refused.");
                svc.WriteOnlineVariables(variables);
            }
        }

        [Fact]
        public void RefusedVelocityOverrideLeavesTheManualVelocityFlagsOff()
        {
            // Swapped before ManualOnline so that the tab's variables are created against the
            // refusing service.
            editor.EditorCallback = new ServiceProvider().Add<IOnlineService>(new FactorRefusingService(svc));
            var manual = ManualOnline();
            manual.numtbxVelOverrideCart.Text = "40";
            manual.lrFactorJoggingXYZChanged(manual, EventArgs.Empty);
            manual.numtbxVelOverridePath.Text = "40";
            manual.lrFactorJoggingPathChanged(manual, EventArgs.Empty);
            // HasValue checks the underlying svc, because the wrapper stores nothing itself. The
            // test also expects no exception to escape either handler.
            Assert.False(svc.HasValue("SR_R1.xUseManualVelFactorCartesianSmtS"));
            Assert.False(svc.HasValue("SR_R1.xUseManualVelFactorPathSmtS"));
        }

        [Fact]
        public void RecreatedManualVariablesShowTheOperationModeAgain()
        {
            var manual = ManualOnline();
            // Disposing and recreating the variables checks that a second create/subscribe cycle
            // is wired to the display again.
            manual.DisposeAll_Manual_Variables();
            manual.CreateAll_Manual_Variables();
            manual.SubscribeAll_Manual_Variables();
            manual.etStateRm.Start();
            // A value pushed into svc after Start stands for the controller reporting the state
            // "Manual".
            svc.SetValue("SR_R1.stRoboticModuleItfSmtS.q_etState", "Manual");
            Assert.Equal(Color.LightGreen, manual.Controls.Find("tbxManualOpMode", true)[0].BackColor);
        }

        [Fact]
        public void PressingAJogButtonStartsTheJog()
        {
            var manual = ManualOnline();
            manual.Subscribe_MouseDown_MouseUp_Events_OfJoggingButtons();
            // Left button, one click, at coordinates (0, 0).
            Raise(manual, "btnJogDplus", "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(svc.GetValue<bool>("SR_R1.xAxisDForwardFromJogTabStartSmtS"));
        }

        [Fact]
        public void ButtonStateTenReleasesEveryJogIncludingOrientationZAndAxisD()
        {
            // Only the button-enable variable is started, so value 10 reaches the tab through that
            // variable's change alone.
            ManualOnline().udiManualButtonEnableStateSmtS.Start();
            svc.SetValue<uint>("SR_R1.udiManualButtonEnableStateSmtS", 10);
            Assert.True(svc.GetValue<bool>("SR_R1.xOrientZForwardFromJogTabStopSmtS"));
            Assert.True(svc.GetValue<bool>("SR_R1.xOrientZBackwardFromJogTabStopSmtS"));
            Assert.True(svc.GetValue<bool>("SR_R1.xAxisDBackwardFromJogTabStopSmtS"));
        }

        [Fact]
        public void AutomaticButtonSendsTheAutomaticCommand()
        {
            var automatic = new RobotOperationMode_Automatic(editor);
            automatic.CreateAll_Automatic_Variables();
            Click(automatic, "btnCmdAutomatic");
            Assert.True(svc.GetValue<bool>("SR_R1.xSendCmdAutoSmtS"));
        }

        [Fact]
        public void HomingButtonSendsTheHomingCommand()
        {
            var homing = new RobotOperationMode_Homing(editor);
            homing.CreateAll_Homing_Variables();
            Click(homing, "btnCmdHoming");
            Assert.True(svc.GetValue<bool>("SR_R1.xSendCmdHomingSmtS"));
        }

        [Fact]
        public void BrakeReleaseTabWritesAxisDFlagsAndShowsItsState()
        {
            var brake = new RobotOperationMode_BrakeRelease(editor);
            brake.CreateAll_BrakeRelease_Variables();
            foreach (var e in svc.Requests.ToArray()) svc.SetValue(e, ""); // state texts are read on Start
            brake.SubscribeChangeEvent_BrakeRelease_Variables();
            brake.StartMonitoring_BrakeRelease_Variables();
            // Both clicks run before the state is pushed, so the release and engage flags are each
            // checked as written.
            Click(brake, "btnReleaseD");
            Click(brake, "btnEngageD");
            svc.SetValue("SR_R1.etBrakeStateDSmtS", "Released");
            Assert.True(svc.GetValue<bool>("SR_R1.xReleaseBrakeDSmtS"));
            Assert.True(svc.GetValue<bool>("SR_R1.xEngageBrakeDSmtS"));
            Assert.Equal("Released", brake.lblBrakeReleaseD.Text);
        }
    }
}
