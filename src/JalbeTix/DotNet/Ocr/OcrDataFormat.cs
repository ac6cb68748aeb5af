using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using Ixtetro.SDK.Scan;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// How the OCR Wedge (Android) target shapes the read data before it sends it: a prefix and a
    /// suffix, a terminator, trimming to a part of the data, and the replacement of single
    /// characters (ReplacementBefore[i] by ReplacementAfter[i], which may be empty to delete it).
    /// Command gives the commands of what differs from the defaults; texts are sent as two hex
    /// digits per character, so control characters and the command letters cannot mix.
    /// </summary>
    public class OcrDataFormat : ICloneable
    {
        public OcrDataFormat()
        {
            SetDefault();
        }

        /// <summary>
        /// The replacement arrays are copied, so the clone can be changed without touching the
        /// original.
        /// </summary>
        public object Clone()
        {
            OcrDataFormat clone = (OcrDataFormat)MemberwiseClone();
            clone.ReplacementBefore = (string[])ReplacementBefore.Clone();
            clone.ReplacementAfter = (string[])ReplacementAfter.Clone();
            return clone;
        }

        /// <summary>
        /// At most AffixLengthMax characters; FormOptionDataFormat keeps to it.
        /// </summary>
        [XmlIgnore]
        public string Prefix
        {
            get { return mPrefix; }
            set { mPrefix = value; }
        }

        [XmlIgnore]
        public string Suffix
        {
            get { return mSuffix; }
            set { mSuffix = value; }
        }

        public TerminationType TerminationChar
        {
            get { return mTerminationChar; }
            set { mTerminationChar = value; }
        }

        public bool IsEnabledTrimming
        {
            get { return mIsEnabledTrimming; }
            set { mIsEnabledTrimming = value; }
        }

        public int TrimmingStartIndex
        {
            get { return mTrimmingStartIndex; }
            set { mTrimmingStartIndex = value; }
        }

        public int TrimmingLength
        {
            get { return mTrimmingLength; }
            set { mTrimmingLength = value; }
        }

        public bool IsEnabledReplacement
        {
            get { return mIsEnabledReplacement; }
            set { mIsEnabledReplacement = value; }
        }

        [XmlIgnore]
        public string[] ReplacementBefore
        {
            get { return mReplacementBefore; }
            set { mReplacementBefore = value; }
        }

        [XmlIgnore]
        public string[] ReplacementAfter
        {
            get { return mReplacementAfter; }
            set { mReplacementAfter = value; }
        }

        /// <summary>
        /// The texts reach the setting file through these in their text-box form: XML 1.0 has no
        /// room for most control characters, and a CR in it would come back as an LF.
        /// </summary>
        public string PrefixText
        {
            get { return OcrChar.ToTextBox(Prefix); }
            set { Prefix = OcrChar.FromTextBox(value); }
        }

        public string SuffixText
        {
            get { return OcrChar.ToTextBox(Suffix); }
            set { Suffix = OcrChar.FromTextBox(value); }
        }

        public string[] ReplacementBeforeText
        {
            get { return Array.ConvertAll(ReplacementBefore, OcrChar.ToTextBox); }
            set { ReplacementBefore = Array.ConvertAll(value, OcrChar.FromTextBox); }
        }

        public string[] ReplacementAfterText
        {
            get { return Array.ConvertAll(ReplacementAfter, OcrChar.ToTextBox); }
            set { ReplacementAfter = Array.ConvertAll(value, OcrChar.FromTextBox); }
        }

        /// <summary>
        /// Only what differs from the defaults is sent, so a fresh or reset object gives an empty
        /// string. The enables are sent only when on, and each replacement pair is sent as its own
        /// command. For example, the prefix "A", the terminator CR and, with replacement on, the
        /// pair "a" to "" give "OCRDATPFX41OCRDATTRC1OCRDATRPLENA1OCRDATRPLCHR61".
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder();
                command.Append(string.IsNullOrEmpty(Prefix) ? string.Empty : CommandPrefix(Prefix));
                command.Append(string.IsNullOrEmpty(Suffix) ? string.Empty : CommandSuffix(Suffix));
                command.Append(TERMINATION_CHAR_DEFAULT == TerminationChar ? string.Empty : CommandTerminationChar(TerminationChar));
                command.Append(IsEnabledTrimming ? CommandTrimming(IsEnabledTrimming) : string.Empty);
                command.Append(TRIMMING_START_INDEX == TrimmingStartIndex ? string.Empty : CommandTrimmingStartIndex(TrimmingStartIndex));
                command.Append(TRIMMING_LENGTH      == TrimmingLength     ? string.Empty : CommandTrimmingLength(TrimmingLength));
                command.Append(IsEnabledReplacement ? CommandReplacement(IsEnabledReplacement) : string.Empty);
                for (int i = 0; i < ReplacementBefore.Length; i++)
                {
                    command.Append(CommandReplacementChar(ReplacementBefore[i], ReplacementAfter[i]));
                }
                return command.ToString();
            }
        }

        #region OcrDataFormat.fields
        private string mPrefix;
        private string mSuffix;
        private TerminationType mTerminationChar;
        private bool mIsEnabledTrimming;
        private int mTrimmingStartIndex;
        private int mTrimmingLength;
        private bool mIsEnabledReplacement;
        private string[] mReplacementBefore;
        private string[] mReplacementAfter;
        #endregion OcrDataFormat.fields

        #region OcrDataFormat.constants
        public static int AffixLengthMax { get { return AFFIX_LENGTH_MAX; } }
        public static int ReplacementCountMax { get { return REPLACEMENT_COUNT_MAX; } }

        private const int AFFIX_LENGTH_MAX = 20;
        private const int REPLACEMENT_COUNT_MAX = 10;
        private const TerminationType TERMINATION_CHAR_DEFAULT = TerminationType.OFF;
        /// <summary>
        /// A length of 0 keeps the data from the start index to its end.
        /// </summary>
        private const int TRIMMING_START_INDEX = 0;
        private const int TRIMMING_LENGTH = 0;
        #endregion OcrDataFormat.constants

        #region OcrDataFormat.methods
        public void SetDefault()
        {
            Prefix                  = string.Empty;
            Suffix                  = string.Empty;
            TerminationChar         = TERMINATION_CHAR_DEFAULT;
            IsEnabledTrimming       = false;
            TrimmingStartIndex      = TRIMMING_START_INDEX;
            TrimmingLength          = TRIMMING_LENGTH;
            IsEnabledReplacement    = false;
            ReplacementBefore       = new string[0];
            ReplacementAfter        = new string[0];
        }

        #region OcrDataFormat.methods.static
        public static string Tag()
        {
            return "OCRDAT";
        }

        public static string CommandPrefix(string prefix)
        {
            return Tag() + AttributePrefix() + ToHex(prefix);
        }

        private static string AttributePrefix()
        {
            return "PFX";
        }

        public static string CommandSuffix(string suffix)
        {
            return Tag() + AttributeSuffix() + ToHex(suffix);
        }

        private static string AttributeSuffix()
        {
            return "SFX";
        }

        /// <summary>
        /// The value is the TerminationType in declaration order: OFF 0, CR 1, LF 2, CRLF 3, HT 4.
        /// </summary>
        public static string CommandTerminationChar(TerminationType terminationChar)
        {
            return Tag() + AttributeTerminationChar() + ((int)terminationChar).ToString();
        }

        private static string AttributeTerminationChar()
        {
            return "TRC";
        }

        public static string CommandTrimming(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeTrimming(), isEnabled);
        }

        private static string AttributeTrimming()
        {
            return "CUTENA";
        }

        public static string CommandTrimmingStartIndex(int startIndex)
        {
            return Tag() + AttributeTrimmingStartIndex() + startIndex.ToString();
        }

        private static string AttributeTrimmingStartIndex()
        {
            return "CUTSTA";
        }

        public static string CommandTrimmingLength(int length)
        {
            return Tag() + AttributeTrimmingLength() + length.ToString();
        }

        private static string AttributeTrimmingLength()
        {
            return "CUTLEN";
        }

        public static string CommandReplacement(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeReplacement(), isEnabled);
        }

        private static string AttributeReplacement()
        {
            return "RPLENA";
        }

        /// <summary>
        /// The old character's two hex digits, then the new one's, or nothing when the old
        /// character is to be deleted.
        /// </summary>
        public static string CommandReplacementChar(string before, string after)
        {
            return Tag() + AttributeReplacementChar() + ToHex(before) + ToHex(after);
        }

        private static string AttributeReplacementChar()
        {
            return "RPLCHR";
        }

        /// <summary>
        /// Two upper-case hex digits per character; the keypad offers ASCII only. For example,
        /// "A\r" gives "410D".
        /// </summary>
        private static string ToHex(string text)
        {
            StringBuilder hex = new StringBuilder();
            foreach (char c in text)
            {
                hex.Append(((int)c).ToString("X2"));
            }
            return hex.ToString();
        }
        #endregion OcrDataFormat.methods.static
        #endregion OcrDataFormat.methods

        #region OcrDataFormat.internalClasses
        /// <summary>
        /// The characters of the on-screen keypad and the text-box form of the texts. A text box
        /// shows each control character as its Unicode control picture (CR as U+240D, DEL as
        /// U+2421), so it can be seen and kept apart from the other characters; FromTextBox turns
        /// the pictures back, so FromTextBox(ToTextBox(text)) gives text again.
        /// </summary>
        public static class OcrChar
        {
            /// <summary>
            /// The keys in the order the keypad lays them out: '!' to '~', the space, then STX,
            /// ETX, EOT, HT, LF, CR and ESC as their control pictures; 102 keys, so the keypad's
            /// Delete key still fits in the seventh row of 15.
            /// </summary>
            public static string[] Chars
            {
                get
                {
                    List<string> chars = new List<string>();
                    for (char c = '!'; c <= '~'; c++)
                    {
                        chars.Add(c.ToString());
                    }
                    chars.Add(" ");
                    foreach (char c in KEYPAD_CONTROL_CHARS)
                    {
                        chars.Add(ToTextBox(c.ToString()));
                    }
                    return chars.ToArray();
                }
            }

            public static string ToTextBox(string text)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return text;
                }
                StringBuilder textBox = new StringBuilder();
                foreach (char c in text)
                {
                    if (c < ' ')
                    {
                        textBox.Append((char)(CONTROL_PICTURE_FIRST + c));
                    }
                    else if (c == DEL)
                    {
                        textBox.Append(DEL_PICTURE);
                    }
                    else
                    {
                        textBox.Append(c);
                    }
                }
                return textBox.ToString();
            }

            public static string FromTextBox(string text)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return text;
                }
                StringBuilder stored = new StringBuilder();
                foreach (char c in text)
                {
                    if (CONTROL_PICTURE_FIRST <= c && c < CONTROL_PICTURE_FIRST + ' ')
                    {
                        stored.Append((char)(c - CONTROL_PICTURE_FIRST));
                    }
                    else if (c == DEL_PICTURE)
                    {
                        stored.Append(DEL);
                    }
                    else
                    {
                        stored.Append(c);
                    }
                }
                return stored.ToString();
            }

            private const string KEYPAD_CONTROL_CHARS = "\x02\x03\x04\t\n\r\x1B";
            private const char CONTROL_PICTURE_FIRST = '\u2400';
            private const char DEL = '\x7F';
            private const char DEL_PICTURE = '\u2421';
        }
        #endregion OcrDataFormat.internalClasses
    }
}
