/*
 * Builds text commands that set up, or clear, up to five variable-length OCR voucher fields. Each
 * Element holds one field's settings: its allowed characters, separators, length range and left
 * and right quiet-zone width and level. Add collects Elements into a capped array. CommandAdd
 * turns each Element into one command by packing its settings through ToFormat into a run of hex
 * digits, one digit per 4-bit group. ToFormat uses ToActiveBits to turn chosen names into flag
 * nibbles by their position in a reference list, and uses the length and quiet-zone helpers for
 * the numeric parts.
 */
using System;
using System.Text;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Holds a command tag and an ordered list of at most ELEMENT_COUNT_MAX Elements; the static
    /// command builders take the tag and elements as arguments rather than reading these fields.
    /// </summary>
    public class OcrVariableLength: ICloneable
    {
        /// <summary>
        /// Chains to the tag constructor with a fixed default tag, so instances made this way
        /// prefix their commands with that tag.
        /// </summary>
        public OcrVariableLength()
            : this("OCRVCHVLF")
        { }

        /*************
         * Constants *
         *************/
        private const int ELEMENT_COUNT_MAX = 5;
        /// <summary>
        /// ToActiveBits packs this many flags into each array entry, so every entry stays between 0
        /// and 15 and prints as exactly one hex digit.
        /// </summary>
        private const int HALF_BYTE_BITS = 4;
        /// <summary>
        /// Inclusive length bounds, enforced only by the validating Element constructor; 50 (0x32)
        /// fits in the two hex digits FromLengthToActiveBits emits.
        /// </summary>
        private const int LENGTH_MIN = 1;
        private const int LENGTH_MAX = 50;

        /**********
         * Fields *
         **********/
        private Element[] mElements = new Element[0];
        /// <summary>
        /// Set once by the constructor; nothing shown in this class reads it back.
        /// </summary>
        private String mCommandTag = String.Empty;

        /******************
         * Constructor(s) *
         ******************/
        public OcrVariableLength(String commandTag)
        {
            mCommandTag = commandTag;
        }

        /*************
         * Operators *
         *************/
        public object Clone()
        {
            // MemberwiseClone is shallow, so the clone starts out sharing the same element array
            // and Element objects; a later Add or Clear on either one replaces only its own array
            // reference.
            return (OcrVariableLength)this.MemberwiseClone();
        }

        /************
         * Services *
         ************/
        internal void Clear()
        {
            // Drops all elements, so Add can accept ELEMENT_COUNT_MAX new ones again.
            mElements = new Element[0];
        }

        internal void Add(Element element)
        {
            // The check runs before growing, so with five elements held the sixth call throws and
            // leaves the list unchanged.
            if (ELEMENT_COUNT_MAX <= mElements.Length)
            { throw new Exception("The array of OCR variable length format is full."); }

            // The array grows by exactly one per call and keeps the old order, so elements appear
            // in Add-call order and CommandAdd emits them in that order.
            Element[] elements = new Element[mElements.Length + 1];
            if (0 != mElements.Length)
            {
                Array.Copy(mElements, elements, mElements.Length);
            }
            elements[elements.Length - 1] = element;
            mElements = elements;
        }

        internal static String CommandClearAll(String commandTag)
        {
            // The result is just the tag followed by a fixed suffix; for a tag "T" it yields
            // "TCA2".
            StringBuilder commandClearAll = new StringBuilder(commandTag);
            commandClearAll.Append("CA2");
            return commandClearAll.ToString();
        }

        internal static String CommandAdd(String commandTag, Element[] elements)
        {
            StringBuilder commandAdd = new StringBuilder();
            // Emits one complete command per element, joined with no separator; an empty array
            // yields an empty string.
            for (int index = 0; index < elements.Length; index++)
            {
                commandAdd.Append(CommandAddFormat(commandTag, ToFormat(elements[index])));
            }
            return commandAdd.ToString();
        }

        /**************
         * Properties *
         **************/
        public static int ElementCountMax
        {
            get { return ELEMENT_COUNT_MAX; }
        }

        public Element[] Elements
        {
            get { return OcrFormatStatic.MakeCopy(mElements); }
            set { mElements = OcrFormatStatic.MakeCopy(value); }
        }

        internal static String[] AvailableSeparators()
        {
            // Only one separator is offered, even though the encoding reserves flag positions for
            // all five names in AllSeparators.
            return (new String[] { "hyphen" });
        }

        /*********************
         * Private Operators *
         *********************/
        private static String[] AllSeparators()
        {
            // The order fixes the bit positions: "space" is the high bit of the first nibble and
            // "non" is the high bit of the second nibble.
            return (new String[] { "space", "hyphen", "underscore", "period", "non" });
        }

        private static String ToFormat(Element element)
        {
            const int AVAILABLE_CHARS_COUNT = 96;
            const int AVAILABLE_SEPARATORS_COUNT = 16;
            const int SEPARATORS_SIZE_PER_ELEMENT = HALF_BYTE_BITS;
            const int BYTE_BITS = 8;
            // Worked sizes: charsSize is 96/8 = 12 bytes, separatorsSize is 16/8 = 2 bytes, and
            // elementCountPerByte is 8/4 = 2 nibbles per byte, so the flag arrays hold 24 and 4
            // nibbles, that is 96 and 16 flags.
            int charsSize = AVAILABLE_CHARS_COUNT / BYTE_BITS + ((AVAILABLE_CHARS_COUNT % BYTE_BITS == 0) ? 0 : 1);
            int separatorsSize = AVAILABLE_SEPARATORS_COUNT / BYTE_BITS + ((AVAILABLE_SEPARATORS_COUNT % BYTE_BITS == 0) ? 0 : 1);
            int perByteValueCharsPerElement = SEPARATORS_SIZE_PER_ELEMENT;
            int elementCountPerByte = BYTE_BITS / perByteValueCharsPerElement;

            // Each character's flag sits at that character's index in the voucher character list;
            // nibbles past the end of the list stay zero.
            byte[] activeChars = ToActiveBits(element.EnabledChars, OcrFormatStatic.GetCharactersForVoucher(true), charsSize * elementCountPerByte);
            byte[] activeSeparators = ToActiveBits(element.EnabledSeparators, AllSeparators(), separatorsSize * elementCountPerByte);
            // Minimum length first, then maximum, each as two hex digits.
            byte[] activeLength = FromLengthToActiveBits(element.LengthMin);
            byte[] activeMaxLength = FromLengthToActiveBits(element.LengthMax);
            byte[] activeQuietZoneLeft = FromQuietZoneToActiveBits(element.QuietZoneLeftWidth, element.QuietZoneLeftLevel);
            byte[] activeQuietZoneRight = FromQuietZoneToActiveBits(element.QuietZoneRightWidth, element.QuietZoneRightLevel);

            // The append order must match the field layout in Element; the result is 24 + 4 + 2 +
            // 2 + 2 + 2 = 36 hex digits with no delimiters.
            StringBuilder format = new StringBuilder();
            AddActiveBits(ref format, activeChars);
            AddActiveBits(ref format, activeSeparators);
            AddActiveBits(ref format, activeLength);
            AddActiveBits(ref format, activeMaxLength);
            AddActiveBits(ref format, activeQuietZoneLeft);
            AddActiveBits(ref format, activeQuietZoneRight);

            return format.ToString();
        }

        private static void AddActiveBits(ref StringBuilder format, byte[] activeBits)
        {
            for (int index = 0; index < activeBits.Length; index++)
            {
                int val = activeBits[index];
                // "X" prints a value from 0 to 15 as one uppercase digit; a larger value would
                // print two digits and shift every later field, so callers must pass only
                // nibble-sized values.
                format.Append(val.ToString("X"));
            }
        }

        private static byte[] ToActiveBits(String[] enabledChars, String[] availableChars)
        {
            int availableCharsCount = availableChars.Length;
            // Rounds up to whole nibbles; for example, 5 names give 5/4 + 1 = 2 entries.
            int arraySize = availableCharsCount / HALF_BYTE_BITS + ((availableCharsCount % HALF_BYTE_BITS == 0) ? 0 : 1);
            return ToActiveBits(enabledChars, availableChars, arraySize);
        }

        private static byte[] ToActiveBits(String[] enabledChars, String[] availableChars, int arraySize)
        {
            int availableCharsCount = availableChars.Length;
            byte[] activeBits = new byte[arraySize];
            byte curbyte = 0;
            int index = 0;

            for (int charIndex = 0; charIndex < availableCharsCount; charIndex++)
            {
                // Shifting before OR-ing the new flag places earlier names in higher bits of the
                // nibble.
                curbyte = (byte)(curbyte << 1);
                curbyte |= (byte)((-1 == IndexOf(enabledChars, availableChars[charIndex])) ? 0 : 1);
                int remainder = (charIndex + 1) % HALF_BYTE_BITS;
                // Every fourth flag completes a nibble, which is stored and then restarted from
                // zero.
                if (0 == remainder)
                {
                    activeBits[index++] = curbyte;
                    // Clear current byte buffer
                    curbyte = 0;
                }
                else
                {
                    // A partial final nibble is left-aligned; for separators with only "hyphen"
                    // enabled, indices 0 to 3 store 0100 = 4, then "non" (remainder 1) stores 0 <<
                    // 3 = 0, giving [4,0,0,0] and the digits "4000".
                    if (charIndex == (availableCharsCount - 1))
                    {
                        // insert the last byte
                        activeBits[index++] = (byte)(curbyte << (HALF_BYTE_BITS - remainder));
                    }
                }
            }

            return activeBits;
        }

        private static byte[] FromLengthToActiveBits(int length)
        {
            // Splits the low byte into high and low nibbles; 50 = 0x32 gives {3,2}, which prints
            // as "32"; bits above the low 8 are dropped.
            byte upperByteVal = (byte)((length & 0xf0) >> 4);
            byte lowerByteVal = (byte)((length & 0x0f));
            return (new byte[] { upperByteVal, lowerByteVal });
        }

        private static byte[] FromQuietZoneToActiveBits(int quietZoneWidth, int quietZoneLevel)
        {
            // Each value keeps only its low 4 bits, so a width of 17 is encoded as 1.
            byte quietZoneWidthByte = (byte)(quietZoneWidth & 0x0f);
            byte quietZoneLevelByte = (byte)(quietZoneLevel & 0x0f);
            return (new byte[] { quietZoneWidthByte, quietZoneLevelByte });
        }

        private static byte[] RemoveTrailerZeros(byte[] activeBits)
        {
            // NOTE
            // Remove trailer zeros in O(n)
            int lastIndexOfActiveBit = LastIndexOfNonzero(activeBits);
            // An all-zero input keeps one entry, so {3,0,0} becomes {3} and {0,0} becomes {0}.
            if (lastIndexOfActiveBit < 0) { lastIndexOfActiveBit = 0; }
            byte[] activeBitsNonzeroed = new byte[lastIndexOfActiveBit + 1];
            Array.Copy(activeBits, activeBitsNonzeroed, activeBitsNonzeroed.Length);
            return activeBitsNonzeroed;
        }

        private static int LastIndexOfNonzero(byte[] activeBits)
        {
            // Scans from the end so the first hit is the last nonzero entry; -1 means every entry
            // is zero.
            for (int index = activeBits.Length - 1; 0 <= index; index--)
            {
                if (0 != activeBits[index]) { return index; }
            }
            return -1;
        }

        private static int IndexOf(String[] charArray, String cval)
        {
            for (int index = 0; index < charArray.Length; index++)
            {
                // String == compares by ordinal value, and the first match wins; -1 means the name
                // is not enabled.
                if (charArray[index] == cval) { return index; }
            }
            return -1;
        }

        private static String CommandAddFormat(String commandTag, String format)
        {
            StringBuilder commandAddFormat = new StringBuilder(commandTag);
            // Command shape: the tag, a fixed prefix, the hex format wrapped in "K" on both sides,
            // then a fixed trailer.
            commandAddFormat.Append("BK2");
            commandAddFormat.Append("K" + format + "K");
            commandAddFormat.Append("MNUSAV");
            return commandAddFormat.ToString();
        }

        /*****************
         * Inner Classes *
         *****************/
        private class QuietZone
        {
            /**********
             * Fields *
             **********/
            private Int32 mWidth = 0;
            private Int32 mLevel = 0;

            /******************
             * Constructor(s) *
             ******************/
            public QuietZone()
                : this(0, 0)
            { }

            /// <summary>
            /// Pairs one side's quiet-zone width and level; width drives IsEnabled.
            /// </summary>
            public QuietZone(Int32 width, Int32 level)
            {
                mWidth = width;
                mLevel = level;
            }

            /*************
             * Operators *
             *************/
            public override Boolean Equals(Object obj)
            {
                // Requires the exact same runtime type, not a subclass.
                if (null == obj || GetType() != obj.GetType()) { return false; }

                QuietZone right = (QuietZone)obj;
                return (right.Width == Width && right.Level == Level);
            }

            public override int GetHashCode()
            {
                // Summing the two hashes gives equal results for zones that Equals treats as
                // equal.
                return mWidth.GetHashCode() + mLevel.GetHashCode();
            }

            /**************
             * Properties *
             **************/
            public Boolean IsEnabled
            {
                // Enabled state comes only from Width being positive; assigning IsEnabled changes
                // nothing, so set Width instead.
                get { return (0 < mWidth); }
                set { return; }
            }

            public Int32 Width
            {
                get { return mWidth; }
                set { mWidth = value; }
            }

            public Int32 Level
            {
                get { return mLevel; }
                set { mLevel = value; }
            }
        }

        /// <summary>
        /// Settings for one OCR field, encoded by ToFormat in the bit layout described below.
        /// </summary>
        public class Element
        {
            // NOTE
            // Optical OCR voucher format
            //
            //         |<--Erea1-->|<----Erea2----|<----Erea3----|<----------Erea4---------->|<--Erea5-->|<--Erea6-->|
            // Bits    | 96 bits   | 16 bits      |    8 bits    | 8 bits                    | 4 bits    | 4 bits    |
            // Meaning | character | separator    | string min.  | string max.               | min width | min   level
            // Format  |           |              |   length     |   length                  |   light   | deviation
            // 
            //
            /**********
             * Fields *
             **********/
            private String[] mEnabledChars;
            /// <summary>
            /// Used only by ToString; it is not part of the encoded format, Equals or GetHashCode.
            /// </summary>
            private String mGroupName;
            private String[] mEnabledSeparators;
            private Int32 mLengthMin;
            private Int32 mLengthMax;
            private QuietZone mQuietZoneLeft;
            private QuietZone mQuietZoneRight;

            /**************
             * Constructs *
             **************/
            public Element()
            {
                // No validation here, so lengths start at 0, below LENGTH_MIN, until they are set.
                mGroupName = String.Empty;
                mEnabledChars = new String[0];
                mEnabledSeparators = new String[0];
                mLengthMin = 0;
                mLengthMax = 0;
                mQuietZoneLeft = new QuietZone(0, 0);
                mQuietZoneRight = new QuietZone(0, 0);
            }

            public Element(String groupName, String[] enabledChars, String[] enabledSeparators, Int32 lengthMin, Int32 lengthMax, Boolean isEnabledCheckQuietZone)
            {
                // Checks both bounds and then their order; for example, min 10 with max 5 passes
                // the range checks and fails the third check.
                if (LENGTH_MIN > lengthMin || LENGTH_MAX < lengthMin) { throw new ArgumentOutOfRangeException("The minimum length is invalid."); }
                if (LENGTH_MIN > lengthMax || LENGTH_MAX < lengthMax) { throw new ArgumentOutOfRangeException("The maximum length is invalid."); }
                if (lengthMin > lengthMax) { throw new ArgumentOutOfRangeException("The minimum length shall not be greater than the maximum length."); }
                mGroupName = groupName;
                mEnabledChars = enabledChars;
                mEnabledSeparators = enabledSeparators;
                mLengthMin = lengthMin;
                mLengthMax = lengthMax;
                // The flag becomes width 1 or 0 with level 0 on both sides, so IsEnabled follows
                // the flag.
                mQuietZoneLeft = new QuietZone((isEnabledCheckQuietZone ? 1 : 0), 0);
                mQuietZoneRight = new QuietZone((isEnabledCheckQuietZone ? 1 : 0), 0);
            }

            /*************
             * Operators *
             *************/
            public object Clone()
            {
                // After the shallow copy, the arrays and both QuietZone objects are replaced with
                // new ones, so quiet-zone setters on the clone do not reach the original.
                Element right = (Element)this.MemberwiseClone();
                right.mEnabledChars = new String[mEnabledChars.Length];
                Array.Copy(mEnabledChars, right.mEnabledChars, mEnabledChars.Length);
                right.mEnabledSeparators = new String[mEnabledSeparators.Length];
                Array.Copy(mEnabledSeparators, right.mEnabledSeparators, mEnabledSeparators.Length);
                right.mQuietZoneLeft = new QuietZone(mQuietZoneLeft.Width, mQuietZoneLeft.Level);
                right.mQuietZoneRight = new QuietZone(mQuietZoneRight.Width, mQuietZoneRight.Level);
                return (right);
            }

            /**************
             * Properties *
             **************/
            public String GroupName
            {
                get { return mGroupName; }
                set { mGroupName = value; }
            }

            public String[] EnabledChars
            {
                get { return OcrFormatStatic.MakeCopy(mEnabledChars); }
                set { mEnabledChars = OcrFormatStatic.MakeCopy(value); }
            }

            public String[] EnabledSeparators
            {
                get { return OcrFormatStatic.MakeCopy(mEnabledSeparators); }
                set { mEnabledSeparators = OcrFormatStatic.MakeCopy(value); }
            }

            public Int32 LengthMin
            {
                get { return mLengthMin; }
                // Unlike the constructor, the setters do no range or order checking.
                set { mLengthMin = value; }
            }

            public Int32 LengthMax
            {
                get { return mLengthMax; }
                set { mLengthMax = value; }
            }

            public Int32 QuietZoneLeftWidth
            {
                get { return mQuietZoneLeft.Width; }
                // Writes into this Element's own QuietZone object; no new zone is created.
                set { mQuietZoneLeft.Width = value; }
            }

            public Int32 QuietZoneLeftLevel
            {
                get { return mQuietZoneLeft.Level; }
                set { mQuietZoneLeft.Level = value; }
            }

            public Int32 QuietZoneRightWidth
            {
                get { return mQuietZoneRight.Width; }
                set { mQuietZoneRight.Width = value; }
            }

            public Int32 QuietZoneRightLevel
            {
                get { return mQuietZoneRight.Level; }
                set { mQuietZoneRight.Level = value; }
            }

            /*************
             * Operators *
             *************/
            public override String ToString()
            {
                // Returns the group name, so lists of elements show it.
                return mGroupName;
            }

            public override Boolean Equals(Object obj)
            {
                if (null == obj || GetType() != obj.GetType()) { return false; }

                Element right = (Element)obj;
                // GroupName is excluded, and arrays must match element by element in the same
                // order.
                if (EqualsStringArray(right.mEnabledChars, this.mEnabledChars)
                    && EqualsStringArray(right.mEnabledSeparators, this.mEnabledSeparators)
                    && (right.mLengthMin == this.mLengthMin)
                    && (right.mLengthMax == this.mLengthMax)
                    && right.mQuietZoneLeft.Equals(this.mQuietZoneLeft)
                    && right.mQuietZoneRight.Equals(this.mQuietZoneRight))
                { return true; }
                return false;
            }

            public override int GetHashCode()
            {
                // Uses exactly the fields Equals compares, so elements that are equal hash alike.
                return GetHashCodeStringArray(mEnabledChars) + GetHashCodeStringArray(mEnabledSeparators) + mLengthMin.GetHashCode() + mLengthMax.GetHashCode() + mQuietZoneLeft.GetHashCode() + mQuietZoneRight.GetHashCode();
            }

            private static int GetHashCodeStringArray(String[] strArray)
            {
                // Seeds the hash with the count; for example, {"a"} gives 1 * 31 + hash("a").
                int hash = strArray.Length;
                for (int index = 0; index < strArray.Length; index++)
                {
                    // A null entry contributes 0; the hash is culture-aware, like the comparison
                    // in EqualsStringArray.
                    hash = hash * 31 + ((null == strArray[index]) ? 0 : StringComparer.CurrentCulture.GetHashCode(strArray[index]));
                }
                return hash;
            }

            private Boolean EqualsStringArray(String[] strArray1, String[] strArray2)
            {
                // Arrays of different lengths are never equal, even if they contain the same
                // names.
                if (strArray1.Length != strArray2.Length) { return false; }
                for(int index=0; index < strArray1.Length; index++)
                {
                    // String.Compare is culture-sensitive, and two null entries compare as equal.
                    if (0 != String.Compare(strArray1[index], strArray2[index])) { return false; }
                }
                return true;
            }
        }
    }
}
