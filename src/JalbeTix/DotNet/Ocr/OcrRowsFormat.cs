using System;
using System.Collections.Generic;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Checks on the formats of the multi-row decoder. A multi-row format holds up to
    /// ROW_COUNT_MAX rows split by the new-line control, and each row follows the rules of
    /// OcrFormat.IsValidFormat. Every check throws an exception whose message says what is wrong.
    /// </summary>
    static class OcrRowsFormat
    {
        #region OcrRowsFormat.constants
        private const int FORMAT_COUNT_MAX = 4;
        private const int ROW_COUNT_MAX = 5;
        #endregion OcrRowsFormat.constants

        #region OcrRowsFormat.properties
        /// <summary>
        /// The most multi-row formats one setting holds.
        /// </summary>
        public static int FormatCountMax { get { return FORMAT_COUNT_MAX; } }
        #endregion OcrRowsFormat.properties

        #region OcrRowsFormat.methods
        /// <summary>
        /// Checks a complete format text: the row count and each row's character count.
        /// </summary>
        public static void Validate(string format, bool isEnglish)
        {
            string[] rows = format.Split(OcrFormat.ControlNewLine);
            ValidateRowCount(rows.Length, isEnglish);
            foreach (string row in rows)
            {
                ValidateRow(OcrFormat.CharCount(row), OcrFormat.CharCount(row) + OcrFormat.SeparatorCount(row), isEnglish);
            }
        }

        /// <summary>
        /// Checks whether charToAdd may follow the format text being typed.
        /// </summary>
        public static void Validate(string format, char charToAdd, bool isEnglish)
        {
            if (OcrFormat.IsDoubleSeparator(format, charToAdd)) { throw new Exception(MessageDoubleSeparator(isEnglish)); }
            string[] rows = format.Split(OcrFormat.ControlNewLine);
            string lastRow = rows[rows.Length - 1];
            if (OcrFormat.ControlNewLine == charToAdd)
            {
                ValidateNewLine(OcrFormat.CharCount(lastRow), rows.Length, isEnglish);
            }
            else if (OcrFormat.IsGreaterThanTotalCharMax(lastRow + charToAdd))
            {
                throw new Exception(MessageCharMax(isEnglish));
            }
        }

        /// <summary>
        /// Checks a complete token array; each token counts as one character, as in
        /// OcrFormat.IsValidFormat(string[], bool).
        /// </summary>
        public static void Validate(string[] format, bool isEnglish)
        {
            List<int> rows = RowLengths(format);
            ValidateRowCount(rows.Count, isEnglish);
            foreach (int length in rows)
            {
                ValidateRow(length, length, isEnglish);
            }
        }

        /// <summary>
        /// Checks whether the token charToAdd may follow the token array being typed.
        /// </summary>
        public static void Validate(string[] format, string charToAdd, bool isEnglish)
        {
            if (OcrFormat.IsDoubleSeparator(format, charToAdd)) { throw new Exception(MessageDoubleSeparator(isEnglish)); }
            List<int> rows = RowLengths(format);
            int lastRow = rows[rows.Count - 1];
            if (IsNewLine(charToAdd))
            {
                ValidateNewLine(lastRow, rows.Count, isEnglish);
            }
            else if (OcrFormat.CharCountMax < lastRow + 1)
            {
                throw new Exception(MessageCharMax(isEnglish));
            }
        }
        #endregion OcrRowsFormat.methods

        #region OcrRowsFormat.private
        private static bool IsNewLine(string token)
        {
            return 1 == token.Length && OcrFormat.ControlNewLine == token[0];
        }

        /// <summary>
        /// The token count of each row; an empty array is one empty row.
        /// </summary>
        private static List<int> RowLengths(string[] format)
        {
            List<int> rows = new List<int>();
            rows.Add(0);
            foreach (string token in format)
            {
                if (IsNewLine(token)) { rows.Add(0); }
                else { rows[rows.Count - 1]++; }
            }
            return rows;
        }

        private static void ValidateRowCount(int rowCount, bool isEnglish)
        {
            if (ROW_COUNT_MAX < rowCount) { throw new Exception(MessageRowMax(isEnglish)); }
        }

        private static void ValidateRow(int charCount, int totalCount, bool isEnglish)
        {
            if (charCount < OcrFormat.CharCountMin) { throw new Exception(MessageCharMin(isEnglish)); }
            if (OcrFormat.CharCountMax < totalCount) { throw new Exception(MessageCharMax(isEnglish)); }
        }

        /// <summary>
        /// A new line may not leave the row before it empty nor open a row beyond ROW_COUNT_MAX.
        /// </summary>
        private static void ValidateNewLine(int lastRowCharCount, int rowCount, bool isEnglish)
        {
            if (lastRowCharCount < OcrFormat.CharCountMin) { throw new Exception(MessageCharMin(isEnglish)); }
            ValidateRowCount(rowCount + 1, isEnglish);
        }

        private static string MessageDoubleSeparator(bool isEnglish)
        {
            return isEnglish ? "Successive delimiters are not allowed." : "連続する区切文字は許されません。";
        }

        private static string MessageCharMin(bool isEnglish)
        {
            return isEnglish
                ? "The minimum number of characters except delimiters in a row : " + OcrFormat.CharCountMin
                : "各段に区切文字以外の文字が" + OcrFormat.CharCountMin + "個以上なければなりません。";
        }

        private static string MessageCharMax(bool isEnglish)
        {
            return isEnglish
                ? "The maximum number of characters including delimiters in a row : " + OcrFormat.CharCountMax
                : "各段の区切文字を含む総文字数は" + OcrFormat.CharCountMax + "以下でなければなりません。";
        }

        private static string MessageRowMax(bool isEnglish)
        {
            return isEnglish
                ? "The maximum number of rows : " + ROW_COUNT_MAX
                : "段数は" + ROW_COUNT_MAX + "以下でなければなりません。";
        }
        #endregion OcrRowsFormat.private
    }
}
