using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;             // für Process
using System.Runtime.Serialization;   // Das ist der Namensraum für implementing ISerializable
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model; // Das ist der Namensraum f. Model
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;  // Das ist der Namensraum f. View
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;

#region  RobotTest
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// Only the four fields below take part in serialization. The designer controls are not stored.
    /// </summary>
    public class RobotTest : UserControl, ISerializable
    {
        // all variables reqired for serialization
        RobotconfigControl _robotconfigcontrol;
        TabPage _currenttabpage;
        TabPage _lasttabpage;
        RobotDataSSeries _robotdata;

        // designer variables
        private IContainer components;
        private GroupBox gbxRobotTest;
        private GroupBox gbxTestImport;
        private Button btnCreateObject;
        private Button btnCreateXmlFile;

        // xml files handed to the shell viewer; they are deleted when this control is disposed
        private readonly List<string> _shownxmlfiles = new List<string>();

        internal RobotconfigControl Robotconfigcontrol { get { return _robotconfigcontrol; } set { _robotconfigcontrol = value; } }
        internal TabPage CurrentTabPage { get { return _currenttabpage; } set { _currenttabpage = value; } }
        internal TabPage LastTabPage { get { return _lasttabpage; } set { _lasttabpage = value; } }
        internal RobotDataSSeries Robotdata { get { return _robotdata; } set { _robotdata = value; } }

        // For serialization and deserialization there is the need for implementing ISerializable:
        //  public RobotTest(SerializationInfo info, StreamingContext context) { ... }
        //  public void GetObjectData(SerializationInfo info, StreamingContext context) { ... }
        public RobotTest()
        {
            InitializeComponent();
        }

        // method to deserialize the form member data stored when the method GetObjectData() has been called before
        public RobotTest(SerializationInfo info, StreamingContext context) : this()
        {
            // These keys must match the names written in GetObjectData, or GetValue throws.
            _robotconfigcontrol = (RobotconfigControl)info.GetValue("parentcontrol1", typeof(RobotconfigControl));
            _currenttabpage = (TabPage)info.GetValue("currenttabpage1", typeof(TabPage));
            _lasttabpage = (TabPage)info.GetValue("lasttabpage1", typeof(TabPage));
            _robotdata = (RobotDataSSeries)info.GetValue("robotdata1", typeof(RobotDataSSeries));
        }

        // method to serialize the form member data
        // This method stores the form fields in the serialization container data structure "info".
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // parentcontrol
            info.AddValue("parentcontrol1", this._robotconfigcontrol, typeof(RobotconfigControl));
            // current tabpage
            info.AddValue("currenttabpage1", this._currenttabpage, typeof(TabPage));
            // last tabpage
            info.AddValue("lasttabpage1", this._lasttabpage, typeof(TabPage));
            // robotdata
            info.AddValue("robotdata1", this._robotdata, typeof(RobotDataSSeries));
        }

        // Taking over the robot data of the parent control
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Robotconfigcontrol must be assigned before the control loads. Otherwise no data is
            // taken over.
            RobotconfigControl parentform = Robotconfigcontrol;
            if (parentform == null) return;
            // Robotdata exchange
            Robotdata = parentform.Moduleeditor.Robotdata;
            if (Robotdata == null)
            {
                return;
            }
            // This is reached only when both the parent control and its robot data exist.
            this.BackColor = SystemColors.Control;  // Setting background color
        }

        private void RobotTest_Load(object sender, EventArgs e)
        {

        }

        private void btnCreateObject_Click(object sender, EventArgs e)
        {
            ConfigurationDataHelpers.CreateObjectFromXmlFile<RobotDataSSeries>("");
        }

        private void btnCreateXmlFile_Click(object sender, EventArgs e)
        {
            try
            {
                RobotDataSSeries robotdata;
                robotdata = Robotdata;
                // Robotdata is set only in OnLoad, so nothing is saved if that step found no data.
                if (robotdata == null) return;
                // Create xmlstring and xmldocument
                string conf = ConfigurationDataHelpers.CreateXmlStringFromXmlObject(robotdata);
                XmlDocument doc = new XmlDocument();
                // Malformed XML throws here, and the outer catch swallows it without any message.
                doc.LoadXml(conf);
                string myFolderPath = IdentifyMyPublicObjects.GetMyPublicFolderPath();
                // If the public folder is missing, the method returns silently. The folder is not
                // created.
                if (!Directory.Exists(myFolderPath)) return;
                // The prefix has one-second resolution: "yyyy-MM-dd_HHmmss" is 17 characters. Two
                // saves within the same second produce the same name, and the second save
                // overwrites the first.
                string filename = DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + "_Current_Robotdata.xml";
                string spath = Path.Combine(myFolderPath, filename);
                // Any exception from here on is swallowed below. If
                // that happens, the saved file stays in the folder.
                try
                {
                    doc.Save(spath); // hier xml-File save
                    if (System.IO.File.Exists(spath))
                    {
                        string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                        // Open this file via the shell to show it.
                        Process p1 = Process.Start(new ProcessStartInfo
                        {
                            FileName = "explorer.exe",
                            Arguments = spath
                        });
                        // The launcher may hand off to another process and exit at once, so the
                        // file is kept until this control is disposed and then deleted.
                        if (p1 != null) p1.Dispose();
                        _shownxmlfiles.Add(spath);
                        MessageBox.Show("Applcation continuing...");
                    }
                }

                catch (Exception) { }
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                foreach (string f in _shownxmlfiles)
                {
                    try { if (System.IO.File.Exists(f)) System.IO.File.Delete(f); }
                    catch (Exception) { }
                }
                _shownxmlfiles.Clear();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbxRobotTest = new System.Windows.Forms.GroupBox();
            this.gbxTestImport = new System.Windows.Forms.GroupBox();
            this.btnCreateXmlFile = new System.Windows.Forms.Button();
            this.btnCreateObject = new System.Windows.Forms.Button();
            this.gbxRobotTest.SuspendLayout();
            this.gbxTestImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxRobotTest
            // 
            this.gbxRobotTest.Controls.Add(this.gbxTestImport);
            this.gbxRobotTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxRobotTest.Location = new System.Drawing.Point(0, 0);
            this.gbxRobotTest.Name = "gbxRobotTest";
            this.gbxRobotTest.Size = new System.Drawing.Size(1160, 560);
            this.gbxRobotTest.TabIndex = 0;
            this.gbxRobotTest.TabStop = false;
            this.gbxRobotTest.Text = "Robot test:";
            // 
            // gbxTestImport
            // 
            this.gbxTestImport.Controls.Add(this.btnCreateXmlFile);
            this.gbxTestImport.Controls.Add(this.btnCreateObject);
            this.gbxTestImport.Location = new System.Drawing.Point(28, 32);
            this.gbxTestImport.Name = "gbxTestImport";
            this.gbxTestImport.Size = new System.Drawing.Size(309, 196);
            this.gbxTestImport.TabIndex = 0;
            this.gbxTestImport.TabStop = false;
            this.gbxTestImport.Text = "Test ConfigurationData Import:";
            // 
            // btnCreateXmlFile
            // 
            this.btnCreateXmlFile.Location = new System.Drawing.Point(27, 61);
            this.btnCreateXmlFile.Name = "btnCreateXmlFile";
            this.btnCreateXmlFile.Size = new System.Drawing.Size(174, 23);
            this.btnCreateXmlFile.TabIndex = 1;
            this.btnCreateXmlFile.Text = "Create Robotdata XML-File ";
            this.btnCreateXmlFile.UseVisualStyleBackColor = true;
            this.btnCreateXmlFile.Click += new System.EventHandler(this.btnCreateXmlFile_Click);
            // 
            // btnCreateObject
            // 
            this.btnCreateObject.Location = new System.Drawing.Point(27, 32);
            this.btnCreateObject.Name = "btnCreateObject";
            this.btnCreateObject.Size = new System.Drawing.Size(174, 23);
            this.btnCreateObject.TabIndex = 0;
            this.btnCreateObject.Text = "Create Robotdata Object";
            this.btnCreateObject.UseVisualStyleBackColor = true;
            this.btnCreateObject.Click += new System.EventHandler(this.btnCreateObject_Click);
            // 
            // RobotTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gbxRobotTest);
            this.Name = "RobotTest";
            this.Size = new System.Drawing.Size(1160, 560);
            this.gbxRobotTest.ResumeLayout(false);
            this.gbxTestImport.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    } // class RobotTest
} // namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
#endregion RobotTest
