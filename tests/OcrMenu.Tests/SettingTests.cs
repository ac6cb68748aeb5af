/*
 * Tests the settings round trip and the reading of a device report. One test changes every section
 * of a setting, saves it to a file and loads it back, then compares the combined commands. The
 * other fixes the keyboard layout of a typed report, trims it and parses it into a setting,
 * keeping items the tool does not know. It also checks the obsolete menu flag.
 */
using System.IO;
using Ixtetro.SDK.Ocr;
using Ixtetro.SDK.Scan;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class SettingTests
    {
        /// <summary>
        /// Joins the commands of all thirteen sections, so one comparison catches a change lost
        /// from any of them.
        /// </summary>
        static string Sections(OcrWedgeSetting s)
        {
            return s.Menu.Command + s.Expiration.Command + s.Voucher.Command + s.Generic.Command + s.Rows.Command
                + s.MyNumber.Command + s.Mrz.Command + s.Group.Command + s.ImageMenu.Command + s.DebugMenu.Command
                + s.Barcode.Command + s.Wedge.Command + s.DataFormat.Command;
        }

        [Fact]
        public void SettingChangedInEverySectionLoadsBackEqual()
        {
            var setting = new OcrWedgeSetting { Name = "mine", IsEnglish = true };
            setting.Menu.Decoder = DecoderType.OCR_PASSPORT;
            setting.Expiration.InputFormat = ExpirationInputFormatType.EUROPEAN;
            setting.Voucher.IsEnabledVariableLength = false;
            // The format is stored in hex form, so it is converted with ToHexString before it is
            // set.
            setting.Voucher.SetFormat(OcrFormat.ToHexString("dd-d"));
            setting.Generic.Threshold = 2;
            setting.Rows.SetFormat("dnd");
            setting.Rows.IsEnabledBackward = true;
            setting.MyNumber.Threshold = 7;
            setting.Mrz.OutputFormat = OcrMrz.OutputFormatType.CSV;
            setting.Group.Add(new OcrGroup.GroupElement("AB", new[] { "A", "B" }));
            setting.ImageMenu.RoiWidth = RectangleRegion.RoiSizeType.HALF_SIZE;
            setting.ImageMenu.IsEnabledAimerHit = true;
            setting.ImageMenu.ScanInRoi = ScanInRoiType.WHOLE;
            setting.DebugMenu.IsEnabledHeader = true;
            setting.Barcode.IsEnabledQr = false;
            setting.Wedge.ScanKey = ScanKeyType.LEFT_OCR_RIGHT_BARCODE;
            // The suffix holds control characters, which must survive the file format unchanged.
            setting.DataFormat.Suffix = "\r\x02";
            string file = Path.GetTempFileName();
            try
            {
                setting.Save(file);
                OcrWedgeSetting loaded;
                OcrWedgeSetting.Load(out loaded, file);

                Assert.Equal(Sections(setting), Sections(loaded));
                Assert.Equal(new[] { "dnd" }, loaded.Rows.Format);
                Assert.Equal("mine", loaded.Name);
                Assert.True(loaded.IsEnglish);
                // The height is never set here and comes back as QUARTER_SIZE, while the width was
                // changed to HALF_SIZE.
                Assert.Equal(RectangleRegion.RoiSizeType.QUARTER_SIZE, loaded.ImageMenu.ImageRegion.RoiHeightType);
                Assert.Equal("\r\x02", loaded.DataFormat.Suffix);
                File.Delete(file);
                // Once the file is deleted, Load must throw FileNotFoundException rather than
                // return a default setting; the later File.Delete in finally does not throw for
                // the missing file.
                Assert.Throws<FileNotFoundException>(() => OcrWedgeSetting.Load(out loaded, file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DeviceReportBecomesTheSettingAndUnknownItemsAreKept()
        {
            // As the scanner types it: a keyboard layout that turns '=' and '"' into '_' and '@'.
            string received = "\r\n<OCRALL cm_@DCD@>3</OCRALL><OCREXP cm_@ORD@>3</OCREXP><OCREXP cm_@THR@>3</OCREXP>"
                + "<OCRVCH cm_@FMTENA@>1</OCRVCH><OCRVCH cm_@THR@>7</OCRVCH><OCRGEN cm_@THR@>2</OCRGEN>"
                + "<OCRDBG cm_@MNUMOD@>0</OCRDBG><OCRDBG cm_@DCDINF@>1</OCRDBG><OCRIMG cm_@AIMHIT@>1</OCRIMG>"
                + "<OCRIMG cm_@ROIHRZ@>1</OCRIMG><OCRROW cm_@THR@>4</OCRROW><OCRMYN cm_@THR@>6</OCRMYN>"
                + "<OCRROW cm_@ALG@>4</OCRROW><OCRMYN cm_@CKDENA@>1</OCRMYN><OCRMRZ cm_@OPT@>1</OCRMRZ><OCRMRZ cm_@XYZ@>9</OCRMRZ>\r\n";
            // The layout is fixed first so "_" and "@" become "=" and '"' again; Trim then removes
            // the surrounding CR LF before parsing.
            var xml = new OcrMenuXml(OcrMenuXml.Trim(OcrMenuXml.CorrectKeyboardLayout(received)));

            OcrSetting setting = xml.Setting(1, 18, 4);

            // For example, DCD 3 gives OCR_ROWS, and ORD 3 gives EUROPEAN.
            Assert.Equal(DecoderType.OCR_ROWS, setting.Menu.Decoder);
            Assert.Equal(ExpirationInputFormatType.EUROPEAN, setting.Expiration.InputFormat);
            Assert.Equal(3, setting.Expiration.Threshold);
            // FMTENA 1 turns variable length off, so the device flag is the inverse of this
            // property.
            Assert.False(setting.Voucher.IsEnabledVariableLength);
            Assert.Equal(7, setting.Voucher.Threshold);
            Assert.Equal(2, setting.Generic.Threshold);
            Assert.True(setting.DebugMenu.IsEnabledHeader);
            Assert.True(setting.ImageMenu.IsEnabledAimerHit);
            // The answer has no aimer or MRZ check-digit item; the values asserted for them are
            // what the setting holds without one.
            Assert.Equal(AimerType.LED, setting.ImageMenu.Aimer);
            // ROIHRZ 1 gives HALF_SIZE, ALG 4 gives SVM_PLUS, and CKDENA 1 gives
            // VALIDATE_NOT_TRANSMIT.
            Assert.Equal(RectangleRegion.RoiSizeType.HALF_SIZE, setting.ImageMenu.RoiWidth);
            Assert.Equal(4, setting.Rows.Threshold);
            Assert.Equal(AlgorithmType.SVM_PLUS, setting.Rows.Algorithm);
            Assert.Equal(6, setting.MyNumber.Threshold);
            Assert.Equal(CheckDigitType.VALIDATE_NOT_TRANSMIT, setting.MyNumber.CheckDigit);
            Assert.Equal(OcrMrz.OutputFormatType.CSV, setting.Mrz.OutputFormat);
            Assert.True(setting.Mrz.IsEnabledCheckDigit);
            // XYZ under OCRMRZ is the only item the tool does not know; it is kept with its tag,
            // attribute and value instead of being dropped.
            MenuItem unknown = Assert.Single(xml.MenuItemMissingInTool);
            Assert.Equal("OCRMRZ" + "XYZ" + "9", unknown.Tag + unknown.Attribute + unknown.Value);
            // MNUMOD 0 in the report leaves the obsolete menu off, while a lone MNUMOD 1 turns it
            // on.
            Assert.False(xml.IsEnabledObsoleteMenu());
            Assert.True(new OcrMenuXml("<OCRDBG cm=\"MNUMOD\">1</OCRDBG>").IsEnabledObsoleteMenu());
        }
    }
}
