using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace JaldeMex.SmartTemplate.Robot_SSeries
{
	/// <summary>
	/// Global use constants
	/// </summary>
	public class ConstantsScaraSeries
	{
		/// <summary>
		/// Matches the length of the last VRK_PATTERN_LIST entry: 6 fixed letters plus 9 more
		/// positions.
		/// </summary>
		public const int VRK_NUMBER_LENGTH = 15;
		public const int ROBOT_NAME_LENGTH = 80;

		/// <summary>
		/// double.Epsilon is the smallest positive double, not a tolerance; DOUBLE_DELTA is the one
		/// usable for comparisons.
		/// </summary>
		public const double DOUBLE_EPSILON = double.Epsilon;
		public const double DOUBLE_DELTA = 1e-15;
		public const string REAL_VALUE_DISPLAY_FORMAT = "###0.000";
		public const string ZERO_VALUE_DISPLAY = "0.000";

		public enum CbxRobotFilters
		{
			[Description("All")]
			All = 0,
			[Description("STS40  400mm")]
			STS40 = 1,
			[Description("STS60  600mm")]
			STS60 = 2,
			[Description("STS80  800mm")]
			STS80 = 3,
		};

		public enum CbxMotorFilters
		{
			All = 0,
			SH = 1,
		}

		public enum CbxDriveSelection
		{
			LXM62 = 1,
		}

		public enum CbxMountTypeFilters
		{
			[Description("All")]
			All = 0,
			[Description("F  Floor")]
			Floor = 1,
			[Description("W  Wall")]
			Wall = 2,
		}

		/// <summary>
		/// ItemIndex+1 entspricht dem VRK-Mount-Type-Code-Pos.9)
		/// </summary>
		public enum VrkMountType
		{
			/// <summary>
			/// [Description("Floor")] F (ItemIndex 1)
			/// </summary>
			[Description("Floor")]
			F = 1,
			/// <summary>
			/// [Description("Wall")] W (ItemIndex 2)
			/// </summary>
			[Description("Wall")]
			W = 2,
		}

		/// <summary>
		/// ItemIndex (2,3,4,5) entspricht dem VRK-StrokeType-Code-Pos.10)
		/// </summary>
		public enum VrkStrokeType
		{
			//labels see PD.PacDrive3.Templates.Robot_SSeries.Editor.View.Wizardpage.resx:
			//cbxStroketype.Items
			[Description("200")]
			Stroke_200 = 2,
			/// <summary>
			/// The bellow variants share the label of the plain stroke, so the Description alone
			/// cannot tell them apart; use the enum value.
			/// </summary>
			[Description("200")]
			Stroke_200_bellow = 3,
			[Description("400")]
			Stroke_400 = 4,
			[Description("400")]
			Stroke_400_bellow = 5,
		}

		/// <summary>
		/// CbxStrokeTypeFilters see also PD.PacDrive3.Templates.Robot_SSeries.Editor.View.Wizardpage.resx:
		/// cbxStroketype.Items und cbxAxis3StrokeType.Items
		/// </summary>
		public enum CbxStrokeTypeFilters
		{
			[Description("All")]
			Index_All = 0,
			/// <summary>
			/// These indices are combo-box positions and differ from the VRK stroke codes in
			/// VrkStrokeType.
			/// </summary>
			[Description("2  200mm")] 
			Index_200 = 1,
			[Description("4  400mm")]
			Index_400 = 2,
		}

		public static readonly string NO_VALUE_STRING = string.Empty;
		/// <summary>
		/// Entry n is a regex for the first n+1 characters of a VRK string, so a partly typed
		/// number can be checked against the entry for its length; the last entry covers all 15
		/// characters.
		/// </summary>
		public static readonly string[] VRK_PATTERN_LIST =
		{
			"L",
			"LX",
			"LXM",
			"LXMS",
			"LXMST",
			"LXMSTS",
			"LXMSTS[468]",
			"LXMSTS[468]0",
			"LXMSTS[468]0[FW]",
			"LXMSTS[468]0[FW][2345]",
			"LXMSTS[468]0[FW][2345][0A]",
			"LXMSTS[468]0[FW][2345][0A][024]",
			"LXMSTS[468]0[FW][2345][0A][024]0",
			"LXMSTS[468]0[FW][2345][0A][024]00",
			"LXMSTS[468]0[FW][2345][0A][024]000",
		};

		//
		// VRK (ehemals Bestellnummer, 11-15Stellen)
		//
		public static readonly string VRK_PRE_NAME = "LXMSTS";

		/// <summary>
		/// Position des Identifizierung des RobotType 
		/// </summary>
		public static readonly int VRK_ROBOTTYPE_IDENTIFIER_POS = 3;
		/// <summary>
		/// Positions are zero-based: 3 plus length 5 covers "STS40" in "LXMSTS40...", and 8 is the
		/// F/W mount letter.
		/// </summary>
		public static readonly int VRK_ROBOTTYPE_IDENTIFIER_LEN = 5;

		/// <summary>
		/// Position des Identifizierung des Montagetyps 
		/// </summary>
		public static readonly int VRK_MOUNTTYPE_IDENTIFIER_POS = 8;
		public static readonly int VRK_MOUNTTYPE_IDENTIFIER_LEN = 1;

		/// <summary>
		/// Position des Identifizierung des StrokeTypes 
		/// </summary>
		public static readonly int VRK_STROKETYPE_IDENTIFIER_POS = 9;
		/// <summary>
		/// Position 9 holds the stroke code 2 to 5, the values of VrkStrokeType.
		/// </summary>
		public static readonly int VRK_STROKETYPE_IDENTIFIER_LEN = 1;

		/// <summary>
		/// Die Variation des bei : STS40, STS60 und STS80
		/// </summary>
		public static readonly List<string> STROKETYPES = new List<string>() { "200", "400"};		

		/// <summary>
		/// Tool-Connector Strings
		/// Die Zahlenangabe an Pos. 17-20 ist jeweils abhängig vom StrokeType
		/// </summary>
		public static readonly List<string> TOOLCONNECTORS = new List<string>()
		{
			"VRKSTSYYYYT2000",
			"VRKSTSYYYYT4000"
		};


		public const string MOTOR_VRK_KEY_SH = "S0";
		public const string MOTOR_VRK_KEY_ILM = "L0";

		public const string DRIVE_TYPE_ILM62 = "ILM62";
		public const string DRIVE_TYPE_LXM62 = "LXM62";
		public const string DRIVE_TYPE_LXM52 = "LXM52";

		//
		// Specific for SomachineProject
		//

		/// <summary>
		/// Name eines Unterordners im Public\Documents\ordner.
		/// Am Ende dieser Ordner sind die (asssembly-wide) verankerten Pfade gelagert
		/// </summary>
		public const string FOLDER_NAME_SOMACHINE_SOFTWARE = "SoMachine Software";

		/// <summary>
		/// Die Endpath der XMLs von der .module-Ordner bis zu der XMLs
		/// </summary>
		public const string ENDPATH_DIR_SMARTTEMPLATE = @"Documents\PacDrive Robotics\SmartTemplate\";

		/// <summary>
		/// Suchpattern für Suchzwecke im innerem der Installation
		/// </summary>
		public const string DLL_FOLDER_PATTERN = "V.*(Motion).*";

		/// <summary>
		/// Suchpattern für den richtigen SoMachine-Directory
		/// </summary>
		public const string SOMM_VERSION_PATTERN = @"V\d+(\.\d+)+";

		/// <summary>
		/// Name eines Unterordners, im Public\Documents-Ordner
		/// </summary>
		public const string FOLDER_NAME_THIS_PUBLIC_DOCUMENTS = "PublicDocuments";

		/// <summary>
		/// Name eines Unterordners
		/// </summary>
		public const string FOLDER_NAME_THIS_OBJECT = "Robot_S-Series";

		/// <summary>
		/// Name eines Unterordners
		/// </summary>
		public const string FOLDER_NAME_THIS_ASSEMBLY_VERSION = "__AssemblyVersion__";

		/// <summary>
		/// Name eines Unterordners
		/// </summary>
		public const string FOLDER_NAME_THIS_PYTHON = "Python";

		/// <summary>
		/// Name eines Unterordners
		/// </summary>
		public const string FOLDER_NAME_THIS_IMAGES = "Images";

		/// <summary>
		/// Lagerort des Robot-Typ Description-File
		/// </summary>
		public const string FILE_NAME_ROBOT_VRKTYPES_XML = "RobotSSeriesTypes.xml";

		/// <summary>
		/// DefaultDaten
		/// </summary>
		public const string FILE_NAME_ROBOT_DEFAULTDATA_XML = "RobotSSeriesDefaultData.xml";

		/// <summary>
		/// Optional continuation for the vrkString
		/// </summary>
		public const string FILE_NAME_OPTIONAL_EQUIPMENT_XML = "RobotSSeriesOptionalEquipmentTypes.xml";

		/// <summary>
		/// Lagerort des Robot-Typ-Description-File für TestView
		/// </summary>
		public const string FILE_NAME_ROBOTDATA_TESTVIEW_XML = "RobotDataTestView.xml";

		// Für den Vergleich von TCP Infos
		public const string PIC_SSERIES_TCP_UPVIEW = "STS_TCP_UpView.png";
		public const string PIC_SSERIES_TCP_FRONTVIEW = "STS_TCP_FrontView.png";

		//
		// DateiVerarbeitung
		//

		/// <summary>
		/// Suchwort in der Onlinehelp-Datenstruktur für die Ausgabe der Binärdaten
		/// </summary>
		public const string SEARCH_PATTERN_ONLINE_HELP = "OnlineHelp";

		public const string DEFAULT_LANG = "en";

		public const string CHM_PD_LIB_ROBOTIC = "PD.Lib.Robotic.chm";
		public const string FILE_SCHEME = @"file://";

		//
		// Robot
		//
		public const string IDENTIFIER_DEFAULT_ROBOT = "DefaultRobot";
		public const string IDENTIFIER_SR_ROBOT = "SR_";
		public const string IDENTIFIER_FB_ROBOT = "FB_Robot_";
		public const string IDENTIFIER_FB_INST_ROBOT = "fbRobot";
		public const string IDENTIFIER_FB_ITF_ROBOT = "ifRobot";

		//
		// RoboticModule
		//
		public const string IDENTIFIER_SR_ROBOTICMODULE = "SR_";
		public const string IDENTIFIER_FB_ROBOTICMODULE = "FB_RobotModule_";
		public const string IDENTIFIER_FB_INST_ROBOTICMODULE = "fbRobotModule";

		public class CreationParameters
		{
			/// <summary>
			/// These strings are the keys of GenericParameters, so changing one breaks reading of
			/// parameters stored under the old key.
			/// </summary>
			public const string ROBOT_VRK_NO = "VrkNo";
			public const string ROBOT_SIZE = "RobotSize";
			public const string ROBOT_WPF_REPRESENTATION = "RobotWpfRepresentation";
			public const string ROBOT_DRIVE_TYPE = "RobotDriveType";
			public const string ROBOT_MOUNT_TYPE = "RobotMountType";
			public const string ROBOT_AXIS3_STROKE_TYPE = "RobotAxis3StrokeType";
			public const string ROBOT_NODE_TYPE = "RobotNodeType";
			public const string GENERATE_CALL = "GenerateCall";
			public const string WITH_AUX_AXIS = "WithAuxAxis";
			public const string MODIFY_COORDINATE_SYSTEM_CHECKED = "ModifyCoordinateSystemChecked";
			public const string CARTESIAN_ALL_CHECKED = "CartesianAllChecked";
			public const string AXES_ALL_CHECKED = "AxesAllChecked";
		}

		public class NodeType
		{
			public static string Pacdrive3Template { get; } = "PacDrive 3 Template";
			public static string NonTemplate { get; } = "Non Template";
		}

		/// <summary>
		/// WpfRepresentation types
		/// </summary>
		public enum WpfRepresentation
		{
			Standard,
			Compact,
		}

		/// <summary>
		/// States of the monitoring
		/// </summary>
		public enum StateOfMonitoring
		{
			Stopped,
			Started,
		}

		/// <summary>
		/// States of the monitor variables
		/// </summary>
		public enum StateOfMonitorVariables
		{
			Disposed,
			Created,
		}

		/// <summary>
		/// The enum of Index of the Combo-Box (cbxGenPouInstance) ("Yes","No")
		/// </summary>
		public enum CbxGenPouSelection
		{
			/// <c>Yes</c>Combo-Box (cbxGenPouInstance) ("Yes","No")
			Yes = 0,
			/// <c>No</c>Combo-Box (cbxGenPouInstance) ("Yes","No")
			No = 1,
		}
		/// <summary>
		/// POU types
		/// </summary>
		public enum PouType
		{
			PROGRAM,
			METHOD,
			PROPERTY,
		}

		/// <summary>
		/// Postfixes of the drive names
		/// </summary>
		public static readonly List<string> DRIVES_POST_NAMES = new List<string>() { "_A", "_B", "_C", "_D" };

		/// <summary>
		/// Must be a subset of DRIVES_POST_NAMES; these suffixes are appended to DRIVE_PRE_NAME
		/// plus the module name when mapping I/O.
		/// </summary>
		public static readonly List<string> DRIVES_WITH_IO = new List<string>() { "_C", "_D" };

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_SEARCH_FOR_POU_AND_EXPORT_PY = "SearchForPOUandExport.py";

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_IMPORT_POU_PY = "ImportPOU.py";

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_ADD_TASK_CALL_PY = "AddTaskCall.py";

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_ADD_IO_TO_DRIVE_PY = "Add_IO_to_Drive.py";

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_ADD_230V_LXM62PS_PY = "Add_230V_LXM62PS.py";

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_FIND_LXM_PY = "FindLXM.py";

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_DRIVES_TXT = "Drives.txt";

		/// <summary>
		/// Filename
		/// </summary>
		public const string FILENAME_ORIGIN_SR_NONTEMPLATE_DUMMY_XML = "SR_NonTemplate_Dummy.xml";

		/// <summary>
		/// The leading asterisk makes this a wildcard that matches any text before "_SR_Call_".
		/// </summary>
		public const string SERACH_STRING_SRCALL = "*_SR_Call_";

		public const string PRENAME_IMPORT_SR_CALL_XML = "Import_SR_Call_";

		public const string PRENAME_EXPORT_SR_CALL_XML = "Export_SR_Call_";

		//
		// Used for generating XML AddInBlock import files
		//
		public const string XML_NAMESPACE_PLCOPEN_PROJECT = "http://www.plcopen.org/xml/tc6_0200";
		public const string XML_NAMESPACE_PLCOPEN_XHTML = "http://www.w3.org/1999/xhtml";

		//
		// Names for the genereted variables in IEC
		//
		public const string PREFIX_OF_PROGRAM_CALL = "SR_Call_";
		public const string NAME_OF_PROGRAM_DUMMY = "SR_Dummy";

		/// <summary>
		/// Names for the genereted variables in IEC
		/// </summary>
		public const string PREFIX_VAR_INPUT = "i_";
		public const string PREFIX_VAR_INOUT = "iq_";
		public const string PREFIX_VAR_OUTPUT = "q_";

		public const string POSTFIX_VARNAME_IF_EXIST = "2";

		public const string COMMENT_GENERATED_VARIABLE = " Generated variable";

		//
		// Markerinformation to distinguish the "system-generated-code"
		//
		public const string MARKER_SYSTEM_GENCODE = "// System generated code. Do not change - otherwise you risk instability!";
		public const string MARKER_GENCODE_START = "// Start of system generated code. Do not change - otherwise you risk instability!";
		public const string MARKER_GENCODE_END = "// End of system generated code. Do not change - otherwise you risk instability!";
		public const string ADDITIONAL_NOTATION = "// Do not change - otherwise you risk instability!";
		public const string PREFIX_OF_MARKER_PROGRAM_CALL = "SR_";
		/// <summary>
		/// A program call is recognized as running from the "SR_" prefix to this closing text.
		/// </summary>
		public const string END_MARKER_PROGRAM_CALL = ");";

		/// <summary>
		/// Kennung der Drives
		/// </summary>
		public const string DRIVE_PRE_NAME = "DRV_";

		//
		// Device request names of the drives
		//
		public const string DEVICEREQUEST_NAME_DRIVE_A = @"Drive A";
		public const string DEVICEREQUEST_NAME_DRIVE_B = @"Drive B";
		public const string DEVICEREQUEST_NAME_DRIVE_C = @"Drive C";
		public const string DEVICEREQUEST_NAME_DRIVE_D = @"Drive D";

		public const string IDENTIFIER_METHOD_REGISTERLOGGERPOINT = "RegisterLoggerPoint";

		//
		// name of the method "LogicMotion"
		//
		public const string NAME_OF_MODULE_LOGIC_METHOD = "LogicMotion";

		/// <summary>
		/// Default value of "ModifyCoordinateSystemChecked"
		/// </summary>
		public const string DEFAULT_MODIFY_COORDINATE_SYSTEM_CHECKED = "false";

		/// <summary>
		/// Default value of "CartesianAllChecked"
		/// </summary>
		public const string DEFAULT_CARTESIAN_ALL_CHECKED = "true";

		/// <summary>
		/// Default value of "AxesAllChecked"
		/// </summary>
		public const string DEFAULT_AXES_ALL_CHECKED = "true";

		/// <summary>
		/// Placeholder for a user variable
		/// </summary>
		public const string PLACEHOLDER_USER_VARIABLE = "???";

		/// <summary>
		/// DUT of the standard interface
		/// </summary>
		public const string TPL_ST_STANDARD_MODULE_INTERFACE = "TPL.ST_StandardModuleInterface";

		/// <summary>
		/// DUT of the exception list
		/// </summary>
		public const string TPL_ST_EXCEPTION_LIST = "TPL.ST_ExceptionList";

		/// <summary>
		/// DUT of the log data list, chapter 5.6
		/// </summary>
		public const string TPL_ST_LOGDATA_LIST = "TPL.ST_LogDataList";

		/// <summary>
		/// stroke-type-name prefix
		/// </summary>
		public const string STROKE_TYPE_NAME_PREFIX = "_";

		/// <summary>
		/// Exemplary variable name for the online test, if the online checkbox is activated during robot creation in SoMachine
		/// </summary>
		public const string EXEMPLARY_ONLINE_VARIABLE_FOR_CHECK = ".stRoboticModuleItfSmtS.q_xRobotReady";

		//
		// Generic error messages
		//
		public const string _3S_EXCEPTION_NOT_LOGGED_IN = "Not logged in to the application.";
	}
}
