/*
 * Drives a WPF 3D scene of a robot model from live values held by a RobotOperationMode object, and
 * lets the user orbit, raise and zoom the camera with sliders. That object raises events, and the
 * handlers here mostly call DisplayRobotWpf. DisplayRobotWpf reads joint angles and position
 * vectors straight from the object, divides the vectors by ten and writes them into named
 * transforms declared in the XAML. Parts are shown or hidden by setting their ScaleTransform3D to
 * a non-zero factor or to 0. Which work-envelope meshes appear depends on the stroke length (200
 * or 400) kept in _configuredStrokeSize and on whether the arm configuration text contains Left or
 * Right. The constructor must capture the XAML camera into the _resetView fields before setView4
 * moves the sliders, because each camera slider handler builds its orbit from those fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.View._3D
{
    /// <summary>
    /// Interaction logic for S_Serie_TS60.xaml
    /// </summary>
    public partial class S_Serie_TS60
    {
        /// <summary>
        /// Pairs an axis vector with an angle, the two parts a 3D axis-angle rotation is made of.
        /// </summary>
        private struct RotationVectorStruct
        {
            public Vector3D vector;
            public double angle;
        }
        /// <summary>
        /// Four preset cameras. The constructor fills them with fixed values, and saveView1 to
        /// saveView4 overwrite them with the live camera's settings.
        /// </summary>
        private readonly System.Windows.Media.Media3D.PerspectiveCamera _cameraView1 = new System.Windows.Media.Media3D.PerspectiveCamera();
        private readonly System.Windows.Media.Media3D.PerspectiveCamera _cameraView2 = new System.Windows.Media.Media3D.PerspectiveCamera();
        private readonly System.Windows.Media.Media3D.PerspectiveCamera _cameraView3 = new System.Windows.Media.Media3D.PerspectiveCamera();
        private readonly System.Windows.Media.Media3D.PerspectiveCamera _cameraView4 = new System.Windows.Media.Media3D.PerspectiveCamera();

        private Point3D _position;

        /// <summary>
        /// Source of every live value the scene shows and of the events that redraw it. It is
        /// assigned once in the constructor, and the handlers below dereference it without a null
        /// check.
        /// </summary>
        internal RobotOperationMode UcRobotOperationMode { get; set; }

        private double _angle;
        private double _positionY;
        /// <summary>
        /// The _resetView fields hold the main camera's position and look direction as loaded from
        /// XAML, captured once in the constructor. resetView restores them, and the slider handlers
        /// take their lengths as the orbit radius and the look-direction length. While _resetViewY
        /// is still 0, those handlers return at once.
        /// </summary>
        private double _resetViewX;
        private double _resetViewY;
        private double _resetViewZ;
        private double _resetSliderRotY;
        private double _resetSliderRotZ;
        private double _resetSliderZoom;
        private double _resetViewLookDirectionX;
        private double _resetViewLookDirectionY;
        private double _resetViewLookDirectionZ;
        /// <summary>
        /// Set by ConfigureBase. cbxRoboterOnOff_Checked reads it to decide whether the floor base
        /// or the wall base is shown again.
        /// </summary>
        private bool _baseWallConfigured;

        /// <summary>
        /// Stays 0 until ConfigureStroke or ConfigureWorkenvelope receives 200 or 400; any other
        /// length leaves it unchanged. The checkbox handlers act only on 200 or 400.
        /// DisplayRobotWpf adds the +20 Z offset only for 200, so a value of 0 is treated like 400
        /// there.
        /// </summary>
        private int _configuredStrokeSize;
        /// <summary>
        /// Vertical shift added to the main camera's orbit Z. It starts from sliderPosZ_CV in the
        /// constructor and is replaced each time sliderPosZ_ValueChanged runs.
        /// </summary>
        private double _offsetZ;
        private Vector3D _verticalUnitVector;

        private readonly Vector3D _startVektorUpperArm = new Vector3D(0, 0, 280);

        private readonly Vector3D _startVektorLowerArm = new Vector3D(0, 0, 600);

        private Vector3D _vectorAUp;
        private Vector3D _vectorALow;
        private Vector3D _vectorBUp;
        private Vector3D _vectorBLow;
        private Vector3D _vectorCUp;
        private Vector3D _vectorCLow;
        private Vector3D _vectorDUp;
        private Vector3D _vectorLow;
        private Vector3D _vector;

        /// <summary>
        /// Set to true by ConfigureWorkenvelope just before the matching envelope side is scaled to
        /// 1.
        /// </summary>
        private bool _workEnvelope200LeftActive;
        private bool _workEnvelope200RightActive;
        private bool _workEnvelope400LeftActive;
        private bool _workEnvelope400RightActive;

        /// <summary>
        /// Last non-zero motor B and TCP vectors. DisplayRobotWpf falls back to them when the live
        /// vector is the zero vector, so a momentary zero reading does not snap the model to the
        /// origin.
        /// </summary>
        private Vector3D _motorB_Stored;
        private Vector3D _vectorTcp_Stored;


        /// <summary>
        /// InitializeComponent has to run first, because every named camera, slider, button and
        /// transform used below is created by it.
        /// </summary>
        internal S_Serie_TS60(RobotOperationMode robotOperationMode)
        {
            InitializeComponent();

            // Fixed presets for the four stored cameras. All share UpDirection +Z, and saveView1
            // to saveView4 never change it.
            _cameraView1.FarPlaneDistance = 100000;
            _cameraView1.FieldOfView = 29.044943820224724;
            _cameraView1.LookDirection = new Vector3D(-0.0362860168685583, 1.00535093658005, 0.070298541339252);
            _cameraView1.NearPlaneDistance = 0.10000000149011612;
            _cameraView1.Position = new Point3D(9.86773245158797, -273.398265179154, -57.319451489996);
            _cameraView1.UpDirection = new Vector3D(0, 0, 1);

            _cameraView2.FarPlaneDistance = 100000;
            _cameraView2.FieldOfView = 28.47826086956521;
            _cameraView2.LookDirection = new Vector3D(1.00435618367704, 0.00159959283384436, 0.0908579288199777);
            _cameraView2.NearPlaneDistance = 0.10000000149011612;
            _cameraView2.Position = new Point3D(-278.37943371535, -0.443362379301, -65.7629859434147);
            _cameraView2.UpDirection = new Vector3D(0, 0, 1);

            _cameraView3.FarPlaneDistance = 100000;
            _cameraView3.FieldOfView = 25.78651685393259;
            _cameraView3.LookDirection = new Vector3D(-0.000641629290537061, 0.0177771677314511, -1.0083018527387);
            _cameraView3.NearPlaneDistance = 0.10000000149011612;
            _cameraView3.Position = new Point3D(0.177841687498711, -4.92733351630907, 279.473062785261);
            _cameraView3.UpDirection = new Vector3D(0, 0, 1);

            _cameraView4.FarPlaneDistance = 100000;
            _cameraView4.FieldOfView = 18.68115942028983;
            _cameraView4.LookDirection = new Vector3D(-0.289649370211934, 0.246635475214332, -0.933950346816482);
            _cameraView4.NearPlaneDistance = 0.10000000149011612;
            _cameraView4.Position = new Point3D(80.2827014619489, -68.3604532337502, 297.995340371352);
            _cameraView4.UpDirection = new Vector3D(0, 0, 1);

            //buttons to restore old cameraview
            saveButtonView1.Visibility = System.Windows.Visibility.Hidden;
            saveButtonView2.Visibility = System.Windows.Visibility.Hidden;
            saveButtonView3.Visibility = System.Windows.Visibility.Hidden;
            saveButtonView4.Visibility = System.Windows.Visibility.Hidden;
            textBoxSlider1.Visibility = System.Windows.Visibility.Hidden;
            textBoxSlider2.Visibility = System.Windows.Visibility.Hidden;
            textBoxSlider3.Visibility = System.Windows.Visibility.Hidden;
            textBoxSlider4.Visibility = System.Windows.Visibility.Hidden;

            // Each image is loaded only when its file exists. A missing folder or file leaves the
            // XAML default in place, with no error.
            string publicImagesFolderPath = IdentifyMyPublicObjects.GetMyPublicImagesFolderPath();

            if (!string.IsNullOrEmpty(publicImagesFolderPath))
            {
                var imageAroundYPath = Path.Combine(publicImagesFolderPath, "PIC_RotationAround_Y.png");
                if (File.Exists(imageAroundYPath))
                {
                    picRotationAroundY_CV.Source = new BitmapImage(new Uri(imageAroundYPath));
                }

                var imageAroundZPath = Path.Combine(publicImagesFolderPath, "PIC_RotationAround_Z.png");
                if (File.Exists(imageAroundZPath))
                {
                    picRotationAroundZ_CV.Source = new BitmapImage(new Uri(imageAroundZPath));
                }

                var imageTranslationPath = Path.Combine(publicImagesFolderPath, "PIC_TranslateDirection_Z.png");
                if (File.Exists(imageTranslationPath))
                {
                    picTranslateDirectionZ_CV.Source = new BitmapImage(new Uri(imageTranslationPath));
                }

                var imageZoomPath = Path.Combine(publicImagesFolderPath, "PIC_ZoomRobot.png");
                if (File.Exists(imageZoomPath))
                {
                    picRobotZoom_CV.Source = new BitmapImage(new Uri(imageZoomPath));
                }
            }
            // The same folder check guards the view-button pictures, which are painted as
            // ImageBrush backgrounds rather than Image sources.
            if (!string.IsNullOrEmpty(publicImagesFolderPath))
            {

                var imageRobotViewXZPath = Path.Combine(publicImagesFolderPath, "PIC_RobotView1_XZ.png");
                if (File.Exists(imageRobotViewXZPath))
                {
                    var imageBrush = new ImageBrush { ImageSource = new BitmapImage(new Uri(imageRobotViewXZPath)) };
                    buttonView1_XZ.Background = imageBrush;
                }

                var imageRobotViewZYPath = Path.Combine(publicImagesFolderPath, "PIC_RobotView2_ZY.png");
                if (File.Exists(imageRobotViewZYPath))
                {
                    var imageBrush = new ImageBrush { ImageSource = new BitmapImage(new Uri(imageRobotViewZYPath)) };
                    buttonView2_ZY.Background = imageBrush;
                }

                var imageRobotViewXYPath = Path.Combine(publicImagesFolderPath, "PIC_RobotView3_XY.png");
                if (File.Exists(imageRobotViewXYPath))
                {
                    var imageBrush = new ImageBrush { ImageSource = new BitmapImage(new Uri(imageRobotViewXYPath)) };
                    buttonView3_XY.Background = imageBrush;
                }

                var imageRobotViewXYZPath = Path.Combine(publicImagesFolderPath, "PIC_RobotView4_XYZ.png");
                if (File.Exists(imageRobotViewXYZPath))
                {
                    var imageBrush = new ImageBrush { ImageSource = new BitmapImage(new Uri(imageRobotViewXYZPath)) };
                    buttonView4_XYZ.Background = imageBrush;
                }

            }


            // The mode object is stored before the subscriptions, because each handler reads its
            // values from UcRobotOperationMode rather than from the event arguments.
            UcRobotOperationMode = robotOperationMode;

            // Arm, TCP and orientation changes all end in DisplayRobotWpf. Arm configuration and
            // tool connector changes reconfigure the work envelope instead.
            UcRobotOperationMode._ValueChanged_A += Vector_ValueChanged_Arm1;

            UcRobotOperationMode._ValueChanged_B += Vector_ValueChanged_Arm2;

            UcRobotOperationMode._TCP_ValueChanged += TCP_ValueChanged;

            UcRobotOperationMode._OrientationChanged += Orientation_ValueChanged;

            UcRobotOperationMode._ArmConfigurationChanged += ArmConfiguration_Changed;

            UcRobotOperationMode.ToolconnectorConfigured += ToolconnectorConfig_Changed;



            #region Initial state //default view

            // Captures the camera exactly as the XAML defines it, before setView4 below changes
            // the sliders. WPF can fire slider ValueChanged while InitializeComponent sets the
            // slider values; at that point these fields still hold their default 0, and the
            // _resetViewY guard makes the handlers skip.
            _positionY = RobotPerspectiveCamera.Position.Y;
            _resetViewX = RobotPerspectiveCamera.Position.X;
            _resetViewY = RobotPerspectiveCamera.Position.Y;
            _resetViewZ = RobotPerspectiveCamera.Position.Z;
            _resetSliderRotY = sliderRotY_CV.Value;
            _resetSliderRotZ = sliderRotZ_CV.Value;
            _resetSliderZoom = sliderZoom_CV.Value;
            _offsetZ = sliderPosZ_CV.Value;
            _resetViewLookDirectionX = RobotPerspectiveCamera.LookDirection.X;
            _resetViewLookDirectionY = RobotPerspectiveCamera.LookDirection.Y;
            _resetViewLookDirectionZ = RobotPerspectiveCamera.LookDirection.Z;
            // The coordinate-system viewport's camera starts as a copy of the main camera, so the
            // axes indicator begins with the same view.
            PerspectiveCamera_CoordinateSystem.Position = RobotPerspectiveCamera.Position;
            PerspectiveCamera_CoordinateSystem.LookDirection = RobotPerspectiveCamera.LookDirection;

            #endregion Initial state

            #region Initial state

            // Starting offsets for the arm and ball-screw parts, used until live data arrives.
            // DisplayRobotWpf overwrites the Arm2_2 and ball-screw offsets once RefPosA and
            // RefPosB are good.
            TranslateTransform3D_Arm1_2.OffsetZ = 38;

            TranslateTransform3D_Arm2_2.OffsetX = 33;
            TranslateTransform3D_Arm2_2.OffsetZ = 48;

            TranslateTransform3D_BallScrew_2.OffsetX = 60.40;
            TranslateTransform3D_BallScrew_2.OffsetY = 0;
            TranslateTransform3D_BallScrew_2.OffsetZ = 20;



            // The 400 ball screw sits at Z 0, 20 below the 200 ball screw. The same 20 difference
            // appears in ConfigureStroke, ConfigureWorkenvelope and DisplayRobotWpf.
            TranslateTransform3D_BallScrew_2_400.OffsetX = 60.40;
            TranslateTransform3D_BallScrew_2_400.OffsetY = 0;
            TranslateTransform3D_BallScrew_2_400.OffsetZ = 0;

            // Picks the first STROKETYPES entry that occurs inside the stroke type text and parses
            // that entry as the length. For example, text containing "400" matches an entry "400"
            // and gives 400. The first match wins, so the order of entries matters when one entry
            // is a substring of another. A null stroke type takes the first entry.
            string strokeType = robotOperationMode?.MyRobotdata.Axis3StrokeType;
            int strokeLength = 0;
            foreach (var item in ConstantsScaraSeries.STROKETYPES)
            {
                if (strokeType == null || strokeType.Contains(item))
                {
                    Int32.TryParse(item, out strokeLength);
                    break;
                }
            }

            // A length of 0 means no entry matched or the entry was not numeric. In that case the
            // envelope transforms keep their XAML values and _configuredStrokeSize stays 0.
            if (strokeLength != 0)
            {
                ConfigureWorkenvelope(strokeLength, UcRobotOperationMode.ToolConnectorConfigured);
            }

            // default view
            setView4();
            #endregion Initial state
        }

        /// <summary>
        /// Switches the model between the two ball-screw lengths: one ball screw is scaled to 0.1
        /// and the other to 0. The orientation marker and TCP go back to their resting offsets,
        /// which are 20 higher for 200 than for 400. The envelope is then rebuilt with the tool
        /// connector currently configured. Lengths other than 200 and 400 change nothing.
        /// </summary>
        internal void ConfigureStroke(int length)
        {
            if (length == 200)
            {
                _configuredStrokeSize = 200;
                ScaleTransform3D_BallScrew.ScaleX = 0.1;
                ScaleTransform3D_BallScrew.ScaleY = 0.1;
                ScaleTransform3D_BallScrew.ScaleZ = 0.1;
                ScaleTransform3D_BallScrew_400.ScaleX = 0;
                ScaleTransform3D_BallScrew_400.ScaleY = 0;
                ScaleTransform3D_BallScrew_400.ScaleZ = 0;

                // Resets the orientation angle and offsets to the resting pose. The next
                // DisplayRobotWpf replaces them with live values.
                OrientationZ_Angle.Angle = 0;
                TranslateTransform3D_Orientation.OffsetX = 60;
                TranslateTransform3D_Orientation.OffsetY = 0;
                TranslateTransform3D_Orientation.OffsetZ = 20.7;

                TranslateTransform3D_TCP.OffsetX = 62;
                TranslateTransform3D_TCP.OffsetY = 0;
                TranslateTransform3D_TCP.OffsetZ = 20;
                ConfigureWorkenvelope(length, UcRobotOperationMode.ToolConnectorConfigured);

            }
            else if (length == 400)
            {
                _configuredStrokeSize = 400;
                ScaleTransform3D_BallScrew.ScaleX = 0;
                ScaleTransform3D_BallScrew.ScaleY = 0;
                ScaleTransform3D_BallScrew.ScaleZ = 0;

                ScaleTransform3D_BallScrew_400.ScaleX = 0.1;
                ScaleTransform3D_BallScrew_400.ScaleY = 0.1;
                ScaleTransform3D_BallScrew_400.ScaleZ = 0.1;

                OrientationZ_Angle.Angle = 0;
                TranslateTransform3D_Orientation.OffsetX = 60;
                TranslateTransform3D_Orientation.OffsetY = 0;
                TranslateTransform3D_Orientation.OffsetZ = 0.7;

                TranslateTransform3D_TCP.OffsetX = 62;
                TranslateTransform3D_TCP.OffsetY = 0;
                TranslateTransform3D_TCP.OffsetZ = 0;
                ConfigureWorkenvelope(length, UcRobotOperationMode.ToolConnectorConfigured);

            }
        }

        /// <summary>
        /// Makes the envelope meshes for the given stroke visible and hides those for the other
        /// stroke. Then it lowers the visible meshes by the tool connector height and shows or
        /// hides the connector model. For a length other than 200 or 400, the switch and the offset
        /// branches do nothing, and only the connector's scale is set.
        /// </summary>
        internal void ConfigureWorkenvelope(int length, string toolconnectorConfigured)
        {
            // A null, empty or whitespace connector name counts as no tool connector, which sends
            // control to the else branch and hides the connector.
            bool toolconnectorPresent = !string.IsNullOrWhiteSpace(toolconnectorConfigured);
            double tcHeight = 0;

            // If the ToolConnector model is missing, tcHeight stays 0, and the envelope offsets
            // below match the no-connector values.
            if (ToolConnector != null)
            {
                if (toolconnectorPresent)
                {
                    tcHeight = ToolConnector.Content.Bounds.SizeZ;

                    // fallback in case the ToolConnectorSize is ZERO it could mean nothing has been found
                    if (ToolConnector.Content.Bounds.IsEmpty || Math.Abs(tcHeight) < ConstantsScaraSeries.DOUBLE_DELTA)
                        tcHeight = 8.495;
                }
            }

            switch (length)
            {
                // Both sides are scaled to 1 here. MakeWorkEnvelopeColors later scales the side
                // opposite to the arm configuration back to 0 once that configuration arrives.
                case 200:
                    _configuredStrokeSize = 200;
                    ScaleTransform3D_TS60_WorkEnvelope200.ScaleX = 1;
                    ScaleTransform3D_TS60_WorkEnvelope200.ScaleY = 1;
                    ScaleTransform3D_TS60_WorkEnvelope200.ScaleZ = 1;

                    _workEnvelope200LeftActive = true;
                    if (_workEnvelope200LeftActive)
                    {
                        ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleX = 1;
                        ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleY = 1;
                        ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleZ = 1;
                    }
                    else
                    {
                        ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleX = 0;
                        ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleY = 0;
                        ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleZ = 0;
                    }


                    _workEnvelope200RightActive = true;
                    if (_workEnvelope200LeftActive)
                    {
                        ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleX = 1;
                        ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleY = 1;
                        ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleZ = 1;
                    }
                    else
                    {
                        ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleX = 0;
                        ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleY = 0;
                        ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleZ = 0;
                    }


                    // The 400 meshes are zeroed so that only one stroke's envelope is visible at a
                    // time.
                    ScaleTransform3D_TS60_WorkEnvelope400.ScaleX = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400.ScaleY = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400.ScaleZ = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleX = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleY = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleZ = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleX = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleY = 0;
                    ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleZ = 0;
                    break;
                case 400:
                    _configuredStrokeSize = 400;
                    ScaleTransform3D_TS60_WorkEnvelope200.ScaleX = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200.ScaleY = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200.ScaleZ = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleX = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleY = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleZ = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleX = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleY = 0;
                    ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleZ = 0;


                    ScaleTransform3D_TS60_WorkEnvelope400.ScaleX = 1;
                    ScaleTransform3D_TS60_WorkEnvelope400.ScaleY = 1;
                    ScaleTransform3D_TS60_WorkEnvelope400.ScaleZ = 1;

                    _workEnvelope400LeftActive = true;
                    if (_workEnvelope400LeftActive)
                    {
                        ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleX = 1;
                        ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleY = 1;
                        ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleZ = 1;
                    }
                    else
                    {
                        ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleX = 0;
                        ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleY = 0;
                        ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleZ = 0;
                    }


                    _workEnvelope400RightActive = true;
                    if (_workEnvelope400RightActive)
                    {
                        ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleX = 1;
                        ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleY = 1;
                        ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleZ = 1;
                    }
                    else
                    {
                        ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleX = 0;
                        ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleY = 0;
                        ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleZ = 0;
                    }

                    break;
            }


            // Envelope base Z is the stroke's base height minus the connector height. With the
            // 8.495 fallback height, a 200 stroke puts the meshes at 20 - 8.495 = 11.505 and a 400
            // stroke at -8.495. Without a connector they sit at 20 and 0.
            if (toolconnectorPresent)
            {
                #region workenvelope with installed toolconnector

                if (length == 200)
                {
                    TranslateTransform3D_TS60_WorkEnvelope200.OffsetZ = 20 - tcHeight;
                    TranslateTransform3D_TS60_WorkEnvelope200Left.OffsetZ = 20 - tcHeight;
                    TranslateTransform3D_TS60_WorkEnvelope200Right.OffsetZ = 20 - tcHeight;
                    // The connector is placed at X 62, the same X as the TCP resting offset in
                    // ConfigureStroke, and at the stroke's base Z. DisplayRobotWpf later moves it
                    // with the TCP.
                    TranslateTransform3D_ToolConnector.OffsetX = 62;
                    TranslateTransform3D_ToolConnector.OffsetY = 0;
                    TranslateTransform3D_ToolConnector.OffsetZ = 20;
                }


                else if (length == 400)
                {
                    TranslateTransform3D_TS60_WorkEnvelope400.OffsetZ = 0 - tcHeight;
                    TranslateTransform3D_TS60_WorkEnvelope400Left.OffsetZ = 0 - tcHeight;
                    TranslateTransform3D_TS60_WorkEnvelope400Right.OffsetZ = 0 - tcHeight;
                         TranslateTransform3D_ToolConnector.OffsetX = 62;
                    TranslateTransform3D_ToolConnector.OffsetY = 0;
                    TranslateTransform3D_ToolConnector.OffsetZ = 0;
                }
                // Scale 1 shows the connector model at its own size, and the else branch hides it
                // with scale 0.
                ScaleTransform3D_ToolConnector.ScaleX = 1;
                ScaleTransform3D_ToolConnector.ScaleY = 1;
                ScaleTransform3D_ToolConnector.ScaleZ = 1;

                #endregion
            }
            else
            {
                #region workenvelope without installed toolconnector

                if (length == 200)
                {
                    TranslateTransform3D_TS60_WorkEnvelope200.OffsetZ = +20;
                    TranslateTransform3D_TS60_WorkEnvelope200Left.OffsetZ = +20;
                    TranslateTransform3D_TS60_WorkEnvelope200Right.OffsetZ = +20;
                }
                else if (length == 400)
                {
                    TranslateTransform3D_TS60_WorkEnvelope400.OffsetZ = 0;
                    TranslateTransform3D_TS60_WorkEnvelope400Left.OffsetZ = 0;
                    TranslateTransform3D_TS60_WorkEnvelope400Right.OffsetZ = 0;

                }

                ScaleTransform3D_ToolConnector.ScaleX = 0;
                ScaleTransform3D_ToolConnector.ScaleY = 0;
                ScaleTransform3D_ToolConnector.ScaleZ = 0;

                #endregion
            }
        }

        /// <summary>
        /// Runs when a tool connector is configured. It rebuilds the envelope using the connector
        /// name carried in the event arguments instead of the value on the mode object. It returns
        /// without changes if the sender, the arguments or the robot data are null.
        /// </summary>
        private void ToolconnectorConfig_Changed(object sender, RobotOperationMode.ToolconnectorEventArgs args)
        {
            if (sender == null)
                return;

            if (args == null)
                return;

            var robotData = UcRobotOperationMode?.MyRobotdata;
            if (robotData == null)
                return;

            var strokeType = robotData.Axis3StrokeType;
            int strokeLength = 0;
            foreach (var item in ConstantsScaraSeries.STROKETYPES)
            {
                // The stroke length is found the same way as in the constructor. A null stroke
                // type matches the first entry.
                if (strokeType == null || strokeType.Contains(item))
                {
                    Int32.TryParse(item, out strokeLength);
                    break;
                }
            }

            // No matching stroke entry means no envelope to rebuild, so the connector change is
            // not applied to the scene.
            if (strokeLength == 0)
                return;

            ConfigureWorkenvelope(strokeLength, args.ToolconnectorConfigured);

        }

        /// <summary>
        /// 0 shows the floor base and 1 shows the wall base; any other value leaves both as they
        /// are. The wall model uses scale 0.1 instead of 1. cbxRoboterOnOff_Checked reuses those
        /// same factors when the robot is shown again.
        /// </summary>
        internal void ConfigureBase(int Type)
        {
            switch (Type)
            {
                case 0: // Floor
                    _baseWallConfigured = false;
                    ScaleTransform3D_BaseFloor.ScaleX = 1;
                    ScaleTransform3D_BaseFloor.ScaleY = 1;
                    ScaleTransform3D_BaseFloor.ScaleZ = 1;
                    ScaleTransform3D_BaseWall.ScaleX = 0;
                    ScaleTransform3D_BaseWall.ScaleY = 0;
                    ScaleTransform3D_BaseWall.ScaleZ = 0;
                    break;
                case 1: // Wall
                    _baseWallConfigured = true;
                    ScaleTransform3D_BaseFloor.ScaleX = 0;
                    ScaleTransform3D_BaseFloor.ScaleY = 0;
                    ScaleTransform3D_BaseFloor.ScaleZ = 0;
                    ScaleTransform3D_BaseWall.ScaleX = 0.1;
                    ScaleTransform3D_BaseWall.ScaleY = 0.1;
                    ScaleTransform3D_BaseWall.ScaleZ = 0.1;
                    break;
            }
        }

        /// <summary>
        /// The event arguments are ignored. DisplayRobotWpf pulls every value from
        /// UcRobotOperationMode, so any joint event redraws the whole pose.
        /// </summary>
        private void Vector_ValueChanged_Arm1(object sender, RobotOperationMode.SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }

        private void Vector_ValueChanged_Arm2(object sender, RobotOperationMode.SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }

        private void Vector_ValueChanged_Ballscrew(object sender, RobotOperationMode.SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }

        /// <summary>
        /// Unlike the other redraw handlers, this one redraws only when the live TCP value exists
        /// and its state is GoodValue.
        /// </summary>
        private void TCP_ValueChanged(object sender, RobotOperationMode.SSeries3DEventArgs args)
        {
            var rstTCP = UcRobotOperationMode.rstTCP;
            if (rstTCP != null && rstTCP.State == OnlineDataState.GoodValue)
            {
                DisplayRobotWpf();
            }
        }

        private void Orientation_ValueChanged(object sender, RobotOperationMode.SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }


        /// <summary>
        /// Runs only when the arm configuration value exists and is good. It gives the envelope
        /// side named in the text a translucent green material and the other side a fully
        /// transparent one, for both stroke sizes, and then rescales the sides for the current
        /// stroke. Text with neither Left nor Right changes nothing, and Left is tested first.
        /// </summary>
        private void ArmConfiguration_Changed(object sender, RobotOperationMode.SSeriesArmConfigEventsArgs args)
        {
            var sArmConfiguration = UcRobotOperationMode.sArmConfiguration;
            if (sArmConfiguration != null && sArmConfiguration.State == OnlineDataState.GoodValue)
            {
                // Invisible material group: red diffuse and white specular, both with brush
                // opacity 0. A mesh using it stays in the scene but draws nothing, so the checkbox
                // can rescale it without it reappearing.
                var diffuseMaterialInvisible = new DiffuseMaterial(new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 0, 0)));
                diffuseMaterialInvisible.Brush.Opacity = 0.0;
                var speculareMaterialInvisible = new SpecularMaterial(new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255)), 30);
                var materialGroupInvisible = new MaterialGroup();
                speculareMaterialInvisible.SpecularPower = 5000;
                speculareMaterialInvisible.Brush.Opacity = 0.0;
                materialGroupInvisible.Children.Add(diffuseMaterialInvisible);
                materialGroupInvisible.Children.Add(speculareMaterialInvisible);

                // Visible material group: green diffuse at opacity 0.3 with a white specular at
                // opacity 0.5, so the envelope stays see-through around the robot.
                var diffuseMaterialVisible = new DiffuseMaterial(new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 3, 204, 0)));
                diffuseMaterialVisible.Brush.Opacity = 0.3;
                var speculareMaterialVisible = new SpecularMaterial(new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255)), 30);
                var materialGroupVisible = new MaterialGroup();
                speculareMaterialVisible.SpecularPower = 5000;
                speculareMaterialVisible.Brush.Opacity = 0.5;
                materialGroupVisible.Children.Add(diffuseMaterialVisible);
                materialGroupVisible.Children.Add(speculareMaterialVisible);

                string arm = sArmConfiguration.Value;


                if (arm.Contains("Left"))
                {
                    TS_60_WorkEnvelope20Right.Material = materialGroupInvisible;
                    TS_60_WorkEnvelope20Left.Material = materialGroupVisible;

                    TS_60_WorkEnvelope40Right.Material = materialGroupInvisible;
                    TS_60_WorkEnvelope40Left.Material = materialGroupVisible;

                    MakeWorkEnvelopeColors(_configuredStrokeSize);
                }
                else if (arm.Contains("Right"))
                {


                    TS_60_WorkEnvelope20Right.Material = materialGroupVisible;
                    TS_60_WorkEnvelope20Left.Material = materialGroupInvisible;

                    TS_60_WorkEnvelope40Right.Material = materialGroupVisible;
                    TS_60_WorkEnvelope40Left.Material = materialGroupInvisible;

                    MakeWorkEnvelopeColors(_configuredStrokeSize);
                }
            }
        }




        /// <summary>
        /// Reads the arm text again from the mode object. For stroke 200 or 400, it scales the
        /// matching side's mesh to 1 and the opposite side to 0. A stroke size of 0 or text without
        /// Left or Right leaves every scale unchanged.
        /// </summary>
        private void MakeWorkEnvelopeColors(int configuredStrokeSize)
        {
            string arm = UcRobotOperationMode.sArmConfiguration.Value;

            switch (configuredStrokeSize)
            {
                case 200:
                    {

                        if (arm.Contains("Left"))
                        {
                            ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleX = 0;
                            ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleY = 0;
                            ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleZ = 0;
                            ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleX = 1;
                            ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleY = 1;
                            ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleZ = 1;
                        }
                        else if (arm.Contains("Right"))
                        {
                            ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleX = 1;
                            ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleY = 1;
                            ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleZ = 1;
                            ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleX = 0;
                            ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleY = 0;
                            ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleZ = 0;
                        }

                        break;
                    }
                case 400:
                    {

                        if (arm.Contains("Left"))
                        {
                            ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleX = 0;
                            ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleY = 0;
                            ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleZ = 0;
                            ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleX = 1;
                            ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleY = 1;
                            ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleZ = 1;
                        }
                        else if (arm.Contains("Right"))
                        {
                            ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleX = 1;
                            ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleY = 1;
                            ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleZ = 1;
                            ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleX = 0;
                            ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleY = 0;
                            ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleZ = 0;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Redraws the pose only when both joint readings A and B exist and are good. Arm 1 turns
        /// by A. Arm 2 is moved to the motor B vector divided by 10 and turned by A + B, so A = 30
        /// and B = 45 give 75. The ball screw, TCP, orientation marker and tool connector are moved
        /// to the TCP vector divided by 10.
        /// </summary>
        private void DisplayRobotWpf()
        {
            var refPosA = UcRobotOperationMode.RefPosA;
            var refPosB = UcRobotOperationMode.RefPosB;

            if ((refPosA != null) && (refPosA.State == OnlineDataState.GoodValue) &&
                (refPosB != null) && (refPosB.State == OnlineDataState.GoodValue))
            {
                // This angle is applied before the vector checks below, so arm 1 still follows A
                // even when the method returns early for lack of vectors.
                AxisAngleRotation_Arm1_1.Angle = UcRobotOperationMode.RefPosA.Value;

                Vector3D vector3D = new Vector3D(0, 0, 0);
                // Vector selection order: a non-zero live value replaces the stored one. Otherwise
                // a non-zero stored value is reused. If both are zero, the method returns, leaving
                // arm 2 and everything after it unchanged.
                if (!Vector3D.Equals(UcRobotOperationMode.vectorMotorB, vector3D))
                {
                    _motorB_Stored = UcRobotOperationMode.vectorMotorB;
                }
                else if (!Vector3D.Equals(_motorB_Stored, vector3D))
                {
                }
                else
                {
                    return;
                }

                // Vector data is divided by ten to match the model's scale. For example, a motor B
                // vector of (3300, 0, 0) gives OffsetX 330. Z is fixed at 48, the same starting
                // height the constructor sets.
                TranslateTransform3D_Arm2_2.OffsetX = _motorB_Stored.X / 10;
                TranslateTransform3D_Arm2_2.OffsetY = _motorB_Stored.Y / 10;
                TranslateTransform3D_Arm2_2.OffsetZ = 48;

                AxisAngleRotation_Arm2_1.Angle = UcRobotOperationMode.RefPosB.Value + UcRobotOperationMode.RefPosA.Value;

                // The same live-or-stored rule for the TCP vector. Returning here leaves arm 2
                // already updated but the ball screw and tool untouched.
                if (!Vector3D.Equals(UcRobotOperationMode.vectorTCP, vector3D))
                {
                    _vectorTcp_Stored = UcRobotOperationMode.vectorTCP;

                }
                else if (!Vector3D.Equals(_vectorTcp_Stored, vector3D))
                {

                }
                else
                {
                    return;
                }

                // ########## Translation Vector tcp ##################################
                TranslateTransform3D_BallScrew_2.OffsetX = _vectorTcp_Stored.X / 10;
                TranslateTransform3D_BallScrew_2.OffsetY = _vectorTcp_Stored.Y / 10;
                TranslateTransform3D_BallScrew_2.OffsetZ = _vectorTcp_Stored.Z / 10 + 20;

                TranslateTransform3D_BallScrew_2_400.OffsetX = _vectorTcp_Stored.X / 10;
                TranslateTransform3D_BallScrew_2_400.OffsetY = _vectorTcp_Stored.Y / 10;
                TranslateTransform3D_BallScrew_2_400.OffsetZ = _vectorTcp_Stored.Z / 10;

                TranslateTransform3D_TCP.OffsetX = _vectorTcp_Stored.X / 10;
                TranslateTransform3D_TCP.OffsetY = _vectorTcp_Stored.Y / 10;

                // Z set here is replaced by the stroke branch below, which adds the base height
                // for 200.
                TranslateTransform3D_ToolConnector.OffsetX = _vectorTcp_Stored.X / 10;
                TranslateTransform3D_ToolConnector.OffsetY = _vectorTcp_Stored.Y / 10;
                TranslateTransform3D_ToolConnector.OffsetZ = _vectorTcp_Stored.Z / 10;


                // The tool connector gets the same Z rotation as the orientation marker, so the
                // connector turns with the tool.
                double orientationZ = UcRobotOperationMode.dOrientationZ;
                OrientationZ_Angle.Angle = orientationZ;
                OrientationZ_ToolConnector.Angle = orientationZ;
                TranslateTransform3D_Orientation.OffsetX = _vectorTcp_Stored.X / 10;
                TranslateTransform3D_Orientation.OffsetY = _vectorTcp_Stored.Y / 10;

                TranslateTransform3D_ToolConnector.OffsetX = _vectorTcp_Stored.X / 10;
                TranslateTransform3D_ToolConnector.OffsetY = _vectorTcp_Stored.Y / 10;

                // 200 adds the 20 base height. Every other value, including 0 before any stroke is
                // configured, uses the bare TCP Z.
                if (_configuredStrokeSize == 200)
                {
                    TranslateTransform3D_TCP.OffsetZ = _vectorTcp_Stored.Z / 10 + 20;
                    TranslateTransform3D_Orientation.OffsetZ = _vectorTcp_Stored.Z / 10 + 20;
                    TranslateTransform3D_ToolConnector.OffsetZ = _vectorTcp_Stored.Z / 10 + 20;
                }
                else
                {
                    TranslateTransform3D_TCP.OffsetZ = _vectorTcp_Stored.Z / 10;
                    TranslateTransform3D_Orientation.OffsetZ = _vectorTcp_Stored.Z / 10;
                    TranslateTransform3D_ToolConnector.OffsetZ = _vectorTcp_Stored.Z / 10;
                }
            }
        }

        /// <summary>
        /// The zoom slider value becomes the camera's FieldOfView, which WPF reads in degrees, so a
        /// smaller value zooms in. The remaining lines copy all four slider values into their text
        /// boxes. The null checks cover calls made while the XAML is still loading, before later
        /// elements exist.
        /// </summary>
        private void sliderZoom_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (RobotPerspectiveCamera == null)
                return;

            RobotPerspectiveCamera.FieldOfView = sliderZoom_CV.Value;

            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider2 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider3 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider4 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
        }

        /// <summary>
        /// Places the main camera on a sphere around the point (20, 0, _offsetZ). RotY is the angle
        /// in radians from +Z and RotZ the angle around Z. The radius is the length of the captured
        /// start position. For example, with radius 280, RotY pi/2, RotZ 0 and offset 30, the
        /// camera goes to about (300, 0, 30).
        /// </summary>
        private void sliderRotZ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (_resetViewY == 0)
                return;

            double orbitRadius = Math.Sqrt((_resetViewX * _resetViewX) + (_resetViewY * _resetViewY) + (_resetViewZ * _resetViewZ));

            Point3D newPosition = new Point3D(orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), orbitRadius * Math.Cos(sliderRotY_CV.Value) + _offsetZ);

            newPosition.X = newPosition.X + 20;
            RobotPerspectiveCamera.Position = newPosition;

            newPosition = new Point3D(orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), orbitRadius * Math.Cos(sliderRotY_CV.Value));
            // The coordinate-system camera orbits the origin on the same angles, without the X
            // shift or the Z offset, so the axes indicator turns with the view.
            PerspectiveCamera_CoordinateSystem.Position = newPosition;

            double lookDirectionLength = Math.Sqrt((_resetViewLookDirectionX * _resetViewLookDirectionX) + (_resetViewLookDirectionY * _resetViewLookDirectionY) + (_resetViewLookDirectionZ * _resetViewLookDirectionZ));
            // Adding pi to the angles negates the unit direction, because cos(a + pi) = -cos a and
            // sin(a + pi) = -sin a. The result is the exact opposite of the camera's offset from
            // the orbit center, so the camera always faces that center.
            Vector3D newDirection = new Vector3D(lookDirectionLength * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI), lookDirectionLength * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI), lookDirectionLength * Math.Cos(sliderRotY_CV.Value + Math.PI));
            RobotPerspectiveCamera.LookDirection = newDirection;

            newDirection = new Vector3D(lookDirectionLength * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI), lookDirectionLength * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI), lookDirectionLength * Math.Cos(sliderRotY_CV.Value + Math.PI));
            PerspectiveCamera_CoordinateSystem.LookDirection = newDirection;

            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider2 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider3 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider4 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
        }

        private void sliderRotY_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (_resetViewY == 0)
                return;

            // Same orbit as sliderRotZ_ValueChanged. Both handlers recompute the full pose from
            // all sliders, so the order in which the sliders change does not affect the final
            // camera.
            double orbitRadius = Math.Sqrt((_resetViewX * _resetViewX) + (_resetViewY * _resetViewY) + (_resetViewZ * _resetViewZ));

            Point3D newPosition = new Point3D(orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), orbitRadius * Math.Cos(sliderRotY_CV.Value) + _offsetZ);
            newPosition.X = newPosition.X + 20;
            RobotPerspectiveCamera.Position = newPosition;

            newPosition = new Point3D(orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), orbitRadius * Math.Cos(sliderRotY_CV.Value));
            PerspectiveCamera_CoordinateSystem.Position = newPosition;

            double lookDirectionLength = Math.Sqrt((_resetViewLookDirectionX * _resetViewLookDirectionX) + (_resetViewLookDirectionY * _resetViewLookDirectionY) + (_resetViewLookDirectionZ * _resetViewLookDirectionZ));
            // Here pi is added to RotY instead of RotZ. sin(RotY + pi) = -sin RotY, so the vector
            // equals the one built in sliderRotZ_ValueChanged and the look direction again points
            // at the orbit center.
            Vector3D newDirection = new Vector3D(lookDirectionLength * Math.Sin(sliderRotY_CV.Value + Math.PI) * Math.Cos(sliderRotZ_CV.Value), lookDirectionLength * Math.Sin(sliderRotY_CV.Value + Math.PI) * Math.Sin(sliderRotZ_CV.Value), lookDirectionLength * Math.Cos(sliderRotY_CV.Value + Math.PI));
            RobotPerspectiveCamera.LookDirection = newDirection;

            newDirection = new Vector3D(lookDirectionLength * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI), lookDirectionLength * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI), lookDirectionLength * Math.Cos(sliderRotY_CV.Value + Math.PI));
            PerspectiveCamera_CoordinateSystem.LookDirection = newDirection;

            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider2 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider3 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider4 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
        }

        /// <summary>
        /// Moves the orbit center and the camera up or down by the same amount. The offset between
        /// them is unchanged, so the look direction is left as it is. The coordinate-system camera
        /// ignores the offset.
        /// </summary>
        private void sliderPosZ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (_resetViewY == 0)
                return;

            _offsetZ = sliderPosZ_CV.Value;

            double orbitRadius = Math.Sqrt((_resetViewX * _resetViewX) + (_resetViewY * _resetViewY) + (_resetViewZ * _resetViewZ));

            Point3D newPosition = new Point3D(orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), orbitRadius * Math.Cos(sliderRotY_CV.Value) + _offsetZ);
            newPosition.X = newPosition.X + 20;
            RobotPerspectiveCamera.Position = newPosition;

            newPosition = new Point3D(orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), orbitRadius * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), orbitRadius * Math.Cos(sliderRotY_CV.Value));
            PerspectiveCamera_CoordinateSystem.Position = newPosition;


            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider2 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider3 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider4 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
        }

        /// <summary>
        /// Scales the base, left and right meshes of the configured stroke back to 1. The side
        /// hidden by arm configuration stays invisible through its transparent material. With no
        /// stroke configured, nothing is shown.
        /// </summary>
        private void cbxWorkEnvelopeOnOff_Checked(object sender, RoutedEventArgs e)
        {
            if (_configuredStrokeSize == 200)
            {
                ScaleTransform3D_TS60_WorkEnvelope200.ScaleX = 1;
                ScaleTransform3D_TS60_WorkEnvelope200.ScaleY = 1;
                ScaleTransform3D_TS60_WorkEnvelope200.ScaleZ = 1;
                ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleX = 1;
                ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleY = 1;
                ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleZ = 1;
                ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleX = 1;
                ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleY = 1;
                ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleZ = 1;


            }
            else if (_configuredStrokeSize == 400)
            {
                ScaleTransform3D_TS60_WorkEnvelope400.ScaleX = 1;
                ScaleTransform3D_TS60_WorkEnvelope400.ScaleY = 1;
                ScaleTransform3D_TS60_WorkEnvelope400.ScaleZ = 1;
                ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleX = 1;
                ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleY = 1;
                ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleZ = 1;
                ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleX = 1;
                ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleY = 1;
                ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleZ = 1;

            }
        }
        /// <summary>
        /// Hides every mesh of the configured stroke with scale 0. The materials set by the arm
        /// configuration are kept for the next check.
        /// </summary>
        private void cbxWorkEnvelopeOnOff_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_configuredStrokeSize == 200)
            {
                ScaleTransform3D_TS60_WorkEnvelope200.ScaleX = 0;
                ScaleTransform3D_TS60_WorkEnvelope200.ScaleY = 0;
                ScaleTransform3D_TS60_WorkEnvelope200.ScaleZ = 0;
                ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleX = 0;
                ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleY = 0;
                ScaleTransform3D_TS60_WorkEnvelope200Left.ScaleZ = 0;
                ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleX = 0;
                ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleY = 0;
                ScaleTransform3D_TS60_WorkEnvelope200Right.ScaleZ = 0;


            }
            else if (_configuredStrokeSize == 400)
            {
                ScaleTransform3D_TS60_WorkEnvelope400.ScaleX = 0;
                ScaleTransform3D_TS60_WorkEnvelope400.ScaleY = 0;
                ScaleTransform3D_TS60_WorkEnvelope400.ScaleZ = 0;
                ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleX = 0;
                ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleY = 0;
                ScaleTransform3D_TS60_WorkEnvelope400Left.ScaleZ = 0;
                ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleX = 0;
                ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleY = 0;
                ScaleTransform3D_TS60_WorkEnvelope400Right.ScaleZ = 0;

            }
        }

        /// <summary>
        /// Shows the robot again and hides the lone TCP marker. The null checks cover calls made
        /// while the XAML is loading, when transforms declared later may not exist yet.
        /// </summary>
        private void cbxRoboterOnOff_Checked(object sender, RoutedEventArgs e)
        {
            if (ScaleTransform3D_TCP != null)
            {
                ScaleTransform3D_TCP.ScaleX = 0;
                ScaleTransform3D_TCP.ScaleY = 0;
                ScaleTransform3D_TCP.ScaleZ = 0;
            }

            // Only the base chosen by ConfigureBase returns, with the same scale factors it uses:
            // floor 1, wall 0.1.
            if ((ScaleTransform3D_BaseFloor != null) && !_baseWallConfigured)
            {
                ScaleTransform3D_BaseFloor.ScaleX = 1;
                ScaleTransform3D_BaseFloor.ScaleY = 1;
                ScaleTransform3D_BaseFloor.ScaleZ = 1;
            }
            else if ((ScaleTransform3D_BaseWall != null) && _baseWallConfigured)
            {
                ScaleTransform3D_BaseWall.ScaleX = 0.1;
                ScaleTransform3D_BaseWall.ScaleY = 0.1;
                ScaleTransform3D_BaseWall.ScaleZ = 0.1;
            }

            // The orientation arrow returns only if its own checkbox is checked. The scale 4, 0.7,
            // 0.7 stretches it along X, matching cbxRoboterOrientationOnOff_Checked.
            if (cbxOrientationOnOff != null)
            {
                cbxOrientationOnOff.IsEnabled = true;
                if (cbxOrientationOnOff.IsChecked.HasValue && cbxOrientationOnOff.IsChecked.Value == true)
                {
                    ScaleTransform3D_Orientation.ScaleX = 4;
                    ScaleTransform3D_Orientation.ScaleY = 0.7;
                    ScaleTransform3D_Orientation.ScaleZ = 0.7;
                }
                else
                {
                    ScaleTransform3D_Orientation.ScaleX = 0;
                    ScaleTransform3D_Orientation.ScaleY = 0;
                    ScaleTransform3D_Orientation.ScaleZ = 0;
                }
            }

            if (ScaleTransform3D_Arm1 != null)
            {
                ScaleTransform3D_Arm1.ScaleX = 1;
                ScaleTransform3D_Arm1.ScaleY = 1;
                ScaleTransform3D_Arm1.ScaleZ = 1;
            }
            if (ScaleTransform3D_Arm2 != null)
            {
                ScaleTransform3D_Arm2.ScaleX = 1;
                ScaleTransform3D_Arm2.ScaleY = 1;
                ScaleTransform3D_Arm2.ScaleZ = 1;
            }
            // The ball screw comes back with the model for the configured stroke at scale 0.1. If
            // no stroke is configured, both ball screws stay hidden.
            if ((ScaleTransform3D_BallScrew != null) && (ScaleTransform3D_BallScrew_400 != null))
            {
                if (_configuredStrokeSize == 200)
                {
                    ScaleTransform3D_BallScrew.ScaleX = 0.1;
                    ScaleTransform3D_BallScrew.ScaleY = 0.1;
                    ScaleTransform3D_BallScrew.ScaleZ = 0.1;
                    ScaleTransform3D_BallScrew_400.ScaleX = 0;
                    ScaleTransform3D_BallScrew_400.ScaleY = 0;
                    ScaleTransform3D_BallScrew_400.ScaleZ = 0;
                }
                else if (_configuredStrokeSize == 400)
                {
                    ScaleTransform3D_BallScrew.ScaleX = 0;
                    ScaleTransform3D_BallScrew.ScaleY = 0;
                    ScaleTransform3D_BallScrew.ScaleZ = 0;

                    ScaleTransform3D_BallScrew_400.ScaleX = 0.1;
                    ScaleTransform3D_BallScrew_400.ScaleY = 0.1;
                    ScaleTransform3D_BallScrew_400.ScaleZ = 0.1;
                }
            }
        }
        /// <summary>
        /// Hiding the robot leaves the TCP marker scaled up to 2, so the tool point stays visible.
        /// Both bases, both arms and both ball screws go to 0.
        /// </summary>
        private void cbxRoboterOnOff_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ScaleTransform3D_TCP != null)
            {
                ScaleTransform3D_TCP.ScaleX = 2;
                ScaleTransform3D_TCP.ScaleY = 2;
                ScaleTransform3D_TCP.ScaleZ = 2;
            }
            if (ScaleTransform3D_BaseWall != null)
            {
                ScaleTransform3D_BaseWall.ScaleX = 0;
                ScaleTransform3D_BaseWall.ScaleY = 0;
                ScaleTransform3D_BaseWall.ScaleZ = 0;
            }

            if (ScaleTransform3D_BaseFloor != null)
            {
                ScaleTransform3D_BaseFloor.ScaleX = 0;
                ScaleTransform3D_BaseFloor.ScaleY = 0;
                ScaleTransform3D_BaseFloor.ScaleZ = 0;
            }

            if (ScaleTransform3D_Arm1 != null)
            {
                ScaleTransform3D_Arm1.ScaleX = 0;
                ScaleTransform3D_Arm1.ScaleY = 0;
                ScaleTransform3D_Arm1.ScaleZ = 0;
            }

            if (ScaleTransform3D_Arm2 != null)
            {
                ScaleTransform3D_Arm2.ScaleX = 0;
                ScaleTransform3D_Arm2.ScaleY = 0;
                ScaleTransform3D_Arm2.ScaleZ = 0;
            }

            if (ScaleTransform3D_BallScrew != null)
            {
                ScaleTransform3D_BallScrew.ScaleX = 0;
                ScaleTransform3D_BallScrew.ScaleY = 0;
                ScaleTransform3D_BallScrew.ScaleZ = 0;
            }

            if (ScaleTransform3D_BallScrew_400 != null)
            {
                ScaleTransform3D_BallScrew_400.ScaleX = 0;
                ScaleTransform3D_BallScrew_400.ScaleY = 0;
                ScaleTransform3D_BallScrew_400.ScaleZ = 0;
            }
        }

        private void cbxRoboterOrientationOnOff_Checked(object sender, RoutedEventArgs e)
        {
            ScaleTransform3D_Orientation.ScaleX = 4;
            ScaleTransform3D_Orientation.ScaleY = 0.7;
            ScaleTransform3D_Orientation.ScaleZ = 0.7;
        }

        private void cbxRoboterOrientationOnOff_Unchecked(object sender, RoutedEventArgs e)
        {
            ScaleTransform3D_Orientation.ScaleX = 0;
            ScaleTransform3D_Orientation.ScaleY = 0;
            ScaleTransform3D_Orientation.ScaleZ = 0;
        }

        /// <summary>
        /// Hidden, rather than Collapsed, keeps the axes viewport's layout space while not drawing
        /// it.
        /// </summary>
        private void cbxCoordinateSystemOnOff_Checked(object sender, RoutedEventArgs e)
        {
            if (Viewport_CordinateSystem != null)
            {
                Viewport_CordinateSystem.Visibility = Visibility.Visible;
            }
        }

        private void cbxCoordinateSystemOnOff_Unchecked(object sender, RoutedEventArgs e)
        {
            if (Viewport_CordinateSystem != null)
            {
                Viewport_CordinateSystem.Visibility = Visibility.Hidden;
            }
        }

        private void resetView_Click(object sender, RoutedEventArgs e)
        {
            resetView();
        }

        /// <summary>
        /// Restores the captured camera directly and then writes the captured slider values back. A
        /// slider that actually changes fires its handler, which recomputes the camera from the
        /// sliders. So the final FieldOfView is the captured zoom whenever that differs from the
        /// current slider value, not 60. The vertical offset goes to 0, not to the value captured
        /// at start.
        /// </summary>
        private void resetView()
        {
            RobotPerspectiveCamera.FieldOfView = 60;
            Point3D newPosition = new Point3D(_resetViewX, _resetViewY, _resetViewZ);
            RobotPerspectiveCamera.Position = newPosition;
            PerspectiveCamera_CoordinateSystem.Position = RobotPerspectiveCamera.Position;
            Vector3D newDirection = new Vector3D(_resetViewLookDirectionX, _resetViewLookDirectionY, _resetViewLookDirectionZ);
            RobotPerspectiveCamera.LookDirection = newDirection;
            PerspectiveCamera_CoordinateSystem.LookDirection = RobotPerspectiveCamera.LookDirection;

            sliderRotY_CV.Value = _resetSliderRotY;
            sliderRotZ_CV.Value = _resetSliderRotZ;
            sliderPosZ_CV.Value = 0;
            sliderZoom_CV.Value = _resetSliderZoom;
        }

        /// <summary>
        /// Shared click handler for the four view buttons. It compares the sender's Name with each
        /// button's Name and calls the matching preset.
        /// </summary>
        private void buttonView1_Click(object sender, RoutedEventArgs routedEventArgs)
        {
            if (sender is Button button)
            {
                var name = button.Name;

                if (name == buttonView1_XZ.Name)
                {
                    setView1();
                }
                else if (name == buttonView2_ZY.Name)
                {
                    setView2();
                }
                else if (name == buttonView3_XY.Name)
                {
                    setView3();
                }
                else if (name == buttonView4_XYZ.Name)
                {
                    setView4();
                }
            }
        }

        /// <summary>
        /// Angles are radians, since the slider handlers feed them to Math.Sin and Math.Cos. RotZ
        /// -1.57, about -pi/2, puts the camera on the -Y side. RotY 1.66101 sits just past pi/2, so
        /// the camera is slightly below the orbit center and looks a little upward. Each assignment
        /// fires its slider handler, and the last one, zoom, sets FieldOfView.
        /// </summary>
        private void setView1()
        {
            sliderRotY_CV.Value = 1.66101;
            sliderRotZ_CV.Value = -1.57;
            sliderPosZ_CV.Value = 30;
            sliderZoom_CV.Value = 14.1724;

            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();



        }
        /// <summary>
        /// RotZ 3.14, about pi, puts the camera on the -X side at the same height as setView1, with
        /// a narrower field of view of 12.1724.
        /// </summary>
        private void setView2()
        {
            sliderRotY_CV.Value = 1.66101;
            sliderRotZ_CV.Value = 3.14;
            sliderPosZ_CV.Value = 30;
            sliderZoom_CV.Value = 12.1724;

            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
        }

        /// <summary>
        /// RotY 0.00005 places the camera almost straight above the orbit center, looking down.
        /// RotZ -1.57 only sets the direction of the tiny horizontal offset.
        /// </summary>
        private void setView3()
        {
            sliderRotY_CV.Value = 0.00005;
            sliderRotZ_CV.Value = -1.57;
            sliderPosZ_CV.Value = 30;
            sliderZoom_CV.Value = 17.5724;

            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
        }

        /// <summary>
        /// Default view used by the constructor. RotY 1.38797 is a little above horizontal, and
        /// RotZ -0.7736 puts the camera in the +X, -Y quadrant, since cos is positive and sin is
        /// negative there.
        /// </summary>
        private void setView4()
        {
            sliderRotY_CV.Value = 1.38797;
            sliderRotZ_CV.Value = -0.7736;
            sliderPosZ_CV.Value = 30;
            sliderZoom_CV.Value = 14.1724;

            if (sliderRotY_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider1.Text = sliderRotY_CV.Value.ToString();

            if (sliderRotZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();

            if (sliderPosZ_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();

            if (sliderZoom_CV == null || textBoxSlider1 == null)
                return;
            textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
        }

        /// <summary>
        /// Shared click handler for the four save buttons, which the constructor hides. It compares
        /// the sender's Name with each button's Name.
        /// </summary>
        private void saveView_Click(object sender, RoutedEventArgs routedEventArgs)
        {
            if (sender is Button button)
            {
                var name = button.Name;

                if (name == saveButtonView1.Name)
                {
                    saveView1();
                }
                else if (name == saveButtonView2.Name)
                {
                    saveView2();
                }
                else if (name == saveButtonView3.Name)
                {
                    saveView3();
                }
                else if (name == saveButtonView4.Name)
                {
                    saveView4();
                }
            }
        }

        /// <summary>
        /// Copies the live camera's clipping planes, field of view, direction and position into the
        /// first preset. UpDirection is not copied and keeps the +Z set in the constructor.
        /// </summary>
        private void saveView1()
        {


            if (RobotPerspectiveCamera == null)
                return;


            _cameraView1.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            _cameraView1.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            _cameraView1.LookDirection = RobotPerspectiveCamera.LookDirection;
            _cameraView1.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            _cameraView1.Position = RobotPerspectiveCamera.Position;
        }
        /// <summary>
        /// Same copy into the second preset. It does nothing while RobotPerspectiveCamera is null.
        /// </summary>
        private void saveView2()
        {


            if (RobotPerspectiveCamera == null)
                return;


            _cameraView2.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            _cameraView2.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            _cameraView2.LookDirection = RobotPerspectiveCamera.LookDirection;
            _cameraView2.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            _cameraView2.Position = RobotPerspectiveCamera.Position;
        }
        /// <summary>
        /// Same copy into the third preset. It does nothing while RobotPerspectiveCamera is null.
        /// </summary>
        private void saveView3()
        {


            if (RobotPerspectiveCamera == null)
                return;


            _cameraView3.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            _cameraView3.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            _cameraView3.LookDirection = RobotPerspectiveCamera.LookDirection;
            _cameraView3.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            _cameraView3.Position = RobotPerspectiveCamera.Position;
        }
        /// <summary>
        /// Same copy into the fourth preset. It does nothing while RobotPerspectiveCamera is null.
        /// </summary>
        private void saveView4()
        {


            if (RobotPerspectiveCamera == null)
                return;


            _cameraView4.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            _cameraView4.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            _cameraView4.LookDirection = RobotPerspectiveCamera.LookDirection;
            _cameraView4.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            _cameraView4.Position = RobotPerspectiveCamera.Position;
        }
    }
}
