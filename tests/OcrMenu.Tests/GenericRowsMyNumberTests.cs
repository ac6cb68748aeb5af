using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet;
using JalbeTix.DotNet.Ocr;
using JalbeTix.DotNet.OcrSimulator;
using Xunit;

namespace OcrMenu.Tests
{
    public class GenericRowsMyNumberTests
    {
        [Fact]
        public void GenericCommandSurvivesCloneAndXml()
        {
            var generic = new OcrGeneric { IsEnabledDecoderMatrix = false, IsEnabledVariableLength = false, Threshold = 3 };
            generic.SetFormat(OcrFormat.ToHexString("dd-d"));
            var clone = (OcrGeneric)generic.Clone();
            var serializer = new XmlSerializer(typeof(OcrGeneric));
            var text = new StringWriter();
            serializer.Serialize(text, generic);
            generic.ClearFormat();

            string expected = "OCRGENDFT" + "OCRGENDCD0" + "OCRGENFMTENA1" + "OCRGENFMTCA2" + "OCRGENFMTBK2K6464324464KMNUSAV" + "OCRGENTHR3";
            Assert.Equal(expected, clone.Command);
            Assert.Equal(expected, ((OcrGeneric)serializer.Deserialize(new StringReader(text.ToString()))).Command);
        }

        [Fact]
        public void RowsFormatsGoOutOnlyWithFixedLength()
        {
            var rows = new OcrRows { IsEnabledBackward = true, CharHeight = CharHeightType.TIGHT, IsEnabledNonUnfiformityFilter = true, IsEnabledQuietZone = true };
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
        public void RalleriaDialogWritesItsDigitsAsTheOneFormat()
        {
            var generic = new OcrGeneric { IsEnabledVariableLength = false, Threshold = 7 };
            generic.SetFormat("ddddddd");
            using (var form = new FormOptionRalleria(true) { Generic = generic })
            {
                form.Show();
                Field<NumericUpDown>(form, "mNumericUpDownDigitCount").Value = 30;
                Field<Button>(form, "mButtonOk").PerformClick();
            }

            Assert.Equal(new[] { new string('d', 30) }, generic.Format);
            Assert.EndsWith("KMNUSAVOCRGENTHR7", generic.Command);
        }

        [Fact]
        public void DeviceReportReadsBackIntoTheSameCommands()
        {
            var xml = new OcrMenuXml("<OCRGEN cm=\"DCD\">0</OCRGEN><OCRGEN cm=\"FMTENA\">1</OCRGEN><OCRROW cm=\"VDM\">1</OCRROW>"
                + "<OCRROW cm=\"ALG\">4</OCRROW><OCRMYN cm=\"CKDENA\">1</OCRMYN><OCRMYN cm=\"XYZ\">3</OCRMYN>");
            OcrSetting setting = xml.Setting(2, 0, 0);

            Assert.Equal("OCRGENDFT" + "OCRGENDCD0" + "OCRGENFMTENA1", setting.Generic.Command);
            Assert.Equal("OCRROWDFT" + "OCRROWVDM1" + "OCRROWALG4", setting.Rows.Command);
            Assert.Equal("OCRMYNDFT" + "OCRMYNCKDENA1", setting.MyNumber.Command);
            Assert.Equal("XYZ", Assert.Single(xml.MenuItemMissingInTool).Attribute);
        }

        [Fact]
        public void CommandListsOfferTheTargetsAlgorithmsAndMarkTheDefaults()
        {
            Assert.Contains("OCRROWALG3", ListCommands("SetListBoxRows", true, DeviceInfo.MenuTargetType.XENON1950));
            Assert.DoesNotContain("OCRROWALG3", ListCommands("SetListBoxRows", true, DeviceInfo.MenuTargetType.XENON1900));
            Assert.Contains("OCRGENDRC2*", ListCommands("SetListBoxGeneric"));
        }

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

        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
