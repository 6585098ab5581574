/*
 * Holds one robot's editable settings as a tree of public read/write properties, which
 * XmlSerializer writes to XML and reads back. Each constructor fills the parameter blocks with
 * deep copies of the static INIT_ROBOTDATA_* defaults. CloneDefault makes those copies by
 * serializing and then deserializing, so a new instance shares no objects with the statics or with
 * other instances. InitRobotData then rewrites placeholder drive names, copies the robot's drive
 * type to all four axes, and makes a target instance share the parameter blocks of a defaults
 * instance. Static helpers turn an object into an XmlDocument and read one back from an XML string
 * or file, using a passed object's runtime type as the target type.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    /// <summary>
    /// Robot data class for serialization
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "RobotDataSSeries")]
    public class RobotDataSSeries : IModuleDataSSeries
    {
        #region Default parameters values for init process +++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Static defaults for every instance of this class. The constructors assign a copy of
        /// this object, so each robot's ManualParms can be changed independently.
        /// </summary>
        public static readonly ManualParameterSet INIT_ROBOTDATA_MANUALPARAMETERSET = new ManualParameterSet()
        {
            AxesAll = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 1, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            AxisA = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 1, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            AxisB = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 1, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            AxisC = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 1, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            AxisD = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 1, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            CartesianAll = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 100, DefaultValue = 100, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            CartesianX = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 2, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 100, DefaultValue = 100, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            CartesianY = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 3, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 100, DefaultValue = 100, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            CartesianZ = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 4, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 100, DefaultValue = 100, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            OrientationZ = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 1, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            },

            Path = new ManualParameterSet.RobotComponentParms
            {
                MaxDistance = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                MaxVelocity = new DoubleParameterTyp { ActualValue = 10, DefaultValue = 10, MaxValue = 0, MinValue = 0, Unit = "units/s" },
                MaxAcceleration = new DoubleParameterTyp { ActualValue = 100, DefaultValue = 100, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                MaxDeceleration = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
                Ramp = new DoubleParameterTyp { ActualValue = 50, DefaultValue = 50, MaxValue = 0, MinValue = 0, Unit = "" },
            }
        };

        /// <summary>
        /// Readonly fixes only the reference; the members of this object can still be changed. A
        /// change made here affects only instances constructed afterwards, because each constructor
        /// stores a clone and not this object. All six offsets and orientations start at 0, and no
        /// axis direction is inverted.
        /// </summary>
        public static readonly ModifyCoordinateSystem INIT_ROBOTDATA_MODIFYCOORDINATESYSTEM = new ModifyCoordinateSystem()
        {
            OffsetX = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
            OffsetY = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
            OffsetZ = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
            OrientationX = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
            OrientationY = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
            OrientationZ = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
            XDirectionInverse = false,
            YDirectionInverse = false,
            ZDirectionInverse = false
        };

        /// <summary>
        /// Follows the same clone rule as the other defaults. An instance built before this object
        /// is edited keeps the values it cloned, and one built after it is edited picks up the
        /// edit.
        /// </summary>
        public static readonly EmergencyParameters INIT_ROBOTDATA_EMERGENCYPARAMETERS = new EmergencyParameters()
        {
            MaxDeceleration = new DoubleParameterTyp { ActualValue = 100000, DefaultValue = 100000, MaxValue = 0, MinValue = 0, Unit = "units/s^2" },
            Ramp = new DoubleParameterTyp { ActualValue = 1, DefaultValue = 1, MaxValue = 0, MinValue = 0, Unit = "" },
            RobotStopTimeLimit = new DoubleParameterTyp { ActualValue = 100, DefaultValue = 100, MaxValue = 0, MinValue = 0, Unit = "ms" },
        };

        /// <summary>
        /// Position limits exist only for axes A and B. Both start with Modify false and zero
        /// minimum and maximum values in degrees.
        /// </summary>
        public static readonly PositionsLimitAxis INIT_ROBOTDATA_SETPOSITIONSLIMITAXIS = new PositionsLimitAxis()
        {
            AxisA = new Limits
            {
                Modify = false,
                MaxLimit = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "°" },
                MinLimit = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "°" }
            },

            AxisB = new Limits
            {
                Modify = false,
                MaxLimit = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "°" },
                MinLimit = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "°" }
            }
        };

        /// <summary>
        /// Gripper and product data both start with zero mass and zero X, Y and Z coordinates.
        /// </summary>
        public static readonly KinematicParameterSet INIT_ROBOTDATA_KINEMATICPARAMETERS = new KinematicParameterSet
        {
            GripperData = new KinematicParameterSet.KinematicParameters
            {
                Mass = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "kg" },
                XCoordinate = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                YCoordinate = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                ZCoordinate = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" }
            },

            ProductData = new KinematicParameterSet.KinematicParameters
            {
                Mass = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "kg" },
                XCoordinate = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                YCoordinate = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" },
                ZCoordinate = new DoubleParameterTyp { ActualValue = 0, DefaultValue = 0, MaxValue = 0, MinValue = 0, Unit = "units" }
            }
        };

        /// <summary>
        /// Holds ten "None" entries, while OptionalEquipmentsSet's own constructor gives an empty
        /// array. An instance built by this class's constructors therefore starts with ten entries,
        /// but a bare new OptionalEquipmentsSet has zero.
        /// </summary>
        public static readonly OptionalEquipmentsSet INIT_ROBOTDATA_OPTIONALEQUIPMENTS = new OptionalEquipmentsSet()
           {
               VrkNumbers = new[] { "None", "None", "None", "None", "None", "None", "None", "None", "None", "None" }
           };

        #endregion +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        #region Robot data parameters class ++++++++++++++++++++++++++++++++
        /// <summary>
        /// XmlSerializer needs this parameterless constructor and calls it before it sets
        /// properties from XML. On load, the cloned defaults are built first and then overwritten
        /// by each element the XML contains, and any block missing from the XML keeps its cloned
        /// default. RobotName, RobotVrkNo, DriveType and the other strings stay null here.
        /// </summary>
        public RobotDataSSeries()
        {
            ModifyCoordinateSystemChecked = true;
            AxesAllChecked = true;
            CartesianAllChecked = true;
            AdditionalCircuit = false;
            // The drives are built fresh and not cloned from a static. All four drives start with
            // name and type "none".
            RobotDrives = new RobotDataSSeries.Drives();
            // Each of these helpers assigns a fresh copy of a static default object.
            ManualParameters();
            AdditionalConfiguration();
            KinematicParameters();
            OptionalEquipments();
        }

        /// <summary>
        /// Robot data contructor, used for default values
        /// </summary>
        public RobotDataSSeries(bool defaultvalues )
        {
            // Does the same as the parameterless constructor and also sets placeholder strings.
            // RobotName gets the same "DefaultRobot" text that InitRobotData searches for in drive
            // names.
            RobotName = "DefaultRobot";
            RobotVrkNo = "DefaultVRK...";
            DriveType = "DefaultDrive";
            ModifyCoordinateSystemChecked = true;
            AxesAllChecked = true;
            CartesianAllChecked = true;
            AdditionalCircuit = false;
            RobotDrives = new RobotDataSSeries.Drives();
            // The order of these four calls does not matter, because each helper assigns different
            // properties and none of them reads another's result.
            ManualParameters();
            AdditionalConfiguration();
            KinematicParameters();
            OptionalEquipments();
        }

        /// <summary>
        /// Manual Paramater
        /// </summary>
        private void ManualParameters()
        {
            // Assigns a copy, so this instance owns its manual parameter set.
            ManualParms = CloneDefault(INIT_ROBOTDATA_MANUALPARAMETERSET);
        }

        private void AdditionalConfiguration()
        {
            // All three blocks are copies of the static instances. See INIT_ROBOTDATA_MANUALPARAMETERSET.
            SetPositionLimitAxis = CloneDefault(INIT_ROBOTDATA_SETPOSITIONSLIMITAXIS);
            EmergencyParms= CloneDefault(INIT_ROBOTDATA_EMERGENCYPARAMETERS);
            CoordinateSystemParms = CloneDefault(INIT_ROBOTDATA_MODIFYCOORDINATESYSTEM);
        }

        private void KinematicParameters()
        {
            KinematicParms = CloneDefault(INIT_ROBOTDATA_KINEMATICPARAMETERS);
        }

        private void OptionalEquipments()
        {
            // The clone carries a new ten-entry array. Writing one entry for this robot leaves
            // other robots and the static default unchanged.
            UsedOptionalEquipments = CloneDefault(INIT_ROBOTDATA_OPTIONALEQUIPMENTS);
        }

        /// <summary>
        /// Makes a deep copy through an XML round trip. The copy holds only what XmlSerializer
        /// writes: public read/write properties of types that have a public parameterless
        /// constructor, which every nested class here has. Any other state comes back at its
        /// constructor value. Each call builds a new serializer, so constructing one robot runs
        /// five serialize/deserialize passes.
        /// </summary>
        private static T CloneDefault<T>(T source)
        {
            // The serializer uses the generic argument T rather than the runtime type. For each
            // call in this class, T is the exact class of the default object passed in.
            XmlSerializer xmlser = new XmlSerializer(typeof(T));
            using (MemoryStream memStream = new MemoryStream())
            {
                xmlser.Serialize(memStream, source);
                // Serialize leaves the stream position at the end. Without this rewind,
                // Deserialize would start reading at the end, find no root element and throw.
                memStream.Position = 0;
                // Deserialize creates new objects through their constructors and then sets the
                // serialized values on them, so the result shares no reference with source.
                // Placeholders from the constructors, such as empty DoubleParameterTyp objects,
                // are replaced.
                return (T)xmlser.Deserialize(memStream);
            }
        }
        #endregion ++++++++++++++++++++++++++++++++------------------------

        #region Properties

        /// <summary>
        /// InitRobotData builds drive names from this value. For example, "R1" gives "DRV_R1_A" for
        /// axis A.
        /// </summary>
        public string RobotName
        {
            get;set;
        }
        public string RobotVrkNo
        {
            get; set;
        }

        public string RobotSize
        {
            get; set;
        }
        public string RobotWpfRepresentation
        {
            get; set;
        }
        public string MotorType
        {
            get; set;
        }
        /// <summary>
        /// When InitRobotData runs with initdrives true, it copies this value into the DriveType of
        /// all four drives.
        /// </summary>
        public string DriveType
        {
            get; set;
        }
        public string MountType
        {
            get; set;
        }
        public string Axis3StrokeType
        {
            get; set;
        }
        public string NodeType
        {
            get; set;
        }

        public bool NodeIsPacDrive3Template
        {
            get;set;
        }
        public bool WithAuxAxis
        {
            get; set;
        }

        public bool GenerateCall
        {
            get; set;
        }
        public int CounterCallGenerated
        {
            get; set;
        }

        public bool ModifyCoordinateSystemChecked
        {
            get; set;
        }
        public bool CartesianAllChecked
        {
            get; set;
        }
        public bool AxesAllChecked
        {
            get; set;
        }
        public bool AdditionalCircuit
        {
            get; set;
        }
        #region Complex Objects
        /// <summary>
        /// InitRobotData reads all four drives and their DriveName without null checks, so this
        /// property and each axis Drive must be non-null before it is called.
        /// </summary>
        public Drives RobotDrives
        {
            get; set;
        }

        /// <summary>
        /// This block and the five below are the ones InitRobotData replaces by reference and
        /// ShallowCopy shares. The constructors give each instance its own clones, but either of
        /// those calls can leave two instances holding the same objects.
        /// </summary>
        public ManualParameterSet ManualParms
        {
            get; set;
        }
        public ModifyCoordinateSystem CoordinateSystemParms
        {
            get; set;
        }

        public EmergencyParameters EmergencyParms
        {
            get; set;
        }

        public KinematicParameterSet KinematicParms
        {
            get; set;
        }

        public OptionalEquipmentsSet UsedOptionalEquipments
        {
            get; set;
        }
        public PositionsLimitAxis SetPositionLimitAxis
        {
            get; set;
        }

        #endregion Complex Objects

        #endregion Properties

        #region Classes ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        #region Driver class

        /// <summary>
        ///  Drive
        /// </summary>
        [Serializable]
        public class Drives  : IDrives
        {

            public Drive AxisA
            {
                get;set;
            }

            public Drive AxisB
            {
                get;set;
            }

            public Drive AxisC
            {
                get;set;
            }

            public Drive AxisD
            {
                get;set;
            }

            /// <summary>
            /// Each axis gets its own Drive named "none". Because "none" does not contain
            /// "DefaultRobot", InitRobotData keeps these names and only overwrites their DriveType.
            /// </summary>
            public Drives()
            {
                AxisA = new Drive();
                AxisB = new Drive();
                AxisC = new Drive();
                AxisD = new Drive();
            }

            /// <summary>
            /// Drive
            /// </summary>
            [Serializable]
            public class Drive  : IDrive
            {
                public string DriveName
                {
                    get; set;
                }
                
                public string DriveType
                {
                    get; set;
                }

                public Drive()
                {
                    DriveName = "none";
                    DriveType = "none";
                }
            }
        }
        #endregion  Driver class

        #region Manual Parameter

        /// <summary>
        /// Parameter Set
        /// </summary>
        [Serializable]
        public class ManualParameterSet  : IManualParameterSet
        {
            public RobotComponentParms AxesAll
            {
                get; set;
            }


            public RobotComponentParms AxisA
            {
                get; set;
            }

            public RobotComponentParms AxisB
            {
                get; set;
            }

            public RobotComponentParms AxisC
            {
                get; set;
            }

            public RobotComponentParms AxisD
            {
                get; set;
            }


            public RobotComponentParms CartesianAll
            {
                get; set;
            }
            public RobotComponentParms CartesianX
            {
                get; set;
            }
            public RobotComponentParms CartesianY
            {
                get; set;
            }
            public RobotComponentParms CartesianZ
            {
                get; set;
            }
            public RobotComponentParms OrientationZ
            {
                get; set;
            }


            public RobotComponentParms Path
            {
                get; set;
            }

            /// <summary>
            /// Fills all eleven slots with empty RobotComponentParms, so no slot is null even if
            /// loaded XML omits some of them.
            /// </summary>
            public ManualParameterSet()
            {
                AxesAll = new RobotComponentParms();
                AxisA = new RobotComponentParms();
                AxisB = new RobotComponentParms();
                AxisC = new RobotComponentParms();
                AxisD = new RobotComponentParms();
                CartesianAll = new RobotComponentParms();
                CartesianX = new RobotComponentParms();
                CartesianY = new RobotComponentParms();
                CartesianZ = new RobotComponentParms();
                OrientationZ = new RobotComponentParms();
                Path = new RobotComponentParms();
            }

            #region Component Parameters

            /// <summary>
            /// Robot Component
            /// </summary>
            [Serializable]
            public class RobotComponentParms  : IRobotComponentParms
            {
                public DoubleParameterTyp MaxDistance
                {
                    get; set;
                }
                public DoubleParameterTyp MaxVelocity
                {
                    get; set;
                }
                public DoubleParameterTyp MaxAcceleration
                {
                    get; set;
                }
                public DoubleParameterTyp MaxDeceleration
                {
                    get; set;
                }
                public DoubleParameterTyp Ramp
                {
                    get; set;
                }

                /// <summary>
                /// Every value starts as a DoubleParameterTyp with all four numbers at 0 and Unit
                /// null, because that class has no constructor of its own.
                /// </summary>
                public RobotComponentParms()
                {
                    MaxDistance = new DoubleParameterTyp();
                    MaxVelocity = new DoubleParameterTyp();
                    MaxAcceleration = new DoubleParameterTyp();
                    MaxDeceleration = new DoubleParameterTyp();
                    Ramp = new DoubleParameterTyp();
                }
            }
            #endregion Component Parameters
        }

        #endregion Manual Parameter

        #region Modify Coordinate System (CS09)

        /// <summary>
        ///Modify Coordinate System
        /// </summary>
        [Serializable]
        public class ModifyCoordinateSystem  : IModifyCoordinateSystem
        {
            public DoubleParameterTyp OffsetX
            {
                get; set;
            }
            public DoubleParameterTyp OffsetY
            {
                get; set;
            }
            public DoubleParameterTyp OffsetZ
            {
                get; set;
            }
            public DoubleParameterTyp OrientationX
            {
                get; set;
            }
            public DoubleParameterTyp OrientationY
            {
                get; set;
            }
            public DoubleParameterTyp OrientationZ
            {
                get; set;
            }


            public bool XDirectionInverse
            {
                get; set;
            }
            public bool YDirectionInverse
            {
                get; set;
            }
            public bool ZDirectionInverse
            {
                get; set;
            }

            /// <summary>
            /// Assigning false matches the bool default. The six parameters start at zero with a
            /// null Unit until a clone or XML data replaces them.
            /// </summary>
            public ModifyCoordinateSystem()
            {
                OffsetX = new DoubleParameterTyp();
                OffsetY = new DoubleParameterTyp();
                OffsetZ = new DoubleParameterTyp();
                OrientationX = new DoubleParameterTyp();
                OrientationY = new DoubleParameterTyp();
                OrientationZ = new DoubleParameterTyp();
                XDirectionInverse = false;
                YDirectionInverse = false;
                ZDirectionInverse = false;
            }
        }
        #endregion Modify Coordinate System (CS09)

        #region Emergency Parameters

        /// <summary>
        /// Emergency Parameters
        /// </summary>
        [Serializable]
        public class EmergencyParameters  : IEmergencyParameters
        {
            public DoubleParameterTyp MaxDeceleration
            {
                get; set;
            }
            public DoubleParameterTyp Ramp
            {
                get; set;
            }
            public DoubleParameterTyp RobotStopTimeLimit
            {
                get; set;
            }
            /// <summary>
            /// Each of the three parameters starts with zeros and a null Unit. The non-zero values
            /// come only from the INIT_ROBOTDATA_EMERGENCYPARAMETERS clone.
            /// </summary>
            public EmergencyParameters()
            {
                MaxDeceleration = new DoubleParameterTyp();
                Ramp = new DoubleParameterTyp();
                RobotStopTimeLimit = new DoubleParameterTyp();
            }
        }
        #endregion Emergency Parameters

        #region Position Limit by axis

        /// <summary>
        /// Position by axis
        /// </summary>
        [Serializable]
        public class PositionsLimitAxis : IPositionLimitAxis
        {
            public Limits AxisA
            {
                get; set;
            }
            public Limits AxisB
            {
                get; set;
            }
            /// <summary>
            /// Only axes A and B have limit entries, which matches the static default.
            /// </summary>
            public PositionsLimitAxis()
            {
                AxisA = new Limits();
                AxisB = new Limits();
            }
        }
        #endregion Position Limit by axis

        #region Kinematic Parameters      

        /// <summary>
        /// Parameter set object
        /// </summary>
        [Serializable]
        public class KinematicParameterSet  : IKinematicParameterSet
        {
            public KinematicParameters GripperData
            {
                get; set;
            }

            public KinematicParameters ProductData
            {
                get; set;
            }

            /// <summary>
            /// Gripper and product data each start as a KinematicParameters whose four values are
            /// zero with a null Unit.
            /// </summary>
            public KinematicParameterSet()
            {
                GripperData = new KinematicParameters();
                ProductData = new KinematicParameters();
            }
         

            /// <summary>
            ///  ParameterSet
            /// </summary>
            [Serializable]
            public class KinematicParameters   : IKinematicParameters
            {

                public DoubleParameterTyp Mass
                {
                    get; set;
                }
                public DoubleParameterTyp XCoordinate
                {
                    get; set;
                }
                public DoubleParameterTyp YCoordinate
                {
                    get; set;
                }
                public DoubleParameterTyp ZCoordinate
                {
                    get; set;
                }
                public KinematicParameters()
                {
                    Mass = new DoubleParameterTyp();
                    XCoordinate = new DoubleParameterTyp();
                    YCoordinate = new DoubleParameterTyp();
                    ZCoordinate = new DoubleParameterTyp();
                }
            }
        }
        #endregion Kinematic Parameters

        #region Optional Equipments

        /// <summary>
        /// optional equipments
        /// </summary>
        [Serializable]
        public class OptionalEquipmentsSet : IOptionalEquipmentsSet
        {
            public string[] VrkNumbers
            {
                get; set;
            }
            public OptionalEquipmentsSet()
            {
                // Starts with zero entries. A robot built by the outer constructors gets the
                // ten-entry array from the static default instead.
                VrkNumbers = new string[0] { };
            }
        }
        #endregion

        #region Generic DoubleParameterType
        /// <summary>
        /// Parameter Value
        /// </summary>
        [Serializable]
        public class DoubleParameterTyp :IDoubleParameterTyp
        {
            /// <summary>
            /// A new instance has ActualValue, DefaultValue, MaxValue and MinValue at 0 and Unit
            /// null. The class only holds these values and applies no range check itself, so
            /// ActualValue may lie outside MinValue and MaxValue.
            /// </summary>
            public double ActualValue
            {
                get; set;
            }
            public double DefaultValue
            {
                get; set;
            }
            public double MaxValue
            {
                get; set;
            }
            public double MinValue
            {
                get; set;
            }
            public string Unit
            {
                get; set;
            }
        }
        #endregion
        #region Limits Properties
        /// <summary>
        /// Stores a maximum and a minimum limit together with a Modify flag. The constructor starts
        /// the flag at false and both limits at zero.
        /// </summary>
        [Serializable]
        public class Limits : ILimits
        {
            public DoubleParameterTyp MaxLimit
            {
                get; set;
            }
            public DoubleParameterTyp MinLimit
            {
                get; set;
            }

            public bool Modify
            {
                get; set;
            }

            public Limits()
            {
                
                MaxLimit = new DoubleParameterTyp();
                MinLimit = new DoubleParameterTyp();
                Modify = false;
            }
        }
        #endregion

        #endregion Classes



        #region Methods ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Reads and writes only its two arguments and never this instance, so a.InitRobotData(b,
        /// c, true) changes b. When initdrives is false, only the six parameter blocks are taken
        /// over and the drives are left as they are.
        /// </summary>
        public void InitRobotData(RobotDataSSeries robdata, RobotDataSSeries robdefaultdata, bool initdrives)
        {

            if (initdrives)
            {

                // A drive name is rewritten only if it contains this text anywhere. The match is
                // ordinal and case-sensitive.
                string tmpname = "DefaultRobot";

                // For example, with RobotName "R1", a DriveName of "DRV_DefaultRobot_A" contains
                // the marker and becomes "DRV_R1_A". A name without the marker, such as "none", is
                // kept. A null DriveName throws NullReferenceException, and a null RobotName
                // produces "DRV__A".
                if (robdata.RobotDrives.AxisA.DriveName.Contains(tmpname))
                {
                    robdata.RobotDrives.AxisA.DriveName = "DRV_" + robdata.RobotName + "_A";
                }
                // DriveType is overwritten on every axis whether or not the name was changed. If
                // robdata.DriveType is null, each drive gets null.
                robdata.RobotDrives.AxisA.DriveType = robdata.DriveType;

                if (robdata.RobotDrives.AxisB.DriveName.Contains(tmpname))
                {
                    robdata.RobotDrives.AxisB.DriveName = "DRV_" + robdata.RobotName + "_B";
                }
                robdata.RobotDrives.AxisB.DriveType = robdata.DriveType;

                if (robdata.RobotDrives.AxisC.DriveName.Contains(tmpname))
                {
                    robdata.RobotDrives.AxisC.DriveName = "DRV_" + robdata.RobotName + "_C";
                }
                robdata.RobotDrives.AxisC.DriveType = robdata.DriveType;

                // Axes B, C and D repeat the axis A logic with their own letter as the suffix, so
                // all four drives follow one naming scheme.
                if (robdata.RobotDrives.AxisD.DriveName.Contains(tmpname))
                {
                    robdata.RobotDrives.AxisD.DriveName = "DRV_" + robdata.RobotName + "_D";
                }
                robdata.RobotDrives.AxisD.DriveType = robdata.DriveType;

            }


            #region Set Packaged initialization data
            // These assignments copy references, not values, so robdata and robdefaultdata share
            // the same parameter objects afterwards. Editing a value through either one changes it
            // for both. When robdefaultdata was built by a constructor of this class, the shared
            // objects are that instance's own copies of the INIT_ROBOTDATA_* defaults.
            robdata.ManualParms = robdefaultdata.ManualParms;
            robdata.CoordinateSystemParms = robdefaultdata.CoordinateSystemParms;
            robdata.EmergencyParms = robdefaultdata.EmergencyParms;
            robdata.SetPositionLimitAxis = robdefaultdata.SetPositionLimitAxis;
            robdata.KinematicParms = robdefaultdata.KinematicParms;
            // The optional equipment set is shared as well. Replacing an entry of VrkNumbers
            // through either instance shows up in both.
            robdata.UsedOptionalEquipments = robdefaultdata.UsedOptionalEquipments;
            #endregion

        }

        /// <summary>
        /// Create xml document for serialization from robot data class
        /// </summary>
        public static XmlDocument CreateXmlDocument(object robotdataClassObject)
        {
            XmlDocument reXmldoc = null;

            // The serializer uses the argument's runtime type, so a RobotDataSSeries passed as
            // object is written with the root element "RobotDataSSeries" from its XmlRoot
            // attribute. A null argument throws at GetType.
            XmlSerializer xmlser = new XmlSerializer(robotdataClassObject.GetType());

            using (MemoryStream memStream = new MemoryStream())
            {
                xmlser.Serialize(memStream, robotdataClassObject);

                // The stream must be rewound before Load. Otherwise Load starts at the end of what
                // Serialize wrote and finds no document.
                memStream.Position = 0;
                reXmldoc = new XmlDocument();
                // Load parses exactly the bytes the serializer wrote. The document stays valid
                // after the stream is disposed, because it no longer refers to the stream.
                reXmldoc.Load(memStream);
            }
            return reXmldoc;
        }

        /// <summary>
        /// Create Robot data class from xml string
        /// </summary>
        public static object CreateRobotObject(string xmlString, object robotdataClassObject)
        {
            // The passed object supplies only the target type and the fallback result. None of its
            // values are merged into the loaded object.
            XmlSerializer deserializer = new XmlSerializer(robotdataClassObject.GetType());

            try
            {
                XmlReader reader = XmlReader.Create(new StringReader(xmlString));
                // On success, the variable is replaced with a new object built from the XML. For
                // RobotDataSSeries, elements missing from the XML keep the cloned defaults set by
                // the parameterless constructor.
                robotdataClassObject = deserializer.Deserialize(reader);
            }
            catch (Exception){}
            // If reading or deserializing throws, the exception is discarded and the same object
            // that was passed in is returned unchanged. A caller can detect failure by comparing
            // the returned reference with its own.
            return robotdataClassObject;
        }


        /// <summary>
        /// Create Robot data class from xml file
        /// </summary>
        public static object CreateRobotObject(string xmlFile, object robotdataClassObject, bool readFromXmlFile)
        {
            // The file is opened before the try, so a missing or unreadable path throws out of
            // this method instead of returning the fallback. FileShare.Read lets other readers
            // open the file at the same time.
            FileStream fs = new FileStream(xmlFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            Type rob_Type = robotdataClassObject.GetType();

            try
            {
                XmlSerializer deserializer = new XmlSerializer(rob_Type);
                XmlReader reader = XmlReader.Create(fs);
                // Success and failure behave as in the string overload: a new object on success,
                // and the passed-in object when deserialization throws.
                robotdataClassObject = deserializer.Deserialize(reader);
            }
            catch (Exception){}

            // Because the catch swallows every exception from the try, this Close runs after both
            // successful and failed deserialization.
            fs.Close();

            return robotdataClassObject;
        }

        #region Methods from former FBR+ (convert from some data types)

        /// <summary>
        /// Converti a double variable in integer string format.
        /// </summary>
        public string DoubleToIntString(double value)
        {
            // The cast truncates toward zero, so 3.9 gives "3" and -3.9 gives "-3". In an
            // unchecked context, NaN or a value outside the int range gives an unspecified int.
            int intvalue  = (int)value;   //Conversion: Round-up is not intended
            // The invariant culture gives the same digits and minus sign on every machine setting.
            return intvalue.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converti a double variable in double string format with 1 decimals
        /// </summary>
        public string DoubleToDoubleString(double value)
        {
            // Truncation toward zero makes the remainder negative for negative input. For example,
            // -2.5 gives an intvalue of -2 and a restValue of -0.5, which is why the check below
            // uses Math.Abs.
            int intvalue = (int)value;   //Conversion: Round-up is not intended
            // The fraction after the integer part; values between -1 and 1 keep all their
            // decimals, for example 0.25 gives "0.25".
            double restValue = value - intvalue;
            // The tolerance treats tiny remainders as zero, so 4.0 computed as 4 - 4 = 0 takes the
            // one-decimal branch.
            if (Math.Abs(restValue) <= ConstantsScaraSeries.DOUBLE_DELTA)
            {
                // The "0.0" format shows whole values with one decimal, so 4 gives "4.0" and -2
                // gives "-2.0". It also rounds to one decimal any value whose fraction falls
                // within the tolerance.
                return value.ToString("0.0", CultureInfo.InvariantCulture);
            }
            // Values that are not whole keep all their decimals in default formatting, so 4.25
            // gives "4.25" and is not rounded to one decimal.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        public RobotDataSSeries ShallowCopy()
        {
            // MemberwiseClone copies each field once. Strings, bools and the counter become
            // independent, but RobotDrives and all six parameter blocks stay the same objects. For
            // example, setting copy.ManualParms.AxisA.MaxVelocity.ActualValue to 5 also changes
            // the original, while setting copy.RobotName does not.
            return (RobotDataSSeries)MemberwiseClone();
        }
        #endregion
    }
}
