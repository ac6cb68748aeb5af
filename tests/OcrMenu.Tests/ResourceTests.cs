using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void VersionWindowShowsTheEmbeddedVersionText()
        {
            using (var form = new FormVersion("JalbeTix.DotNet.Ocr.version.soldedor.txt"))
            {
                Assert.Equal("OCR Menu", TextOf(form, "mLabelTitle"));
                Assert.Equal("Version 3.0.0", TextOf(form, "mLabelVersion"));
                Assert.Equal("Release Date 2026-12-14", TextOf(form, "mLabelReleaseDate"));
            }
        }

        [Fact]
        public void UnknownVersionTextGivesTheVersionMessage()
        {
            var e = Assert.Throws<Exception>(() => new FormVersion("JalbeTix.DotNet.Ocr.version.missing.txt"));
            Assert.Equal("Software version information is not available.", e.Message);
        }

        [Fact]
        public void ScreensLayOutEveryControlInsideWithoutOverlap()
        {
            var names = new[] { "Kept", "Scan" };
            var target = DeviceInfo.MenuTargetType.XENON1950;
            var roi = RectangleRegion.RoiSizeType.QUARTER_SIZE;
            foreach (var form in new Form[] { new Form1(), new FormOcrCommand(true, false, true, roi, target), new FormOcrSetting(true, false, true, roi, target),
                new FormAztecMenu("OCRALLDFT"), new FormBuiltinComand(), new FormOcrInformation(true), new FormOptionAll(), new FormFavoriteAdd(names), new FormFavoriteEdit(names) })
            {
                using (form)
                {
                    AssertLaidOut(form);
                }
            }
        }

        [Theory]
        [InlineData("en", "OCR Command", "OCR Setting")]
        [InlineData("ja", "OCRコマンド", "OCR設定")]
        public void MainWindowTakesItsButtonTextsFromTheCultureLanguage(string language, string command, string setting)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(language);
            try
            {
                using (var form = new LoadedForm1())
                {
                    form.RaiseLoad();
                    Assert.Equal(command, TextOf(form, "mButtonCommand"));
                    Assert.Equal(setting, TextOf(form, "mButtonSetting"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                JalbeTix.DotNet.Ocr.Properties.Resources.Culture = null;
            }
        }

        private class LoadedForm1 : Form1
        {
            public void RaiseLoad()
            {
                OnLoad(EventArgs.Empty);
            }
        }

        private static string TextOf(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0].Text;
        }

        // Visible is false for every control of a form not shown, so all controls are checked.
        private static void AssertLaidOut(Control parent)
        {
            var inside = parent.ClientRectangle;
            var path = parent.FindForm().Name + "/" + parent.Name;
            foreach (Control c in parent.Controls)
            {
                Assert.False(c.Width <= 0 || c.Height <= 0, path + "/" + c.Name + " has no size");
                Assert.True(inside.Contains(c.Bounds), path + "/" + c.Name + " " + c.Bounds + " lies outside " + inside);
                if (c is ButtonBase || c is Label || c is GroupBox || c is TabPage)
                {
                    Assert.False(string.IsNullOrEmpty(c.Text), path + "/" + c.Name + " has no text");
                }
                foreach (Control other in parent.Controls)
                {
                    Assert.False(c != other && !(parent is TabControl) && c.Bounds.IntersectsWith(other.Bounds), path + ": " + c.Name + " overlaps " + other.Name);
                }
                if (c is GroupBox || c is TabControl || c is TabPage)
                {
                    AssertLaidOut(c);
                }
            }
        }
    }
}
