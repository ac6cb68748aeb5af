/*
 * Tests that windows take their texts from embedded resources: version text by resource name, and
 * button and tab captions by culture. Each culture test saves the thread's cultures and restores
 * them in finally so later tests keep their own language.
 */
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
            // A resource name that is not embedded makes the constructor throw with the version
            // message and no other text.
            var e = Assert.Throws<Exception>(() => new FormVersion("JalbeTix.DotNet.Ocr.version.missing.txt"));
            Assert.Equal("Software version information is not available.", e.Message);
        }

        [Theory]
        [InlineData("en", "OCR Command", "OCR Setting")]
        [InlineData("ja", "OCRコマンド", "OCR設定")]
        public void MainWindowTakesItsButtonTextsFromTheCultureLanguage(string language, string command, string setting)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            // Only CurrentCulture is set here; the form's Load is expected to choose its language
            // from it.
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
                // The UI culture and Resources.Culture are reset as well, although this test never
                // sets them, so whatever the load changed there does not carry over into later
                // tests.
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                JalbeTix.DotNet.Ocr.Properties.Resources.Culture = null;
            }
        }

        [Theory]
        [InlineData("en", "Expiration")]
        [InlineData("ja", "賞味期限")]
        public void ScreenTakesItsCaptionsFromTheResourcesOfTheUILanguage(string language, string expiration)
        {
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            // This screen reads its captions through the UI culture, so only CurrentUICulture is
            // changed.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            try
            {
                using (var form = new FormOcrCommand(false, false, true, RectangleRegion.RoiSizeType.QUARTER_SIZE, DeviceInfo.MenuTargetType.XENON1950))
                {
                    Assert.Equal(expiration, TextOf(form, "mTabPageExpiration"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        /// <summary>
        /// Makes the protected OnLoad reachable so the Load handlers run without showing the
        /// window.
        /// </summary>
        private class LoadedForm1 : Form1
        {
            public void RaiseLoad()
            {
                OnLoad(EventArgs.Empty);
            }
        }

        private static string TextOf(Control parent, string name)
        {
            // The search covers nested controls; if no control has that name, indexing [0] throws
            // and the test fails.
            return parent.Controls.Find(name, true)[0].Text;
        }
    }
}
