/*
 * These tests check command building for generic, multi-row and my-number settings, and how the
 * algorithm follows the menu target. The private static fill methods of FormOcrCommand are reached
 * through reflection to check the commands each list box offers. A trailing "*" marks a command
 * whose item comment flags it as the default.
 */
using System.Reflection;
using System.Windows.Forms;
using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class GenericRowsMyNumberTests
    {
        [Fact]
        public void GenericCloneKeepsItsFormatsWhenTheOriginalIsCleared()
        {
            // Decoder matrix off and threshold 3 differ from the defaults. The clone is built
            // before ClearFormat, and its command must still hold the format commands between the
            // decoder and threshold commands.
            var generic = new OcrGeneric { IsEnabledDecoderMatrix = false, IsEnabledVariableLength = false, Threshold = 3 };
            generic.SetFormat(OcrFormat.ToHexString("dd-d"));
            var clone = (OcrGeneric)generic.Clone();
            generic.ClearFormat();

            Assert.Equal("OCRGENDFT" + "OCRGENDCD0" + "OCRGENFMTENA1" + "OCRGENFMTCA2" + "OCRGENFMTBK2K6464324464KMNUSAV" + "OCRGENTHR3", clone.Command);
        }

        [Fact]
        public void RowsFormatsGoOutOnlyWithFixedLength()
        {
            var rows = new OcrRows { IsEnabledBackward = true, CharHeight = CharHeightType.TIGHT, IsEnabledNonUnfiformityFilter = true, IsEnabledQuietZone = true };
            // The format is set while variable length is still on, so it is not sent. Switching to
            // fixed length puts the format commands after the direction and before the character
            // height.
            rows.SetFormat("dnd");

            Assert.Equal("OCRROWDFT" + "OCRROWDRC2" + "OCRROWCHRHGT0" + "OCRROWFLTNUF1", rows.Command);
            rows.IsEnabledVariableLength = false;
            Assert.Equal("OCRROWDFT" + "OCRROWDRC2" + "OCRROWFMTENA1" + "OCRROWFMTCA2" + "OCRROWFMTBK2K646E64KMNUSAV" + "OCRROWCHRHGT0" + "OCRROWFLTNUF1", rows.Command);
        }

        [Fact]
        public void RowsAlgorithmFollowsTheChoicesOfTheTarget()
        {
            OcrRows onXenon1950 = OcrRows.Make(DeviceInfo.MenuTargetType.XENON1950);
            OcrRows onXenon1400 = OcrRows.Make(DeviceInfo.MenuTargetType.XENON1400);
            // Both objects get the same algorithm; SetMenuTarget keeps it for XENON1950, which
            // sends ALG4, and reverts it for XENON1400, so only the reset is sent.
            onXenon1950.Algorithm = onXenon1400.Algorithm = AlgorithmType.SVM_PLUS;
            onXenon1950.SetMenuTarget(DeviceInfo.MenuTargetType.XENON1950);
            onXenon1400.SetMenuTarget(DeviceInfo.MenuTargetType.XENON1400);

            Assert.Equal("OCRROWDFT" + "OCRROWALG4", onXenon1950.Command);
            Assert.Equal("OCRROWDFT", onXenon1400.Command);
        }

        [Fact]
        public void MyNumberSendsOnlyWhatDiffers()
        {
            var myNumber = new OcrMyNumber { InputDirection = InputDirectionType.BACKWARD, CheckDigit = CheckDigitType.VALIDATE_AND_TRANSMIT };

            Assert.Equal("OCRMYNDFT" + "OCRMYNDRC1" + "OCRMYNCKDENA2", myNumber.Command);
        }

        [Fact]
        public void CommandListsOfferTheTargetsAlgorithmsAndMarkTheDefaults()
        {
            // The algorithm list depends on the target: ALG3 is offered for XENON1950 but not for
            // XENON1900.
            Assert.Contains("OCRROWALG3", ListCommands("SetListBoxRows", true, DeviceInfo.MenuTargetType.XENON1950));
            Assert.DoesNotContain("OCRROWALG3", ListCommands("SetListBoxRows", true, DeviceInfo.MenuTargetType.XENON1900));
            Assert.Contains("OCRGENDRC2*", ListCommands("SetListBoxGeneric"));
        }

        /// <summary>
        /// The fill methods take the list box first, so a fresh ListBox goes in front of the given
        /// arguments. Each filled item becomes its command, plus "*" when its comment ends with
        /// one.
        /// </summary>
        private static string[] ListCommands(string method, params object[] args)
        {
            var listBox = new ListBox();
            var arguments = new object[args.Length + 1];
            arguments[0] = listBox;
            args.CopyTo(arguments, 1);
            typeof(FormOcrCommand).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, arguments);
            var commands = new string[listBox.Items.Count];
            for (int i = 0; i < commands.Length; i++)
            {
                var item = (FormOcrCommand.MenuItem)listBox.Items[i];
                commands[i] = item.Command + (item.Comment.EndsWith("*") ? "*" : string.Empty);
            }
            return commands;
        }
    }
}
