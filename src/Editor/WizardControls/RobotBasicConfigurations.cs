using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// This user control shows the basic configuration of the robot, as chosen in the new-module
    /// wizard, with the picture of its type and the online state.
    /// </summary>
    public partial class RobotBasicConfigurations : UserControl
    {
        /// <summary>
        /// Gets or sets the parent control.
        /// </summary>
        internal RobotconfigControl Robotconfigcontrol { get; set; }

        /// <summary>
        /// Gets or sets the actual robot data.
        /// </summary>
        internal RobotDataSSeries Robotdata { get; set; }

        public string RobotName { get { return lblRobotName.Text; } set { lblRobotName.Text = value; } }
        public string RobotVrkNo { get { return lblVrkNo.Text; } set { lblVrkNo.Text = value; } }
        public string Robotsize { get { return lblRobotsize.Text; } set { lblRobotsize.Text = value; } }
        public string Mounttype { get { return lblMounttype.Text; } set { lblMounttype.Text = value; } }
        public string Axis3Stroketype { get { return lblAxis3Stroketype.Text; } set { lblAxis3Stroketype.Text = value; } }
        public string Drivetype { get { return lblDrivetype.Text; } set { lblDrivetype.Text = value; } }
        public string Motortype { get { return lblMotortype.Text; } set { lblMotortype.Text = value; } }
        public string NodeType { get { return lblNodeType.Text; } set { lblNodeType.Text = value; } }
        public string GenerateCall { get { return lblGenerateCall.Text; } set { lblGenerateCall.Text = value; } }
        public string WithAuxAxis { get { return lblWithAuxAxis.Text; } set { lblWithAuxAxis.Text = value; } }

        public RobotBasicConfigurations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the robot data in the labels. The two flags are shown as "Yes" or "No", as the
        /// wizard passes them.
        /// </summary>
        internal void InitViewBasicConfigurations()
        {
            if (Robotdata == null) return;

            RobotName = Robotdata.RobotName;
            RobotVrkNo = Robotdata.RobotVrkNo;
            Robotsize = Robotdata.RobotSize;
            Mounttype = Robotdata.MountType;
            Axis3Stroketype = Robotdata.Axis3StrokeType;
            Drivetype = Robotdata.DriveType;
            Motortype = Robotdata.MotorType;
            NodeType = Robotdata.NodeType;
            GenerateCall = Robotdata.GenerateCall ? "Yes" : "No";
            WithAuxAxis = Robotdata.WithAuxAxis ? "Yes" : "No";
        }

        /// <summary>
        /// Shows the catalogue's picture of the given type. An unknown type or a missing file
        /// leaves the picture box empty.
        /// </summary>
        internal void GetAndShowRobotPicture(string vrk)
        {
            RobotTypesSSeries.RobotParameters robotType = null;
            Robotconfigcontrol?.Moduleeditor.Robottypes?.SSeriesTypes.TryGetValue(vrk, out robotType);
            var path = robotType?.PictureFilePath;
            pictureBoxRobot.Image?.Dispose();
            pictureBoxRobot.Image = null;
            pictureBoxRobot.Image = File.Exists(path) ? new Bitmap(path) : null;
        }
    }
}
