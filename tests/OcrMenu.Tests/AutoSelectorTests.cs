/*
 * Runs FormOcrInformation with a DialogDriver typing the device's answers, and checks how the form
 * judges the plugin name and version: current, obsolete menu mode, invalid data or another plugin,
 * and the canceled state.
 */
using System.Linq;
using System.Windows.Forms;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class AutoSelectorTests
    {
        /// <summary>
        /// The second answer the driver types, after the plugin answer.
        /// </summary>
        const string OcrAnswer = "<OCRALL cm=\"ENA\">1</OCRALL><OCRDBG cm=\"MNUMOD\">0</OCRDBG>";

        /// <summary>Clicks OK once with the driver typing the answers; returns the form and its text.</summary>
        static FormOcrInformation Run(DialogDriver driver, out string text)
        {
            var form = new FormOcrInformation(true);
            var box = form.Controls.OfType<RichTextBox>().Single();
            form.Show();
            // One OK click starts the queries; the rich text box then holds the result that the
            // tests check.
            form.Controls.OfType<Button>().Single().PerformClick();
            text = box.Text;
            return form;
        }

        [Fact]
        public void CurrentPluginTypedInJapaneseLayoutGivesNewMenu()
        {
            // The form must still accept the answer after every '=' becomes '_' and every '"'
            // becomes '@'.
            string plugin = PluginInformationTests.Answer("Ixtetro OCR Decoder", "1.18.4").Replace('=', '_').Replace('"', '@');
            using (var driver = new DialogDriver(plugin, OcrAnswer))
            {
                string text;
                var form = Run(driver, out text);
                Assert.Contains("Menu Version : New", text);
                // A second click accepts the result, so the form is not canceled.
                form.Controls.OfType<Button>().Single().PerformClick();
                Assert.False(form.IsCanceled);
                Assert.True(form.IsAvailableOcrGroup);
                Assert.Empty(driver.Messages);
            }
        }

        [Fact]
        public void PluginOlderThan1_15_1GivesObsoleteMenuMode()
        {
            using (var driver = new DialogDriver(PluginInformationTests.Answer("Ixtetro OCR Decoder", "1.15.0"), OcrAnswer))
            {
                string text;
                var form = Run(driver, out text);
                Assert.True(form.IsObsoleteMenuMode);
                Assert.Contains("Menu Version : Old", text);
            }
        }

        [Fact]
        public void BrokenAnswerIsShownThenAnotherPluginIsAnError()
        {
            // The first answer cannot be parsed and the second names another decoder, so the
            // driver records one message for each.
            using (var driver = new DialogDriver("<PLGINF>broken", PluginInformationTests.Answer("Other Decoder", "2.0.0")))
            {
                string text;
                var form = Run(driver, out text);
                Assert.Equal(new[] { "The plugin data from the device are invalid.", "Plugin name is invalid: Other Decoder" }, driver.Messages);
                Assert.True(form.IsCanceled);
            }
        }

        [Fact]
        public void ClosingTheDialogWithoutAnswerCancels()
        {
            // With no answers, the dialog is closed without one, which cancels the selector.
            using (var driver = new DialogDriver())
            {
                string text;
                var form = Run(driver, out text);
                Assert.Contains("OCR Menu Auto Selector is canceled.", text);
                Assert.True(form.IsCanceled);
            }
        }
    }
}
