using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace JalbeTix.DotNet
{
    /// <summary>
    /// Prints a command text on a page, wrapped to the page's printable width.
    /// </summary>
    internal class PrintFormat
    {
        #region Constant

        /// <summary>
        /// Size of the letters in points.
        /// </summary>
        private const float FONT_SIZE = 10;

        #endregion // Constant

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
        /// between any two characters; a line end in the text starts a new line. The letters go
        /// on the page as outlines, which a printer places in page units just as a bitmap does
        /// (Mono's printing puts drawn strings at a different scale).
        /// </summary>
        /// <param name="e">page to print on</param>
        /// <param name="left">left edge of the text</param>
        /// <param name="top">top edge of the text</param>
        public void DrawString(PrintPageEventArgs e, int left, int top)
        {
            FontFamily family = FontFamily.GenericMonospace;
            // The page counts in hundredths of an inch, a point is 1/72 inch.
            float size = FONT_SIZE * 100 / 72;
            float height = size * family.GetLineSpacing(FontStyle.Regular) / family.GetEmHeight(FontStyle.Regular);
            float y = top;
            foreach (string paragraph in mText.Replace("\r", string.Empty).Split('\n'))
            {
                int start = 0;
                do
                {
                    if (y + height > e.MarginBounds.Bottom)
                    {
                        return;
                    }
                    GraphicsPath line = new GraphicsPath();
                    int count = 0;
                    while (start + count < paragraph.Length)
                    {
                        GraphicsPath longer = new GraphicsPath();
                        longer.AddString(paragraph.Substring(start, count + 1), family, (int)FontStyle.Regular, size, new PointF(left, y), StringFormat.GenericTypographic);
                        if (count > 0 && longer.GetBounds().Right > e.MarginBounds.Right)
                        {
                            longer.Dispose();
                            break;
                        }
                        line.Dispose();
                        line = longer;
                        ++count;
                    }
                    e.Graphics.FillPath(Brushes.Black, line);
                    line.Dispose();
                    start += count;
                    y += height;
                } while (start < paragraph.Length);
            }
        }

        #endregion // Public Method
    }
}
