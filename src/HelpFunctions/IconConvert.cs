using System;
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// Provide the method to convert the Icon type to ImageSource type.
    /// </summary>
    internal static class IconConvert
    {
        /// <summary>
        /// Convert from Icon typre to image resource.
        /// </summary>
        /// <param name="icon">The icon.</param>
        /// <returns>The image resource</returns>
        public static ImageSource ToImageSource(this Icon icon)
        {
            if (icon == null)
            {
                return null;
            }

            ImageSource imageSource = null;
            try
            {
                // Int32Rect.Empty takes the whole icon at its native size; conversion errors give
                // null.
                imageSource = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            catch (Exception)
            {
            }

            return imageSource;
        }

        /// <summary>
        /// Convert from string path to image.
        /// </summary>
        /// <param name="iconpath">The iconpath.</param>
        /// <returns>The image resource converted from path</returns>
        public static ImageSource ToImageSource(this string iconpath)
        {
            if (string.IsNullOrEmpty(iconpath))
            {
                return null;
            }

            // ExtractAssociatedIcon throws for a missing file, and this call is outside the try.
            // The icon it returns is never disposed here.
            var icon = System.Drawing.Icon.ExtractAssociatedIcon(iconpath);
            if (icon == null)
            {
                return null;
            }

            ImageSource imageSource = null;
            try
            {
                imageSource = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            catch (Exception)
            {
            }

            return imageSource;
        }
    }
}
