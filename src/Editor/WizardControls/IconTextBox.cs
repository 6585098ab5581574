/*
 * Single-line text box that paints itself, drawing a 16-pixel warning or error icon at the left
 * and its text just to the right of it. The constructor loads both icons from the project
 * resources into an image list, and the current IconType decides which one OnPaint draws. Changing
 * the icon type repaints the box at once. Only the icon type is carried through serialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Security.Permissions;
using JaldeMex.SmartTemplate.Robot_SSeries.Properties;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    [Serializable]
    sealed class IconTextBox : System.Windows.Forms.TextBox, ISerializable
    {
        internal enum IconType
        {
            [Description("Icon type Warning")]
            IconWarning,
            [Description("Icon type Error")]
            IconError
        }
        private IconType _iconType;
        /// <summary>
        /// Holds the warning icon at index 0 and the error icon at index 1 when both resources
        /// load; OnPaint relies on these positions.
        /// </summary>
        private readonly ImageList _imageList = new ImageList();
        private System.ComponentModel.IContainer components;

        public IconTextBox()
        {
            // Makes WinForms call OnPaint, so the icon and text are drawn by this class rather
            // than by the native control.
            SetStyle(ControlStyles.UserPaint, true);

            Anchor = AnchorStyles.None;
            // With AutoSize off, the 26-pixel height set below is kept instead of being derived
            // from the font.
            AutoSize = false;
            Font = new Font(Font.FontFamily, 10.0f);
            Multiline = false;
            Size = new Size(200, 26);
            Icon iconWarning = Resources.Warning;
            Icon iconError = Resources.Problem;
            _imageList.ColorDepth = ColorDepth.Depth32Bit;
            _imageList.ImageSize = new Size(16, 16);
            // Black pixels are treated as transparent when images from the list are drawn.
            _imageList.TransparentColor = Color.Black;
            if (iconWarning != null)
            {
                _imageList.Images.Add(iconWarning);  // Warning
            }
            if (iconError != null)
            {
                _imageList.Images.Add(iconError);
            }

        }

        public IconType IconType1
        {
            get { return _iconType; }
            set
            {
                _iconType = value;
                // Refresh repaints synchronously, so the new icon appears without waiting for the
                // next paint.
                Refresh();
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("icontype1", _iconType, typeof(IconType));

        }

        /// <summary>
        /// Restores only the icon type; the default constructor's styling and icon loading do not
        /// run on this path.
        /// </summary>
        public IconTextBox(SerializationInfo info, StreamingContext context)
        {
            _iconType = (IconType)info.GetValue("icontype1", typeof(IconType));

        }

        public sealed override bool Multiline
        {
            get { return base.Multiline; }
            set { base.Multiline = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            base.OnPaint(e);
            PointF point = new PointF(2.0f, 2.0f);
            Image icon = null;
            // The field starts as IconWarning, the enum's first value, so a warning icon is drawn
            // until another type is set.
            switch (_iconType)
            {

                case IconType.IconWarning:
                    icon = _imageList.Images[0];
                    break;
                case IconType.IconError:
                    icon = _imageList.Images[1];
                    break;
            }

            if (icon != null)
            {
                e.Graphics.DrawImage(icon, point);
            }


            // Text starts at x = 20: the icon spans x = 2 to 18, which leaves a two-pixel gap.
            PointF newPoint = new PointF(20.0f, 2.0f);
            // Empty text draws nothing beyond the icon.
            if (Text != string.Empty)
            {
                e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), newPoint);
            }


        }



        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "IconTextBox";
            this.Size = new System.Drawing.Size(1100, 30);
            this.ResumeLayout(false);

        }
    }
}
