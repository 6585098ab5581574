using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Media.Media3D.Converters;
using System.Windows.Shapes;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.View._3D
{
	public partial class S_Serie_TS80 : UserControl, IComponentConnector
	{
		internal RobotOperationMode UcRobotOperationMode
		{
			get;
			set;
		}


		internal S_Serie_TS80(RobotOperationMode robotOperationMode)
		{
			InitializeComponent();
			cameraView1.FarPlaneDistance = 100000.0;
			cameraView1.FieldOfView = 29.044943820224724;
			cameraView1.LookDirection = new System.Windows.Media.Media3D.Vector3D(-0.0362860168685583, 1.00535093658005, 0.070298541339252);
			cameraView1.NearPlaneDistance = 0.10000000149011612;
			cameraView1.Position = new System.Windows.Media.Media3D.Point3D(9.86773245158797, -273.398265179154, -57.319451489996);
			cameraView1.UpDirection = new System.Windows.Media.Media3D.Vector3D(0.0, 0.0, 1.0);
			cameraView2.FarPlaneDistance = 100000.0;
			cameraView2.FieldOfView = 28.47826086956521;
			cameraView2.LookDirection = new System.Windows.Media.Media3D.Vector3D(1.00435618367704, 0.00159959283384436, 0.0908579288199777);
			cameraView2.NearPlaneDistance = 0.10000000149011612;
			cameraView2.Position = new System.Windows.Media.Media3D.Point3D(-278.37943371535, -0.443362379301, -65.7629859434147);
			cameraView2.UpDirection = new System.Windows.Media.Media3D.Vector3D(0.0, 0.0, 1.0);
			cameraView3.FarPlaneDistance = 100000.0;
			cameraView3.FieldOfView = 25.78651685393259;
			cameraView3.LookDirection = new System.Windows.Media.Media3D.Vector3D(-0.000641629290537061, 0.0177771677314511, -1.0083018527387);
			cameraView3.NearPlaneDistance = 0.10000000149011612;
			cameraView3.Position = new System.Windows.Media.Media3D.Point3D(0.177841687498711, -4.92733351630907, 279.473062785261);
			cameraView3.UpDirection = new System.Windows.Media.Media3D.Vector3D(0.0, 0.0, 1.0);
			cameraView4.FarPlaneDistance = 100000.0;
			cameraView4.FieldOfView = 18.68115942028983;
			cameraView4.LookDirection = new System.Windows.Media.Media3D.Vector3D(-0.289649370211934, 0.246635475214332, -0.933950346816482);
			cameraView4.NearPlaneDistance = 0.10000000149011612;
			cameraView4.Position = new System.Windows.Media.Media3D.Point3D(80.2827014619489, -68.3604532337502, 297.995340371352);
			cameraView4.UpDirection = new System.Windows.Media.Media3D.Vector3D(0.0, 0.0, 1.0);
			saveButtonView1.Visibility = System.Windows.Visibility.Hidden;
			saveButtonView2.Visibility = System.Windows.Visibility.Hidden;
			saveButtonView3.Visibility = System.Windows.Visibility.Hidden;
			saveButtonView4.Visibility = System.Windows.Visibility.Hidden;
			textBoxSlider1.Visibility = System.Windows.Visibility.Hidden;
			textBoxSlider2.Visibility = System.Windows.Visibility.Hidden;
			textBoxSlider3.Visibility = System.Windows.Visibility.Hidden;
			textBoxSlider4.Visibility = System.Windows.Visibility.Hidden;
			string myPublicImagesFolderPath = IdentifyMyPublicObjects.GetMyPublicImagesFolderPath();
			if (!string.IsNullOrEmpty(myPublicImagesFolderPath))
			{
				string path = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_RotationAround_Y.png");
				if (System.IO.File.Exists(path))
				{
					picRotationAroundY_CV.Source = new BitmapImage(new Uri(path));
				}
				string path2 = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_RotationAround_Z.png");
				if (System.IO.File.Exists(path2))
				{
					picRotationAroundZ_CV.Source = new BitmapImage(new Uri(path2));
				}
				string path3 = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_TranslateDirection_Z.png");
				if (System.IO.File.Exists(path3))
				{
					picTranslateDirectionZ_CV.Source = new BitmapImage(new Uri(path3));
				}
				string path4 = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_ZoomRobot.png");
				if (System.IO.File.Exists(path4))
				{
					picRobotZoom_CV.Source = new BitmapImage(new Uri(path4));
				}
			}
			if (!string.IsNullOrEmpty(myPublicImagesFolderPath))
			{
				string path5 = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_RobotView1_XZ.png");
				if (System.IO.File.Exists(path5))
				{
					ImageBrush imageBrush = new ImageBrush();
					imageBrush.ImageSource = new BitmapImage(new Uri(path5));
					buttonView1_XZ.Background = imageBrush;
				}
				string path6 = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_RobotView2_ZY.png");
				if (System.IO.File.Exists(path6))
				{
					ImageBrush imageBrush2 = new ImageBrush();
					imageBrush2.ImageSource = new BitmapImage(new Uri(path6));
					buttonView2_ZY.Background = imageBrush2;
				}
				string path7 = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_RobotView3_XY.png");
				if (System.IO.File.Exists(path7))
				{
					ImageBrush imageBrush3 = new ImageBrush();
					imageBrush3.ImageSource = new BitmapImage(new Uri(path7));
					buttonView3_XY.Background = imageBrush3;
				}
				string path8 = System.IO.Path.Combine(myPublicImagesFolderPath, "PIC_RobotView4_XYZ.png");
				if (System.IO.File.Exists(path8))
				{
					ImageBrush imageBrush4 = new ImageBrush();
					imageBrush4.ImageSource = new BitmapImage(new Uri(path8));
					buttonView4_XYZ.Background = imageBrush4;
				}
			}

			UcRobotOperationMode = robotOperationMode;
			UcRobotOperationMode._ValueChanged_A += Vector_ValueChanged_Arm1;
			UcRobotOperationMode._ValueChanged_B += Vector_ValueChanged_Arm2;
			UcRobotOperationMode._TCP_ValueChanged += TCP_ValueChanged;
			UcRobotOperationMode._OrientationChanged += Orientation_ValueChanged;
			UcRobotOperationMode._ArmConfigurationChanged += ArmConfiguration_Changed;
			UcRobotOperationMode.ToolconnectorConfigured += ToolconnectorConfig_Changed;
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
			PerspectiveCamera_CoordinateSystem.Position = RobotPerspectiveCamera.Position;
			PerspectiveCamera_CoordinateSystem.LookDirection = RobotPerspectiveCamera.LookDirection;
			TranslateTransform3D_Arm1_2.OffsetZ = 38.0;
			TranslateTransform3D_Arm2_2.OffsetX = 43.0;
			TranslateTransform3D_Arm2_2.OffsetZ = 48.0;
			TranslateTransform3D_BallScrew_2.OffsetX = 80.4;
			TranslateTransform3D_BallScrew_2.OffsetY = 0.0;
			TranslateTransform3D_BallScrew_2.OffsetZ = 20.0;
			TranslateTransform3D_BallScrew_2_400.OffsetX = 80.4;
			TranslateTransform3D_BallScrew_2_400.OffsetY = 0.0;
			TranslateTransform3D_BallScrew_2_400.OffsetZ = 0.0;
			string axis3StrokeType = robotOperationMode.MyRobotdata.Axis3StrokeType;
			int strokeLength = 0;
			string[] strokeTypes = ConstantsScaraSeries.STROKETYPES.ToArray();
			
			foreach (string strokeTypeText in strokeTypes)
			{
				if (axis3StrokeType.Contains(strokeTypeText))
				{
					int.TryParse(strokeTypeText, out strokeLength);
					break;
				}
			}
			if (strokeLength != 0)
			{
				ConfigureWorkenvelope(strokeLength, UcRobotOperationMode.ToolConnectorConfigured);
			}
			setView4();
		}

		internal void ConfigureStroke(int length)
		{
			if (length == 200)
			{
				ConfiguredStrokeSize = 200;
				ScaleTransform3D_BallScrew.ScaleX = 0.1;
				ScaleTransform3D_BallScrew.ScaleY = 0.1;
				ScaleTransform3D_BallScrew.ScaleZ = 0.1;
				ScaleTransform3D_BallScrew_400.ScaleX = 0.0;
				ScaleTransform3D_BallScrew_400.ScaleY = 0.0;
				ScaleTransform3D_BallScrew_400.ScaleZ = 0.0;
				OrientationZ_Angle.Angle = 0.0;
				TranslateTransform3D_Orientation.OffsetX = 80.0;
				TranslateTransform3D_Orientation.OffsetY = 0.0;
				TranslateTransform3D_Orientation.OffsetZ = 20.7;
				TranslateTransform3D_TCP.OffsetX = 81.0;
				TranslateTransform3D_TCP.OffsetY = 0.0;
				TranslateTransform3D_TCP.OffsetZ = 20.0;
				ConfigureWorkenvelope(length, UcRobotOperationMode.ToolConnectorConfigured);
			}
			else if (length == 400)
			{
				ConfiguredStrokeSize = 400;
				ScaleTransform3D_BallScrew.ScaleX = 0.0;
				ScaleTransform3D_BallScrew.ScaleY = 0.0;
				ScaleTransform3D_BallScrew.ScaleZ = 0.0;
				ScaleTransform3D_BallScrew_400.ScaleX = 0.1;
				ScaleTransform3D_BallScrew_400.ScaleY = 0.1;
				ScaleTransform3D_BallScrew_400.ScaleZ = 0.1;
				OrientationZ_Angle.Angle = 0.0;
				TranslateTransform3D_Orientation.OffsetX = 80.0;
				TranslateTransform3D_Orientation.OffsetY = 0.0;
				TranslateTransform3D_Orientation.OffsetZ = 0.7;
				TranslateTransform3D_TCP.OffsetX = 80.0;
				TranslateTransform3D_TCP.OffsetY = 0.0;
				TranslateTransform3D_TCP.OffsetZ = 0.0;
				ConfigureWorkenvelope(length, UcRobotOperationMode.ToolConnectorConfigured);
			}
		}

		internal void ConfigureWorkenvelope(int length, string toolconnectorConfigured)
		{
			bool hasToolConnector = !string.IsNullOrWhiteSpace(toolconnectorConfigured);
			double toolConnectorSizeZ = 0.0;
			if (ToolConnector != null && hasToolConnector)
			{
				toolConnectorSizeZ = ToolConnector.Content.Bounds.SizeZ;
				if (ToolConnector.Content.Bounds.IsEmpty || Math.Abs(toolConnectorSizeZ) < ConstantsScaraSeries.DOUBLE_DELTA)
				{
					toolConnectorSizeZ = 8.495;
				}
			}
			switch (length)
			{
			case 200:
				ConfiguredStrokeSize = 200;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleZ = 1.0;
				WorkEnvelope200LeftActive = true;
				if (WorkEnvelope200LeftActive)
				{
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleZ = 1.0;
				}
				else
				{
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleZ = 0.0;
				}
				WorkEnvelope200RightActive = true;
				if (WorkEnvelope200LeftActive)
				{
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleZ = 1.0;
				}
				else
				{
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleZ = 0.0;
				}
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleZ = 0.0;
				break;
			case 400:
				ConfiguredStrokeSize = 400;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleZ = 1.0;
				WorkEnvelope400LeftActive = true;
				if (WorkEnvelope400LeftActive)
				{
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleZ = 1.0;
				}
				else
				{
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleZ = 0.0;
				}
				WorkEnvelope400RightActive = true;
				if (WorkEnvelope400RightActive)
				{
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleZ = 1.0;
				}
				else
				{
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleZ = 0.0;
				}
				break;
			}
			_ = UcRobotOperationMode.vectorTCP;
			if (hasToolConnector)
			{
				if (length == 200)
				{
					TranslateTransform3D_TS80_WorkEnvelope200.OffsetZ = 20.0 - toolConnectorSizeZ;
					TranslateTransform3D_TS80_WorkEnvelope200Left.OffsetZ = 20.0 - toolConnectorSizeZ;
					TranslateTransform3D_TS80_WorkEnvelope200Right.OffsetZ = 20.0 - toolConnectorSizeZ;
					TranslateTransform3D_ToolConnector.OffsetX = 80.0;
					TranslateTransform3D_ToolConnector.OffsetY = 0.0;
					TranslateTransform3D_ToolConnector.OffsetZ = 20.0;
				}
				else if (length == 400)
				{
					TranslateTransform3D_TS80_WorkEnvelope400.OffsetZ = - toolConnectorSizeZ;
					TranslateTransform3D_TS80_WorkEnvelope400Left.OffsetZ = - toolConnectorSizeZ;
					TranslateTransform3D_TS80_WorkEnvelope400Right.OffsetZ = - toolConnectorSizeZ;
					TranslateTransform3D_ToolConnector.OffsetX = 80.0;
					TranslateTransform3D_ToolConnector.OffsetY = 0.0;
					TranslateTransform3D_ToolConnector.OffsetZ = 0.0;
				}
				ScaleTransform3D_ToolConnector.ScaleX = 1.0;
				ScaleTransform3D_ToolConnector.ScaleY = 1.0;
				ScaleTransform3D_ToolConnector.ScaleZ = 1.0;
			}
			else
			{
				if (length == 200)
				{
					TranslateTransform3D_TS80_WorkEnvelope200.OffsetZ = 20.0;
					TranslateTransform3D_TS80_WorkEnvelope200Left.OffsetZ = 20.0;
					TranslateTransform3D_TS80_WorkEnvelope200Right.OffsetZ = 20.0;
				}
				else if (length == 400)
				{
					TranslateTransform3D_TS80_WorkEnvelope400.OffsetZ = 0.0;
					TranslateTransform3D_TS80_WorkEnvelope400Left.OffsetZ = 0.0;
					TranslateTransform3D_TS80_WorkEnvelope400Right.OffsetZ = 0.0;
				}
				ScaleTransform3D_ToolConnector.ScaleX = 0.0;
				ScaleTransform3D_ToolConnector.ScaleY = 0.0;
				ScaleTransform3D_ToolConnector.ScaleZ = 0.0;
			}
		}

		private void ToolconnectorConfig_Changed(object sender, RobotOperationMode.ToolconnectorEventArgs args)
		{
			if (sender == null)
			{
				return;
			}
			if (args == null)
			{
				return;
			}
			RobotDataSSeries myRobotdata = UcRobotOperationMode.MyRobotdata;
			if (myRobotdata == null)
			{
				return;
			}
			string axis3StrokeType = myRobotdata.Axis3StrokeType;
			int strokeLength = 0;
			string[] strokeTypes = ConstantsScaraSeries.STROKETYPES.ToArray();
			
			foreach (string strokeTypeText in strokeTypes)
			{
				if (axis3StrokeType.Contains(strokeTypeText))
				{
					int.TryParse(strokeTypeText, out strokeLength);
					break;
				}
			}
			if (strokeLength != 0)
			{
				ConfigureWorkenvelope(strokeLength, args.ToolconnectorConfigured);
			}
		}

		internal void ConfigureBase(int Type)
		{
			if (Type == 0)
			{
				BaseWallConfigured = false;
				ScaleTransform3D_BaseFloor.ScaleX = 1.0;
				ScaleTransform3D_BaseFloor.ScaleY = 1.0;
				ScaleTransform3D_BaseFloor.ScaleZ = 1.0;
				ScaleTransform3D_BaseWall.ScaleX = 0.0;
				ScaleTransform3D_BaseWall.ScaleY = 0.0;
				ScaleTransform3D_BaseWall.ScaleZ = 0.0;
			}
			else if (Type == 1)
			{
				BaseWallConfigured = true;
				ScaleTransform3D_BaseFloor.ScaleX = 0.0;
				ScaleTransform3D_BaseFloor.ScaleY = 0.0;
				ScaleTransform3D_BaseFloor.ScaleZ = 0.0;
				ScaleTransform3D_BaseWall.ScaleX = 0.1;
				ScaleTransform3D_BaseWall.ScaleY = 0.1;
				ScaleTransform3D_BaseWall.ScaleZ = 0.1;
			}
		}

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

		private void TCP_ValueChanged(object sender, RobotOperationMode.SSeries3DEventArgs args)
		{
			DisplayRobotWpf();
		}

		private void Orientation_ValueChanged(object sender, RobotOperationMode.SSeries3DEventArgs args)
		{
			_ = UcRobotOperationMode.dOrientationZ;
			DisplayRobotWpf();
		}

		private void ArmConfiguration_Changed(object sender, RobotOperationMode.SSeriesArmConfigEventsArgs args)
		{
			if (UcRobotOperationMode.sArmConfiguration != null && UcRobotOperationMode.sArmConfiguration.State == OnlineDataState.Valid)
			{
				DiffuseMaterial diffuseMaterial = new DiffuseMaterial(new SolidColorBrush(Color.FromArgb(byte.MaxValue, byte.MaxValue, 0, 0)));
				diffuseMaterial.Brush.Opacity = 0.5;
				SpecularMaterial specularMaterial = new SpecularMaterial(new SolidColorBrush(Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue)), 30.0);
				MaterialGroup materialGroup = new MaterialGroup();
				specularMaterial.SpecularPower = 5000.0;
				specularMaterial.Brush.Opacity = 0.5;
				materialGroup.Children.Add(diffuseMaterial);
				materialGroup.Children.Add(specularMaterial);
				DiffuseMaterial diffuseMaterial2 = new DiffuseMaterial(new SolidColorBrush(Color.FromArgb(byte.MaxValue, 3, 204, 0)));
				diffuseMaterial2.Brush.Opacity = 0.3;
				SpecularMaterial specularMaterial2 = new SpecularMaterial(new SolidColorBrush(Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue)), 30.0);
				MaterialGroup materialGroup2 = new MaterialGroup();
				specularMaterial2.SpecularPower = 5000.0;
				specularMaterial2.Brush.Opacity = 0.5;
				materialGroup2.Children.Add(diffuseMaterial2);
				materialGroup2.Children.Add(specularMaterial2);
				string armConfig = UcRobotOperationMode.sArmConfiguration.Value;
				if (armConfig.Contains("Left"))
				{
					TS_80_WorkEnvelope20Right.Material = materialGroup;
					TS_80_WorkEnvelope20Left.Material = materialGroup2;
					TS_80_WorkEnvelope40Right.Material = materialGroup;
					TS_80_WorkEnvelope40Left.Material = materialGroup2;
					MakeWorkEnvelopeColors(ConfiguredStrokeSize);
				}
				else if (armConfig.Contains("Right"))
				{
					TS_80_WorkEnvelope20Right.Material = materialGroup2;
					TS_80_WorkEnvelope20Left.Material = materialGroup;
					TS_80_WorkEnvelope40Right.Material = materialGroup2;
					TS_80_WorkEnvelope40Left.Material = materialGroup;
					MakeWorkEnvelopeColors(ConfiguredStrokeSize);
				}
			}
		}

		private void MakeWorkEnvelopeColors(int configuredStrokeSize)
		{
			string armConfig = UcRobotOperationMode.sArmConfiguration.Value;
			if (configuredStrokeSize == 200)
			{
				if (armConfig.Contains("Left"))
				{
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleZ = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleZ = 1.0;
				}
				else if (armConfig.Contains("Right"))
				{
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleZ = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleZ = 0.0;
				}
			}
			else if (configuredStrokeSize == 400)
			{
				if (armConfig.Contains("Left"))
				{
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleZ = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleZ = 1.0;
				}
				else if (armConfig.Contains("Right"))
				{
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleX = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleY = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleZ = 1.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleX = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleY = 0.0;
					ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleZ = 0.0;
				}
			}
		}

		private void DisplayRobotWpf()
		{
			if (UcRobotOperationMode.RefPosA != null && UcRobotOperationMode.RefPosA.State == OnlineDataState.Valid && UcRobotOperationMode.RefPosB != null && UcRobotOperationMode.RefPosB.State == OnlineDataState.Valid)
			{
				_ = UcRobotOperationMode.vectorTCP;
				AxisAngleRotation_Arm1_1.Angle = UcRobotOperationMode.RefPosA.Value;
				System.Windows.Media.Media3D.Vector3D vector3D = new System.Windows.Media.Media3D.Vector3D(0.0, 0.0, 0.0);
				System.Windows.Media.Media3D.Vector3D vectorMotorB;
				if (!Vector3D.Equals(UcRobotOperationMode.vectorMotorB, vector3D))
				{
					vectorMotorB = UcRobotOperationMode.vectorMotorB;
					MotorB_Stored = vectorMotorB;
				}
				else
				{
					if (Vector3D.Equals(MotorB_Stored, vector3D))
					{
						return;
					}
					vectorMotorB = MotorB_Stored;
				}
				TranslateTransform3D_Arm2_2.OffsetX = vectorMotorB.X / 10.0;
				TranslateTransform3D_Arm2_2.OffsetY = vectorMotorB.Y / 10.0;
				TranslateTransform3D_Arm2_2.OffsetZ = 48.0;
				AxisAngleRotation_Arm2_1.Angle = UcRobotOperationMode.RefPosB.Value + UcRobotOperationMode.RefPosA.Value;
				System.Windows.Media.Media3D.Vector3D vectorTCP = UcRobotOperationMode.vectorTCP;
				TranslateTransform3D_BallScrew_2.OffsetX = vectorTCP.X / 10.0;
				TranslateTransform3D_BallScrew_2.OffsetY = vectorTCP.Y / 10.0;
				TranslateTransform3D_BallScrew_2.OffsetZ = vectorTCP.Z / 10.0 + 20.0;
				TranslateTransform3D_BallScrew_2_400.OffsetX = vectorTCP.X / 10.0;
				TranslateTransform3D_BallScrew_2_400.OffsetY = vectorTCP.Y / 10.0;
				TranslateTransform3D_BallScrew_2_400.OffsetZ = vectorTCP.Z / 10.0;
				TranslateTransform3D_TCP.OffsetX = vectorTCP.X / 10.0;
				TranslateTransform3D_TCP.OffsetY = vectorTCP.Y / 10.0;
				double dOrientationZ = UcRobotOperationMode.dOrientationZ;
				OrientationZ_Angle.Angle = dOrientationZ;
				OrientationZ_ToolConnector.Angle = dOrientationZ;
				TranslateTransform3D_Orientation.OffsetX = vectorTCP.X / 10.0;
				TranslateTransform3D_Orientation.OffsetY = vectorTCP.Y / 10.0;
				TranslateTransform3D_ToolConnector.OffsetX = vectorTCP.X / 10.0;
				TranslateTransform3D_ToolConnector.OffsetY = vectorTCP.Y / 10.0;
				if (ConfiguredStrokeSize == 200)
				{
					TranslateTransform3D_TCP.OffsetZ = vectorTCP.Z / 10.0 + 20.0;
					TranslateTransform3D_Orientation.OffsetZ = vectorTCP.Z / 10.0 + 20.7;
					TranslateTransform3D_ToolConnector.OffsetZ = vectorTCP.Z / 10.0 + 20.0;
				}
				else
				{
					TranslateTransform3D_TCP.OffsetZ = vectorTCP.Z / 10.0;
					TranslateTransform3D_Orientation.OffsetZ = vectorTCP.Z / 10.0;
					TranslateTransform3D_ToolConnector.OffsetZ = vectorTCP.Z / 10.0;
				}
			}
		}

		private void sliderZoom_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (RobotPerspectiveCamera != null)
			{
				RobotPerspectiveCamera.FieldOfView = sliderZoom_CV.Value;
				if (sliderRotY_CV == null || textBoxSlider1 == null)
				{
					return;
				}
				textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
				if (sliderRotZ_CV == null || textBoxSlider2 == null)
				{
					return;
				}
				textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
				if (sliderPosZ_CV == null || textBoxSlider3 == null)
				{
					return;
				}
				textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
				if (sliderZoom_CV == null || textBoxSlider4 == null)
				{
					return;
				}
				textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
			}
		}

		private void sliderRotZ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (ResetViewY != 0.0)
			{
				double r = Math.Sqrt(ResetViewX * ResetViewX + ResetViewY * ResetViewY + ResetViewZ * ResetViewZ);
				System.Windows.Media.Media3D.Point3D position = new System.Windows.Media.Media3D.Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), r * Math.Cos(sliderRotY_CV.Value) + OffsetZ);
				position.X += 20.0;
				RobotPerspectiveCamera.Position = position;
				position = new System.Windows.Media.Media3D.Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), r * Math.Cos(sliderRotY_CV.Value));
				PerspectiveCamera_CoordinateSystem.Position = position;
				double rLookDirection = Math.Sqrt(ResetViewLookDirectionX * ResetViewLookDirectionX + ResetViewLookDirectionY * ResetViewLookDirectionY + ResetViewLookDirectionZ * ResetViewLookDirectionZ);
				System.Windows.Media.Media3D.Vector3D lookDirection = new System.Windows.Media.Media3D.Vector3D(rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI), rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI), rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI));
				RobotPerspectiveCamera.LookDirection = lookDirection;
				lookDirection = new System.Windows.Media.Media3D.Vector3D(rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI), rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI), rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI));
				PerspectiveCamera_CoordinateSystem.LookDirection = lookDirection;
				if (sliderRotY_CV == null || textBoxSlider1 == null)
				{
					return;
				}
				textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
				if (sliderRotZ_CV == null || textBoxSlider2 == null)
				{
					return;
				}
				textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
				if (sliderPosZ_CV == null || textBoxSlider3 == null)
				{
					return;
				}
				textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
				if (sliderZoom_CV == null || textBoxSlider4 == null)
				{
					return;
				}
				textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
			}
		}

		private void sliderRotY_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (ResetViewY != 0.0)
			{
				double r = Math.Sqrt(ResetViewX * ResetViewX + ResetViewY * ResetViewY + ResetViewZ * ResetViewZ);
				System.Windows.Media.Media3D.Point3D position = new System.Windows.Media.Media3D.Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), r * Math.Cos(sliderRotY_CV.Value) + OffsetZ);
				position.X += 20.0;
				RobotPerspectiveCamera.Position = position;
				position = new System.Windows.Media.Media3D.Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), r * Math.Cos(sliderRotY_CV.Value));
				PerspectiveCamera_CoordinateSystem.Position = position;
				double rLookDirection = Math.Sqrt(ResetViewLookDirectionX * ResetViewLookDirectionX + ResetViewLookDirectionY * ResetViewLookDirectionY + ResetViewLookDirectionZ * ResetViewLookDirectionZ);
				System.Windows.Media.Media3D.Vector3D lookDirection = new System.Windows.Media.Media3D.Vector3D(rLookDirection * Math.Sin(sliderRotY_CV.Value + Math.PI) * Math.Cos(sliderRotZ_CV.Value), rLookDirection * Math.Sin(sliderRotY_CV.Value + Math.PI) * Math.Sin(sliderRotZ_CV.Value), rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI));
				RobotPerspectiveCamera.LookDirection = lookDirection;
				lookDirection = new System.Windows.Media.Media3D.Vector3D(rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value + Math.PI), rLookDirection * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value + Math.PI), rLookDirection * Math.Cos(sliderRotY_CV.Value + Math.PI));
				PerspectiveCamera_CoordinateSystem.LookDirection = lookDirection;
				if (sliderRotY_CV == null || textBoxSlider1 == null)
				{
					return;
				}
				textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
				if (sliderRotZ_CV == null || textBoxSlider2 == null)
				{
					return;
				}
				textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
				if (sliderPosZ_CV == null || textBoxSlider3 == null)
				{
					return;
				}
				textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
				if (sliderZoom_CV == null || textBoxSlider4 == null)
				{
					return;
				}
				textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
			}
		}

		private void sliderPosZ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			if (ResetViewY != 0.0)
			{
				OffsetZ = sliderPosZ_CV.Value;
				double r = Math.Sqrt(ResetViewX * ResetViewX + ResetViewY * ResetViewY + ResetViewZ * ResetViewZ);
				System.Windows.Media.Media3D.Point3D position = new System.Windows.Media.Media3D.Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), r * Math.Cos(sliderRotY_CV.Value) + OffsetZ);
				position.X += 20.0;
				RobotPerspectiveCamera.Position = position;
				position = new System.Windows.Media.Media3D.Point3D(r * Math.Sin(sliderRotY_CV.Value) * Math.Cos(sliderRotZ_CV.Value), r * Math.Sin(sliderRotY_CV.Value) * Math.Sin(sliderRotZ_CV.Value), r * Math.Cos(sliderRotY_CV.Value));
				PerspectiveCamera_CoordinateSystem.Position = position;
				if (sliderRotY_CV == null || textBoxSlider1 == null)
				{
					return;
				}
				textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
				if (sliderRotZ_CV == null || textBoxSlider2 == null)
				{
					return;
				}
				textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
				if (sliderPosZ_CV == null || textBoxSlider3 == null)
				{
					return;
				}
				textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
				if (sliderZoom_CV == null || textBoxSlider4 == null)
				{
					return;
				}
				textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
			}
		}

		private void cbxWorkEnvelopeOnOff_Checked(object sender, RoutedEventArgs e)
		{
			if (ConfiguredStrokeSize == 200)
			{
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleZ = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleZ = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleZ = 1.0;
			}
			else if (ConfiguredStrokeSize == 400)
			{
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleZ = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleZ = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleX = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleY = 1.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleZ = 1.0;
			}
		}

		private void cbxWorkEnvelopeOnOff_Unchecked(object sender, RoutedEventArgs e)
		{
			if (ConfiguredStrokeSize == 200)
			{
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Left.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope200Right.ScaleZ = 0.0;
			}
			else if (ConfiguredStrokeSize == 400)
			{
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Left.ScaleZ = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleX = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleY = 0.0;
				ScaleTransform3D_TS80_WorkEnvelope400Right.ScaleZ = 0.0;
			}
		}

		private void cbxRoboterOnOff_Checked(object sender, RoutedEventArgs e)
		{
			if (ScaleTransform3D_TCP != null)
			{
				ScaleTransform3D_TCP.ScaleX = 0.0;
				ScaleTransform3D_TCP.ScaleY = 0.0;
				ScaleTransform3D_TCP.ScaleZ = 0.0;
			}

			if (ScaleTransform3D_BaseFloor != null && !BaseWallConfigured)
			{
				ScaleTransform3D_BaseFloor.ScaleX = 1.0;
				ScaleTransform3D_BaseFloor.ScaleY = 1.0;
				ScaleTransform3D_BaseFloor.ScaleZ = 1.0;
			}
			else if (ScaleTransform3D_BaseWall != null && BaseWallConfigured)
			{
				ScaleTransform3D_BaseWall.ScaleX = 0.1;
				ScaleTransform3D_BaseWall.ScaleY = 0.1;
				ScaleTransform3D_BaseWall.ScaleZ = 0.1;
			}

			if (cbxOrientationOnOff != null)
			{
				cbxOrientationOnOff.IsEnabled = true;
				if (cbxOrientationOnOff.IsChecked.HasValue && cbxOrientationOnOff.IsChecked.Value)
				{
					ScaleTransform3D_Orientation.ScaleX = 4.0;
					ScaleTransform3D_Orientation.ScaleY = 0.7;
					ScaleTransform3D_Orientation.ScaleZ = 0.7;
				}
				else
				{
					ScaleTransform3D_Orientation.ScaleX = 0.0;
					ScaleTransform3D_Orientation.ScaleY = 0.0;
					ScaleTransform3D_Orientation.ScaleZ = 0.0;
				}
			}
			if (ScaleTransform3D_Arm1 != null)
			{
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
					ScaleTransform3D_BallScrew_400.ScaleX = 0.0;
					ScaleTransform3D_BallScrew_400.ScaleY = 0.0;
					ScaleTransform3D_BallScrew_400.ScaleZ = 0.0;
				}
				else if (ConfiguredStrokeSize == 400)
				{
					ScaleTransform3D_BallScrew.ScaleX = 0.0;
					ScaleTransform3D_BallScrew.ScaleY = 0.0;
					ScaleTransform3D_BallScrew.ScaleZ = 0.0;
					ScaleTransform3D_BallScrew_400.ScaleX = 0.1;
					ScaleTransform3D_BallScrew_400.ScaleY = 0.1;
					ScaleTransform3D_BallScrew_400.ScaleZ = 0.1;
				}
			}
		}

		private void cbxRoboterOnOff_Unchecked(object sender, RoutedEventArgs e)
		{
			if (ScaleTransform3D_TCP != null)
			{
				ScaleTransform3D_TCP.ScaleX = 2.0;
				ScaleTransform3D_TCP.ScaleY = 2.0;
				ScaleTransform3D_TCP.ScaleZ = 2.0;
			}
			if (ScaleTransform3D_BaseWall != null)
			{
				ScaleTransform3D_BaseWall.ScaleX = 0.0;
				ScaleTransform3D_BaseWall.ScaleY = 0.0;
				ScaleTransform3D_BaseWall.ScaleZ = 0.0;
			}
			if (ScaleTransform3D_BaseFloor != null)
			{
				ScaleTransform3D_BaseFloor.ScaleX = 0.0;
				ScaleTransform3D_BaseFloor.ScaleY = 0.0;
				ScaleTransform3D_BaseFloor.ScaleZ = 0.0;
			}
			if (ScaleTransform3D_Arm1 != null)
			{
				ScaleTransform3D_Arm1.ScaleX = 0.0;
				ScaleTransform3D_Arm1.ScaleY = 0.0;
				ScaleTransform3D_Arm1.ScaleZ = 0.0;
			}
			if (ScaleTransform3D_Arm2 != null)
			{
				ScaleTransform3D_Arm2.ScaleX = 0.0;
				ScaleTransform3D_Arm2.ScaleY = 0.0;
				ScaleTransform3D_Arm2.ScaleZ = 0.0;
			}
			if (ScaleTransform3D_BallScrew != null)
			{
				ScaleTransform3D_BallScrew.ScaleX = 0.0;
				ScaleTransform3D_BallScrew.ScaleY = 0.0;
				ScaleTransform3D_BallScrew.ScaleZ = 0.0;
				ScaleTransform3D_BallScrew_400.ScaleX = 0.0;
				ScaleTransform3D_BallScrew_400.ScaleY = 0.0;
				ScaleTransform3D_BallScrew_400.ScaleZ = 0.0;
			}
		}

		private void cbxRoboterOrientationOnOff_Checked(object sender, RoutedEventArgs e)
		{
			ScaleTransform3D_Orientation.ScaleX = 4.0;
			ScaleTransform3D_Orientation.ScaleY = 0.7;
			ScaleTransform3D_Orientation.ScaleZ = 0.7;
		}

		private void cbxRoboterOrientationOnOff_Unchecked(object sender, RoutedEventArgs e)
		{
			ScaleTransform3D_Orientation.ScaleX = 0.0;
			ScaleTransform3D_Orientation.ScaleY = 0.0;
			ScaleTransform3D_Orientation.ScaleZ = 0.0;
		}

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

		private void resetView()
		{
			RobotPerspectiveCamera.FieldOfView = 60.0;
			System.Windows.Media.Media3D.Point3D position = new System.Windows.Media.Media3D.Point3D(ResetViewX, ResetViewY, ResetViewZ);
			RobotPerspectiveCamera.Position = position;
			PerspectiveCamera_CoordinateSystem.Position = RobotPerspectiveCamera.Position;
			System.Windows.Media.Media3D.Vector3D lookDirection = new System.Windows.Media.Media3D.Vector3D(ResetViewLookDirectionX, ResetViewLookDirectionY, ResetViewLookDirectionZ);
			RobotPerspectiveCamera.LookDirection = lookDirection;
			PerspectiveCamera_CoordinateSystem.LookDirection = RobotPerspectiveCamera.LookDirection;
			sliderRotY_CV.Value = ResetSliderRotY;
			sliderRotZ_CV.Value = ResetSliderRotZ;
			sliderPosZ_CV.Value = 0.0;
			sliderZoom_CV.Value = ResetSliderZoom;
		}

		private void buttonView1_Click(object sender, RoutedEventArgs routedEventArgs)
		{
			Button button = sender as Button;
			if (button != null)
			{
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
		}

		private void setView1()
		{
			sliderRotY_CV.Value = 1.66101;
			sliderRotZ_CV.Value = -1.57;
			sliderPosZ_CV.Value = 30.0;
			sliderZoom_CV.Value = 15.1724;
			if (sliderRotY_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
			if (sliderRotZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
			if (sliderPosZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
			if (sliderZoom_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
		}

		private void setView2()
		{
			sliderRotY_CV.Value = 1.66101;
			sliderRotZ_CV.Value = 3.14;
			sliderPosZ_CV.Value = 30.0;
			sliderZoom_CV.Value = 12.1724;
			if (sliderRotY_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
			if (sliderRotZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
			if (sliderPosZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
			if (sliderZoom_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
		}

		private void setView3()
		{
			sliderRotY_CV.Value = 5E-05;
			sliderRotZ_CV.Value = -1.57;
			sliderPosZ_CV.Value = 30.0;
			sliderZoom_CV.Value = 23.1724;
			if (sliderRotY_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
			if (sliderRotZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
			if (sliderPosZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
			if (sliderZoom_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
		}

		private void setView4()
		{
			sliderRotY_CV.Value = 1.38797;
			sliderRotZ_CV.Value = -0.7736;
			sliderPosZ_CV.Value = 30.0;
			sliderZoom_CV.Value = 14.1724;
			if (sliderRotY_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider1.Text = sliderRotY_CV.Value.ToString();
			if (sliderRotZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider2.Text = sliderRotZ_CV.Value.ToString();
			if (sliderPosZ_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider3.Text = sliderPosZ_CV.Value.ToString();
			if (sliderZoom_CV == null || textBoxSlider1 == null)
			{
				return;
			}
			textBoxSlider4.Text = sliderZoom_CV.Value.ToString();
		}

		private void saveView_Click(object sender, RoutedEventArgs routedEventArgs)
		{
			Button button = sender as Button;
			if (button != null)
			{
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
		}

		private void saveView1()
		{
			if (RobotPerspectiveCamera != null)
			{
				cameraView1.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
				cameraView1.FieldOfView = RobotPerspectiveCamera.FieldOfView;
				cameraView1.LookDirection = RobotPerspectiveCamera.LookDirection;
				cameraView1.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
				cameraView1.Position = RobotPerspectiveCamera.Position;
			}
		}

		private void saveView2()
		{
			if (RobotPerspectiveCamera != null)
			{
				cameraView2.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
				cameraView2.FieldOfView = RobotPerspectiveCamera.FieldOfView;
				cameraView2.LookDirection = RobotPerspectiveCamera.LookDirection;
				cameraView2.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
				cameraView2.Position = RobotPerspectiveCamera.Position;
			}
		}

		private void saveView3()
		{
			if (RobotPerspectiveCamera != null)
			{
				cameraView3.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
				cameraView3.FieldOfView = RobotPerspectiveCamera.FieldOfView;
				cameraView3.LookDirection = RobotPerspectiveCamera.LookDirection;
				cameraView3.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
				cameraView3.Position = RobotPerspectiveCamera.Position;
			}
		}

		private void saveView4()
		{
			if (RobotPerspectiveCamera != null)
			{
				cameraView4.FarPlaneDistance = RobotPerspectiveCamera.FarPlaneDistance;
				cameraView4.FieldOfView = RobotPerspectiveCamera.FieldOfView;
				cameraView4.LookDirection = RobotPerspectiveCamera.LookDirection;
				cameraView4.NearPlaneDistance = RobotPerspectiveCamera.NearPlaneDistance;
				cameraView4.Position = RobotPerspectiveCamera.Position;
			}
		}

		private void RobotDisplay_MouseWheel(object sender, MouseWheelEventArgs e)
		{
		}

		private System.Windows.Media.Media3D.PerspectiveCamera cameraView1 = new System.Windows.Media.Media3D.PerspectiveCamera();

		private System.Windows.Media.Media3D.PerspectiveCamera cameraView2 = new System.Windows.Media.Media3D.PerspectiveCamera();

		private System.Windows.Media.Media3D.PerspectiveCamera cameraView3 = new System.Windows.Media.Media3D.PerspectiveCamera();

		private System.Windows.Media.Media3D.PerspectiveCamera cameraView4 = new System.Windows.Media.Media3D.PerspectiveCamera();

		private System.Windows.Media.Media3D.Point3D Position;

		private double angle;

		private double PositionY;

		private double ResetViewX;

		private double ResetViewY;

		private double ResetViewZ;

		private double ResetSliderRotY;

		private double ResetSliderRotZ;

		private double ResetSliderZoom;

		private double ResetViewLookDirectionX;

		private double ResetViewLookDirectionY;

		private double ResetViewLookDirectionZ;

		private Vector3D startVektorUpperArm = new System.Windows.Media.Media3D.Vector3D(0.0, 0.0, 280.0);

		private Vector3D startVektorLowerArm = new System.Windows.Media.Media3D.Vector3D(0.0, 0.0, 600.0);

		private bool BaseWallConfigured;

		private int ConfiguredStrokeSize;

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

		private bool WorkEnvelope200LeftActive;

		private bool WorkEnvelope200RightActive;

		private bool WorkEnvelope400LeftActive;

		private bool WorkEnvelope400RightActive;

		private Vector3D MotorB_Stored;

		private Vector3D VectorTCP_Stored;

		private struct RotationVectorStruct
		{
			public System.Windows.Media.Media3D.Vector3D vector;

			public double angle;
		}
	}
}
