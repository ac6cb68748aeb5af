using System.Drawing;

using ZXing;
using ZXing.QrCode;

namespace JalbeTix.DotNet
{
    /// <summary>
    /// Draws a command as a QR menu code for the reader to scan.
    /// </summary>
    internal static class QrMenu
    {
        #region Constant

        /// <summary>
        /// White modules around the symbol on each side, as the QR standard asks.
        /// </summary>
        private const int QUIET_ZONE = 4;

        #endregion // Constant

        #region Public Method

        /// <summary>
        /// Returns the QR symbol of the command, black on white, each module scale pixels wide.
        /// </summary>
        /// <param name="command">command text</param>
        /// <param name="scale">pixels a module</param>
        public static Bitmap ToBitmap(string command, int scale)
        {
            // Width and height 0 with no margin give one pixel a module and no quiet zone.
            var hints = new System.Collections.Generic.Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
            return AztecMenu.ToBitmap(new QRCodeWriter().encode(command, BarcodeFormat.QR_CODE, 0, 0, hints), QUIET_ZONE, scale);
        }

        #endregion // Public Method
    }
}
