using System.Drawing;
using System.Drawing.Printing;

namespace JalbeTix.DotNet
{
    /// <summary>
    /// Prints a command text on a page, wrapped to the page's printable width.
    /// </summary>
    internal class PrintFormat
    {
        #region Private Field

        private string mText;

        #endregion // Private Field

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="text">text to print</param>
        public PrintFormat(string text)
        {
            mText = text;
        }

        #endregion // Constructor

        #region Public Method

        /// <summary>
        /// Draws the text from (left, top) down, broken into lines that fit between left and the
        /// right margin, and stops at the bottom margin. A command has no spaces, so lines break
        /// between any two characters; a line end in the text starts a new line.
        /// </summary>
        /// <param name="e">page to print on</param>
        /// <param name="left">left edge of the text</param>
        /// <param name="top">top edge of the text</param>
        public void DrawString(PrintPageEventArgs e, int left, int top)
        {
            float width = e.MarginBounds.Right - left;
            float y = top;
            using (Font font = new Font(FontFamily.GenericMonospace, 10))
            {
                float height = font.GetHeight(e.Graphics);
                foreach (string paragraph in mText.Replace("\r", string.Empty).Split('\n'))
                {
                    int start = 0;
                    do
                    {
                        int count = 0;
                        while (start + count < paragraph.Length &&
                               (count == 0 || e.Graphics.MeasureString(paragraph.Substring(start, count + 1), font, PointF.Empty, StringFormat.GenericTypographic).Width <= width))
                        {
                            ++count;
                        }
                        if (y + height > e.MarginBounds.Bottom)
                        {
                            return;
                        }
                        e.Graphics.DrawString(paragraph.Substring(start, count), font, Brushes.Black, left, y, StringFormat.GenericTypographic);
                        start += count;
                        y += height;
                    } while (start < paragraph.Length);
                }
            }
        }

        #endregion // Public Method
    }
}
