/*
 * Supplies the S-Series robot module factory, which hands out one cached wizard page, turns that
 * page's label texts into creation parameters, and sets up each module once it is created.
 * GetCreationParametersFromWizardPage maps the robot size and drive type to a device configuration
 * name. It also collects the non-empty labels, plus three fixed checkbox defaults, into a
 * read-only parameter dictionary. ModuleCreated then adds the Calibration, Configuration and Logic
 * methods through the object factory service. When a scripting service and a module name exist, it
 * also runs Python helpers that attach I/O to drives C and D and a power supply to drives A to D.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JaldeMex.SmartTemplate.Api;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Python;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
using JaldeMex.SmartTemplate.Api.IO;
using static JaldeMex.SmartTemplate.Robot_SSeries.ConstantsScaraSeries;

namespace JaldeMex.SmartTemplate.Robot_SSeries
{
    internal sealed class ModuleFactorySSeries : IModuleFactory
    {
        /// <summary>
        /// Backing field for Wizardpage; it stays null until the first read creates the page.
        /// </summary>
        private WizardPage _wizardPage;

        /// <summary>
        /// Creates the page on first read and returns that same instance afterwards, so every
        /// caller of this factory gets one shared control.
        /// </summary>
        internal WizardPage Wizardpage
        {
            get
            {
                if (_wizardPage == null)
                {
                    _wizardPage = new WizardPage();
                }
                return _wizardPage;
            }
        }

        /// <summary>
        /// Ignores parentModule; every call returns the shared cached page.
        /// </summary>
        public Control GetWizardPage(IModule parentModule)
        {
            return this.Wizardpage;
        }

        /// <summary>
        /// Has an empty body, so the supplied parameters are not written onto the page.
        /// </summary>
        public void AssignCreationParametersToWizardPage(Control wizardPage, ICreationParameters creationParameters)
        {
        }

        /// <summary>
        /// Reads the cached Wizardpage rather than the wizardPage argument, so the result reflects
        /// that page's labels.
        /// </summary>
        public ICreationParameters GetCreationParametersFromWizardPage(Control wizardPage)
        {
            // Stays empty when the robot size text matches none of the cases below, because the
            // switch has no default branch.
            string deviceConfiguration = string.Empty;
            // Cases are tested in order with substring checks, so a size text like "STS60  600mm"
            // picks the TS60 case. Within each size, only LXM62 is accepted as the drive type, and
            // any other drive text throws.
            switch (Wizardpage.lblRobotsize.Text)
            {
                case string t when t.Contains("TS40"):
                {
                        switch (Wizardpage.lblDrivetype.Text.ToUpper())
                        {
                            // Both sides are upper-cased, so a label reading "lxm62" still matches
                            // "LXM62".
                            case var l when l == ConstantsScaraSeries.DRIVE_TYPE_LXM62.ToUpper():
                                deviceConfiguration = "Config1";
                                break;
                            default:
                                // The second argument is the exception's parameter name, which is
                                // set here to the drive-type text.
                                throw new ArgumentException("No correct Drive Type configured", Wizardpage.lblDrivetype.Text);
                        }
                        break;
                }               
                case string t when t.Contains("TS60"):
                {
                    switch (Wizardpage.lblDrivetype.Text.ToUpper())
                    {
                            case var l when l == ConstantsScaraSeries.DRIVE_TYPE_LXM62.ToUpper():
                                deviceConfiguration = "Config2";
                                break;
                            default:
                                throw new ArgumentException("No correct Drive Type configured", Wizardpage.lblDrivetype.Text);
                        }
                        break;
                }
                case string t when t.Contains("TS80"):
                {
                        switch (Wizardpage.lblDrivetype.Text.ToUpper())
                        {
                            case var l when l == ConstantsScaraSeries.DRIVE_TYPE_LXM62.ToUpper():
                                deviceConfiguration = "Config3";
                                break;
                            default:
                                throw new ArgumentException("No correct Drive Type configured", Wizardpage.lblDrivetype.Text);
                        }
                        break;
                }
            }
            // The keys are distinct constants and each is added at most once, so Dictionary.Add
            // never meets a duplicate key.
            Dictionary<string, string> genericParameters = new Dictionary<string, string>();

            // VRK_ROBOTTYPE_IDENTIFIER_POS is 3, which selects "LXMS". Contains treats it as plain
            // text, so a number such as "LXMSTS40F20000" passes and is stored.
            string pattern = ConstantsScaraSeries.VRK_PATTERN_LIST[ConstantsScaraSeries.VRK_ROBOTTYPE_IDENTIFIER_POS];
            // When the text lacks the pattern, no VrkNo entry is added and no exception is raised.
            if (Wizardpage.lblVrkNo.Text.Contains(pattern))
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.ROBOT_VRK_NO, Wizardpage.lblVrkNo.Text);
            }
            else
            {
                string.Format("No correct Robot Reference No ({0}). ", Wizardpage.lblVrkNo.Text);
            }

            // Each optional label is added only when its text is non-empty, so any of these keys
            // may be absent from the result.
            if (Wizardpage.lblRobotsize.Text != string.Empty)
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.ROBOT_SIZE, Wizardpage.lblRobotsize.Text);
            }

            // RobotWpfRepresentation is a string property and is checked with IsNullOrEmpty,
            // unlike the label texts.
            if (!string.IsNullOrEmpty(Wizardpage.RobotWpfRepresentation))
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.ROBOT_WPF_REPRESENTATION, Wizardpage.RobotWpfRepresentation);
            }

            if (Wizardpage.lblMounttype.Text != string.Empty)
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.ROBOT_MOUNT_TYPE, Wizardpage.lblMounttype.Text);
            }

            if (Wizardpage.lblAxis3Stroketype.Text != string.Empty)
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.ROBOT_AXIS3_STROKE_TYPE, Wizardpage.lblAxis3Stroketype.Text);
            }

            if (Wizardpage.lblDrivetype.Text != string.Empty)
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.ROBOT_DRIVE_TYPE, Wizardpage.lblDrivetype.Text);
            }

            if (Wizardpage.lblNodeType.Text != string.Empty)
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.ROBOT_NODE_TYPE, Wizardpage.lblNodeType.Text);
            }

            if (Wizardpage.lblGeneratePouInstance.Text != string.Empty)
            {
                genericParameters.Add(ConstantsScaraSeries.CreationParameters.GENERATE_CALL, Wizardpage.lblGeneratePouInstance.Text);
            }

            // These three flags are always added from the constant defaults, lower-cased to
            // "false", "true" and "true", whatever the page shows.
            genericParameters.Add(ConstantsScaraSeries.CreationParameters.MODIFY_COORDINATE_SYSTEM_CHECKED, DEFAULT_MODIFY_COORDINATE_SYSTEM_CHECKED.ToLower());
            genericParameters.Add(ConstantsScaraSeries.CreationParameters.CARTESIAN_ALL_CHECKED, DEFAULT_CARTESIAN_ALL_CHECKED.ToLower());
            genericParameters.Add(ConstantsScaraSeries.CreationParameters.AXES_ALL_CHECKED, DEFAULT_AXES_ALL_CHECKED.ToLower());

            // The dictionary is copied before being wrapped read-only, so later changes to
            // genericParameters do not reach the result; TaskConfiguration is always empty.
            return new CreationParameters()
            {
                DeviceConfiguration = deviceConfiguration,
                TaskConfiguration = string.Empty,
                GenericParameters = new System.Collections.ObjectModel.ReadOnlyDictionary<string, string>(new Dictionary<string, string>(genericParameters))
            };
        }

        /// <summary>
        /// A null module or a null callback makes this return before anything is created.
        /// </summary>
        public void ModuleCreated(IModule module, IModuleFactoryCallback moduleFactoryCallback)
        {
            if (module == null) return;
            if (moduleFactoryCallback == null) return;            
            
            //
            // Create all Methods as Placeholder
            //
            var objectFactoryService = moduleFactoryCallback.ServiceProvider.GetService<IObjectFactoryService>();
            // Each method is built from its POU class name, an interface generated for this module
            // and a body, created in the order Calibration, Configuration, Logic.
            var calibrationPou = Calibration.IecPouClassName;
            var calibrationPouInterface = Calibration.Interface(module);
            var calibrationPouBody = Calibration.Body();
            objectFactoryService.CreateMethod(module, calibrationPou, calibrationPouInterface, calibrationPouBody);

            var configurationPou = Configuration.IecPouClassName;
            var configurationPouInterface = Configuration.Interface(module);
            var configurationPouBody = Configuration.Body();
            objectFactoryService.CreateMethod(module, configurationPou, configurationPouInterface, configurationPouBody);
            var logicPou = Logic.IecPouClassName;
            var logicPouInterface = Logic.Interface(module);
            var logicPouBody = Logic.Body();
            objectFactoryService.CreateMethod(module, logicPou, logicPouInterface, logicPouBody);

            //
            // IO Mapping of Dirve C and Drive D to the Interfaces
            //
            var scriptingService = moduleFactoryCallback.ServiceProvider.GetService<IScriptingService>();
            // Both script steps are skipped when no scripting service exists or the module name is
            // blank, but the three methods above are still created.
            var moduleName = module.Name;
            if (scriptingService != null && !string.IsNullOrWhiteSpace(moduleName))
            {
                var listDrivesWithIoSystem = new List<string>();
                foreach (var driveSelect in DRIVES_WITH_IO)
                {
                    // Drive names join DRV_, the module name and a suffix; for module "Robot1"
                    // this yields "DRV_Robot1_C" and "DRV_Robot1_D".
                    var drivePath = $"{DRIVE_PRE_NAME}{moduleName}{driveSelect}";
                    listDrivesWithIoSystem.Add(drivePath);
                }

                // Keeps the script call from running with an empty drive list.
                if (listDrivesWithIoSystem.Count >= 1)
                {
                    PythonCodeGeneration.AddIoToDrive(scriptingService, listDrivesWithIoSystem);
                }
            }

            //
            // Power Supply is added for all drives
            //
            if (scriptingService != null && !string.IsNullOrWhiteSpace(moduleName))
            {
                // Built the same way as the I/O list but over all four suffixes, giving
                // "DRV_Robot1_A" through "DRV_Robot1_D" for module "Robot1".
                var listDrivesWithIoSystem = new List<string>();
                foreach (var driveSelect in DRIVES_POST_NAMES)
                {
                    var drivePath = $"{DRIVE_PRE_NAME}{moduleName}{driveSelect}";
                    listDrivesWithIoSystem.Add(drivePath);
                }

                if (listDrivesWithIoSystem.Count >= 1)
                {
                    // Unlike the I/O step, this call also receives the module name.
                    PythonCodeGeneration.Add_230V_LXM62PS(scriptingService, moduleName, listDrivesWithIoSystem);
                }
            }
            
        }

        /// <summary>
        /// Fixed identifier string for this factory.
        /// </summary>
        public string Identifier => "SSeriesFactory";

        /// <summary>
        /// Each read returns a new TextBox, so callers never share one control.
        /// </summary>
        public Control ModuleNameControl => new TextBox();

        /// <summary>
        /// Each read likewise creates a new identification instance.
        /// </summary>
        public IModuleIdentification ModuleIdentification => new ModuleIdentification();
    }
}
