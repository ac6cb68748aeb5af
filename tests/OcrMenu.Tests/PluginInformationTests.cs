/*
 * Tests parsing of the device's plugin information answer, which is XML wrapped in a header and a
 * trailer. The plugin is found by its element name, and revision parts that cannot be parsed
 * become -1.
 */
using System;
using JalbeTix.DotNet.BarcodeSimulator;
using Xunit;

namespace OcrMenu.Tests
{
    public class PluginInformationTests
    {
        internal static string Answer(string name, string revision)
        {
            // Another plugin element comes first, so the parser must pick the element by the name
            // given to it and not just take the first one.
            return "<PLGINF><OtherPlugin Name=\"x\" Revision=\"9.9.9\" Licensed=\"0\" Active=\"0\"/><DecodePlugin Name=\"" + name +
                   "\" Revision=\"" + revision + "\" Licensed=\"1\" Active=\"1\"/></PLGINF>";
        }

        [Fact]
        public void UnreadableRevisionPartsAreNegative()
        {
            var p = new PluginInformation(Answer("n", "2.x"), "DecodePlugin");
            // From "2.x" the major part 2 is parsed; the unreadable minor part and the missing
            // build part both become -1.
            Assert.Equal(new[] { 2, -1, -1 }, new[] { p.MajorRevision, p.MinorRevision, p.Build });
        }

        [Fact]
        public void AnswerWithoutHeaderOrTrailerIsRejected()
        {
            string answer = Answer("n", "1.0.0");
            // Removing either the header or the trailer makes the constructor throw a plain
            // Exception.
            Assert.Throws<Exception>(() => new PluginInformation(answer.Replace(PluginInformation.Header, ""), "DecodePlugin"));
            Assert.Throws<Exception>(() => new PluginInformation(answer.Replace(PluginInformation.Trailer, ""), "DecodePlugin"));
        }
    }
}
