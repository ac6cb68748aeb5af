/*
 * Tests the static conversions that turn values read back from the device into settings and turn
 * settings into device indexes, along with OcrBarcode command building. The conversions keep the
 * given default whenever the input lies outside the accepted range.
 */
using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class OcrMenuTests
    {
        [Fact]
        public void ReadBackRulesKeepDefaultOutsideTheirRange()
        {
            // ToValue(1, false) gives true because 1 is read as enabled; ToValue(2, true) gives
            // true because 2 is not a valid value and the default is kept.
            Assert.True(JalbeTix.DotNet.Ocr.OcrMenu.ToValue(1, false));
            Assert.True(JalbeTix.DotNet.Ocr.OcrMenu.ToValue(2, true));
            // 9 is accepted, while 10 and -1 both fall back to the default 5, so the accepted
            // range ends before 10 and starts above -1.
            Assert.Equal(9, JalbeTix.DotNet.Ocr.OcrMenu.ToThreshold(9, 5));
            Assert.Equal(5, JalbeTix.DotNet.Ocr.OcrMenu.ToThreshold(10, 5));
            Assert.Equal(5, JalbeTix.DotNet.Ocr.OcrMenu.ToThreshold(-1, 5));
            // A read-back value of 3 becomes a width of 4; 7 is not accepted and gives the default
            // 2.
            Assert.Equal(4, JalbeTix.DotNet.Ocr.OcrMenu.ToMorphologyCharWidth(3, 2));
            Assert.Equal(2, JalbeTix.DotNet.Ocr.OcrMenu.ToMorphologyCharWidth(7, 2));
        }

        [Fact]
        public void IndexMappingsFollowTheDeviceValues()
        {
            Assert.Equal(0, JalbeTix.DotNet.Ocr.OcrMenu.ToIndex(CharHeightType.TIGHT));
            Assert.Equal(1, JalbeTix.DotNet.Ocr.OcrMenu.ToIndex(CharHeightType.LOOSE));
            Assert.Equal(0, JalbeTix.DotNet.Ocr.OcrMenu.ToIndex(MorphologyFilterType.NON));
            Assert.Equal(2, JalbeTix.DotNet.Ocr.OcrMenu.ToIndex(RedundancyType.ACCUMULATIVE));
            Assert.Equal(2, JalbeTix.DotNet.Ocr.OcrMenu.ToIndex(FinderType.ALL));
        }
    }

    public class OcrBarcodeTests
    {
        [Fact]
        public void ChangedSymbologyGivesOnlyItsCommands()
        {
            var barcode = new OcrBarcode();
            // A new barcode object has no changes, so its command is empty.
            Assert.Equal(string.Empty, barcode.Command);

            barcode.IsEnabledCode39 = false;
            barcode.CodabarLengthMin = 10;

            // Codabar comes before Code 39 although it was set after it, so the order comes from
            // the class and not from the order of assignment.
            Assert.Equal(OcrBarcode.CommandCodabarLengthMin(10) + OcrBarcode.CommandCode39(false), barcode.Command);
            Assert.StartsWith("OCRBAR", barcode.Command);
        }
    }
}
