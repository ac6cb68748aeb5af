/*
 * These tests cover the conversion between typed format text and the hex string kept in the
 * settings, the checks on multi-row formats, and the character-group helpers. A format token is a
 * letter, a group reference such as "g01", or a literal character, which the hex string stores as
 * two hex digits. The tests check the round trips, the refusal of broken strings, and row count,
 * empty row and row length limits.
 */
using System;
using JalbeTix.DotNet.Ocr;
using Xunit;

namespace OcrMenu.Tests
{
    public class FormatTests
    {
        [Fact]
        public void TypedFormatSurvivesTheHexStringOfTheSettings()
        {
            string hex = OcrFormat.ToHexString("ddddd-dddddd");

            // Letters stay as they are and only the hyphen becomes a two-digit code, "2D", so the
            // string grows from 12 to 13 characters and decodes back unchanged.
            Assert.Equal("ddddd2Ddddddd", hex);
            Assert.Equal("ddddd-dddddd", OcrFormat.FromHexString(hex));
            // ToFormatFromHexString returns tokens instead of text: "l2Ell" becomes four tokens,
            // with "2E" read as ".".
            Assert.Equal(new[] { "l", ".", "l", "l" }, OcrFormat.ToFormatFromHexString("l2Ell"));
        }

        [Fact]
        public void TokensWithGroupAndNewLineSurviveTheHexString()
        {
            string[] tokens = { "d", "g01", " ", "A", "n", "*", "m" };
            string hex = OcrFormat.ToHexStringFromFormat(tokens);

            // d, n, m and the group g01 stay as they are, while space, "A" and "*" become the
            // codes "20", "41" and "2A"; splitting gives back the same seven tokens.
            Assert.Equal("dg012041n2Am", hex);
            Assert.Equal(tokens, OcrFormat.ToFormatFromHexString(hex));
        }

        [Fact]
        public void BrokenHexStringIsRefused()
        {
            // "d2" ends halfway through a code and "dZZ" holds characters that are not hex digits;
            // both throw FormatException.
            Assert.Throws<FormatException>(() => OcrFormat.FromHexString("d2"));
            Assert.Throws<FormatException>(() => OcrFormat.FromHexString("dZZ"));
        }

        [Fact]
        public void RowsFormatWithAnEmptyRowIsRefused()
        {
            // "n" separates rows, so two "n" tokens in a row leave an empty row, refused with a
            // message mentioning "minimum"; "dd-dnlll" has two filled rows and passes.
            var ex = Assert.Throws<Exception>(() => OcrFormat.ValidateRowsFormat(new[] { "d", "n", "n", "d" }, true));
            Assert.Contains("minimum", ex.Message);
            Assert.Throws<Exception>(() => OcrFormat.ValidateRowsFormat("dd-dn", false));
            OcrFormat.ValidateRowsFormat("dd-dnlll", true);
        }

        [Fact]
        public void RowsFormatBeyondTheRowLimitIsRefused()
        {
            // Five "n" separators are refused and four pass. The array overload counts the extra
            // token about to be added: nine tokens plus "n" reach five separators, seven tokens
            // plus "n" only four.
            var ex = Assert.Throws<Exception>(() => OcrFormat.ValidateRowsFormat("dndndndndnd", true));
            Assert.Contains("rows", ex.Message);
            Assert.Throws<Exception>(() => OcrFormat.ValidateRowsFormat(new[] { "d", "n", "d", "n", "d", "n", "d", "n", "d" }, "n", true));
            OcrFormat.ValidateRowsFormat(new[] { "d", "n", "d", "n", "d", "n", "d" }, "n", true);
        }

        [Fact]
        public void TypingIntoARowKeepsItsLimits()
        {
            // The char overload checks one character about to be typed. The third case would make
            // a 51-character row and is refused; the last passes because the "d" starts a new row
            // after the 50-character one.
            Assert.Throws<Exception>(() => OcrFormat.ValidateRowsFormat("d-", '.', true));
            Assert.Throws<Exception>(() => OcrFormat.ValidateRowsFormat("", 'n', true));
            Assert.Throws<Exception>(() => OcrFormat.ValidateRowsFormat("dn" + new string('d', 50), 'd', true));
            OcrFormat.ValidateRowsFormat(new string('d', 50) + "n", 'd', true);
        }

        [Fact]
        public void GroupCloneIsIndependent()
        {
            var group = new OcrGroup();
            group.Add(new OcrGroup.GroupElement("AB", new[] { "A", "B" }));
            var clone = (OcrGroup)group.Clone();
            // The original is cleared after cloning; its command becomes empty while the clone
            // still sends its group.
            group.Clear();

            Assert.Equal(string.Empty, group.Command);
            Assert.Equal("OCRGRPFMTCA2OCRGRPFMTBK2K4142KMNUSAV", clone.Command);
            Assert.Equal("AB", clone.Elements[0].ToString());
            // Equals compares the characters only, so a different name still counts as equal.
            Assert.True(clone.Elements[0].Equals(new OcrGroup.GroupElement("other", new[] { "A", "B" })));
        }

        [Fact]
        public void GroupIdsAreFoundInAFormatHoldingTwoGroups()
        {
            // ToCharGroup(1) gives "g01" and the trailing literal "g" is stored as "67". GroupId
            // takes a position in the hex string: position 0 is "d" and gives -1, 1 starts "g01",
            // and 6 starts "g00". UsedCharGroups lists each id once, in first-seen order across
            // the formats.
            string format = OcrFormat.ToHexString("d" + OcrFormatStatic.ToCharGroup(1) + "-" + OcrFormatStatic.ToCharGroup(0) + "g");

            Assert.Equal("dg012Dg0067", format);
            Assert.Equal(-1, OcrFormatStatic.GroupId(format, 0));
            Assert.Equal(1, OcrFormatStatic.GroupId(format, 1));
            Assert.Equal(0, OcrFormatStatic.GroupId(format, 6));
            Assert.Equal(new[] { 1, 0 }, OcrFormatStatic.UsedCharGroups(new[] { format, "g01d" }));
            Assert.Equal(3, OcrFormat.CharCount("dg01-g00"));
        }
    }
}
