namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    partial class RobotManualParameters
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
            this.gbxManualParams = new System.Windows.Forms.GroupBox();
            this.gbxManParmsOrientationZ = new System.Windows.Forms.GroupBox();
            this.tbxOrientationZMaxDistance = new NumericTextBox();
            this.lblOrientationMaxDistance = new System.Windows.Forms.Label();
            this.lblOrientationRamp = new System.Windows.Forms.Label();
            this.tbxOrientationZMaxDeceleration = new NumericTextBox();
            this.lblOrientationMaxDeceleration = new System.Windows.Forms.Label();
            this.lblOrientationMaxVelocity = new System.Windows.Forms.Label();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.lblOrientationMaxAcceleration = new System.Windows.Forms.Label();
            this.tbxOrientationZMaxVelocity = new NumericTextBox();
            this.tbxOrientationZRamp = new NumericTextBox();
            this.tbxOrientationZMaxAcceleration = new NumericTextBox();
            this.gbxManParmsPath = new System.Windows.Forms.GroupBox();
            this.tbxPathMaxDistance = new NumericTextBox();
            this.lblPathMaxDistance = new System.Windows.Forms.Label();
            this.lblPathRamp = new System.Windows.Forms.Label();
            this.tbxPathMaxDeceleration = new NumericTextBox();
            this.lblPathMaxDeceleration = new System.Windows.Forms.Label();
            this.lblPathMaxVelocity = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblPathMaxAcceleration = new System.Windows.Forms.Label();
            this.tbxPathMaxVelocity = new NumericTextBox();
            this.tbxPathRamp = new NumericTextBox();
            this.tbxPathMaxAcceleration = new NumericTextBox();
            this.gbxManParmsCartesian = new System.Windows.Forms.GroupBox();
            this.pnlCartesianALL = new System.Windows.Forms.Panel();
            this.tbxCartesianAllMaxAcceleration = new NumericTextBox();
            this.tbxCartesianAllMaxDistance = new NumericTextBox();
            this.tbxCartesianAllMaxVelocity = new NumericTextBox();
            this.tbxCartesianAllMaxDeceleration = new NumericTextBox();
            this.tbxCartesianAllRamp = new NumericTextBox();
            this.pnlCartesianXYZ = new System.Windows.Forms.Panel();
            this.tbxCartesianXMaxDistance = new NumericTextBox();
            this.tbxCartesianZMaxVelocity = new NumericTextBox();
            this.tbxCartesianZRamp = new NumericTextBox();
            this.tbxCartesianZMaxDistance = new NumericTextBox();
            this.lblCartesianZ = new System.Windows.Forms.Label();
            this.tbxCartesianZMaxAcceleration = new NumericTextBox();
            this.tbxCartesianYMaxDistance = new NumericTextBox();
            this.tbxCartesianYMaxDeceleration = new NumericTextBox();
            this.lblCartesianY = new System.Windows.Forms.Label();
            this.tbxCartesianXMaxAcceleration = new NumericTextBox();
            this.tbxCartesianZMaxDeceleration = new NumericTextBox();
            this.tbxCartesianXRamp = new NumericTextBox();
            this.tbxCartesianYMaxVelocity = new NumericTextBox();
            this.tbxCartesianXMaxVelocity = new NumericTextBox();
            this.tbxCartesianYRamp = new NumericTextBox();
            this.lblCartesianX = new System.Windows.Forms.Label();
            this.tbxCartesianYMaxAcceleration = new NumericTextBox();
            this.tbxCartesianXMaxDeceleration = new NumericTextBox();
            this.lblCartesianMaxDistance = new System.Windows.Forms.Label();
            this.lblCartesianRamp = new System.Windows.Forms.Label();
            this.cbxCartesianAll = new System.Windows.Forms.CheckBox();
            this.lblCartesianMaxDeceleration = new System.Windows.Forms.Label();
            this.lblCartesianMaxVelocity = new System.Windows.Forms.Label();
            this.lblCartesianMaxAcceleration = new System.Windows.Forms.Label();
            this.gbxManParmsAxes = new System.Windows.Forms.GroupBox();
            this.pnlAxesALL = new System.Windows.Forms.Panel();
            this.tbxAxesAllMaxDeceleration = new NumericTextBox();
            this.tbxAxesAllRamp = new NumericTextBox();
            this.tbxAxesAllMaxDistance = new NumericTextBox();
            this.tbxAxesAllMaxVelocity = new NumericTextBox();
            this.tbxAxesAllMaxAcceleration = new NumericTextBox();
            this.pnlAxesABC = new System.Windows.Forms.Panel();
            this.tbxAxisDMaxDistance = new NumericTextBox();
            this.lblAxisDTxt = new System.Windows.Forms.Label();
            this.tbxAxisAMaxDistance = new NumericTextBox();
            this.tbxAxisBMaxAcceleration = new NumericTextBox();
            this.tbxAxisDMaxVelocity = new NumericTextBox();
            this.tbxAxisAMaxAcceleration = new NumericTextBox();
            this.tbxAxisCRamp = new NumericTextBox();
            this.tbxAxisDMaxAcceleration = new NumericTextBox();
            this.tbxAxisCMaxAcceleration = new NumericTextBox();
            this.tbxAxisDMaxDeceleration = new NumericTextBox();
            this.tbxAxisCMaxVelocity = new NumericTextBox();
            this.tbxAxisDRamp = new NumericTextBox();
            this.tbxAxisAMaxDeceleration = new NumericTextBox();
            this.tbxAxisBRamp = new NumericTextBox();
            this.tbxAxisBMaxVelocity = new NumericTextBox();
            this.lblAxisAllTxt = new System.Windows.Forms.Label();
            this.tbxAxisAMaxVelocity = new NumericTextBox();
            this.lblAxisBTxt = new System.Windows.Forms.Label();
            this.tbxAxisBMaxDeceleration = new NumericTextBox();
            this.tbxAxisARamp = new NumericTextBox();
            this.tbxAxisCMaxDistance = new NumericTextBox();
            this.lblAxisCTxt = new System.Windows.Forms.Label();
            this.tbxAxisBMaxDistance = new NumericTextBox();
            this.tbxAxisCMaxDeceleration = new NumericTextBox();
            this.lblAxesRamp = new System.Windows.Forms.Label();
            this.lblAxesMaxDeceleration = new System.Windows.Forms.Label();
            this.lblAxesMaxAcceleration = new System.Windows.Forms.Label();
            this.lblAxesMaxVelocity = new System.Windows.Forms.Label();
            this.cbxAxesAll = new System.Windows.Forms.CheckBox();
            this.lblAxesMaxDistance = new System.Windows.Forms.Label();
            this.gbxManualParams.SuspendLayout();
            this.gbxManParmsOrientationZ.SuspendLayout();
            this.gbxManParmsPath.SuspendLayout();
            this.gbxManParmsCartesian.SuspendLayout();
            this.pnlCartesianALL.SuspendLayout();
            this.pnlCartesianXYZ.SuspendLayout();
            this.gbxManParmsAxes.SuspendLayout();
            this.pnlAxesALL.SuspendLayout();
            this.pnlAxesABC.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxManualParams
            // 
            this.gbxManualParams.Controls.Add(this.gbxManParmsOrientationZ);
            this.gbxManualParams.Controls.Add(this.gbxManParmsPath);
            this.gbxManualParams.Controls.Add(this.gbxManParmsCartesian);
            this.gbxManualParams.Controls.Add(this.gbxManParmsAxes);
            this.gbxManualParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxManualParams.Location = new System.Drawing.Point(0, 0);
            this.gbxManualParams.Margin = new System.Windows.Forms.Padding(20);
            this.gbxManualParams.Name = "gbxManualParams";
            this.gbxManualParams.Padding = new System.Windows.Forms.Padding(10);
            this.gbxManualParams.Size = new System.Drawing.Size(910, 725);
            this.gbxManualParams.TabIndex = 0;
            this.gbxManualParams.TabStop = false;
            this.gbxManualParams.Text = "Manual parameters";
            // 
            // gbxManParmsOrientationZ
            // 
            this.gbxManParmsOrientationZ.Controls.Add(this.tbxOrientationZMaxDistance);
            this.gbxManParmsOrientationZ.Controls.Add(this.lblOrientationMaxDistance);
            this.gbxManParmsOrientationZ.Controls.Add(this.lblOrientationRamp);
            this.gbxManParmsOrientationZ.Controls.Add(this.tbxOrientationZMaxDeceleration);
            this.gbxManParmsOrientationZ.Controls.Add(this.lblOrientationMaxDeceleration);
            this.gbxManParmsOrientationZ.Controls.Add(this.lblOrientationMaxVelocity);
            this.gbxManParmsOrientationZ.Controls.Add(this.lblOrientation);
            this.gbxManParmsOrientationZ.Controls.Add(this.lblOrientationMaxAcceleration);
            this.gbxManParmsOrientationZ.Controls.Add(this.tbxOrientationZMaxVelocity);
            this.gbxManParmsOrientationZ.Controls.Add(this.tbxOrientationZRamp);
            this.gbxManParmsOrientationZ.Controls.Add(this.tbxOrientationZMaxAcceleration);
            this.gbxManParmsOrientationZ.Location = new System.Drawing.Point(30, 350);
            this.gbxManParmsOrientationZ.Name = "gbxManParmsOrientationZ";
            this.gbxManParmsOrientationZ.Size = new System.Drawing.Size(850, 80);
            this.gbxManParmsOrientationZ.TabIndex = 4004;
            this.gbxManParmsOrientationZ.TabStop = false;
            this.gbxManParmsOrientationZ.Text = "Orientation";
            // 
            // tbxOrientationZMaxDistance
            // 
            this.tbxOrientationZMaxDistance.InputValueDefault = null;
            this.tbxOrientationZMaxDistance.InputValueMax = "0";
            this.tbxOrientationZMaxDistance.InputValueMin = "0";
            this.tbxOrientationZMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxOrientationZMaxDistance.Location = new System.Drawing.Point(130, 41);
            this.tbxOrientationZMaxDistance.Name = "tbxOrientationZMaxDistance";
            this.tbxOrientationZMaxDistance.ShortcutsEnabled = false;
            this.tbxOrientationZMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationZMaxDistance.TabIndex = 1007;
            this.tbxOrientationZMaxDistance.Text = "0.0";
            this.tbxOrientationZMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOrientationMaxDistance
            // 
            this.lblOrientationMaxDistance.AutoSize = true;
            this.lblOrientationMaxDistance.Location = new System.Drawing.Point(130, 15);
            this.lblOrientationMaxDistance.Name = "lblOrientationMaxDistance";
            this.lblOrientationMaxDistance.Size = new System.Drawing.Size(101, 13);
            this.lblOrientationMaxDistance.TabIndex = 1013;
            this.lblOrientationMaxDistance.Text = "Max. Distance [unit]";
            // 
            // lblOrientationRamp
            // 
            this.lblOrientationRamp.AutoSize = true;
            this.lblOrientationRamp.Location = new System.Drawing.Point(730, 15);
            this.lblOrientationRamp.Name = "lblOrientationRamp";
            this.lblOrientationRamp.Size = new System.Drawing.Size(35, 13);
            this.lblOrientationRamp.TabIndex = 1017;
            this.lblOrientationRamp.Text = "Ramp";
            // 
            // tbxOrientationZMaxDeceleration
            // 
            this.tbxOrientationZMaxDeceleration.InputValueDefault = null;
            this.tbxOrientationZMaxDeceleration.InputValueMax = "0";
            this.tbxOrientationZMaxDeceleration.InputValueMin = "0";
            this.tbxOrientationZMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxOrientationZMaxDeceleration.Location = new System.Drawing.Point(580, 41);
            this.tbxOrientationZMaxDeceleration.Name = "tbxOrientationZMaxDeceleration";
            this.tbxOrientationZMaxDeceleration.ShortcutsEnabled = false;
            this.tbxOrientationZMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationZMaxDeceleration.TabIndex = 1010;
            this.tbxOrientationZMaxDeceleration.Text = "0.0";
            this.tbxOrientationZMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOrientationMaxDeceleration
            // 
            this.lblOrientationMaxDeceleration.AutoSize = true;
            this.lblOrientationMaxDeceleration.Location = new System.Drawing.Point(580, 15);
            this.lblOrientationMaxDeceleration.Name = "lblOrientationMaxDeceleration";
            this.lblOrientationMaxDeceleration.Size = new System.Drawing.Size(132, 13);
            this.lblOrientationMaxDeceleration.TabIndex = 1016;
            this.lblOrientationMaxDeceleration.Text = "Max. Deceleration [unit/s²]";
            // 
            // lblOrientationMaxVelocity
            // 
            this.lblOrientationMaxVelocity.AutoSize = true;
            this.lblOrientationMaxVelocity.Location = new System.Drawing.Point(280, 15);
            this.lblOrientationMaxVelocity.Name = "lblOrientationMaxVelocity";
            this.lblOrientationMaxVelocity.Size = new System.Drawing.Size(106, 13);
            this.lblOrientationMaxVelocity.TabIndex = 1014;
            this.lblOrientationMaxVelocity.Text = "Max. Velocity [unit/s]";
            // 
            // lblOrientation
            // 
            this.lblOrientation.AutoSize = true;
            this.lblOrientation.Location = new System.Drawing.Point(15, 43);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(74, 13);
            this.lblOrientation.TabIndex = 1012;
            this.lblOrientation.Text = "Orientation Z: ";
            // 
            // lblOrientationMaxAcceleration
            // 
            this.lblOrientationMaxAcceleration.AutoSize = true;
            this.lblOrientationMaxAcceleration.Location = new System.Drawing.Point(430, 15);
            this.lblOrientationMaxAcceleration.Name = "lblOrientationMaxAcceleration";
            this.lblOrientationMaxAcceleration.Size = new System.Drawing.Size(131, 13);
            this.lblOrientationMaxAcceleration.TabIndex = 1015;
            this.lblOrientationMaxAcceleration.Text = "Max. Acceleration [unit/s²]";
            // 
            // tbxOrientationZMaxVelocity
            // 
            this.tbxOrientationZMaxVelocity.InputValueDefault = null;
            this.tbxOrientationZMaxVelocity.InputValueMax = "0";
            this.tbxOrientationZMaxVelocity.InputValueMin = "0";
            this.tbxOrientationZMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxOrientationZMaxVelocity.Location = new System.Drawing.Point(280, 41);
            this.tbxOrientationZMaxVelocity.Name = "tbxOrientationZMaxVelocity";
            this.tbxOrientationZMaxVelocity.ShortcutsEnabled = false;
            this.tbxOrientationZMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationZMaxVelocity.TabIndex = 1008;
            this.tbxOrientationZMaxVelocity.Text = "0.0";
            this.tbxOrientationZMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxOrientationZRamp
            // 
            this.tbxOrientationZRamp.InputValueDefault = null;
            this.tbxOrientationZRamp.InputValueMax = "0";
            this.tbxOrientationZRamp.InputValueMin = "0";
            this.tbxOrientationZRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxOrientationZRamp.Location = new System.Drawing.Point(730, 41);
            this.tbxOrientationZRamp.Name = "tbxOrientationZRamp";
            this.tbxOrientationZRamp.ShortcutsEnabled = false;
            this.tbxOrientationZRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationZRamp.TabIndex = 1011;
            this.tbxOrientationZRamp.Text = "0.0";
            this.tbxOrientationZRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxOrientationZMaxAcceleration
            // 
            this.tbxOrientationZMaxAcceleration.InputValueDefault = null;
            this.tbxOrientationZMaxAcceleration.InputValueMax = "0";
            this.tbxOrientationZMaxAcceleration.InputValueMin = "0";
            this.tbxOrientationZMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxOrientationZMaxAcceleration.Location = new System.Drawing.Point(430, 41);
            this.tbxOrientationZMaxAcceleration.Name = "tbxOrientationZMaxAcceleration";
            this.tbxOrientationZMaxAcceleration.ShortcutsEnabled = false;
            this.tbxOrientationZMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxOrientationZMaxAcceleration.TabIndex = 1009;
            this.tbxOrientationZMaxAcceleration.Text = "0.0";
            this.tbxOrientationZMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbxManParmsPath
            // 
            this.gbxManParmsPath.Controls.Add(this.tbxPathMaxDistance);
            this.gbxManParmsPath.Controls.Add(this.lblPathMaxDistance);
            this.gbxManParmsPath.Controls.Add(this.lblPathRamp);
            this.gbxManParmsPath.Controls.Add(this.tbxPathMaxDeceleration);
            this.gbxManParmsPath.Controls.Add(this.lblPathMaxDeceleration);
            this.gbxManParmsPath.Controls.Add(this.lblPathMaxVelocity);
            this.gbxManParmsPath.Controls.Add(this.lblPath);
            this.gbxManParmsPath.Controls.Add(this.lblPathMaxAcceleration);
            this.gbxManParmsPath.Controls.Add(this.tbxPathMaxVelocity);
            this.gbxManParmsPath.Controls.Add(this.tbxPathRamp);
            this.gbxManParmsPath.Controls.Add(this.tbxPathMaxAcceleration);
            this.gbxManParmsPath.Location = new System.Drawing.Point(30, 30);
            this.gbxManParmsPath.Name = "gbxManParmsPath";
            this.gbxManParmsPath.Size = new System.Drawing.Size(850, 80);
            this.gbxManParmsPath.TabIndex = 4001;
            this.gbxManParmsPath.TabStop = false;
            this.gbxManParmsPath.Text = "Path";
            // 
            // tbxPathMaxDistance
            // 
            this.tbxPathMaxDistance.InputValueDefault = null;
            this.tbxPathMaxDistance.InputValueMax = "0";
            this.tbxPathMaxDistance.InputValueMin = "0";
            this.tbxPathMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxPathMaxDistance.Location = new System.Drawing.Point(130, 40);
            this.tbxPathMaxDistance.Name = "tbxPathMaxDistance";
            this.tbxPathMaxDistance.ShortcutsEnabled = false;
            this.tbxPathMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxPathMaxDistance.TabIndex = 1;
            this.tbxPathMaxDistance.Text = "0.0";
            this.tbxPathMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPathMaxDistance
            // 
            this.lblPathMaxDistance.AutoSize = true;
            this.lblPathMaxDistance.Location = new System.Drawing.Point(130, 15);
            this.lblPathMaxDistance.Name = "lblPathMaxDistance";
            this.lblPathMaxDistance.Size = new System.Drawing.Size(101, 13);
            this.lblPathMaxDistance.TabIndex = 1002;
            this.lblPathMaxDistance.Text = "Max. Distance [unit]";
            // 
            // lblPathRamp
            // 
            this.lblPathRamp.AutoSize = true;
            this.lblPathRamp.Location = new System.Drawing.Point(730, 15);
            this.lblPathRamp.Name = "lblPathRamp";
            this.lblPathRamp.Size = new System.Drawing.Size(35, 13);
            this.lblPathRamp.TabIndex = 1006;
            this.lblPathRamp.Text = "Ramp";
            // 
            // tbxPathMaxDeceleration
            // 
            this.tbxPathMaxDeceleration.InputValueDefault = null;
            this.tbxPathMaxDeceleration.InputValueMax = "0";
            this.tbxPathMaxDeceleration.InputValueMin = "0";
            this.tbxPathMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxPathMaxDeceleration.Location = new System.Drawing.Point(580, 40);
            this.tbxPathMaxDeceleration.Name = "tbxPathMaxDeceleration";
            this.tbxPathMaxDeceleration.ShortcutsEnabled = false;
            this.tbxPathMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxPathMaxDeceleration.TabIndex = 4;
            this.tbxPathMaxDeceleration.Text = "0.0";
            this.tbxPathMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPathMaxDeceleration
            // 
            this.lblPathMaxDeceleration.AutoSize = true;
            this.lblPathMaxDeceleration.Location = new System.Drawing.Point(580, 15);
            this.lblPathMaxDeceleration.Name = "lblPathMaxDeceleration";
            this.lblPathMaxDeceleration.Size = new System.Drawing.Size(132, 13);
            this.lblPathMaxDeceleration.TabIndex = 1005;
            this.lblPathMaxDeceleration.Text = "Max. Deceleration [unit/s²]";
            // 
            // lblPathMaxVelocity
            // 
            this.lblPathMaxVelocity.AutoSize = true;
            this.lblPathMaxVelocity.Location = new System.Drawing.Point(280, 15);
            this.lblPathMaxVelocity.Name = "lblPathMaxVelocity";
            this.lblPathMaxVelocity.Size = new System.Drawing.Size(106, 13);
            this.lblPathMaxVelocity.TabIndex = 1003;
            this.lblPathMaxVelocity.Text = "Max. Velocity [unit/s]";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(15, 42);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(32, 13);
            this.lblPath.TabIndex = 1001;
            this.lblPath.Text = "Path:";
            // 
            // lblPathMaxAcceleration
            // 
            this.lblPathMaxAcceleration.AutoSize = true;
            this.lblPathMaxAcceleration.Location = new System.Drawing.Point(430, 15);
            this.lblPathMaxAcceleration.Name = "lblPathMaxAcceleration";
            this.lblPathMaxAcceleration.Size = new System.Drawing.Size(131, 13);
            this.lblPathMaxAcceleration.TabIndex = 1004;
            this.lblPathMaxAcceleration.Text = "Max. Acceleration [unit/s²]";
            // 
            // tbxPathMaxVelocity
            // 
            this.tbxPathMaxVelocity.InputValueDefault = null;
            this.tbxPathMaxVelocity.InputValueMax = "0";
            this.tbxPathMaxVelocity.InputValueMin = "0";
            this.tbxPathMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxPathMaxVelocity.Location = new System.Drawing.Point(280, 40);
            this.tbxPathMaxVelocity.Name = "tbxPathMaxVelocity";
            this.tbxPathMaxVelocity.ShortcutsEnabled = false;
            this.tbxPathMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxPathMaxVelocity.TabIndex = 2;
            this.tbxPathMaxVelocity.Text = "0.0";
            this.tbxPathMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxPathRamp
            // 
            this.tbxPathRamp.InputValueDefault = null;
            this.tbxPathRamp.InputValueMax = "0";
            this.tbxPathRamp.InputValueMin = "0";
            this.tbxPathRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxPathRamp.Location = new System.Drawing.Point(730, 40);
            this.tbxPathRamp.Name = "tbxPathRamp";
            this.tbxPathRamp.ShortcutsEnabled = false;
            this.tbxPathRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxPathRamp.TabIndex = 5;
            this.tbxPathRamp.Text = "0.0";
            this.tbxPathRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxPathMaxAcceleration
            // 
            this.tbxPathMaxAcceleration.InputValueDefault = null;
            this.tbxPathMaxAcceleration.InputValueMax = "0";
            this.tbxPathMaxAcceleration.InputValueMin = "0";
            this.tbxPathMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxPathMaxAcceleration.Location = new System.Drawing.Point(430, 40);
            this.tbxPathMaxAcceleration.Name = "tbxPathMaxAcceleration";
            this.tbxPathMaxAcceleration.ShortcutsEnabled = false;
            this.tbxPathMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxPathMaxAcceleration.TabIndex = 3;
            this.tbxPathMaxAcceleration.Text = "0.0";
            this.tbxPathMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbxManParmsCartesian
            // 
            this.gbxManParmsCartesian.Controls.Add(this.pnlCartesianALL);
            this.gbxManParmsCartesian.Controls.Add(this.pnlCartesianXYZ);
            this.gbxManParmsCartesian.Controls.Add(this.lblCartesianMaxDistance);
            this.gbxManParmsCartesian.Controls.Add(this.lblCartesianRamp);
            this.gbxManParmsCartesian.Controls.Add(this.cbxCartesianAll);
            this.gbxManParmsCartesian.Controls.Add(this.lblCartesianMaxDeceleration);
            this.gbxManParmsCartesian.Controls.Add(this.lblCartesianMaxVelocity);
            this.gbxManParmsCartesian.Controls.Add(this.lblCartesianMaxAcceleration);
            this.gbxManParmsCartesian.Location = new System.Drawing.Point(30, 130);
            this.gbxManParmsCartesian.Name = "gbxManParmsCartesian";
            this.gbxManParmsCartesian.Size = new System.Drawing.Size(850, 200);
            this.gbxManParmsCartesian.TabIndex = 4002;
            this.gbxManParmsCartesian.TabStop = false;
            this.gbxManParmsCartesian.Text = "Cartesian";
            // 
            // pnlCartesianALL
            // 
            this.pnlCartesianALL.Controls.Add(this.tbxCartesianAllMaxAcceleration);
            this.pnlCartesianALL.Controls.Add(this.tbxCartesianAllMaxDistance);
            this.pnlCartesianALL.Controls.Add(this.tbxCartesianAllMaxVelocity);
            this.pnlCartesianALL.Controls.Add(this.tbxCartesianAllMaxDeceleration);
            this.pnlCartesianALL.Controls.Add(this.tbxCartesianAllRamp);
            this.pnlCartesianALL.Location = new System.Drawing.Point(115, 37);
            this.pnlCartesianALL.Name = "pnlCartesianALL";
            this.pnlCartesianALL.Size = new System.Drawing.Size(729, 30);
            this.pnlCartesianALL.TabIndex = 2006;
            // 
            // tbxCartesianAllMaxAcceleration
            // 
            this.tbxCartesianAllMaxAcceleration.InputValueDefault = null;
            this.tbxCartesianAllMaxAcceleration.InputValueMax = "0";
            this.tbxCartesianAllMaxAcceleration.InputValueMin = "0";
            this.tbxCartesianAllMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianAllMaxAcceleration.Location = new System.Drawing.Point(316, 4);
            this.tbxCartesianAllMaxAcceleration.Name = "tbxCartesianAllMaxAcceleration";
            this.tbxCartesianAllMaxAcceleration.ShortcutsEnabled = false;
            this.tbxCartesianAllMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianAllMaxAcceleration.TabIndex = 9;
            this.tbxCartesianAllMaxAcceleration.Text = "0.0";
            this.tbxCartesianAllMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianAllMaxDistance
            // 
            this.tbxCartesianAllMaxDistance.InputValueDefault = null;
            this.tbxCartesianAllMaxDistance.InputValueMax = "0";
            this.tbxCartesianAllMaxDistance.InputValueMin = "0";
            this.tbxCartesianAllMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianAllMaxDistance.Location = new System.Drawing.Point(16, 4);
            this.tbxCartesianAllMaxDistance.Name = "tbxCartesianAllMaxDistance";
            this.tbxCartesianAllMaxDistance.ShortcutsEnabled = false;
            this.tbxCartesianAllMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianAllMaxDistance.TabIndex = 7;
            this.tbxCartesianAllMaxDistance.Text = "0.0";
            this.tbxCartesianAllMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianAllMaxVelocity
            // 
            this.tbxCartesianAllMaxVelocity.InputValueDefault = null;
            this.tbxCartesianAllMaxVelocity.InputValueMax = "0";
            this.tbxCartesianAllMaxVelocity.InputValueMin = "0";
            this.tbxCartesianAllMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianAllMaxVelocity.Location = new System.Drawing.Point(166, 4);
            this.tbxCartesianAllMaxVelocity.Name = "tbxCartesianAllMaxVelocity";
            this.tbxCartesianAllMaxVelocity.ShortcutsEnabled = false;
            this.tbxCartesianAllMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianAllMaxVelocity.TabIndex = 8;
            this.tbxCartesianAllMaxVelocity.Text = "0.0";
            this.tbxCartesianAllMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianAllMaxDeceleration
            // 
            this.tbxCartesianAllMaxDeceleration.InputValueDefault = null;
            this.tbxCartesianAllMaxDeceleration.InputValueMax = "0";
            this.tbxCartesianAllMaxDeceleration.InputValueMin = "0";
            this.tbxCartesianAllMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianAllMaxDeceleration.Location = new System.Drawing.Point(466, 4);
            this.tbxCartesianAllMaxDeceleration.Name = "tbxCartesianAllMaxDeceleration";
            this.tbxCartesianAllMaxDeceleration.ShortcutsEnabled = false;
            this.tbxCartesianAllMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianAllMaxDeceleration.TabIndex = 10;
            this.tbxCartesianAllMaxDeceleration.Text = "0.0";
            this.tbxCartesianAllMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianAllRamp
            // 
            this.tbxCartesianAllRamp.InputValueDefault = null;
            this.tbxCartesianAllRamp.InputValueMax = "0";
            this.tbxCartesianAllRamp.InputValueMin = "0";
            this.tbxCartesianAllRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianAllRamp.Location = new System.Drawing.Point(616, 4);
            this.tbxCartesianAllRamp.Name = "tbxCartesianAllRamp";
            this.tbxCartesianAllRamp.ShortcutsEnabled = false;
            this.tbxCartesianAllRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianAllRamp.TabIndex = 11;
            this.tbxCartesianAllRamp.Text = "0.0";
            this.tbxCartesianAllRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlCartesianXYZ
            // 
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianXMaxDistance);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianZMaxVelocity);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianZRamp);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianZMaxDistance);
            this.pnlCartesianXYZ.Controls.Add(this.lblCartesianZ);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianZMaxAcceleration);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianYMaxDistance);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianYMaxDeceleration);
            this.pnlCartesianXYZ.Controls.Add(this.lblCartesianY);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianXMaxAcceleration);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianZMaxDeceleration);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianXRamp);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianYMaxVelocity);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianXMaxVelocity);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianYRamp);
            this.pnlCartesianXYZ.Controls.Add(this.lblCartesianX);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianYMaxAcceleration);
            this.pnlCartesianXYZ.Controls.Add(this.tbxCartesianXMaxDeceleration);
            this.pnlCartesianXYZ.Location = new System.Drawing.Point(6, 66);
            this.pnlCartesianXYZ.Name = "pnlCartesianXYZ";
            this.pnlCartesianXYZ.Size = new System.Drawing.Size(838, 128);
            this.pnlCartesianXYZ.TabIndex = 2007;
            // 
            // tbxCartesianXMaxDistance
            // 
            this.tbxCartesianXMaxDistance.InputValueDefault = null;
            this.tbxCartesianXMaxDistance.InputValueMax = "0";
            this.tbxCartesianXMaxDistance.InputValueMin = "0";
            this.tbxCartesianXMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianXMaxDistance.Location = new System.Drawing.Point(124, 14);
            this.tbxCartesianXMaxDistance.Name = "tbxCartesianXMaxDistance";
            this.tbxCartesianXMaxDistance.ShortcutsEnabled = false;
            this.tbxCartesianXMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianXMaxDistance.TabIndex = 12;
            this.tbxCartesianXMaxDistance.Text = "0.0";
            this.tbxCartesianXMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianZMaxVelocity
            // 
            this.tbxCartesianZMaxVelocity.InputValueDefault = null;
            this.tbxCartesianZMaxVelocity.InputValueMax = "0";
            this.tbxCartesianZMaxVelocity.InputValueMin = "0";
            this.tbxCartesianZMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianZMaxVelocity.Location = new System.Drawing.Point(274, 94);
            this.tbxCartesianZMaxVelocity.Name = "tbxCartesianZMaxVelocity";
            this.tbxCartesianZMaxVelocity.ShortcutsEnabled = false;
            this.tbxCartesianZMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianZMaxVelocity.TabIndex = 23;
            this.tbxCartesianZMaxVelocity.Text = "0.0";
            this.tbxCartesianZMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianZRamp
            // 
            this.tbxCartesianZRamp.InputValueDefault = null;
            this.tbxCartesianZRamp.InputValueMax = "0";
            this.tbxCartesianZRamp.InputValueMin = "0";
            this.tbxCartesianZRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianZRamp.Location = new System.Drawing.Point(724, 94);
            this.tbxCartesianZRamp.Name = "tbxCartesianZRamp";
            this.tbxCartesianZRamp.ShortcutsEnabled = false;
            this.tbxCartesianZRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianZRamp.TabIndex = 26;
            this.tbxCartesianZRamp.Text = "0.0";
            this.tbxCartesianZRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianZMaxDistance
            // 
            this.tbxCartesianZMaxDistance.InputValueDefault = null;
            this.tbxCartesianZMaxDistance.InputValueMax = "0";
            this.tbxCartesianZMaxDistance.InputValueMin = "0";
            this.tbxCartesianZMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianZMaxDistance.Location = new System.Drawing.Point(124, 94);
            this.tbxCartesianZMaxDistance.Name = "tbxCartesianZMaxDistance";
            this.tbxCartesianZMaxDistance.ShortcutsEnabled = false;
            this.tbxCartesianZMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianZMaxDistance.TabIndex = 22;
            this.tbxCartesianZMaxDistance.Text = "0.0";
            this.tbxCartesianZMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCartesianZ
            // 
            this.lblCartesianZ.AutoSize = true;
            this.lblCartesianZ.Location = new System.Drawing.Point(9, 96);
            this.lblCartesianZ.Name = "lblCartesianZ";
            this.lblCartesianZ.Size = new System.Drawing.Size(64, 13);
            this.lblCartesianZ.TabIndex = 2010;
            this.lblCartesianZ.Text = "Cartesian Z:";
            // 
            // tbxCartesianZMaxAcceleration
            // 
            this.tbxCartesianZMaxAcceleration.InputValueDefault = null;
            this.tbxCartesianZMaxAcceleration.InputValueMax = "0";
            this.tbxCartesianZMaxAcceleration.InputValueMin = "0";
            this.tbxCartesianZMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianZMaxAcceleration.Location = new System.Drawing.Point(424, 94);
            this.tbxCartesianZMaxAcceleration.Name = "tbxCartesianZMaxAcceleration";
            this.tbxCartesianZMaxAcceleration.ShortcutsEnabled = false;
            this.tbxCartesianZMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianZMaxAcceleration.TabIndex = 24;
            this.tbxCartesianZMaxAcceleration.Text = "0.0";
            this.tbxCartesianZMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianYMaxDistance
            // 
            this.tbxCartesianYMaxDistance.InputValueDefault = null;
            this.tbxCartesianYMaxDistance.InputValueMax = "0";
            this.tbxCartesianYMaxDistance.InputValueMin = "0";
            this.tbxCartesianYMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianYMaxDistance.Location = new System.Drawing.Point(124, 54);
            this.tbxCartesianYMaxDistance.Name = "tbxCartesianYMaxDistance";
            this.tbxCartesianYMaxDistance.ShortcutsEnabled = false;
            this.tbxCartesianYMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianYMaxDistance.TabIndex = 17;
            this.tbxCartesianYMaxDistance.Text = "0.0";
            this.tbxCartesianYMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianYMaxDeceleration
            // 
            this.tbxCartesianYMaxDeceleration.InputValueDefault = null;
            this.tbxCartesianYMaxDeceleration.InputValueMax = "0";
            this.tbxCartesianYMaxDeceleration.InputValueMin = "0";
            this.tbxCartesianYMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianYMaxDeceleration.Location = new System.Drawing.Point(574, 54);
            this.tbxCartesianYMaxDeceleration.Name = "tbxCartesianYMaxDeceleration";
            this.tbxCartesianYMaxDeceleration.ShortcutsEnabled = false;
            this.tbxCartesianYMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianYMaxDeceleration.TabIndex = 20;
            this.tbxCartesianYMaxDeceleration.Text = "0.0";
            this.tbxCartesianYMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCartesianY
            // 
            this.lblCartesianY.AutoSize = true;
            this.lblCartesianY.Location = new System.Drawing.Point(9, 56);
            this.lblCartesianY.Name = "lblCartesianY";
            this.lblCartesianY.Size = new System.Drawing.Size(64, 13);
            this.lblCartesianY.TabIndex = 2009;
            this.lblCartesianY.Text = "Cartesian Y:";
            // 
            // tbxCartesianXMaxAcceleration
            // 
            this.tbxCartesianXMaxAcceleration.InputValueDefault = null;
            this.tbxCartesianXMaxAcceleration.InputValueMax = "0";
            this.tbxCartesianXMaxAcceleration.InputValueMin = "0";
            this.tbxCartesianXMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianXMaxAcceleration.Location = new System.Drawing.Point(424, 14);
            this.tbxCartesianXMaxAcceleration.Name = "tbxCartesianXMaxAcceleration";
            this.tbxCartesianXMaxAcceleration.ShortcutsEnabled = false;
            this.tbxCartesianXMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianXMaxAcceleration.TabIndex = 14;
            this.tbxCartesianXMaxAcceleration.Text = "0.0";
            this.tbxCartesianXMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianZMaxDeceleration
            // 
            this.tbxCartesianZMaxDeceleration.InputValueDefault = null;
            this.tbxCartesianZMaxDeceleration.InputValueMax = "0";
            this.tbxCartesianZMaxDeceleration.InputValueMin = "0";
            this.tbxCartesianZMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianZMaxDeceleration.Location = new System.Drawing.Point(574, 94);
            this.tbxCartesianZMaxDeceleration.Name = "tbxCartesianZMaxDeceleration";
            this.tbxCartesianZMaxDeceleration.ShortcutsEnabled = false;
            this.tbxCartesianZMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianZMaxDeceleration.TabIndex = 25;
            this.tbxCartesianZMaxDeceleration.Tag = "";
            this.tbxCartesianZMaxDeceleration.Text = "0.0";
            this.tbxCartesianZMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianXRamp
            // 
            this.tbxCartesianXRamp.InputValueDefault = null;
            this.tbxCartesianXRamp.InputValueMax = "0";
            this.tbxCartesianXRamp.InputValueMin = "0";
            this.tbxCartesianXRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianXRamp.Location = new System.Drawing.Point(724, 14);
            this.tbxCartesianXRamp.Name = "tbxCartesianXRamp";
            this.tbxCartesianXRamp.ShortcutsEnabled = false;
            this.tbxCartesianXRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianXRamp.TabIndex = 16;
            this.tbxCartesianXRamp.Text = "0.0";
            this.tbxCartesianXRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianYMaxVelocity
            // 
            this.tbxCartesianYMaxVelocity.InputValueDefault = null;
            this.tbxCartesianYMaxVelocity.InputValueMax = "0";
            this.tbxCartesianYMaxVelocity.InputValueMin = "0";
            this.tbxCartesianYMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianYMaxVelocity.Location = new System.Drawing.Point(274, 54);
            this.tbxCartesianYMaxVelocity.Name = "tbxCartesianYMaxVelocity";
            this.tbxCartesianYMaxVelocity.ShortcutsEnabled = false;
            this.tbxCartesianYMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianYMaxVelocity.TabIndex = 18;
            this.tbxCartesianYMaxVelocity.Text = "0.0";
            this.tbxCartesianYMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianXMaxVelocity
            // 
            this.tbxCartesianXMaxVelocity.InputValueDefault = null;
            this.tbxCartesianXMaxVelocity.InputValueMax = "0";
            this.tbxCartesianXMaxVelocity.InputValueMin = "0";
            this.tbxCartesianXMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianXMaxVelocity.Location = new System.Drawing.Point(274, 14);
            this.tbxCartesianXMaxVelocity.Name = "tbxCartesianXMaxVelocity";
            this.tbxCartesianXMaxVelocity.ShortcutsEnabled = false;
            this.tbxCartesianXMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianXMaxVelocity.TabIndex = 13;
            this.tbxCartesianXMaxVelocity.Tag = "";
            this.tbxCartesianXMaxVelocity.Text = "0.0";
            this.tbxCartesianXMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianYRamp
            // 
            this.tbxCartesianYRamp.InputValueDefault = null;
            this.tbxCartesianYRamp.InputValueMax = "0";
            this.tbxCartesianYRamp.InputValueMin = "0";
            this.tbxCartesianYRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianYRamp.Location = new System.Drawing.Point(724, 54);
            this.tbxCartesianYRamp.Name = "tbxCartesianYRamp";
            this.tbxCartesianYRamp.ShortcutsEnabled = false;
            this.tbxCartesianYRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianYRamp.TabIndex = 21;
            this.tbxCartesianYRamp.Text = "0.0";
            this.tbxCartesianYRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCartesianX
            // 
            this.lblCartesianX.AutoSize = true;
            this.lblCartesianX.Location = new System.Drawing.Point(9, 16);
            this.lblCartesianX.Name = "lblCartesianX";
            this.lblCartesianX.Size = new System.Drawing.Size(64, 13);
            this.lblCartesianX.TabIndex = 2008;
            this.lblCartesianX.Text = "Cartesian X:";
            // 
            // tbxCartesianYMaxAcceleration
            // 
            this.tbxCartesianYMaxAcceleration.InputValueDefault = null;
            this.tbxCartesianYMaxAcceleration.InputValueMax = "0";
            this.tbxCartesianYMaxAcceleration.InputValueMin = "0";
            this.tbxCartesianYMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianYMaxAcceleration.Location = new System.Drawing.Point(424, 54);
            this.tbxCartesianYMaxAcceleration.Name = "tbxCartesianYMaxAcceleration";
            this.tbxCartesianYMaxAcceleration.ShortcutsEnabled = false;
            this.tbxCartesianYMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianYMaxAcceleration.TabIndex = 19;
            this.tbxCartesianYMaxAcceleration.Text = "0.0";
            this.tbxCartesianYMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCartesianXMaxDeceleration
            // 
            this.tbxCartesianXMaxDeceleration.InputValueDefault = null;
            this.tbxCartesianXMaxDeceleration.InputValueMax = "0";
            this.tbxCartesianXMaxDeceleration.InputValueMin = "0";
            this.tbxCartesianXMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxCartesianXMaxDeceleration.Location = new System.Drawing.Point(574, 14);
            this.tbxCartesianXMaxDeceleration.Name = "tbxCartesianXMaxDeceleration";
            this.tbxCartesianXMaxDeceleration.ShortcutsEnabled = false;
            this.tbxCartesianXMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxCartesianXMaxDeceleration.TabIndex = 15;
            this.tbxCartesianXMaxDeceleration.Text = "0.0";
            this.tbxCartesianXMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCartesianMaxDistance
            // 
            this.lblCartesianMaxDistance.AutoSize = true;
            this.lblCartesianMaxDistance.Location = new System.Drawing.Point(130, 15);
            this.lblCartesianMaxDistance.Name = "lblCartesianMaxDistance";
            this.lblCartesianMaxDistance.Size = new System.Drawing.Size(101, 13);
            this.lblCartesianMaxDistance.TabIndex = 2001;
            this.lblCartesianMaxDistance.Text = "Max. Distance [unit]";
            // 
            // lblCartesianRamp
            // 
            this.lblCartesianRamp.AutoSize = true;
            this.lblCartesianRamp.Location = new System.Drawing.Point(730, 15);
            this.lblCartesianRamp.Name = "lblCartesianRamp";
            this.lblCartesianRamp.Size = new System.Drawing.Size(35, 13);
            this.lblCartesianRamp.TabIndex = 2005;
            this.lblCartesianRamp.Text = "Ramp";
            // 
            // cbxCartesianAll
            // 
            this.cbxCartesianAll.AutoSize = true;
            this.cbxCartesianAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCartesianAll.Location = new System.Drawing.Point(14, 42);
            this.cbxCartesianAll.Name = "cbxCartesianAll";
            this.cbxCartesianAll.Size = new System.Drawing.Size(86, 17);
            this.cbxCartesianAll.TabIndex = 6;
            this.cbxCartesianAll.Text = "Cartesian all:";
            this.cbxCartesianAll.UseVisualStyleBackColor = true;
            this.cbxCartesianAll.CheckedChanged += new System.EventHandler(this.cbxCartesianAll_CheckedChanged);
            // 
            // lblCartesianMaxDeceleration
            // 
            this.lblCartesianMaxDeceleration.AutoSize = true;
            this.lblCartesianMaxDeceleration.Location = new System.Drawing.Point(580, 15);
            this.lblCartesianMaxDeceleration.Name = "lblCartesianMaxDeceleration";
            this.lblCartesianMaxDeceleration.Size = new System.Drawing.Size(132, 13);
            this.lblCartesianMaxDeceleration.TabIndex = 2004;
            this.lblCartesianMaxDeceleration.Text = "Max. Deceleration [unit/s²]";
            // 
            // lblCartesianMaxVelocity
            // 
            this.lblCartesianMaxVelocity.AutoSize = true;
            this.lblCartesianMaxVelocity.Location = new System.Drawing.Point(280, 15);
            this.lblCartesianMaxVelocity.Name = "lblCartesianMaxVelocity";
            this.lblCartesianMaxVelocity.Size = new System.Drawing.Size(106, 13);
            this.lblCartesianMaxVelocity.TabIndex = 2002;
            this.lblCartesianMaxVelocity.Text = "Max. Velocity [unit/s]";
            // 
            // lblCartesianMaxAcceleration
            // 
            this.lblCartesianMaxAcceleration.AutoSize = true;
            this.lblCartesianMaxAcceleration.Location = new System.Drawing.Point(430, 15);
            this.lblCartesianMaxAcceleration.Name = "lblCartesianMaxAcceleration";
            this.lblCartesianMaxAcceleration.Size = new System.Drawing.Size(131, 13);
            this.lblCartesianMaxAcceleration.TabIndex = 2003;
            this.lblCartesianMaxAcceleration.Text = "Max. Acceleration [unit/s²]";
            // 
            // gbxManParmsAxes
            // 
            this.gbxManParmsAxes.Controls.Add(this.pnlAxesALL);
            this.gbxManParmsAxes.Controls.Add(this.pnlAxesABC);
            this.gbxManParmsAxes.Controls.Add(this.lblAxesRamp);
            this.gbxManParmsAxes.Controls.Add(this.lblAxesMaxDeceleration);
            this.gbxManParmsAxes.Controls.Add(this.lblAxesMaxAcceleration);
            this.gbxManParmsAxes.Controls.Add(this.lblAxesMaxVelocity);
            this.gbxManParmsAxes.Controls.Add(this.cbxAxesAll);
            this.gbxManParmsAxes.Controls.Add(this.lblAxesMaxDistance);
            this.gbxManParmsAxes.Location = new System.Drawing.Point(30, 450);
            this.gbxManParmsAxes.Name = "gbxManParmsAxes";
            this.gbxManParmsAxes.Size = new System.Drawing.Size(850, 248);
            this.gbxManParmsAxes.TabIndex = 4003;
            this.gbxManParmsAxes.TabStop = false;
            this.gbxManParmsAxes.Text = "Axes";
            // 
            // pnlAxesALL
            // 
            this.pnlAxesALL.Controls.Add(this.tbxAxesAllMaxDeceleration);
            this.pnlAxesALL.Controls.Add(this.tbxAxesAllRamp);
            this.pnlAxesALL.Controls.Add(this.tbxAxesAllMaxDistance);
            this.pnlAxesALL.Controls.Add(this.tbxAxesAllMaxVelocity);
            this.pnlAxesALL.Controls.Add(this.tbxAxesAllMaxAcceleration);
            this.pnlAxesALL.Location = new System.Drawing.Point(115, 37);
            this.pnlAxesALL.Name = "pnlAxesALL";
            this.pnlAxesALL.Size = new System.Drawing.Size(729, 30);
            this.pnlAxesALL.TabIndex = 3006;
            // 
            // tbxAxesAllMaxDeceleration
            // 
            this.tbxAxesAllMaxDeceleration.InputValueDefault = null;
            this.tbxAxesAllMaxDeceleration.InputValueMax = "0";
            this.tbxAxesAllMaxDeceleration.InputValueMin = "0";
            this.tbxAxesAllMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxesAllMaxDeceleration.Location = new System.Drawing.Point(466, 4);
            this.tbxAxesAllMaxDeceleration.Name = "tbxAxesAllMaxDeceleration";
            this.tbxAxesAllMaxDeceleration.ShortcutsEnabled = false;
            this.tbxAxesAllMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxesAllMaxDeceleration.TabIndex = 31;
            this.tbxAxesAllMaxDeceleration.Text = "0.0";
            this.tbxAxesAllMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxesAllRamp
            // 
            this.tbxAxesAllRamp.InputValueDefault = null;
            this.tbxAxesAllRamp.InputValueMax = "0";
            this.tbxAxesAllRamp.InputValueMin = "0";
            this.tbxAxesAllRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxesAllRamp.Location = new System.Drawing.Point(616, 4);
            this.tbxAxesAllRamp.Name = "tbxAxesAllRamp";
            this.tbxAxesAllRamp.ShortcutsEnabled = false;
            this.tbxAxesAllRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxAxesAllRamp.TabIndex = 32;
            this.tbxAxesAllRamp.Text = "0.0";
            this.tbxAxesAllRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxesAllMaxDistance
            // 
            this.tbxAxesAllMaxDistance.InputValueDefault = null;
            this.tbxAxesAllMaxDistance.InputValueMax = "0";
            this.tbxAxesAllMaxDistance.InputValueMin = "0";
            this.tbxAxesAllMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxesAllMaxDistance.Location = new System.Drawing.Point(16, 4);
            this.tbxAxesAllMaxDistance.Name = "tbxAxesAllMaxDistance";
            this.tbxAxesAllMaxDistance.ShortcutsEnabled = false;
            this.tbxAxesAllMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxAxesAllMaxDistance.TabIndex = 28;
            this.tbxAxesAllMaxDistance.Text = "0.0";
            this.tbxAxesAllMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxesAllMaxVelocity
            // 
            this.tbxAxesAllMaxVelocity.InputValueDefault = null;
            this.tbxAxesAllMaxVelocity.InputValueMax = "0";
            this.tbxAxesAllMaxVelocity.InputValueMin = "0";
            this.tbxAxesAllMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxesAllMaxVelocity.Location = new System.Drawing.Point(166, 4);
            this.tbxAxesAllMaxVelocity.Name = "tbxAxesAllMaxVelocity";
            this.tbxAxesAllMaxVelocity.ShortcutsEnabled = false;
            this.tbxAxesAllMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxAxesAllMaxVelocity.TabIndex = 29;
            this.tbxAxesAllMaxVelocity.Text = "0.0";
            this.tbxAxesAllMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxesAllMaxAcceleration
            // 
            this.tbxAxesAllMaxAcceleration.InputValueDefault = null;
            this.tbxAxesAllMaxAcceleration.InputValueMax = "0";
            this.tbxAxesAllMaxAcceleration.InputValueMin = "0";
            this.tbxAxesAllMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxesAllMaxAcceleration.Location = new System.Drawing.Point(316, 4);
            this.tbxAxesAllMaxAcceleration.Name = "tbxAxesAllMaxAcceleration";
            this.tbxAxesAllMaxAcceleration.ShortcutsEnabled = false;
            this.tbxAxesAllMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxesAllMaxAcceleration.TabIndex = 30;
            this.tbxAxesAllMaxAcceleration.Text = "0.0";
            this.tbxAxesAllMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlAxesABC
            // 
            this.pnlAxesABC.Controls.Add(this.tbxAxisDMaxDistance);
            this.pnlAxesABC.Controls.Add(this.lblAxisDTxt);
            this.pnlAxesABC.Controls.Add(this.tbxAxisAMaxDistance);
            this.pnlAxesABC.Controls.Add(this.tbxAxisBMaxAcceleration);
            this.pnlAxesABC.Controls.Add(this.tbxAxisDMaxVelocity);
            this.pnlAxesABC.Controls.Add(this.tbxAxisAMaxAcceleration);
            this.pnlAxesABC.Controls.Add(this.tbxAxisCRamp);
            this.pnlAxesABC.Controls.Add(this.tbxAxisDMaxAcceleration);
            this.pnlAxesABC.Controls.Add(this.tbxAxisCMaxAcceleration);
            this.pnlAxesABC.Controls.Add(this.tbxAxisDMaxDeceleration);
            this.pnlAxesABC.Controls.Add(this.tbxAxisCMaxVelocity);
            this.pnlAxesABC.Controls.Add(this.tbxAxisDRamp);
            this.pnlAxesABC.Controls.Add(this.tbxAxisAMaxDeceleration);
            this.pnlAxesABC.Controls.Add(this.tbxAxisBRamp);
            this.pnlAxesABC.Controls.Add(this.tbxAxisBMaxVelocity);
            this.pnlAxesABC.Controls.Add(this.lblAxisAllTxt);
            this.pnlAxesABC.Controls.Add(this.tbxAxisAMaxVelocity);
            this.pnlAxesABC.Controls.Add(this.lblAxisBTxt);
            this.pnlAxesABC.Controls.Add(this.tbxAxisBMaxDeceleration);
            this.pnlAxesABC.Controls.Add(this.tbxAxisARamp);
            this.pnlAxesABC.Controls.Add(this.tbxAxisCMaxDistance);
            this.pnlAxesABC.Controls.Add(this.lblAxisCTxt);
            this.pnlAxesABC.Controls.Add(this.tbxAxisBMaxDistance);
            this.pnlAxesABC.Controls.Add(this.tbxAxisCMaxDeceleration);
            this.pnlAxesABC.Location = new System.Drawing.Point(6, 66);
            this.pnlAxesABC.Name = "pnlAxesABC";
            this.pnlAxesABC.Size = new System.Drawing.Size(838, 176);
            this.pnlAxesABC.TabIndex = 3007;
            // 
            // tbxAxisDMaxDistance
            // 
            this.tbxAxisDMaxDistance.InputValueDefault = null;
            this.tbxAxisDMaxDistance.InputValueMax = "0";
            this.tbxAxisDMaxDistance.InputValueMin = "0";
            this.tbxAxisDMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisDMaxDistance.Location = new System.Drawing.Point(124, 135);
            this.tbxAxisDMaxDistance.Name = "tbxAxisDMaxDistance";
            this.tbxAxisDMaxDistance.ShortcutsEnabled = false;
            this.tbxAxisDMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisDMaxDistance.TabIndex = 48;
            this.tbxAxisDMaxDistance.Text = "0.0";
            this.tbxAxisDMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAxisDTxt
            // 
            this.lblAxisDTxt.AutoSize = true;
            this.lblAxisDTxt.Location = new System.Drawing.Point(10, 137);
            this.lblAxisDTxt.Name = "lblAxisDTxt";
            this.lblAxisDTxt.Size = new System.Drawing.Size(40, 13);
            this.lblAxisDTxt.TabIndex = 4006;
            this.lblAxisDTxt.Text = "Axis D:";
            // 
            // tbxAxisAMaxDistance
            // 
            this.tbxAxisAMaxDistance.InputValueDefault = null;
            this.tbxAxisAMaxDistance.InputValueMax = "0";
            this.tbxAxisAMaxDistance.InputValueMin = "0";
            this.tbxAxisAMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisAMaxDistance.Location = new System.Drawing.Point(124, 15);
            this.tbxAxisAMaxDistance.Name = "tbxAxisAMaxDistance";
            this.tbxAxisAMaxDistance.ShortcutsEnabled = false;
            this.tbxAxisAMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisAMaxDistance.TabIndex = 33;
            this.tbxAxisAMaxDistance.Text = "0.0";
            this.tbxAxisAMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisBMaxAcceleration
            // 
            this.tbxAxisBMaxAcceleration.InputValueDefault = null;
            this.tbxAxisBMaxAcceleration.InputValueMax = "0";
            this.tbxAxisBMaxAcceleration.InputValueMin = "0";
            this.tbxAxisBMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisBMaxAcceleration.Location = new System.Drawing.Point(424, 54);
            this.tbxAxisBMaxAcceleration.Name = "tbxAxisBMaxAcceleration";
            this.tbxAxisBMaxAcceleration.ShortcutsEnabled = false;
            this.tbxAxisBMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisBMaxAcceleration.TabIndex = 40;
            this.tbxAxisBMaxAcceleration.Text = "0.0";
            this.tbxAxisBMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisDMaxVelocity
            // 
            this.tbxAxisDMaxVelocity.InputValueDefault = null;
            this.tbxAxisDMaxVelocity.InputValueMax = "0";
            this.tbxAxisDMaxVelocity.InputValueMin = "0";
            this.tbxAxisDMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisDMaxVelocity.Location = new System.Drawing.Point(275, 135);
            this.tbxAxisDMaxVelocity.Name = "tbxAxisDMaxVelocity";
            this.tbxAxisDMaxVelocity.ShortcutsEnabled = false;
            this.tbxAxisDMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisDMaxVelocity.TabIndex = 49;
            this.tbxAxisDMaxVelocity.Text = "0.0";
            this.tbxAxisDMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisAMaxAcceleration
            // 
            this.tbxAxisAMaxAcceleration.InputValueDefault = null;
            this.tbxAxisAMaxAcceleration.InputValueMax = "0";
            this.tbxAxisAMaxAcceleration.InputValueMin = "0";
            this.tbxAxisAMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisAMaxAcceleration.Location = new System.Drawing.Point(424, 14);
            this.tbxAxisAMaxAcceleration.Name = "tbxAxisAMaxAcceleration";
            this.tbxAxisAMaxAcceleration.ShortcutsEnabled = false;
            this.tbxAxisAMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisAMaxAcceleration.TabIndex = 35;
            this.tbxAxisAMaxAcceleration.Text = "0.0";
            this.tbxAxisAMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisCRamp
            // 
            this.tbxAxisCRamp.InputValueDefault = null;
            this.tbxAxisCRamp.InputValueMax = "0";
            this.tbxAxisCRamp.InputValueMin = "0";
            this.tbxAxisCRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisCRamp.Location = new System.Drawing.Point(724, 94);
            this.tbxAxisCRamp.Name = "tbxAxisCRamp";
            this.tbxAxisCRamp.ShortcutsEnabled = false;
            this.tbxAxisCRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisCRamp.TabIndex = 47;
            this.tbxAxisCRamp.Text = "0.0";
            this.tbxAxisCRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisDMaxAcceleration
            // 
            this.tbxAxisDMaxAcceleration.InputValueDefault = null;
            this.tbxAxisDMaxAcceleration.InputValueMax = "0";
            this.tbxAxisDMaxAcceleration.InputValueMin = "0";
            this.tbxAxisDMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisDMaxAcceleration.Location = new System.Drawing.Point(425, 135);
            this.tbxAxisDMaxAcceleration.Name = "tbxAxisDMaxAcceleration";
            this.tbxAxisDMaxAcceleration.ShortcutsEnabled = false;
            this.tbxAxisDMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisDMaxAcceleration.TabIndex = 50;
            this.tbxAxisDMaxAcceleration.Text = "0.0";
            this.tbxAxisDMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisCMaxAcceleration
            // 
            this.tbxAxisCMaxAcceleration.InputValueDefault = null;
            this.tbxAxisCMaxAcceleration.InputValueMax = "0";
            this.tbxAxisCMaxAcceleration.InputValueMin = "0";
            this.tbxAxisCMaxAcceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisCMaxAcceleration.Location = new System.Drawing.Point(424, 94);
            this.tbxAxisCMaxAcceleration.Name = "tbxAxisCMaxAcceleration";
            this.tbxAxisCMaxAcceleration.ShortcutsEnabled = false;
            this.tbxAxisCMaxAcceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisCMaxAcceleration.TabIndex = 45;
            this.tbxAxisCMaxAcceleration.Text = "0.0";
            this.tbxAxisCMaxAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisDMaxDeceleration
            // 
            this.tbxAxisDMaxDeceleration.InputValueDefault = null;
            this.tbxAxisDMaxDeceleration.InputValueMax = "0";
            this.tbxAxisDMaxDeceleration.InputValueMin = "0";
            this.tbxAxisDMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisDMaxDeceleration.Location = new System.Drawing.Point(575, 135);
            this.tbxAxisDMaxDeceleration.Name = "tbxAxisDMaxDeceleration";
            this.tbxAxisDMaxDeceleration.ShortcutsEnabled = false;
            this.tbxAxisDMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisDMaxDeceleration.TabIndex = 51;
            this.tbxAxisDMaxDeceleration.Text = "0.0";
            this.tbxAxisDMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisCMaxVelocity
            // 
            this.tbxAxisCMaxVelocity.InputValueDefault = null;
            this.tbxAxisCMaxVelocity.InputValueMax = "0";
            this.tbxAxisCMaxVelocity.InputValueMin = "0";
            this.tbxAxisCMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisCMaxVelocity.Location = new System.Drawing.Point(274, 95);
            this.tbxAxisCMaxVelocity.Name = "tbxAxisCMaxVelocity";
            this.tbxAxisCMaxVelocity.ShortcutsEnabled = false;
            this.tbxAxisCMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisCMaxVelocity.TabIndex = 44;
            this.tbxAxisCMaxVelocity.Text = "0.0";
            this.tbxAxisCMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisDRamp
            // 
            this.tbxAxisDRamp.InputValueDefault = null;
            this.tbxAxisDRamp.InputValueMax = "0";
            this.tbxAxisDRamp.InputValueMin = "0";
            this.tbxAxisDRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisDRamp.Location = new System.Drawing.Point(725, 135);
            this.tbxAxisDRamp.Name = "tbxAxisDRamp";
            this.tbxAxisDRamp.ShortcutsEnabled = false;
            this.tbxAxisDRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisDRamp.TabIndex = 52;
            this.tbxAxisDRamp.Text = "0.0";
            this.tbxAxisDRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisAMaxDeceleration
            // 
            this.tbxAxisAMaxDeceleration.InputValueDefault = null;
            this.tbxAxisAMaxDeceleration.InputValueMax = "0";
            this.tbxAxisAMaxDeceleration.InputValueMin = "0";
            this.tbxAxisAMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisAMaxDeceleration.Location = new System.Drawing.Point(574, 14);
            this.tbxAxisAMaxDeceleration.Name = "tbxAxisAMaxDeceleration";
            this.tbxAxisAMaxDeceleration.ShortcutsEnabled = false;
            this.tbxAxisAMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisAMaxDeceleration.TabIndex = 36;
            this.tbxAxisAMaxDeceleration.Text = "0.0";
            this.tbxAxisAMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisBRamp
            // 
            this.tbxAxisBRamp.InputValueDefault = null;
            this.tbxAxisBRamp.InputValueMax = "0";
            this.tbxAxisBRamp.InputValueMin = "0";
            this.tbxAxisBRamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisBRamp.Location = new System.Drawing.Point(724, 54);
            this.tbxAxisBRamp.Name = "tbxAxisBRamp";
            this.tbxAxisBRamp.ShortcutsEnabled = false;
            this.tbxAxisBRamp.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisBRamp.TabIndex = 42;
            this.tbxAxisBRamp.Text = "0.0";
            this.tbxAxisBRamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisBMaxVelocity
            // 
            this.tbxAxisBMaxVelocity.InputValueDefault = null;
            this.tbxAxisBMaxVelocity.InputValueMax = "0";
            this.tbxAxisBMaxVelocity.InputValueMin = "0";
            this.tbxAxisBMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisBMaxVelocity.Location = new System.Drawing.Point(274, 55);
            this.tbxAxisBMaxVelocity.Name = "tbxAxisBMaxVelocity";
            this.tbxAxisBMaxVelocity.ShortcutsEnabled = false;
            this.tbxAxisBMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisBMaxVelocity.TabIndex = 39;
            this.tbxAxisBMaxVelocity.Text = "0.0";
            this.tbxAxisBMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAxisAllTxt
            // 
            this.lblAxisAllTxt.AutoSize = true;
            this.lblAxisAllTxt.Location = new System.Drawing.Point(9, 17);
            this.lblAxisAllTxt.Name = "lblAxisAllTxt";
            this.lblAxisAllTxt.Size = new System.Drawing.Size(39, 13);
            this.lblAxisAllTxt.TabIndex = 3008;
            this.lblAxisAllTxt.Text = "Axis A:";
            // 
            // tbxAxisAMaxVelocity
            // 
            this.tbxAxisAMaxVelocity.InputValueDefault = null;
            this.tbxAxisAMaxVelocity.InputValueMax = "0";
            this.tbxAxisAMaxVelocity.InputValueMin = "0";
            this.tbxAxisAMaxVelocity.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisAMaxVelocity.Location = new System.Drawing.Point(274, 15);
            this.tbxAxisAMaxVelocity.Name = "tbxAxisAMaxVelocity";
            this.tbxAxisAMaxVelocity.ShortcutsEnabled = false;
            this.tbxAxisAMaxVelocity.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisAMaxVelocity.TabIndex = 34;
            this.tbxAxisAMaxVelocity.Tag = "";
            this.tbxAxisAMaxVelocity.Text = "0.0";
            this.tbxAxisAMaxVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAxisBTxt
            // 
            this.lblAxisBTxt.AutoSize = true;
            this.lblAxisBTxt.Location = new System.Drawing.Point(9, 57);
            this.lblAxisBTxt.Name = "lblAxisBTxt";
            this.lblAxisBTxt.Size = new System.Drawing.Size(39, 13);
            this.lblAxisBTxt.TabIndex = 3009;
            this.lblAxisBTxt.Text = "Axis B:";
            // 
            // tbxAxisBMaxDeceleration
            // 
            this.tbxAxisBMaxDeceleration.InputValueDefault = null;
            this.tbxAxisBMaxDeceleration.InputValueMax = "0";
            this.tbxAxisBMaxDeceleration.InputValueMin = "0";
            this.tbxAxisBMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisBMaxDeceleration.Location = new System.Drawing.Point(574, 54);
            this.tbxAxisBMaxDeceleration.Name = "tbxAxisBMaxDeceleration";
            this.tbxAxisBMaxDeceleration.ShortcutsEnabled = false;
            this.tbxAxisBMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisBMaxDeceleration.TabIndex = 41;
            this.tbxAxisBMaxDeceleration.Text = "0.0";
            this.tbxAxisBMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisARamp
            // 
            this.tbxAxisARamp.InputValueDefault = null;
            this.tbxAxisARamp.InputValueMax = "0";
            this.tbxAxisARamp.InputValueMin = "0";
            this.tbxAxisARamp.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisARamp.Location = new System.Drawing.Point(724, 14);
            this.tbxAxisARamp.Name = "tbxAxisARamp";
            this.tbxAxisARamp.ShortcutsEnabled = false;
            this.tbxAxisARamp.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisARamp.TabIndex = 37;
            this.tbxAxisARamp.Text = "0.0";
            this.tbxAxisARamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisCMaxDistance
            // 
            this.tbxAxisCMaxDistance.InputValueDefault = null;
            this.tbxAxisCMaxDistance.InputValueMax = "0";
            this.tbxAxisCMaxDistance.InputValueMin = "0";
            this.tbxAxisCMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisCMaxDistance.Location = new System.Drawing.Point(124, 95);
            this.tbxAxisCMaxDistance.Name = "tbxAxisCMaxDistance";
            this.tbxAxisCMaxDistance.ShortcutsEnabled = false;
            this.tbxAxisCMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisCMaxDistance.TabIndex = 43;
            this.tbxAxisCMaxDistance.Text = "0.0";
            this.tbxAxisCMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAxisCTxt
            // 
            this.lblAxisCTxt.AutoSize = true;
            this.lblAxisCTxt.Location = new System.Drawing.Point(9, 97);
            this.lblAxisCTxt.Name = "lblAxisCTxt";
            this.lblAxisCTxt.Size = new System.Drawing.Size(39, 13);
            this.lblAxisCTxt.TabIndex = 3010;
            this.lblAxisCTxt.Text = "Axis C:";
            // 
            // tbxAxisBMaxDistance
            // 
            this.tbxAxisBMaxDistance.InputValueDefault = null;
            this.tbxAxisBMaxDistance.InputValueMax = "0";
            this.tbxAxisBMaxDistance.InputValueMin = "0";
            this.tbxAxisBMaxDistance.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisBMaxDistance.Location = new System.Drawing.Point(124, 55);
            this.tbxAxisBMaxDistance.Name = "tbxAxisBMaxDistance";
            this.tbxAxisBMaxDistance.ShortcutsEnabled = false;
            this.tbxAxisBMaxDistance.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisBMaxDistance.TabIndex = 38;
            this.tbxAxisBMaxDistance.Text = "0.0";
            this.tbxAxisBMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxAxisCMaxDeceleration
            // 
            this.tbxAxisCMaxDeceleration.InputValueDefault = null;
            this.tbxAxisCMaxDeceleration.InputValueMax = "0";
            this.tbxAxisCMaxDeceleration.InputValueMin = "0";
            this.tbxAxisCMaxDeceleration.InputValueType = NumericTextBox.InputType.RealPlus;
            this.tbxAxisCMaxDeceleration.Location = new System.Drawing.Point(574, 94);
            this.tbxAxisCMaxDeceleration.Name = "tbxAxisCMaxDeceleration";
            this.tbxAxisCMaxDeceleration.ShortcutsEnabled = false;
            this.tbxAxisCMaxDeceleration.Size = new System.Drawing.Size(100, 20);
            this.tbxAxisCMaxDeceleration.TabIndex = 46;
            this.tbxAxisCMaxDeceleration.Tag = "";
            this.tbxAxisCMaxDeceleration.Text = "0.0";
            this.tbxAxisCMaxDeceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAxesRamp
            // 
            this.lblAxesRamp.AutoSize = true;
            this.lblAxesRamp.Location = new System.Drawing.Point(730, 15);
            this.lblAxesRamp.Name = "lblAxesRamp";
            this.lblAxesRamp.Size = new System.Drawing.Size(35, 13);
            this.lblAxesRamp.TabIndex = 3005;
            this.lblAxesRamp.Text = "Ramp";
            // 
            // lblAxesMaxDeceleration
            // 
            this.lblAxesMaxDeceleration.AutoSize = true;
            this.lblAxesMaxDeceleration.Location = new System.Drawing.Point(580, 15);
            this.lblAxesMaxDeceleration.Name = "lblAxesMaxDeceleration";
            this.lblAxesMaxDeceleration.Size = new System.Drawing.Size(132, 13);
            this.lblAxesMaxDeceleration.TabIndex = 3004;
            this.lblAxesMaxDeceleration.Text = "Max. Deceleration [unit/s²]";
            // 
            // lblAxesMaxAcceleration
            // 
            this.lblAxesMaxAcceleration.AutoSize = true;
            this.lblAxesMaxAcceleration.Location = new System.Drawing.Point(433, 15);
            this.lblAxesMaxAcceleration.Name = "lblAxesMaxAcceleration";
            this.lblAxesMaxAcceleration.Size = new System.Drawing.Size(131, 13);
            this.lblAxesMaxAcceleration.TabIndex = 3003;
            this.lblAxesMaxAcceleration.Text = "Max. Acceleration [unit/s²]";
            // 
            // lblAxesMaxVelocity
            // 
            this.lblAxesMaxVelocity.AutoSize = true;
            this.lblAxesMaxVelocity.Location = new System.Drawing.Point(280, 15);
            this.lblAxesMaxVelocity.Name = "lblAxesMaxVelocity";
            this.lblAxesMaxVelocity.Size = new System.Drawing.Size(106, 13);
            this.lblAxesMaxVelocity.TabIndex = 3002;
            this.lblAxesMaxVelocity.Text = "Max. Velocity [unit/s]";
            // 
            // cbxAxesAll
            // 
            this.cbxAxesAll.AutoSize = true;
            this.cbxAxesAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxAxesAll.Location = new System.Drawing.Point(14, 42);
            this.cbxAxesAll.Name = "cbxAxesAll";
            this.cbxAxesAll.Size = new System.Drawing.Size(65, 17);
            this.cbxAxesAll.TabIndex = 27;
            this.cbxAxesAll.Text = "Axes all:";
            this.cbxAxesAll.UseVisualStyleBackColor = true;
            this.cbxAxesAll.CheckedChanged += new System.EventHandler(this.cbxAxesAll_CheckedChanged);
            // 
            // lblAxesMaxDistance
            // 
            this.lblAxesMaxDistance.AutoSize = true;
            this.lblAxesMaxDistance.Location = new System.Drawing.Point(130, 15);
            this.lblAxesMaxDistance.Name = "lblAxesMaxDistance";
            this.lblAxesMaxDistance.Size = new System.Drawing.Size(101, 13);
            this.lblAxesMaxDistance.TabIndex = 3001;
            this.lblAxesMaxDistance.Text = "Max. Distance [unit]";
            // 
            // RobotManualParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxManualParams);
            this.Name = "RobotManualParameters";
            this.Size = new System.Drawing.Size(910, 725);
            this.Load += new System.EventHandler(this.RobotManualParameters_Load);
            this.gbxManualParams.ResumeLayout(false);
            this.gbxManParmsOrientationZ.ResumeLayout(false);
            this.gbxManParmsOrientationZ.PerformLayout();
            this.gbxManParmsPath.ResumeLayout(false);
            this.gbxManParmsPath.PerformLayout();
            this.gbxManParmsCartesian.ResumeLayout(false);
            this.gbxManParmsCartesian.PerformLayout();
            this.pnlCartesianALL.ResumeLayout(false);
            this.pnlCartesianALL.PerformLayout();
            this.pnlCartesianXYZ.ResumeLayout(false);
            this.pnlCartesianXYZ.PerformLayout();
            this.gbxManParmsAxes.ResumeLayout(false);
            this.gbxManParmsAxes.PerformLayout();
            this.pnlAxesALL.ResumeLayout(false);
            this.pnlAxesALL.PerformLayout();
            this.pnlAxesABC.ResumeLayout(false);
            this.pnlAxesABC.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.GroupBox gbxManualParams;
        private System.Windows.Forms.GroupBox gbxManParmsOrientationZ;
        internal NumericTextBox tbxAxisDMaxDistance;
        private System.Windows.Forms.Label lblAxisDTxt;
        internal NumericTextBox tbxAxisDMaxVelocity;
        internal NumericTextBox tbxAxisDMaxAcceleration;
        internal NumericTextBox tbxAxisDMaxDeceleration;
        internal NumericTextBox tbxAxisDRamp;
        private System.Windows.Forms.GroupBox gbxManParmsPath;
        internal NumericTextBox tbxPathMaxDistance;
        private System.Windows.Forms.Label lblPathMaxDistance;
        private System.Windows.Forms.Label lblPathRamp;
        internal NumericTextBox tbxPathMaxDeceleration;
        private System.Windows.Forms.Label lblPathMaxDeceleration;
        private System.Windows.Forms.Label lblPathMaxVelocity;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblPathMaxAcceleration;
        internal NumericTextBox tbxPathMaxVelocity;
        internal NumericTextBox tbxPathRamp;
        internal NumericTextBox tbxPathMaxAcceleration;
        private System.Windows.Forms.GroupBox gbxManParmsCartesian;
        private System.Windows.Forms.Panel pnlCartesianALL;
        internal NumericTextBox tbxCartesianAllMaxAcceleration;
        internal NumericTextBox tbxCartesianAllMaxDistance;
        internal NumericTextBox tbxCartesianAllMaxVelocity;
        internal NumericTextBox tbxCartesianAllMaxDeceleration;
        internal NumericTextBox tbxCartesianAllRamp;
        private System.Windows.Forms.Panel pnlCartesianXYZ;
        internal NumericTextBox tbxCartesianXMaxDistance;
        internal NumericTextBox tbxCartesianZMaxVelocity;
        internal NumericTextBox tbxCartesianZRamp;
        internal NumericTextBox tbxCartesianZMaxDistance;
        private System.Windows.Forms.Label lblCartesianZ;
        internal NumericTextBox tbxCartesianZMaxAcceleration;
        internal NumericTextBox tbxCartesianYMaxDistance;
        internal NumericTextBox tbxCartesianYMaxDeceleration;
        private System.Windows.Forms.Label lblCartesianY;
        internal NumericTextBox tbxCartesianXMaxAcceleration;
        internal NumericTextBox tbxCartesianZMaxDeceleration;
        internal NumericTextBox tbxCartesianXRamp;
        internal NumericTextBox tbxCartesianYMaxVelocity;
        internal NumericTextBox tbxCartesianXMaxVelocity;
        internal NumericTextBox tbxCartesianYRamp;
        private System.Windows.Forms.Label lblCartesianX;
        internal NumericTextBox tbxCartesianYMaxAcceleration;
        internal NumericTextBox tbxCartesianXMaxDeceleration;
        private System.Windows.Forms.Label lblCartesianMaxDistance;
        private System.Windows.Forms.Label lblCartesianRamp;
        internal System.Windows.Forms.CheckBox cbxCartesianAll;
        private System.Windows.Forms.Label lblCartesianMaxDeceleration;
        private System.Windows.Forms.Label lblCartesianMaxVelocity;
        private System.Windows.Forms.Label lblCartesianMaxAcceleration;
        private System.Windows.Forms.GroupBox gbxManParmsAxes;
        private System.Windows.Forms.Panel pnlAxesALL;
        internal NumericTextBox tbxAxesAllMaxDeceleration;
        internal NumericTextBox tbxAxesAllRamp;
        internal NumericTextBox tbxAxesAllMaxDistance;
        internal NumericTextBox tbxAxesAllMaxVelocity;
        internal NumericTextBox tbxAxesAllMaxAcceleration;
        private System.Windows.Forms.Panel pnlAxesABC;
        internal NumericTextBox tbxAxisAMaxDistance;
        internal NumericTextBox tbxAxisBMaxAcceleration;
        internal NumericTextBox tbxAxisAMaxAcceleration;
        internal NumericTextBox tbxAxisCRamp;
        internal NumericTextBox tbxAxisCMaxAcceleration;
        internal NumericTextBox tbxAxisCMaxVelocity;
        internal NumericTextBox tbxAxisAMaxDeceleration;
        internal NumericTextBox tbxAxisBRamp;
        internal NumericTextBox tbxAxisBMaxVelocity;
        private System.Windows.Forms.Label lblAxisAllTxt;
        internal NumericTextBox tbxAxisAMaxVelocity;
        private System.Windows.Forms.Label lblAxisBTxt;
        internal NumericTextBox tbxAxisBMaxDeceleration;
        internal NumericTextBox tbxAxisARamp;
        internal NumericTextBox tbxAxisCMaxDistance;
        private System.Windows.Forms.Label lblAxisCTxt;
        internal NumericTextBox tbxAxisBMaxDistance;
        internal NumericTextBox tbxAxisCMaxDeceleration;
        private System.Windows.Forms.Label lblAxesRamp;
        private System.Windows.Forms.Label lblAxesMaxDeceleration;
        private System.Windows.Forms.Label lblAxesMaxAcceleration;
        private System.Windows.Forms.Label lblAxesMaxVelocity;
        internal System.Windows.Forms.CheckBox cbxAxesAll;
        private System.Windows.Forms.Label lblAxesMaxDistance;
        internal NumericTextBox tbxOrientationZMaxDistance;
        private System.Windows.Forms.Label lblOrientationMaxDistance;
        private System.Windows.Forms.Label lblOrientationRamp;
        internal NumericTextBox tbxOrientationZMaxDeceleration;
        private System.Windows.Forms.Label lblOrientationMaxDeceleration;
        private System.Windows.Forms.Label lblOrientationMaxVelocity;
        private System.Windows.Forms.Label lblOrientation;
        private System.Windows.Forms.Label lblOrientationMaxAcceleration;
        internal NumericTextBox tbxOrientationZMaxVelocity;
        internal NumericTextBox tbxOrientationZRamp;
        internal NumericTextBox tbxOrientationZMaxAcceleration;
    }
}
