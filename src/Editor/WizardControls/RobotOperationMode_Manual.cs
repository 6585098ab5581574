namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using JaldeMex.SmartTemplate.Api;
    using JaldeMex.SmartTemplate.Api.Online;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

    [Serializable]
    internal partial class RobotOperationMode_Manual : UserControl, ISerializable
    {
        private bool ManualModeActive;
        private bool HomeOk;
        private string SwLimitMessage;
        private string HwLimitMessage;

        public RobotOperationMode_Manual()
        {
            // Builds the designer controls. The editor constructor chains here, so every field
            // control exists before the references are set.
            InitializeComponent();
        }
        /// <summary>The collection of handlers for the Change event of the online variable 'etStateRm'.</summary>
        internal IOnlineData<string> etStateRm;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSendCmdStartSmtS'.</summary>
        internal IOnlineVariable<bool> xSendCmdStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSendCmdHomingSmtS'.</summary>
        internal IOnlineVariable<bool> xSendCmdHomingSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSendCmdManualSmtS'.</summary>
        internal IOnlineVariable<bool> xSendCmdManualSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSendCmdAutoSmtS'.</summary>
        internal IOnlineVariable<bool> xSendCmdAutoSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSendCmdBrakeReleaseSmtS'.</summary>
        internal IOnlineVariable<bool> xSendCmdBrakeReleaseSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'etDiagRm'.</summary>
        internal IOnlineData<string> etDiagRm;
        /// <summary>The collection of handlers for the Change event of the online variable 'etDiagExtRm'.</summary>
        internal IOnlineData<string> etDiagExtRm;
        /// <summary>The collection of handlers for the Change event of the online variable 'sMsgRm'.</summary>
        internal IOnlineData<string> sMsgRm;
        /// <summary>The collection of handlers for the Change event of the online variable 'xEnableModule'.</summary>
        internal IOnlineData<bool> xEnableModule;
        /// <summary>The collection of handlers for the Change event of the online variable 'xInTarget'.</summary>
        internal IOnlineData<bool> xInTarget;
        /// <summary>The collection of handlers for the Change event of the online variable 'xInMotion'.</summary>
        internal IOnlineData<bool> xInMotion;
        /// <summary>The collection of handlers for the Change event of the online variable 'axAxesActive'.</summary>
        internal IOnlineData<object[]> axAxesActive;
        /// <summary>The collection of handlers for the Change event of the online variable 'xOnPath'.</summary>
        internal IOnlineData<bool> xOnPath;
        /// <summary>The collection of handlers for the Change event of the online variable 'xInZone'.</summary>
        internal IOnlineData<bool> xInZone;
        /// <summary>The collection of handlers for the Change event of the online variable 'xEnableManualModeSmtS'.</summary>
        internal IOnlineVariable<bool> xEnableManualModeSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xStartManual'.</summary>
        internal IOnlineVariable<bool> xStartManual;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCallAdvanceToNextCPSmtS'.</summary>
        internal IOnlineVariable<bool> xCallAdvanceToNextCPSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xEnableAdvNextCPButtonSmtS'.</summary>
        internal IOnlineData<bool> xEnableAdvNextCPButtonSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'udiManualButtonEnableStateSmtS'.</summary>
        internal IOnlineData<uint> udiManualButtonEnableStateSmtS;
        /// <summary>
        /// These counters start at zero and are kept per change event of the status and jogging
        /// variables.
        /// </summary>
        private int etStateRm_ChangeSubscribed = 0;
        private int xInTarget_ChangeSubscribed = 0;
        private int xOnPath_ChangeSubscribed = 0;
        private int xInZone_ChangeSubscribed = 0;
        private int lrFactorJoggingXYZ_ChangeSubscribed = 0;
        private int lrFactorJoggingPath_ChangeSubscribed = 0;
        private int xUseManualVelCartesian_ChangeSubscribed = 0;
        private int xUseManualVelPath_ChangeSubscribed = 0;
        private int udiManualButtonEnableState_ChangeSubscribed = 0;
        private int xEnableAdvNextCPButtonSmtS_ChangeSubscribed = 0;
        #region Joging variables
        /// <remarks>
        /// Jog command flags for the manual page, one start and one stop per axis (A to D), per
        /// Cartesian direction (X, Y, Z, OrientZ) and for the path, forward and backward. These
        /// fields are null until created elsewhere, and null again after
        /// DisposeOnlineVariables_JoggingVars.
        /// </remarks>
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisAForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisAForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisAForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisAForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisABackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisABackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisABackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisABackwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisBForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisBForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisBForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisBForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisBBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisBBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisBBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisBBackwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisCForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisCForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisCForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisCForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisCBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisCBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisCBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisCBackwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisDForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisDForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisDForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisDForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisDBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisDBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xAxisDBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xAxisDBackwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xOrientZForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xOrientZForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xOrientZForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xOrientZForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xOrientZBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xOrientZBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xOrientZBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xOrientZBackwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartXForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xCartXForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartXForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xCartXForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartXBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xCartXBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartXBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xCartXBackwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartYForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xCartYForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartYForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xCartYForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartYBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xCartYBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartYBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xCartYBackwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartZForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xCartZForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartZForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xCartZForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartZBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xCartZBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xCartZBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xCartZBackwardFromJogTabStopSmtS;
        /// <remarks>
        /// The path pair follows the same forward/backward and start/stop pattern as the axis and
        /// Cartesian pairs, so any new pair must also be added to Start, Stop and Dispose.
        /// </remarks>
        /// <summary>The collection of handlers for the Change event of the online variable 'xPathForwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xPathForwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xPathForwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xPathForwardFromJogTabStopSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xPathBackwardFromJogTabStartSmtS'.</summary>
        internal IOnlineVariable<bool> xPathBackwardFromJogTabStartSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xPathBackwardFromJogTabStopSmtS'.</summary>
        internal IOnlineVariable<bool> xPathBackwardFromJogTabStopSmtS;
        #endregion Joging variables
        /// <summary>The collection of handlers for the Change event of the online variable 'lrFactorJoggingXYZSmtS'.</summary>
        internal IOnlineVariable<double> lrFactorJoggingXYZSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'lrFactorJoggingPathSmtS'.</summary>
        internal IOnlineVariable<double> lrFactorJoggingPathSmtS;
        /// <summary>The collection of handlers for the Change event of the online variable 'xUseManualVelCartesian'.</summary>
        internal IOnlineVariable<bool> xUseManualVelCartesian;
        /// <summary>The collection of handlers for the Change event of the online variable 'xUseManualVelPath'.</summary>
        internal IOnlineVariable<bool> xUseManualVelPath;
        #region software limit variables
        // Axis (joint) workspace variables
        /// <remarks>
        /// Per-axis limit flags use the raxAxisPositive and raxAxisNegative arrays, indexed by
        /// AxisA to AxisD; they stay null if creation stopped early or threw before reaching them.
        /// </remarks>
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitANeg'.</summary>
        internal IOnlineData<bool> xSwLimitANeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitAPos'.</summary>
        internal IOnlineData<bool> xSwLimitAPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitBNeg'.</summary>
        internal IOnlineData<bool> xSwLimitBNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitBPos'.</summary>
        internal IOnlineData<bool> xSwLimitBPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitCNeg'.</summary>
        internal IOnlineData<bool> xSwLimitCNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitCPos'.</summary>
        internal IOnlineData<bool> xSwLimitCPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitDNeg'.</summary>
        internal IOnlineData<bool> xSwLimitDNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitDPos'.</summary>
        internal IOnlineData<bool> xSwLimitDPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitOrientZNeg'.</summary>
        internal IOnlineData<bool> xSwLimitOrientZNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitOrientZPos'.</summary>
        internal IOnlineData<bool> xSwLimitOrientZPos;
        // Cartesian workspace variables
        /// <remarks>
        /// Each field is written only by Create_SwLimits_Variables and reads the positive or
        /// negative software-limit flag for one Cartesian component, indexed in the controller by
        /// its ROB.ET_RobotComponent name.
        /// </remarks>
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitXPos'.</summary>
        internal IOnlineData<bool> xSwLimitXPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitXNeg'.</summary>
        internal IOnlineData<bool> xSwLimitXNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitYPos'.</summary>
        internal IOnlineData<bool> xSwLimitYPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitYNeg'.</summary>
        internal IOnlineData<bool> xSwLimitYNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitZPos'.</summary>
        internal IOnlineData<bool> xSwLimitZPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xSwLimitZNeg'.</summary>
        internal IOnlineData<bool> xSwLimitZNeg;
        #endregion software limit variables
        /// <summary>
        /// These counters start at zero, with one per software limit change event.
        /// </summary>
        private int xSwLimitAPos_ChangeSubscribed = 0;
        private int xSwLimitANeg_ChangeSubscribed = 0;
        private int xSwLimitBPos_ChangeSubscribed = 0;
        private int xSwLimitBNeg_ChangeSubscribed = 0;
        private int xSwLimitCPos_ChangeSubscribed = 0;
        private int xSwLimitCNeg_ChangeSubscribed = 0;
        private int xSwLimitDPos_ChangeSubscribed = 0;
        private int xSwLimitDNeg_ChangeSubscribed = 0;
        private int xSwLimitOrientZNeg_ChangeSubscribed = 0;
        private int xSwLimitOrientZPos_ChangeSubscribed = 0;
        private int xSwLimitXPos_ChangeSubscribed = 0;
        private int xSwLimitXNeg_ChangeSubscribed = 0;
        private int xSwLimitYPos_ChangeSubscribed = 0;
        private int xSwLimitYNeg_ChangeSubscribed = 0;
        private int xSwLimitZPos_ChangeSubscribed = 0;
        private int xSwLimitZNeg_ChangeSubscribed = 0;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitANeg'.</summary>
        internal IOnlineData<bool> xHwLimitANeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitAPos'.</summary>
        internal IOnlineData<bool> xHwLimitAPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitBNeg'.</summary>
        internal IOnlineData<bool> xHwLimitBNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitBPos'.</summary>
        internal IOnlineData<bool> xHwLimitBPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitCNeg'.</summary>
        internal IOnlineData<bool> xHwLimitCNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitCPos'.</summary>
        internal IOnlineData<bool> xHwLimitCPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitDNeg'.</summary>
        internal IOnlineData<bool> xHwLimitDNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitDPos'.</summary>
        internal IOnlineData<bool> xHwLimitDPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitOrientZNeg'.</summary>
        internal IOnlineData<bool> xHwLimitOrientZNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitOrientZPos'.</summary>
        internal IOnlineData<bool> xHwLimitOrientZPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitXPos'.</summary>
        internal IOnlineData<bool> xHwLimitXPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitXNeg'.</summary>
        internal IOnlineData<bool> xHwLimitXNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitYPos'.</summary>
        internal IOnlineData<bool> xHwLimitYPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitYNeg'.</summary>
        internal IOnlineData<bool> xHwLimitYNeg;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitZPos'.</summary>
        internal IOnlineData<bool> xHwLimitZPos;
        /// <summary>The collection of handlers for the Change event of the online variable 'xHwLimitZNeg'.</summary>
        internal IOnlineData<bool> xHwLimitZNeg;
        /// <summary>
        /// These counters start at zero, with one per hardware limit change event. The last entry
        /// belongs to the module enable variable.
        /// </summary>
        private int xHwLimitAPos_ChangeSubscribed = 0;
        private int xHwLimitANeg_ChangeSubscribed = 0;
        private int xHwLimitBPos_ChangeSubscribed = 0;
        private int xHwLimitBNeg_ChangeSubscribed = 0;
        private int xHwLimitCPos_ChangeSubscribed = 0;
        private int xHwLimitCNeg_ChangeSubscribed = 0;
        private int xHwLimitDPos_ChangeSubscribed = 0;
        private int xHwLimitDNeg_ChangeSubscribed = 0;
        private int xHwLimitOrientZPos_ChangeSubscribed = 0;
        private int xHwLimitOrientZNeg_ChangeSubscribed = 0;
        private int xHwLimitXPos_ChangeSubscribed = 0;
        private int xHwLimitXNeg_ChangeSubscribed = 0;
        private int xHwLimitYPos_ChangeSubscribed = 0;
        private int xHwLimitYNeg_ChangeSubscribed = 0;
        private int xHwLimitZPos_ChangeSubscribed = 0;
        private int xHwLimitZNeg_ChangeSubscribed = 0;
        private int xEnableModule_ChangeSubscribed = 0;
        /// <summary>
        /// These counters start at zero, with one for each MouseDown and MouseUp of every jog
        /// button. Press and release are tracked separately, so a button can have one without the
        /// other.
        /// </summary>
        private int btnJogAplus_MouseDown_Subscribed = 0;
        private int btnJogAplus_MouseUp_Subscribed = 0;
        private int btnJogAminus_MouseDown_Subscribed = 0;
        private int btnJogAminus_MouseUp_Subscribed = 0;
        private int btnJogBplus_MouseDown_Subscribed = 0;
        private int btnJogBplus_MouseUp_Subscribed = 0;
        private int btnJogBminus_MouseDown_Subscribed = 0;
        private int btnJogBminus_MouseUp_Subscribed = 0;
        private int btnJogCplus_MouseDown_Subscribed = 0;
        private int btnJogCplus_MouseUp_Subscribed = 0;
        private int btnJogCminus_MouseDown_Subscribed = 0;
        private int btnJogCminus_MouseUp_Subscribed = 0;
        private int btnJogDplus_MouseDown_Subscribed = 0;
        private int btnJogDplus_MouseUp_Subscribed = 0;
        private int btnJogDminus_MouseDown_Subscribed = 0;
        private int btnJogDminus_MouseUp_Subscribed = 0;
        private int btnJogOrientZplus_MouseDown_Subscribed = 0;
        private int btnJogOrientZplus_MouseUp_Subscribed = 0;
        private int btnJogOrientZminus_MouseDown_Subscribed = 0;
        private int btnJogOrientZminus_MouseUp_Subscribed = 0;
        private int btnJogXplus_MouseDown_Subscribed = 0;
        private int btnJogXplus_MouseUp_Subscribed = 0;
        private int btnJogXminus_MouseDown_Subscribed = 0;
        private int btnJogXminus_MouseUp_Subscribed = 0;
        private int btnJogYplus_MouseDown_Subscribed = 0;
        private int btnJogYplus_MouseUp_Subscribed = 0;
        private int btnJogYminus_MouseDown_Subscribed = 0;
        private int btnJogYminus_MouseUp_Subscribed = 0;
        private int btnJogZplus_MouseDown_Subscribed = 0;
        private int btnJogZplus_MouseUp_Subscribed = 0;
        private int btnJogZminus_MouseDown_Subscribed = 0;
        private int btnJogZminus_MouseUp_Subscribed = 0;
        private int btnJogPathplus_MouseDown_Subscribed = 0;
        private int btnJogPathplus_MouseUp_Subscribed = 0;
        private int btnJogPathminus_MouseDown_Subscribed = 0;
        private int btnJogPathminus_MouseUp_Subscribed = 0;

        private IContainer components;
        internal Panel pnlManualSubtab;
        private GroupBox gbxRobotAxis;
        private GroupBox gbxPosC_Jog;
        internal Label lblPosC_Jog;
        internal Button btnJogCplus;
        internal Button btnJogCminus;
        private GroupBox gbxPosB_Jog;
        internal Label lblPosB_Jog;
        internal Button btnJogBplus;
        internal Button btnJogBminus;
        private GroupBox gbxPosA_Jog;
        internal Label lblPosA_Jog;
        internal Button btnJogAplus;
        internal Button btnJogAminus;
        private Button btnClear;
        internal TextBox txtConsole;
        private GroupBox gbxPath;
        private GroupBox gbxPath_Jog;
        internal Button btnJogPathplus;
        internal Label lblPosPath_Jog;
        internal Button btnJogPathminus;
        internal NumericTextBox numtbxVelOverridePath;
        private Label lVelOverridePath;
        internal Button btnAdvanceNextCP;
        internal Label lblInZone;
        internal Label lblOnPath;
        internal Label lblInTarget;
        private ListBox listBoxLimits;
        private GroupBox gbxCartesian;
        private GroupBox gbxPosZ_Jog;
        internal Label lblPosZ_Jog;
        internal Button btnJogZplus;
        internal Button btnJogZminus;
        internal NumericTextBox numtbxVelOverrideCart;
        private Label lVelOverrideCartesian;
        private GroupBox gbxPosY_Jog;
        internal Label lblPosY_Jog;
        internal Button btnJogYplus;
        internal Button btnJogYminus;
        private GroupBox gbxPosX_Jog;
        internal Label lblPosX_Jog;
        internal Button btnJogXplus;
        internal Button btnJogXminus;
        private GroupBox gbxStatusOpMode;
        private TextBox tbxAutomaticOpMode;
        private TextBox tbxBrakeReleaseOpMode;
        private TextBox tbxManualOpMode;
        private TextBox tbxHomingOpMode;
        private TextBox tbxNoOp;
        private GroupBox gBxCmd;
        private Button btnCmdStart;
        private Button btnCmdManual;
        private GroupBox gbxOrientation;
        private GroupBox gbxOrieZ;
        internal Label lblOrientZ_Jog;
        internal Button btnJogOrientZplus;
        internal Button btnJogOrientZminus;
        private GroupBox gbxPosD_Jog;
        internal Label lblPosD_Jog;
        private Button btnJogDplus;
        private Button btnJogDminus;

        /// <summary>Surface to modulEditorSSeries</summary>
        internal ModuleEditorSSeries MyModuleEditor { get; set; }

        /// <summary>Surface to RobotconfigControl</summary>
        internal RobotconfigControl MyRobotconfigControl { get; set; }

        /// <summary>Surface to RobotDataSSeries</summary>
        internal RobotDataSSeries MyRobotdata { get; set; }

        private bool ActivateTextBox { get; set; }

        /// <summary>
        /// Gives back the online state of typeoperation mode
        /// </summary>
        internal void Get_OnlineVariablesOnce() 
        {
            // The mode display is refreshed only when the variable exists and its last read is Ok.
            // On any other state the shown mode is left as it was.
            if ((etStateRm != null) && (etStateRm.State == OnlineDataState.Ok))
            {
                DisplayStatusOfOpMode(etStateRm.Value);
            }
        }

        #region Methods
        /// <summary>Initializes a new instance of the RobotOperationMode_Manual class.</summary>
        public RobotOperationMode_Manual(ModuleEditorSSeries me)
            : this()
        {
            // With a null editor all three references stay null, and OnLoad then returns early.
            if (me != null)
            {
                MyModuleEditor = me;
                // Each reference is copied only when present on the editor. A missing Robotdata
                // leaves MyRobotdata null, which also ends OnLoad early.
                if (me.RobotconfigControl1 != null)
                {
                    MyRobotconfigControl = me.RobotconfigControl1;
                }
                if (me.Robotdata != null)
                {
                    MyRobotdata = me.Robotdata;
                }
            }
        }
        /// <summary>method to serialize properties when this assistant get panelized</summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
              // Each key written here must be read back with exactly the same spelling in the
              // deserialization constructor. That includes "robotconfigrontrol1" and
              // "monitoringState_jogging1", which break the naming pattern of the other keys;
              // renaming one side alone makes GetValue throw on restore.
              info.AddValue("robotconfigrontrol1", MyRobotconfigControl, typeof(RobotconfigControl));
              info.AddValue("moduleeditor1", MyModuleEditor, typeof(ModuleEditorSSeries));
              info.AddValue("robotdata1", MyRobotdata, typeof(JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries));
              // The create and monitoring states travel with the control. After a restore,
              // CreateAll, StartAll, StopAll and DisposeAll act on the saved states rather than on
              // a fresh Disposed or Stopped start, so a saved Created skips creation.
              info.AddValue("monitorvariablesstate_statusvars1", MonitorVariablesState_StatusVars, typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              info.AddValue("monitoringState_statusvars1", MonitoringState_StatusVars, typeof(ConstantsScaraSeries.StateOfMonitoring));             
              info.AddValue("monitorvariablesstate_joggingvars1", MonitorVariablesState_JoggingVars, typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              info.AddValue("monitoringState_jogging1", MonitoringState_JoggingVars, typeof(ConstantsScaraSeries.StateOfMonitoring));
              info.AddValue("monitorvariablesstate_swlimits1", MonitorVariablesState_SwLimits, typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              info.AddValue("monitoringState_swlimits1", MonitoringState_SwLimits, typeof(ConstantsScaraSeries.StateOfMonitoring));              
              info.AddValue("monitorvariablesstate_hwlimits1", MonitorVariablesState_HwLimits, typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              info.AddValue("monitoringState_hwlimits1", MonitoringState_HwLimits, typeof(ConstantsScaraSeries.StateOfMonitoring));               
        }

        /// <summary>function to deserialize</summary>
        public RobotOperationMode_Manual(SerializationInfo info, StreamingContext context)
            : this()
        {
              // This constructor chains to the parameterless one, so InitializeComponent builds
              // the designer controls first. Then the three references and the eight monitoring
              // states are restored.
              MyRobotconfigControl = (RobotconfigControl)info.GetValue("robotconfigrontrol1", typeof(RobotconfigControl));
              MyModuleEditor = (ModuleEditorSSeries)info.GetValue("moduleeditor1", typeof(ModuleEditorSSeries));
              MyRobotdata = (JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries)info.GetValue("robotdata1", typeof(JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries));
              // The restored states decide which groups the Create, Start, Stop and Dispose
              // methods will touch next. Keep the order and types in step with GetObjectData.
              MonitorVariablesState_StatusVars = (ConstantsScaraSeries.StateOfMonitorVariables)info.GetValue("monitorvariablesstate_statusvars1", typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              MonitoringState_StatusVars = (ConstantsScaraSeries.StateOfMonitoring)info.GetValue("monitoringState_statusvars1", typeof(ConstantsScaraSeries.StateOfMonitoring));           
              MonitorVariablesState_JoggingVars = (ConstantsScaraSeries.StateOfMonitorVariables)info.GetValue("monitorvariablesstate_joggingvars1", typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              MonitoringState_JoggingVars = (ConstantsScaraSeries.StateOfMonitoring)info.GetValue("monitoringState_jogging1", typeof(ConstantsScaraSeries.StateOfMonitoring));
              MonitorVariablesState_SwLimits = (ConstantsScaraSeries.StateOfMonitorVariables)info.GetValue("monitorvariablesstate_swlimits1", typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              MonitoringState_SwLimits = (ConstantsScaraSeries.StateOfMonitoring)info.GetValue("monitoringState_swlimits1", typeof(ConstantsScaraSeries.StateOfMonitoring));
              MonitorVariablesState_HwLimits = (ConstantsScaraSeries.StateOfMonitorVariables)info.GetValue("monitorvariablesstate_hwlimits1", typeof(ConstantsScaraSeries.StateOfMonitorVariables));
              MonitoringState_HwLimits = (ConstantsScaraSeries.StateOfMonitoring)info.GetValue("monitoringState_hwlimits1", typeof(ConstantsScaraSeries.StateOfMonitoring));  
        }

        /// <summary>On load call to enable or disable "editmode" and to get all the data and enable all buttons</summary>
        /// <param name="e">Parameter description of the method Load exported from the automation layer: del.</param>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            #region UserControl Loading
            // Without an editor there is no online state to query, so loading stops before any
            // button state or online variable is touched.
            if (MyModuleEditor == null) 
            {
                return;
            }
            // Loading also stops when the robot data is missing, because
            // GetAllJoggingOnlineVariables fills the jog values from it. In that case the buttons
            // keep their designer state.
            if (MyRobotdata == null) 
            {
                return;
            }

            //To give the usercontrol the same color as the tabpage has
            this.BackColor = SystemColors.Control;

            // getting by on-load the current variable, and enable all buttons
            if ((MyModuleEditor.OnlineState == Api.Online.OnlineState.Started) && (MyModuleEditor.OnlineActiveAndCodeIsDownloaded))
            {
                //getting back the current state shown in online tab
                Get_OnlineVariablesOnce();
                // Buttons are enabled from the controller's enable mask only when the connection
                // is started and the code is downloaded. Otherwise the jog variables may not exist
                // on the controller.
                doUdiManualButtonEnableChanged();
            } 
            else 
            { 
                // EnableJogButtons never sets btnAdvanceNextCP, but this method clears it. So
                // after this call that button stays disabled until other code enables it.
                DisableJogButtons(); 
            }
            
            //getting the values for all jog buttons in Robotdata Object
            GetAllJoggingOnlineVariables();
            
            // The online state is read again here, after the variables have been fetched, and then
            // passed on.
            // This runs in both branches above, so it can override the enable state just set from
            // the button mask or from DisableJogButtons.
            Online_EnableAndDisableControls(MyModuleEditor.OnlineState);
            #endregion
        }        
        #endregion

        #region jogging logic        
        /// <summary>
        /// To control the activation state of all jogging buttons
        /// </summary>
        internal void EnableJogButtons()
        {
            // The two velocity override boxes are enabled together with the jog buttons, so speed
            // can only be edited while jogging is possible.
            btnJogAplus.Enabled = true;
            btnJogAminus.Enabled = true;
            btnJogBplus.Enabled = true;
            btnJogBminus.Enabled = true;
            btnJogCplus.Enabled = true;
            btnJogCminus.Enabled = true;
            btnJogDplus.Enabled = true;
            btnJogDminus.Enabled = true;
            btnJogOrientZplus.Enabled = true;
            btnJogOrientZminus.Enabled = true;
            btnJogXplus.Enabled = true;
            btnJogXminus.Enabled = true;
            btnJogYplus.Enabled = true;
            btnJogYminus.Enabled = true;
            btnJogZplus.Enabled = true;
            btnJogZminus.Enabled = true;
            btnJogPathplus.Enabled = true;
            btnJogPathminus.Enabled = true;
            numtbxVelOverridePath.Enabled = true;
            numtbxVelOverrideCart.Enabled = true;
        }

        /// <summary>
        /// To control the activation state of all jogging buttons
        /// </summary>
        internal void DisableJogButtons()
        {
            // The velocity override boxes and the advance to next CP button are disabled along
            // with the jog buttons.
            btnJogAplus.Enabled = false;
            btnJogAminus.Enabled = false;
            btnJogBplus.Enabled = false;
            btnJogBminus.Enabled = false;
            btnJogCplus.Enabled = false;
            btnJogCminus.Enabled = false;
            btnJogDplus.Enabled = false;
            btnJogDminus.Enabled = false;
            btnJogOrientZplus.Enabled = false;
            btnJogOrientZminus.Enabled = false;
            btnJogXplus.Enabled = false;
            btnJogXminus.Enabled = false;
            btnJogYplus.Enabled = false;
            btnJogYminus.Enabled = false;
            btnJogZplus.Enabled = false;
            btnJogZminus.Enabled = false;
            btnJogPathplus.Enabled = false;
            btnJogPathminus.Enabled = false;
            numtbxVelOverridePath.Enabled = false;
            numtbxVelOverrideCart.Enabled = false;
            btnAdvanceNextCP.Enabled = false;
        }
        #endregion

        #region Create / Subscribe / Get / Start/ Stop/
        /// <summary>
        /// core method to create all needed variables from plc
        /// </summary>
        internal void CreateAll_Manual_Variables()
        {
            // Each group is created only while it is Disposed. Repeated calls therefore do not
            // create a group again, and a group in any other state is skipped.
            if (MonitorVariablesState_StatusVars == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
            {
                Create_Manual_Status_Variables();
            }
            
            if (MonitorVariablesState_JoggingVars == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
            {
                Create_Manual_Jogging_Variables();
            }

            if (MonitorVariablesState_SwLimits == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
            {
                Create_SwLimits_Variables();
            }

            if (MonitorVariablesState_HwLimits == ConstantsScaraSeries.StateOfMonitorVariables.Disposed)
            {
                Create_HwLimits_Variables();
            }
        }

        /// <summary>
        /// core method to subscribe all needed variables from plc
        /// </summary>
        internal void SubscribeAll_Manual_Variables()
        {
            // Only status, software limit and hardware limit groups get change handlers here. The
            // jogging group is created and monitored but not subscribed by this method.
            SubscribeChangeEvent_Manual_StatusVars();
            SubscribeChangeEvent_Manual_SwLimits();
            SubscribeChangeEvent_Manual_HwLimits();
        }

        /// <summary>
        /// core method to unsubscribe all needed variables from plc
        /// </summary>
        internal void UnSubscribeAll_Manual_Variables()
        {
            // Unsubscribes the same three groups that SubscribeAll covers, so the two stay
            // symmetric.
            UnsubscribeChangeEvent_Manual_StatusVars();
            UnsubscribeChangeEvent_Manual_SwLimits();
            UnsubscribeChangeEvent_Manual_HwLimits();
        }

        /// <summary>
        /// core method to start all needed variables from plc
        /// </summary>
        internal void StartAll_Manual_Variables()
        {
            // Monitoring starts only for groups in Stopped. A group in any other state is left as
            // it is.
            if (MonitoringState_StatusVars == ConstantsScaraSeries.StateOfMonitoring.Stopped)
            {
                StartMonitoring_StatusVars();
            }

            if (MonitoringState_JoggingVars == ConstantsScaraSeries.StateOfMonitoring.Stopped)
            {
                StartMonitoring_JoggingVars();
            }

            if (MonitoringState_SwLimits == ConstantsScaraSeries.StateOfMonitoring.Stopped)
            {
                StartMonitoring_SwLimits();
            }

            if (MonitoringState_HwLimits == ConstantsScaraSeries.StateOfMonitoring.Stopped)
            {
                StartMonitoring_HwLimits();
            }
        }
        #endregion

        #region unsubscribe/ Dispose variables
        /// <summary>
        /// Stop monitoring all variables from plc
        /// </summary>
        internal void StopAll_Manual_Variables()
        {
            // Only groups in Started are stopped. The check keeps a group that is already stopped
            // or never started from being stopped twice.
            if (MonitoringState_StatusVars == ConstantsScaraSeries.StateOfMonitoring.Started)
            {
                StopMonitoring_StatusVars();
            }

            if (MonitoringState_JoggingVars == ConstantsScaraSeries.StateOfMonitoring.Started)
            {
                StopMonitoring_JoggingVars();
            }

            if (MonitoringState_SwLimits == ConstantsScaraSeries.StateOfMonitoring.Started)
            {
                StopMonitoring_SwLimits();
            }

            if (MonitoringState_HwLimits == ConstantsScaraSeries.StateOfMonitoring.Started)
            {
                StopMonitoring_HwLimits();
            }
        }

        /// <summary>
        /// Dispose all variables from plc
        /// </summary>
        internal void DisposeAll_Manual_Variables()
        {
            UnSubscribeAll_Manual_Variables();
            // Only groups in Created are released. Disposed groups are skipped, so calling this
            // before CreateAll does nothing for them.
            if (MonitorVariablesState_StatusVars == ConstantsScaraSeries.StateOfMonitorVariables.Created)
            {
                DisposeOnlineVariables_StatusVars();
            }

            if (MonitorVariablesState_JoggingVars == ConstantsScaraSeries.StateOfMonitorVariables.Created)
            {
                DisposeOnlineVariables_JoggingVars();
            }

            if (MonitorVariablesState_SwLimits == ConstantsScaraSeries.StateOfMonitorVariables.Created)
            {
                DisposeOnlineVariables_SwLimits();
            }

            if (MonitorVariablesState_HwLimits == ConstantsScaraSeries.StateOfMonitorVariables.Created)
            {
                DisposeOnlineVariables_HwLimits();
            }
        }
        #endregion
    }
}
