namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
  partial class RobotOperationMode_Automatic
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlAutomaticSubtab = new System.Windows.Forms.Panel();
      this.gbxOrieZ = new System.Windows.Forms.GroupBox();
      this.lblOrientZ = new System.Windows.Forms.Label();
      this.tbxOrientZ = new System.Windows.Forms.Label();
      this.gBxCmd = new System.Windows.Forms.GroupBox();
      this.btnCmdStart = new System.Windows.Forms.Button();
      this.btnCmdAutomatic = new System.Windows.Forms.Button();
      this.lblPosAuxAx = new System.Windows.Forms.Label();
      this.gbxRefPositionCartesian = new System.Windows.Forms.GroupBox();
      this.tbxPosX = new System.Windows.Forms.Label();
      this.lblPosY = new System.Windows.Forms.Label();
      this.tbxPosY = new System.Windows.Forms.Label();
      this.tbxPosZ = new System.Windows.Forms.Label();
      this.lblPosX = new System.Windows.Forms.Label();
      this.lblPosZ = new System.Windows.Forms.Label();
      this.gbxStatusOpMode = new System.Windows.Forms.GroupBox();
      this.tbxAutomaticOpMode = new System.Windows.Forms.TextBox();
      this.tbxBrakeReleaseOpMode = new System.Windows.Forms.TextBox();
      this.tbxManualOpMode = new System.Windows.Forms.TextBox();
      this.tbxHomingOpMode = new System.Windows.Forms.TextBox();
      this.tbxNoOp = new System.Windows.Forms.TextBox();
      this.lblEtDiagRm = new System.Windows.Forms.Label();
      this.tbxModuleEnabled = new System.Windows.Forms.Label();
      this.lblEtDiagExtRm = new System.Windows.Forms.Label();
      this.tbxHomeOk = new System.Windows.Forms.Label();
      this.lblsMsgRm = new System.Windows.Forms.Label();
      this.tbxInMotion = new System.Windows.Forms.Label();
      this.lblEtActiveOpModeRm = new System.Windows.Forms.Label();
      this.tbxInTarget = new System.Windows.Forms.Label();
      this.lblEtStateRm = new System.Windows.Forms.Label();
      this.tbxRobotActive = new System.Windows.Forms.Label();
      this.tbxEtActiveOpModeRm = new System.Windows.Forms.Label();
      this.tbxRobotReady = new System.Windows.Forms.Label();
      this.tbxEtStateRm = new System.Windows.Forms.Label();
      this.tbxsMsgRm = new System.Windows.Forms.Label();
      this.tbxEtDiagRm = new System.Windows.Forms.Label();
      this.tbxEtDiagExtRm = new System.Windows.Forms.Label();
      this.pnlAutomaticSubtab.SuspendLayout();
      this.gbxOrieZ.SuspendLayout();
      this.gBxCmd.SuspendLayout();
      this.gbxRefPositionCartesian.SuspendLayout();
      this.gbxStatusOpMode.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlAutomaticSubtab
      // 
      this.pnlAutomaticSubtab.Controls.Add(this.gbxOrieZ);
      this.pnlAutomaticSubtab.Controls.Add(this.gBxCmd);
      this.pnlAutomaticSubtab.Controls.Add(this.lblPosAuxAx);
      this.pnlAutomaticSubtab.Controls.Add(this.gbxRefPositionCartesian);
      this.pnlAutomaticSubtab.Controls.Add(this.gbxStatusOpMode);
      this.pnlAutomaticSubtab.Controls.Add(this.lblEtDiagRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxModuleEnabled);
      this.pnlAutomaticSubtab.Controls.Add(this.lblEtDiagExtRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxHomeOk);
      this.pnlAutomaticSubtab.Controls.Add(this.lblsMsgRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxInMotion);
      this.pnlAutomaticSubtab.Controls.Add(this.lblEtActiveOpModeRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxInTarget);
      this.pnlAutomaticSubtab.Controls.Add(this.lblEtStateRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxRobotActive);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxEtActiveOpModeRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxRobotReady);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxEtStateRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxsMsgRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxEtDiagRm);
      this.pnlAutomaticSubtab.Controls.Add(this.tbxEtDiagExtRm);
      this.pnlAutomaticSubtab.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAutomaticSubtab.Location = new System.Drawing.Point(0, 0);
      this.pnlAutomaticSubtab.Margin = new System.Windows.Forms.Padding(5);
      this.pnlAutomaticSubtab.Name = "pnlAutomaticSubtab";
      this.pnlAutomaticSubtab.Size = new System.Drawing.Size(490, 580);
      this.pnlAutomaticSubtab.TabIndex = 179;
      // 
      // gbxOrieZ
      // 
      this.gbxOrieZ.Controls.Add(this.lblOrientZ);
      this.gbxOrieZ.Controls.Add(this.tbxOrientZ);
      this.gbxOrieZ.Location = new System.Drawing.Point(289, 124);
      this.gbxOrieZ.Name = "gbxOrieZ";
      this.gbxOrieZ.Size = new System.Drawing.Size(125, 57);
      this.gbxOrieZ.TabIndex = 185;
      this.gbxOrieZ.TabStop = false;
      this.gbxOrieZ.Text = "Orientation [units]";
      // 
      // lblOrientZ
      // 
      this.lblOrientZ.AutoSize = true;
      this.lblOrientZ.Location = new System.Drawing.Point(20, 31);
      this.lblOrientZ.Name = "lblOrientZ";
      this.lblOrientZ.Size = new System.Drawing.Size(17, 13);
      this.lblOrientZ.TabIndex = 88;
      this.lblOrientZ.Text = "Z:";
      // 
      // tbxOrientZ
      // 
      this.tbxOrientZ.BackColor = System.Drawing.SystemColors.Control;
      this.tbxOrientZ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxOrientZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxOrientZ.Location = new System.Drawing.Point(43, 27);
      this.tbxOrientZ.Name = "tbxOrientZ";
      this.tbxOrientZ.Size = new System.Drawing.Size(60, 20);
      this.tbxOrientZ.TabIndex = 82;
      this.tbxOrientZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // gBxCmd
      // 
      this.gBxCmd.Controls.Add(this.btnCmdStart);
      this.gBxCmd.Controls.Add(this.btnCmdAutomatic);
      this.gBxCmd.Location = new System.Drawing.Point(10, 12);
      this.gBxCmd.Name = "gBxCmd";
      this.gBxCmd.Size = new System.Drawing.Size(102, 84);
      this.gBxCmd.TabIndex = 180;
      this.gBxCmd.TabStop = false;
      this.gBxCmd.Text = "ET_Cmd";
      // 
      // btnCmdStart
      // 
      this.btnCmdStart.Location = new System.Drawing.Point(7, 48);
      this.btnCmdStart.Name = "btnCmdStart";
      this.btnCmdStart.Size = new System.Drawing.Size(86, 23);
      this.btnCmdStart.TabIndex = 1;
      this.btnCmdStart.Text = "Start";
      this.btnCmdStart.UseVisualStyleBackColor = true;
      this.btnCmdStart.Click += new System.EventHandler(this.btnCmdStart_Click);
      // 
      // btnCmdAutomatic
      // 
      this.btnCmdAutomatic.Location = new System.Drawing.Point(7, 19);
      this.btnCmdAutomatic.Name = "btnCmdAutomatic";
      this.btnCmdAutomatic.Size = new System.Drawing.Size(86, 23);
      this.btnCmdAutomatic.TabIndex = 0;
      this.btnCmdAutomatic.Text = "Automatic";
      this.btnCmdAutomatic.UseVisualStyleBackColor = true;
      this.btnCmdAutomatic.Click += new System.EventHandler(this.btnCmdAutomatic_Click);
      // 
      // lblPosAuxAx
      // 
      this.lblPosAuxAx.AutoSize = true;
      this.lblPosAuxAx.Location = new System.Drawing.Point(286, 273);
      this.lblPosAuxAx.Name = "lblPosAuxAx";
      this.lblPosAuxAx.Size = new System.Drawing.Size(0, 13);
      this.lblPosAuxAx.TabIndex = 183;
      // 
      // gbxRefPositionCartesian
      // 
      this.gbxRefPositionCartesian.Controls.Add(this.tbxPosX);
      this.gbxRefPositionCartesian.Controls.Add(this.lblPosY);
      this.gbxRefPositionCartesian.Controls.Add(this.tbxPosY);
      this.gbxRefPositionCartesian.Controls.Add(this.tbxPosZ);
      this.gbxRefPositionCartesian.Controls.Add(this.lblPosX);
      this.gbxRefPositionCartesian.Controls.Add(this.lblPosZ);
      this.gbxRefPositionCartesian.Location = new System.Drawing.Point(147, 124);
      this.gbxRefPositionCartesian.Name = "gbxRefPositionCartesian";
      this.gbxRefPositionCartesian.Size = new System.Drawing.Size(125, 162);
      this.gbxRefPositionCartesian.TabIndex = 124;
      this.gbxRefPositionCartesian.TabStop = false;
      this.gbxRefPositionCartesian.Text = "ReferencePosition Cartesian [units]";
      // 
      // tbxPosX
      // 
      this.tbxPosX.BackColor = System.Drawing.SystemColors.Control;
      this.tbxPosX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxPosX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxPosX.Location = new System.Drawing.Point(43, 48);
      this.tbxPosX.Name = "tbxPosX";
      this.tbxPosX.Size = new System.Drawing.Size(60, 20);
      this.tbxPosX.TabIndex = 81;
      this.tbxPosX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblPosY
      // 
      this.lblPosY.AutoSize = true;
      this.lblPosY.Location = new System.Drawing.Point(20, 90);
      this.lblPosY.Name = "lblPosY";
      this.lblPosY.Size = new System.Drawing.Size(17, 13);
      this.lblPosY.TabIndex = 92;
      this.lblPosY.Text = "Y:";
      // 
      // tbxPosY
      // 
      this.tbxPosY.BackColor = System.Drawing.SystemColors.Control;
      this.tbxPosY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxPosY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxPosY.Location = new System.Drawing.Point(43, 86);
      this.tbxPosY.Name = "tbxPosY";
      this.tbxPosY.Size = new System.Drawing.Size(60, 20);
      this.tbxPosY.TabIndex = 91;
      this.tbxPosY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbxPosZ
      // 
      this.tbxPosZ.BackColor = System.Drawing.SystemColors.Control;
      this.tbxPosZ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxPosZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxPosZ.Location = new System.Drawing.Point(43, 123);
      this.tbxPosZ.Name = "tbxPosZ";
      this.tbxPosZ.Size = new System.Drawing.Size(60, 20);
      this.tbxPosZ.TabIndex = 83;
      this.tbxPosZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblPosX
      // 
      this.lblPosX.AutoSize = true;
      this.lblPosX.Location = new System.Drawing.Point(20, 52);
      this.lblPosX.Name = "lblPosX";
      this.lblPosX.Size = new System.Drawing.Size(17, 13);
      this.lblPosX.TabIndex = 85;
      this.lblPosX.Text = "X:";
      // 
      // lblPosZ
      // 
      this.lblPosZ.AutoSize = true;
      this.lblPosZ.Location = new System.Drawing.Point(20, 127);
      this.lblPosZ.Name = "lblPosZ";
      this.lblPosZ.Size = new System.Drawing.Size(17, 13);
      this.lblPosZ.TabIndex = 87;
      this.lblPosZ.Text = "Z:";
      // 
      // gbxStatusOpMode
      // 
      this.gbxStatusOpMode.Controls.Add(this.tbxAutomaticOpMode);
      this.gbxStatusOpMode.Controls.Add(this.tbxBrakeReleaseOpMode);
      this.gbxStatusOpMode.Controls.Add(this.tbxManualOpMode);
      this.gbxStatusOpMode.Controls.Add(this.tbxHomingOpMode);
      this.gbxStatusOpMode.Controls.Add(this.tbxNoOp);
      this.gbxStatusOpMode.Location = new System.Drawing.Point(130, 12);
      this.gbxStatusOpMode.Name = "gbxStatusOpMode";
      this.gbxStatusOpMode.Size = new System.Drawing.Size(281, 84);
      this.gbxStatusOpMode.TabIndex = 181;
      this.gbxStatusOpMode.TabStop = false;
      this.gbxStatusOpMode.Text = "Status operation mode";
      this.gbxStatusOpMode.Paint += new System.Windows.Forms.PaintEventHandler(this.gbxStatusOpMode_Paint);
      // 
      // tbxAutomaticOpMode
      // 
      this.tbxAutomaticOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxAutomaticOpMode.Location = new System.Drawing.Point(66, 56);
      this.tbxAutomaticOpMode.Name = "tbxAutomaticOpMode";
      this.tbxAutomaticOpMode.ReadOnly = true;
      this.tbxAutomaticOpMode.Size = new System.Drawing.Size(61, 20);
      this.tbxAutomaticOpMode.TabIndex = 4;
      this.tbxAutomaticOpMode.Text = "Automatic";
      this.tbxAutomaticOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbxBrakeReleaseOpMode
      // 
      this.tbxBrakeReleaseOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxBrakeReleaseOpMode.Location = new System.Drawing.Point(133, 56);
      this.tbxBrakeReleaseOpMode.Name = "tbxBrakeReleaseOpMode";
      this.tbxBrakeReleaseOpMode.ReadOnly = true;
      this.tbxBrakeReleaseOpMode.Size = new System.Drawing.Size(82, 20);
      this.tbxBrakeReleaseOpMode.TabIndex = 3;
      this.tbxBrakeReleaseOpMode.Text = "BrakeRelease";
      this.tbxBrakeReleaseOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbxManualOpMode
      // 
      this.tbxManualOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxManualOpMode.Location = new System.Drawing.Point(6, 56);
      this.tbxManualOpMode.Name = "tbxManualOpMode";
      this.tbxManualOpMode.ReadOnly = true;
      this.tbxManualOpMode.Size = new System.Drawing.Size(54, 20);
      this.tbxManualOpMode.TabIndex = 2;
      this.tbxManualOpMode.Text = "Manual";
      this.tbxManualOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbxHomingOpMode
      // 
      this.tbxHomingOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxHomingOpMode.Location = new System.Drawing.Point(221, 56);
      this.tbxHomingOpMode.Name = "tbxHomingOpMode";
      this.tbxHomingOpMode.ReadOnly = true;
      this.tbxHomingOpMode.Size = new System.Drawing.Size(48, 20);
      this.tbxHomingOpMode.TabIndex = 1;
      this.tbxHomingOpMode.Text = "Homing";
      this.tbxHomingOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // tbxNoOp
      // 
      this.tbxNoOp.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tbxNoOp.Location = new System.Drawing.Point(81, 22);
      this.tbxNoOp.Name = "tbxNoOp";
      this.tbxNoOp.ReadOnly = true;
      this.tbxNoOp.Size = new System.Drawing.Size(100, 20);
      this.tbxNoOp.TabIndex = 0;
      this.tbxNoOp.Text = "No Operation Mode";
      // 
      // lblEtDiagRm
      // 
      this.lblEtDiagRm.AutoSize = true;
      this.lblEtDiagRm.Location = new System.Drawing.Point(16, 383);
      this.lblEtDiagRm.Name = "lblEtDiagRm";
      this.lblEtDiagRm.Size = new System.Drawing.Size(60, 13);
      this.lblEtDiagRm.TabIndex = 132;
      this.lblEtDiagRm.Text = "Diagnostic:";
      // 
      // tbxModuleEnabled
      // 
      this.tbxModuleEnabled.BackColor = System.Drawing.Color.LightGray;
      this.tbxModuleEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxModuleEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxModuleEnabled.Location = new System.Drawing.Point(17, 131);
      this.tbxModuleEnabled.Name = "tbxModuleEnabled";
      this.tbxModuleEnabled.Size = new System.Drawing.Size(107, 20);
      this.tbxModuleEnabled.TabIndex = 155;
      this.tbxModuleEnabled.Text = "Enabled";
      this.tbxModuleEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblEtDiagExtRm
      // 
      this.lblEtDiagExtRm.AutoSize = true;
      this.lblEtDiagExtRm.Location = new System.Drawing.Point(16, 413);
      this.lblEtDiagExtRm.Name = "lblEtDiagExtRm";
      this.lblEtDiagExtRm.Size = new System.Drawing.Size(108, 13);
      this.lblEtDiagExtRm.TabIndex = 136;
      this.lblEtDiagExtRm.Text = "Extended Diagnostic:";
      // 
      // tbxHomeOk
      // 
      this.tbxHomeOk.BackColor = System.Drawing.Color.LightGray;
      this.tbxHomeOk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxHomeOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxHomeOk.Location = new System.Drawing.Point(17, 266);
      this.tbxHomeOk.Name = "tbxHomeOk";
      this.tbxHomeOk.Size = new System.Drawing.Size(107, 20);
      this.tbxHomeOk.TabIndex = 154;
      this.tbxHomeOk.Text = "HomeOk";
      this.tbxHomeOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblsMsgRm
      // 
      this.lblsMsgRm.AutoSize = true;
      this.lblsMsgRm.Location = new System.Drawing.Point(16, 443);
      this.lblsMsgRm.Name = "lblsMsgRm";
      this.lblsMsgRm.Size = new System.Drawing.Size(94, 13);
      this.lblsMsgRm.TabIndex = 137;
      this.lblsMsgRm.Text = "Detailed message:";
      // 
      // tbxInMotion
      // 
      this.tbxInMotion.BackColor = System.Drawing.Color.LightGray;
      this.tbxInMotion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxInMotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxInMotion.Location = new System.Drawing.Point(17, 239);
      this.tbxInMotion.Name = "tbxInMotion";
      this.tbxInMotion.Size = new System.Drawing.Size(107, 20);
      this.tbxInMotion.TabIndex = 153;
      this.tbxInMotion.Text = "InMotion";
      this.tbxInMotion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblEtActiveOpModeRm
      // 
      this.lblEtActiveOpModeRm.AutoSize = true;
      this.lblEtActiveOpModeRm.Location = new System.Drawing.Point(16, 323);
      this.lblEtActiveOpModeRm.Name = "lblEtActiveOpModeRm";
      this.lblEtActiveOpModeRm.Size = new System.Drawing.Size(84, 13);
      this.lblEtActiveOpModeRm.TabIndex = 143;
      this.lblEtActiveOpModeRm.Text = "Active OpMode:";
      // 
      // tbxInTarget
      // 
      this.tbxInTarget.BackColor = System.Drawing.Color.LightGray;
      this.tbxInTarget.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxInTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxInTarget.Location = new System.Drawing.Point(17, 212);
      this.tbxInTarget.Name = "tbxInTarget";
      this.tbxInTarget.Size = new System.Drawing.Size(107, 20);
      this.tbxInTarget.TabIndex = 152;
      this.tbxInTarget.Text = "InTarget";
      this.tbxInTarget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblEtStateRm
      // 
      this.lblEtStateRm.AutoSize = true;
      this.lblEtStateRm.Location = new System.Drawing.Point(16, 353);
      this.lblEtStateRm.Name = "lblEtStateRm";
      this.lblEtStateRm.Size = new System.Drawing.Size(35, 13);
      this.lblEtStateRm.TabIndex = 141;
      this.lblEtStateRm.Text = "State:";
      // 
      // tbxRobotActive
      // 
      this.tbxRobotActive.BackColor = System.Drawing.Color.LightGray;
      this.tbxRobotActive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxRobotActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxRobotActive.Location = new System.Drawing.Point(17, 158);
      this.tbxRobotActive.Name = "tbxRobotActive";
      this.tbxRobotActive.Size = new System.Drawing.Size(107, 20);
      this.tbxRobotActive.TabIndex = 151;
      this.tbxRobotActive.Text = "Active";
      this.tbxRobotActive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxEtActiveOpModeRm
      // 
      this.tbxEtActiveOpModeRm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxEtActiveOpModeRm.Location = new System.Drawing.Point(130, 318);
      this.tbxEtActiveOpModeRm.Name = "tbxEtActiveOpModeRm";
      this.tbxEtActiveOpModeRm.Size = new System.Drawing.Size(239, 20);
      this.tbxEtActiveOpModeRm.TabIndex = 145;
      this.tbxEtActiveOpModeRm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxRobotReady
      // 
      this.tbxRobotReady.BackColor = System.Drawing.Color.LightGray;
      this.tbxRobotReady.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxRobotReady.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbxRobotReady.Location = new System.Drawing.Point(17, 185);
      this.tbxRobotReady.Name = "tbxRobotReady";
      this.tbxRobotReady.Size = new System.Drawing.Size(107, 20);
      this.tbxRobotReady.TabIndex = 150;
      this.tbxRobotReady.Text = "Ready";
      this.tbxRobotReady.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxEtStateRm
      // 
      this.tbxEtStateRm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxEtStateRm.Location = new System.Drawing.Point(130, 349);
      this.tbxEtStateRm.Name = "tbxEtStateRm";
      this.tbxEtStateRm.Size = new System.Drawing.Size(239, 20);
      this.tbxEtStateRm.TabIndex = 146;
      this.tbxEtStateRm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxsMsgRm
      // 
      this.tbxsMsgRm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxsMsgRm.Location = new System.Drawing.Point(130, 442);
      this.tbxsMsgRm.Name = "tbxsMsgRm";
      this.tbxsMsgRm.Size = new System.Drawing.Size(239, 20);
      this.tbxsMsgRm.TabIndex = 149;
      this.tbxsMsgRm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxEtDiagRm
      // 
      this.tbxEtDiagRm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxEtDiagRm.Location = new System.Drawing.Point(130, 380);
      this.tbxEtDiagRm.Name = "tbxEtDiagRm";
      this.tbxEtDiagRm.Size = new System.Drawing.Size(239, 20);
      this.tbxEtDiagRm.TabIndex = 147;
      this.tbxEtDiagRm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxEtDiagExtRm
      // 
      this.tbxEtDiagExtRm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tbxEtDiagExtRm.Location = new System.Drawing.Point(130, 411);
      this.tbxEtDiagExtRm.Name = "tbxEtDiagExtRm";
      this.tbxEtDiagExtRm.Size = new System.Drawing.Size(239, 20);
      this.tbxEtDiagExtRm.TabIndex = 148;
      this.tbxEtDiagExtRm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // RobotOperationMode_Automatic
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlAutomaticSubtab);
      this.Name = "RobotOperationMode_Automatic";
      this.Size = new System.Drawing.Size(490, 580);
      this.pnlAutomaticSubtab.ResumeLayout(false);
      this.pnlAutomaticSubtab.PerformLayout();
      this.gbxOrieZ.ResumeLayout(false);
      this.gbxOrieZ.PerformLayout();
      this.gBxCmd.ResumeLayout(false);
      this.gbxRefPositionCartesian.ResumeLayout(false);
      this.gbxRefPositionCartesian.PerformLayout();
      this.gbxStatusOpMode.ResumeLayout(false);
      this.gbxStatusOpMode.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    internal System.Windows.Forms.Panel pnlAutomaticSubtab;
    internal System.Windows.Forms.Label tbxHomeOk;
    internal System.Windows.Forms.Label tbxInMotion;
    internal System.Windows.Forms.Label tbxInTarget;
    internal System.Windows.Forms.Label tbxRobotActive;
    internal System.Windows.Forms.Label tbxRobotReady;
    private System.Windows.Forms.Label tbxsMsgRm;
    private System.Windows.Forms.Label tbxEtDiagExtRm;
    private System.Windows.Forms.Label tbxEtDiagRm;
    private System.Windows.Forms.Label tbxEtStateRm;
    private System.Windows.Forms.Label tbxEtActiveOpModeRm;
    private System.Windows.Forms.Label lblEtStateRm;
    private System.Windows.Forms.Label lblEtActiveOpModeRm;
    private System.Windows.Forms.Label lblsMsgRm;
    private System.Windows.Forms.Label lblEtDiagExtRm;
    private System.Windows.Forms.Label lblEtDiagRm;
    private System.Windows.Forms.GroupBox gbxRefPositionCartesian;
    internal System.Windows.Forms.Label tbxPosX;
    private System.Windows.Forms.Label lblPosY;
    internal System.Windows.Forms.Label tbxPosY;
    internal System.Windows.Forms.Label tbxPosZ;
    private System.Windows.Forms.Label lblPosX;
    private System.Windows.Forms.Label lblPosZ;
    internal System.Windows.Forms.Label tbxModuleEnabled;
    private System.Windows.Forms.GroupBox gBxCmd;
    private System.Windows.Forms.Button btnCmdStart;
    private System.Windows.Forms.Button btnCmdAutomatic;
    private System.Windows.Forms.GroupBox gbxStatusOpMode;
    private System.Windows.Forms.TextBox tbxAutomaticOpMode;
    private System.Windows.Forms.TextBox tbxBrakeReleaseOpMode;
    private System.Windows.Forms.TextBox tbxManualOpMode;
    private System.Windows.Forms.TextBox tbxHomingOpMode;
    private System.Windows.Forms.TextBox tbxNoOp;
    private System.Windows.Forms.Label lblPosAuxAx;
    private System.Windows.Forms.GroupBox gbxOrieZ;
    private System.Windows.Forms.Label lblOrientZ;
    internal System.Windows.Forms.Label tbxOrientZ;
  }
}
