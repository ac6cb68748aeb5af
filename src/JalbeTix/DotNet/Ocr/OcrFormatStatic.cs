using System;
using System.Collections.Generic;
using System.Text;
using JalbeTix.DotNet.Algebra;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The format language of the fixed-length decoders. A format is written with control letters
    /// (d digit, l alphabet, a alphanumeric, e any, m lower-case alphabet, n new line), separators
    /// (space, hyphen, period, underscore, colon), literal characters and char-group tokens. A
    /// char-group token is the letter g followed by the group id in two decimal digits, so "g01"
    /// stands for the second group. In settings a format is kept as a hex string: control letters
    /// and group tokens stay as they are and every other character becomes two upper-case hex
    /// digits, so "ddddd-dddddd" is kept as "ddddd2Ddddddd".
    /// </summary>
    static class OcrFormatStatic
    {
        #region OcrFormatStatic.constants
        private const char CONTROL_DIGIT = 'd';
        private const char CONTROL_ALPHABET = 'l';
        private const char CONTROL_ALPHANUMERIC = 'a';
        private const char CONTROL_ANY = 'e';
        private const char CONTROL_ALPHABET_LOWER = 'm';
        private const char CONTROL_NEW_LINE = 'n';
        private const char CONTROL_CHAR_GROUP = 'g';
        /// <summary>
        /// The group marker and two decimal digits. OcrFormat.GROUP_CHAR_COUNT holds the same value.
        /// </summary>
        private const int CHAR_GROUP_LENGTH = 3;
        private const int CHAR_GROUP_ID_MAX = 99;

        private static readonly char[] COMMAND_LIST = { CONTROL_DIGIT, CONTROL_ALPHABET, CONTROL_ANY };
        private static readonly string[] COMMAND_MESSAGE_LIST = { "Digit (0-9)", "Alphabet (A-Z)", "Any character" };

        private static readonly string[] DIGITS = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        private static readonly string[] SYMBOLS = { "<", ">", "*", "+", "#", "(", ")", "/", "\\" };
        private static readonly string[] SYMBOLS_GENERIC = { "<", ">", "*", "+" };
        #endregion OcrFormatStatic.constants

        #region OcrFormatStatic.properties
        public static char ControlDigit { get { return CONTROL_DIGIT; } }
        public static char ControlAlphabet { get { return CONTROL_ALPHABET; } }
        public static char ControlAlphanumeric { get { return CONTROL_ALPHANUMERIC; } }
        public static char ControlAny { get { return CONTROL_ANY; } }
        public static char ControlAlphabetLower { get { return CONTROL_ALPHABET_LOWER; } }
        public static char ControlNewLine { get { return CONTROL_NEW_LINE; } }
        public static char ControlCharGroup { get { return CONTROL_CHAR_GROUP; } }

        public static char Space { get { return ' '; } }
        public static char Hyphen { get { return '-'; } }
        public static char Period { get { return '.'; } }
        public static char Underscore { get { return '_'; } }
        public static char Colon { get { return ':'; } }
        /// <summary>
        /// Stands for a space where a list has to show it.
        /// </summary>
        public static char Hat { get { return '^'; } }

        public static int CharGroupLength { get { return CHAR_GROUP_LENGTH; } }

        public static string[] Digits { get { return MakeCopy(DIGITS); } }
        public static string[] Alphabets { get { return Range('A', 'Z'); } }
        public static string[] AlphabetsLower { get { return Range('a', 'z'); } }
        public static string[] Symbols { get { return MakeCopy(SYMBOLS); } }

        /// <summary>
        /// Digits, upper-case letters and symbols.
        /// </summary>
        public static string[] CharactersForVoucher { get { return GetCharactersForVoucher(false); } }

        /// <summary>
        /// Digits, upper-case letters and the four symbols the custom decoder reads.
        /// </summary>
        public static string[] CharactersForGeneric { get { return Merge(Merge(Digits, Alphabets), SYMBOLS_GENERIC); } }
        #endregion OcrFormatStatic.properties

        #region OcrFormatStatic.methods
        /// <summary>
        /// Digits, upper-case letters, lower-case letters when asked, then symbols. The list with
        /// lower-case letters (71 entries) fixes the bit order of the variable-length command.
        /// </summary>
        public static string[] GetCharactersForVoucher(bool isEnabledLower)
        {
            string[] chars = Merge(Digits, Alphabets);
            if (isEnabledLower) { chars = Merge(chars, AlphabetsLower); }
            return Merge(chars, SYMBOLS);
        }

        public static bool IsCommand(char lastChar)
        {
            return 0 <= Array.IndexOf(COMMAND_LIST, lastChar);
        }

        public static char CommandList(int index)
        {
            return COMMAND_LIST[index];
        }

        public static int CommandListLength()
        {
            return COMMAND_LIST.Length;
        }

        public static string CommandMessageList(int index)
        {
            return COMMAND_MESSAGE_LIST[index];
        }

        /// <summary>
        /// The token for group groupId, for example 1 gives "g01".
        /// </summary>
        public static string ToCharGroup(int groupId)
        {
            if (groupId < 0 || CHAR_GROUP_ID_MAX < groupId) { throw new ArgumentOutOfRangeException("groupId"); }
            return CONTROL_CHAR_GROUP + groupId.ToString("D2");
        }

        /// <summary>
        /// The id of the group token that starts at index, or -1 when none starts there. Works on
        /// a format text, a token and a hex string alike.
        /// </summary>
        public static int GroupId(string format, int index)
        {
            if (index < 0 || format.Length < index + CHAR_GROUP_LENGTH || CONTROL_CHAR_GROUP != format[index]) { return -1; }
            char hi = format[index + 1];
            char lo = format[index + 2];
            if (hi < '0' || '9' < hi || lo < '0' || '9' < lo) { return -1; }
            return (hi - '0') * 10 + (lo - '0');
        }

        /// <summary>
        /// The ids of the groups the formats use, each once, in the order they first appear.
        /// </summary>
        public static int[] UsedCharGroups(string[] formats)
        {
            List<int> ids = new List<int>();
            foreach (string format in formats)
            {
                for (int i = 0; i < format.Length; i++)
                {
                    int id = GroupId(format, i);
                    if (id < 0) { continue; }
                    if (!ids.Contains(id)) { ids.Add(id); }
                    i += CHAR_GROUP_LENGTH - 1;
                }
            }
            return ids.ToArray();
        }

        /// <summary>
        /// Encodes a format text for the settings, for example "l.ll" gives "l2Ell".
        /// </summary>
        public static string ToHexString(string stringOriginal)
        {
            return ToHexString(ToTokens(stringOriginal));
        }

        /// <summary>
        /// Encodes a token array; a token that is neither a control letter nor a group token is
        /// written character by character as hex.
        /// </summary>
        public static string ToHexString(string[] format)
        {
            StringBuilder hex = new StringBuilder();
            foreach (string token in format)
            {
                if (IsControlToken(token) || (CHAR_GROUP_LENGTH == token.Length && 0 <= GroupId(token, 0)))
                {
                    hex.Append(token);
                    continue;
                }
                foreach (char c in token)
                {
                    hex.Append(((int)c).ToString("X2"));
                }
            }
            return hex.ToString();
        }

        /// <summary>
        /// Decodes a hex string of the settings back into the format text.
        /// </summary>
        public static string FromHexString(string stringHex)
        {
            return string.Concat(ToFormatFromHexString(stringHex));
        }

        /// <summary>
        /// Decodes a hex string into tokens: one per control letter, group token or literal
        /// character. Throws FormatException when a literal is not two hex digits.
        /// </summary>
        public static string[] ToFormatFromHexString(string stringHex)
        {
            List<string> tokens = new List<string>();
            for (int i = 0; i < stringHex.Length; )
            {
                if (0 <= GroupId(stringHex, i))
                {
                    tokens.Add(stringHex.Substring(i, CHAR_GROUP_LENGTH));
                    i += CHAR_GROUP_LENGTH;
                }
                else if (IsControlToken(stringHex[i].ToString()))
                {
                    tokens.Add(stringHex[i].ToString());
                    i++;
                }
                else
                {
                    if (stringHex.Length < i + 2 || !IsHexDigit(stringHex[i]) || !IsHexDigit(stringHex[i + 1]))
                    {
                        throw new FormatException("Invalid format string : " + stringHex);
                    }
                    tokens.Add(((char)Convert.ToInt32(stringHex.Substring(i, 2), 16)).ToString());
                    i += 2;
                }
            }
            return tokens.ToArray();
        }

        public static T[] MakeCopy<T>(T[] source)
        {
            return ArrayGadget.MakeCopy<T>(source);
        }

        /// <summary>
        /// chars1 followed by the entries of chars2 that chars1 does not hold.
        /// </summary>
        public static string[] Merge(string[] chars1, string[] chars2)
        {
            List<string> chars = new List<string>(chars1);
            foreach (string c in chars2)
            {
                if (!chars.Contains(c)) { chars.Add(c); }
            }
            return chars.ToArray();
        }
        #endregion OcrFormatStatic.methods

        #region OcrFormatStatic.private
        /// <summary>
        /// Splits a format text into tokens: group tokens whole, every other character alone.
        /// </summary>
        private static string[] ToTokens(string format)
        {
            List<string> tokens = new List<string>();
            for (int i = 0; i < format.Length; )
            {
                int length = (0 <= GroupId(format, i)) ? CHAR_GROUP_LENGTH : 1;
                tokens.Add(format.Substring(i, length));
                i += length;
            }
            return tokens.ToArray();
        }

        private static bool IsControlToken(string token)
        {
            return 1 == token.Length
                && (CONTROL_DIGIT == token[0] || CONTROL_ALPHABET == token[0] || CONTROL_ALPHANUMERIC == token[0]
                    || CONTROL_ANY == token[0] || CONTROL_ALPHABET_LOWER == token[0] || CONTROL_NEW_LINE == token[0]);
        }

        private static bool IsHexDigit(char c)
        {
            return ('0' <= c && c <= '9') || ('A' <= c && c <= 'F');
        }

        private static string[] Range(char first, char last)
        {
            string[] chars = new string[last - first + 1];
            for (int i = 0; i < chars.Length; i++) { chars[i] = ((char)(first + i)).ToString(); }
            return chars;
        }
        #endregion OcrFormatStatic.private
    }
}
