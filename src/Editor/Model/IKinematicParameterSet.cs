/*
 * Pairs two kinematic parameter blocks of the same type, one for the gripper and one for the
 * product.
 */
using TD_Kinematic = JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model.RobotDataSSeries.KinematicParameterSet.KinematicParameters;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IKinematicParameterSet
    {
        TD_Kinematic GripperData { get; set; }

        TD_Kinematic ProductData { get; set; }
    }
}
