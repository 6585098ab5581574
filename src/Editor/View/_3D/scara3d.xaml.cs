/*
 * Animates a WPF 3D robot model with two rotating arms, a ball screw, an orientation marker and an
 * optional tool connector, and lets the user orbit a camera around it. The constructor loads
 * optional button and slider images, subscribes to change events of the RobotOperationMode it
 * receives, reads the stroke from the robot data and then applies camera view 4. Every pose event
 * ends in DisplayRobotWpf, which copies joint angles and position vectors from that object into
 * the scene's transforms at one tenth scale. Parts are shown or hidden by setting their scale
 * transforms to a visible scale or to 0. ConfiguredStrokeSize and BaseWallConfigured carry the
 * chosen setup between the configuration methods, the checkboxes and the redraw.
 */
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Input;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
using System.Linq;
using static JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotOperationMode;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using EventArgs = System.EventArgs;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.View._3D
{
    /// <summary>
    /// Interaktionslogik für Scara3d.xaml
    /// </summary>
    public partial class S_Serie_TS40 : UserControl
    {
        private Point3D Position;
        private double angle;
        private double PositionY;

        /// <summary>
        /// Camera position read from the XAML camera in the constructor. The slider handlers use
        /// its length as the orbit radius, and resetView puts the camera back there. The slider
        /// handlers return while ResetViewY is still 0, which covers any slider event that runs
        /// before the constructor stores these values; it also means that a XAML camera with Y
        /// equal to 0 would leave the sliders without effect on the camera.
        /// </summary>
        double ResetViewX;
        double ResetViewY;
        double ResetViewZ;

        /// <summary>
        /// Slider values read in the constructor before setView4 changes them, so resetView returns
        /// rotation and zoom to the XAML values, not to view 4.
        /// </summary>
        double ResetSliderRotY;
        double ResetSliderRotZ;
        double ResetSliderZoom;

        /// <summary>
        /// Look direction read from the XAML camera. Its length is kept as the length of every look
        /// direction that the orbit sliders compute, and resetView restores the direction itself.
        /// </summary>
        double ResetViewLookDirectionX;
        double ResetViewLookDirectionY;
        double ResetViewLookDirectionZ;

        /// <summary>
        /// Four camera snapshots filled with fixed values here and overwritten by saveView1 to
        /// saveView4. The view buttons place the camera by setting slider values and do not read
        /// these objects.
        /// </summary>
        PerspectiveCamera cameraView1 = new PerspectiveCamera();
        PerspectiveCamera cameraView2 = new PerspectiveCamera();
        PerspectiveCamera cameraView3 = new PerspectiveCamera();
        PerspectiveCamera cameraView4 = new PerspectiveCamera();

        Vector3D startVektorUpperArm = new Vector3D(0, 0, 280);
        Vector3D startVektorLowerArm = new Vector3D(0, 0, 600);

        /// <summary>
        /// Set by ConfigureBase; cbxRoboterOnOff_Checked reads it to show the wall base or the
        /// floor base again after the robot was hidden.
        /// </summary>
        bool BaseWallConfigured = false;
        /// <summary>
        /// Stroke in use, 200 or 400, and 0 until a stroke is configured. It selects which ball
        /// screw and which envelope set the checkboxes act on. In DisplayRobotWpf only 200 gets the
        /// extra Z offset of 20, so 0 and 400 both use the plain heights.
        /// </summary>
        int ConfiguredStrokeSize;

        /// <summary>
        /// Height added to the orbit camera's Z. It starts from the XAML value of sliderPosZ_CV and
        /// sliderPosZ_ValueChanged updates it before recomputing the camera.
        /// </summary>
        private double OffsetZ;

        private Vector3D verticalUnitVector;
        private Vector3D vectorAUp;
        private Vector3D vectorALow;
        private Vector3D vectorBUp;
        private Vector3D vectorBLow;
        private Vector3D vectorCUp;
        private Vector3D vectorCLow;
        private Vector3D vectorDUp;
        private Vector3D vectorLow;
        private Vector3D vector;

        private struct RotationVectorStruct
        {
            public Vector3D vector;
            public double angle;
        }

        /// <summary>
        /// InitializeComponent must run first so the named XAML elements exist. The reset values
        /// are then read before setView4 moves the sliders, and the stroke setup runs after the
        /// event subscriptions so UcRobotOperationMode is already set when ConfigureWorkenvelope
        /// reads it.
        /// </summary>
        internal S_Serie_TS40(RobotOperationMode robotOperationMode)
        {
            InitializeComponent();

            // Preset camera values. The field of view is in degrees, as WPF's PerspectiveCamera
            // uses it, and all four presets share the same near and far planes and a +Z up
            // direction.
            cameraView1.FarPlaneDistance = 100000;
            cameraView1.FieldOfView = 29.044943820224724;
            cameraView1.LookDirection = new Vector3D(-0.0362860168685583, 1.00535093658005, 0.070298541339252);
            cameraView1.NearPlaneDistance = 0.100000001490116;
            cameraView1.Position = new Point3D( 9.86773245158797,-273.398265179154, -57.319451489996);
            cameraView1.UpDirection = new Vector3D( 0, 0, 1 );

            cameraView2.FarPlaneDistance = 100000;
            cameraView2.FieldOfView = 28.47826086956521;
            cameraView2.LookDirection = new Vector3D(1.00435618367704, 0.00159959283384436, 0.0908579288199777);
            cameraView2.NearPlaneDistance = 0.100000001490116;
            cameraView2.Position = new Point3D(-278.37943371535, -0.443362379301, -65.7629859434147);
            cameraView2.UpDirection = new Vector3D(0, 0, 1);

            cameraView3.FarPlaneDistance = 100000;
            cameraView3.FieldOfView = 25.78651685393259;
            cameraView3.LookDirection = new Vector3D(-0.000641629290537061, 0.0177771677314511, -1.0083018527387);
            cameraView3.NearPlaneDistance = 0.100000001490116;
            cameraView3.Position = new Point3D(0.177841687498711,-4.92733351630907, 279.473062785261);
            cameraView3.UpDirection = new Vector3D(0, 0, 1);

            cameraView4.FarPlaneDistance = 100000;
            cameraView4.FieldOfView = 18.68115942028983;
            cameraView4.LookDirection = new Vector3D(-0.289649370211934, 0.246635475214332, -0.933950346816482);
            cameraView4.NearPlaneDistance = 0.100000001490116;
            cameraView4.Position = new Point3D(80.2827014619489, -68.3604532337502, 297.995340371352);
            cameraView4.UpDirection = new Vector3D(0, 0, 1);

            // Save buttons and slider readouts start hidden. The handlers below still write the
            // readout texts, so showing the boxes displays current values at once.
            saveButtonView1.Visibility = Visibility.Hidden;
            saveButtonView2.Visibility = Visibility.Hidden;
            saveButtonView3.Visibility = Visibility.Hidden;
            saveButtonView4.Visibility = Visibility.Hidden;

            textBoxSlider1.Visibility = Visibility.Hidden;
            textBoxSlider2.Visibility = Visibility.Hidden;
            textBoxSlider3.Visibility = Visibility.Hidden;
            textBoxSlider4.Visibility = Visibility.Hidden;

            //Top Pictures of single sliders on ConfigurView
           var strImagePath = IdentifyMyPublicObjects.GetMyPublicImagesFolderPath();
            // Each image is optional: a missing folder path or a missing file leaves that control
            // with its XAML content and raises no error.
            if (!string.IsNullOrEmpty(strImagePath))
            {
                string strRotationAndZoom_Y_Image = System.IO.Path.Combine(strImagePath, "PIC_RotationAround_Y.png");
                if (File.Exists(strRotationAndZoom_Y_Image)) { picRotationAroundY_CV.Source = new BitmapImage(new Uri(strRotationAndZoom_Y_Image)); }

                string strRotationAndZoom_Z_Image = System.IO.Path.Combine(strImagePath, "PIC_RotationAround_Z.png");
                if (File.Exists(strRotationAndZoom_Z_Image)) { picRotationAroundZ_CV.Source = new BitmapImage(new Uri(strRotationAndZoom_Z_Image)); }

                string strRotationAndZoom_Image = System.IO.Path.Combine(strImagePath, "PIC_TranslateDirection_Z.png");
                if (File.Exists(strRotationAndZoom_Image)) { picTranslateDirectionZ_CV.Source = new BitmapImage(new Uri(strRotationAndZoom_Image)); }

                string strZoomRobot = System.IO.Path.Combine(strImagePath, "PIC_ZoomRobot.png");
                if (File.Exists(strZoomRobot)) { picRobotZoom_CV.Source = new BitmapImage(new Uri(strZoomRobot)); }
            }

            //Bottom RobotView-Picture (create Imagebrush for all buttons)
            if (!string.IsNullOrEmpty(strImagePath))
            {
                string strPIC_RobotView1_XZ = System.IO.Path.Combine(strImagePath, "PIC_RobotView1_XZ.png");
                if (File.Exists(strPIC_RobotView1_XZ))
                {
                    var RobotView1 = new ImageBrush();
                    RobotView1.ImageSource = new BitmapImage(new Uri(strPIC_RobotView1_XZ));
                    buttonView1_XZ.Background = RobotView1;
                }

                string strPIC_RobotView2_ZY = System.IO.Path.Combine(strImagePath, "PIC_RobotView2_ZY.png");
                if (File.Exists(strPIC_RobotView2_ZY))
                {
                    var RobotView2 = new ImageBrush();
                    RobotView2.ImageSource = new BitmapImage(new Uri(strPIC_RobotView2_ZY));
                    buttonView2_ZY.Background = RobotView2;
                }

                string strPIC_RobotView3_XY = System.IO.Path.Combine(strImagePath, "PIC_RobotView3_XY.png");
                if (File.Exists(strPIC_RobotView3_XY))
                {
                    var RobotView3 = new ImageBrush();
                    RobotView3.ImageSource = new BitmapImage(new Uri(strPIC_RobotView3_XY));
                    buttonView3_XY.Background = RobotView3;
                }

                string strPIC_RobotView4_XYZ = System.IO.Path.Combine(strImagePath, "PIC_RobotView4_XYZ.png");
                if (File.Exists(strPIC_RobotView4_XYZ))
                {
                    var RobotView4 = new ImageBrush();
                    RobotView4.ImageSource = new BitmapImage(new Uri(strPIC_RobotView4_XYZ));
                    buttonView4_XYZ.Background = RobotView4;
                }
            }
            // Each subscribed pose handler only triggers DisplayRobotWpf. Arm configuration and
            // tool connector changes rebuild envelope visibility instead.
            UcRobotOperationMode = robotOperationMode;
            UcRobotOperationMode._ValueChanged_A += Vector_ValueChanged_Arm1;
            UcRobotOperationMode._ValueChanged_B += Vector_ValueChanged_Arm2;
            UcRobotOperationMode._TCP_ValueChanged += TCP_ValueChanged;
            UcRobotOperationMode._OrientationChanged += Orientation_ValueChanged;
            UcRobotOperationMode._ArmConfigurationChanged += ArmConfiguration_Changed;
            UcRobotOperationMode.ToolconnectorConfigured += ToolconnectorConfig_Changed;

            // The coordinate system camera copies the main camera so both viewports start from the
            // same viewpoint; the orbit handlers keep them in step afterwards.
            PositionY = RobotPerspectiveCamera.Position.Y;

            ResetViewX = RobotPerspectiveCamera.Position.X;
            ResetViewY = RobotPerspectiveCamera.Position.Y;
            ResetViewZ = RobotPerspectiveCamera.Position.Z;

            ResetSliderRotY = sliderRotY_CV.Value;
            ResetSliderRotZ = sliderRotZ_CV.Value;
            ResetSliderZoom = sliderZoom_CV.Value;
            OffsetZ = sliderPosZ_CV.Value;

            ResetViewLookDirectionX = RobotPerspectiveCamera.LookDirection.X;
            ResetViewLookDirectionY = RobotPerspectiveCamera.LookDirection.Y;
            ResetViewLookDirectionZ = RobotPerspectiveCamera.LookDirection.Z;

            // Starts the coordinate system camera at the same position and direction as the robot
            // camera.
            PerspectiveCamera_CoordinateSystem.Position = RobotPerspectiveCamera.Position;
            PerspectiveCamera_CoordinateSystem.LookDirection = RobotPerspectiveCamera.LookDirection;

            //Initial position of the robot in the WPF display
            TranslateTransform3D_Arm1_2.OffsetZ = 38.0;

            // Start pose before live data arrives. DisplayRobotWpf later replaces X and Y of arm 2
            // from the motor B vector but keeps its Z at 48. The two ball screws differ by 20 in
            // Z, the same step that DisplayRobotWpf adds for the 200 stroke.
            TranslateTransform3D_Arm2_2.OffsetX = 23.0;
            TranslateTransform3D_Arm2_2.OffsetZ = 48.0;

            TranslateTransform3D_BallScrew_2.OffsetX = 40.4;
            TranslateTransform3D_BallScrew_2.OffsetY = 0;
            TranslateTransform3D_BallScrew_2.OffsetZ = 20;

            TranslateTransform3D_BallScrew_2_400.OffsetX = 40.4;
            TranslateTransform3D_BallScrew_2_400.OffsetY = 0;
            TranslateTransform3D_BallScrew_2_400.OffsetZ = 0;


            // The stroke comes from the stroke type text. The first STROKETYPES entry contained in
            // that text is parsed as an int; for example, an entry "200" found in the text gives
            // 200. A non-numeric match leaves stroke at 0 because TryParse fails, and the loop
            // ends on the first match either way. Contains is called on the text directly, so
            // Axis3StrokeType must not be null.
            string axis_3StrokeType = robotOperationMode.MyRobotdata.Axis3StrokeType;
            int stroke = 0;

            foreach (var itemstroketype in ConstantsScaraSeries.STROKETYPES)
            {
                if (axis_3StrokeType.Contains(itemstroketype))
                {
                    int.TryParse(itemstroketype, out stroke);
                    break;
                }
            }

            // A stroke of 0 means no entry matched or parsed; the envelopes then keep their XAML
            // scales and ConfiguredStrokeSize stays 0.
            if (stroke != 0)
            {
                ConfigureWorkenvelope(stroke, UcRobotOperationMode.ToolConnectorConfigured);
            }

            // setView4 sets slider values, and their ValueChanged handlers move the camera, so the
            // initial view comes from the slider math rather than from a stored camera.
            setView4();
        }

        /// <summary>
        /// The data source for the whole control. Every redraw reads joint values, vectors and arm
        /// configuration from it, and the constructor subscribes its events, so it must be set
        /// before any event can reach this control.
        /// </summary>
        internal JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotOperationMode UcRobotOperationMode {
            get;
            set ;
        }

        #region LV_configure 3D display method

        /// <summary>
        /// Shows the ball screw model for the stroke by scaling it to 0.1 and the other to 0, then
        /// sets the orientation marker and TCP to their home offsets. The 200 stroke places them at
        /// Z 20.7 and 20, the 400 stroke at 0.7 and 0. For any other length only the final
        /// ConfigureWorkenvelope call runs.
        /// </summary>
        internal  void ConfigureStroke(int length)
        {
            if (length == 200)
            {
                ConfiguredStrokeSize = 200;
                ScaleTransform3D_BallScrew.ScaleX = 0.1;
                ScaleTransform3D_BallScrew.ScaleY = 0.1;
                ScaleTransform3D_BallScrew.ScaleZ = 0.1;

                ScaleTransform3D_BallScrew_400.ScaleX = 0;
                ScaleTransform3D_BallScrew_400.ScaleY = 0;
                ScaleTransform3D_BallScrew_400.ScaleZ = 0;

                // Winkel des Orientation_Block und ToolConnector auf 0 setzen, weil Virtuelle Objekte nicht automatisch das Winkelfeedback beachten.
                OrientationZ_Angle.Angle = 0;
                // Home offsets in the scene. DisplayRobotWpf replaces X, Y and Z of these
                // transforms on the next valid pose.
                TranslateTransform3D_Orientation.OffsetX = 40;
                TranslateTransform3D_Orientation.OffsetY = 0;
                TranslateTransform3D_Orientation.OffsetZ = 20.7;

                TranslateTransform3D_TCP.OffsetX = 41;
                TranslateTransform3D_TCP.OffsetY = 0;
                TranslateTransform3D_TCP.OffsetZ = 20;


                ConfigureWorkenvelope(length, UcRobotOperationMode.ToolConnectorConfigured);
            }
            else if (length == 400)
            {
                ConfiguredStrokeSize = 400;

                ScaleTransform3D_BallScrew.ScaleX = 0;
                ScaleTransform3D_BallScrew.ScaleY = 0;
                ScaleTransform3D_BallScrew.ScaleZ = 0;

                ScaleTransform3D_BallScrew_400.ScaleX = 0.1;
                ScaleTransform3D_BallScrew_400.ScaleY = 0.1;
                ScaleTransform3D_BallScrew_400.ScaleZ = 0.1;

                // Winkel des Orientation_Block und ToolConnector auf 0 setzen, weil Virtuelle Objekte nicht automatisch das Winkelfeedback beachten.
                OrientationZ_Angle.Angle = 0;
                TranslateTransform3D_Orientation.OffsetX = 40;
                TranslateTransform3D_Orientation.OffsetY = 0;
                TranslateTransform3D_Orientation.OffsetZ = 0.7;

                TranslateTransform3D_TCP.OffsetX = 41;
                TranslateTransform3D_TCP.OffsetY = 0;
                TranslateTransform3D_TCP.OffsetZ = 0;

            }

            // Runs for every length. For values other than 200 and 400 its switch matches nothing,
            // so only the tool connector visibility changes and ConfiguredStrokeSize keeps its old
            // value.
            ConfigureWorkenvelope(length, UcRobotOperationMode.ToolConnectorConfigured);
        }

        /// <summary>
        /// Shows the envelope set for the stroke, hides the other set, and lowers the envelopes by
        /// the tool connector height when a connector is set. A connector counts as set when its
        /// name is not null, empty or whitespace. Lengths other than 200 and 400 leave every
        /// envelope unchanged.
        /// </summary>
        internal void ConfigureWorkenvelope(int length, string toolconnectorConfigured)
        {
            bool connected = !string.IsNullOrWhiteSpace(toolconnectorConfigured);

            double zOffset = 0;
            // Without a connector model or with no connector set, zOffset stays 0; it is only used
            // in the connected branch below.
            if (ToolConnector != null && connected)
            {
                // The connector height is taken from its mesh bounds. Empty bounds or a size of
                // 0 fall back to the fixed 8.495.
                zOffset = ToolConnector.Content.Bounds.SizeZ;
                if (ToolConnector.Content.Bounds.IsEmpty || Math.Abs(zOffset) < ConstantsScaraSeries.DOUBLE_DELTA)
                {
                    zOffset = 8.495; //eigentlicher Wert
                }
            }

            // Each case shows the middle, left and right envelope of its stroke.
            // ArmConfiguration_Changed later hides the side that does not match the arm
            // configuration through MakeWorkEnvelopeColors.
            switch (length)
            {
                case 200:
                    {
                        ConfiguredStrokeSize = 200;
                        ScaleTransform3D_TS40_WorkEnvelope200.ScaleX = 1;
                        ScaleTransform3D_TS40_WorkEnvelope200.ScaleY = 1;
                        ScaleTransform3D_TS40_WorkEnvelope200.ScaleZ = 1;

                        // The flag is set to true just before the test, so this call shows the
                        // left envelope. The flags are not read outside this method in the code
                        // shown.
                        WorkEnvelope200LeftActive = true;

                        if (WorkEnvelope200LeftActive == true)
                        {
                            ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleX = 1;
                            ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleY = 1;
                            ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleZ = 1;
                        }
                        else
                        {
                            ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleX = 0;
                            ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleY = 0;
                            ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleZ = 0;
                        }

                        WorkEnvelope200RightActive = true;

                        if (WorkEnvelope200LeftActive == true)
                        {
                            ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleX = 1;
                            ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleY = 1;
                            ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleZ = 1;
                        }
                        else
                        {
                            ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleX = 0;
                            ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleY = 0;
                            ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleZ = 0;
                        }

                        // Hides all three envelopes of the 400 stroke so only one stroke's
                        // envelopes can be shown at a time.
                        ScaleTransform3D_TS40_WorkEnvelope400.ScaleX = 0;
                        ScaleTransform3D_TS40_WorkEnvelope400.ScaleY = 0;
                        ScaleTransform3D_TS40_WorkEnvelope400.ScaleZ = 0;

                        ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleX = 0;
                        ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleY = 0;
                        ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleZ = 0;

                        ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleX = 0;
                        ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleY = 0;
                        ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleZ = 0;
                    }
                    break;

                case 400:
                    {
                        ConfiguredStrokeSize = 400;
                        // Hides all three envelopes of the 200 stroke before showing the 400 set.
                        ScaleTransform3D_TS40_WorkEnvelope200.ScaleX = 0;
                        ScaleTransform3D_TS40_WorkEnvelope200.ScaleY = 0;
                        ScaleTransform3D_TS40_WorkEnvelope200.ScaleZ = 0;

                        ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleX = 0;
                        ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleY = 0;
                        ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleZ = 0;

                        ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleX = 0;
                        ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleY = 0;
                        ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleZ = 0;

                        ScaleTransform3D_TS40_WorkEnvelope400.ScaleX =1;
                        ScaleTransform3D_TS40_WorkEnvelope400.ScaleY = 1;
                        ScaleTransform3D_TS40_WorkEnvelope400.ScaleZ = 1;

                        WorkEnvelope400LeftActive = true;

                        if (WorkEnvelope400LeftActive == true)
                        {
                            ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleX = 1;
                            ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleY = 1;
                            ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleZ = 1;
                        }
                        else
                        {
                            ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleX = 0;
                            ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleY = 0;
                            ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleZ = 0;
                        }

                        WorkEnvelope400RightActive = true;

                        if (WorkEnvelope400RightActive == true)
                        {
                            ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleX = 1;
                            ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleY = 1;
                            ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleZ = 1;
                        }
                        else
                        {
                            ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleX = 0;
                            ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleY = 0;
                            ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleZ = 0;
                        }
                    }
                    break;
            }

            var TCP_WorldVectorArray = UcRobotOperationMode.vectorTCP;

            // With a connector the envelopes move down by its height. For example, with the
            // fallback height 8.495 the 200 envelopes go to 20 − 8.495 = 11.505 and the 400
            // envelopes to −8.495. The connector model is placed at the same home offsets as the
            // orientation marker and TCP.
            if (connected)
            {
                if (length == 200)
                {
                    TranslateTransform3D_TS40_WorkEnvelope200.OffsetZ = 20 - zOffset;
                    TranslateTransform3D_TS40_WorkEnvelope200Left.OffsetZ = 20 - zOffset;
                    TranslateTransform3D_TS40_WorkEnvelope200Right.OffsetZ = 20 - zOffset;

                    // toolconnector
                    TranslateTransform3D_ToolConnector.OffsetX = 40;
                    TranslateTransform3D_ToolConnector.OffsetY = 0;
                    TranslateTransform3D_ToolConnector.OffsetZ = 20;
                }
                else if (length == 400)
                {
                    TranslateTransform3D_TS40_WorkEnvelope400.OffsetZ = 0 - zOffset;
                    TranslateTransform3D_TS40_WorkEnvelope400Left.OffsetZ = 0 - zOffset;
                    TranslateTransform3D_TS40_WorkEnvelope400Right.OffsetZ = 0 - zOffset;

                    // toolconnector
                    TranslateTransform3D_ToolConnector.OffsetX = 40;
                    TranslateTransform3D_ToolConnector.OffsetY = 0;
                    TranslateTransform3D_ToolConnector.OffsetZ = 0;
                }
                // visualize toolconnector
                ScaleTransform3D_ToolConnector.ScaleX = 1;
                ScaleTransform3D_ToolConnector.ScaleY = 1;
                ScaleTransform3D_ToolConnector.ScaleZ = 1;
            }
            else
            {
                // Without a connector the envelopes return to their base heights, 20 for the 200
                // stroke and 0 for the 400 stroke, and the connector model is hidden.
                if (length == 200)
                {
                    TranslateTransform3D_TS40_WorkEnvelope200.OffsetZ = 20;
                    TranslateTransform3D_TS40_WorkEnvelope200Left.OffsetZ = 20;
                    TranslateTransform3D_TS40_WorkEnvelope200Right.OffsetZ = 20;
                }
                else if (length == 400)
                {
                    TranslateTransform3D_TS40_WorkEnvelope400.OffsetZ = 0;
                    TranslateTransform3D_TS40_WorkEnvelope400Left.OffsetZ = 0;
                    TranslateTransform3D_TS40_WorkEnvelope400Right.OffsetZ = 0;
                }
                ScaleTransform3D_ToolConnector.ScaleX = 0;
                ScaleTransform3D_ToolConnector.ScaleY = 0;
                ScaleTransform3D_ToolConnector.ScaleZ = 0;
            }
        }
        /// <summary>
        /// Recomputes the stroke from the robot data with the same first-match loop as the
        /// constructor, then reapplies the envelope with the connector name carried by the event
        /// rather than the one stored in UcRobotOperationMode. A null sender, event data or robot
        /// data, or a stroke of 0, leaves the scene unchanged.
        /// </summary>
        private void ToolconnectorConfig_Changed(object sender, JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls.RobotOperationMode.ToolconnectorEventArgs args)
        {
            if (sender == null)
                return;
            if (args == null)
                return;

            var moduleData = UcRobotOperationMode?.MyRobotdata;
            if (moduleData == null)
                return;
            string axis_3StrokeType = moduleData.Axis3StrokeType;
            int stroke = 0;
            foreach (var itemstroketype in ConstantsScaraSeries.STROKETYPES)
            {
                if (axis_3StrokeType.Contains(itemstroketype))
                {
                    int.TryParse(itemstroketype, out stroke);
                    break;
                }
            }
            if (stroke == 0)
                return;

            ConfigureWorkenvelope(stroke, args.ToolconnectorConfigured);
        }

        /// <summary>
        /// Type 0 selects the floor base and 1 the wall base; any other value changes neither the
        /// models nor the flag. The flag is kept so that turning the robot display back on shows
        /// the same base.
        /// </summary>
        internal void ConfigureBase(int Type)
        {
            if (Type == 0)
            {
                BaseWallConfigured = false;

                ScaleTransform3D_BaseFloor.ScaleX = 1;
                ScaleTransform3D_BaseFloor.ScaleY = 1;
                ScaleTransform3D_BaseFloor.ScaleZ = 1;

                ScaleTransform3D_BaseWall.ScaleX = 0;
                ScaleTransform3D_BaseWall.ScaleY = 0;
                ScaleTransform3D_BaseWall.ScaleZ = 0;
            }

            else if (Type == 1)
            {
                BaseWallConfigured = true;

                ScaleTransform3D_BaseFloor.ScaleX = 0;
                ScaleTransform3D_BaseFloor.ScaleY = 0;
                ScaleTransform3D_BaseFloor.ScaleZ = 0;

                ScaleTransform3D_BaseWall.ScaleX = 0.1;
                ScaleTransform3D_BaseWall.ScaleY = 0.1;
                ScaleTransform3D_BaseWall.ScaleZ = 0.1;
            }
        }

        /// <summary>
        /// Like the other pose handlers, ignores its event data and redraws the whole pose from the
        /// values held by UcRobotOperationMode.
        /// </summary>
        private void Vector_ValueChanged_Arm1(object sender, SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }

        private void Vector_ValueChanged_Arm2(object sender, SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }

        private void Vector_ValueChanged_Ballscrew(object sender, SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }

        private void TCP_ValueChanged(object sender, SSeries3DEventArgs args)
        {
            DisplayRobotWpf();
        }

        /// <summary>
        /// The null-conditional gives null when UcRobotOperationMode itself is null, so in that
        /// case no redraw happens.
        /// </summary>
        private void Orientation_ValueChanged(object sender, SSeries3DEventArgs args)
        {
            if (UcRobotOperationMode?.dOrientationZ != null)
            {
                DisplayRobotWpf();
            }
        }

        /// <summary>
        /// Side envelope flags set to true in ConfigureWorkenvelope before showing the left and
        /// right envelopes.
        /// </summary>
        bool WorkEnvelope200LeftActive;
        bool WorkEnvelope200RightActive;

        bool WorkEnvelope400LeftActive;
        bool WorkEnvelope400RightActive;
        /// <summary>
        /// Acts only when the arm configuration is present and in the Valid state. The active side
        /// gets a green material at 0.3 opacity with a white specular part at 0.5, and the inactive
        /// side gets fully transparent materials. "Left" is tested first, so a value containing
        /// both words counts as left; a value with neither word changes nothing. New materials are
        /// created on each call.
        /// </summary>
        private void ArmConfiguration_Changed(object sender, SSeriesArmConfigEventsArgs args)
        {
            if (UcRobotOperationMode.sArmConfiguration != null && UcRobotOperationMode.sArmConfiguration.State == JaldeMex.SmartTemplate.Api.Online.OnlineDataState.Valid)
            {
                // Opacity 0 on both brushes makes the inactive envelope invisible while it stays
                // in the scene.
                DiffuseMaterial inactiveDiffuse = new DiffuseMaterial(new SolidColorBrush(Color.FromArgb(255, 255, 0, 0)));
                inactiveDiffuse.Brush.Opacity = 0.0;
                SpecularMaterial inactiveSpecular = new SpecularMaterial(new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)), 30);
                MaterialGroup inactiveMaterial = new MaterialGroup();
                inactiveSpecular.SpecularPower = 5000;
                inactiveSpecular.Brush.Opacity = 0.0;
                inactiveMaterial.Children.Add(inactiveDiffuse);
                inactiveMaterial.Children.Add(inactiveSpecular);

                //Werte von inactiveDiffuse veranlassen, dass transparent bei Active schwarz alles innere
                DiffuseMaterial activeDiffuse = new DiffuseMaterial(new SolidColorBrush(Color.FromArgb(255, 3, 204, 0)));
                activeDiffuse.Brush.Opacity = 0.3;
                SpecularMaterial activeSpecular = new SpecularMaterial(new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)), 30);
                MaterialGroup activeMaterial = new MaterialGroup();
                activeSpecular.SpecularPower = 5000;
                activeSpecular.Brush.Opacity = 0.5;
                activeMaterial.Children.Add(activeDiffuse);
                activeMaterial.Children.Add(activeSpecular);

                MaterialGroup Matgroup_right = new MaterialGroup();
                SpecularMaterial Specular_white_glossy = new SpecularMaterial();

                string sarmConfig = UcRobotOperationMode.sArmConfiguration.Value;
                // Both stroke models get their materials, so a later stroke change keeps the
                // colouring; MakeWorkEnvelopeColors then scales away the inactive side for the
                // current stroke only.
                if (sarmConfig.Contains("Left"))
                {
                    TS_40_WorkEnvelope20Right.Material = inactiveMaterial;
                    TS_40_WorkEnvelope20Left.Material = activeMaterial;

                    TS_40_WorkEnvelope40Right.Material = inactiveMaterial;
                    TS_40_WorkEnvelope40Left.Material = activeMaterial;

                    MakeWorkEnvelopeColors(ConfiguredStrokeSize);
                }

                else if (sarmConfig.Contains("Right"))
                {
                    TS_40_WorkEnvelope20Right.Material = activeMaterial;
                    TS_40_WorkEnvelope20Left.Material = inactiveMaterial;

                    TS_40_WorkEnvelope40Right.Material = activeMaterial;
                    TS_40_WorkEnvelope40Left.Material = inactiveMaterial;

                    MakeWorkEnvelopeColors(ConfiguredStrokeSize);
                }
            }
        }

        /// <summary>
        /// Shows the envelope side named by the arm configuration and hides the other, for the
        /// current stroke only; the middle envelope is not touched. A stroke other than 200 or 400
        /// does nothing. It reads sArmConfiguration.Value directly, so callers must first make sure
        /// sArmConfiguration is not null, as ArmConfiguration_Changed does.
        /// </summary>
        private void MakeWorkEnvelopeColors(int configuredStrokeSize)
        {
            string sarmConfig = UcRobotOperationMode.sArmConfiguration.Value;
            if (configuredStrokeSize == 200)
            {
                if (sarmConfig.Contains("Left"))
                {
                    ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleX = 0;
                    ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleY = 0;
                    ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleZ = 0;

                    ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleX = 1;
                    ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleY = 1;
                    ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleZ = 1;
                }

                else if (sarmConfig.Contains("Right"))
                {
                    ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleX = 1;
                    ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleY = 1;
                    ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleZ = 1;

                    ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleX = 0;
                    ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleY = 0;
                    ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleZ = 0;
                }
            }

            else if (configuredStrokeSize == 400)
            {
                if (sarmConfig.Contains("Left"))
                {
                    ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleX = 0;
                    ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleY = 0;
                    ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleZ = 0;

                    ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleX = 1;
                    ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleY = 1;
                    ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleZ = 1;
                }

                else if (sarmConfig.Contains("Right"))
                {
                    ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleX = 1;
                    ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleY = 1;
                    ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleZ = 1;

                    ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleX = 0;
                    ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleY = 0;
                    ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleZ = 0;
                }
            }

        }

        /// <summary>
        /// Last non-zero motor B and TCP vectors. A zero vector from the data source means no data,
        /// so DisplayRobotWpf uses the stored one. Both start at zero, so until one real vector
        /// arrives the redraw stops early.
        /// </summary>
        Vector3D MotorB_Stored;
        Vector3D VectorTCP_Stored;
        /// <summary>
        /// Needs RefPosA and RefPosB present and Valid; otherwise nothing moves. Arm 1 is rotated
        /// first, so an early return for a missing vector still leaves arm 1 at the new angle and
        /// the later parts at their old pose. All positions are scaled by one tenth.
        /// </summary>
        private void DisplayRobotWpf()
        {
            // Diese Methode veranlasst die Bewegung. Jegliche Geometrieänderungen, die die Transformationen beeinflussen, werden vorher gemacht.
            if (UcRobotOperationMode.RefPosA != null && UcRobotOperationMode.RefPosA.State == JaldeMex.SmartTemplate.Api.Online.OnlineDataState.Valid
                && UcRobotOperationMode.RefPosB != null && UcRobotOperationMode.RefPosB.State == JaldeMex.SmartTemplate.Api.Online.OnlineDataState.Valid)
            {
                var TCP_WorldVectorArray = UcRobotOperationMode.vectorTCP;

                // Arm 1 rotates by the A joint value directly.
                AxisAngleRotation_Arm1_1.Angle = UcRobotOperationMode.RefPosA.Value;


                Vector3D Motor_b;
                // Zero is used as a no-data marker, so a real vector of exactly zero would also
                // fall back to the stored value.
                if (!Vector3D.Equals(UcRobotOperationMode.vectorMotorB, new Vector3D(0, 0, 0)))
                {
                    Motor_b = UcRobotOperationMode.vectorMotorB;
                    MotorB_Stored = Motor_b;
                }
                else if (!Vector3D.Equals(MotorB_Stored, new Vector3D(0, 0, 0)))
                {
                    Motor_b = MotorB_Stored;
                }
                else
                {
                    return;
                }

                // One tenth scale: a motor B vector of (2250, 300, 0) gives arm 2 offsets X 225
                // and Y 30. Z stays at the fixed 48 set in the constructor.
                TranslateTransform3D_Arm2_2.OffsetX = Motor_b.X / 10;
                TranslateTransform3D_Arm2_2.OffsetY = Motor_b.Y / 10;
                TranslateTransform3D_Arm2_2.OffsetZ = 48;

                // Arm 2 turns by the sum of both joint values; for example A = 30 and B = 45 give
                // 75.
                AxisAngleRotation_Arm2_1.Angle = UcRobotOperationMode.RefPosB.Value + UcRobotOperationMode.RefPosA.Value;

                Vector3D VectorTCP;
                // Same no-data rule as for motor B. Returning here happens after arm 1 and arm 2
                // were already updated.
                if (!Vector3D.Equals(UcRobotOperationMode.vectorTCP, new Vector3D(0, 0, 0)))
                {
                    VectorTCP = UcRobotOperationMode.vectorTCP;
                    VectorTCP_Stored = VectorTCP;
                }
                else if (!Vector3D.Equals(VectorTCP_Stored, new Vector3D(0, 0, 0)))
                {
                    VectorTCP = VectorTCP_Stored;
                }
                else
                {
                    return;
                }

                // Both ball screw models move, though only the one for the configured stroke is
                // visible. A TCP vector of (3000, 1000, −500) gives X 300, Y 100, and Z −50 + 20 =
                // −30 for the 200 screw or −50 for the 400 screw.
                TranslateTransform3D_BallScrew_2.OffsetX = VectorTCP.X / 10;
                TranslateTransform3D_BallScrew_2.OffsetY = VectorTCP.Y / 10;
                TranslateTransform3D_BallScrew_2.OffsetZ = VectorTCP.Z / 10 + 20;

                TranslateTransform3D_BallScrew_2_400.OffsetX = VectorTCP.X / 10;
                TranslateTransform3D_BallScrew_2_400.OffsetY = VectorTCP.Y / 10;
                TranslateTransform3D_BallScrew_2_400.OffsetZ = VectorTCP.Z / 10;

                TranslateTransform3D_TCP.OffsetX = VectorTCP.X / 10;
                TranslateTransform3D_TCP.OffsetY = VectorTCP.Y / 10;

                // The same orientation angle turns both the orientation marker and the tool
                // connector, so they stay aligned.
                double angle = UcRobotOperationMode.dOrientationZ;

                OrientationZ_Angle.Angle = angle;

                OrientationZ_ToolConnector.Angle = angle;

                TranslateTransform3D_Orientation.OffsetX = VectorTCP.X / 10;
                TranslateTransform3D_Orientation.OffsetY = VectorTCP.Y / 10;

                TranslateTransform3D_ToolConnector.OffsetX = VectorTCP.X / 10;
                TranslateTransform3D_ToolConnector.OffsetY = VectorTCP.Y / 10;

                // Only the 200 stroke adds 20 to the heights, and 20.7 for the orientation marker.
                // Any other value, including 0 before a stroke is configured, uses Z/10 for the
                // TCP, the marker and the connector.
                if (ConfiguredStrokeSize == 200)
                {
                    TranslateTransform3D_TCP.OffsetZ = VectorTCP.Z / 10 + 20;
                    TranslateTransform3D_Orientation.OffsetZ = VectorTCP.Z / 10 + 20.7;

                    // toolconnector
                    TranslateTransform3D_ToolConnector.OffsetZ = VectorTCP.Z / 10 + 20;
                }
                else
                {
                    TranslateTransform3D_TCP.OffsetZ = VectorTCP.Z / 10;
                    TranslateTransform3D_Orientation.OffsetZ = VectorTCP.Z / 10;

                    // toolconnector
                    TranslateTransform3D_ToolConnector.OffsetZ = VectorTCP.Z / 10;
                }


                /*
                Assignments
                                       Machine                                      offset
                arm1                                    c1                          arm1 0, 0, 38
                    arm2                                p2                          arm2 23, 0, 48    rotate(arm2) c2   
                        ballscrew                       vp                          ballscrew 40.4, 0, 35+13 (mech. abbildung), hier 0, 0, 20   rotate(BallScrew_400) TCP
                orientationZ                            TCP                         OFFSET OrientationZ(TCP)40, 0 0.7  Orientation rotation 
                OrientationZ_Angle.Angle                angleOrientationZ           OFFSET toolconnector als TCP
                */
            }
        }



        /// <summary>
        /// The zoom slider sets the field of view directly, in degrees. The null checks cover calls
        /// made before the named XAML elements are connected. Each readout check returns early, so
        /// a missing control also skips the readouts after it.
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
        /// Angle in y-direction. Camera position arc movement.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sliderRotZ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Orbit camera on a sphere whose radius is the length of the stored reset position.
            // sliderRotY_CV is the polar angle from +Z and sliderRotZ_CV the azimuth, both in
            // radians, since Math.Sin and Math.Cos use radians.
            if (ResetViewY == 0)
                return;

            // Example: radius 280, RotY = π/2 and RotZ = 0 give (280, 0, 0 + OffsetZ); the shift
            // below then makes X 300.
            double r = Math.Sqrt(ResetViewX * ResetViewX + ResetViewY * ResetViewY + ResetViewZ * ResetViewZ);
            Point3D center3D = new Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value),
                                r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value),
                                r * Math.Cos(sliderRotY_CV.Value) + OffsetZ);

            // The shift of 20 in X and the OffsetZ height apply to the robot camera only. The
            // coordinate system camera is placed on the unshifted sphere, so the axes stay centred
            // while the robot view moves.
            center3D.X = center3D.X + 20;

            RobotPerspectiveCamera.Position = center3D;

            center3D = new Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value),
                                r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value),
                                r * Math.Cos(sliderRotY_CV.Value));

            PerspectiveCamera_CoordinateSystem.Position = center3D;

            // Adding π to the azimuth and to the polar angle inside the cosine turns the direction
            // into (−sinθ·cosφ, −sinθ·sinφ, −cosθ), the reverse of the position direction, scaled
            // to the stored look direction length. The camera therefore looks back along the line
            // through the origin, ignoring the X shift and OffsetZ.
            double rLookDirection = Math.Sqrt( ResetViewLookDirectionX * ResetViewLookDirectionX +
                                ResetViewLookDirectionY * ResetViewLookDirectionY +
                                ResetViewLookDirectionZ * ResetViewLookDirectionZ);

            Vector3D centerLookDirection3D = new Vector3D( rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI),
                                rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI),
                                rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI));

            RobotPerspectiveCamera.LookDirection = centerLookDirection3D;

            // The coordinate system camera gets the same direction, so both viewports turn
            // together.
            centerLookDirection3D = new Vector3D(   rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI),
                                rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI),
                                rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI));
            
            PerspectiveCamera_CoordinateSystem.LookDirection = centerLookDirection3D;

            // Readouts are refreshed in the same order as in the other handlers; the first missing
            // control stops the rest.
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
        /// Angle in z-direction. Camera position arc movement.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void sliderRotY_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (ResetViewY == 0)
                return;

            // Same orbit as in sliderRotZ_ValueChanged, so either slider rebuilds the full pose
            // from both current slider values.
            double r = Math.Sqrt(ResetViewX * ResetViewX + ResetViewY * ResetViewY + ResetViewZ * ResetViewZ);
            Point3D center3D = new Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value),
                                r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value),
                                r * Math.Cos(sliderRotY_CV.Value) + OffsetZ);

            center3D.X = center3D.X + 20;

            RobotPerspectiveCamera.Position = center3D;

            center3D = new Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value),
                                r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value),
                                r * Math.Cos(sliderRotY_CV.Value));

            PerspectiveCamera_CoordinateSystem.Position = center3D;

            double rLookDirection = Math.Sqrt( ResetViewLookDirectionX * ResetViewLookDirectionX +
                                ResetViewLookDirectionY * ResetViewLookDirectionY +
                                ResetViewLookDirectionZ * ResetViewLookDirectionZ);

            // Written with π added to the polar angle in the sines, yet this gives the same vector
            // (−sinθ·cosφ, −sinθ·sinφ, −cosθ) as the other handler.
            Vector3D centerLookDirection3D = new Vector3D( rLookDirection * Math.Sin(sliderRotY_CV.Value + Math.PI) * Math.Cos(sliderRotZ_CV.Value),
                                rLookDirection * Math.Sin(sliderRotY_CV.Value + Math.PI) * Math.Sin(sliderRotZ_CV.Value),
                                rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI) );

            RobotPerspectiveCamera.LookDirection = centerLookDirection3D;

            centerLookDirection3D = new Vector3D( rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI),
                                rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI),
                                rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI));
            
            PerspectiveCamera_CoordinateSystem.LookDirection = centerLookDirection3D;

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
        /// Offset in z-direction.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sliderPosZ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (ResetViewY == 0)
                return;
            // OffsetZ is stored before the position is computed so the new height is used at once.
            // The look direction is not recomputed, so the camera moves straight up or down
            // without tilting, and the coordinate system camera ignores the height.
            OffsetZ = sliderPosZ_CV.Value;

            double r = Math.Sqrt(ResetViewX * ResetViewX + ResetViewY * ResetViewY + ResetViewZ * ResetViewZ);
            Point3D center3D = new Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value),
                                r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value),
                                r * Math.Cos(sliderRotY_CV.Value) + OffsetZ);

            center3D.X = center3D.X + 20;

            RobotPerspectiveCamera.Position = center3D;

            center3D = new Point3D( r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value),
                                    r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value),
                                    r * Math.Cos(sliderRotY_CV.Value)
                                );

            PerspectiveCamera_CoordinateSystem.Position = center3D;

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
        /// Shows the middle, left and right envelope of the current stroke, including a side that
        /// MakeWorkEnvelopeColors had hidden. With no stroke configured nothing happens.
        /// </summary>
        private void cbxWorkEnvelopeOnOff_Checked(object sender, RoutedEventArgs e)
        {
            if (ConfiguredStrokeSize == 200)
            {
                ScaleTransform3D_TS40_WorkEnvelope200.ScaleX = 1;
                ScaleTransform3D_TS40_WorkEnvelope200.ScaleY = 1;
                ScaleTransform3D_TS40_WorkEnvelope200.ScaleZ = 1;

                ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleX = 1;
                ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleY = 1;
                ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleZ = 1;

                ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleX = 1;
                ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleY = 1;
                ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleZ = 1;

            }

            else if (ConfiguredStrokeSize == 400)
            {
                ScaleTransform3D_TS40_WorkEnvelope400.ScaleX = 1;
                ScaleTransform3D_TS40_WorkEnvelope400.ScaleY = 1;
                ScaleTransform3D_TS40_WorkEnvelope400.ScaleZ = 1;

                ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleX = 1;
                ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleY = 1;
                ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleZ = 1;

                ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleX = 1;
                ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleY = 1;
                ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleZ = 1;
            }
        }

        /// <summary>
        /// Hides all three envelopes of the current stroke; with no stroke configured nothing
        /// happens.
        /// </summary>
        private void cbxWorkEnvelopeOnOff_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ConfiguredStrokeSize == 200)
            {
                ScaleTransform3D_TS40_WorkEnvelope200.ScaleX = 0;
                ScaleTransform3D_TS40_WorkEnvelope200.ScaleY = 0;
                ScaleTransform3D_TS40_WorkEnvelope200.ScaleZ = 0;

                ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleX = 0;
                ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleY = 0;
                ScaleTransform3D_TS40_WorkEnvelope200Left.ScaleZ = 0;

                ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleX = 0;
                ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleY = 0;
                ScaleTransform3D_TS40_WorkEnvelope200Right.ScaleZ = 0;
            }

            else if (ConfiguredStrokeSize == 400)
            {
                ScaleTransform3D_TS40_WorkEnvelope400.ScaleX = 0;
                ScaleTransform3D_TS40_WorkEnvelope400.ScaleY = 0;
                ScaleTransform3D_TS40_WorkEnvelope400.ScaleZ = 0;

                ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleX = 0;
                ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleY = 0;
                ScaleTransform3D_TS40_WorkEnvelope400Left.ScaleZ = 0;

                ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleX = 0;
                ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleY = 0;
                ScaleTransform3D_TS40_WorkEnvelope400Right.ScaleZ = 0;
            }
        }

        /// <summary>
        /// Showing the robot hides the TCP marker and shows the base chosen by ConfigureBase, the
        /// two arms and the ball screw of the current stroke. With a stroke of 0 neither ball screw
        /// is shown. The null checks cover calls that arrive before the named scene elements exist.
        /// </summary>
        private void cbxRoboterOnOff_Checked(object sender, RoutedEventArgs e)
        {
            if (ScaleTransform3D_TCP != null)
            {
                ScaleTransform3D_TCP.ScaleX = 0;
                ScaleTransform3D_TCP.ScaleY = 0;
                ScaleTransform3D_TCP.ScaleZ = 0;
            }

            if (ScaleTransform3D_BaseFloor != null && BaseWallConfigured == false)
            {
                ScaleTransform3D_BaseFloor.ScaleX = 1;
                ScaleTransform3D_BaseFloor.ScaleY = 1;
                ScaleTransform3D_BaseFloor.ScaleZ = 1;
            }
            else if (ScaleTransform3D_BaseWall != null && BaseWallConfigured == true)
            {
                ScaleTransform3D_BaseWall.ScaleX = 0.1;
                ScaleTransform3D_BaseWall.ScaleY = 0.1;
                ScaleTransform3D_BaseWall.ScaleZ = 0.1;
            }

            // The orientation checkbox becomes usable again and its state is applied. An
            // indeterminate IsChecked (null) counts as unchecked and hides the marker.
            if (cbxOrientationOnOff != null)
            {
                cbxOrientationOnOff.IsEnabled = true;

                if (cbxOrientationOnOff.IsChecked.HasValue && cbxOrientationOnOff.IsChecked.Value)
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
                // Arms use scale 0.1 when shown, the same visible scale as the ball screws and the
                // wall base.
                ScaleTransform3D_Arm1.ScaleX = 0.1;
                ScaleTransform3D_Arm1.ScaleY = 0.1;
                ScaleTransform3D_Arm1.ScaleZ = 0.1;
            }

            if (ScaleTransform3D_Arm2 != null)
            {
                ScaleTransform3D_Arm2.ScaleX = 0.1;
                ScaleTransform3D_Arm2.ScaleY = 0.1;
                ScaleTransform3D_Arm2.ScaleZ = 0.1;
            }

            if (ScaleTransform3D_BallScrew != null && ScaleTransform3D_BallScrew_400 != null)
            {
                if (ConfiguredStrokeSize == 200)
                {
                    ScaleTransform3D_BallScrew.ScaleX = 0.1;
                    ScaleTransform3D_BallScrew.ScaleY = 0.1;
                    ScaleTransform3D_BallScrew.ScaleZ = 0.1;

                    ScaleTransform3D_BallScrew_400.ScaleX = 0;
                    ScaleTransform3D_BallScrew_400.ScaleY = 0;
                    ScaleTransform3D_BallScrew_400.ScaleZ = 0;
                }

                else if (ConfiguredStrokeSize == 400)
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
        /// Hiding the robot shows the TCP marker enlarged to scale 2 in its place and hides both
        /// bases, both arms and both ball screws. The orientation marker and its checkbox are left
        /// as they are.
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

        /// <summary>
        /// Works only with cbxRoboterOnOff enabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxRoboterOrientationOnOff_Checked(object sender, RoutedEventArgs e)
        {
            // Same visible scales as applied in cbxRoboterOnOff_Checked, so both paths show the
            // marker identically.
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
        /// Hidden rather than Collapsed keeps the viewport's layout space when the coordinate
        /// system is switched off.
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
        /// The camera is first set straight to the stored position and direction, then the sliders
        /// are reset. Slider changes raise their handlers, which recompute the camera from the
        /// orbit formula, so the final pose comes from the sliders whenever a value actually
        /// changes. The field of view becomes 60 and only changes to ResetSliderZoom if the zoom
        /// slider was not already at that value. The height returns to 0, not to its initial XAML
        /// value.
        /// </summary>
        private void resetView()
        {
            RobotPerspectiveCamera.FieldOfView = 60;

            Point3D corner3D = new Point3D(ResetViewX, ResetViewY, ResetViewZ);
            RobotPerspectiveCamera.Position = corner3D;
            PerspectiveCamera_CoordinateSystem.Position = RobotPerspectiveCamera.Position;

            Vector3D RobotPerspectiveCameraLookDirection = new Vector3D(ResetViewLookDirectionX, ResetViewLookDirectionY, ResetViewLookDirectionZ);
            RobotPerspectiveCamera.LookDirection = RobotPerspectiveCameraLookDirection;
            PerspectiveCamera_CoordinateSystem.LookDirection = RobotPerspectiveCamera.LookDirection;

            sliderRotY_CV.Value = ResetSliderRotY;
            sliderRotZ_CV.Value = ResetSliderRotZ;

            sliderPosZ_CV.Value = 0;

            sliderZoom_CV.Value = ResetSliderZoom;
        }

        /// <summary>
        /// One handler for all four view buttons; the sender's Name selects the view, and a sender
        /// that is not a Button is ignored.
        /// </summary>
        private void buttonView1_Click(object sender, RoutedEventArgs routedEventArgs)
        {
            Button button = sender as Button;
            if (button == null)
                return;

            string name = button.Name;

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

        /// <summary>
        /// A view is set only through slider values. Each assignment raises its handler, which
        /// recomputes the camera with the sliders not yet changed still at their old values; after
        /// the last assignment the pose matches all four new values. An assignment that does not
        /// change a slider raises no handler.
        /// </summary>
        private void setView1()
        {
            sliderRotY_CV.Value = 1.66101;
            sliderRotZ_CV.Value = -1.57;

            sliderPosZ_CV.Value = 30;

            sliderZoom_CV.Value = 15.1724;

            // Readouts are refreshed once all four values are set, so they show the final view.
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
        /// Azimuth 3.14, close to π, places the camera on the −X side. With polar angle 1.66101
        /// (sin ≈ 0.996, cos ≈ −0.090) and radius r, the position is about (−0.996·r + 20, 0,
        /// −0.090·r + 30).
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
        /// A polar angle of 0.00005 puts the camera almost exactly on the +Z axis above the robot,
        /// looking down, with a small nonzero value instead of 0.
        /// </summary>
        private void setView3()
        {
            sliderRotY_CV.Value = 0.00005;
            sliderRotZ_CV.Value = -1.57;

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
        /// The view applied by the constructor as the starting view, with the camera raised by 30
        /// through the height slider.
        /// </summary>
        private void setView4()
        {
            sliderRotY_CV.Value = 1.38797;
            sliderRotZ_CV.Value = -0.7736;

            sliderPosZ_CV.Value = 30;

            sliderZoom_CV.Value = 15.1724;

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
        /// Dispatches the four save buttons by Name, like buttonView1_Click; these buttons are
        /// hidden by the constructor.
        /// </summary>
        private void saveView_Click(object sender, RoutedEventArgs routedEventArgs)
        {
            Button button = sender as Button;
            if (button == null)
                return;

            string name = button.Name;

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

        /// <summary>
        /// Copies the live camera's planes, field of view, direction and position into the
        /// snapshot. Point3D and Vector3D are structs, so later camera moves do not change the
        /// copy. UpDirection is not copied.
        /// </summary>
        private void saveView1()
        {
            if (RobotPerspectiveCamera == null)
                return;

            cameraView1.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            cameraView1.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            cameraView1.LookDirection = RobotPerspectiveCamera.LookDirection;
            cameraView1.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            cameraView1.Position = RobotPerspectiveCamera.Position;
        }

        private void saveView2()
        {
            if (RobotPerspectiveCamera == null)
                return;
            cameraView2.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            cameraView2.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            cameraView2.LookDirection = RobotPerspectiveCamera.LookDirection;
            cameraView2.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            cameraView2.Position = RobotPerspectiveCamera.Position;
        }

        private void saveView3()
        {
            if (RobotPerspectiveCamera == null)
                return;
            cameraView3.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            cameraView3.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            cameraView3.LookDirection = RobotPerspectiveCamera.LookDirection;
            cameraView3.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            cameraView3.Position = RobotPerspectiveCamera.Position;
        }

        private void saveView4()
        {
            if (RobotPerspectiveCamera == null)
                return;
            cameraView4.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
            cameraView4.FieldOfView = RobotPerspectiveCamera.FieldOfView;
            cameraView4.LookDirection = RobotPerspectiveCamera.LookDirection;
            cameraView4.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
            cameraView4.Position = RobotPerspectiveCamera.Position;
        }
        #endregion
        private void RobotDisplay_MouseWheel(object sender, MouseWheelEventArgs e)
        {
        }
    }
}
