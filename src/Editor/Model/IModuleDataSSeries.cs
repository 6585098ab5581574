/*
 * Contract for the full data set of one robot module: identifying strings such as name, size,
 * motor, drive and node type, boolean options, an int count of generated calls, and the
 * RobotDataSSeries parameter groups for drives, emergency, coordinate system, manual, kinematic,
 * optional equipment and axis position limits.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IModuleDataSSeries
    {
        string RobotName { get; set; }

        string RobotVrkNo { get; set; }

        string RobotSize { get; set; }

        string MotorType { get; set; }

        string DriveType { get; set; }
        
        string NodeType { get; set; }

        bool NodeIsPacDrive3Template { get; set; }

        bool WithAuxAxis { get; set; }

        bool GenerateCall { get; set; }

        int CounterCallGenerated { get; set; }
  
        bool ModifyCoordinateSystemChecked { get; set; }

        bool CartesianAllChecked { get; set; }

        bool AxesAllChecked { get; set; }

        bool AdditionalCircuit { get; set; }

        RobotDataSSeries.Drives RobotDrives { get; set; }

        RobotDataSSeries.EmergencyParameters EmergencyParms { get; set; }

        RobotDataSSeries.ModifyCoordinateSystem CoordinateSystemParms { get; set; }

        RobotDataSSeries.ManualParameterSet ManualParms { get; set; }

        RobotDataSSeries.KinematicParameterSet KinematicParms { get; set; }

        RobotDataSSeries.OptionalEquipmentsSet UsedOptionalEquipments { get; set; }

        RobotDataSSeries.PositionsLimitAxis SetPositionLimitAxis { get; set; }

        /// <summary>
        /// Both methods turn a double into text, one as an integer string and one as a double
        /// string; the formatting and any rounding are left to the implementing class.
        /// </summary>
        string DoubleToIntString(double value);

        string DoubleToDoubleString(double value);
    }
}
