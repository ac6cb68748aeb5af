/*
 * Prints a long command onto an in-memory page and checks that every dark pixel stays inside the
 * margins. The command must wrap over several lines and fill most of the printable width.
 */
using System.Drawing;
using System.Drawing.Printing;
using JalbeTix.DotNet;
using Xunit;

namespace OcrMenu.Tests
{
    public class PrintFormatTests
    {
        [Fact]
        public void LongCommandWrapsWithinTheMargins()
        {
            // At 100 dpi the margin rectangle runs from x 100 to 750 and from y 100 to 1000.
            var margins = new Rectangle(100, 100, 650, 900);
            using (var page = new Bitmap(850, 1100))
            {
                page.SetResolution(100, 100);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, margins, new Rectangle(0, 0, 850, 1100), null);
                    // The command is about 630 characters long, so it cannot fit on one line;
                    // printing starts at x 100, y 300.
                    new PrintFormat(string.Concat(System.Linq.Enumerable.Repeat("OCRVOUFMT1OCRVOUTYP3;", 30))).DrawString(e, 100, 300);
                }
                int right = 0, bottom = 0, outside = 0;
                for (int y = 0; y < page.Height; y++)
                    for (int x = 0; x < page.Width; x++)
                        if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                        {
                            // Any dark pixel left of 100, above 300, or at or past the right or
                            // bottom margin counts as outside.
                            if (x < 100 || x >= margins.Right || y < 300 || y >= margins.Bottom) outside++;
                            right = System.Math.Max(right, x);
                            bottom = System.Math.Max(bottom, y);
                        }
                Assert.Equal(0, outside);
                // The rightmost ink must be past x 710, so lines wrap near the margin and not much
                // earlier.
                Assert.True(right > margins.Right - 40, "lines fill the printable width");
                // Ink below y 360 shows that more than one line was printed.
                Assert.True(bottom > 300 + 60, "the command goes on over several lines");
            }
        }
    }
}
