#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;

#endregion

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
  #region RobotOperationMode_Automatic

  /// <summary>
  /// Description of RobotOperationMode_Automatic.
  /// </summary>
  [Serializable]
  public partial class RobotOperationMode_Automatic : UserControl, ISerializable
  {
    #region Create_and subscribe_OnlineData

    /// <summary>
    /// Each field stays null until CreateAll_Automatic_Variables builds a wrapper for a controller
    /// variable path under "SR_&lt;RobotName&gt;". It is set back to null by
    /// DisposeOnline_Automatic_Variables.
    /// </summary>
    public IOnlineData<bool> xEnableModule = null;
    public IOnlineData<bool> xRobotReady = null;
    public IOnlineData<bool> xRobotActive = null;
    public IOnlineData<bool> xInTarget = null;
    public IOnlineData<bool> xInMotion = null;
    public IOnlineData<bool> xHomeOk = null;
    public IOnlineData<double> RefPosX = null;
    public IOnlineData<double> RefPosY = null;
    public IOnlineData<double> RefPosZ = null;
    public IOnlineData<double> RefOrientationZ = null;
    internal IOnlineData<string> etStateRm;
    public IOnlineData<string> etActiveOpModeRm = null;
    public IOnlineData<string> etDiagRm = null;
    public IOnlineData<string> etDiagExtRm = null;
    public IOnlineData<string> sMsgRm = null;

    /// <summary>
    /// Of these, only Start and Auto are started, stopped and disposed in this class.
    /// </summary>
    internal IOnlineVariable<bool> xSendCmdStartSmtS;
    internal IOnlineVariable<bool> xSendCmdHomingSmtS;
    internal IOnlineVariable<bool> xSendCmdManualSmtS;
    internal IOnlineVariable<bool> xSendCmdAutoSmtS;
    internal IOnlineVariable<bool> xSendCmdBrakeReleaseSmtS;

    /// <summary>
    /// Subscription counters, one per wrapper. Subscribe adds a handler only while the counter is 0
    /// or less, and Unsubscribe removes it only while the counter is above 0, so each counter stays
    /// 0 or 1. Calling Subscribe twice still leaves a single handler, so a change updates its label
    /// once.
    /// </summary>
    private Int32 xEnableModule_ChangeSubscribed = 0;
    private Int32 xRobotReady_ChangeSubscribed = 0;
    private Int32 xRobotActive_ChangeSubscribed = 0;
    private Int32 xInTarget_ChangeSubscribed = 0;
    private Int32 xInMotion_ChangeSubscribed = 0;
    private Int32 xHomeOk_ChangeSubscribed = 0;
    private Int32 RefPosX_ChangeSubscribed = 0;
    private Int32 RefPosY_ChangeSubscribed = 0;
    private Int32 RefPosZ_ChangeSubscribed = 0;
    private Int32 RefOrientationZ_ChangeSubscribed = 0;
    private Int32 etActiveOpModeRm_ChangeSubscribed = 0;
    private Int32 etStateRm_ChangeSubscribed = 0;
    private Int32 etDiagRm_ChangeSubscribed = 0;
    private Int32 etDiagExtRm_ChangeSubscribed = 0;
    private Int32 sMsgRm_ChangeSubscribed = 0;

    #endregion

    #region MembersOfWizardData

    /// <summary>
    /// gets or sets the used robot configuration control.
    /// </summary>
    /// <value>robot configuration control</value>
    internal View.RobotconfigControl MyRobotconfigControl
    {
      get;
      set;
    }

    /// <summary>
    /// gets or sets module editor.
    /// </summary>
    /// <value> module editor</value>
    internal ModuleEditorSSeries MyModuleEditor
    {
      get;
      set;
    }

    /// <summary>
    /// gets or sets robot data.
    /// </summary>
    /// <value>robot data</value>
    internal RobotDataSSeries MyRobotdata
    {
      get;
      set;
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="RobotOperationMode_Automatic"/> class;
    /// for usage with DESERIALIZATION
    /// </summary>
    public RobotOperationMode_Automatic()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Initializes a new instance of RobotOperationMode_Automatic class for usage.
    /// Serialization is enabled with the corresponding members
    /// </summary>
    /// <param name="me">module editor</param>
    internal RobotOperationMode_Automatic(ModuleEditorSSeries me) : this()
    {
      // With a null editor all three properties stay null. OnLoad then returns early, and
      // CreateAll_Automatic_Variables finds no configuration control and creates nothing.
      if (me != null)
      {
        //Store the Module editor and if available the robot configuration control and the robot data
        //the data can then be used when deserialized
        this.MyModuleEditor = me;
        // Each property is taken only when the editor provides it, and otherwise it stays null.
        if (me.RobotconfigControl1 != null)
        {
          this.MyRobotconfigControl = me.RobotconfigControl1;
        }

        if (me.Robotdata != null)
        {
          this.MyRobotdata = me.Robotdata;
        }
      }
    }

    /// <summary>
    /// implements GetObjectData() of the ISerializable interface;
    /// used as serializer
    /// </summary>
    /// <param name="info">serialization information</param>
    /// <param name="context">serialization context</param>
    public void GetObjectData(SerializationInfo info,
                               StreamingContext context)
    {
      //Serializes all controls which are important for user interaction and are needed between
      //deserialization and OnLoad to get robot version
      info.AddValue("robotconfigrontrol1",
                    this.MyRobotconfigControl,
                    typeof(RobotconfigControl));
      // These five keys must match the keys read back in the serialization constructor, spelling
      // included ("robotconfigrontrol1" is read under that exact name). SerializationInfo.GetValue
      // throws SerializationException for a key that is missing, so renaming a key on one side
      // only breaks deserialization.
      info.AddValue("moduleeditor1",
                    this.MyModuleEditor,
                    typeof(ModuleEditorSSeries));
      info.AddValue("robotdata1",
                    this.MyRobotdata,
                    typeof(RobotDataSSeries));
      info.AddValue("monitorvariablesstate1",
                    this.MonitorVariablesState_AutomaticVars,
                    typeof(ConstantsScaraSeries.StateOfMonitorVariables));
      info.AddValue("monitoringState1",
                    this.MonitoringState_AutomaticVars,
                    typeof(ConstantsScaraSeries.StateOfMonitoring));
    }

    /// <summary>
    /// implements serialization constructor of the ISerializable interface;
    /// used as deserializer
    /// only those data is deserialized which was serialized
    /// </summary>
    /// <param name="info">serialization information</param>
    /// <param name="context">serialization context</param>
    public RobotOperationMode_Automatic(SerializationInfo info, StreamingContext context)
    {
      this.InitializeComponent();
      // Reads back exactly the five keys written in GetObjectData, with the same types. Each cast
      // must match the type passed to AddValue there.
      this.MyRobotconfigControl =
        (View.RobotconfigControl)info.GetValue("robotconfigrontrol1", typeof(RobotconfigControl));
      this.MyModuleEditor =
        (ModuleEditorSSeries)info.GetValue("moduleeditor1", typeof(ModuleEditorSSeries));
      this.MyRobotdata =
        (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
      this.MonitorVariablesState_AutomaticVars =
        (ConstantsScaraSeries.StateOfMonitorVariables)info.GetValue("monitorvariablesstate1",
                                               typeof(ConstantsScaraSeries.StateOfMonitorVariables));
      this.MonitoringState_AutomaticVars =
        (ConstantsScaraSeries.StateOfMonitoring)info.GetValue("monitoringState1",
                                               typeof(ConstantsScaraSeries.StateOfMonitoring));
    }

    /// <summary>
    /// OnLoad() for usage after deserialization
    /// Checks if module editor was serialized
    /// </summary>
    /// <param name="e">e is not used</param>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // The back colour is set only when both the module editor and the robot data are present.
      if (this.MyModuleEditor == null)
      {
        return;
      }
      if (this.MyRobotdata == null)
      {
        return;
      }
      
      this.BackColor = SystemColors.Control;
    }

    /// <summary>
    /// gets or sets the monitor variables state which belongs to the automatic diagnostic subtab.
    /// </summary>
    /// <value>monitor variables state</value>
    internal ConstantsScaraSeries.StateOfMonitorVariables MonitorVariablesState_AutomaticVars
    {
      get;
      set;
    }

    /// <summary>
    /// gets or sets the monitoring state which belongs to the automatic diagnostic subtab
    /// </summary>
    /// <value>monitoring state</value>
    internal ConstantsScaraSeries.StateOfMonitoring MonitoringState_AutomaticVars
    {
      get;
      set;
    }
    #endregion

    #region Create, subscribe, start monitoring, ... ET_CMD online variables

    /// <summary>
    /// Creates all online variables.
    /// </summary>
    internal void CreateAll_Automatic_Variables()
    {
      // Every exception is swallowed. If one creation throws, the wrappers created before it stay
      // assigned, the rest stay null, and MonitorVariablesState_AutomaticVars is not set to
      // Created.
      try
      {
        //Create all online data wrappers
        //we use online data wrappers because we want to connect to another Online-Monitor than
        //the one which is active when this element was instantiated
        //Create all online variables
        //Online variables have an extra field for the value to write (*PrepVariable),
        //which is write-only
        //meaning that the value itself can NEVER by get

        if (this.MyRobotconfigControl == null)
        {
          return;
        }
        if (this.MyRobotconfigControl.Moduleeditor == null)
        {
          return;
        }
        
        // Creation stops here when the editor has no robot data, because the robot name is needed
        // for every path.
        RobotDataSSeries rdSeries = this.MyRobotconfigControl.Moduleeditor.Robotdata;
        if (rdSeries == null)
        {
          return;
        }
        
        //Robot Name (e.g. DR_T1R1)
        string robotName = rdSeries.RobotName;

        IOnlineService onlineService = this.MyRobotconfigControl.Moduleeditor.OnlineMonitor;

        if (onlineService == null)
        {
          return;
        }
        
        //adaption for es 8.1 AxilineS
        if (rdSeries.NodeIsPacDrive3Template)
        {
          xEnableModule = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".iq_stStandardModuleItf.i_xEnable");
        }
        else
        {
          xEnableModule = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".i_xEnable");
        }
        xRobotReady = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_xRobotReady");
        xRobotActive = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_xRobotActive");
        xInTarget = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.xInTarget");
        xInMotion = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.xInMotion");
        xHomeOk = onlineService.CreateOnlineDataWrapper<bool>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_xHomeOk");

        //Online variables ET_Cmds
        xSendCmdStartSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdStartSmtS");
        xSendCmdHomingSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdHomingSmtS");
        xSendCmdManualSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdManualSmtS");
        xSendCmdAutoSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdAutoSmtS");
        xSendCmdBrakeReleaseSmtS = onlineService.CreateOnlineVariable<bool>("SR_" + robotName + ".xSendCmdBrakeReleaseSmtS");

        //Available if HomingDone
        RefPosX = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefPositionTCP.lrX");
        RefPosY = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefPositionTCP.lrY");
        RefPosZ = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefPositionTCP.lrZ");
        RefOrientationZ = onlineService.CreateOnlineDataWrapper<double>("SR_" + robotName + ".stRoboticModuleItfSmtS.iq_ifFeedback.rstRefOrientationTCP.lrZ");

        etActiveOpModeRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_etActiveOpMode");
        etStateRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".stRoboticModuleItfSmtS.q_etState");
        // The diagnostics and message are read from element [1] of the submodule interface array
        // only.
        etDiagRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".astSubModuleInterfaceSmtS[1].q_etDiag");
        etDiagExtRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".astSubModuleInterfaceSmtS[1].q_sDiagExt");
        sMsgRm = onlineService.CreateOnlineDataWrapper<string>("SR_" + robotName + ".astSubModuleInterfaceSmtS[1].q_sMsg");
       
        //set to created
        this.MonitorVariablesState_AutomaticVars = ConstantsScaraSeries.StateOfMonitorVariables.Created;
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// subscribes the change events.
    /// </summary>
    internal void SubscribeChangeEvent_Automatic_Variables()
    {
      //event in case the EnableModule bit has changed.
      if (this.xEnableModule != null &&
          this.xEnableModule_ChangeSubscribed <= 0)
      {
        this.xEnableModule.Changed +=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xModuleEnabledValueChanged);
        this.xEnableModule_ChangeSubscribed++;
      }

      //event in case the RobotReady bit has changed.
      if (this.xRobotReady != null &&
          this.xRobotReady_ChangeSubscribed <= 0)
      {
        this.xRobotReady.Changed +=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xRobotReadyValueChanged);
        this.xRobotReady_ChangeSubscribed++;
      }

      //event in case the RobotActive bit has changed.
      if (this.xRobotActive != null &&
          this.xRobotActive_ChangeSubscribed <= 0)
      {
        this.xRobotActive.Changed +=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xRobotActiveValueChanged);
        this.xRobotActive_ChangeSubscribed++;
      }

      //event in case the InTarget bit has changed.
      if (this.xInTarget != null &&
          this.xInTarget_ChangeSubscribed <= 0)
      {
        this.xInTarget.Changed +=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xInTargetValueChanged);
        this.xInTarget_ChangeSubscribed++;
      }

      //event in case the InMotion bit has changed.
      if (this.xInMotion != null &&
          this.xInMotion_ChangeSubscribed <= 0)
      {
        this.xInMotion.Changed +=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xInMotionValueChanged);
        this.xInMotion_ChangeSubscribed++;
      }

      //event in case the HomeOk bit has changed.
      if (this.xHomeOk != null &&
          this.xHomeOk_ChangeSubscribed <= 0)
      {
        this.xHomeOk.Changed +=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xHomeOkValueChanged);
        this.xHomeOk_ChangeSubscribed++;
      }



      //event in case the RefPosX has changed.
      if (this.RefPosX != null &&
          this.RefPosX_ChangeSubscribed <= 0)
      {
        this.RefPosX.Changed +=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefPosXValueChanged);
        this.RefPosX_ChangeSubscribed++;
      }

      //event in case the RefPosY has changed.
      if (this.RefPosY != null &&
          this.RefPosY_ChangeSubscribed <= 0)
      {
        this.RefPosY.Changed +=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefPosYValueChanged);
        this.RefPosY_ChangeSubscribed++;
      }

      //event in case the RefPosZ has changed.
      if (this.RefPosZ != null &&
          this.RefPosZ_ChangeSubscribed <= 0)
      {
        this.RefPosZ.Changed +=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefPosZValueChanged);
        this.RefPosZ_ChangeSubscribed++;
      }

      //event in case the RefOrientationZ has changed.
      if (this.RefOrientationZ != null &&
          this.RefOrientationZ_ChangeSubscribed <= 0)
      {
        this.RefOrientationZ.Changed +=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefOrientationZValueChanged);
        this.RefOrientationZ_ChangeSubscribed++;
      }

      //event in case the rEtActiveOpModeRm bit has changed.
      if (this.etActiveOpModeRm != null &&
          this.etActiveOpModeRm_ChangeSubscribed <= 0)
      {
        this.etActiveOpModeRm.Changed +=
          new EventHandler<OnlineDataEventArgs<string>>(this.etActiveOpModeRmValueChanged);
        this.etActiveOpModeRm_ChangeSubscribed++;
      }

      //event in case the rEtStateRm bit has changed.
      if (this.etStateRm != null &&
          this.etStateRm_ChangeSubscribed <= 0)
      {
        this.etStateRm.Changed +=
          new EventHandler<OnlineDataEventArgs<string>>(this.etStateRmValueChanged);
        this.etStateRm_ChangeSubscribed++;
      }

      //event in case the rEtDiag has changed.
      if (this.etDiagRm != null &&
          this.etDiagRm_ChangeSubscribed <= 0)
      {
        this.etDiagRm.Changed +=
          new EventHandler<OnlineDataEventArgs<string>>(this.etDiagRmValueChanged);
        this.etDiagRm_ChangeSubscribed++;
      }

      //event in case the rEtDiagExt has changed.
      if (this.etDiagExtRm != null &&
          this.etDiagExtRm_ChangeSubscribed <= 0)
      {
        this.etDiagExtRm.Changed +=
          new EventHandler<OnlineDataEventArgs<string>>(this.etDiagExtRmValueChanged);
        this.etDiagExtRm_ChangeSubscribed++;
      }

      //event in case the rRSMMsgRm has changed.
      if (this.sMsgRm != null &&
          this.sMsgRm_ChangeSubscribed <= 0)
      {
        this.sMsgRm.Changed +=
          new EventHandler<OnlineDataEventArgs<string>>(this.sMsgRmValueChanged);
        this.sMsgRm_ChangeSubscribed++;
      }
    }

    /// <summary>
    /// unsubscribes the change events.
    /// </summary>
    internal void UnsubscribeChangeEvent_Automatic_Variables()
    {
      //unsubscribe event EnableModule
      if (this.xEnableModule != null &&
          this.xEnableModule_ChangeSubscribed > 0)
      {
        this.xEnableModule.Changed -=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xModuleEnabledValueChanged);
        this.xEnableModule_ChangeSubscribed--;
      }

      //unsubscribe event RobotReady
      if (this.xRobotReady != null &&
          this.xRobotReady_ChangeSubscribed > 0)
      {
        this.xRobotReady.Changed -=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xRobotReadyValueChanged);
        this.xRobotReady_ChangeSubscribed--;
      }

      //unsubscribe event RobotActive
      if (this.xRobotActive != null &&
          this.xRobotActive_ChangeSubscribed > 0)
      {
        this.xRobotActive.Changed -=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xRobotActiveValueChanged);
        this.xRobotActive_ChangeSubscribed--;
      }

      //unsubscribe event InTarget
      if (this.xInTarget != null &&
          this.xInTarget_ChangeSubscribed > 0)
      {
        this.xInTarget.Changed -=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xInTargetValueChanged);
        this.xInTarget_ChangeSubscribed--;
      }

      //unsubscribe event InMotion
      if (this.xInMotion != null &&
          this.xInMotion_ChangeSubscribed > 0)
      {
        this.xInMotion.Changed -=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xInMotionValueChanged);
        this.xInMotion_ChangeSubscribed--;
      }

      //unsubscribe event HomeOk
      if (this.xHomeOk != null &&
          this.xHomeOk_ChangeSubscribed > 0)
      {
        this.xHomeOk.Changed -=
          new EventHandler<OnlineDataEventArgs<bool>>(this.xHomeOkValueChanged);
        this.xHomeOk_ChangeSubscribed--;
      }

      //unsubscribe event RefPosX
      if (this.RefPosX != null &&
          this.RefPosX_ChangeSubscribed > 0)
      {
        this.RefPosX.Changed -=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefPosXValueChanged);
        this.RefPosX_ChangeSubscribed--;
      }

      //unsubscribe event RefPosY
      if (this.RefPosY != null &&
          this.RefPosY_ChangeSubscribed > 0)
      {
        this.RefPosY.Changed -=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefPosYValueChanged);
        this.RefPosY_ChangeSubscribed--;
      }

      //unsubscribe event RefPosZ
      if (this.RefPosZ != null &&
          this.RefPosZ_ChangeSubscribed > 0)
      {
        this.RefPosZ.Changed -=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefPosZValueChanged);
        this.RefPosZ_ChangeSubscribed--;
      }

      //unsubscribe event RefOrientationZ
      if (this.RefOrientationZ != null &&
          this.RefOrientationZ_ChangeSubscribed > 0)
      {
        this.RefOrientationZ.Changed -=
          new EventHandler<OnlineDataEventArgs<double>>(this.RefOrientationZValueChanged);
        this.RefOrientationZ_ChangeSubscribed--;
      }

      //unsubscribe event rEtActiveOpModeRm
      if (this.etActiveOpModeRm != null &&
          this.etActiveOpModeRm_ChangeSubscribed > 0)
      {
        this.etActiveOpModeRm.Changed -=
          new EventHandler<OnlineDataEventArgs<string>>(this.etActiveOpModeRmValueChanged);
        this.etActiveOpModeRm_ChangeSubscribed--;
      }

      //unsubscribe event rEtStateRm
      if (this.etStateRm != null &&
          this.etStateRm_ChangeSubscribed > 0)
      {
        this.etStateRm.Changed -=
          new EventHandler<OnlineDataEventArgs<string>>(this.etStateRmValueChanged);
        this.etStateRm_ChangeSubscribed--;
      }

      //unsubscribe event rEtDiagRm
      if (this.etDiagRm != null &&
          this.etDiagRm_ChangeSubscribed > 0)
      {
        this.etDiagRm.Changed -=
          new EventHandler<OnlineDataEventArgs<string>>(this.etDiagRmValueChanged);
        this.etDiagRm_ChangeSubscribed--;
      }

      //unsubscribe event rEtDiagExtRm
      if (this.etDiagExtRm != null &&
          this.etDiagExtRm_ChangeSubscribed > 0)
      {
        this.etDiagExtRm.Changed -=
          new EventHandler<OnlineDataEventArgs<string>>(this.etDiagExtRmValueChanged);
        this.etDiagExtRm_ChangeSubscribed--;
      }

      //unsubscribe event rRSMMsgRm
      if (this.sMsgRm != null &&
          this.sMsgRm_ChangeSubscribed > 0)
      {
        this.sMsgRm.Changed -=
          new EventHandler<OnlineDataEventArgs<string>>(this.sMsgRmValueChanged);
        this.sMsgRm_ChangeSubscribed--;
      }
    }

    /// <summary>
    /// Starts the monitoring of the online variables.
    /// </summary>
    internal void StartMonitoring_Automatic_Variables()
    {
      // Nothing starts while the controller is offline or the code is not downloaded, and the
      // monitoring state then keeps its previous value. A null MyRobotconfigControl throws here,
      // and the catch swallows it.
      try
      {
        if (this.MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded == false)
        {
          return;
        }

        if (this.xEnableModule != null)
        {
          // After Start, the label is painted from the current value whenever the state is already
          // Ok. The same update also runs in the Changed handler.
          this.xEnableModule.Start();
          if (this.xEnableModule.State == OnlineDataState.Ok)
          {
            this.tbxModuleEnabled.BackColor = this.xEnableModule.Value ? Color.LightGreen : Color.LightGray;
          }
        }
        if (this.xRobotReady != null)
        {
          this.xRobotReady.Start();
          if (this.xRobotReady.State == OnlineDataState.Ok)
          {
            this.tbxRobotReady.BackColor = this.xRobotReady.Value ? Color.LightGreen : Color.LightGray;
          }
        }
        if (this.xRobotActive != null)
        {
          this.xRobotActive.Start();
          if (this.xRobotActive.State == OnlineDataState.Ok)
          {
            this.tbxRobotActive.BackColor = this.xRobotActive.Value ? Color.LightGreen : Color.LightGray;
          }
        }
        if (this.xInTarget != null)
        {
          this.xInTarget.Start();
          if (this.xInTarget.State == OnlineDataState.Ok)
          {
            this.tbxInTarget.BackColor = this.xInTarget.Value ? Color.LightGreen : Color.LightGray;
          }
        }
        if (this.xInMotion != null)
        {
          this.xInMotion.Start();
          if (this.xInMotion.State == OnlineDataState.Ok)
          {
            this.tbxInMotion.BackColor = this.xInMotion.Value ? Color.LightGreen : Color.LightGray;
          }
        }
        if (this.xHomeOk != null)
        {
          this.xHomeOk.Start();
          if (this.xHomeOk.State == OnlineDataState.Ok)
          {
            this.tbxHomeOk.BackColor = this.xHomeOk.Value ? Color.LightGreen : Color.LightGray;
          }
        }


        if (this.RefPosX != null)
        {
          this.RefPosX.Start();
          if (this.RefPosX.State == OnlineDataState.Ok)
          {
            // The value is rounded to three decimals, and the format keeps at least one integer
            // digit and exactly three decimals. For example, 12.34567 shows "12.346", 0.5 shows
            // "0.500" and -3.2 shows "-3.200".
            this.tbxPosX.Text = Math.Round(RefPosX.Value, 3).ToString("###0.000");
          }
        }
        if (this.RefPosY != null)
        {
          this.RefPosY.Start();
          if (this.RefPosY.State == OnlineDataState.Ok)
          {
            this.tbxPosY.Text = Math.Round(RefPosY.Value, 3).ToString("###0.000");
          }
        }
        if (this.RefPosZ != null)
        {
          this.RefPosZ.Start();
          if (this.RefPosZ.State == OnlineDataState.Ok)
          {
            this.tbxPosZ.Text = Math.Round(RefPosZ.Value, 3).ToString("###0.000");
          }
        }
        if (this.RefOrientationZ != null)
        {
          this.RefOrientationZ.Start();
          if (this.RefOrientationZ.State == OnlineDataState.Ok)
          {
            this.tbxOrientZ.Text = Math.Round(RefOrientationZ.Value, 3).ToString("###0.000");

          }
        }

        if (this.etActiveOpModeRm != null)
        {
          this.etActiveOpModeRm.Start();
          if (this.etActiveOpModeRm.State == OnlineDataState.Ok)
          {
            //Remove programm instance and show only the etState instance
            string tmpRmActiveOpMode = this.etActiveOpModeRm.Value;
            // The last dotted segment is kept. For example, "PRG.ET_State.Ready" shows "Ready",
            // and a value with no dot is shown whole. A null Value makes LastIndexOf throw, and
            // the catch at the end of this method then skips every later Start and leaves
            // MonitoringState_AutomaticVars unchanged.
            int indexDot = tmpRmActiveOpMode.LastIndexOf(
              ".",
              StringComparison.InvariantCulture);
            this.tbxEtActiveOpModeRm.Text = ((indexDot) >= 0)
              ? tmpRmActiveOpMode.Substring(indexDot + 1)
              : tmpRmActiveOpMode;
          }
        }

        if (this.etStateRm != null)
        {
          this.etStateRm.Start();
          if (this.etStateRm.State == OnlineDataState.Ok)
          {
            //Remove programm instance and show only the etState instance
            string tmpRmEtState = this.etStateRm.Value;
            int indexDot = tmpRmEtState.LastIndexOf(
              ".",
              StringComparison.InvariantCulture);
            this.tbxEtStateRm.Text = ((indexDot) >= 0)
              ? tmpRmEtState.Substring(indexDot + 1)
              : tmpRmEtState;
          }
        }

        if (this.etDiagRm != null)
        {
          this.etDiagRm.Start();
          if (this.etDiagRm.State == OnlineDataState.Ok)
          {
            //Remove programm instance and show only the etState instance
            string tmpRmEtDiag = this.etDiagRm.Value;
            int indexDot = tmpRmEtDiag.LastIndexOf(
              ".",
              StringComparison.InvariantCulture);
            this.tbxEtDiagRm.Text = ((indexDot) >= 0)
              ? tmpRmEtDiag.Substring(indexDot + 1)
              : tmpRmEtDiag;
          }
        }

        if (this.etDiagExtRm != null)
        {
          this.etDiagExtRm.Start();
          if (this.etDiagExtRm.State == OnlineDataState.Ok)
          {
            //Remove programm instance and show only the etState instance
            string tmpRmEtDiagExt = this.etDiagExtRm.Value;
            int indexDot = tmpRmEtDiagExt.LastIndexOf(
              ".",
              StringComparison.InvariantCulture);
            this.tbxEtDiagExtRm.Text = ((indexDot) >= 0)
              ? tmpRmEtDiagExt.Substring(indexDot + 1)
              : tmpRmEtDiagExt;
          }
        }

        if (this.sMsgRm != null)
        {
          this.sMsgRm.Start();
          if (this.sMsgRm.State == OnlineDataState.Ok)
          {
            //Remove programm instance and show only the etState instance
            string tmpRmMsg = this.sMsgRm.Value;
            int indexDot = tmpRmMsg.LastIndexOf(
              ".",
              StringComparison.InvariantCulture);
            this.tbxsMsgRm.Text = ((indexDot) >= 0)
              ? tmpRmMsg.Substring(indexDot + 1)
              : tmpRmMsg;
          }
        }

        //Start monitoring variables on automatic subtab
        if (this.xSendCmdStartSmtS != null)
        {
          // Only the Start and Auto command variables, the two that the buttons on this tab write,
          // are started here. The same pair is stopped and disposed below.
          this.xSendCmdStartSmtS.Start();
        }
        if (this.xSendCmdAutoSmtS != null)
        {
          this.xSendCmdAutoSmtS.Start();
        }

        //set  to started
        this.MonitoringState_AutomaticVars = ConstantsScaraSeries.StateOfMonitoring.Started;
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Stops the monitoring of the online variables.
    /// </summary>
    internal void StopMonitoring_Automatic_Variables()
    {
      try
      {
        // This uses the same online guard as start. While offline nothing is stopped, and
        // MonitoringState_AutomaticVars keeps its previous value.
        if (this.MyRobotconfigControl.Moduleeditor.OnlineActiveAndCodeIsDownloaded == false)
        {
          return;
        }

        //Stop monitoring variables on automatic subtab
        if (this.xEnableModule != null)
        {
          this.xEnableModule.Stop();
        }
        if (this.xRobotReady != null)
        {
          this.xRobotReady.Stop();
        }
        if (this.xRobotActive != null)
        {
          this.xRobotActive.Stop();
        }
        if (this.xInTarget != null)
        {
          this.xInTarget.Stop();
        }
        if (this.xInMotion != null)
        {
          this.xInMotion.Stop();
        }
        if (this.xHomeOk != null)
        {
          this.xHomeOk.Stop();
        }
        if (this.RefPosX != null)
        {
          this.RefPosX.Stop();
        }
        if (this.RefPosY != null)
        {
          this.RefPosY.Stop();
        }
        if (this.RefPosZ != null)
        {
          this.RefPosZ.Stop();
        }
        if (this.RefOrientationZ != null)
        {
          this.RefOrientationZ.Stop();
        }
        if (this.etActiveOpModeRm != null)
        {
          this.etActiveOpModeRm.Stop();
        }
        if (this.etStateRm != null)
        {
          this.etStateRm.Stop();
        }
        if (this.etDiagRm != null)
        {
          this.etDiagRm.Stop();
        }
        if (this.etDiagExtRm != null)
        {
          this.etDiagExtRm.Stop();
        }
        if (this.sMsgRm != null)
        {
          this.sMsgRm.Stop();
        }

       //Stop monitoring variables on automatic subtab
        if (this.xSendCmdStartSmtS != null)
        {
          this.xSendCmdStartSmtS.Stop();
        }
        if (this.xSendCmdAutoSmtS != null)
        {
          this.xSendCmdAutoSmtS.Stop();
        }


       //set  to stopped 
        this.MonitoringState_AutomaticVars = ConstantsScaraSeries.StateOfMonitoring.Stopped;
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Disposes the online items.
    /// </summary>
    internal void DisposeOnline_Automatic_Variables()
    {
      this.UnsubscribeChangeEvent_Automatic_Variables();
      // Unlike start and stop, this runs without the online guard. Each field is nulled after
      // Dispose, so a repeated call does nothing and the handlers' null checks skip further
      // updates.
      try
      {
        //dispose the online wrappers of Automatic tab
        if (this.xRobotReady != null)
        {
          this.xRobotReady.Dispose();
          this.xRobotReady = null;
        }
        if (this.xRobotActive != null)
        {
          this.xRobotActive.Dispose();
          this.xRobotActive = null;
        }
        if (this.xEnableModule != null)
        {
          this.xEnableModule.Dispose();
          this.xEnableModule = null;
        }
        if (this.xInTarget != null)
        {
          this.xInTarget.Dispose();
          this.xInTarget = null;
        }
        if (this.xInMotion != null)
        {
          this.xInMotion.Dispose();
          this.xInMotion = null;
        }
        if (this.xHomeOk != null)
        {
          this.xHomeOk.Dispose();
          this.xHomeOk = null;
        }
        if (this.RefPosX != null)
        {
          this.RefPosX.Dispose();
          this.RefPosX = null;
        }
        if (this.RefPosY != null)
        {
          this.RefPosY.Dispose();
          this.RefPosY = null;
        }
        if (this.RefPosZ != null)
        {
          this.RefPosZ.Dispose();
          this.RefPosZ = null;
        }
        if (this.RefOrientationZ != null)
        {
          this.RefOrientationZ.Dispose();
          this.RefOrientationZ = null;
        }
        if (this.etStateRm != null)
        {
          this.etStateRm.Dispose();
          this.etStateRm = null;
        }
        if (this.etActiveOpModeRm != null)
        {
          this.etActiveOpModeRm.Dispose();
          this.etActiveOpModeRm = null;
        }
        if (this.etDiagRm != null)
        {
          this.etDiagRm.Dispose();
          this.etDiagRm = null;
        }
        if (this.etDiagExtRm != null)
        {
          this.etDiagExtRm.Dispose();
          this.etDiagExtRm = null;
        }
        if (this.sMsgRm != null)
        {
          this.sMsgRm.Dispose();
          this.sMsgRm = null;
        }


        //dispose the online variables of Automatic tab
        if (this.xSendCmdStartSmtS != null)
        {
          this.xSendCmdStartSmtS.Dispose();
          this.xSendCmdStartSmtS = null;
        }
        if (this.xSendCmdAutoSmtS != null)
        {
          this.xSendCmdAutoSmtS.Dispose();
          this.xSendCmdAutoSmtS = null;
        }


        //set to disposed
        this.MonitorVariablesState_AutomaticVars = ConstantsScaraSeries.StateOfMonitorVariables.Disposed;
      }
      catch (Exception)
      {
      }
    }
    #endregion

    #region Value changed EventHandler of online monitor

    /// <summary>
    /// User function that is called every time the iEnableModule_DR changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void xModuleEnabledValueChanged(object sender, EventArgs eventArgs)
    {
      // The handler reads the field rather than eventArgs. When the wrapper is not Ok, the label
      // keeps its last colour.
      if (sender == null)
      {
        return;
      }

      if (xEnableModule != null &&
        xEnableModule.State == OnlineDataState.Ok)
      {
        this.tbxModuleEnabled.BackColor = xEnableModule.Value ? Color.LightGreen : Color.LightGray;
      }
    }

    /// <summary>
    /// User function that is called every time the iRobotReady_DR changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void xRobotReadyValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }

      if (xRobotReady != null &&
        xRobotReady.State == OnlineDataState.Ok)
      {
        this.tbxRobotReady.BackColor = xRobotReady.Value ? Color.LightGreen : Color.LightGray;
      }
    }

    /// <summary>
    /// User function that is called every time the iRobotActive_DR changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void xRobotActiveValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }

      if (xRobotActive != null &&
        xRobotActive.State == OnlineDataState.Ok)
      {
        this.tbxRobotActive.BackColor = xRobotActive.Value ? Color.LightGreen : Color.LightGray;
      }
    }

    /// <summary>
    /// User function that is called every time the iInTarget_DR changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void xInTargetValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }

      if (xInTarget != null &&
        xInTarget.State == OnlineDataState.Ok)
      {
        this.tbxInTarget.BackColor = xInTarget.Value ? Color.LightGreen : Color.LightGray;
      }
    }

    /// <summary>
    /// User function that is called every time the iInMotion_DR changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void xInMotionValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }

      if (xInMotion != null &&
        xInMotion.State == OnlineDataState.Ok)
      {
        this.tbxInMotion.BackColor = xInMotion.Value ? Color.LightGreen : Color.LightGray;
      }
    }

    /// <summary>
    /// User function that is called every time the iHomeOk_DR changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void xHomeOkValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }

      if (xHomeOk != null &&
        xHomeOk.State == OnlineDataState.Ok)
      {
        this.tbxHomeOk.BackColor = xHomeOk.Value ? Color.LightGreen : Color.LightGray;
      }
    }

    /// <summary>
    /// User function that is called every time the etStateRm changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void etStateRmValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      // The placeholder is written first, so a wrapper whose state is not Ok shows NO_VALUE_STRING
      // instead of a stale value.
      this.tbxEtStateRm.Text = ConstantsScaraSeries.NO_VALUE_STRING;
      if (this.etStateRm != null &&
        this.etStateRm.State == OnlineDataState.Ok)
      {
        //Remove programm instance and show only the etState instance
        string tmpRmEtState = this.etStateRm.Value;
        int indexDot = tmpRmEtState.LastIndexOf(
          ".",
          StringComparison.InvariantCulture);
        this.tbxEtStateRm.Text = ((indexDot) >= 0)
          ? tmpRmEtState.Substring(indexDot + 1)
          : tmpRmEtState;
      }
      // The op-mode boxes are driven by etStateRm, not by etActiveOpModeRm. The raw value is
      // passed with its prefix still attached, and the Contains checks in DisplayStatusOfOpMode
      // match inside it either way.
      if (this.etStateRm != null && this.etStateRm.Value != null)
      {
        this.DisplayStatusOfOpMode(this.etStateRm.Value);
      }
    }
    
    /// <summary>
    /// User function that is called every time the etActiveOpModeRm changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void etActiveOpModeRmValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      // The placeholder is written first for the same reason. This handler only updates its text
      // box and does not change the op-mode boxes.
      this.tbxEtActiveOpModeRm.Text = ConstantsScaraSeries.NO_VALUE_STRING;
      if (this.etActiveOpModeRm != null &&
        this.etActiveOpModeRm.State == OnlineDataState.Ok)
      {
        //Remove programm instance and show only the etState instance
        string tmpRmEtActiveOpModeRm = this.etActiveOpModeRm.Value;
        int indexDot = tmpRmEtActiveOpModeRm.LastIndexOf(
          ".",
          StringComparison.InvariantCulture);
        this.tbxEtActiveOpModeRm.Text = ((indexDot) >= 0)
          ? tmpRmEtActiveOpModeRm.Substring(indexDot + 1)
          : tmpRmEtActiveOpModeRm;
      }
    }

    /// <summary>
    /// User function that is called every time the etDiagRm changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void etDiagRmValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      this.tbxEtDiagRm.Text = ConstantsScaraSeries.NO_VALUE_STRING;
      if (this.etDiagRm != null &&
        this.etDiagRm.State == OnlineDataState.Ok)
      {
        //Remove programm instance and show only the etState instance
        string tmpRmEtDiag = this.etDiagRm.Value;
        int indexDot = tmpRmEtDiag.LastIndexOf(
          ".",
          StringComparison.InvariantCulture);
        this.tbxEtDiagRm.Text = ((indexDot) >= 0)
          ? tmpRmEtDiag.Substring(indexDot + 1)
          : tmpRmEtDiag;
      }

    }

    /// <summary>
    /// User function that is called every time the etDiagExt changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void etDiagExtRmValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      this.tbxEtDiagExtRm.Text = ConstantsScaraSeries.NO_VALUE_STRING;
      if (this.etDiagExtRm != null &&
        this.etDiagExtRm.State == OnlineDataState.Ok)
      {
        //Remove programm instance and show only the etState instance
        string tmpRmEtDiagExt = this.etDiagExtRm.Value;
        int indexDot = tmpRmEtDiagExt.LastIndexOf(
          ".",
          StringComparison.InvariantCulture);
        this.tbxEtDiagExtRm.Text = ((indexDot) >= 0)
          ? tmpRmEtDiagExt.Substring(indexDot + 1)
          : tmpRmEtDiagExt;
      }

    }

    /// <summary>
    /// User function that is called every time the RsmDMsg changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void sMsgRmValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      this.tbxsMsgRm.Text = ConstantsScaraSeries.NO_VALUE_STRING;
      if (this.sMsgRm != null &&
        this.sMsgRm.State == OnlineDataState.Ok)
      {
        //Remove programm instance and show only the etState instance
        string tmpRmMsg = this.sMsgRm.Value;
        int indexDot = tmpRmMsg.LastIndexOf(
          ".",
          StringComparison.InvariantCulture);
        this.tbxsMsgRm.Text = ((indexDot) >= 0)
          ? tmpRmMsg.Substring(indexDot + 1)
          : tmpRmMsg;
      }
    }

    /// <summary>
    /// User function that is called every time the RefPosX changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void RefPosXValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      // A wrapper whose state is not Ok shows "0.000" rather than its last value. Otherwise the
      // format is the same as in StartMonitoring_Automatic_Variables.
      this.tbxPosX.Text = "0.000";

      if (RefPosX != null &&
        this.RefPosX.State == OnlineDataState.Ok)
      {
        this.tbxPosX.Text = Math.Round(RefPosX.Value, 3).ToString("###0.000");
      }
    }

    /// <summary>
    /// User function that is called every time the RefPosY changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void RefPosYValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      this.tbxPosY.Text = "0.000";

      if (this.RefPosY != null &&
        this.RefPosY.State == OnlineDataState.Ok)
      {
        this.tbxPosY.Text = Math.Round(RefPosY.Value, 3).ToString("###0.000");
      }
    }

    /// <summary>
    /// User function that is called every time the RefPosZ changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void RefPosZValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      this.tbxPosZ.Text = "0.000";

      if (this.RefPosZ != null &&
        this.RefPosZ.State == OnlineDataState.Ok)
      {
        this.tbxPosZ.Text = Math.Round(RefPosZ.Value, 3).ToString("###0.000");
      }
    }

    /// <summary>
    /// User function that is called every time the RefOrientationZ changes its value
    /// </summary>
    /// <param name="sender">object that calls the function</param>
    /// <param name="eventArgs">The value to be written</param>
    public void RefOrientationZValueChanged(object sender, EventArgs eventArgs)
    {
      if (sender == null)
      {
        return;
      }
      this.tbxOrientZ.Text = "0.000";

      if (this.RefOrientationZ != null &&
        this.RefOrientationZ.State == OnlineDataState.Ok)
      {
        this.tbxOrientZ.Text = Math.Round(RefOrientationZ.Value, 3).ToString("###0.000");
      }
    }

    /// <summary>
    /// sets automatic true
    /// </summary>
    /// <param name="sender">button</param>
    /// <param name="e">e is not used</param>
    private void btnCmdAutomatic_Click(object sender, EventArgs e)
    {
      if (this.xSendCmdAutoSmtS == null)
      {
        return;
      }

      // The online service is looked up again on each click through the configuration control's
      // module editor.
      IOnlineService onlineService = this.MyRobotconfigControl.Moduleeditor.OnlineMonitor;

      if (onlineService == null)
      {
        return;
      }
    
      // The command is sent by setting PreparedValue to true and writing a one-element array. This
      // handler does not write false back.
      this.xSendCmdAutoSmtS.PreparedValue = true;
      IOnlineVariable<bool>[] setXSendCmdAutoOnlineVars = { xSendCmdAutoSmtS };
      onlineService.WriteOnlineVariables(setXSendCmdAutoOnlineVars);
    }

    /// <summary>
    /// sets automatic start
    /// </summary>
    /// <param name="sender">button</param>
    /// <param name="e">e is not used</param>
    private void btnCmdStart_Click(object sender, EventArgs e)
    {
      if (this.xSendCmdStartSmtS == null)
      {
        return;
      }

      IOnlineService onlineService = this.MyRobotconfigControl.Moduleeditor.OnlineMonitor;

      if (onlineService == null)
      {
        return;
      }

      // This uses the same write pattern as the Automatic button, applied to the start command
      // bit.
      this.xSendCmdStartSmtS.PreparedValue = true;
      IOnlineVariable<bool>[] setXSendCmdStartOnlineVars = { xSendCmdStartSmtS };
      onlineService.WriteOnlineVariables(setXSendCmdStartOnlineVars);
    }
    
    /// <summary>
    /// control the OpMode display
    /// </summary>
    /// <param name="ActiveOpMode">active OpMode of Robot_DRSR in a string</param>
    private void DisplayStatusOfOpMode(string ActiveOpMode)
    {

      // The first matching branch wins and returns, so the order Homing, Manual, Auto, Brake
      // decides which box lights for a value that contains more than one of these words. Contains
      // is ordinal and case-sensitive. Each branch greys the other four boxes. Its own box turns
      // yellow for the initializing or wait-for-start substates and light green for any other
      // substate. For example, "X.AutoWaitForStart" gives a yellow Automatic box, and "X.AutoBusy"
      // gives a green one.
      if (ActiveOpMode.Contains("Homing"))
      {
        this.tbxNoOp.BackColor = Color.WhiteSmoke;
        this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
        this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
        this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;

        if (ActiveOpMode.Contains("HomingInitializing ") ||
          ActiveOpMode.Contains("HomingWaitForStart"))
        {
          this.tbxHomingOpMode.BackColor = Color.Yellow;
        }
        else
        {
          this.tbxHomingOpMode.BackColor = Color.LightGreen;
        }
        return;
      }

      if (ActiveOpMode.Contains("Manual"))
      {
        this.tbxNoOp.BackColor = Color.WhiteSmoke;
        this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
        this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
        this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;

        if (ActiveOpMode.Contains("ManualInitializing ") ||
          ActiveOpMode.Contains("ManualWaitForStart"))
        {
          this.tbxManualOpMode.BackColor = Color.Yellow;
        }
        else
        {
          this.tbxManualOpMode.BackColor = Color.LightGreen;
        }
        return;
      }

      if (ActiveOpMode.Contains("Auto"))
      {
        this.tbxNoOp.BackColor = Color.WhiteSmoke;
        this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
        this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
        this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;

        if (ActiveOpMode.Contains("AutoWaitForModuleCmd") ||
          ActiveOpMode.Contains("AutoWaitForStart"))
        {
          this.tbxAutomaticOpMode.BackColor = Color.Yellow;
        }
        else
        {
          this.tbxAutomaticOpMode.BackColor = Color.LightGreen;
        }
        return;
      }

      if (ActiveOpMode.Contains("Brake"))
      {
        this.tbxNoOp.BackColor = Color.WhiteSmoke;
        this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
        this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
        this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;

        if (ActiveOpMode.Contains("BrakeInitializing ") ||
          ActiveOpMode.Contains("BrakeWaitForStart"))
        {
          this.tbxBrakeReleaseOpMode.BackColor = Color.Yellow;
        }
        else
        {
          this.tbxBrakeReleaseOpMode.BackColor = Color.LightGreen;
        }
        return;
      }

      //reset all and set no op for the rest
      this.tbxManualOpMode.BackColor = Color.WhiteSmoke;
      this.tbxHomingOpMode.BackColor = Color.WhiteSmoke;
      this.tbxAutomaticOpMode.BackColor = Color.WhiteSmoke;
      this.tbxBrakeReleaseOpMode.BackColor = Color.WhiteSmoke;
      if (ActiveOpMode == "Disabled ")
      {
        this.tbxNoOp.BackColor = Color.WhiteSmoke;
      }
      else
      {
        this.tbxNoOp.BackColor = Color.Yellow;
      }
    }

    /// <summary>
    /// Paint event to draw arrows between Boxes
    /// </summary>
    /// <param name="sender">gbxStatusOpMode</param>
    /// <param name="e">paint event</param>
    private void gbxStatusOpMode_Paint(object sender,
                                       PaintEventArgs e)
    {
      // Coordinates are in gbxStatusOpMode client pixels and depend on the designer layout. A bus
      // line runs along y=48 from x=35 to x=240. A stub runs from y=40 up toward the NoOp box,
      // which spans y=22..42. Four drops at x=36, 95, 180 and 240 end at y=55, just above the mode
      // boxes at y=56. Those drops sit near the box centres: Manual 6..60, Automatic 66..127,
      // BrakeRelease 133..215 and Homing 221..269. Moving a box in the designer means moving its
      // line here.
      base.OnPaint(e);
      Graphics graph = e.Graphics;
      {
        Pen pen = new Pen(Color.Black, 2);
        Point startPoint = new Point(35, 48);
        Point endPoint = new Point(240, 48);
        graph.DrawLine(pen, startPoint, endPoint);

        startPoint.X = 130;
        startPoint.Y = 40;
        endPoint.X = 130;
        endPoint.Y = 48;
        graph.DrawLine(pen, startPoint, endPoint);

        startPoint.X = 36;
        startPoint.Y = 48;
        endPoint.X = 36;
        endPoint.Y = 55;
        graph.DrawLine(pen, startPoint, endPoint);

        startPoint.X = 95;
        startPoint.Y = 48;
        endPoint.X = 95;
        endPoint.Y = 55;
        graph.DrawLine(pen, startPoint, endPoint);

        startPoint.X = 180;
        startPoint.Y = 48;
        endPoint.X = 180;
        endPoint.Y = 55;
        graph.DrawLine(pen, startPoint, endPoint);

        startPoint.X = 240;
        startPoint.Y = 48;
        endPoint.X = 240;
        endPoint.Y = 55;
        graph.DrawLine(pen, startPoint, endPoint);
      }
    }
    

    /// <summary>
    /// EnableCmdButtons for one click
    /// </summary>
    internal void EnableCmdButtons()
    {
      // Only external code calls these two methods. The click handlers do not enable or disable
      // the buttons themselves.
      this.btnCmdAutomatic.Enabled = true;
      this.btnCmdStart.Enabled = true;
    }

    /// <summary>
    /// DisableCmdButtons for the time until the command is done
    /// </summary>
    internal void DisableCmdButtons()
    {
      this.btnCmdAutomatic.Enabled = false;
      this.btnCmdStart.Enabled = false;
    }
    #endregion
  }

  #endregion
}
