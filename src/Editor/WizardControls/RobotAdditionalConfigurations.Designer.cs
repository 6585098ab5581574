namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls {
	partial class RobotAdditionalConfigurations {
		/// <summary> 
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur de composants

		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.gbxAdditionalConfig = new System.Windows.Forms.GroupBox();
            this.gbxSetPositionLimitAxes = new System.Windows.Forms.GroupBox();
            this.gbxLimitsAxisB = new System.Windows.Forms.GroupBox();
            this.pnlLimitsAxisB = new System.Windows.Forms.Panel();
            this.lblMaxLimitAxisB = new System.Windows.Forms.Label();
            this.tbxlMaxLimitAxisB = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.lblMinLimitAxisB = new System.Windows.Forms.Label();
            this.tbxlMinLimitAxisB = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.cbxModifyLimitsAxisB = new System.Windows.Forms.CheckBox();
            this.gbxLimitsAxisA = new System.Windows.Forms.GroupBox();
            this.pnlLimitsAxisA = new System.Windows.Forms.Panel();
            this.lblMaxLimitAxisA = new System.Windows.Forms.Label();
            this.tbxlMaxLimitAxisA = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.lblMinLimitAxisA = new System.Windows.Forms.Label();
            this.tbxlMinLimitAxisA = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.cbxModifyLimitsAxisA = new System.Windows.Forms.CheckBox();
            this.gbxAdditionalConfigAuxAx = new System.Windows.Forms.GroupBox();
            this.tbxPeriodLength = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.tbxPeriodStart = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.lblPeriodStart = new System.Windows.Forms.Label();
            this.lblPeriodLength = new System.Windows.Forms.Label();
            this.gbxBrakeReleaseButton = new System.Windows.Forms.GroupBox();
            this.cbxAdditionalCircuit = new System.Windows.Forms.CheckBox();
            this.gbxEmergParam = new System.Windows.Forms.GroupBox();
            this.tbxEmergStopTimeLimit = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.tbxEmergRamp = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.tbxEmergMaxDec = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.lblEmergMaxDec = new System.Windows.Forms.Label();
            this.lblEmergRamp = new System.Windows.Forms.Label();
            this.lblEmergStopTimeLimit = new System.Windows.Forms.Label();
            this.gbxModifyCoordinateSystem = new System.Windows.Forms.GroupBox();
            this.pnlModifyCoordinateSystem = new System.Windows.Forms.Panel();
            this.gbxDirection = new System.Windows.Forms.GroupBox();
            this.cbxDirectionX = new System.Windows.Forms.CheckBox();
            this.cbxBoxDirectionZ = new System.Windows.Forms.CheckBox();
            this.cbxBoxDirectionY = new System.Windows.Forms.CheckBox();
            this.gbxOrientation = new System.Windows.Forms.GroupBox();
            this.tbxOrientationX = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.lblOrientationZ = new System.Windows.Forms.Label();
            this.lblOrientationY = new System.Windows.Forms.Label();
            this.tbxOrientationY = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.lblOrientationX = new System.Windows.Forms.Label();
            this.tbxOrientationZ = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.gbxOffset = new System.Windows.Forms.GroupBox();
            this.lblOffsetX = new System.Windows.Forms.Label();
            this.lblOffsetY = new System.Windows.Forms.Label();
            this.lblOffsetZ = new System.Windows.Forms.Label();
            this.tbxOffsetZ = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.tbxOffsetX = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.tbxOffsetY = new JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox();
            this.cbxModifyCoordinateSystemActive = new System.Windows.Forms.CheckBox();
            this.gbxAdditionalConfig.SuspendLayout();
            this.gbxSetPositionLimitAxes.SuspendLayout();
            this.gbxLimitsAxisB.SuspendLayout();
            this.pnlLimitsAxisB.SuspendLayout();
            this.gbxLimitsAxisA.SuspendLayout();
            this.pnlLimitsAxisA.SuspendLayout();
            this.gbxAdditionalConfigAuxAx.SuspendLayout();
            this.gbxBrakeReleaseButton.SuspendLayout();
            this.gbxEmergParam.SuspendLayout();
            this.gbxModifyCoordinateSystem.SuspendLayout();
            this.pnlModifyCoordinateSystem.SuspendLayout();
            this.gbxDirection.SuspendLayout();
            this.gbxOrientation.SuspendLayout();
            this.gbxOffset.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAdditionalConfig
            // 
            this.gbxAdditionalConfig.Controls.Add(this.gbxSetPositionLimitAxes);
            this.gbxAdditionalConfig.Controls.Add(this.gbxAdditionalConfigAuxAx);
            this.gbxAdditionalConfig.Controls.Add(this.gbxBrakeReleaseButton);
            this.gbxAdditionalConfig.Controls.Add(this.gbxEmergParam);
            this.gbxAdditionalConfig.Controls.Add(this.gbxModifyCoordinateSystem);
            this.gbxAdditionalConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxAdditionalConfig.Location = new System.Drawing.Point(5, 5);
            this.gbxAdditionalConfig.Margin = new System.Windows.Forms.Padding(20);
            this.gbxAdditionalConfig.Name = "gbxAdditionalConfig";
            this.gbxAdditionalConfig.Size = new System.Drawing.Size(878, 507);
            this.gbxAdditionalConfig.TabIndex = 0;
            this.gbxAdditionalConfig.TabStop = false;
            this.gbxAdditionalConfig.Text = "Additional configurations";
            // 
            // gbxSetPositionLimitAxes
            // 
            this.gbxSetPositionLimitAxes.Controls.Add(this.gbxLimitsAxisB);
            this.gbxSetPositionLimitAxes.Controls.Add(this.gbxLimitsAxisA);
            this.gbxSetPositionLimitAxes.Location = new System.Drawing.Point(332, 40);
            this.gbxSetPositionLimitAxes.Name = "gbxSetPositionLimitAxes";
            this.gbxSetPositionLimitAxes.Size = new System.Drawing.Size(529, 175);
            this.gbxSetPositionLimitAxes.TabIndex = 3005;
            this.gbxSetPositionLimitAxes.TabStop = false;
            this.gbxSetPositionLimitAxes.Text = "Set position limit axes";
            // 
            // gbxLimitsAxisB
            // 
            this.gbxLimitsAxisB.Controls.Add(this.pnlLimitsAxisB);
            this.gbxLimitsAxisB.Controls.Add(this.cbxModifyLimitsAxisB);
            this.gbxLimitsAxisB.Location = new System.Drawing.Point(274, 23);
            this.gbxLimitsAxisB.Name = "gbxLimitsAxisB";
            this.gbxLimitsAxisB.Size = new System.Drawing.Size(240, 139);
            this.gbxLimitsAxisB.TabIndex = 3008;
            this.gbxLimitsAxisB.TabStop = false;
            this.gbxLimitsAxisB.Text = "Axis B";
            // 
            // pnlLimitsAxisB
            // 
            this.pnlLimitsAxisB.Controls.Add(this.lblMaxLimitAxisB);
            this.pnlLimitsAxisB.Controls.Add(this.tbxlMaxLimitAxisB);
            this.pnlLimitsAxisB.Controls.Add(this.lblMinLimitAxisB);
            this.pnlLimitsAxisB.Controls.Add(this.tbxlMinLimitAxisB);
            this.pnlLimitsAxisB.Location = new System.Drawing.Point(8, 51);
            this.pnlLimitsAxisB.Margin = new System.Windows.Forms.Padding(5);
            this.pnlLimitsAxisB.Name = "pnlLimitsAxisB";
            this.pnlLimitsAxisB.Padding = new System.Windows.Forms.Padding(5);
            this.pnlLimitsAxisB.Size = new System.Drawing.Size(218, 78);
            this.pnlLimitsAxisB.TabIndex = 3007;
            // 
            // lblMaxLimitAxisB
            // 
            this.lblMaxLimitAxisB.AutoSize = true;
            this.lblMaxLimitAxisB.Location = new System.Drawing.Point(9, 17);
            this.lblMaxLimitAxisB.Name = "lblMaxLimitAxisB";
            this.lblMaxLimitAxisB.Size = new System.Drawing.Size(79, 13);
            this.lblMaxLimitAxisB.TabIndex = 3004;
            this.lblMaxLimitAxisB.Text = "MaxLimit [units]";
            // 
            // tbxlMaxLimitAxisB
            // 
            this.tbxlMaxLimitAxisB.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxlMaxLimitAxisB.Location = new System.Drawing.Point(107, 14);
            this.tbxlMaxLimitAxisB.Name = "tbxlMaxLimitAxisB";
            this.tbxlMaxLimitAxisB.Size = new System.Drawing.Size(100, 20);
            this.tbxlMaxLimitAxisB.TabIndex = 8;
            this.tbxlMaxLimitAxisB.Text = "0.0";
            this.tbxlMaxLimitAxisB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMinLimitAxisB
            // 
            this.lblMinLimitAxisB.AutoSize = true;
            this.lblMinLimitAxisB.Location = new System.Drawing.Point(9, 53);
            this.lblMinLimitAxisB.Name = "lblMinLimitAxisB";
            this.lblMinLimitAxisB.Size = new System.Drawing.Size(76, 13);
            this.lblMinLimitAxisB.TabIndex = 3005;
            this.lblMinLimitAxisB.Text = "MinLimit [units]";
            // 
            // tbxlMinLimitAxisB
            // 
            this.tbxlMinLimitAxisB.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxlMinLimitAxisB.Location = new System.Drawing.Point(107, 50);
            this.tbxlMinLimitAxisB.Name = "tbxlMinLimitAxisB";
            this.tbxlMinLimitAxisB.Size = new System.Drawing.Size(100, 20);
            this.tbxlMinLimitAxisB.TabIndex = 9;
            this.tbxlMinLimitAxisB.Text = "0.0";
            this.tbxlMinLimitAxisB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbxModifyLimitsAxisB
            // 
            this.cbxModifyLimitsAxisB.AutoSize = true;
            this.cbxModifyLimitsAxisB.Checked = true;
            this.cbxModifyLimitsAxisB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxModifyLimitsAxisB.Location = new System.Drawing.Point(20, 29);
            this.cbxModifyLimitsAxisB.Name = "cbxModifyLimitsAxisB";
            this.cbxModifyLimitsAxisB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxModifyLimitsAxisB.Size = new System.Drawing.Size(57, 17);
            this.cbxModifyLimitsAxisB.TabIndex = 3002;
            this.cbxModifyLimitsAxisB.Text = "Modify";
            this.cbxModifyLimitsAxisB.UseVisualStyleBackColor = true;
            this.cbxModifyLimitsAxisB.CheckedChanged += new System.EventHandler(this.cbxAxisBActive_CheckedChanged);
            // 
            // gbxLimitsAxisA
            // 
            this.gbxLimitsAxisA.Controls.Add(this.pnlLimitsAxisA);
            this.gbxLimitsAxisA.Controls.Add(this.cbxModifyLimitsAxisA);
            this.gbxLimitsAxisA.Location = new System.Drawing.Point(15, 23);
            this.gbxLimitsAxisA.Name = "gbxLimitsAxisA";
            this.gbxLimitsAxisA.Size = new System.Drawing.Size(240, 139);
            this.gbxLimitsAxisA.TabIndex = 3006;
            this.gbxLimitsAxisA.TabStop = false;
            this.gbxLimitsAxisA.Text = "Axis A";
            // 
            // pnlLimitsAxisA
            // 
            this.pnlLimitsAxisA.Controls.Add(this.lblMaxLimitAxisA);
            this.pnlLimitsAxisA.Controls.Add(this.tbxlMaxLimitAxisA);
            this.pnlLimitsAxisA.Controls.Add(this.lblMinLimitAxisA);
            this.pnlLimitsAxisA.Controls.Add(this.tbxlMinLimitAxisA);
            this.pnlLimitsAxisA.Location = new System.Drawing.Point(8, 51);
            this.pnlLimitsAxisA.Margin = new System.Windows.Forms.Padding(5);
            this.pnlLimitsAxisA.Name = "pnlLimitsAxisA";
            this.pnlLimitsAxisA.Padding = new System.Windows.Forms.Padding(5);
            this.pnlLimitsAxisA.Size = new System.Drawing.Size(218, 78);
            this.pnlLimitsAxisA.TabIndex = 3007;
            // 
            // lblMaxLimitAxisA
            // 
            this.lblMaxLimitAxisA.AutoSize = true;
            this.lblMaxLimitAxisA.Location = new System.Drawing.Point(9, 17);
            this.lblMaxLimitAxisA.Name = "lblMaxLimitAxisA";
            this.lblMaxLimitAxisA.Size = new System.Drawing.Size(79, 13);
            this.lblMaxLimitAxisA.TabIndex = 3004;
            this.lblMaxLimitAxisA.Text = "MaxLimit [units]";
            // 
            // tbxlMaxLimitAxisA
            // 
            this.tbxlMaxLimitAxisA.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxlMaxLimitAxisA.Location = new System.Drawing.Point(107, 14);
            this.tbxlMaxLimitAxisA.Name = "tbxlMaxLimitAxisA";
            this.tbxlMaxLimitAxisA.Size = new System.Drawing.Size(100, 20);
            this.tbxlMaxLimitAxisA.TabIndex = 8;
            this.tbxlMaxLimitAxisA.Text = "0.0";
            this.tbxlMaxLimitAxisA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMinLimitAxisA
            // 
            this.lblMinLimitAxisA.AutoSize = true;
            this.lblMinLimitAxisA.Location = new System.Drawing.Point(9, 53);
            this.lblMinLimitAxisA.Name = "lblMinLimitAxisA";
            this.lblMinLimitAxisA.Size = new System.Drawing.Size(76, 13);
            this.lblMinLimitAxisA.TabIndex = 3005;
            this.lblMinLimitAxisA.Text = "MinLimit [units]";
            // 
            // tbxlMinLimitAxisA
            // 
            this.tbxlMinLimitAxisA.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxlMinLimitAxisA.Location = new System.Drawing.Point(107, 50);
            this.tbxlMinLimitAxisA.Name = "tbxlMinLimitAxisA";
            this.tbxlMinLimitAxisA.Size = new System.Drawing.Size(100, 20);
            this.tbxlMinLimitAxisA.TabIndex = 9;
            this.tbxlMinLimitAxisA.Text = "0.0";
            this.tbxlMinLimitAxisA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbxModifyLimitsAxisA
            // 
            this.cbxModifyLimitsAxisA.AutoSize = true;
            this.cbxModifyLimitsAxisA.Checked = true;
            this.cbxModifyLimitsAxisA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxModifyLimitsAxisA.Location = new System.Drawing.Point(20, 29);
            this.cbxModifyLimitsAxisA.Name = "cbxModifyLimitsAxisA";
            this.cbxModifyLimitsAxisA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxModifyLimitsAxisA.Size = new System.Drawing.Size(57, 17);
            this.cbxModifyLimitsAxisA.TabIndex = 3002;
            this.cbxModifyLimitsAxisA.Text = "Modify";
            this.cbxModifyLimitsAxisA.UseVisualStyleBackColor = true;
            this.cbxModifyLimitsAxisA.CheckedChanged += new System.EventHandler(this.cbxAxisAActive_CheckedChanged);
            // 
            // gbxAdditionalConfigAuxAx
            // 
            this.gbxAdditionalConfigAuxAx.Controls.Add(this.tbxPeriodLength);
            this.gbxAdditionalConfigAuxAx.Controls.Add(this.tbxPeriodStart);
            this.gbxAdditionalConfigAuxAx.Controls.Add(this.lblPeriodStart);
            this.gbxAdditionalConfigAuxAx.Controls.Add(this.lblPeriodLength);
            this.gbxAdditionalConfigAuxAx.Location = new System.Drawing.Point(796, 221);
            this.gbxAdditionalConfigAuxAx.Name = "gbxAdditionalConfigAuxAx";
            this.gbxAdditionalConfigAuxAx.Size = new System.Drawing.Size(280, 100);
            this.gbxAdditionalConfigAuxAx.TabIndex = 3002;
            this.gbxAdditionalConfigAuxAx.TabStop = false;
            this.gbxAdditionalConfigAuxAx.Text = "Rotational Axis: (Currently not used)";
            this.gbxAdditionalConfigAuxAx.Visible = false;
            // 
            // tbxPeriodLength
            // 
            this.tbxPeriodLength.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlus;
            this.tbxPeriodLength.Location = new System.Drawing.Point(163, 62);
            this.tbxPeriodLength.Name = "tbxPeriodLength";
            this.tbxPeriodLength.Size = new System.Drawing.Size(100, 20);
            this.tbxPeriodLength.TabIndex = 5;
            this.tbxPeriodLength.Text = "0.0";
            this.tbxPeriodLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxPeriodStart
            // 
            this.tbxPeriodStart.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlus;
            this.tbxPeriodStart.Location = new System.Drawing.Point(163, 26);
            this.tbxPeriodStart.Name = "tbxPeriodStart";
            this.tbxPeriodStart.Size = new System.Drawing.Size(100, 20);
            this.tbxPeriodStart.TabIndex = 4;
            this.tbxPeriodStart.Text = "0.0";
            this.tbxPeriodStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPeriodStart
            // 
            this.lblPeriodStart.AutoSize = true;
            this.lblPeriodStart.Location = new System.Drawing.Point(16, 29);
            this.lblPeriodStart.Name = "lblPeriodStart";
            this.lblPeriodStart.Size = new System.Drawing.Size(90, 13);
            this.lblPeriodStart.TabIndex = 2001;
            this.lblPeriodStart.Text = "PeriodStart [units]";
            // 
            // lblPeriodLength
            // 
            this.lblPeriodLength.AutoSize = true;
            this.lblPeriodLength.Location = new System.Drawing.Point(16, 65);
            this.lblPeriodLength.Name = "lblPeriodLength";
            this.lblPeriodLength.Size = new System.Drawing.Size(101, 13);
            this.lblPeriodLength.TabIndex = 2002;
            this.lblPeriodLength.Text = "PeriodLength [units]";
            // 
            // gbxBrakeReleaseButton
            // 
            this.gbxBrakeReleaseButton.Controls.Add(this.cbxAdditionalCircuit);
            this.gbxBrakeReleaseButton.Location = new System.Drawing.Point(30, 192);
            this.gbxBrakeReleaseButton.Name = "gbxBrakeReleaseButton";
            this.gbxBrakeReleaseButton.Size = new System.Drawing.Size(147, 63);
            this.gbxBrakeReleaseButton.TabIndex = 3004;
            this.gbxBrakeReleaseButton.TabStop = false;
            this.gbxBrakeReleaseButton.Text = "Brake release button";
            // 
            // cbxAdditionalCircuit
            // 
            this.cbxAdditionalCircuit.AutoSize = true;
            this.cbxAdditionalCircuit.Location = new System.Drawing.Point(16, 29);
            this.cbxAdditionalCircuit.Name = "cbxAdditionalCircuit";
            this.cbxAdditionalCircuit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxAdditionalCircuit.Size = new System.Drawing.Size(110, 17);
            this.cbxAdditionalCircuit.TabIndex = 0;
            this.cbxAdditionalCircuit.Text = "  AdditionalCircuit ";
            this.cbxAdditionalCircuit.UseVisualStyleBackColor = true;
            // 
            // gbxEmergParam
            // 
            this.gbxEmergParam.Controls.Add(this.tbxEmergStopTimeLimit);
            this.gbxEmergParam.Controls.Add(this.tbxEmergRamp);
            this.gbxEmergParam.Controls.Add(this.tbxEmergMaxDec);
            this.gbxEmergParam.Controls.Add(this.lblEmergMaxDec);
            this.gbxEmergParam.Controls.Add(this.lblEmergRamp);
            this.gbxEmergParam.Controls.Add(this.lblEmergStopTimeLimit);
            this.gbxEmergParam.Location = new System.Drawing.Point(30, 40);
            this.gbxEmergParam.Name = "gbxEmergParam";
            this.gbxEmergParam.Size = new System.Drawing.Size(280, 135);
            this.gbxEmergParam.TabIndex = 3001;
            this.gbxEmergParam.TabStop = false;
            this.gbxEmergParam.Text = "Emergency parameters";
            // 
            // tbxEmergStopTimeLimit
            // 
            this.tbxEmergStopTimeLimit.InputValueDefault = "0";
            this.tbxEmergStopTimeLimit.InputValueMax = "0";
            this.tbxEmergStopTimeLimit.InputValueMin = "0";
            this.tbxEmergStopTimeLimit.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.IntegerPlus;
            this.tbxEmergStopTimeLimit.Location = new System.Drawing.Point(163, 98);
            this.tbxEmergStopTimeLimit.Name = "tbxEmergStopTimeLimit";
            this.tbxEmergStopTimeLimit.Size = new System.Drawing.Size(100, 20);
            this.tbxEmergStopTimeLimit.TabIndex = 3;
            this.tbxEmergStopTimeLimit.Text = "0";
            this.tbxEmergStopTimeLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxEmergRamp
            // 
            this.tbxEmergRamp.InputValueDefault = "0";
            this.tbxEmergRamp.InputValueMax = "0";
            this.tbxEmergRamp.InputValueMin = "0";
            this.tbxEmergRamp.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlus;
            this.tbxEmergRamp.Location = new System.Drawing.Point(163, 62);
            this.tbxEmergRamp.Name = "tbxEmergRamp";
            this.tbxEmergRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxEmergRamp.TabIndex = 2;
            this.tbxEmergRamp.Text = "0.0";
            this.tbxEmergRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxEmergMaxDec
            // 
            this.tbxEmergMaxDec.InputValueDefault = "0";
            this.tbxEmergMaxDec.InputValueMax = "0";
            this.tbxEmergMaxDec.InputValueMin = null;
            this.tbxEmergMaxDec.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlus;
            this.tbxEmergMaxDec.Location = new System.Drawing.Point(163, 26);
            this.tbxEmergMaxDec.Name = "tbxEmergMaxDec";
            this.tbxEmergMaxDec.Size = new System.Drawing.Size(100, 20);
            this.tbxEmergMaxDec.TabIndex = 1;
            this.tbxEmergMaxDec.Text = "0.0";
            this.tbxEmergMaxDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEmergMaxDec
            // 
            this.lblEmergMaxDec.AutoSize = true;
            this.lblEmergMaxDec.Location = new System.Drawing.Point(16, 29);
            this.lblEmergMaxDec.Name = "lblEmergMaxDec";
            this.lblEmergMaxDec.Size = new System.Drawing.Size(137, 13);
            this.lblEmergMaxDec.TabIndex = 1001;
            this.lblEmergMaxDec.Text = "Max. Deceleration [units/s²]";
            // 
            // lblEmergRamp
            // 
            this.lblEmergRamp.AutoSize = true;
            this.lblEmergRamp.Location = new System.Drawing.Point(16, 65);
            this.lblEmergRamp.Name = "lblEmergRamp";
            this.lblEmergRamp.Size = new System.Drawing.Size(35, 13);
            this.lblEmergRamp.TabIndex = 1002;
            this.lblEmergRamp.Text = "Ramp";
            // 
            // lblEmergStopTimeLimit
            // 
            this.lblEmergStopTimeLimit.AutoSize = true;
            this.lblEmergStopTimeLimit.Location = new System.Drawing.Point(16, 101);
            this.lblEmergStopTimeLimit.Name = "lblEmergStopTimeLimit";
            this.lblEmergStopTimeLimit.Size = new System.Drawing.Size(133, 13);
            this.lblEmergStopTimeLimit.TabIndex = 1003;
            this.lblEmergStopTimeLimit.Text = "Robot Stop Time Limit [ms]";
            // 
            // gbxModifyCoordinateSystem
            // 
            this.gbxModifyCoordinateSystem.Controls.Add(this.pnlModifyCoordinateSystem);
            this.gbxModifyCoordinateSystem.Controls.Add(this.cbxModifyCoordinateSystemActive);
            this.gbxModifyCoordinateSystem.Location = new System.Drawing.Point(30, 272);
            this.gbxModifyCoordinateSystem.Name = "gbxModifyCoordinateSystem";
            this.gbxModifyCoordinateSystem.Size = new System.Drawing.Size(831, 220);
            this.gbxModifyCoordinateSystem.TabIndex = 3003;
            this.gbxModifyCoordinateSystem.TabStop = false;
            this.gbxModifyCoordinateSystem.Text = "Modify coordinate system";
            // 
            // pnlModifyCoordinateSystem
            // 
            this.pnlModifyCoordinateSystem.Controls.Add(this.gbxDirection);
            this.pnlModifyCoordinateSystem.Controls.Add(this.gbxOrientation);
            this.pnlModifyCoordinateSystem.Controls.Add(this.gbxOffset);
            this.pnlModifyCoordinateSystem.Location = new System.Drawing.Point(7, 52);
            this.pnlModifyCoordinateSystem.Name = "pnlModifyCoordinateSystem";
            this.pnlModifyCoordinateSystem.Size = new System.Drawing.Size(818, 154);
            this.pnlModifyCoordinateSystem.TabIndex = 3001;
            // 
            // gbxDirection
            // 
            this.gbxDirection.Controls.Add(this.cbxDirectionX);
            this.gbxDirection.Controls.Add(this.cbxBoxDirectionZ);
            this.gbxDirection.Controls.Add(this.cbxBoxDirectionY);
            this.gbxDirection.Location = new System.Drawing.Point(555, 12);
            this.gbxDirection.Name = "gbxDirection";
            this.gbxDirection.Size = new System.Drawing.Size(240, 135);
            this.gbxDirection.TabIndex = 3010;
            this.gbxDirection.TabStop = false;
            this.gbxDirection.Text = "Direction";
            // 
            // cbxDirectionX
            // 
            this.cbxDirectionX.AutoSize = true;
            this.cbxDirectionX.Location = new System.Drawing.Point(16, 29);
            this.cbxDirectionX.Name = "cbxDirectionX";
            this.cbxDirectionX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxDirectionX.Size = new System.Drawing.Size(116, 17);
            this.cbxDirectionX.TabIndex = 13;
            this.cbxDirectionX.Text = "Direction X Inverse";
            this.cbxDirectionX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxDirectionX.UseVisualStyleBackColor = true;
            // 
            // cbxBoxDirectionZ
            // 
            this.cbxBoxDirectionZ.AutoSize = true;
            this.cbxBoxDirectionZ.Location = new System.Drawing.Point(16, 101);
            this.cbxBoxDirectionZ.Name = "cbxBoxDirectionZ";
            this.cbxBoxDirectionZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxBoxDirectionZ.Size = new System.Drawing.Size(116, 17);
            this.cbxBoxDirectionZ.TabIndex = 15;
            this.cbxBoxDirectionZ.Text = "Direction Z Inverse";
            this.cbxBoxDirectionZ.UseVisualStyleBackColor = true;
            // 
            // cbxBoxDirectionY
            // 
            this.cbxBoxDirectionY.AutoSize = true;
            this.cbxBoxDirectionY.Location = new System.Drawing.Point(16, 65);
            this.cbxBoxDirectionY.Name = "cbxBoxDirectionY";
            this.cbxBoxDirectionY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxBoxDirectionY.Size = new System.Drawing.Size(116, 17);
            this.cbxBoxDirectionY.TabIndex = 14;
            this.cbxBoxDirectionY.Text = "Direction Y Inverse";
            this.cbxBoxDirectionY.UseVisualStyleBackColor = true;
            // 
            // gbxOrientation
            // 
            this.gbxOrientation.Controls.Add(this.tbxOrientationX);
            this.gbxOrientation.Controls.Add(this.lblOrientationZ);
            this.gbxOrientation.Controls.Add(this.lblOrientationY);
            this.gbxOrientation.Controls.Add(this.tbxOrientationY);
            this.gbxOrientation.Controls.Add(this.lblOrientationX);
            this.gbxOrientation.Controls.Add(this.tbxOrientationZ);
            this.gbxOrientation.Location = new System.Drawing.Point(285, 12);
            this.gbxOrientation.Name = "gbxOrientation";
            this.gbxOrientation.Size = new System.Drawing.Size(240, 135);
            this.gbxOrientation.TabIndex = 3006;
            this.gbxOrientation.TabStop = false;
            this.gbxOrientation.Text = "Orientation";
            // 
            // tbxOrientationX
            // 
            this.tbxOrientationX.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxOrientationX.Location = new System.Drawing.Point(124, 26);
            this.tbxOrientationX.Name = "tbxOrientationX";
            this.tbxOrientationX.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationX.TabIndex = 10;
            this.tbxOrientationX.Text = "0.0";
            this.tbxOrientationX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxOrientationX.Visible = false;
            // 
            // lblOrientationZ
            // 
            this.lblOrientationZ.AutoSize = true;
            this.lblOrientationZ.Location = new System.Drawing.Point(15, 101);
            this.lblOrientationZ.Name = "lblOrientationZ";
            this.lblOrientationZ.Size = new System.Drawing.Size(99, 13);
            this.lblOrientationZ.TabIndex = 3009;
            this.lblOrientationZ.Text = "Orientation Z [units]";
            // 
            // lblOrientationY
            // 
            this.lblOrientationY.AutoSize = true;
            this.lblOrientationY.Location = new System.Drawing.Point(15, 65);
            this.lblOrientationY.Name = "lblOrientationY";
            this.lblOrientationY.Size = new System.Drawing.Size(99, 13);
            this.lblOrientationY.TabIndex = 3008;
            this.lblOrientationY.Text = "Orientation Y [units]";
            this.lblOrientationY.Visible = false;
            // 
            // tbxOrientationY
            // 
            this.tbxOrientationY.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxOrientationY.Location = new System.Drawing.Point(124, 62);
            this.tbxOrientationY.Name = "tbxOrientationY";
            this.tbxOrientationY.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationY.TabIndex = 11;
            this.tbxOrientationY.Text = "0.0";
            this.tbxOrientationY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxOrientationY.Visible = false;
            // 
            // lblOrientationX
            // 
            this.lblOrientationX.AutoSize = true;
            this.lblOrientationX.Location = new System.Drawing.Point(15, 29);
            this.lblOrientationX.Name = "lblOrientationX";
            this.lblOrientationX.Size = new System.Drawing.Size(99, 13);
            this.lblOrientationX.TabIndex = 3007;
            this.lblOrientationX.Text = "Orientation X [units]";
            this.lblOrientationX.Visible = false;
            // 
            // tbxOrientationZ
            // 
            this.tbxOrientationZ.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxOrientationZ.Location = new System.Drawing.Point(124, 98);
            this.tbxOrientationZ.Name = "tbxOrientationZ";
            this.tbxOrientationZ.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationZ.TabIndex = 12;
            this.tbxOrientationZ.Text = "0.0";
            this.tbxOrientationZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbxOffset
            // 
            this.gbxOffset.Controls.Add(this.lblOffsetX);
            this.gbxOffset.Controls.Add(this.lblOffsetY);
            this.gbxOffset.Controls.Add(this.lblOffsetZ);
            this.gbxOffset.Controls.Add(this.tbxOffsetZ);
            this.gbxOffset.Controls.Add(this.tbxOffsetX);
            this.gbxOffset.Controls.Add(this.tbxOffsetY);
            this.gbxOffset.Location = new System.Drawing.Point(16, 12);
            this.gbxOffset.Name = "gbxOffset";
            this.gbxOffset.Size = new System.Drawing.Size(240, 135);
            this.gbxOffset.TabIndex = 3002;
            this.gbxOffset.TabStop = false;
            this.gbxOffset.Text = "Offset";
            // 
            // lblOffsetX
            // 
            this.lblOffsetX.AutoSize = true;
            this.lblOffsetX.Location = new System.Drawing.Point(15, 29);
            this.lblOffsetX.Name = "lblOffsetX";
            this.lblOffsetX.Size = new System.Drawing.Size(76, 13);
            this.lblOffsetX.TabIndex = 3003;
            this.lblOffsetX.Text = "Offset X [units]";
            // 
            // lblOffsetY
            // 
            this.lblOffsetY.AutoSize = true;
            this.lblOffsetY.Location = new System.Drawing.Point(15, 65);
            this.lblOffsetY.Name = "lblOffsetY";
            this.lblOffsetY.Size = new System.Drawing.Size(76, 13);
            this.lblOffsetY.TabIndex = 3004;
            this.lblOffsetY.Text = "Offset Y [units]";
            // 
            // lblOffsetZ
            // 
            this.lblOffsetZ.AutoSize = true;
            this.lblOffsetZ.Location = new System.Drawing.Point(15, 101);
            this.lblOffsetZ.Name = "lblOffsetZ";
            this.lblOffsetZ.Size = new System.Drawing.Size(76, 13);
            this.lblOffsetZ.TabIndex = 3005;
            this.lblOffsetZ.Text = "Offset Z [units]";
            // 
            // tbxOffsetZ
            // 
            this.tbxOffsetZ.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxOffsetZ.Location = new System.Drawing.Point(124, 98);
            this.tbxOffsetZ.Name = "tbxOffsetZ";
            this.tbxOffsetZ.Size = new System.Drawing.Size(100, 20);
            this.tbxOffsetZ.TabIndex = 9;
            this.tbxOffsetZ.Text = "0.0";
            this.tbxOffsetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxOffsetX
            // 
            this.tbxOffsetX.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxOffsetX.Location = new System.Drawing.Point(124, 26);
            this.tbxOffsetX.Name = "tbxOffsetX";
            this.tbxOffsetX.Size = new System.Drawing.Size(100, 20);
            this.tbxOffsetX.TabIndex = 7;
            this.tbxOffsetX.Text = "0.0";
            this.tbxOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxOffsetY
            // 
            this.tbxOffsetY.InputValueType = JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.NumericTextBox.InputType.RealPlusMinus;
            this.tbxOffsetY.Location = new System.Drawing.Point(124, 62);
            this.tbxOffsetY.Name = "tbxOffsetY";
            this.tbxOffsetY.Size = new System.Drawing.Size(100, 20);
            this.tbxOffsetY.TabIndex = 8;
            this.tbxOffsetY.Text = "0.0";
            this.tbxOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbxModifyCoordinateSystemActive
            // 
            this.cbxModifyCoordinateSystemActive.AutoSize = true;
            this.cbxModifyCoordinateSystemActive.Checked = true;
            this.cbxModifyCoordinateSystemActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxModifyCoordinateSystemActive.Location = new System.Drawing.Point(19, 25);
            this.cbxModifyCoordinateSystemActive.Name = "cbxModifyCoordinateSystemActive";
            this.cbxModifyCoordinateSystemActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxModifyCoordinateSystemActive.Size = new System.Drawing.Size(57, 17);
            this.cbxModifyCoordinateSystemActive.TabIndex = 6;
            this.cbxModifyCoordinateSystemActive.Text = "Modify";
            this.cbxModifyCoordinateSystemActive.UseVisualStyleBackColor = true;
            this.cbxModifyCoordinateSystemActive.CheckedChanged += new System.EventHandler(this.cbxModifyCoordinateSystemActive_CheckedChanged);
            // 
            // RobotAdditionalConfigurations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxAdditionalConfig);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "RobotAdditionalConfigurations";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(888, 517);
            this.Load += new System.EventHandler(this.RobotAdditionalConfigurations_Load);
            this.gbxAdditionalConfig.ResumeLayout(false);
            this.gbxSetPositionLimitAxes.ResumeLayout(false);
            this.gbxLimitsAxisB.ResumeLayout(false);
            this.gbxLimitsAxisB.PerformLayout();
            this.pnlLimitsAxisB.ResumeLayout(false);
            this.pnlLimitsAxisB.PerformLayout();
            this.gbxLimitsAxisA.ResumeLayout(false);
            this.gbxLimitsAxisA.PerformLayout();
            this.pnlLimitsAxisA.ResumeLayout(false);
            this.pnlLimitsAxisA.PerformLayout();
            this.gbxAdditionalConfigAuxAx.ResumeLayout(false);
            this.gbxAdditionalConfigAuxAx.PerformLayout();
            this.gbxBrakeReleaseButton.ResumeLayout(false);
            this.gbxBrakeReleaseButton.PerformLayout();
            this.gbxEmergParam.ResumeLayout(false);
            this.gbxEmergParam.PerformLayout();
            this.gbxModifyCoordinateSystem.ResumeLayout(false);
            this.gbxModifyCoordinateSystem.PerformLayout();
            this.pnlModifyCoordinateSystem.ResumeLayout(false);
            this.gbxDirection.ResumeLayout(false);
            this.gbxDirection.PerformLayout();
            this.gbxOrientation.ResumeLayout(false);
            this.gbxOrientation.PerformLayout();
            this.gbxOffset.ResumeLayout(false);
            this.gbxOffset.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

        internal System.Windows.Forms.GroupBox gbxAdditionalConfig;
		private System.Windows.Forms.GroupBox gbxAdditionalConfigAuxAx;
		private NumericTextBox tbxPeriodLength;
		private NumericTextBox tbxPeriodStart;
		private System.Windows.Forms.Label lblPeriodStart;
		private System.Windows.Forms.Label lblPeriodLength;
		private System.Windows.Forms.GroupBox gbxEmergParam;
		private NumericTextBox tbxEmergStopTimeLimit;
		private NumericTextBox tbxEmergRamp;
		private NumericTextBox tbxEmergMaxDec;
		private System.Windows.Forms.Label lblEmergMaxDec;
		private System.Windows.Forms.Label lblEmergRamp;
		private System.Windows.Forms.Label lblEmergStopTimeLimit;
		private System.Windows.Forms.GroupBox gbxModifyCoordinateSystem;
		private System.Windows.Forms.Panel pnlModifyCoordinateSystem;
		private System.Windows.Forms.GroupBox gbxDirection;
		private System.Windows.Forms.CheckBox cbxDirectionX;
		private System.Windows.Forms.CheckBox cbxBoxDirectionZ;
		private System.Windows.Forms.CheckBox cbxBoxDirectionY;
		private System.Windows.Forms.GroupBox gbxOrientation;
		private NumericTextBox tbxOrientationX;
		private System.Windows.Forms.Label lblOrientationZ;
		private System.Windows.Forms.Label lblOrientationY;
		private NumericTextBox tbxOrientationY;
		private System.Windows.Forms.Label lblOrientationX;
		private NumericTextBox tbxOrientationZ;
		private System.Windows.Forms.GroupBox gbxOffset;
		private System.Windows.Forms.Label lblOffsetX;
		private System.Windows.Forms.Label lblOffsetY;
		private System.Windows.Forms.Label lblOffsetZ;
		private NumericTextBox tbxOffsetZ;
		private NumericTextBox tbxOffsetX;
		private NumericTextBox tbxOffsetY;
		internal System.Windows.Forms.CheckBox cbxModifyCoordinateSystemActive;
		private System.Windows.Forms.GroupBox gbxBrakeReleaseButton;
		private System.Windows.Forms.CheckBox cbxAdditionalCircuit;
		private System.Windows.Forms.GroupBox gbxSetPositionLimitAxes;
		private System.Windows.Forms.GroupBox gbxLimitsAxisA;
		private System.Windows.Forms.Label lblMaxLimitAxisA;
		private System.Windows.Forms.Label lblMinLimitAxisA;
		private NumericTextBox tbxlMinLimitAxisA;
		private NumericTextBox tbxlMaxLimitAxisA;
		internal System.Windows.Forms.CheckBox cbxModifyLimitsAxisA;
		private System.Windows.Forms.Panel pnlLimitsAxisA;
		private System.Windows.Forms.GroupBox gbxLimitsAxisB;
		private System.Windows.Forms.Panel pnlLimitsAxisB;
		private System.Windows.Forms.Label lblMaxLimitAxisB;
		private NumericTextBox tbxlMaxLimitAxisB;
		private System.Windows.Forms.Label lblMinLimitAxisB;
		private NumericTextBox tbxlMinLimitAxisB;
		internal System.Windows.Forms.CheckBox cbxModifyLimitsAxisB;
	}
}
