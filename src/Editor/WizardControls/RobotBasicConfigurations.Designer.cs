namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    partial class RobotBasicConfigurations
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxDeviceAssigning = new System.Windows.Forms.GroupBox();
            this.pictureBoxRobot = new System.Windows.Forms.PictureBox();
            this.lblRobotNameTxt = new System.Windows.Forms.Label();
            this.lblRobotName = new System.Windows.Forms.Label();
            this.lblVrkNoTxt = new System.Windows.Forms.Label();
            this.lblVrkNo = new System.Windows.Forms.Label();
            this.lblRobotsizeTxt = new System.Windows.Forms.Label();
            this.lblRobotsize = new System.Windows.Forms.Label();
            this.lblMounttypeTxt = new System.Windows.Forms.Label();
            this.lblMounttype = new System.Windows.Forms.Label();
            this.lblAxis3StroketypeTxt = new System.Windows.Forms.Label();
            this.lblAxis3Stroketype = new System.Windows.Forms.Label();
            this.lblDrivetypeTxt = new System.Windows.Forms.Label();
            this.lblDrivetype = new System.Windows.Forms.Label();
            this.lblMotortypeTxt = new System.Windows.Forms.Label();
            this.lblMotortype = new System.Windows.Forms.Label();
            this.lblNodeTypeTxt = new System.Windows.Forms.Label();
            this.lblNodeType = new System.Windows.Forms.Label();
            this.lblGenerateCallTxt = new System.Windows.Forms.Label();
            this.lblGenerateCall = new System.Windows.Forms.Label();
            this.lblWithAuxAxisTxt = new System.Windows.Forms.Label();
            this.lblWithAuxAxis = new System.Windows.Forms.Label();
            this.lblOnlineStatusTxt = new System.Windows.Forms.Label();
            this.lblOnlineStatus = new System.Windows.Forms.Label();
            this.gbxDeviceAssigning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobot)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxDeviceAssigning
            // 
            this.gbxDeviceAssigning.Controls.Add(this.pictureBoxRobot);
            this.gbxDeviceAssigning.Controls.Add(this.lblRobotNameTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblRobotName);
            this.gbxDeviceAssigning.Controls.Add(this.lblVrkNoTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblVrkNo);
            this.gbxDeviceAssigning.Controls.Add(this.lblRobotsizeTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblRobotsize);
            this.gbxDeviceAssigning.Controls.Add(this.lblMounttypeTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblMounttype);
            this.gbxDeviceAssigning.Controls.Add(this.lblAxis3StroketypeTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblAxis3Stroketype);
            this.gbxDeviceAssigning.Controls.Add(this.lblDrivetypeTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblDrivetype);
            this.gbxDeviceAssigning.Controls.Add(this.lblMotortypeTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblMotortype);
            this.gbxDeviceAssigning.Controls.Add(this.lblNodeTypeTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblNodeType);
            this.gbxDeviceAssigning.Controls.Add(this.lblGenerateCallTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblGenerateCall);
            this.gbxDeviceAssigning.Controls.Add(this.lblWithAuxAxisTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblWithAuxAxis);
            this.gbxDeviceAssigning.Controls.Add(this.lblOnlineStatusTxt);
            this.gbxDeviceAssigning.Controls.Add(this.lblOnlineStatus);
            this.gbxDeviceAssigning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDeviceAssigning.Location = new System.Drawing.Point(0, 0);
            this.gbxDeviceAssigning.Name = "gbxDeviceAssigning";
            this.gbxDeviceAssigning.Padding = new System.Windows.Forms.Padding(10);
            this.gbxDeviceAssigning.Size = new System.Drawing.Size(590, 588);
            this.gbxDeviceAssigning.TabIndex = 0;
            this.gbxDeviceAssigning.TabStop = false;
            this.gbxDeviceAssigning.Text = "Basic configurations";
            // 
            // pictureBoxRobot
            // 
            this.pictureBoxRobot.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBoxRobot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxRobot.Location = new System.Drawing.Point(30, 375);
            this.pictureBoxRobot.Name = "pictureBoxRobot";
            this.pictureBoxRobot.Size = new System.Drawing.Size(250, 180);
            this.pictureBoxRobot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxRobot.TabStop = false;
            this.lblRobotNameTxt.AutoSize = true;
            this.lblRobotNameTxt.Location = new System.Drawing.Point(30, 35);
            this.lblRobotNameTxt.Name = "lblRobotNameTxt";
            this.lblRobotNameTxt.Text = "Robot name:";
            this.lblRobotName.AutoSize = true;
            this.lblRobotName.Location = new System.Drawing.Point(200, 35);
            this.lblRobotName.Name = "lblRobotName";
            this.lblRobotName.Text = "-";
            this.lblVrkNoTxt.AutoSize = true;
            this.lblVrkNoTxt.Location = new System.Drawing.Point(30, 65);
            this.lblVrkNoTxt.Name = "lblVrkNoTxt";
            this.lblVrkNoTxt.Text = "Reference number:";
            this.lblVrkNo.AutoSize = true;
            this.lblVrkNo.Location = new System.Drawing.Point(200, 65);
            this.lblVrkNo.Name = "lblVrkNo";
            this.lblVrkNo.Text = "-";
            this.lblRobotsizeTxt.AutoSize = true;
            this.lblRobotsizeTxt.Location = new System.Drawing.Point(30, 95);
            this.lblRobotsizeTxt.Name = "lblRobotsizeTxt";
            this.lblRobotsizeTxt.Text = "Robot size:";
            this.lblRobotsize.AutoSize = true;
            this.lblRobotsize.Location = new System.Drawing.Point(200, 95);
            this.lblRobotsize.Name = "lblRobotsize";
            this.lblRobotsize.Text = "-";
            this.lblMounttypeTxt.AutoSize = true;
            this.lblMounttypeTxt.Location = new System.Drawing.Point(30, 125);
            this.lblMounttypeTxt.Name = "lblMounttypeTxt";
            this.lblMounttypeTxt.Text = "Mount type:";
            this.lblMounttype.AutoSize = true;
            this.lblMounttype.Location = new System.Drawing.Point(200, 125);
            this.lblMounttype.Name = "lblMounttype";
            this.lblMounttype.Text = "-";
            this.lblAxis3StroketypeTxt.AutoSize = true;
            this.lblAxis3StroketypeTxt.Location = new System.Drawing.Point(30, 155);
            this.lblAxis3StroketypeTxt.Name = "lblAxis3StroketypeTxt";
            this.lblAxis3StroketypeTxt.Text = "Stroke of axis 3:";
            this.lblAxis3Stroketype.AutoSize = true;
            this.lblAxis3Stroketype.Location = new System.Drawing.Point(200, 155);
            this.lblAxis3Stroketype.Name = "lblAxis3Stroketype";
            this.lblAxis3Stroketype.Text = "-";
            this.lblDrivetypeTxt.AutoSize = true;
            this.lblDrivetypeTxt.Location = new System.Drawing.Point(30, 185);
            this.lblDrivetypeTxt.Name = "lblDrivetypeTxt";
            this.lblDrivetypeTxt.Text = "Drive type:";
            this.lblDrivetype.AutoSize = true;
            this.lblDrivetype.Location = new System.Drawing.Point(200, 185);
            this.lblDrivetype.Name = "lblDrivetype";
            this.lblDrivetype.Text = "-";
            this.lblMotortypeTxt.AutoSize = true;
            this.lblMotortypeTxt.Location = new System.Drawing.Point(30, 215);
            this.lblMotortypeTxt.Name = "lblMotortypeTxt";
            this.lblMotortypeTxt.Text = "Motor type:";
            this.lblMotortype.AutoSize = true;
            this.lblMotortype.Location = new System.Drawing.Point(200, 215);
            this.lblMotortype.Name = "lblMotortype";
            this.lblMotortype.Text = "-";
            this.lblNodeTypeTxt.AutoSize = true;
            this.lblNodeTypeTxt.Location = new System.Drawing.Point(30, 245);
            this.lblNodeTypeTxt.Name = "lblNodeTypeTxt";
            this.lblNodeTypeTxt.Text = "Technology:";
            this.lblNodeType.AutoSize = true;
            this.lblNodeType.Location = new System.Drawing.Point(200, 245);
            this.lblNodeType.Name = "lblNodeType";
            this.lblNodeType.Text = "-";
            this.lblGenerateCallTxt.AutoSize = true;
            this.lblGenerateCallTxt.Location = new System.Drawing.Point(30, 275);
            this.lblGenerateCallTxt.Name = "lblGenerateCallTxt";
            this.lblGenerateCallTxt.Text = "Generate program call:";
            this.lblGenerateCall.AutoSize = true;
            this.lblGenerateCall.Location = new System.Drawing.Point(200, 275);
            this.lblGenerateCall.Name = "lblGenerateCall";
            this.lblGenerateCall.Text = "-";
            this.lblWithAuxAxisTxt.AutoSize = true;
            this.lblWithAuxAxisTxt.Location = new System.Drawing.Point(30, 305);
            this.lblWithAuxAxisTxt.Name = "lblWithAuxAxisTxt";
            this.lblWithAuxAxisTxt.Text = "With auxiliary axis:";
            this.lblWithAuxAxis.AutoSize = true;
            this.lblWithAuxAxis.Location = new System.Drawing.Point(200, 305);
            this.lblWithAuxAxis.Name = "lblWithAuxAxis";
            this.lblWithAuxAxis.Text = "-";
            this.lblOnlineStatusTxt.AutoSize = true;
            this.lblOnlineStatusTxt.Location = new System.Drawing.Point(30, 335);
            this.lblOnlineStatusTxt.Name = "lblOnlineStatusTxt";
            this.lblOnlineStatusTxt.Text = "Online state:";
            this.lblOnlineStatus.AutoSize = true;
            this.lblOnlineStatus.Location = new System.Drawing.Point(200, 335);
            this.lblOnlineStatus.Name = "lblOnlineStatus";
            this.lblOnlineStatus.Text = "Offline";
            // 
            // RobotBasicConfigurations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxDeviceAssigning);
            this.Name = "RobotBasicConfigurations";
            this.Size = new System.Drawing.Size(590, 588);
            this.gbxDeviceAssigning.ResumeLayout(false);
            this.gbxDeviceAssigning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobot)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.GroupBox gbxDeviceAssigning;
        private System.Windows.Forms.PictureBox pictureBoxRobot;
        private System.Windows.Forms.Label lblRobotNameTxt;
        private System.Windows.Forms.Label lblRobotName;
        private System.Windows.Forms.Label lblVrkNoTxt;
        private System.Windows.Forms.Label lblVrkNo;
        private System.Windows.Forms.Label lblRobotsizeTxt;
        private System.Windows.Forms.Label lblRobotsize;
        private System.Windows.Forms.Label lblMounttypeTxt;
        private System.Windows.Forms.Label lblMounttype;
        private System.Windows.Forms.Label lblAxis3StroketypeTxt;
        private System.Windows.Forms.Label lblAxis3Stroketype;
        private System.Windows.Forms.Label lblDrivetypeTxt;
        private System.Windows.Forms.Label lblDrivetype;
        private System.Windows.Forms.Label lblMotortypeTxt;
        private System.Windows.Forms.Label lblMotortype;
        private System.Windows.Forms.Label lblNodeTypeTxt;
        private System.Windows.Forms.Label lblNodeType;
        private System.Windows.Forms.Label lblGenerateCallTxt;
        private System.Windows.Forms.Label lblGenerateCall;
        private System.Windows.Forms.Label lblWithAuxAxisTxt;
        private System.Windows.Forms.Label lblWithAuxAxis;
        private System.Windows.Forms.Label lblOnlineStatusTxt;
        internal System.Windows.Forms.Label lblOnlineStatus;
    }
}
