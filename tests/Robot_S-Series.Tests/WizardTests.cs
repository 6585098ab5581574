/*
 * Exercises the Robot S-Series wizard page and its module factory through WinForms controls found
 * by name. The page tests set filter combo boxes, labels or the type-code text box, then read the
 * filtered result list or the message and failing control that Validate reports, raising control
 * events by reflection. The factory tests turn a chosen type code into creation parameters. They
 * also run ModuleCreated against stub host services that record the methods it creates and the
 * scripts it asks to run.
 */
using System;
using System.IO;
using System.Linq;
using BindingFlags = System.Reflection.BindingFlags;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Api.Host;
using JaldeMex.SmartTemplate.Api.IO;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using Xunit;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// Searches all nested controls by name; indexing [0] throws when none is found, and the
        /// cast throws for a control of another type.
        /// </summary>
        static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true)[0];

        // Raises a control event the way WinForms does, through its protected On<Event> method.
        static void Raise(Control c, string onEvent, EventArgs e) =>
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        /// <summary>
        /// Reads the filter result list as strings; Cast throws if any item is not a string.
        /// </summary>
        static string[] Results(WizardPage page) => Find<ListBox>(page, "lbxFilterResults").Items.Cast<string>().ToArray();

        [Fact]
        public void FiltersNarrowTheResultList()
        {
            var page = new WizardPage();
            // A new page lists all 12 type codes before any filter is set.
            Assert.Equal(12, Results(page).Length);
            page.cbxFilterRobots.SelectedIndex = 2;
            page.cbxFilterMountType.SelectedIndex = 2;
            page.cbxFilterStrokeType.SelectedIndex = 2;
            // Index 2 in the robot, mount type and stroke type filters together leaves a single
            // type code.
            Assert.Equal(new[] { "LXMSTS60W400000" }, Results(page));
        }

        [Fact]
        public void ValidateRefusesAnEmptyChoice()
        {
            var page = new WizardPage();
            // Validate reports through its ref arguments: the message text and the control that
            // failed.
            string message = null; Control failed = null;
            Assert.False(page.Validate(ref message, ref failed));
            Assert.Equal("No robot type selected!", message);
            // With nothing chosen, the failing control is the type-code label itself.
            Assert.Same(page.lblVrkNo, failed);
        }

        [Fact]
        public void ValidateNamesAMissingStrokeType()
        {
            var page = new WizardPage();
            // Every label but the stroke type is filled, so validation can fail only on the stroke
            // type.
            page.lblVrkNo.Text = "LXMSTS60F200000"; page.lblRobotsize.Text = "STS60"; page.lblMounttype.Text = "Floor";
            string message = null; Control failed = null;
            Assert.False(page.Validate(ref message, ref failed));
            Assert.Equal("No stroke type refered!", message);
        }

        [Fact]
        public void EnteringTheTypeCodeBoxResetsTheStrokeFilter()
        {
            var page = new WizardPage();
            page.cbxFilterStrokeType.SelectedIndex = 2;
            // Entering the box resets the stroke filter to its first entry, and the list grows
            // back to all 12 type codes.
            Raise(Find<TextBox>(page, "txtChooseRobotbyKey"), "OnEnter", EventArgs.Empty);
            Assert.Equal(0, page.cbxFilterStrokeType.SelectedIndex);
            Assert.Equal(12, Results(page).Length);
        }

        [Fact]
        public void TypedKeyReplacesTheSelection()
        {
            var page = new WizardPage();
            var box = Find<TextBox>(page, "txtChooseRobotbyKey");
            box.Text = "LXMSTS60F4";
            // Selects the two characters F4, at indexes 8 and 9.
            box.Select(8, 2);
            // OnKeyPress only raises the KeyPress event and inserts no character itself, so the
            // text afterwards is what the page's handler wrote: the selection replaced by the key
            // in upper case.
            Raise(box, "OnKeyPress", new KeyPressEventArgs('w'));
            Assert.Equal("LXMSTS60W", box.Text);
            Assert.Equal(new[] { "LXMSTS60W200000", "LXMSTS60W400000" }, Results(page));
        }

        [Fact]
        public void TypedKeyOutsideTheTypeCodePatternIsRefused()
        {
            var page = new WizardPage();
            var box = Find<TextBox>(page, "txtChooseRobotbyKey");
            // On a fresh box, 5 is refused: the handler marks the key handled and the text stays
            // LXMSTS.
            var key = new KeyPressEventArgs('5');
            Raise(box, "OnKeyPress", key);
            Assert.True(key.Handled);
            Assert.Equal("LXMSTS", box.Text);
        }

        [Fact]
        public void Ts60FloorWithLxm62GivesConfig2AndTheParameterSet()
        {
            var factory = new ModuleFactorySSeries();
            // No parent module is passed; the factory's page must be a WizardPage for the cast.
            var page = (WizardPage)factory.GetWizardPage(null);
            // Choosing an entry in the result list is all the page needs to pass Validate.
            Find<ListBox>(page, "lbxFilterResults").SelectedItem = "LXMSTS60F200000";
            string message = null; Control failed = null;
            Assert.True(page.Validate(ref message, ref failed));
            var parameters = factory.GetCreationParametersFromWizardPage(page);
            Assert.Equal("Config2", parameters.DeviceConfiguration);
            // Each generic parameter is compared as key=value in the order the factory returns
            // them, so both order and spelling of values such as false and true are checked.
            Assert.Equal(new[] { "VrkNo=LXMSTS60F200000", "RobotSize=STS60", "RobotWpfRepresentation=Standard", "RobotMountType=Floor",
                "RobotAxis3StrokeType=200mm", "RobotDriveType=LXM62", "RobotNodeType=PacDrive 3 Template", "GenerateCall=Yes",
                "ModifyCoordinateSystemChecked=false", "CartesianAllChecked=true", "AxesAllChecked=true" },
                parameters.GenericParameters.Select(p => p.Key + "=" + p.Value));
        }

        [Fact]
        public void AnotherDriveTypeThrows()
        {
            var factory = new ModuleFactorySSeries();
            // The labels are set directly, without the list; an STS60 with drive type ILM62 makes
            // the factory throw ArgumentException.
            factory.Wizardpage.lblRobotsize.Text = "STS60";
            factory.Wizardpage.lblDrivetype.Text = "ILM62";
            Assert.Throws<ArgumentException>(() => factory.GetCreationParametersFromWizardPage(factory.Wizardpage));
        }

        /// <summary>
        /// Runs ModuleCreated with stub services: the object factory records each created method on
        /// the Module, and the scripting service records each script request; the scripting service
        /// is returned so the test can read those requests.
        /// </summary>
        static ScriptingService Create(Module module)
        {
            var scripting = new ScriptingService();
            var factory = new ModuleFactorySSeries();
            // The module takes the factory's own identification before ModuleCreated runs.
            module.ModuleIdentification = factory.ModuleIdentification;
            factory.ModuleCreated(module,
                new ServiceProvider().Add<IObjectFactoryService>(new ObjectFactoryService()).Add<IScriptingService>(scripting));
            return scripting;
        }

        [Fact]
        public void ModuleCreatedAddsTheMethodsAndAsksForDriveIoAndPowerSupply()
        {
            var module = new Module("Robot1");
            var scripting = Create(module);
            Assert.Equal(new[] { "Calibration", "Configuration", "Logic" }, module.Methods.Select(m => m.Name));
            // Path.GetFileName drops the scripts' directory, so only the file name and argument
            // string are compared; the first argument string lists drives C and D and ends with a
            // space, and the second lists the module name and drives A to D.
            Assert.Equal(new[] { "Add_IO_to_Drive.py|DRV_Robot1_C DRV_Robot1_D ", "Add_230V_LXM62PS.py|Robot1 DRV_Robot1_A DRV_Robot1_B DRV_Robot1_C DRV_Robot1_D" },
                scripting.Requests.Select(r => Path.GetFileName(r.Key) + "|" + r.Value));
        }

        [Fact]
        public void BlankModuleNameAsksForNoScript()
        {
            // A module named by a single space gets no script request at all.
            Assert.Empty(Create(new Module(" ")).Requests);
        }
    }
}
