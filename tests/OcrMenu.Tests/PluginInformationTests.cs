using System;
using JalbeTix.DotNet.BarcodeSimulator;
using Xunit;

namespace OcrMenu.Tests
{
    public class PluginInformationTests
    {
        internal static string Answer(string name, string revision)
        {
            return "<PLGINF><OtherPlugin Name=\"x\" Revision=\"9.9.9\" Licensed=\"0\" Active=\"0\"/><DecodePlugin Name=\"" + name +
                   "\" Revision=\"" + revision + "\" Licensed=\"1\" Active=\"1\"/></PLGINF>";
        }

        [Fact]
        public void JapaneseLayoutAnswerParsesIntoItsPluginSection()
        {
            string typed = Answer("Ixtetro OCR Decoder", "1.18.4").Replace('=', '_').Replace('"', '@');
            var p = (PluginInformation)new PluginInformation(PluginInformation.CorrectKeyboardLayout(typed), "DecodePlugin").Clone();
            Assert.Equal("Ixtetro OCR Decoder", p.Name);
            Assert.Equal("1.18.4", p.Revision);
            Assert.Equal(new[] { 1, 18, 4 }, new[] { p.MajorRevision, p.MinorRevision, p.Build });
            Assert.True(p.IsLicensed && p.IsActive);
        }

        [Fact]
        public void UnreadableRevisionPartsAreNegative()
        {
            var p = new PluginInformation(Answer("n", "2.x"), "DecodePlugin");
            Assert.Equal(new[] { 2, -1, -1 }, new[] { p.MajorRevision, p.MinorRevision, p.Build });
        }

        [Fact]
        public void AnswerWithoutHeaderOrTrailerIsRejected()
        {
            string answer = Answer("n", "1.0.0");
            Assert.Throws<Exception>(() => new PluginInformation(answer.Replace(PluginInformation.Header, ""), "DecodePlugin"));
            Assert.Throws<Exception>(() => new PluginInformation(answer.Replace(PluginInformation.Trailer, ""), "DecodePlugin"));
        }
    }
}
