namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    partial class UcEditableLabel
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
            this.lblDisplay = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(3, 0);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(33, 13);
            this.lblDisplay.TabIndex = 0;
            this.lblDisplay.Text = "Label";
            this.lblDisplay.DoubleClick += new System.EventHandler(this.labelDisplay_DoubleClick);
            this.lblDisplay.Resize += new System.EventHandler(this.labelDisplay_Resize);
            // 
            // UcEditableLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblDisplay);
            this.Name = "UcEditableLabel";
            this.Size = new System.Drawing.Size(39, 13);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDisplay;
    }
}
