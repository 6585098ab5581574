/*
 * Shows a picture with an overlay that marks a gripper point and a product point beside a small
 * labelled pair of axes. The constructor stacks two zoomed picture boxes: the back one holds the
 * image loaded through PictureFile, and a transparent one nested inside it shows a 32-bit ARGB
 * bitmap that DrawLines paints. Callers store positions with SetPointsGripper and SetPointsProduct
 * and axis labels with CoordinateParameter, then call ReDraw. The setters alone change nothing on
 * screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    /// <summary>
    /// Extended picture box control
    /// </summary>
    public class XtendedPictureBox : Panel
    {
        #region Operations

        /// <summary>
        /// These three fields are used while the constructor stacks the layers: the layer being
        /// added, the one before it, and the control that receives new layers.
        /// </summary>
        private Control _ctrlCurrent;

        private Control _ctrlPrevious;

        /// <summary>
        /// After construction this is the back picture box, so ReDraw's Refresh repaints it
        /// together with the overlay inside it.
        /// </summary>
        private Control _ctrlCurrentContainer;

        private PictureBox _picboxCanvasBehind;

        private PictureBox _picboxCanvasAhead;

        /// <summary>
        /// Sized once from PictureSize in the constructor; the fixed drawing offsets in DrawLines
        /// assume the 292 by 292 default.
        /// </summary>
        private Bitmap _bitmapCanvasAhead;

        private Brush _brushBack;

        private Brush _brushText;

        private Pen _penBorder;

        private Pen _penConnection;

        private Pen _penCoordinatSystem;

        private int _XCoordinateGripper;

        private int _YCoordinateGripper;

        private int _XCoordinateProduct;

        private int _YCoordinateProduct;

        private string _XCoordinateSystemName;

        private string _YCoordinateSystemName;

        private Graphics g;

        private IContainer components;

        #endregion

        #region Properties

        /// <summary>
        /// Default size for this control
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return new Size(292, 292);
            }
        }

        /// <summary>
        /// Size of the picture image.
        /// </summary>
        [Category("Picture Size")]
        [Browsable(true)]
        [Description("Set size to image picture.")]
        public Size PictureSize
        {
            get
            {
                return _pictureSize;
            }
            set
            {
                // Only stores the size; the constructor reads it once, so a later change doesn't
                // resize the bitmap or the control.
                _pictureSize = value;
            }
        }

        /// <summary>
        /// Path of the image file.
        /// </summary>
        [Category("Image File")]
        [Browsable(true)]
        [Description("Set path to image file.")]
        public string PictureFile
        {
            get
            {
                return _pictureFile;
            }
            set
            {
                _pictureFile = value;
                // Null or empty keeps the current image; otherwise Image.FromFile loads the file
                // and throws if it can't be read.
                if (!String.IsNullOrEmpty(_pictureFile))
                    _picboxCanvasBehind.Image = Image.FromFile(_pictureFile);
            }
        }

        /// <summary>
        /// Automatic scrolling.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public override bool AutoScroll { get; set; }

        #endregion

        #region Override methods

        public void ReDraw()
        {
            DrawLines();
            _ctrlCurrentContainer.Refresh();
        }

        public void SetPointsGripper(double x, double y)
        {
            // Maps input units to bitmap pixels: x = 10 gives Convert.ToInt32(19.0) = 19, and
            // DrawLines then places the dot at 142 + 19 = 161.
            double scale = 1.9;
            _XCoordinateGripper = Convert.ToInt32(x * scale);
            _YCoordinateGripper = Convert.ToInt32(y * scale);
        }

        public void SetPointsProduct(double x, double y)
        {
            double scale = 1.9;
            _XCoordinateProduct = Convert.ToInt32(x * scale);
            _YCoordinateProduct = Convert.ToInt32(y * scale);
        }

        public void CoordinateParameter(string x, string y)
        {
            _XCoordinateSystemName = x;
            _YCoordinateSystemName = y;
        }

        private string _pictureFile = String.Empty;

        private Size _pictureSize = new Size(292, 292);

        private Font _font = new Font("Microsoft Sans Serif", 10);

        #endregion

        #region Constructions

        public XtendedPictureBox()
        {
            InitializeComponent();

            _bitmapCanvasAhead = new Bitmap(PictureSize.Width, PictureSize.Height, PixelFormat.Format32bppArgb);

            _brushBack = Brushes.White;
            _brushText = Brushes.Black;
            _penBorder = Pens.Black;
            _penConnection = Pens.Blue;
            _penCoordinatSystem = Pens.Blue;

            BorderStyle = BorderStyle.Fixed3D;
            this.Margin = new Padding(0, 0, 0, 0);
            Size = new Size(PictureSize.Width, PictureSize.Height);

            g = Graphics.FromImage(_bitmapCanvasAhead);

            // Create Layers

            _ctrlCurrentContainer = this;

            _picboxCanvasBehind = new PictureBox();
            _picboxCanvasBehind.SizeMode = PictureBoxSizeMode.Zoom;
            _ctrlCurrent = _picboxCanvasBehind;
            _ctrlCurrent.Dock = DockStyle.Fill;
            _ctrlCurrent.BackColor = SystemColors.Window;
            _ctrlCurrentContainer.Controls.Add(_ctrlCurrent);

            _ctrlPrevious = _ctrlCurrent;
            // The next layer goes inside the back picture box rather than the panel, so the front
            // box's transparent background shows the loaded image beneath it.
            _ctrlCurrentContainer = _ctrlPrevious;

            _picboxCanvasAhead = new PictureBox();
            // The front box shares this bitmap object, so later drawing on it appears after a
            // refresh without reassigning Image.
            _picboxCanvasAhead.Image = _bitmapCanvasAhead;
            _picboxCanvasAhead.SizeMode = PictureBoxSizeMode.Zoom;
            _ctrlCurrent = _picboxCanvasAhead;
            _ctrlCurrent.Dock = DockStyle.Fill;
            _ctrlCurrent.BackColor = Color.Transparent;
            _ctrlCurrentContainer.Controls.Add(_ctrlCurrent);

            // Draws the initial state: both dots at the centre, since all offsets are still zero.
            DrawLines();

        }

        public void DrawLines()
        {
            g = Graphics.FromImage(_bitmapCanvasAhead);

            SolidBrush redbrush = new SolidBrush(Color.Red);
            SolidBrush bluebrush = new SolidBrush(Color.Blue);

            // Clearing to transparent removes the earlier dots, so only the current positions
            // remain, and lets the back image show through.
            g.Clear(Color.Transparent);

            int boxWidth = 8;
            int boxHeight = 8;


            // An 8 by 8 circle at (142, 141) has its centre at (146, 145), the middle of the 292
            // pixel bitmap when the offset is zero. The product dot is drawn second, so it covers
            // the gripper dot when they coincide.
            g.FillEllipse(redbrush, 142 + _XCoordinateGripper, 141 + _YCoordinateGripper,
                    boxWidth, boxHeight);
            g.FillEllipse(bluebrush, 142 + _XCoordinateProduct, 141 + _YCoordinateProduct,
                    boxWidth, boxHeight);

            
            DrawCoordinateSystem(g, new Pen(Brushes.Black), _XCoordinateSystemName, _YCoordinateSystemName);
        
        }
        #endregion

        #region Protected methods

        protected void DrawCoordinateSystem(Graphics g, Pen pen, string hcName, string vcName)
        {
            // Arrowheads go on the end points only, so both axes start at (10, 280) and point
            // right and up by 20 pixels.
            pen.StartCap = LineCap.NoAnchor;
            pen.EndCap = LineCap.ArrowAnchor;
            pen.Width = 3F;

            g.DrawLine(pen, new Point(10, 280), new Point(30, 280));
            g.DrawLine(pen, new Point(10, 280), new Point(10, 260));
            g.DrawString(hcName, _font, _brushText, 30, 272);
            g.DrawString(vcName, _font, _brushText, 5, 245);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            components = new Container();
        }

    }


}
