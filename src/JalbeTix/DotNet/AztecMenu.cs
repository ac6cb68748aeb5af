using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using ZXing;
using ZXing.Aztec;
using ZXing.Common;

namespace JalbeTix.DotNet
{
    /// <summary>
    /// Draws a command as an Aztec menu code for the reader to scan.
    /// </summary>
    internal static class AztecMenu
    {
        #region Constant

        /// <summary>
        /// White modules drawn around the symbol on each side.
        /// </summary>
        private const int QUIET_ZONE = 2;

        #endregion // Constant

        #region Public Method

        /// <summary>
        /// Returns the Aztec symbol of the command, one pixel a module.
        /// </summary>
        /// <param name="command">command text</param>
        public static Bitmap ToBitmap(string command)
        {
            return ToBitmap(command, 1);
        }

        /// <summary>
        /// Returns the Aztec symbol of the command, black on white, each module scale pixels wide.
        /// </summary>
        /// <param name="command">command text</param>
        /// <param name="scale">pixels a module</param>
        public static Bitmap ToBitmap(string command, int scale)
        {
            return ToBitmap(new AztecWriter().encode(command, BarcodeFormat.AZTEC, 0, 0), QUIET_ZONE, scale);
        }

        /// <summary>
        /// Draws the modules of a symbol with the given quiet zone, each module scale pixels wide.
        /// The bitmap comes back in BMP form, so that Save(fileName) writes a BMP file.
        /// </summary>
        /// <param name="matrix">modules of the symbol</param>
        /// <param name="quietZone">white modules on each side</param>
        /// <param name="scale">pixels a module</param>
        internal static Bitmap ToBitmap(BitMatrix matrix, int quietZone, int scale)
        {
            int width = (matrix.Width + 2 * quietZone) * scale;
            int height = (matrix.Height + 2 * quietZone) * scale;
            MemoryStream stream = new MemoryStream();
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    for (int y = 0; y < matrix.Height; ++y)
                    {
                        for (int x = 0; x < matrix.Width; ++x)
                        {
                            if (matrix[x, y])
                            {
                                graphics.FillRectangle(Brushes.Black, (x + quietZone) * scale, (y + quietZone) * scale, scale, scale);
                            }
                        }
                    }
                }
                bitmap.Save(stream, ImageFormat.Bmp);
            }
            // The stream stays with the bitmap for its lifetime.
            return new Bitmap(stream);
        }

        #endregion // Public Method
    }
}
