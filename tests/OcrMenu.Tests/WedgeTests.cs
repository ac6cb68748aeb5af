/*
 * Tests wedge and data-format command building, the text-box form of control characters, and
 * removal of a favourite. Commands hold only the changed settings, and text values are sent as
 * hexadecimal bytes. Favourites are reloaded from their folder by a second manager before one is
 * removed, so removal is checked against state read from disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixtetro.SDK.Scan;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class WedgeTests
    {
        [Fact]
        public void ChangedWedgeGivesOnlyItsCommands()
        {
            var wedge = new OcrWedge();
            Assert.Equal(string.Empty, wedge.Command);

            wedge.OcrBarcodeRead = OcrBarcodeReadType.ALTERNATING;
            wedge.GoodBuzzer = BuzzerType.OFF;

            // ALTERNATING is sent as RDSEL3 and buzzer OFF as GDBUZ0; nothing else was changed, so
            // nothing else appears.
            Assert.Equal("OCRWDGRDSEL3" + "OCRWDGGDBUZ0", wedge.Command);
        }

        [Fact]
        public void DataFormatSendsPrefixTerminatorAndPairInHex()
        {
            var format = new OcrDataFormat
            {
                Prefix = "#\t",
                TerminationChar = TerminationType.CR,
                IsEnabledReplacement = true,
                ReplacementBefore = new[] { "-", "a" },
                ReplacementAfter = new[] { string.Empty, "b" },
            };

            // The hex values are ASCII: "#\t" becomes 23 09; "-" becomes 2D with an empty
            // replacement; "a"→"b" becomes 6162.
            Assert.Equal("OCRDATPFX2309" + "OCRDATTRC1" + "OCRDATRPLENA1" + "OCRDATRPLCHR2D" + "OCRDATRPLCHR6162", format.Command);
        }

        [Fact]
        public void TextBoxFormShowsControlCharsAndGivesThemBack()
        {
            string stored = "A\r\n\x1B~\x7F";

            // The stored text holds CR, LF, ESC and DEL, all of which char.IsControl reports as
            // control characters.
            string shown = OcrDataFormat.OcrChar.ToTextBox(stored);

            Assert.DoesNotContain(shown, c => char.IsControl(c));
            Assert.Equal(stored, OcrDataFormat.OcrChar.FromTextBox(shown));
            // The keypad's CR key types what the text box shows for a stored CR.
            Assert.Contains(OcrDataFormat.OcrChar.ToTextBox("\r"), OcrDataFormat.OcrChar.Chars);
        }

        [Fact]
        public void RemovedFavouriteLosesItsFileAndTheOtherStays()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                // The first manager only creates the two entries; the files written next are named
                // by each entry's index.
                var manager = new OcrFavoritesManager(new ToolStripMenuItem(), folder, OcrFavorites.FileName, null);
                manager.Add("one", null);
                manager.Add("two", null);
                File.WriteAllText(Path.Combine(folder, manager.FileName(0)), "1");
                File.WriteAllText(Path.Combine(folder, manager.FileName(1)), "2");

                var menu = new ToolStripMenuItem();
                // A new manager on the same folder must read both names back from disk.
                manager = new OcrFavoritesManager(menu, folder, OcrFavorites.FileName, null);
                Assert.Equal(new[] { "one", "two" }, manager.NameList);
                // The paths are taken before Remove, so they name the files as they were before
                // the list changes.
                string fileOne = Path.Combine(folder, manager.FileName(0));
                string fileTwo = Path.Combine(folder, manager.FileName(1));
                manager.Remove("one");

                Assert.False(File.Exists(fileOne));
                Assert.True(File.Exists(fileTwo));
                Assert.Equal("two", Assert.Single(menu.DropDownItems.Cast<ToolStripItem>()).Text);
                // The saved list file must also hold only the remaining name, not just the menu.
                Assert.Equal(new[] { "two" }, OcrFavorites.Load(Path.Combine(folder, OcrFavorites.FileName)).NameList);
            }
            finally
            {
                // Deleting recursively removes the folder with any files the test left behind.
                Directory.Delete(folder, true);
            }
        }
    }
}
