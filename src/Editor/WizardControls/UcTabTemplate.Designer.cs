namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    partial class UcTabTemplate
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
            this.gbxUcTabTemplate = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // gbxUcTabTemplate
            // 
            this.gbxUcTabTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxUcTabTemplate.Location = new System.Drawing.Point(0, 0);
            this.gbxUcTabTemplate.Margin = new System.Windows.Forms.Padding(20);
            this.gbxUcTabTemplate.Name = "gbxUcTabTemplate";
            this.gbxUcTabTemplate.Padding = new System.Windows.Forms.Padding(10);
            this.gbxUcTabTemplate.Size = new System.Drawing.Size(900, 600);
            this.gbxUcTabTemplate.TabIndex = 0;
            this.gbxUcTabTemplate.TabStop = false;
            this.gbxUcTabTemplate.Text = "UcTab template: ";
            // 
            // UcTabTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxUcTabTemplate);
            this.Name = "UcTabTemplate";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.UcTabTemplate_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxUcTabTemplate;
    }
}
