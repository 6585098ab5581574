using JaldeMex.SmartTemplate.Api.Commands;
using JaldeMex.SmartTemplate.Api.IO;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Api.OnlineHelp;
using JaldeMex.SmartTemplate.Api.Views;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Python;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;



namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor
{
    internal sealed class ModuleEditorSSeries : IModelessModuleEditor, IHasOnlineMode
    {
        #region FIELDS

        private IOnlineService _onlineMonitor;

        private IScriptingService _executePython;

        private IConfiguration _configurationData;

        private IOnlineHelpService _onlineHelpService;

        SrRobotProgramVariables _srProgramVariables = null;

        SrRobotProgramSTbody _srProgramSTbody = null;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Types of Scaras. This property is loaded in method 'Controller1Base.InitializeData' 
        /// from the operation Method 'RobotTypesSSeries.ReadConfigurationBuildingBlockRobotTypes' 
        /// </summary>
        internal RobotTypesSSeries Robottypes { get; set; }

        /// <summary>
        /// Dataclass containing all epmirical datas of a <see cref="ModuleEditorSSeries"/>-Type Scara for the P&amp;P-Controls
        /// </summary>
        internal RobotDataSSeries Robotdata { get; set; }

        /// <summary>
        /// Dataclass containing all default datas of a <see cref="ModuleEditorSSeries"/>-Scara for the P&amp;P-Controls
        /// </summary>
        internal RobotDataSSeries Robotdefaultdata { get; set; }

        internal IModuleEditorCallback EditorCallback { get; set; }

        internal IOnlineService OnlineMonitor
        {
            get
            {
                if (EditorCallback == null)
                    return null;

                // The service is fetched once and cached. A null result is not cached, so the
                // lookup is tried again on the next access.
                if (_onlineMonitor == null)
                    _onlineMonitor = EditorCallback?.ServiceProvider?.GetService<IOnlineService>();

                return _onlineMonitor;
            }
        }

        internal IScriptingService ExecutePython
        {
            get
            {
                if (EditorCallback == null)
                    return null;

                if (_executePython == null)
                    _executePython = EditorCallback?.ServiceProvider?.GetService<IScriptingService>();

                return _executePython;
            }
        }

        public IConfiguration ConfigurationData
        {
            get
            {
                if (EditorCallback == null)
                    return null;

                // GetConfiguration(false) is asked for only once. Later changes to the
                // configuration object are seen only through this cached reference.
                if (_configurationData == null)
                    _configurationData = EditorCallback?.GetConfiguration(false);

                return _configurationData;
            }
        }


        public IOnlineHelpService OnlineHelpService
        {
            get
            {
                if (EditorCallback == null)
                    return null;

                if (_onlineHelpService == null)
                    _onlineHelpService = EditorCallback?.ServiceProvider?.GetService<IOnlineHelpService>();

                return _onlineHelpService;
            }
        }

        public IDictionary<string, string> GenericParameters { get; set; }

        /// <summary>
        /// If true it shows that the robot is just reconfigured
        /// </summary>
        internal bool RobotJustConfigured { get; set; }
        
        /// <summary>
        /// If true, it indicates that the program call has just been loaded
        /// </summary>
        internal bool ControlJustLoaded { get; set; }

        /// <summary>
        /// If true, it indicates that the robot's Online Mode is activated. 
        /// Besides, the required variables to monitor the actual values, are existing in the project.
        /// </summary>
        internal bool OnlineActiveAndCodeIsDownloaded { get; set; }

        /// <summary>
        /// This array contains the snippet of the program variable declaration to be added to 'program.st'
        /// </summary>
        internal string[] ProgramDeclSnippet { get; set; }

        /// <summary>
        /// This array contains the snippet of the program body to be added to 'program.st'
        /// </summary>
        internal string[] ProgramCallSnippet { get; set; }

        /// <summary>
        /// This object is containing all the program variables belonging to the program call of this robot.
        /// </summary>
        internal SrRobotProgramVariables SrProgramVariables
        {
            get { return _srProgramVariables; }
            set { _srProgramVariables = value; }
        }

        /// <summary>
        /// This object is containing all lines belonging to the programm body of this robot
        /// </summary>
        internal SrRobotProgramSTbody SrProgramSTbody
        {
            get { return _srProgramSTbody; }
            set { _srProgramSTbody = value; }
        }

        /// <summary>
        /// This class represents the main UserControl of the Robot configuration window.
        /// </summary>
        internal RobotconfigControl RobotconfigControl1 { get; set; }

        /// <summary>
        /// This module is just the node in the project tree
        /// </summary>
        internal IModule ActualRobotNode { get; set; }

        /// <summary>
        /// This declaration contains the interface variables of the robot.
        /// </summary>
        internal IDeclaration ActualUserModuleInterface { get; set; }

        internal string sommVersion { get; set; }
        #endregion

        #region CONSTRUCTION

        private OnlineState _onlineState = OnlineState.Offline;


        /// <summary>
        /// Order matters here. CreateModuleData must fill Robotdata and Robotdefaultdata before
        /// RobotconfigControl is built, because the control receives this editor and reads its
        /// data. OnlineState is read only through its getter, so the setter's UI update is not
        /// triggered while RobotconfigControl1 is still null.
        /// </summary>
        public ModuleEditorSSeries()
        {
            // For the XML Configuration of the whole Robot
            var sw = OnlineState;

            OnlineActiveAndCodeIsDownloaded = false;

            CreateModuleData();

            RobotconfigControl1 = new RobotconfigControl(this);
        }
        #endregion

        #region IModuleEditor members

        public IModuleEditor Editor
        {
            get { return this; }
        }

        public string Identifier
        {
            get { return "SSeriesModuleEditor"; }
        }

        public String Title
        {
            get { return "SMT ModuleEditor Robot_SSeries"; }
        }
        #endregion

        #region IModuleEditor members

        /// <summary>
        /// This method returns the commandstate of the standard comand
        /// in: Standardcommand (see press comand)
        /// </summary>
        /// <param name="command">Commandtyp.<see cref="Copy"/> , <see cref="Cut"/>, <see cref="Paste"/>, <see cref="Delete"/>, <see cref="SelectAll"/></param>
        /// <returns>'false', no standard command is supported</returns>
        public bool CanExecuteStandardCommand(StandardCommand command)
        {
            return false;
        }
        /// <summary>
        /// This Method executes the standard command
        /// in: Standardcommand (see press comand)
        /// </summary>
        /// <param name="command">Commandtyp.<see cref="Copy"/> , <see cref="Cut"/>, <see cref="Paste"/>, <see cref="Delete"/>, <see cref="SelectAll"/></param>
        public void ExecuteStandardCommand(StandardCommand command)
        {
        }
        #endregion

        #region INonModalModuleEditor IN-MEMBERS

        /// <summary>
        /// This method returns the control of the <see cref="ModuleEditorSSeries"/>
        /// </summary>
        /// <returns>The robots control 'ScaraControlContainer' of the module editor</returns>
        public Control Control
        {
            get
            {
                return RobotconfigControl1;
            }
        }

        /// <summary>
        /// This method returns the panes of the <see cref="ModuleEditorSSeries"/>
        /// </summary>
        /// <returns>Standard value: new Control[0]</returns>
        public Control[] Panes
        {
            get { return new Control[0]; }
        }

        #endregion

        #region BASIC METHODS OF THIS OBJECT

        /// <summary>
        /// This method is loading the configuration (CreationParameters) 
        /// that belongs to this editor and is responsible for the "communication".
        /// </summary>
        /// <param name="module"></param>
        /// <param name="moduleEditorCallback"></param>
        /// <returns></returns>
        public void Initialize(IModule module, IModuleEditorCallback moduleEditorCallback)
        {
            // A null module or callback leaves the editor without a node, declaration or program
            // objects. Later calls such as Reload and Process_ModuleInterfaceVariables then find
            // ActualRobotNode or EditorCallback null.
            if (module == null)
                return;

            if (moduleEditorCallback == null)
                return;
                        
            ActualRobotNode = module;
            ActualUserModuleInterface = module.GetDeclaration();
            GenericParameters = module.CreationParameters?.GenericParameters as IDictionary<string, string>;
            var par = module.CreationParameters?.GenericParameters;

            string Name = module.Name;
            string nodeType = string.Empty;
            if (par != null)
                par.TryGetValue("RobotNodeType", out nodeType);

            // The variable and body objects are built from the raw node type before Robotdata is
            // filled. This is why nodeIsPacDrive3Template is worked out here instead of read from
            // Robotdata.NodeIsPacDrive3Template.
            bool nodeIsPacDrive3Template = (nodeType == ConstantsScaraSeries.NodeType.Pacdrive3Template);

            SrProgramVariables = new SrRobotProgramVariables(Name, nodeIsPacDrive3Template, ActualUserModuleInterface);

            SrProgramSTbody = new SrRobotProgramSTbody(Name, nodeIsPacDrive3Template, SrProgramVariables);

            // This object ist the definition of all scaras with its properties-characteristics
            Robottypes = new RobotTypesSSeries();

            // Robotdata is null only when CreateModuleData failed. In that case no
            // CreationParameter is copied, and EditorCallback is never set.
            if (Robotdata == null)
                return;

            // Every scara gets the name from node tree
            Robotdata.RobotName = ActualRobotNode.Name;
            OnRobotdataChanged(EventArgs.Empty);

            string robotVrkNo = string.Empty;

            if (par != null)
                par.TryGetValue("VrkNo", out robotVrkNo);

            // TryGetValue sets the out value to null when the key is missing, even though it was
            // given string.Empty. Each such value is therefore set back to empty before it is
            // stored.
            if (robotVrkNo == null)
                robotVrkNo = string.Empty;
            Robotdata.RobotVrkNo = robotVrkNo;

            // This value is a part of the 'RobotDataSSeries'-object,
            // but it is never changed, thus it is only copying the value 
            // to the -specific- class 'RobotDataSSeries'

            // A least the robot size 'S200', 'S400', 'S800'
            string robotSize = string.Empty;
            if (par != null)
                par.TryGetValue("RobotSize", out robotSize);


            if (robotSize == null)
                robotSize = string.Empty;

            Robotdata.RobotSize = robotSize;


            string robotWpfRepresentation = string.Empty;
            if (par != null)
                par.TryGetValue("RobotWpfRepresentation", out robotWpfRepresentation);

            if (robotWpfRepresentation == null)
                robotWpfRepresentation = string.Empty;

            Robotdata.RobotWpfRepresentation = robotWpfRepresentation;


            string robotMountingType = string.Empty;
            if (par != null)
                par.TryGetValue("RobotMountType", out robotMountingType);

            if (robotMountingType == null)
                robotMountingType = string.Empty;

            Robotdata.MountType = robotMountingType;


            string robotAxis3Type = string.Empty;
            if (par != null)
                par.TryGetValue("RobotAxis3StrokeType", out robotAxis3Type);

            if (robotAxis3Type == null)
                robotAxis3Type = string.Empty;

            Robotdata.Axis3StrokeType = robotAxis3Type;


            string robotDriveType = string.Empty;
            if (par != null)
                par.TryGetValue("RobotDriveType", out robotDriveType);

            if (robotDriveType == null)
                robotDriveType = string.Empty;

            Robotdata.DriveType = robotDriveType;


            if (par != null)
                par.TryGetValue("RobotNodeType", out nodeType);

            if (nodeType == null)
                nodeType = string.Empty;

            Robotdata.NodeType = nodeType;
            // Any node type other than NonTemplate counts as a template, including an empty one. A
            // node without a "RobotNodeType" parameter is therefore treated as a PacDrive3
            // template.
            Robotdata.NodeIsPacDrive3Template = (Robotdata.NodeType != ConstantsScaraSeries.NodeType.NonTemplate);
            //State of code generation
            string generateCall = string.Empty;
            if (par != null)
                par.TryGetValue("GenerateCall", out generateCall);
            // The comparison ignores case: "yes", "Yes" and "YES" all turn generation on. A
            // missing key or any other text turns it off.
            Robotdata.GenerateCall = generateCall != null && generateCall.ToUpper() == "YES";

            string withAux = string.Empty;
            if (par != null)
                par.TryGetValue("WithAuxAxis", out withAux);

            // When the key is missing, WithAuxAxis keeps the value copied from the default data
            // instead of being set to false.
            if (withAux != null)
                Robotdata.WithAuxAxis = (withAux.ToUpper() == "YES");


            //Checkstate von CoordinatenSystemModify
            string modifyCoordinateSystemChecked = string.Empty;
            if (par != null)
                par.TryGetValue("ModifyCoordinateSystemChecked", out modifyCoordinateSystemChecked);
            // Convert.ToBoolean(null) returns false, but it throws for text other than "True" or
            // "False" in any case. Such an exception ends Initialize here, before EditorCallback
            // is assigned.
            Robotdata.ModifyCoordinateSystemChecked = Convert.ToBoolean(modifyCoordinateSystemChecked);

            //Checkstate von CartesianAll
            string cartesianAll = string.Empty;
            if (par != null)
                par.TryGetValue("CartesianAllChecked", out cartesianAll);
            Robotdata.CartesianAllChecked = Convert.ToBoolean(cartesianAll);

            //Checkstate von AxesAll
            string axesAll = string.Empty;
            if (par != null)
                par.TryGetValue("AxesAllChecked", out axesAll);
            Robotdata.AxesAllChecked = Convert.ToBoolean(axesAll);








            //************************
            //  Zuweisung der CreationParamater an RobotConfig/Parameters
            //************************
            if (RobotconfigControl1 != null)
            {
                string rNodeType = string.Empty;
                if (par != null)
                    par.TryGetValue("RobotNodeType", out rNodeType);

                if (rNodeType == null)
                    nodeType = string.Empty;

                // The value passed on is nodeType from the Robotdata step above, not rNodeType.
                // The null check on rNodeType only clears nodeType.
                RobotconfigControl1.CreationParametersNodeType = nodeType;

                string parameterValue = string.Empty;
                // Like the calls around it, this one checks par for null first.
                if (par != null)
                    par.TryGetValue("VrkNo", out parameterValue);
                RobotconfigControl1.CreationParametersRobotVrkNo = parameterValue;

                // One variable is reused for several keys. If a key is missing, TryGetValue sets
                // it to null, so that property gets null, not the previous value.
                if (par != null)
                    par.TryGetValue("RobotSize", out parameterValue);

                RobotconfigControl1.CreationParametersRobotsize = parameterValue;

                if (par != null)
                    par.TryGetValue("RobotDriveType", out parameterValue);

                RobotconfigControl1.CreationParametersDrivetype = parameterValue;

                if (par != null)
                    par.TryGetValue("GenerateCall", out parameterValue);

                RobotconfigControl1.CreationParametersGenerateCall = parameterValue;

                if (par != null)
                    par.TryGetValue("WithAuxAxis", out parameterValue);

                RobotconfigControl1.CreationParametersWithAuxAxis = parameterValue;

                RobotconfigControl1.CreationParametersRobotName = ActualRobotNode.Name;
            }
            //************************
            // Ende der Zuweisung
            //************************




            RobotOperationMode uRobotOperationMode = RobotconfigControl1?.UcRobotOperationMode;
            if (uRobotOperationMode == null)
            { }
            else
            {
                uRobotOperationMode.SetRobotWpfDisplay();
            }



            // Determine the robot dependent image
            GetAndShowRobotPicture(Robotdata.RobotVrkNo);

            // EditorCallback is set only after the controls are initialised. Until then
            // OnlineMonitor, ExecutePython, ConfigurationData and OnlineHelpService all return
            // null.
            EditorCallback = moduleEditorCallback;
                

            // This handles an editor opened while the project is already online. The monitoring
            // variables exist only if the program call was compiled into the application.
            if (OnlineState == OnlineState.Online)
            {
                OnlineActiveAndCodeIsDownloaded = CheckOneOnlineVariableExemplary();

                if (OnlineActiveAndCodeIsDownloaded)
                {
                    Process_OnlineVariables_Online();
                }
                else
                {
                    Process_OnlineVariables_Offline();
                }
            }

            try
            {
                // GetConfiguration(true) appears to mark the configuration for modification. Any
                // exception from it is swallowed.
                EditorCallback.GetConfiguration(true);
            }
            catch(Exception c)
            { }
        }






        /// <summary>
        /// This method searches all available resourcefiles in the project and
        /// determine the names of the files for each vrk-no (Typ).
        /// </summary>
        /// <param name="robotVrkNo">VRK-No as string, f.i. "4GP.040654-06AA" etc.</param>
        public void GetAndShowRobotPicture(string robotVrkNo)
        {

            // A VRK number that is not in SSeriesTypes, or a null one, returns without any effect.
            if (robotVrkNo == null || !Robottypes.SSeriesTypes.ContainsKey(robotVrkNo))
                return;

            RobotTypesSSeries.RobotParameters robotType;
            Robottypes.SSeriesTypes.TryGetValue(robotVrkNo, out robotType);

            if (robotType == null)
                return;

            var robotPic = robotType.PictureFilePath;

        }

        /// <summary>
        /// Method is called by the ModuleEditor host whenever the module configuration is to be reloaded.
        /// </summary>
        public void Reload()
        {
            //Arguments: true -> The configuration will be loaded from current application file.
            //Arguments: false -> The configuration will be loaded from a temporary file and the error could be undone.
            IConfiguration data = EditorCallback.GetConfiguration(false);
            // data.Data may be null. LoadConfiguration then takes the path that initialises from
            // the default data.
            LoadConfiguration(data.Data);
            Process_ModuleInterfaceVariables();
        }

        /// <summary>
        /// This method is analyzing if the underlying module declaration has changed.
        /// Makes following steps:
        /// 1. Searching deviations
        /// 2.      Update local copy of all robot readable data get from declaration
        /// 3.      Update of namespaces of used services
        /// 4. Write new code for robot program call
        /// </summary>
        private void Process_ModuleInterfaceVariables()
        {
            // Program call regeneration runs only while offline. While online the declaration is
            // left unchecked.
            if (OnlineState == OnlineState.Offline)
            {
                try
                {
                    IModule module = ActualRobotNode;
                    if (module == null)
                        return;

                    IDeclaration declaration = module.GetDeclaration();
                    //Make a copy of all available variables
                    List<IVariable> allVariables = declaration.Variables.ToList();

                    SrRobotProgramVariables actualProgramVariables = SrProgramVariables;
                    // The four user-defined groups are merged into one list to be compared with
                    // the declaration. Their order does not matter, because variables are matched
                    // by name.
                    List<RobotVariable> declaredVariables = actualProgramVariables.UserDefinedLsLocals.Select(locals => locals.Value)?.ToList();
                    declaredVariables.AddRange(actualProgramVariables.UserDefinedLsInputs.Select(inputs => inputs.Value)?.ToList());
                    declaredVariables.AddRange(actualProgramVariables.UserDefinedLsInOuts.Select(inouts => inouts.Value)?.ToList());
                    declaredVariables.AddRange(actualProgramVariables.UserDefinedLsOutputs.Select(outputs => outputs.Value)?.ToList());


                    // A change in count alone is enough to regenerate, so the detail check runs
                    // only when the counts are equal.
                    bool diff_in_number_of_variables = !(allVariables.Count == declaredVariables.Count);
                    bool variables_are_differing_on_detailslevel = false;

                    //If all variables are identical in number, then check on detail level
                    if (!diff_in_number_of_variables)
                    {
                        foreach (IVariable declaredVariable in allVariables)
                        {
                            bool nameIdentity = false;
                            bool differentVariables = false;
                            foreach (RobotVariable varObject in declaredVariables)
                            {
                                // With equal counts, each declared variable must have a same-named
                                // local variable whose properties all match. Duplicate names on
                                // either side can hide a mismatch.
                                if (declaredVariable.Name == varObject.Name)
                                {
                                    nameIdentity = true;

                                    #region PROPERTIES
                                    if (declaredVariable.Scope != varObject.Scope)
                                        differentVariables = true;
                                    if (declaredVariable.Flags != varObject.Flags)
                                        differentVariables = true;
                                    if (declaredVariable.Address != varObject.Address)
                                        differentVariables = true;
                                    if (declaredVariable.Flags != varObject.Flags)
                                        differentVariables = true;
                                    if (declaredVariable.DataType.ToUpperInvariant() != varObject.DataType.ToUpperInvariant())
                                        differentVariables = true;
                                    if (declaredVariable.Initialization != varObject.Initialization)
                                        differentVariables = true;
                                    if (declaredVariable.Comment != varObject.Comment)
                                        differentVariables = true;
                                    if (!declaredVariable.Pragmas.SequenceEqual(varObject.Pragmas))
                                        differentVariables = true;

                                    if (differentVariables)
                                        break;
                                    #endregion PROPERTIES
                                }
                            }

                            // Variables names are not identical or some properties are not identical
                            if (!nameIdentity || differentVariables)
                            {
                                variables_are_differing_on_detailslevel = true;
                                break;
                            }
                        }
                    }

                    // ControlJustLoaded is cleared both before and after regeneration. It is
                    // always false when this method finishes.
                    ControlJustLoaded = false;

                    // if there is difference on name level or on variables detail level
                    if (diff_in_number_of_variables || variables_are_differing_on_detailslevel)
                    {
                        string Name = module.Name;
                        if (string.IsNullOrEmpty(Name))
                            return;

                        bool nodeIsPacDrive3Template = Robotdata.NodeIsPacDrive3Template;
                        bool generateCall = Robotdata.GenerateCall;

                        SrProgramVariables = new SrRobotProgramVariables(Name, nodeIsPacDrive3Template, declaration);
                        SrProgramSTbody = new SrRobotProgramSTbody(Name, nodeIsPacDrive3Template, SrProgramVariables);

                        // This uses a non-short-circuit &. Both operands are plain bools, so the
                        // result is the same as &&.
                        if (!nodeIsPacDrive3Template & generateCall)
                        {
                            //4. Write new code for robot program call
                            string[] new_EquDecl = SrProgramVariables.GetAllDeclVariablesAsStringsArray();
                            string[] new_EquBody = SrProgramSTbody.GetProgramCallAsStringArray();


                            // Python code execution:
                            PythonCodeGeneration.PouSearch(this, Name);

                            PythonCodeGeneration.CreateImportXmlFile(new_EquDecl, new_EquBody, Name);
                            PythonCodeGeneration.ImportXmlFile(this, Name);
                            PythonCodeGeneration.AddTaskCall(this, Name);
                            PythonCodeGeneration.DeleteImportExportFiles(Name);

                            // The count lives in Robotdata, so it is kept when the module is
                            // saved.
                            CounterCallGenerated += 1;
                        }


                        if (ControlJustLoaded)
                            ControlJustLoaded = false;
                    }

                }
                catch (Exception ex)
                { }
            }
        }
       
        /// <summary>
        /// Method is called by the module editor host whenever module is persisted.
        /// Here the configuration data of the module are saved as XmlDocument node.
        /// </summary>
        public XmlDocument Save()
        {
            // Create an empty result object
            XmlDocument doc = new XmlDocument();

            // Try to convert
            try
            {
                // Trying to convert to XML document
                doc = RobotDataSSeries.CreateXmlDocument(Robotdata);

                string path_to_configfile = Path.Combine(
                IdentifyMyPublicObjects.GetMyPublicFolderPath(),
                "RobotDataTestView.xml");

                // A copy of the saved configuration is also written to the public folder. A
                // failure there is swallowed, and doc is still returned.
                doc.Save(path_to_configfile);
            }
            catch (Exception ex)
            {
                // A failed conversion goes to the host, which would otherwise store an empty
                // document in place of the configuration.
                if (doc.DocumentElement == null) throw;
            }

            // Return function result
            return doc;
        }

        #endregion

        internal void LoadConfiguration(XmlDocument moduleSpecificData)
        {
            // A null document means the module has no saved data yet. Robotdata is then filled
            // from the default data, and the program call is generated once.
            if (moduleSpecificData == null)
            {
                try
                {
                    if (RobotconfigControl1 == null)
                        return;


                    Robotdata.RobotName = ActualRobotNode.Name;
                    Robotdata.NodeIsPacDrive3Template = (Robotdata.NodeType != ConstantsScaraSeries.NodeType.NonTemplate);

                    Robotdata.InitRobotData(Robotdata, Robotdefaultdata, initdrives: true);

                    InitializeAndUpdateParametersOfAllControls(this);

                    //Write Robot-Call if first time
                    if (!Robotdata.NodeIsPacDrive3Template)
                    {
                        if (Robotdata.GenerateCall)
                        {
                            // CounterCallGenerated comes from saved data. A value of 0 or less
                            // means no call has been generated for this node yet, which stops a
                            // second import on every reload.
                            if (Robotdata.CounterCallGenerated <= 0)
                            {
                                FirstGenerationOfProgramCall(this);
                            }
                        }
                    }


                    EditorCallback.GetConfiguration(false);
                }
                catch (Exception ex)
                {

                }
            }
            else
            {

                // Convert back to object
                try
                {
                    if (RobotconfigControl1 == null)
                        return;

                    //****************** LoadConfiguration ************************************
                    Robotdata = (RobotDataSSeries)RobotDataSSeries.CreateRobotObject(moduleSpecificData.InnerXml, Robotdata);

                    Robotdata.RobotName = ActualRobotNode.Name;
                    // An unknown node type is treated as a non-template. This differs from
                    // Initialize, where anything other than NonTemplate counts as a template.
                    if (Robotdata.NodeType == ConstantsScaraSeries.NodeType.Pacdrive3Template)
                        Robotdata.NodeIsPacDrive3Template = true;
                    else if (Robotdata.NodeType == ConstantsScaraSeries.NodeType.NonTemplate)
                        Robotdata.NodeIsPacDrive3Template = false;
                    else
                        Robotdata.NodeIsPacDrive3Template = false;
                    //****************** End LoadConfiguration ************************************

                    InitializeAndUpdateParametersOfAllControls(this);
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Each sub-control is refreshed only if it exists. An exception in one stops the refresh
        /// of the ones after it.
        /// </summary>
        private void InitializeAndUpdateParametersOfAllControls(ModuleEditorSSeries moduleEditor)
        {
            if (moduleEditor == null) return;

            RobotconfigControl controlContainer = moduleEditor.RobotconfigControl1;
            if (controlContainer == null) return;

            RobotDataSSeries robotData = moduleEditor.Robotdata;
            if (robotData == null) return;

            try
            {
                if (controlContainer.UcRobotBasicConfigurations != null)
                {
                    // Update the complete view and all contained controls

                    controlContainer.UcRobotBasicConfigurations.Robotdata = robotData;
                    controlContainer.UcRobotBasicConfigurations.InitViewBasicConfigurations();
                    if (robotData.RobotVrkNo != null)
                    {
                        controlContainer.UcRobotBasicConfigurations.GetAndShowRobotPicture(robotData.RobotVrkNo);
                    }
                }

                if (controlContainer.UcRobotAdditionalConfigurations != null)
                {
                    // Update the complete view and all contained controls
                    controlContainer.UcRobotAdditionalConfigurations.Robotdata = robotData;
                    controlContainer.UcRobotAdditionalConfigurations.InitAdditionalConfigurationsParms();
                }

                if (controlContainer.UcRobotManualParameters != null)
                {
                    // Update the complete view and all contained controls
                    controlContainer.UcRobotManualParameters.Robotdata = robotData;
                    controlContainer.UcRobotManualParameters.InitManualParms();

                }

                if (controlContainer.UcRobotKinematicParameters != null)
                {
                    // Update the complete view and all contained controls
                    controlContainer.UcRobotKinematicParameters.InitKinematicParms();
                }

                if (controlContainer.UcRobotOptionalEquipments != null)
                {
                    // Update the complete view and all contained controls
                    controlContainer.UcRobotOptionalEquipments.InitOptionalEquipments();
                }


            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// This property is held in Robotdata, so it is saved and loaded with the module configuration
        /// </summary>
        internal int CounterCallGenerated
        {
            get
            {
                return Robotdata.CounterCallGenerated;
            }
            set
            {
                // When the configuration is not yet modifiable, it is requested with true first.
                // This appears to be needed before the count is written into Robotdata. If
                // ConfigurationData is null, the exception leaves the count unchanged.
                try
                {
                    if (!this.ConfigurationData.IsToModify)
                    {
                        this.EditorCallback.GetConfiguration(true);
                    }

                    Robotdata.CounterCallGenerated = value;
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// The first time a Code is written automatically into the program
        /// </summary>
        /// <param name="moduleEditor"></param>
        private void FirstGenerationOfProgramCall(ModuleEditorSSeries moduleEditor)
        {
            ModuleEditorSSeries moduleEditorSSeries = moduleEditor;
            if (moduleEditorSSeries == null) return;
            try
            {
                string Name = moduleEditorSSeries.Robotdata.RobotName;
                bool nodeIsPacDrive3Template = moduleEditorSSeries.Robotdata.NodeIsPacDrive3Template;

                IDeclaration userModuleInterface = moduleEditorSSeries.ActualUserModuleInterface;

                moduleEditorSSeries.SrProgramVariables = new SrRobotProgramVariables(Name, nodeIsPacDrive3Template, userModuleInterface);
                moduleEditorSSeries.SrProgramSTbody = new SrRobotProgramSTbody(Name, nodeIsPacDrive3Template, moduleEditorSSeries.SrProgramVariables);

                string[] st_DeclSnippet = moduleEditorSSeries.SrProgramVariables.GetAllDeclVariablesAsStringsArray();
                string[] str_CallSnippet = moduleEditorSSeries.SrProgramSTbody.GetProgramCallAsStringArray();

                // Python code execution:
                PythonCodeGeneration.DeleteImportExportFiles(Name);
                PythonCodeGeneration.PouSearch(moduleEditorSSeries, Name);
                PythonCodeGeneration.CreateImportXmlFile(st_DeclSnippet, str_CallSnippet, Name);
                
                PythonCodeGeneration.ImportXmlFile(moduleEditorSSeries, Name);

                PythonCodeGeneration.AddTaskCall(moduleEditorSSeries, Name);

                PythonCodeGeneration.DeleteImportExportFiles(Name);


                // The counter is set to 1 only after every scripting step has succeeded. If a step
                // throws, the counter stays 0 and generation is tried again on the next load.
                moduleEditorSSeries.CounterCallGenerated = 1;


                RobotJustConfigured = true;
            }
            catch (Exception ex)
            {

            }
        }

        private void NewGenerationOfProgramCall(ModuleEditorSSeries moduleEditor)
        {


        }




        #region OnlineState

        /// <summary>
        /// Get/Set the <see cref="OnlineState"/> of the module.
        /// </summary>
        public OnlineState OnlineState
        {
            get => _onlineState;
            set
            {
                // The state is stored before the UI is checked, so it is kept even while
                // RobotconfigControl1 is still null during construction.
                _onlineState = value;     
                
                
                
                if (RobotconfigControl1 == null)
                    return;

                // Every state other than Offline is shown as "Online".
                RobotconfigControl1.UcRobotBasicConfigurations.lblOnlineStatus.Text = ((value == OnlineState.Offline) ? (Enum.GetName(typeof(OnlineState), OnlineState.Offline)) : (Enum.GetName(typeof(OnlineState), OnlineState.Online)));

                string strPageName = RobotconfigControl1.tabConfigControl.SelectedTab.Name;

                RobotconfigControl1.txtMessageToUser.Text = string.Empty;
                if (value == OnlineState.Online)
                {
                    //Check to see if this variable already exist in project. If not existing, user has to recompile
                    this.OnlineActiveAndCodeIsDownloaded = CheckOneOnlineVariableExemplary();
                    // Going online without the compiled program call shows a message and returns.
                    // The tabs stay enabled and no monitoring starts. Without a callback the check
                    // returns false, but monitoring setup still goes ahead.
                    if (!this.OnlineActiveAndCodeIsDownloaded && this.EditorCallback != null)
                    {
                        string robotname = Robotdata.RobotName;
                        string message = "Online Monitoring of Robot '" + robotname + "' is not possible. ";
                        message += "The program call of '" + robotname + "' is not in the application.";

                        RobotconfigControl1.txtMessageToUser.Text = message;

                        return;
                    }

                    RobotconfigControl1?.DisableTabGroupBoxes(true);
                    Process_OnlineVariables_Online();
                }
                else if (value == OnlineState.Offline)
                {
                    RobotconfigControl1?.EnableTabGroupBoxes(true);
                    Process_OnlineVariables_Offline();
                }
            }
        }


        /// <summary>
        /// This method starts the monitoring of all Online-Variables of the selected operation mode
        /// </summary>
        private void Process_OnlineVariables_Online()
        {
            // Monitoring starts only for the operation mode tab, and only for its sub-tab that is
            // currently selected. Switching tabs has to call this again.
            TabPage tp = RobotconfigControl1?.tabConfigControl.SelectedTab;
            if (tp == null) return;

            TabPage opModes = RobotconfigControl1?.UcRobotOperationMode?.tabControlOperationModes.SelectedTab;
            if (opModes == null) return;



            //Teaching ist aktuell selektiert
            TabPage tpOperationMode = RobotconfigControl1?.tabPageOperationMode;
            if (tp == tpOperationMode)
            {
                RobotOperationMode uRobOperMode = RobotconfigControl1?.UcRobotOperationMode;
                if (uRobOperMode != null)
                {
                    //Referenzpositions-Variablen laden
                    if (uRobOperMode.MonitorVariablesState_RefPositionVars == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
                    {
                        uRobOperMode.Create_RefPositionVariables();
                    }

                    if (uRobOperMode.MonitoringState_RefPositionVars == ConstantsScaraSeries.StateOfMonitoring.Stopped)
                    {
                        uRobOperMode.SubscribeChangeEvents_RefPositionVars();

                        uRobOperMode.StartMonitoring_RefPositionVars();
                    }

                    //3D-Wpf-Variablen laden
                    if (uRobOperMode.MonitorVariablesState_3D_WpfVariables == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
                    {
                        uRobOperMode.Create_3D_WpfVariables();
                    }

                    if (uRobOperMode.MonitoringState_3D_WpfVariables == ConstantsScaraSeries.StateOfMonitoring.Stopped)
                    {
                        uRobOperMode.SubscribeChangeEvents_JoggingWpfVars();

                        uRobOperMode.StartMonitoring_3D_WpfVariables();
                    }



                    //Schauen ob Bewegen-Manual ist oder Bewegen-Automatik ist

                    //Manual - Save - Recall - Enable
                    // and and
                    //Automatik -Save - Recall - Enable
                    TabPage tabPageManualEnableLoad = RobotconfigControl1.UcRobotOperationMode.tabPageManual;
                    if(opModes == tabPageManualEnableLoad)
                    {
                        RobotOperationMode_Manual uRObOmManual = RobotconfigControl1?.UcRobotOperationMode?.UcOmManual;
                        if (uRObOmManual != null)
                        {                            
                            // The manual sub-tab creates, subscribes and starts without any state
                            // check. Entering it again while online repeats all of these.
                            uRObOmManual.CreateAll_Manual_Variables();
                            uRObOmManual.SubscribeAll_Manual_Variables();
                            uRObOmManual.StartAll_Manual_Variables();
                            uRObOmManual.Subscribe_MouseDown_MouseUp_Events_OfJoggingButtons();
                        }
                    }


                    TabPage tabPageAutomaticEnableLoad = RobotconfigControl1.UcRobotOperationMode.tabPageAutomatic;
                    if (opModes == tabPageAutomaticEnableLoad)
                    {
                        RobotOperationMode_Automatic uRobOmAutomatic = RobotconfigControl1.UcRobotOperationMode.UcOmAutomatic;
                        if (uRobOmAutomatic != null)
                        {
                            if (uRobOmAutomatic.MonitorVariablesState_AutomaticVars == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
                            {
                                uRobOmAutomatic.CreateAll_Automatic_Variables();
                            }
                            // This subscription is not guarded by state. Each call adds the
                            // handlers again, and only one unsubscribe call runs when going
                            // offline.
                            uRobOmAutomatic.SubscribeChangeEvent_Automatic_Variables();

                            if (uRobOmAutomatic.MonitoringState_AutomaticVars == ConstantsScaraSeries.StateOfMonitoring.Stopped)
                            {
                                uRobOmAutomatic.StartMonitoring_Automatic_Variables();
                            }
                        }
                    }


                    TabPage tabPageBrakeRelease = RobotconfigControl1.UcRobotOperationMode.tabPageBrakeRelease;
                    if (opModes == tabPageBrakeRelease)
                    {
                        RobotOperationMode_BrakeRelease ucOmBrakeRelease = RobotconfigControl1.UcRobotOperationMode.UcOmBrakeRelease;
                        if (ucOmBrakeRelease != null)
                        {
                            if (ucOmBrakeRelease.MonitorVariablesState_BrakeReleaseVars == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
                            {
                                ucOmBrakeRelease.CreateAll_BrakeRelease_Variables();
                            }
                            ucOmBrakeRelease.SubscribeChangeEvent_BrakeRelease_Variables();

                            if (ucOmBrakeRelease.MonitoringState_BrakeReleaseVars == ConstantsScaraSeries.StateOfMonitoring.Stopped)
                            {
                                ucOmBrakeRelease.StartMonitoring_BrakeRelease_Variables();
                            }
                        }
                    }



                    TabPage tabHomingOnline = RobotconfigControl1.UcRobotOperationMode.tabPageHoming;
                    if (opModes == tabHomingOnline)
                    {
                        RobotOperationMode_Homing ucOmHoming = RobotconfigControl1.UcRobotOperationMode.UcOmHoming;
                        if (ucOmHoming != null)
                        {
                            if (ucOmHoming.MonitorVariablesState_HomingVars == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
                            {
                                ucOmHoming.CreateAll_Homing_Variables();
                            }
                            ucOmHoming.SubscribeChangeEvent_Homing_Variables();

                            if (ucOmHoming.MonitoringState_HomingVars == ConstantsScaraSeries.StateOfMonitoring.Stopped)
                            {
                                ucOmHoming.StartMonitoring_Homing_Variables();
                            }
                        }
                    }

                    // The state is passed to the operation mode control before the panels are
                    // enabled, so the handlers see Online.
                    uRobOperMode.onlineState = _onlineState;

                    bool enable = (_onlineState == OnlineState.Online);
                    RobotconfigControl1?.UcRobotOperationMode?.EnableAll_OperationModePanels(enable);
                }
            }
        }

        /// <summary>
        /// This method processes all Online-Variables
        /// </summary>
        private void Process_OnlineVariables_Offline()
        {
            TabPage ts = RobotconfigControl1?.tabConfigControl.SelectedTab;
            if (ts == null) return;

            TabPage opmod = RobotconfigControl1?.UcRobotOperationMode?.tabControlOperationModes.SelectedTab;
            if (opmod == null) return;


            TabPage tp = RobotconfigControl1?.tabPageOperationMode;
            if (tp == null) return;

            //Teaching ist aktuell selektiert
            if (ts == tp)
            {
                RobotOperationMode uRobOperMode = RobotconfigControl1.UcRobotOperationMode;
                if (uRobOperMode != null)
                {
                    // Only monitoring that has Started is stopped and unsubscribed. Variables that
                    // were created stay in place so they can be reused when going online again.
                    if (uRobOperMode.MonitoringState_RefPositionVars == ConstantsScaraSeries.StateOfMonitoring.Started)
                    {
                        uRobOperMode.StopMonitoring_RefPositionVars();
                        uRobOperMode.UnsubscribeChangeEvents_RefPositionVars();
                    }
                    {
                        _ = uRobOperMode.MonitorVariablesState_RefPositionVars;
                    }

                    if (uRobOperMode.MonitoringState_3D_WpfVariables == ConstantsScaraSeries.StateOfMonitoring.Started)
                    {
                        uRobOperMode.StopMonitoring_3D_WpfVariables();
                        uRobOperMode.UnsubscribeChangeEvents_JoggingWpfVars();
                    }
                    {
                        _ = uRobOperMode.MonitorVariablesState_3D_WpfVariables;
                    }

                    TabPage tabPageManualDisableState = RobotconfigControl1.UcRobotOperationMode.tabPageManual;
                    if (opmod == tabPageManualDisableState)
                    {
                        RobotOperationMode_Manual uRObOmManual = RobotconfigControl1.UcRobotOperationMode.UcOmManual;
                        if (uRObOmManual != null)
                        {
                            uRObOmManual.StopAll_Manual_Variables();
                            uRObOmManual.UnSubscribeAll_Manual_Variables();
                            uRObOmManual.Unsubscribe_MouseDown_MouseUp_Events_OfJoggingButtons();
                        }
                    }


                    TabPage tabPageAutomaticDisableState = RobotconfigControl1.UcRobotOperationMode.tabPageAutomatic;
                    if (opmod == tabPageAutomaticDisableState)
                    {
                        RobotOperationMode_Automatic uRObOmAutomaticSetVar = RobotconfigControl1.UcRobotOperationMode.UcOmAutomatic;
                        if (uRObOmAutomaticSetVar != null)
                        {
                            if (uRObOmAutomaticSetVar.MonitoringState_AutomaticVars == ConstantsScaraSeries.StateOfMonitoring.Started)
                            {
                                uRObOmAutomaticSetVar.StopMonitoring_Automatic_Variables();
                            }

                            uRObOmAutomaticSetVar.UnsubscribeChangeEvent_Automatic_Variables();
                        }
                    }


                    TabPage tabPageBrakeReleaseDisableState = RobotconfigControl1.UcRobotOperationMode.tabPageBrakeRelease;
                    if (opmod == tabPageBrakeReleaseDisableState)
                    {
                        RobotOperationMode_BrakeRelease ucOmBrakeRelease = RobotconfigControl1.UcRobotOperationMode.UcOmBrakeRelease;
                        if (ucOmBrakeRelease != null)
                        {
                            if (ucOmBrakeRelease.MonitoringState_BrakeReleaseVars == ConstantsScaraSeries.StateOfMonitoring.Started)
                            {
                                ucOmBrakeRelease.StopMonitoring_BrakeRelease_Variables();
                            }

                            ucOmBrakeRelease.UnsubscribeChangeEvent_BrakeRelease_Variables();
                        }
                    }


                    TabPage tabPageHoming = RobotconfigControl1.UcRobotOperationMode.tabPageHoming;
                    if (opmod == tabPageHoming)
                    {
                        RobotOperationMode_Homing ucOmHoming = RobotconfigControl1.UcRobotOperationMode.UcOmHoming;
                        if (ucOmHoming != null)
                        {
                            if (ucOmHoming.MonitoringState_HomingVars == ConstantsScaraSeries.StateOfMonitoring.Started)
                            {
                                ucOmHoming.StopMonitoring_Homing_Variables();
                            }

                            ucOmHoming.UnsubscribeChangeEvent_Homing_Variables();
                        }
                    }



                    // OnlineActiveAndCodeIsDownloaded is reset only when the operation mode tab is
                    // selected. On other tabs this method returns before it gets here.
                    uRobOperMode.FeedbackEnteredBeforeLeave = false;
                    uRobOperMode.onlineState = _onlineState;

                    OnlineActiveAndCodeIsDownloaded = false;                    

                    bool enable = (OnlineState == OnlineState.Offline);
                    RobotconfigControl1?.UcRobotOperationMode?.DisableAll_OperationModePanels(enable);
                }
            }
        }

        /// <summary>
        /// One known variable of the program call is checked as a sign that the whole call has been
        /// compiled and downloaded. Any exception counts as not available.
        /// </summary>
        internal bool CheckOneOnlineVariableExemplary()
        {
            try
            {
                IOnlineService onlineService = EditorCallback?.ServiceProvider?.GetService<IOnlineService>();
                if (onlineService == null)
                    return false;

                //This varialbe has to be existing in this smart template
                string variable = "SR_" + ActualRobotNode.Name + ".stRoboticModuleItfSmtS.q_xRobotReady";
                return onlineService.IsValidAndCompiledIdentifier(variable);
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        #endregion OnlineState

        #region CreateModuleData

        /// <summary>
        /// This method is creating all data classes.
        /// </summary>
        private void CreateModuleData()
        {
            // An empty default object is created first, so Robotdefaultdata is never null even
            // when the default file is missing or cannot be read.
            Robotdefaultdata = new RobotDataSSeries();

            try
            {
                // Create de default data if possible
                string path_to_configfile = IdentifyMyPublicObjects.GetFilenameOfSSeriesDefaultDataFullPath();
                if (File.Exists(path_to_configfile))
                {
                    // Every configuration parameter is initialised with the default value
                    Robotdefaultdata = (RobotDataSSeries)RobotDataSSeries.CreateRobotObject(path_to_configfile, Robotdefaultdata, true);
                }
            }
            catch (Exception ex)
            {

            }


            // The data class ...
            Robotdata = new RobotDataSSeries();
            try
            {
                if (Robotdefaultdata != null)
                {
                    // ... shallow copy all properties of the "basic" dataclass without default allocations, 
                    // because they are not known or they are initialised in the constructor of the base class or data is not read yet:
                    // Property: IsCompletedProjectConfiguration .. not yet, only at the IEC-Check at the end
                    // Property: PicturePath_RobotMounttype ==> ConstantsSCARAControlContainer.

                    Robotdata = Robotdefaultdata.ShallowCopy();
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion CreateModuleData

        #region EVENTS

        /// <summary>
        /// Public event for notification of data changes
        /// </summary>
        public event EventHandler RobotDataChanged;

        /// <summary>
        /// Event data changed
        /// </summary>
        /// <param name="e"></param>
        internal void OnRobotdataChanged(EventArgs e)
        {
            // The handler is invoked without a local copy. A handler removed on another thread
            // between the check and the call could cause a NullReferenceException.
            if (this.RobotDataChanged != null)
                RobotDataChanged(this, e);
        }

        #endregion
    }
}
