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

            Assert.Equal("OCRDATPFX2309" + "OCRDATTRC1" + "OCRDATRPLENA1" + "OCRDATRPLCHR2D" + "OCRDATRPLCHR6162", format.Command);
        }

        [Fact]
        public void TextBoxFormShowsControlCharsAndGivesThemBack()
        {
            string stored = "A\r\n\x1B~\x7F";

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
                var manager = new OcrFavoritesManager(new ToolStripMenuItem(), folder, OcrFavorites.FileName, null);
                manager.Add("one", null);
                manager.Add("two", null);
                File.WriteAllText(Path.Combine(folder, manager.FileName(0)), "1");
                File.WriteAllText(Path.Combine(folder, manager.FileName(1)), "2");

                var menu = new ToolStripMenuItem();
                manager = new OcrFavoritesManager(menu, folder, OcrFavorites.FileName, null);
                Assert.Equal(new[] { "one", "two" }, manager.NameList);
                string fileOne = Path.Combine(folder, manager.FileName(0));
                string fileTwo = Path.Combine(folder, manager.FileName(1));
                manager.Remove("one");

                Assert.False(File.Exists(fileOne));
                Assert.True(File.Exists(fileTwo));
                Assert.Equal("two", Assert.Single(menu.DropDownItems.Cast<ToolStripItem>()).Text);
                Assert.Equal(new[] { "two" }, OcrFavorites.Load(Path.Combine(folder, OcrFavorites.FileName)).NameList);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void WedgeSettingSavedAndLoadedIsEqual()
        {
            string file = Path.GetTempFileName();
            try
            {
                var setting = new OcrWedgeSetting { IsEnglish = true, Name = "ANONYMOUS" };
                setting.Menu.IsEnabled = false;
                setting.Barcode.IsEnabledQr = false;
                setting.Wedge.ScanKey = ScanKeyType.LEFT_OCR_RIGHT_BARCODE;
                setting.DataFormat.Suffix = "\r\x02";
                setting.DataFormat.ReplacementBefore = new[] { "a" };
                setting.DataFormat.ReplacementAfter = new[] { string.Empty };
                setting.Save(file);
                string saved = File.ReadAllText(file);

                OcrWedgeSetting loaded;
                OcrWedgeSetting.Load(out loaded, file);
                loaded.Save(file);

                Assert.Equal(saved, File.ReadAllText(file));
                Assert.Equal("\r\x02", loaded.DataFormat.Suffix);
                Assert.Equal(setting.DataFormat.Command + setting.Barcode.Command + setting.Wedge.Command,
                    loaded.DataFormat.Command + loaded.Barcode.Command + loaded.Wedge.Command);
                OcrSetting common = loaded.MakeOcrSetting();
                Assert.Same(loaded.Rows, common.Rows);
                Assert.Equal(setting.Menu.Command, common.Menu.Command);
                Assert.True(common.IsEnglish);
                File.Delete(file);
                Assert.Throws<FileNotFoundException>(() => OcrWedgeSetting.Load(out loaded, file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
