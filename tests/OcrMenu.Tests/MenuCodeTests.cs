/*
 * Tests that a command string is turned into an Aztec menu code that ZXing can read back. They
 * cover a saved bitmap file, a menu window that shows the code, and a window given an empty
 * command. Decode is shared by the first two tests; the third relies on the form disposing itself
 * during Show.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalbeTix.DotNet;
using Xunit;
using ZXing;

namespace OcrMenu.Tests
{
    public class MenuCodeTests
    {
        /// <summary>
        /// One command string is used by every test, so each decoded result can be compared against
        /// it.
        /// </summary>
        const string Command = "PAP131;TERMID134;PLGDBG0;PLGDCE1;PLGDCNDecodeConf;PLGINF";

        /// <summary>
        /// Limits ZXing to one format and turns on TryHarder so only the expected symbology is
        /// tried; returns null when nothing is found, which makes the Assert.Equal fail instead of
        /// throwing.
        /// </summary>
        static string Decode(Bitmap bitmap, BarcodeFormat format)
        {
            var reader = new BarcodeReader { Options = { PossibleFormats = new[] { format }, TryHarder = true } };
            var result = reader.Decode(bitmap);
            return result == null ? null : result.Text;
        }

        [Fact]
        public void SavedAztecBitmapIsABmpThatDecodesToTheCommand()
        {
            string path = Path.Combine(Path.GetTempPath(), "codes-aztec.bmp");
            AztecMenu.ToBitmap(Command).Save(path);
            try
            {
                // A BMP file starts with the ASCII bytes "BM", so reading the first two bytes
                // proves Save wrote a bitmap rather than another image format.
                Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 2));
                // ZXing needs two pixels a module; the scanner reads the saved module size from paper.
                using (var saved = new Bitmap(path))
                using (var twice = new Bitmap(saved.Width * 2, saved.Height * 2))
                {
                    using (var g = Graphics.FromImage(twice))
                    {
                        // Nearest-neighbour scaling with a half-pixel offset turns each source
                        // pixel into an exact 2×2 block, so module edges stay black and white
                        // instead of blending into grey.
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                        g.DrawImage(saved, 0, 0, twice.Width, twice.Height);
                    }
                    Assert.Equal(Command, Decode(twice, BarcodeFormat.AZTEC));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MenuWindowShowsTheCommandAsBarcode()
        {
            // The window is given the command and an explicit code type; Show creates the picture
            // box image that is read back below.
            using (var form = new FormAztecMenu(Command, DeviceInfo.MenuCodeType.AZTEC_RUNE))
            {
                form.Show();
                // Single() also checks that the window has exactly one picture box and, below,
                // exactly one rich text box.
                var picture = form.Controls.OfType<PictureBox>().Single();
                Assert.Equal(Command, Decode((Bitmap)picture.Image, BarcodeFormat.AZTEC));
                Assert.Equal(Command, form.Controls.OfType<RichTextBox>().Single().Text);
            }
        }

        [Fact]
        public void MenuWindowWithEmptyCommandFailsAndCloses()
        {
            using (var driver = new DialogDriver())
            {
                // The picture box is taken before Show, because Show ends with the form already
                // disposed.
                var form = new FormAztecMenu("");
                var picture = form.Controls.OfType<PictureBox>().Single();
                form.Show();
                Assert.True(form.IsDisposed);
                Assert.Null(picture.Image);
                // The driver records each message shown while it is alive; exactly one failure
                // text is expected, with no second dialog.
                Assert.Equal(new[] { "Failed in generating a menu code." }, driver.Messages);
            }
        }
    }
}
