using System.Windows.Forms;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.View;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    // PLACEHOLDER: being written
    public partial class RobotBasicConfigurations : UserControl
    {
        internal Label lblOnlineStatus = new Label();
        internal GroupBox gbxDeviceAssigning = new GroupBox();
        internal RobotconfigControl Robotconfigcontrol { get; set; }
        internal RobotDataSSeries Robotdata { get; set; }
        public string RobotName { get; set; }
        public string RobotVrkNo { get; set; }
        public string Robotsize { get; set; }
        public string Mounttype { get; set; }
        public string Axis3Stroketype { get; set; }
        public string Drivetype { get; set; }
        public string Motortype { get; set; }
        public string NodeType { get; set; }
        public string GenerateCall { get; set; }
        public string WithAuxAxis { get; set; }
        internal void InitViewBasicConfigurations() { }
        internal void GetAndShowRobotPicture(string vrk) { }
    }
}
