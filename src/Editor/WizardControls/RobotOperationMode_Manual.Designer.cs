using System;
using System.Runtime.Serialization;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls {
    internal partial class RobotOperationMode_Manual : System.Windows.Forms.UserControl, ISerializable {
        /// <summary>
        /// Layout is suspended while all controls are added, then resumed once at the end.
        /// </summary>
        private void InitializeComponent() {
            pnlManualSubtab = new System.Windows.Forms.Panel();
            gbxOrientation = new System.Windows.Forms.GroupBox();
            gbxOrieZ = new System.Windows.Forms.GroupBox();
            lblOrientZ_Jog = new System.Windows.Forms.Label();
            btnJogOrientZplus = new System.Windows.Forms.Button();
            btnJogOrientZminus = new System.Windows.Forms.Button();
            gBxCmd = new System.Windows.Forms.GroupBox();
            btnCmdStart = new System.Windows.Forms.Button();
            btnCmdManual = new System.Windows.Forms.Button();
            gbxStatusOpMode = new System.Windows.Forms.GroupBox();
            tbxAutomaticOpMode = new System.Windows.Forms.TextBox();
            tbxBrakeReleaseOpMode = new System.Windows.Forms.TextBox();
            tbxManualOpMode = new System.Windows.Forms.TextBox();
            tbxHomingOpMode = new System.Windows.Forms.TextBox();
            tbxNoOp = new System.Windows.Forms.TextBox();
            gbxRobotAxis = new System.Windows.Forms.GroupBox();
            gbxPosD_Jog = new System.Windows.Forms.GroupBox();
            lblPosD_Jog = new System.Windows.Forms.Label();
            btnJogDplus = new System.Windows.Forms.Button();
            btnJogDminus = new System.Windows.Forms.Button();
            gbxPosC_Jog = new System.Windows.Forms.GroupBox();
            lblPosC_Jog = new System.Windows.Forms.Label();
            btnJogCplus = new System.Windows.Forms.Button();
            btnJogCminus = new System.Windows.Forms.Button();
            gbxPosB_Jog = new System.Windows.Forms.GroupBox();
            lblPosB_Jog = new System.Windows.Forms.Label();
            btnJogBplus = new System.Windows.Forms.Button();
            btnJogBminus = new System.Windows.Forms.Button();
            gbxPosA_Jog = new System.Windows.Forms.GroupBox();
            lblPosA_Jog = new System.Windows.Forms.Label();
            btnJogAplus = new System.Windows.Forms.Button();
            btnJogAminus = new System.Windows.Forms.Button();
            btnClear = new System.Windows.Forms.Button();
            txtConsole = new System.Windows.Forms.TextBox();
            gbxPath = new System.Windows.Forms.GroupBox();
            gbxPath_Jog = new System.Windows.Forms.GroupBox();
            btnJogPathplus = new System.Windows.Forms.Button();
            lblPosPath_Jog = new System.Windows.Forms.Label();
            btnJogPathminus = new System.Windows.Forms.Button();
            numtbxVelOverridePath = new NumericTextBox();
            lVelOverridePath = new System.Windows.Forms.Label();
            btnAdvanceNextCP = new System.Windows.Forms.Button();
            lblInZone = new System.Windows.Forms.Label();
            lblOnPath = new System.Windows.Forms.Label();
            lblInTarget = new System.Windows.Forms.Label();
            listBoxLimits = new System.Windows.Forms.ListBox();
            gbxCartesian = new System.Windows.Forms.GroupBox();
            gbxPosZ_Jog = new System.Windows.Forms.GroupBox();
            lblPosZ_Jog = new System.Windows.Forms.Label();
            btnJogZplus = new System.Windows.Forms.Button();
            btnJogZminus = new System.Windows.Forms.Button();
            numtbxVelOverrideCart = new NumericTextBox();
            lVelOverrideCartesian = new System.Windows.Forms.Label();
            gbxPosY_Jog = new System.Windows.Forms.GroupBox();
            lblPosY_Jog = new System.Windows.Forms.Label();
            btnJogYplus = new System.Windows.Forms.Button();
            btnJogYminus = new System.Windows.Forms.Button();
            gbxPosX_Jog = new System.Windows.Forms.GroupBox();
            lblPosX_Jog = new System.Windows.Forms.Label();
            btnJogXplus = new System.Windows.Forms.Button();
            btnJogXminus = new System.Windows.Forms.Button();
            this.pnlManualSubtab.SuspendLayout();
            this.gbxOrientation.SuspendLayout();
            this.gbxOrieZ.SuspendLayout();
            this.gBxCmd.SuspendLayout();
            this.gbxStatusOpMode.SuspendLayout();
            this.gbxRobotAxis.SuspendLayout();
            this.gbxPosD_Jog.SuspendLayout();
            this.gbxPosC_Jog.SuspendLayout();
            this.gbxPosB_Jog.SuspendLayout();
            this.gbxPosA_Jog.SuspendLayout();
            this.gbxPath.SuspendLayout();
            this.gbxPath_Jog.SuspendLayout();
            this.gbxCartesian.SuspendLayout();
            this.gbxPosZ_Jog.SuspendLayout();
            this.gbxPosY_Jog.SuspendLayout();
            this.gbxPosX_Jog.SuspendLayout();
            this.SuspendLayout();
            // pnlManualSubtab
            this.pnlManualSubtab.Controls.Add(this.gbxOrientation);
            this.pnlManualSubtab.Controls.Add(this.gBxCmd);
            this.pnlManualSubtab.Controls.Add(this.gbxStatusOpMode);
            this.pnlManualSubtab.Controls.Add(this.gbxRobotAxis);
            this.pnlManualSubtab.Controls.Add(this.btnClear);
            this.pnlManualSubtab.Controls.Add(this.txtConsole);
            this.pnlManualSubtab.Controls.Add(this.gbxPath);
            this.pnlManualSubtab.Controls.Add(this.listBoxLimits);
            this.pnlManualSubtab.Controls.Add(this.gbxCartesian);
            this.pnlManualSubtab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlManualSubtab.Location = new System.Drawing.Point(0, 0);
            this.pnlManualSubtab.Margin = new System.Windows.Forms.Padding(5);
            this.pnlManualSubtab.Name = "pnlManualSubtab";
            this.pnlManualSubtab.Size = new System.Drawing.Size(490, 580);
            this.pnlManualSubtab.TabIndex = 179;
            // gbxOrientation
            this.gbxOrientation.Controls.Add(this.gbxOrieZ);
            this.gbxOrientation.Location = new System.Drawing.Point(366, 128);
            this.gbxOrientation.Name = "gbxOrientation";
            this.gbxOrientation.Size = new System.Drawing.Size(101, 140);
            this.gbxOrientation.TabIndex = 180;
            this.gbxOrientation.TabStop = false;
            this.gbxOrientation.Text = "Orientation";
            // gbxOrieZ
            this.gbxOrieZ.Controls.Add(this.lblOrientZ_Jog);
            this.gbxOrieZ.Controls.Add(this.btnJogOrientZplus);
            this.gbxOrieZ.Controls.Add(this.btnJogOrientZminus);
            this.gbxOrieZ.Location = new System.Drawing.Point(9, 19);
            this.gbxOrieZ.Name = "gbxOrieZ";
            this.gbxOrieZ.Size = new System.Drawing.Size(82, 115);
            this.gbxOrieZ.TabIndex = 178;
            this.gbxOrieZ.TabStop = false;
            this.gbxOrieZ.Text = "Z [deg]:";
            // lblOrientZ_Jog
            this.lblOrientZ_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblOrientZ_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOrientZ_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientZ_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblOrientZ_Jog.Name = "lblOrientZ_Jog";
            this.lblOrientZ_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblOrientZ_Jog.TabIndex = 82;
            this.lblOrientZ_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogOrientZplus
            this.btnJogOrientZplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogOrientZplus.Name = "btnJogOrientZplus";
            this.btnJogOrientZplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogOrientZplus.TabIndex = 8;
            this.btnJogOrientZplus.Text = "+";
            this.btnJogOrientZplus.UseVisualStyleBackColor = true;
            // btnJogOrientZminus
            this.btnJogOrientZminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogOrientZminus.Name = "btnJogOrientZminus";
            this.btnJogOrientZminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogOrientZminus.TabIndex = 7;
            this.btnJogOrientZminus.Text = "-";
            this.btnJogOrientZminus.UseVisualStyleBackColor = true;
            // gBxCmd
            this.gBxCmd.Controls.Add(this.btnCmdStart);
            this.gBxCmd.Controls.Add(this.btnCmdManual);
            this.gBxCmd.Location = new System.Drawing.Point(10, 12);
            this.gBxCmd.Name = "gBxCmd";
            this.gBxCmd.Size = new System.Drawing.Size(102, 84);
            this.gBxCmd.TabIndex = 179;
            this.gBxCmd.TabStop = false;
            this.gBxCmd.Text = "ET_Cmd";
            // btnCmdStart
            this.btnCmdStart.Location = new System.Drawing.Point(7, 48);
            this.btnCmdStart.Name = "btnCmdStart";
            this.btnCmdStart.Size = new System.Drawing.Size(86, 23);
            this.btnCmdStart.TabIndex = 1;
            this.btnCmdStart.Text = "Start";
            this.btnCmdStart.UseVisualStyleBackColor = true;
            this.btnCmdStart.Click += new System.EventHandler(this.btnCmdStart_Click);
            // btnCmdManual
            this.btnCmdManual.Location = new System.Drawing.Point(7, 19);
            this.btnCmdManual.Name = "btnCmdManual";
            this.btnCmdManual.Size = new System.Drawing.Size(86, 23);
            this.btnCmdManual.TabIndex = 0;
            this.btnCmdManual.Text = "Manual";
            this.btnCmdManual.UseVisualStyleBackColor = true;
            this.btnCmdManual.Click += new System.EventHandler(this.btnCmdManual_Click);
            // gbxStatusOpMode
            this.gbxStatusOpMode.Controls.Add(this.tbxAutomaticOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxBrakeReleaseOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxManualOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxHomingOpMode);
            this.gbxStatusOpMode.Controls.Add(this.tbxNoOp);
            this.gbxStatusOpMode.Location = new System.Drawing.Point(130, 12);
            this.gbxStatusOpMode.Name = "gbxStatusOpMode";
            this.gbxStatusOpMode.Size = new System.Drawing.Size(281, 84);
            this.gbxStatusOpMode.TabIndex = 178;
            this.gbxStatusOpMode.TabStop = false;
            this.gbxStatusOpMode.Text = "Status operation mode";
            this.gbxStatusOpMode.Paint += new System.Windows.Forms.PaintEventHandler(this.gbxStatusOpMode_Paint);
            // tbxAutomaticOpMode
            this.tbxAutomaticOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxAutomaticOpMode.Location = new System.Drawing.Point(66, 56);
            this.tbxAutomaticOpMode.Name = "tbxAutomaticOpMode";
            this.tbxAutomaticOpMode.ReadOnly = true;
            this.tbxAutomaticOpMode.Size = new System.Drawing.Size(61, 20);
            this.tbxAutomaticOpMode.TabIndex = 4;
            this.tbxAutomaticOpMode.Text = "Automatic";
            this.tbxAutomaticOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // tbxBrakeReleaseOpMode
            this.tbxBrakeReleaseOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxBrakeReleaseOpMode.Location = new System.Drawing.Point(133, 56);
            this.tbxBrakeReleaseOpMode.Name = "tbxBrakeReleaseOpMode";
            this.tbxBrakeReleaseOpMode.ReadOnly = true;
            this.tbxBrakeReleaseOpMode.Size = new System.Drawing.Size(82, 20);
            this.tbxBrakeReleaseOpMode.TabIndex = 3;
            this.tbxBrakeReleaseOpMode.Text = "BrakeRelease";
            this.tbxBrakeReleaseOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // tbxManualOpMode
            this.tbxManualOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxManualOpMode.Location = new System.Drawing.Point(6, 56);
            this.tbxManualOpMode.Name = "tbxManualOpMode";
            this.tbxManualOpMode.ReadOnly = true;
            this.tbxManualOpMode.Size = new System.Drawing.Size(54, 20);
            this.tbxManualOpMode.TabIndex = 2;
            this.tbxManualOpMode.Text = "Manual";
            this.tbxManualOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // tbxHomingOpMode
            this.tbxHomingOpMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxHomingOpMode.Location = new System.Drawing.Point(221, 56);
            this.tbxHomingOpMode.Name = "tbxHomingOpMode";
            this.tbxHomingOpMode.ReadOnly = true;
            this.tbxHomingOpMode.Size = new System.Drawing.Size(48, 20);
            this.tbxHomingOpMode.TabIndex = 1;
            this.tbxHomingOpMode.Text = "Homing";
            this.tbxHomingOpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // tbxNoOp
            this.tbxNoOp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxNoOp.Location = new System.Drawing.Point(81, 22);
            this.tbxNoOp.Name = "tbxNoOp";
            this.tbxNoOp.ReadOnly = true;
            this.tbxNoOp.Size = new System.Drawing.Size(100, 20);
            this.tbxNoOp.TabIndex = 0;
            this.tbxNoOp.Text = "No Operation Mode";
            // gbxRobotAxis
            this.gbxRobotAxis.Controls.Add(this.gbxPosD_Jog);
            this.gbxRobotAxis.Controls.Add(this.gbxPosC_Jog);
            this.gbxRobotAxis.Controls.Add(this.gbxPosB_Jog);
            this.gbxRobotAxis.Controls.Add(this.gbxPosA_Jog);
            this.gbxRobotAxis.Location = new System.Drawing.Point(10, 125);
            this.gbxRobotAxis.Name = "gbxRobotAxis";
            this.gbxRobotAxis.Size = new System.Drawing.Size(326, 143);
            this.gbxRobotAxis.TabIndex = 88;
            this.gbxRobotAxis.TabStop = false;
            this.gbxRobotAxis.Text = "RobotAxes";
            // gbxPosD_Jog
            this.gbxPosD_Jog.Controls.Add(this.lblPosD_Jog);
            this.gbxPosD_Jog.Controls.Add(this.btnJogDplus);
            this.gbxPosD_Jog.Controls.Add(this.btnJogDminus);
            this.gbxPosD_Jog.Location = new System.Drawing.Point(244, 19);
            this.gbxPosD_Jog.Name = "gbxPosD_Jog";
            this.gbxPosD_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosD_Jog.TabIndex = 86;
            this.gbxPosD_Jog.TabStop = false;
            this.gbxPosD_Jog.Text = "D [deg]";
            // lblPosD_Jog
            this.lblPosD_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosD_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosD_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosD_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblPosD_Jog.Name = "lblPosD_Jog";
            this.lblPosD_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosD_Jog.TabIndex = 82;
            this.lblPosD_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogDplus
            this.btnJogDplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogDplus.Name = "btnJogDplus";
            this.btnJogDplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogDplus.TabIndex = 8;
            this.btnJogDplus.Text = "+";
            this.btnJogDplus.UseVisualStyleBackColor = true;
            // btnJogDminus
            this.btnJogDminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogDminus.Name = "btnJogDminus";
            this.btnJogDminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogDminus.TabIndex = 7;
            this.btnJogDminus.Text = "-";
            this.btnJogDminus.UseVisualStyleBackColor = true;
            // gbxPosC_Jog
            this.gbxPosC_Jog.Controls.Add(this.lblPosC_Jog);
            this.gbxPosC_Jog.Controls.Add(this.btnJogCplus);
            this.gbxPosC_Jog.Controls.Add(this.btnJogCminus);
            this.gbxPosC_Jog.Location = new System.Drawing.Point(166, 19);
            this.gbxPosC_Jog.Name = "gbxPosC_Jog";
            this.gbxPosC_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosC_Jog.TabIndex = 84;
            this.gbxPosC_Jog.TabStop = false;
            this.gbxPosC_Jog.Text = "C [deg]";
            // lblPosC_Jog
            this.lblPosC_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosC_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosC_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosC_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblPosC_Jog.Name = "lblPosC_Jog";
            this.lblPosC_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosC_Jog.TabIndex = 82;
            this.lblPosC_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogCplus
            this.btnJogCplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogCplus.Name = "btnJogCplus";
            this.btnJogCplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogCplus.TabIndex = 8;
            this.btnJogCplus.Text = "+";
            this.btnJogCplus.UseVisualStyleBackColor = true;
            // btnJogCminus
            this.btnJogCminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogCminus.Name = "btnJogCminus";
            this.btnJogCminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogCminus.TabIndex = 7;
            this.btnJogCminus.Text = "-";
            this.btnJogCminus.UseVisualStyleBackColor = true;
            // gbxPosB_Jog
            this.gbxPosB_Jog.Controls.Add(this.lblPosB_Jog);
            this.gbxPosB_Jog.Controls.Add(this.btnJogBplus);
            this.gbxPosB_Jog.Controls.Add(this.btnJogBminus);
            this.gbxPosB_Jog.Location = new System.Drawing.Point(88, 19);
            this.gbxPosB_Jog.Name = "gbxPosB_Jog";
            this.gbxPosB_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosB_Jog.TabIndex = 83;
            this.gbxPosB_Jog.TabStop = false;
            this.gbxPosB_Jog.Text = "B [deg]";
            // lblPosB_Jog
            this.lblPosB_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosB_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosB_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosB_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblPosB_Jog.Name = "lblPosB_Jog";
            this.lblPosB_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosB_Jog.TabIndex = 82;
            this.lblPosB_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogBplus
            this.btnJogBplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogBplus.Name = "btnJogBplus";
            this.btnJogBplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogBplus.TabIndex = 8;
            this.btnJogBplus.Text = "+";
            this.btnJogBplus.UseVisualStyleBackColor = true;
            // btnJogBminus
            this.btnJogBminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogBminus.Name = "btnJogBminus";
            this.btnJogBminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogBminus.TabIndex = 7;
            this.btnJogBminus.Text = "-";
            this.btnJogBminus.UseVisualStyleBackColor = true;
            // gbxPosA_Jog
            this.gbxPosA_Jog.Controls.Add(this.lblPosA_Jog);
            this.gbxPosA_Jog.Controls.Add(this.btnJogAplus);
            this.gbxPosA_Jog.Controls.Add(this.btnJogAminus);
            this.gbxPosA_Jog.Location = new System.Drawing.Point(10, 19);
            this.gbxPosA_Jog.Name = "gbxPosA_Jog";
            this.gbxPosA_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosA_Jog.TabIndex = 32;
            this.gbxPosA_Jog.TabStop = false;
            this.gbxPosA_Jog.Text = "A [deg]";
            // lblPosA_Jog
            this.lblPosA_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosA_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosA_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosA_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblPosA_Jog.Name = "lblPosA_Jog";
            this.lblPosA_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosA_Jog.TabIndex = 82;
            this.lblPosA_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogAplus
            this.btnJogAplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogAplus.Name = "btnJogAplus";
            this.btnJogAplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogAplus.TabIndex = 8;
            this.btnJogAplus.Text = "+";
            this.btnJogAplus.UseVisualStyleBackColor = true;
            // btnJogAminus
            this.btnJogAminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogAminus.Name = "btnJogAminus";
            this.btnJogAminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogAminus.TabIndex = 7;
            this.btnJogAminus.Text = "-";
            this.btnJogAminus.UseVisualStyleBackColor = true;
            // btnClear
            this.btnClear.Location = new System.Drawing.Point(396, 550);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(47, 23);
            this.btnClear.TabIndex = 177;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            // txtConsole
            this.txtConsole.Location = new System.Drawing.Point(10, 550);
            this.txtConsole.Multiline = true;
            this.txtConsole.Name = "txtConsole";
            this.txtConsole.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtConsole.Size = new System.Drawing.Size(457, 102);
            this.txtConsole.TabIndex = 176;
            this.txtConsole.Visible = false;
            // gbxPath
            this.gbxPath.Controls.Add(this.gbxPath_Jog);
            this.gbxPath.Controls.Add(this.numtbxVelOverridePath);
            this.gbxPath.Controls.Add(this.lVelOverridePath);
            this.gbxPath.Controls.Add(this.btnAdvanceNextCP);
            this.gbxPath.Controls.Add(this.lblInZone);
            this.gbxPath.Controls.Add(this.lblOnPath);
            this.gbxPath.Controls.Add(this.lblInTarget);
            this.gbxPath.Location = new System.Drawing.Point(270, 296);
            this.gbxPath.Name = "gbxPath";
            this.gbxPath.Size = new System.Drawing.Size(199, 179);
            this.gbxPath.TabIndex = 91;
            this.gbxPath.TabStop = false;
            this.gbxPath.Text = "Path / TCP";
            // gbxPath_Jog
            this.gbxPath_Jog.Controls.Add(this.btnJogPathplus);
            this.gbxPath_Jog.Controls.Add(this.lblPosPath_Jog);
            this.gbxPath_Jog.Controls.Add(this.btnJogPathminus);
            this.gbxPath_Jog.Location = new System.Drawing.Point(11, 24);
            this.gbxPath_Jog.Name = "gbxPath_Jog";
            this.gbxPath_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPath_Jog.TabIndex = 174;
            this.gbxPath_Jog.TabStop = false;
            this.gbxPath_Jog.Text = "[mm]";
            // btnJogPathplus
            this.btnJogPathplus.Location = new System.Drawing.Point(14, 19);
            this.btnJogPathplus.Name = "btnJogPathplus";
            this.btnJogPathplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogPathplus.TabIndex = 8;
            this.btnJogPathplus.Text = "+";
            this.btnJogPathplus.UseVisualStyleBackColor = true;
            // lblPosPath_Jog
            this.lblPosPath_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosPath_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosPath_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosPath_Jog.Location = new System.Drawing.Point(6, 55);
            this.lblPosPath_Jog.Name = "lblPosPath_Jog";
            this.lblPosPath_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosPath_Jog.TabIndex = 82;
            this.lblPosPath_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogPathminus
            this.btnJogPathminus.Location = new System.Drawing.Point(14, 79);
            this.btnJogPathminus.Name = "btnJogPathminus";
            this.btnJogPathminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogPathminus.TabIndex = 7;
            this.btnJogPathminus.Text = "-";
            this.btnJogPathminus.UseVisualStyleBackColor = true;
            // numtbxVelOverridePath
            this.numtbxVelOverridePath.InputValueDefault = null;
            this.numtbxVelOverridePath.InputValueMax = "200.0";
            this.numtbxVelOverridePath.InputValueMin = "0.01";
            this.numtbxVelOverridePath.InputValueType = NumericTextBox.InputType.RealPlus;
            this.numtbxVelOverridePath.Location = new System.Drawing.Point(103, 149);
            this.numtbxVelOverridePath.Name = "numtbxVelOverridePath";
            this.numtbxVelOverridePath.Size = new System.Drawing.Size(44, 20);
            this.numtbxVelOverridePath.TabIndex = 173;
            this.numtbxVelOverridePath.Text = "100.0";
            this.numtbxVelOverridePath.Enter += new System.EventHandler(this.numtbxVelOverridePath_Enter);
            this.numtbxVelOverridePath.Validated += new System.EventHandler(this.lrFactorJoggingPathChanged);
            // lVelOverridePath
            this.lVelOverridePath.AutoSize = true;
            this.lVelOverridePath.Location = new System.Drawing.Point(10, 152);
            this.lVelOverridePath.Name = "lVelOverridePath";
            this.lVelOverridePath.Size = new System.Drawing.Size(90, 13);
            this.lVelOverridePath.TabIndex = 173;
            this.lVelOverridePath.Text = "VelOverride Path:";
            // btnAdvanceNextCP
            this.btnAdvanceNextCP.Location = new System.Drawing.Point(90, 105);
            this.btnAdvanceNextCP.Name = "btnAdvanceNextCP";
            this.btnAdvanceNextCP.Size = new System.Drawing.Size(99, 22);
            this.btnAdvanceNextCP.TabIndex = 175;
            this.btnAdvanceNextCP.Text = "AdvanceNextCP";
            this.btnAdvanceNextCP.UseVisualStyleBackColor = true;
            this.btnAdvanceNextCP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnxEnableAdvNextCPButton_Clicked);
            // lblInZone
            this.lblInZone.AutoSize = true;
            this.lblInZone.Location = new System.Drawing.Point(117, 52);
            this.lblInZone.Name = "lblInZone";
            this.lblInZone.Size = new System.Drawing.Size(41, 13);
            this.lblInZone.TabIndex = 172;
            this.lblInZone.Text = "InZone";
            // lblOnPath
            this.lblOnPath.AutoSize = true;
            this.lblOnPath.Location = new System.Drawing.Point(116, 20);
            this.lblOnPath.Name = "lblOnPath";
            this.lblOnPath.Size = new System.Drawing.Size(43, 13);
            this.lblOnPath.TabIndex = 171;
            this.lblOnPath.Text = "OnPath";
            // lblInTarget
            this.lblInTarget.AutoSize = true;
            this.lblInTarget.Location = new System.Drawing.Point(114, 84);
            this.lblInTarget.Name = "lblInTarget";
            this.lblInTarget.Size = new System.Drawing.Size(47, 13);
            this.lblInTarget.TabIndex = 163;
            this.lblInTarget.Text = "InTarget";
            // listBoxLimits
            this.listBoxLimits.BackColor = System.Drawing.SystemColors.Control;
            this.listBoxLimits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxLimits.FormattingEnabled = true;
            this.listBoxLimits.Location = new System.Drawing.Point(10, 500);
            this.listBoxLimits.Name = "listBoxLimits";
            this.listBoxLimits.Size = new System.Drawing.Size(457, 28);
            this.listBoxLimits.TabIndex = 173;
            // gbxCartesian
            this.gbxCartesian.Controls.Add(this.gbxPosZ_Jog);
            this.gbxCartesian.Controls.Add(this.numtbxVelOverrideCart);
            this.gbxCartesian.Controls.Add(this.lVelOverrideCartesian);
            this.gbxCartesian.Controls.Add(this.gbxPosY_Jog);
            this.gbxCartesian.Controls.Add(this.gbxPosX_Jog);
            this.gbxCartesian.Location = new System.Drawing.Point(10, 296);
            this.gbxCartesian.Name = "gbxCartesian";
            this.gbxCartesian.Size = new System.Drawing.Size(250, 179);
            this.gbxCartesian.TabIndex = 89;
            this.gbxCartesian.TabStop = false;
            this.gbxCartesian.Text = "Cartesian";
            // gbxPosZ_Jog
            this.gbxPosZ_Jog.Controls.Add(this.lblPosZ_Jog);
            this.gbxPosZ_Jog.Controls.Add(this.btnJogZplus);
            this.gbxPosZ_Jog.Controls.Add(this.btnJogZminus);
            this.gbxPosZ_Jog.Location = new System.Drawing.Point(166, 24);
            this.gbxPosZ_Jog.Name = "gbxPosZ_Jog";
            this.gbxPosZ_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosZ_Jog.TabIndex = 84;
            this.gbxPosZ_Jog.TabStop = false;
            this.gbxPosZ_Jog.Text = "Z [mm]";
            // lblPosZ_Jog
            this.lblPosZ_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosZ_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosZ_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosZ_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblPosZ_Jog.Name = "lblPosZ_Jog";
            this.lblPosZ_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosZ_Jog.TabIndex = 82;
            this.lblPosZ_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogZplus
            this.btnJogZplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogZplus.Name = "btnJogZplus";
            this.btnJogZplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogZplus.TabIndex = 8;
            this.btnJogZplus.Text = "+";
            this.btnJogZplus.UseVisualStyleBackColor = true;
            // btnJogZminus
            this.btnJogZminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogZminus.Name = "btnJogZminus";
            this.btnJogZminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogZminus.TabIndex = 7;
            this.btnJogZminus.Text = "-";
            this.btnJogZminus.UseVisualStyleBackColor = true;
            // numtbxVelOverrideCart
            this.numtbxVelOverrideCart.InputValueDefault = null;
            this.numtbxVelOverrideCart.InputValueMax = "200.0";
            this.numtbxVelOverrideCart.InputValueMin = "0.01";
            this.numtbxVelOverrideCart.InputValueType = NumericTextBox.InputType.RealPlus;
            this.numtbxVelOverrideCart.Location = new System.Drawing.Point(121, 149);
            this.numtbxVelOverrideCart.Name = "numtbxVelOverrideCart";
            this.numtbxVelOverrideCart.Size = new System.Drawing.Size(44, 20);
            this.numtbxVelOverrideCart.TabIndex = 171;
            this.numtbxVelOverrideCart.Text = "100.0";
            this.numtbxVelOverrideCart.Enter += new System.EventHandler(this.numtbxVelOverrideCart_Enter);
            this.numtbxVelOverrideCart.Validated += new System.EventHandler(this.lrFactorJoggingXYZChanged);
            // lVelOverrideCartesian
            this.lVelOverrideCartesian.AutoSize = true;
            this.lVelOverrideCartesian.Location = new System.Drawing.Point(6, 152);
            this.lVelOverrideCartesian.Name = "lVelOverrideCartesian";
            this.lVelOverrideCartesian.Size = new System.Drawing.Size(112, 13);
            this.lVelOverrideCartesian.TabIndex = 172;
            this.lVelOverrideCartesian.Text = "VelOverride Cartesian:";
            // gbxPosY_Jog
            this.gbxPosY_Jog.Controls.Add(this.lblPosY_Jog);
            this.gbxPosY_Jog.Controls.Add(this.btnJogYplus);
            this.gbxPosY_Jog.Controls.Add(this.btnJogYminus);
            this.gbxPosY_Jog.Location = new System.Drawing.Point(88, 24);
            this.gbxPosY_Jog.Name = "gbxPosY_Jog";
            this.gbxPosY_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosY_Jog.TabIndex = 83;
            this.gbxPosY_Jog.TabStop = false;
            this.gbxPosY_Jog.Text = "Y [mm]";
            // lblPosY_Jog
            this.lblPosY_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosY_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosY_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosY_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblPosY_Jog.Name = "lblPosY_Jog";
            this.lblPosY_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosY_Jog.TabIndex = 82;
            this.lblPosY_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogYplus
            this.btnJogYplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogYplus.Name = "btnJogYplus";
            this.btnJogYplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogYplus.TabIndex = 8;
            this.btnJogYplus.Text = "+";
            this.btnJogYplus.UseVisualStyleBackColor = true;
            // btnJogYminus
            this.btnJogYminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogYminus.Name = "btnJogYminus";
            this.btnJogYminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogYminus.TabIndex = 7;
            this.btnJogYminus.Text = "-";
            this.btnJogYminus.UseVisualStyleBackColor = true;
            // gbxPosX_Jog
            this.gbxPosX_Jog.Controls.Add(this.lblPosX_Jog);
            this.gbxPosX_Jog.Controls.Add(this.btnJogXplus);
            this.gbxPosX_Jog.Controls.Add(this.btnJogXminus);
            this.gbxPosX_Jog.Location = new System.Drawing.Point(10, 24);
            this.gbxPosX_Jog.Name = "gbxPosX_Jog";
            this.gbxPosX_Jog.Size = new System.Drawing.Size(72, 115);
            this.gbxPosX_Jog.TabIndex = 32;
            this.gbxPosX_Jog.TabStop = false;
            this.gbxPosX_Jog.Text = "X [mm]";
            // lblPosX_Jog
            this.lblPosX_Jog.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosX_Jog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosX_Jog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosX_Jog.Location = new System.Drawing.Point(6, 54);
            this.lblPosX_Jog.Name = "lblPosX_Jog";
            this.lblPosX_Jog.Size = new System.Drawing.Size(60, 20);
            this.lblPosX_Jog.TabIndex = 82;
            this.lblPosX_Jog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btnJogXplus
            this.btnJogXplus.Location = new System.Drawing.Point(15, 19);
            this.btnJogXplus.Name = "btnJogXplus";
            this.btnJogXplus.Size = new System.Drawing.Size(41, 27);
            this.btnJogXplus.TabIndex = 8;
            this.btnJogXplus.Text = "+";
            this.btnJogXplus.UseVisualStyleBackColor = true;
            // btnJogXminus
            this.btnJogXminus.Location = new System.Drawing.Point(15, 79);
            this.btnJogXminus.Name = "btnJogXminus";
            this.btnJogXminus.Size = new System.Drawing.Size(41, 27);
            this.btnJogXminus.TabIndex = 7;
            this.btnJogXminus.Text = "-";
            this.btnJogXminus.UseVisualStyleBackColor = true;
            // RobotOperationMode_Manual
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlManualSubtab);
            this.Name = "RobotOperationMode_Manual";
            this.Size = new System.Drawing.Size(490, 580);
            this.pnlManualSubtab.ResumeLayout(false);
            this.pnlManualSubtab.PerformLayout();
            this.gbxOrientation.ResumeLayout(false);
            this.gbxOrieZ.ResumeLayout(false);
            this.gBxCmd.ResumeLayout(false);
            this.gbxStatusOpMode.ResumeLayout(false);
            this.gbxStatusOpMode.PerformLayout();
            this.gbxRobotAxis.ResumeLayout(false);
            this.gbxPosD_Jog.ResumeLayout(false);
            this.gbxPosC_Jog.ResumeLayout(false);
            this.gbxPosB_Jog.ResumeLayout(false);
            this.gbxPosA_Jog.ResumeLayout(false);
            this.gbxPath.ResumeLayout(false);
            this.gbxPath.PerformLayout();
            this.gbxPath_Jog.ResumeLayout(false);
            this.gbxCartesian.ResumeLayout(false);
            this.gbxCartesian.PerformLayout();
            this.gbxPosZ_Jog.ResumeLayout(false);
            this.gbxPosY_Jog.ResumeLayout(false);
            this.gbxPosX_Jog.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
