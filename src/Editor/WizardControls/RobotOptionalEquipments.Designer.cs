namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    partial class RobotOptionalEquipments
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
            this.gbxOptionalEquips = new System.Windows.Forms.GroupBox();
            this.picOptionalEquipment = new System.Windows.Forms.PictureBox();
            this.lvwOptionalEquipments = new System.Windows.Forms.ListView();
            this.lblRobotRefNoForOptEquip = new System.Windows.Forms.Label();
            this.lblAvailableOptionalEquipment = new System.Windows.Forms.Label();
            this.gbxOptionalEquips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOptionalEquipment)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxOptionalEquips
            // 
            this.gbxOptionalEquips.Controls.Add(this.picOptionalEquipment);
            this.gbxOptionalEquips.Controls.Add(this.lvwOptionalEquipments);
            this.gbxOptionalEquips.Controls.Add(this.lblRobotRefNoForOptEquip);
            this.gbxOptionalEquips.Controls.Add(this.lblAvailableOptionalEquipment);
            this.gbxOptionalEquips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxOptionalEquips.Location = new System.Drawing.Point(0, 0);
            this.gbxOptionalEquips.Margin = new System.Windows.Forms.Padding(20);
            this.gbxOptionalEquips.Name = "gbxOptionalEquips";
            this.gbxOptionalEquips.Padding = new System.Windows.Forms.Padding(10);
            this.gbxOptionalEquips.Size = new System.Drawing.Size(670, 392);
            this.gbxOptionalEquips.TabIndex = 0;
            this.gbxOptionalEquips.TabStop = false;
            this.gbxOptionalEquips.Text = "Optional equipment";
            // 
            // picOptionalEquipment
            // 
            this.picOptionalEquipment.BackColor = System.Drawing.SystemColors.Window;
            this.picOptionalEquipment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picOptionalEquipment.Location = new System.Drawing.Point(348, 70);
            this.picOptionalEquipment.Name = "picOptionalEquipment";
            this.picOptionalEquipment.Size = new System.Drawing.Size(292, 292);
            this.picOptionalEquipment.TabIndex = 8;
            this.picOptionalEquipment.TabStop = false;
            // 
            // lvwOptionalEquipments
            // 
            this.lvwOptionalEquipments.HideSelection = false;
            this.lvwOptionalEquipments.LabelWrap = false;
            this.lvwOptionalEquipments.Location = new System.Drawing.Point(30, 70);
            this.lvwOptionalEquipments.MultiSelect = false;
            this.lvwOptionalEquipments.Name = "lvwOptionalEquipments";
            this.lvwOptionalEquipments.Size = new System.Drawing.Size(292, 292);
            this.lvwOptionalEquipments.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvwOptionalEquipments.TabIndex = 0;
            this.lvwOptionalEquipments.UseCompatibleStateImageBehavior = false;
            this.lvwOptionalEquipments.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvwOptionalEquipments_ColumnWidthChanging);
            this.lvwOptionalEquipments.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvwOptionalEquipments_ItemCheck);
            this.lvwOptionalEquipments.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwOptionalEquipments_ItemChecked);
            this.lvwOptionalEquipments.SelectedIndexChanged += new System.EventHandler(this.lvwOptionalEquipments_SelectedIndexChanged);
            // 
            // lblRobotRefNoForOptEquip
            // 
            this.lblRobotRefNoForOptEquip.AutoSize = true;
            this.lblRobotRefNoForOptEquip.Location = new System.Drawing.Point(255, 35);
            this.lblRobotRefNoForOptEquip.Name = "lblRobotRefNoForOptEquip";
            this.lblRobotRefNoForOptEquip.Size = new System.Drawing.Size(67, 13);
            this.lblRobotRefNoForOptEquip.TabIndex = 6;
            this.lblRobotRefNoForOptEquip.Text = "RobotRefNo";
            // 
            // lblAvailableOptionalEquipment
            // 
            this.lblAvailableOptionalEquipment.AutoSize = true;
            this.lblAvailableOptionalEquipment.Location = new System.Drawing.Point(30, 35);
            this.lblAvailableOptionalEquipment.Name = "lblAvailableOptionalEquipment";
            this.lblAvailableOptionalEquipment.Size = new System.Drawing.Size(215, 13);
            this.lblAvailableOptionalEquipment.TabIndex = 5;
            this.lblAvailableOptionalEquipment.Text = "Available optional equipment for Robot type:";
            // 
            // RobotOptionalEquipments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxOptionalEquips);
            this.Name = "RobotOptionalEquipments";
            this.Size = new System.Drawing.Size(670, 392);
            this.Load += new System.EventHandler(this.RobotOptionalEquipments_Load);
            this.gbxOptionalEquips.ResumeLayout(false);
            this.gbxOptionalEquips.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOptionalEquipment)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.GroupBox gbxOptionalEquips;
        private System.Windows.Forms.PictureBox picOptionalEquipment;
        internal System.Windows.Forms.ListView lvwOptionalEquipments;
        internal System.Windows.Forms.Label lblRobotRefNoForOptEquip;
        private System.Windows.Forms.Label lblAvailableOptionalEquipment;
    }
}
