using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using System.ComponentModel;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.View
{
    partial class WizardPage
    {

	    /// <summary> 
	    /// Required designer variable.
	    /// </summary>
	    private IContainer components = null;

        private BindingSource configdataPageBindingSource;
        private Button btnSEInfoBox;
        private GroupBox gbxRobotFilters;
        internal ComboBox cbxFilterRobots;
        private GroupBox gbxMandatoryConfigs;
        private PictureBox pictureBoxRobot;
        internal ComboBox cbxFilterMotors;
        internal ComboBox cbxFilterMountType;
        private ListBox lbxFilterResults;
        private GroupBox gbxSelectedRobottype;
        private Label lblFilterRobTypeTxt;
        private Label lblFilterMountTypeTxt;
        private Label lblFilterMotorsTxt;
        private Label lblFilterDrivesTxt;
        internal ComboBox cbxFilterDrives;
        private Label lblSelectionTechnologyTxt;
        internal ComboBox cbxSelectionTechnology;
        private Panel pnlResults;
        internal Label lblDrivetype;
        internal Label lblAxis3Stroketype;
        private Label lblAxis3StroketypeTxt;
        private Label lblVrkNoTxt;
        internal Label lblMounttype;
        internal Label lblVrkNo;
        private Label lbcRobotsizeTxt;
        private Label lblMounttypeTxt;
        internal Label lblRobotsize;
        internal Label lblNodeType;
        private Label lblNodetypeTxt;
        private Label lblDrivetypeTxt;
        internal Label lblInfoAlert;
        private TextBox txtChooseRobotbyKey;
        private Label lblChooseRobotbyKeyTxt;
        internal Label lblGeneratePouInstance;
        private Label lblGeneratePouInstanceTxt;
        private Label lblGenPouInstanceTxt;
        internal ComboBox cbxGenPouInstance;
        private Label lblFilterStrokeTypeTxt;
        internal ComboBox cbxFilterStrokeType;
        Bitmap _robotImage;
        readonly Process _myProcess = new Process();
        readonly RobotTypesSSeries _robotTypes = new RobotTypesSSeries();
        private Panel pnlDebug;
        private GroupBox gbxDebug;
        private TextBox tbxPublicDocuments;
        private TextBox tbxSommVersion;
        internal Label lblSommVersion;
        internal Label lblPublicDocuments;
        private const string NO_ITEMS = "<None>";

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
	        if(disposing && (components != null))
	        {
		        components.Dispose();
	        }
            base.Dispose(disposing);
        }

	    #region Component Designer generated code
	
	    /// <summary> 
	    /// Required method for Designer support - do not modify 
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPage));
            this.gbxSelectedRobottype = new System.Windows.Forms.GroupBox();
            this.lblInfoAlert = new System.Windows.Forms.Label();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.lblGeneratePouInstance = new System.Windows.Forms.Label();
            this.lblGeneratePouInstanceTxt = new System.Windows.Forms.Label();
            this.lblDrivetypeTxt = new System.Windows.Forms.Label();
            this.lblDrivetype = new System.Windows.Forms.Label();
            this.lblAxis3Stroketype = new System.Windows.Forms.Label();
            this.lblAxis3StroketypeTxt = new System.Windows.Forms.Label();
            this.lblVrkNoTxt = new System.Windows.Forms.Label();
            this.lblMounttype = new System.Windows.Forms.Label();
            this.lblVrkNo = new System.Windows.Forms.Label();
            this.lbcRobotsizeTxt = new System.Windows.Forms.Label();
            this.lblMounttypeTxt = new System.Windows.Forms.Label();
            this.lblRobotsize = new System.Windows.Forms.Label();
            this.lblNodeType = new System.Windows.Forms.Label();
            this.lblNodetypeTxt = new System.Windows.Forms.Label();
            this.pictureBoxRobot = new System.Windows.Forms.PictureBox();
            this.gbxRobotFilters = new System.Windows.Forms.GroupBox();
            this.lblFilterStrokeTypeTxt = new System.Windows.Forms.Label();
            this.cbxFilterStrokeType = new System.Windows.Forms.ComboBox();
            this.lblChooseRobotbyKeyTxt = new System.Windows.Forms.Label();
            this.txtChooseRobotbyKey = new System.Windows.Forms.TextBox();
            this.lblFilterMountTypeTxt = new System.Windows.Forms.Label();
            this.cbxFilterMountType = new System.Windows.Forms.ComboBox();
            this.lblFilterRobTypeTxt = new System.Windows.Forms.Label();
            this.cbxFilterRobots = new System.Windows.Forms.ComboBox();
            this.lblFilterMotorsTxt = new System.Windows.Forms.Label();
            this.cbxFilterMotors = new System.Windows.Forms.ComboBox();
            this.gbxMandatoryConfigs = new System.Windows.Forms.GroupBox();
            this.cbxGenPouInstance = new System.Windows.Forms.ComboBox();
            this.lblGenPouInstanceTxt = new System.Windows.Forms.Label();
            this.lblSelectionTechnologyTxt = new System.Windows.Forms.Label();
            this.cbxSelectionTechnology = new System.Windows.Forms.ComboBox();
            this.lblFilterDrivesTxt = new System.Windows.Forms.Label();
            this.cbxFilterDrives = new System.Windows.Forms.ComboBox();
            this.lbxFilterResults = new System.Windows.Forms.ListBox();
            this.btnSEInfoBox = new System.Windows.Forms.Button();
            this.configdataPageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDebug = new System.Windows.Forms.Panel();
            this.gbxDebug = new System.Windows.Forms.GroupBox();
            this.tbxPublicDocuments = new System.Windows.Forms.TextBox();
            this.tbxSommVersion = new System.Windows.Forms.TextBox();
            this.lblSommVersion = new System.Windows.Forms.Label();
            this.lblPublicDocuments = new System.Windows.Forms.Label();
            this.gbxSelectedRobottype.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobot)).BeginInit();
            this.gbxRobotFilters.SuspendLayout();
            this.gbxMandatoryConfigs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configdataPageBindingSource)).BeginInit();
            this.pnlDebug.SuspendLayout();
            this.gbxDebug.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSelectedRobottype
            // 
            this.gbxSelectedRobottype.Controls.Add(this.lblInfoAlert);
            this.gbxSelectedRobottype.Controls.Add(this.pnlResults);
            this.gbxSelectedRobottype.Controls.Add(this.pictureBoxRobot);
            resources.ApplyResources(this.gbxSelectedRobottype, "gbxSelectedRobottype");
            this.gbxSelectedRobottype.Name = "gbxSelectedRobottype";
            this.gbxSelectedRobottype.TabStop = false;
            // 
            // lblInfoAlert
            // 
            resources.ApplyResources(this.lblInfoAlert, "lblInfoAlert");
            this.lblInfoAlert.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblInfoAlert.Name = "lblInfoAlert";
            this.lblInfoAlert.Tag = "";
            // 
            // pnlResults
            // 
            this.pnlResults.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlResults.Controls.Add(this.lblGeneratePouInstance);
            this.pnlResults.Controls.Add(this.lblGeneratePouInstanceTxt);
            this.pnlResults.Controls.Add(this.lblDrivetypeTxt);
            this.pnlResults.Controls.Add(this.lblDrivetype);
            this.pnlResults.Controls.Add(this.lblAxis3Stroketype);
            this.pnlResults.Controls.Add(this.lblAxis3StroketypeTxt);
            this.pnlResults.Controls.Add(this.lblVrkNoTxt);
            this.pnlResults.Controls.Add(this.lblMounttype);
            this.pnlResults.Controls.Add(this.lblVrkNo);
            this.pnlResults.Controls.Add(this.lbcRobotsizeTxt);
            this.pnlResults.Controls.Add(this.lblMounttypeTxt);
            this.pnlResults.Controls.Add(this.lblRobotsize);
            this.pnlResults.Controls.Add(this.lblNodeType);
            this.pnlResults.Controls.Add(this.lblNodetypeTxt);
            resources.ApplyResources(this.pnlResults, "pnlResults");
            this.pnlResults.Name = "pnlResults";
            // 
            // lblGeneratePouInstance
            // 
            resources.ApplyResources(this.lblGeneratePouInstance, "lblGeneratePouInstance");
            this.lblGeneratePouInstance.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblGeneratePouInstance.Name = "lblGeneratePouInstance";
            // 
            // lblGeneratePouInstanceTxt
            // 
            resources.ApplyResources(this.lblGeneratePouInstanceTxt, "lblGeneratePouInstanceTxt");
            this.lblGeneratePouInstanceTxt.Name = "lblGeneratePouInstanceTxt";
            this.lblGeneratePouInstanceTxt.Tag = "";
            // 
            // lblDrivetypeTxt
            // 
            resources.ApplyResources(this.lblDrivetypeTxt, "lblDrivetypeTxt");
            this.lblDrivetypeTxt.Name = "lblDrivetypeTxt";
            this.lblDrivetypeTxt.Tag = "";
            // 
            // lblDrivetype
            // 
            resources.ApplyResources(this.lblDrivetype, "lblDrivetype");
            this.lblDrivetype.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblDrivetype.Name = "lblDrivetype";
            // 
            // lblAxis3Stroketype
            // 
            resources.ApplyResources(this.lblAxis3Stroketype, "lblAxis3Stroketype");
            this.lblAxis3Stroketype.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblAxis3Stroketype.Name = "lblAxis3Stroketype";
            this.lblAxis3Stroketype.Tag = "";
            // 
            // lblAxis3StroketypeTxt
            // 
            resources.ApplyResources(this.lblAxis3StroketypeTxt, "lblAxis3StroketypeTxt");
            this.lblAxis3StroketypeTxt.Name = "lblAxis3StroketypeTxt";
            this.lblAxis3StroketypeTxt.Tag = "";
            // 
            // lblVrkNoTxt
            // 
            resources.ApplyResources(this.lblVrkNoTxt, "lblVrkNoTxt");
            this.lblVrkNoTxt.Name = "lblVrkNoTxt";
            this.lblVrkNoTxt.Tag = "";
            // 
            // lblMounttype
            // 
            resources.ApplyResources(this.lblMounttype, "lblMounttype");
            this.lblMounttype.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblMounttype.Name = "lblMounttype";
            this.lblMounttype.Tag = "";
            // 
            // lblVrkNo
            // 
            resources.ApplyResources(this.lblVrkNo, "lblVrkNo");
            this.lblVrkNo.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblVrkNo.Name = "lblVrkNo";
            this.lblVrkNo.Tag = "";
            // 
            // lbcRobotsizeTxt
            // 
            resources.ApplyResources(this.lbcRobotsizeTxt, "lbcRobotsizeTxt");
            this.lbcRobotsizeTxt.Name = "lbcRobotsizeTxt";
            this.lbcRobotsizeTxt.Tag = "";
            // 
            // lblMounttypeTxt
            // 
            resources.ApplyResources(this.lblMounttypeTxt, "lblMounttypeTxt");
            this.lblMounttypeTxt.Name = "lblMounttypeTxt";
            this.lblMounttypeTxt.Tag = "";
            // 
            // lblRobotsize
            // 
            resources.ApplyResources(this.lblRobotsize, "lblRobotsize");
            this.lblRobotsize.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblRobotsize.Name = "lblRobotsize";
            this.lblRobotsize.Tag = "";
            // 
            // lblNodeType
            // 
            resources.ApplyResources(this.lblNodeType, "lblNodeType");
            this.lblNodeType.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblNodeType.Name = "lblNodeType";
            // 
            // lblNodetypeTxt
            // 
            resources.ApplyResources(this.lblNodetypeTxt, "lblNodetypeTxt");
            this.lblNodetypeTxt.Name = "lblNodetypeTxt";
            this.lblNodetypeTxt.Tag = "";
            // 
            // pictureBoxRobot
            // 
            this.pictureBoxRobot.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBoxRobot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBoxRobot, "pictureBoxRobot");
            this.pictureBoxRobot.Name = "pictureBoxRobot";
            this.pictureBoxRobot.TabStop = false;
            // 
            // gbxRobotFilters
            // 
            this.gbxRobotFilters.Controls.Add(this.lblFilterStrokeTypeTxt);
            this.gbxRobotFilters.Controls.Add(this.cbxFilterStrokeType);
            this.gbxRobotFilters.Controls.Add(this.lblChooseRobotbyKeyTxt);
            this.gbxRobotFilters.Controls.Add(this.txtChooseRobotbyKey);
            this.gbxRobotFilters.Controls.Add(this.lblFilterMountTypeTxt);
            this.gbxRobotFilters.Controls.Add(this.cbxFilterMountType);
            this.gbxRobotFilters.Controls.Add(this.lblFilterRobTypeTxt);
            this.gbxRobotFilters.Controls.Add(this.cbxFilterRobots);
            resources.ApplyResources(this.gbxRobotFilters, "gbxRobotFilters");
            this.gbxRobotFilters.Name = "gbxRobotFilters";
            this.gbxRobotFilters.TabStop = false;
            // 
            // lblFilterStrokeTypeTxt
            // 
            resources.ApplyResources(this.lblFilterStrokeTypeTxt, "lblFilterStrokeTypeTxt");
            this.lblFilterStrokeTypeTxt.Name = "lblFilterStrokeTypeTxt";
            this.lblFilterStrokeTypeTxt.Tag = "";
            // 
            // cbxFilterStrokeType
            // 
            this.cbxFilterStrokeType.BackColor = System.Drawing.SystemColors.Window;
            this.cbxFilterStrokeType.CausesValidation = false;
            this.cbxFilterStrokeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxFilterStrokeType, "cbxFilterStrokeType");
            this.cbxFilterStrokeType.FormattingEnabled = true;
            this.cbxFilterStrokeType.Name = "cbxFilterStrokeType";
            this.cbxFilterStrokeType.SelectedIndexChanged += new System.EventHandler(this.cbxFilterOfComboBoxes_SelectedIndexChanged);
            // 
            // lblChooseRobotbyKeyTxt
            // 
            resources.ApplyResources(this.lblChooseRobotbyKeyTxt, "lblChooseRobotbyKeyTxt");
            this.lblChooseRobotbyKeyTxt.Name = "lblChooseRobotbyKeyTxt";
            this.lblChooseRobotbyKeyTxt.Tag = "";
            // 
            // txtChooseRobotbyKey
            // 
            this.txtChooseRobotbyKey.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            resources.ApplyResources(this.txtChooseRobotbyKey, "txtChooseRobotbyKey");
            this.txtChooseRobotbyKey.Name = "txtChooseRobotbyKey";
            this.txtChooseRobotbyKey.Enter += new System.EventHandler(this.txtChooseRobotbyKey_Enter);
            this.txtChooseRobotbyKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChooseRobotbyKey_KeyDown);
            this.txtChooseRobotbyKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChooseRobotbyKey_KeyPress);
            this.txtChooseRobotbyKey.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtChooseRobotbyKey_PreviewKeyDown);
            // 
            // lblFilterMountTypeTxt
            // 
            resources.ApplyResources(this.lblFilterMountTypeTxt, "lblFilterMountTypeTxt");
            this.lblFilterMountTypeTxt.Name = "lblFilterMountTypeTxt";
            this.lblFilterMountTypeTxt.Tag = "";
            // 
            // cbxFilterMountType
            // 
            this.cbxFilterMountType.BackColor = System.Drawing.SystemColors.Window;
            this.cbxFilterMountType.CausesValidation = false;
            this.cbxFilterMountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxFilterMountType, "cbxFilterMountType");
            this.cbxFilterMountType.FormattingEnabled = true;
            this.cbxFilterMountType.Name = "cbxFilterMountType";
            this.cbxFilterMountType.SelectedIndexChanged += new System.EventHandler(this.cbxFilterOfComboBoxes_SelectedIndexChanged);
            // 
            // lblFilterRobTypeTxt
            // 
            resources.ApplyResources(this.lblFilterRobTypeTxt, "lblFilterRobTypeTxt");
            this.lblFilterRobTypeTxt.Name = "lblFilterRobTypeTxt";
            this.lblFilterRobTypeTxt.Tag = "";
            // 
            // cbxFilterRobots
            // 
            this.cbxFilterRobots.BackColor = System.Drawing.SystemColors.Window;
            this.cbxFilterRobots.CausesValidation = false;
            this.cbxFilterRobots.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFilterRobots.FormattingEnabled = true;
            resources.ApplyResources(this.cbxFilterRobots, "cbxFilterRobots");
            this.cbxFilterRobots.Name = "cbxFilterRobots";
            this.cbxFilterRobots.SelectedIndexChanged += new System.EventHandler(this.cbxFilterOfComboBoxes_SelectedIndexChanged);
            // 
            // lblFilterMotorsTxt
            // 
            resources.ApplyResources(this.lblFilterMotorsTxt, "lblFilterMotorsTxt");
            this.lblFilterMotorsTxt.Name = "lblFilterMotorsTxt";
            this.lblFilterMotorsTxt.Tag = "";
            this.lblFilterMotorsTxt.Click += new System.EventHandler(this.lblFilterMotorsTxt_Click);
            // 
            // cbxFilterMotors
            // 
            this.cbxFilterMotors.BackColor = System.Drawing.SystemColors.Window;
            this.cbxFilterMotors.CausesValidation = false;
            this.cbxFilterMotors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxFilterMotors, "cbxFilterMotors");
            this.cbxFilterMotors.FormattingEnabled = true;
            this.cbxFilterMotors.Name = "cbxFilterMotors";
            this.cbxFilterMotors.SelectedIndexChanged += new System.EventHandler(this.cbxFilterOfComboBoxes_SelectedIndexChanged);
            // 
            // gbxMandatoryConfigs
            // 
            this.gbxMandatoryConfigs.Controls.Add(this.cbxGenPouInstance);
            this.gbxMandatoryConfigs.Controls.Add(this.lblGenPouInstanceTxt);
            this.gbxMandatoryConfigs.Controls.Add(this.lblSelectionTechnologyTxt);
            this.gbxMandatoryConfigs.Controls.Add(this.cbxSelectionTechnology);
            this.gbxMandatoryConfigs.Controls.Add(this.lblFilterDrivesTxt);
            this.gbxMandatoryConfigs.Controls.Add(this.cbxFilterDrives);
            this.gbxMandatoryConfigs.Controls.Add(this.lbxFilterResults);
            resources.ApplyResources(this.gbxMandatoryConfigs, "gbxMandatoryConfigs");
            this.gbxMandatoryConfigs.Name = "gbxMandatoryConfigs";
            this.gbxMandatoryConfigs.TabStop = false;
            // 
            // cbxGenPouInstance
            // 
            this.cbxGenPouInstance.BackColor = System.Drawing.SystemColors.Window;
            this.cbxGenPouInstance.CausesValidation = false;
            this.cbxGenPouInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxGenPouInstance, "cbxGenPouInstance");
            this.cbxGenPouInstance.FormattingEnabled = true;
            this.cbxGenPouInstance.Name = "cbxGenPouInstance";
            this.cbxGenPouInstance.SelectedIndexChanged += new System.EventHandler(this.cbxGenPouInstance_SelectedIndexChanged);
            // 
            // lblGenPouInstanceTxt
            // 
            resources.ApplyResources(this.lblGenPouInstanceTxt, "lblGenPouInstanceTxt");
            this.lblGenPouInstanceTxt.Name = "lblGenPouInstanceTxt";
            this.lblGenPouInstanceTxt.Tag = "";
            // 
            // lblSelectionTechnologyTxt
            // 
            resources.ApplyResources(this.lblSelectionTechnologyTxt, "lblSelectionTechnologyTxt");
            this.lblSelectionTechnologyTxt.Name = "lblSelectionTechnologyTxt";
            this.lblSelectionTechnologyTxt.Tag = "";
            // 
            // cbxSelectionTechnology
            // 
            this.cbxSelectionTechnology.BackColor = System.Drawing.SystemColors.Window;
            this.cbxSelectionTechnology.CausesValidation = false;
            this.cbxSelectionTechnology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxSelectionTechnology, "cbxSelectionTechnology");
            this.cbxSelectionTechnology.FormattingEnabled = true;
            this.cbxSelectionTechnology.Name = "cbxSelectionTechnology";
            this.cbxSelectionTechnology.SelectedIndexChanged += new System.EventHandler(this.cbxSelectionTechnology_SelectedIndexChanged);
            // 
            // lblFilterDrivesTxt
            // 
            resources.ApplyResources(this.lblFilterDrivesTxt, "lblFilterDrivesTxt");
            this.lblFilterDrivesTxt.Name = "lblFilterDrivesTxt";
            this.lblFilterDrivesTxt.Tag = "";
            // 
            // cbxFilterDrives
            // 
            this.cbxFilterDrives.BackColor = System.Drawing.SystemColors.Window;
            this.cbxFilterDrives.CausesValidation = false;
            this.cbxFilterDrives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbxFilterDrives, "cbxFilterDrives");
            this.cbxFilterDrives.FormattingEnabled = true;
            this.cbxFilterDrives.Name = "cbxFilterDrives";
            this.cbxFilterDrives.TextChanged += new System.EventHandler(this.cbxFilterDrives_TextChanged);
            // 
            // lbxFilterResults
            // 
            resources.ApplyResources(this.lbxFilterResults, "lbxFilterResults");
            this.lbxFilterResults.FormattingEnabled = true;
            this.lbxFilterResults.Name = "lbxFilterResults";
            this.lbxFilterResults.SelectedIndexChanged += new System.EventHandler(this.lbxFilterResults_SelectedIndexChanged);
            // 
            // btnSEInfoBox
            // 
            resources.ApplyResources(this.btnSEInfoBox, "btnSEInfoBox");
            this.btnSEInfoBox.Name = "btnSEInfoBox";
            this.btnSEInfoBox.UseVisualStyleBackColor = true;
            this.btnSEInfoBox.Click += new System.EventHandler(this.btnSEInfoBox_Click);
            // 
            // pnlDebug
            // 
            this.pnlDebug.Controls.Add(this.gbxDebug);
            resources.ApplyResources(this.pnlDebug, "pnlDebug");
            this.pnlDebug.Name = "pnlDebug";
            // 
            // gbxDebug
            // 
            this.gbxDebug.Controls.Add(this.tbxPublicDocuments);
            this.gbxDebug.Controls.Add(this.tbxSommVersion);
            this.gbxDebug.Controls.Add(this.lblSommVersion);
            this.gbxDebug.Controls.Add(this.lblPublicDocuments);
            resources.ApplyResources(this.gbxDebug, "gbxDebug");
            this.gbxDebug.Name = "gbxDebug";
            this.gbxDebug.TabStop = false;
            // 
            // tbxPublicDocuments
            // 
            resources.ApplyResources(this.tbxPublicDocuments, "tbxPublicDocuments");
            this.tbxPublicDocuments.Name = "tbxPublicDocuments";
            this.tbxPublicDocuments.ReadOnly = true;
            this.tbxPublicDocuments.TabStop = false;
            // 
            // tbxSommVersion
            // 
            resources.ApplyResources(this.tbxSommVersion, "tbxSommVersion");
            this.tbxSommVersion.Name = "tbxSommVersion";
            this.tbxSommVersion.ReadOnly = true;
            this.tbxSommVersion.TabStop = false;
            // 
            // lblSommVersion
            // 
            resources.ApplyResources(this.lblSommVersion, "lblSommVersion");
            this.lblSommVersion.Name = "lblSommVersion";
            this.lblSommVersion.Tag = "";
            // 
            // lblPublicDocuments
            // 
            resources.ApplyResources(this.lblPublicDocuments, "lblPublicDocuments");
            this.lblPublicDocuments.Name = "lblPublicDocuments";
            this.lblPublicDocuments.Tag = "";
            // 
            // WizardPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlDebug);
            this.Controls.Add(this.btnSEInfoBox);
            this.Controls.Add(this.gbxMandatoryConfigs);
            this.Controls.Add(this.gbxSelectedRobottype);
            this.Controls.Add(this.gbxRobotFilters);
            this.Controls.Add(this.lblFilterMotorsTxt);
            this.Controls.Add(this.cbxFilterMotors);
            this.Name = "WizardPage";
            this.gbxSelectedRobottype.ResumeLayout(false);
            this.gbxSelectedRobottype.PerformLayout();
            this.pnlResults.ResumeLayout(false);
            this.pnlResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobot)).EndInit();
            this.gbxRobotFilters.ResumeLayout(false);
            this.gbxRobotFilters.PerformLayout();
            this.gbxMandatoryConfigs.ResumeLayout(false);
            this.gbxMandatoryConfigs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configdataPageBindingSource)).EndInit();
            this.pnlDebug.ResumeLayout(false);
            this.gbxDebug.ResumeLayout(false);
            this.gbxDebug.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	
	    #endregion
    }
}
