/*
 * These tests check how setting objects build the command string they send. Each command starts
 * with the object's default-reset command and then appends only the settings that differ from the
 * defaults, in an order set by the class. They also check that obsolete menu mode shifts those
 * defaults and that paired check boxes fold into one device value. Format lists are checked to be
 * sent only in the mode that uses them, clones to stay independent, and a new menu target to drop
 * choices it does not offer.
 */
using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class ExpirationVoucherTests
    {
        [Fact]
        public void ExpirationSendsOnlyWhatDiffersFromItsDefaults()
        {
            // Both values differ from the defaults, so exactly two commands follow the reset, and
            // the order-of-input command comes before the threshold whatever the initializer
            // order.
            var expiration = new OcrExpiration { Threshold = 3, InputFormat = ExpirationInputFormatType.EUROPEAN };

            Assert.Equal("OCREXPDFT" + "OCREXPORD3" + "OCREXPTHR3", expiration.Command);
        }

        [Fact]
        public void ExpirationCheckBoxPairsBecomeOneDeviceValue()
        {
            // No year at all is its own choice; no date choice at all reads as both.
            var expiration = new OcrExpiration
            {
                IsEnabledFourDigitYear = false, IsEnabledTwoDigitYear = false,
                IsEnabledWithDate = false, IsEnabledWithoutDate = false,
                IsEnabledForward = false, IsEnabledBackward = true,
            };

            // Both date boxes off adds nothing, the same as the default of both on. Backward alone
            // gives the backward direction, and both year boxes off gives the year-less command.
            Assert.Equal(OcrExpiration.CommandDefault() + OcrExpiration.CommandDirection(InputDirectionType.BACKWARD)
                + OcrExpiration.CommandYearWithout(), expiration.Command);
        }

        [Fact]
        public void ObsoleteMenuModeMovesTheDefaultsTheCommandIsComparedWith()
        {
            var expiration = new OcrExpiration();
            // After the switch, the unchanged values of a fresh object now differ from the
            // obsolete-mode defaults, so threshold and algorithm commands appear; SetDefault then
            // takes on those defaults and only the reset is left.
            expiration.EnableObsoleteMenuMode(true);
            Assert.Equal("OCREXPDFT" + "OCREXPTHR5" + "OCREXPALG2", expiration.Command);

            expiration.SetDefault();
            Assert.Equal("OCREXPDFT", expiration.Command);
        }

        [Fact]
        public void FixedLengthVoucherSendsItsFormatsAfterClearingThem()
        {
            // Variable length off is the fixed-length mode in which the fixed formats are sent.
            // The filter off also differs from its default and comes after the format commands.
            var voucher = new OcrVoucher { IsEnabledVariableLength = false, IsEnabledRuledLineFilter = false };
            voucher.SetFormat(OcrFormat.ToHexString("dd-d"));

            Assert.Equal("OCRVCHDFT" + "OCRVCHFMTENA1" + "OCRVCHFMTCA2" + "OCRVCHFMTBK2K6464324464KMNUSAV"
                + "OCRVCHFLTRUL0", voucher.Command);
        }

        [Fact]
        public void CharacterListsAreSentOnlyInTheirModeAndClonesKeepTheirOwn()
        {
            var voucher = new OcrVoucher();
            voucher.VariableLengthFormat.Add(new OcrVariableLength.Element("g", new[] { "0" }, new string[0], 1, 10, false));
            // With the defaults, neither the variable-length list nor the fixed format is sent, so
            // the command is the reset alone.
            voucher.SetFormat("ddd");
            Assert.Equal("OCRVCHDFT", voucher.Command);

            // The clone is changed and cleared, and the original is then checked to keep its
            // element length of 10 and its format, so lists and elements are not shared.
            var clone = (OcrVoucher)voucher.Clone();
            clone.IsEnabledCharListForVariableLength = true;
            clone.VariableLengthFormat.Elements[0].LengthMax = 20;
            clone.ClearFormat();

            // Only the start is compared; the clone now sends its variable-length list, and the
            // rest of the string holds the element's encoding.
            Assert.StartsWith("OCRVCHDFTOCRVCHVLFCA2OCRVCHVLFBK2K", clone.Command);
            Assert.Equal(10, voucher.VariableLengthFormat.Elements[0].LengthMax);
            Assert.Equal(new[] { "ddd" }, voucher.Format);
        }

        [Fact]
        public void MakeAndSetMenuTargetKeepOnlyTheTargetsChoices()
        {
            var voucher = OcrVoucher.Make(DeviceInfo.MenuTargetType.XENON1950);
            voucher.Algorithm = AlgorithmType.SVM_PLUS;
            voucher.IsEnabledCharListForVariableLength = true;
            var spiderCam = (OcrVoucher)voucher.Clone();
            var android = (OcrVoucher)voucher.Clone();

            // SetMenuTarget keeps the choices the new target offers and reverts the rest. Per the
            // asserts, XENON1900 keeps both, SPIDERCAMMINI falls back to SVM and loses the list,
            // and ANDROID keeps SVM_PLUS but loses the list.
            voucher.SetMenuTarget(DeviceInfo.MenuTargetType.XENON1900);
            spiderCam.SetMenuTarget(DeviceInfo.MenuTargetType.SPIDERCAMMINI);
            android.SetMenuTarget(DeviceInfo.MenuTargetType.ANDROID);

            Assert.Equal(AlgorithmType.SVM_PLUS, voucher.Algorithm);
            Assert.True(voucher.IsEnabledCharListForVariableLength);
            Assert.Equal(AlgorithmType.SVM, spiderCam.Algorithm);
            Assert.False(spiderCam.IsEnabledCharListForVariableLength);
            Assert.Equal(AlgorithmType.SVM_PLUS, android.Algorithm);
            Assert.False(android.IsEnabledCharListForVariableLength);
        }
    }
}
