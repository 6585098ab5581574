namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    partial class RobotOperationMode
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotOperationMode));
            this.gbxRobotJogging = new System.Windows.Forms.GroupBox();
            this.tabControlOperationModes = new System.Windows.Forms.TabControl();
            this.tabPageManual = new System.Windows.Forms.TabPage();
            this.pnlPageManual = new System.Windows.Forms.Panel();
            this.tabPageAutomatic = new System.Windows.Forms.TabPage();
            this.pnlPageAutomatic = new System.Windows.Forms.Panel();
            this.tabPageBrakeRelease = new System.Windows.Forms.TabPage();
            this.pnlPageBrakeRelease = new System.Windows.Forms.Panel();
            this.tabPageHoming = new System.Windows.Forms.TabPage();
            this.pnlPageHoming = new System.Windows.Forms.Panel();
            this.panSSeries3D = new System.Windows.Forms.Panel();
            this.btnAdaptManualParameters = new System.Windows.Forms.Button();
            this.gbxPosAuxAx_Jog = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbxRobotJogging.SuspendLayout();
            this.tabControlOperationModes.SuspendLayout();
            this.tabPageManual.SuspendLayout();
            this.tabPageAutomatic.SuspendLayout();
            this.tabPageBrakeRelease.SuspendLayout();
            this.tabPageHoming.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxRobotJogging
            // 
            this.gbxRobotJogging.Controls.Add(this.tabControlOperationModes);
            this.gbxRobotJogging.Controls.Add(this.panSSeries3D);
            this.gbxRobotJogging.Controls.Add(this.btnAdaptManualParameters);
            this.gbxRobotJogging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxRobotJogging.Location = new System.Drawing.Point(0, 0);
            this.gbxRobotJogging.Margin = new System.Windows.Forms.Padding(20);
            this.gbxRobotJogging.Name = "gbxRobotJogging";
            this.gbxRobotJogging.Padding = new System.Windows.Forms.Padding(10);
            this.gbxRobotJogging.Size = new System.Drawing.Size(1190, 670);
            this.gbxRobotJogging.TabIndex = 2;
            this.gbxRobotJogging.TabStop = false;
            this.gbxRobotJogging.Text = "Robot operation mode";
            // 
            // tabControlOperationModes
            // 
            this.tabControlOperationModes.Controls.Add(this.tabPageManual);
            this.tabControlOperationModes.Controls.Add(this.tabPageAutomatic);
            this.tabControlOperationModes.Controls.Add(this.tabPageBrakeRelease);
            this.tabControlOperationModes.Controls.Add(this.tabPageHoming);
            this.tabControlOperationModes.Location = new System.Drawing.Point(13, 26);
            this.tabControlOperationModes.Name = "tabControlOperationModes";
            this.tabControlOperationModes.SelectedIndex = 0;
            this.tabControlOperationModes.Size = new System.Drawing.Size(496, 626);
            this.tabControlOperationModes.TabIndex = 169;
            this.tabControlOperationModes.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlOperationModes_Selecting);
            this.tabControlOperationModes.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlOperationModes_Selected);
            // 
            // tabPageManual
            // 
            this.tabPageManual.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageManual.Controls.Add(this.pnlPageManual);
            this.tabPageManual.Location = new System.Drawing.Point(4, 22);
            this.tabPageManual.Name = "tabPageManual";
            this.tabPageManual.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManual.Size = new System.Drawing.Size(488, 600);
            this.tabPageManual.TabIndex = 0;
            this.tabPageManual.Text = "Manual";
            // 
            // pnlPageManual
            // 
            this.pnlPageManual.Location = new System.Drawing.Point(6, 6);
            this.pnlPageManual.Name = "pnlPageManual";
            this.pnlPageManual.Size = new System.Drawing.Size(476, 588);
            this.pnlPageManual.TabIndex = 0;
            // 
            // tabPageAutomatic
            // 
            this.tabPageAutomatic.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAutomatic.Controls.Add(this.pnlPageAutomatic);
            this.tabPageAutomatic.Location = new System.Drawing.Point(4, 22);
            this.tabPageAutomatic.Name = "tabPageAutomatic";
            this.tabPageAutomatic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAutomatic.Size = new System.Drawing.Size(488, 600);
            this.tabPageAutomatic.TabIndex = 1;
            this.tabPageAutomatic.Text = "Automatic";
            // 
            // pnlPageAutomatic
            // 
            this.pnlPageAutomatic.Location = new System.Drawing.Point(6, 6);
            this.pnlPageAutomatic.Name = "pnlPageAutomatic";
            this.pnlPageAutomatic.Size = new System.Drawing.Size(476, 588);
            this.pnlPageAutomatic.TabIndex = 2;
            // 
            // tabPageBrakeRelease
            // 
            this.tabPageBrakeRelease.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageBrakeRelease.Controls.Add(this.pnlPageBrakeRelease);
            this.tabPageBrakeRelease.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrakeRelease.Name = "tabPageBrakeRelease";
            this.tabPageBrakeRelease.Size = new System.Drawing.Size(488, 600);
            this.tabPageBrakeRelease.TabIndex = 2;
            this.tabPageBrakeRelease.Text = "Brake release";
            // 
            // pnlPageBrakeRelease
            // 
            this.pnlPageBrakeRelease.Location = new System.Drawing.Point(6, 6);
            this.pnlPageBrakeRelease.Name = "pnlPageBrakeRelease";
            this.pnlPageBrakeRelease.Size = new System.Drawing.Size(476, 588);
            this.pnlPageBrakeRelease.TabIndex = 1;
            // 
            // tabPageHoming
            // 
            this.tabPageHoming.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageHoming.Controls.Add(this.pnlPageHoming);
            this.tabPageHoming.Location = new System.Drawing.Point(4, 22);
            this.tabPageHoming.Name = "tabPageHoming";
            this.tabPageHoming.Size = new System.Drawing.Size(488, 600);
            this.tabPageHoming.TabIndex = 3;
            this.tabPageHoming.Text = "Homing";
            // 
            // pnlPageHoming
            // 
            this.pnlPageHoming.Location = new System.Drawing.Point(6, 6);
            this.pnlPageHoming.Name = "pnlPageHoming";
            this.pnlPageHoming.Size = new System.Drawing.Size(476, 588);
            this.pnlPageHoming.TabIndex = 3;
            // 
            // panSSeries3D
            // 
            this.panSSeries3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSSeries3D.Location = new System.Drawing.Point(515, 20);
            this.panSSeries3D.Name = "panSSeries3D";
            this.panSSeries3D.Size = new System.Drawing.Size(660, 632);
            this.panSSeries3D.TabIndex = 168;
            // 
            // btnAdaptManualParameters
            // 
            this.btnAdaptManualParameters.Location = new System.Drawing.Point(609, 689);
            this.btnAdaptManualParameters.Name = "btnAdaptManualParameters";
            this.btnAdaptManualParameters.Size = new System.Drawing.Size(109, 40);
            this.btnAdaptManualParameters.TabIndex = 167;
            this.btnAdaptManualParameters.Text = "Adapt Manual Parameters";
            this.btnAdaptManualParameters.UseVisualStyleBackColor = true;
            this.btnAdaptManualParameters.Visible = false;
            // 
            // gbxPosAuxAx_Jog
            // 
            this.gbxPosAuxAx_Jog.Location = new System.Drawing.Point(9, 21);
            this.gbxPosAuxAx_Jog.Name = "gbxPosAuxAx_Jog";
            this.gbxPosAuxAx_Jog.Size = new System.Drawing.Size(78, 113);
            this.gbxPosAuxAx_Jog.TabIndex = 32;
            this.gbxPosAuxAx_Jog.TabStop = false;
            this.gbxPosAuxAx_Jog.Text = "AuxAx1:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "RotationAround_Y2 [32x32].ico");
            this.imageList1.Images.SetKeyName(1, "RotationAround_Z2 [32x32].ico");
            this.imageList1.Images.SetKeyName(2, "RotationAround_Z3 [32x32].ico");
            this.imageList1.Images.SetKeyName(3, "TranslateDirection_Z3 [32x32].ico");
            this.imageList1.Images.SetKeyName(4, "P4WithMagnifier [32x32].ico");
            // 
            // RobotOperationMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.gbxRobotJogging);
            this.Name = "RobotOperationMode";
            this.Size = new System.Drawing.Size(1190, 670);
            this.Enter += new System.EventHandler(this.RobotOperationMode_Enter);
            this.Leave += new System.EventHandler(this.RobotOperationMode_Leave);
            this.gbxRobotJogging.ResumeLayout(false);
            this.tabControlOperationModes.ResumeLayout(false);
            this.tabPageManual.ResumeLayout(false);
            this.tabPageAutomatic.ResumeLayout(false);
            this.tabPageBrakeRelease.ResumeLayout(false);
            this.tabPageHoming.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.GroupBox gbxRobotJogging;
        private System.Windows.Forms.GroupBox gbxPosAuxAx_Jog;
        private System.Windows.Forms.Button btnAdaptManualParameters;
        internal System.Windows.Forms.Panel panSSeries3D;
        private System.Windows.Forms.ImageList imageList1;
        internal System.Windows.Forms.TabControl tabControlOperationModes;
        internal System.Windows.Forms.TabPage tabPageManual;
        internal System.Windows.Forms.TabPage tabPageAutomatic;
        internal System.Windows.Forms.Panel pnlPageManual;
        internal System.Windows.Forms.TabPage tabPageBrakeRelease;
        internal System.Windows.Forms.TabPage tabPageHoming;
        internal System.Windows.Forms.Panel pnlPageBrakeRelease;
        internal System.Windows.Forms.Panel pnlPageAutomatic;
        internal System.Windows.Forms.Panel pnlPageHoming;
    }
}
