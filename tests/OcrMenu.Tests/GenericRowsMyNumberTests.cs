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

            string expected = "OCRGENDFT" + "OCRGENDCD0" + "OCRGENFMTENA1" + "OCRGENFMTCA2" + "OCRGENFMTBK2Kdd2DdKMNUSAV" + "OCRGENTHR3";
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
            Assert.Equal("OCRROWDFT" + "OCRROWDRC2" + "OCRROWFMTENA1" + "OCRROWFMTCA2" + "OCRROWFMTBK2KdndKMNUSAV" + "OCRROWCHRHGT0" + "OCRROWFLTNUF1", rows.Command);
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

        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
