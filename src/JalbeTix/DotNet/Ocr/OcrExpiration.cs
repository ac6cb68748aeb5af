/*
 * Holds the best-before date decoder's settings as check boxes and enums, and builds the device
 * command string from them. The constructor runs SetDefault, which fills every setting from the
 * constants at the end of the class. Command then starts with the reset command and adds a command
 * for each setting that differs from those same constants. Year, Date and OcrMenu fold pairs of
 * check boxes into one device value, and the ToIndex methods turn enum values into the digits the
 * commands carry. The threshold and algorithm defaults are instance state: EnableObsoleteMenuMode
 * switches them, and SetDefault and Command both read them.
 */
using System;
using System.Text;

using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The settings of the best-before date decoder. Command gives the section's reset command and
    /// then one command for each setting that differs from its default. Every command is the tag,
    /// an attribute and a value, with no separator.
    /// </summary>
    public class OcrExpiration : ICloneable
    {
        /// <summary>
        /// Field initializers run before this body, so mThresholdDefault and mAlgorithmDefault
        /// still hold the current-menu values here. A new instance therefore starts at threshold 5
        /// with SVM.
        /// </summary>
        public OcrExpiration()
        {
            // To start an instance at the obsolete menu's values, call
            // EnableObsoleteMenuMode(true) and then SetDefault again.
            SetDefault();
        }

        /// <summary>
        /// Every field is a bool, an int or an enum, so the shallow copy shares nothing.
        /// </summary>
        public object Clone()
        {
            // The clone also copies mThresholdDefault and mAlgorithmDefault, so it keeps the menu
            // mode of its source.
            return MemberwiseClone();
        }

        #region OcrExpiration.properties
        public bool IsEnabledFontDotPrint
        {
            get { return mIsEnabledFontDotPrint; }
            set { mIsEnabledFontDotPrint = value; }
        }

        public bool IsEnabledFontCustom
        {
            get { return mIsEnabledFontCustom; }
            set { mIsEnabledFontCustom = value; }
        }

        public bool IsEnabledForward
        {
            get { return mIsEnabledForward; }
            set { mIsEnabledForward = value; }
        }

        public bool IsEnabledBackward
        {
            get { return mIsEnabledBackward; }
            set { mIsEnabledBackward = value; }
        }

        public bool IsEnabledPositiveLabel
        {
            get { return mIsEnabledPositiveLabel; }
            set { mIsEnabledPositiveLabel = value; }
        }

        public bool IsEnabledNegativeLabel
        {
            get { return mIsEnabledNegativeLabel; }
            set { mIsEnabledNegativeLabel = value; }
        }

        public ExpirationInputFormatType InputFormat
        {
            get { return mInputFormat; }
            set { mInputFormat = value; }
        }

        public bool IsEnabledFourDigitYear
        {
            get { return mIsEnabledFourDigitYear; }
            set { mIsEnabledFourDigitYear = value; }
        }

        public bool IsEnabledTwoDigitYear
        {
            get { return mIsEnabledTwoDigitYear; }
            set { mIsEnabledTwoDigitYear = value; }
        }

        public bool IsEnabledSingleDigitMonthDate
        {
            get { return mIsEnabledSingleDigitMonthDate; }
            set { mIsEnabledSingleDigitMonthDate = value; }
        }

        public bool IsEnabledWithDate
        {
            get { return mIsEnabledWithDate; }
            set { mIsEnabledWithDate = value; }
        }

        public bool IsEnabledWithoutDate
        {
            get { return mIsEnabledWithoutDate; }
            set { mIsEnabledWithoutDate = value; }
        }

        public bool IsEnabledSeparatorPeriod
        {
            get { return mIsEnabledSeparatorPeriod; }
            set { mIsEnabledSeparatorPeriod = value; }
        }

        /// <summary>
        /// The device has no hyphen setting (it reports none and takes no command for it), so
        /// this flag is only kept for the dialog and never reaches Command.
        /// </summary>
        public bool IsEnabledSeparatorHyphen
        {
            get { return mIsEnabledSeparatorHyphen; }
            set { mIsEnabledSeparatorHyphen = value; }
        }

        public bool IsEnabledSeparatorSlash
        {
            get { return mIsEnabledSeparatorSlash; }
            set { mIsEnabledSeparatorSlash = value; }
        }

        public bool IsEnabledSeparatorSpace
        {
            get { return mIsEnabledSeparatorSpace; }
            set { mIsEnabledSeparatorSpace = value; }
        }

        public bool IsEnabledSeparatorKanji
        {
            get { return mIsEnabledSeparatorKanji; }
            set { mIsEnabledSeparatorKanji = value; }
        }

        public bool IsEnabledSeparatorNon
        {
            get { return mIsEnabledSeparatorNon; }
            set { mIsEnabledSeparatorNon = value; }
        }

        public ExpirationOutputFormatType OutputFormat
        {
            get { return mOutputFormat; }
            set { mOutputFormat = value; }
        }

        /// <summary>
        /// The value is stored as given, with no range applied here. Command sends it whenever it
        /// differs from the current mode's default.
        /// </summary>
        public int Threshold
        {
            get { return mThreshold; }
            set { mThreshold = value; }
        }

        public AlgorithmType Algorithm
        {
            get { return mAlgorithm; }
            set { mAlgorithm = value; }
        }

        public ExpirationTermOptionCharType TermOptionChar
        {
            get { return mTermOptionChar; }
            set { mTermOptionChar = value; }
        }

        /// <summary>
        /// The reset command first, then only what differs from the defaults. Two check boxes that
        /// make one device value (direction, video mode, year, date) are sent as that one value.
        /// The threshold and algorithm are compared with the defaults of the current menu mode.
        /// For example, threshold 3 and European input give the reset, "OCREXPORD3" and
        /// "OCREXPTHR3".
        /// </summary>
        public string Command
        {
            get
            {
                // The four check-box pairs are folded into single values first, so that each pair
                // is compared with one default and gives at most one command.
                InputDirectionType direction = OcrMenu.InputDirection(IsEnabledForward, IsEnabledBackward);
                VideoModeType videoMode = OcrMenu.VideoMode(IsEnabledPositiveLabel, IsEnabledNegativeLabel);
                YearType year = Year(IsEnabledFourDigitYear, IsEnabledTwoDigitYear);
                // Date gives ALL both when both boxes are set and when neither is. Either way the
                // pair matches DATE_DEFAULT and sends nothing.
                DateType date = Date(IsEnabledWithDate, IsEnabledWithoutDate);

                StringBuilder command = new StringBuilder();
                // The reset command always comes first. Every command after it only records a
                // difference from the defaults that the reset stands for.
                command.Append(CommandDefault());
                // Each line appends nothing when the setting equals its default, so the commands
                // keep this fixed order whichever of them are present.
                command.Append(FONT_CUSTOM_DEFAULT      == IsEnabledFontCustom      ? string.Empty : CommandFontCustom(IsEnabledFontCustom));
                command.Append(DOT_PRINT_DEFAULT        == IsEnabledFontDotPrint    ? string.Empty : CommandDotPrint(IsEnabledFontDotPrint));
                command.Append(DIRECTION_DEFAULT        == direction                ? string.Empty : CommandDirection(direction));
                command.Append(VIDEO_MODE_DEFAULT       == videoMode                ? string.Empty : CommandVideoMode(videoMode));
                command.Append(INPUT_FORMAT_DEFAULT     == InputFormat              ? string.Empty : CommandInputFormat(InputFormat));
                // For example, only the four-digit box set gives FOUR_DIGIT, which differs from
                // ALL and appends "OCREXPYER0".
                command.Append(YEAR_DEFAULT             == year                     ? string.Empty : CommandYear(year));
                command.Append(SINGLE_DIGIT_MONTH_DATE_DEFAULT == IsEnabledSingleDigitMonthDate ? string.Empty : CommandSingleDigitMonthDate(IsEnabledSingleDigitMonthDate));
                command.Append(DATE_DEFAULT             == date                     ? string.Empty : CommandDate(date));
                // The five sent separators share SEPARATOR_DEFAULT (true). Only a cleared
                // separator box produces a command here.
                command.Append(SEPARATOR_DEFAULT        == IsEnabledSeparatorPeriod ? string.Empty : CommandSeparator(AttributeSeparatorPeriod(), IsEnabledSeparatorPeriod));
                command.Append(SEPARATOR_DEFAULT        == IsEnabledSeparatorSlash  ? string.Empty : CommandSeparator(AttributeSeparatorSlash(), IsEnabledSeparatorSlash));
                command.Append(SEPARATOR_DEFAULT        == IsEnabledSeparatorSpace  ? string.Empty : CommandSeparator(AttributeSeparatorSpace(), IsEnabledSeparatorSpace));
                command.Append(SEPARATOR_DEFAULT        == IsEnabledSeparatorKanji  ? string.Empty : CommandSeparator(AttributeSeparatorKanji(), IsEnabledSeparatorKanji));
                command.Append(SEPARATOR_DEFAULT        == IsEnabledSeparatorNon    ? string.Empty : CommandSeparator(AttributeSeparatorNon(), IsEnabledSeparatorNon));
                command.Append(OUTPUT_FORMAT_DEFAULT    == OutputFormat             ? string.Empty : CommandOutputFormat(OutputFormat));
                // This compares with the instance's current default, not a constant. In obsolete
                // mode a threshold of 7 sends nothing and a threshold of 5 sends a command; in
                // current mode it is the other way round.
                command.Append(mThresholdDefault        == Threshold                ? string.Empty : CommandThreshold(Threshold));
                // The algorithm is compared with mAlgorithmDefault in the same way, so SVM is sent
                // only in obsolete mode and kNN only in current mode.
                command.Append(mAlgorithmDefault        == Algorithm                ? string.Empty : CommandAlgorithm(Algorithm));
                command.Append(TERM_OPTION_CHAR_DEFAULT == TermOptionChar           ? string.Empty : CommandTermOptionChar(TermOptionChar));
                return command.ToString();
            }
        }
        #endregion OcrExpiration.properties

        #region OcrExpiration.fields
        private bool mIsEnabledFontDotPrint;
        private bool mIsEnabledFontCustom;
        private bool mIsEnabledForward;
        private bool mIsEnabledBackward;
        private bool mIsEnabledPositiveLabel;
        private bool mIsEnabledNegativeLabel;
        private ExpirationInputFormatType mInputFormat;
        private bool mIsEnabledFourDigitYear;
        private bool mIsEnabledTwoDigitYear;
        private bool mIsEnabledSingleDigitMonthDate;
        private bool mIsEnabledWithDate;
        private bool mIsEnabledWithoutDate;
        private bool mIsEnabledSeparatorPeriod;
        private bool mIsEnabledSeparatorHyphen;
        private bool mIsEnabledSeparatorSlash;
        private bool mIsEnabledSeparatorSpace;
        private bool mIsEnabledSeparatorKanji;
        private bool mIsEnabledSeparatorNon;
        private ExpirationOutputFormatType mOutputFormat;
        private int mThreshold;
        private AlgorithmType mAlgorithm;
        private ExpirationTermOptionCharType mTermOptionChar;

        /// <summary>
        /// Only EnableObsoleteMenuMode changes these; SetDefault and Command read them.
        /// </summary>
        private int mThresholdDefault = THRESHOLD_DEFAULT;
        private AlgorithmType mAlgorithmDefault = ALGORITHM_DEFAULT;
        #endregion OcrExpiration.fields

        #region OcrExpiration.methods
        /// <summary>
        /// The plug-in of the obsolete menu starts at threshold 7 with kNN, as the option dialog's
        /// designer values still show; the current one at 5 with SVM. Like OcrMenu, this switches
        /// only the defaults: the settings keep their values until SetDefault runs.
        /// </summary>
        public void EnableObsoleteMenuMode(bool isEnabled)
        {
            // Changing the mode leaves Threshold and Algorithm as they are. Their values may then
            // differ from the new defaults, and Command sends them.
            mThresholdDefault = isEnabled ? THRESHOLD_DEFAULT_OBSOLETE : THRESHOLD_DEFAULT;
            mAlgorithmDefault = isEnabled ? ALGORITHM_DEFAULT_OBSOLETE : ALGORITHM_DEFAULT;
        }

        /// <summary>
        /// Threshold and Algorithm take whichever defaults EnableObsoleteMenuMode last set. Every
        /// other setting comes from a fixed constant.
        /// </summary>
        public void SetDefault()
        {
            IsEnabledFontCustom             = FONT_CUSTOM_DEFAULT;
            IsEnabledFontDotPrint           = DOT_PRINT_DEFAULT;
            // Each pair of check boxes is derived from its single device default, so that Command
            // can fold the pair back into one value.
            IsEnabledForward                = OcrMenu.IsEnabledForward(DIRECTION_DEFAULT);
            IsEnabledBackward               = OcrMenu.IsEnabledBackward(DIRECTION_DEFAULT);
            IsEnabledPositiveLabel          = OcrMenu.IsEnabledPositiveLabel(VIDEO_MODE_DEFAULT);
            IsEnabledNegativeLabel          = OcrMenu.IsEnabledNegativeLabel(VIDEO_MODE_DEFAULT);
            InputFormat                     = INPUT_FORMAT_DEFAULT;
            // YEAR_DEFAULT is ALL, so both year boxes start set.
            IsEnabledFourDigitYear          = ToIsEnabledFourDigitYear(YEAR_DEFAULT);
            IsEnabledTwoDigitYear           = ToIsEnabledTwoDigitYear(YEAR_DEFAULT);
            IsEnabledSingleDigitMonthDate   = SINGLE_DIGIT_MONTH_DATE_DEFAULT;
            // DATE_DEFAULT is ALL, so both date boxes start set.
            IsEnabledWithDate               = ToIsEnabledWithDate(DATE_DEFAULT);
            IsEnabledWithoutDate            = ToIsEnabledWithoutDate(DATE_DEFAULT);
            IsEnabledSeparatorPeriod        = SEPARATOR_DEFAULT;
            // The hyphen has its own default, and this is the only place that reads it.
            IsEnabledSeparatorHyphen        = SEPARATOR_HYPHEN_DEFAULT;
            IsEnabledSeparatorSlash         = SEPARATOR_DEFAULT;
            IsEnabledSeparatorSpace         = SEPARATOR_DEFAULT;
            IsEnabledSeparatorKanji         = SEPARATOR_DEFAULT;
            IsEnabledSeparatorNon           = SEPARATOR_DEFAULT;
            OutputFormat                    = OUTPUT_FORMAT_DEFAULT;
            Threshold                       = mThresholdDefault;
            Algorithm                       = mAlgorithmDefault;
            TermOptionChar                  = TERM_OPTION_CHAR_DEFAULT;
        }

        #region OcrExpiration.methods.static
        /// <summary>
        /// Every command built here, and every MenuItem in Items, starts with this prefix.
        /// </summary>
        public static string Tag()
        {
            return "OCREXP";
        }

        /// <summary>
        /// The reset command is built by OcrMenu from this section's tag, so Command's first part
        /// always belongs to this section.
        /// </summary>
        public static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }

        public static string CommandFontCustom(bool isEnabled)
        {
            return OcrMenu.CommandFontCustom(Tag(), isEnabled);
        }

        public static string CommandDotPrint(bool isEnabled)
        {
            // The attribute is joined to the tag before OcrMenu adds the enable value. The result
            // is "OCREXPDOTENA" followed by whatever CommandEnable appends.
            return OcrMenu.CommandEnable(Tag() + AttributeDotPrint(), isEnabled);
        }
        private static string AttributeDotPrint()
        {
            return "DOTENA";
        }

        public static string CommandDirection(InputDirectionType inputDirection)
        {
            return OcrMenu.CommandDirection(Tag(), inputDirection);
        }

        public static string CommandVideoMode(VideoModeType videoMode)
        {
            return OcrMenu.CommandVideoMode(Tag(), videoMode);
        }

        public static string CommandInputFormat(ExpirationInputFormatType inputFormat)
        {
            // The attribute is followed by the device index, not the enum value. For example,
            // AMERICAN gives "OCREXPORD4".
            return Tag() + AttributeInputFormat() + ToIndex(inputFormat).ToString();
        }
        private static string AttributeInputFormat()
        {
            return "ORD";
        }

        /// <summary>
        /// Each public wrapper fixes one YearType. This is the only way to get a year command from
        /// outside the class, because CommandYear is private.
        /// </summary>
        public static string CommandYearDigitFour()
        {
            return CommandYear(YearType.FOUR_DIGIT);
        }

        public static string CommandYearDigitTwo()
        {
            return CommandYear(YearType.TWO_DIGIT);
        }

        public static string CommandYearDigitBoth()
        {
            // ALL maps to index 2, so this returns "OCREXPYER2".
            return CommandYear(YearType.ALL);
        }

        public static string CommandYearWithout()
        {
            // WITHOUT maps to index 3, so this returns "OCREXPYER3".
            return CommandYear(YearType.WITHOUT);
        }

        private static string CommandYear(YearType year)
        {
            // ToIndex reorders the enum, so a plain cast to int would send the wrong digit. For
            // example, TWO_DIGIT is enum value 0 but device value 1.
            return Tag() + AttributeYear() + ToIndex(year).ToString();
        }
        private static string AttributeYear()
        {
            return "YER";
        }

        public static string CommandSingleDigitMonthDate(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeSingleDigitMonthDate(), isEnabled);
        }
        private static string AttributeSingleDigitMonthDate()
        {
            return "MDSENA";
        }

        /// <summary>
        /// As with the year, these wrappers are the only outside route to CommandDate.
        /// CommandDateWithout returns "OCREXPDAT1".
        /// </summary>
        public static string CommandDateWith()
        {
            return CommandDate(DateType.WITH_DATE);
        }

        public static string CommandDateWithout()
        {
            return CommandDate(DateType.WITHOUT_DATE);
        }

        public static string CommandDateBoth()
        {
            return CommandDate(DateType.ALL);
        }

        private static string CommandDate(DateType date)
        {
            return Tag() + AttributeDate() + ToIndex(date).ToString();
        }
        private static string AttributeDate()
        {
            return "DAT";
        }

        /// <summary>
        /// The caller passes one of the five separator attributes below. Tag plus attribute, such
        /// as "OCREXPDLMSLS", then goes to OcrMenu.CommandEnable.
        /// </summary>
        private static string CommandSeparator(string attribute, bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + attribute, isEnabled);
        }
        private static string AttributeSeparatorPeriod()
        {
            return "DLMPRD";
        }
        private static string AttributeSeparatorSlash()
        {
            return "DLMSLS";
        }
        private static string AttributeSeparatorSpace()
        {
            return "DLMSPC";
        }
        private static string AttributeSeparatorKanji()
        {
            return "DLMKNJ";
        }
        private static string AttributeSeparatorNon()
        {
            return "DLMNON";
        }

        public static string CommandOutputFormat(ExpirationOutputFormatType outputFormat)
        {
            // Only the index is passed, and OcrMenu adds the tag and its own output attribute.
            return OcrMenu.CommandOutputFormat(Tag(), ToIndex(outputFormat));
        }

        public static string CommandThreshold(int threshold)
        {
            return OcrMenu.CommandThreshold(Tag(), threshold);
        }

        public static string CommandAlgorithm(AlgorithmType algorithm)
        {
            return OcrMenu.CommandAlgorithm(Tag(), algorithm);
        }

        public static string CommandTermOptionChar(ExpirationTermOptionCharType termOptionChar)
        {
            // For example, WITH_ALWAYS gives "OCREXPTRMCHR2".
            return Tag() + AttributeTermOptionChar() + ToIndex(termOptionChar).ToString();
        }
        private static string AttributeTermOptionChar()
        {
            return "TRMCHR";
        }

        /// <summary>
        /// Both set gives ALL and neither set gives WITHOUT, so each of the dialog's four year
        /// buttons has its own value. The ToIsEnabled methods reverse this.
        /// </summary>
        public static YearType Year(bool isEnabledFourDigitYear, bool isEnabledTwoDigitYear)
        {
            if (isEnabledFourDigitYear)
            {
                return isEnabledTwoDigitYear ? YearType.ALL : YearType.FOUR_DIGIT;
            }
            // With four-digit unset, the two-digit box alone decides the result. For example,
            // (false, true) gives TWO_DIGIT.
            return isEnabledTwoDigitYear ? YearType.TWO_DIGIT : YearType.WITHOUT;
        }

        /// <summary>
        /// Both set, or neither set, gives ALL, as the dialog turns "neither" into "both".
        /// </summary>
        public static DateType Date(bool isEnabledWithDate, bool isEnabledWithoutDate)
        {
            // Unequal flags pick the single one that is set. Equal flags fall through to ALL.
            if (isEnabledWithDate != isEnabledWithoutDate)
            {
                return isEnabledWithDate ? DateType.WITH_DATE : DateType.WITHOUT_DATE;
            }
            return DateType.ALL;
        }

        public static bool ToIsEnabledFourDigitYear(YearType year)
        {
            // ALL sets both boxes and WITHOUT sets neither. For every one of the four values, Year
            // applied to the two results returns the value itself.
            return (YearType.FOUR_DIGIT == year) || (YearType.ALL == year);
        }

        public static bool ToIsEnabledTwoDigitYear(YearType year)
        {
            return (YearType.TWO_DIGIT == year) || (YearType.ALL == year);
        }

        public static bool ToIsEnabledWithDate(DateType date)
        {
            // Both ALL and WITH_DATE leave this box set. Only WITHOUT_DATE clears it.
            return !(DateType.WITHOUT_DATE == date);
        }

        public static bool ToIsEnabledWithoutDate(DateType date)
        {
            // Both ALL and WITHOUT_DATE leave this box set. Only WITH_DATE clears it.
            return !(DateType.WITH_DATE == date);
        }

        /// <summary>
        /// The device values follow the order of the command list: four digits, two digits, both,
        /// without.
        /// </summary>
        public static int ToIndex(YearType year)
        {
            switch (year)
            {
                case YearType.FOUR_DIGIT:   return 0;
                case YearType.TWO_DIGIT:    return 1;
                case YearType.WITHOUT:      return 3;
                // ALL and any other unlisted value fall into this default and give 2.
                default:                    return 2;
            }
        }

        public static int ToIndex(DateType date)
        {
            switch (date)
            {
                case DateType.WITH_DATE:    return 0;
                case DateType.WITHOUT_DATE: return 1;
                // ALL and any unlisted value give 2. The other two indices happen to equal their
                // enum values.
                default:                    return 2;
            }
        }

        /// <summary>
        /// The device values follow the order of the command list, which starts with the CE
        /// format, not the order of the enum.
        /// </summary>
        public static int ToIndex(ExpirationInputFormatType inputFormat)
        {
            switch (inputFormat)
            {
                case ExpirationInputFormatType.JAPANESE_JE:     return 1;
                case ExpirationInputFormatType.JAPANESE_REIWA:  return 2;
                case ExpirationInputFormatType.EUROPEAN:        return 3;
                case ExpirationInputFormatType.AMERICAN:        return 4;
                // JAPANESE_CE, the default format, and any unlisted value give 0.
                default:                                        return 0;
            }
        }

        public static int ToIndex(ExpirationOutputFormatType outputFormat)
        {
            // ISO8601, the default, and any value other than JISX0301 give 0.
            return (ExpirationOutputFormatType.JISX0301 == outputFormat) ? 1 : 0;
        }

        public static int ToIndex(ExpirationTermOptionCharType termOptionChar)
        {
            switch (termOptionChar)
            {
                case ExpirationTermOptionCharType.WITH_IF_POSSIBLE: return 1;
                case ExpirationTermOptionCharType.WITH_ALWAYS:      return 2;
                // WITHOUT, the default, and any unlisted value give 0.
                default:                                            return 0;
            }
        }
        #endregion OcrExpiration.methods.static
        #endregion OcrExpiration.methods

        #region OcrExpiration.internalClasses
        /// <summary>
        /// The year digits the decoder expects: the same set as ExpirationYearFormatType.
        /// </summary>
        public enum YearType
        {
            /// <summary>
            /// TWO_DIGIT is enum value 0, but its device index is 1. ToIndex(YearType) handles
            /// this, not a cast.
            /// </summary>
            TWO_DIGIT,
            FOUR_DIGIT,
            ALL,
            WITHOUT,
        }

        /// <summary>
        /// Whether the decoder expects a day: the same set as ExpirationDateFormatType.
        /// </summary>
        public enum DateType
        {
            /// <summary>
            /// The order of these values matches the device indices, but ToIndex still maps them
            /// explicitly.
            /// </summary>
            WITH_DATE,
            WITHOUT_DATE,
            ALL,
        }

        /// <summary>
        /// A table of the readable settings, one MenuItem per ItemType, with the attributes that
        /// Command uses.
        /// </summary>
        internal class Items : IMenuItems
        {
            /// <summary>
            /// Every one of the 17 ItemType values is set exactly once here, so no slot of mItems
            /// stays null and Clear can visit each one.
            /// </summary>
            public Items()
            {
                // The attributes come from the same private methods, or the same OcrMenu methods,
                // that the command builders use, so each table entry matches what Command sends.
                Set(ItemType.DOT_PRINT,         AttributeDotPrint());
                Set(ItemType.CUSTOM_FONT,       OcrMenu.AttributeFontCustom());
                Set(ItemType.DIRECTION,         OcrMenu.AttributeDirection());
                Set(ItemType.VIDEO_MODE,        OcrMenu.AttributeVideoMode());
                Set(ItemType.ORDER,             AttributeInputFormat());
                Set(ItemType.YEAR,              AttributeYear());
                Set(ItemType.MONTH_DATE_SINGLE, AttributeSingleDigitMonthDate());
                Set(ItemType.DATE,              AttributeDate());
                Set(ItemType.DELIMITER_PERIOD,  AttributeSeparatorPeriod());
                Set(ItemType.DELIMITER_SLASH,   AttributeSeparatorSlash());
                Set(ItemType.DELIMITER_SPACE,   AttributeSeparatorSpace());
                Set(ItemType.DELIMITER_KANJI,   AttributeSeparatorKanji());
                Set(ItemType.DELIMITER_NON,     AttributeSeparatorNon());
                Set(ItemType.OUTPUT,            OcrMenu.AttributeOutputFormat());
                Set(ItemType.THRESHOLD,         OcrMenu.AttributeThreshold());
                Set(ItemType.ALGORITHM,         OcrMenu.AttributeAlgorithm());
                Set(ItemType.TERM_OPTION_CHAR,  AttributeTermOptionChar());
            }

            public void Clear()
            {
                // This clears the contents of each MenuItem in place. The table itself, with its
                // tags and attributes, stays as the constructor built it.
                foreach (MenuItem item in mItems)
                {
                    item.Clear();
                }
            }

            public MenuItem Item(int index)
            {
                // An index outside 0 to Count - 1 throws IndexOutOfRangeException from the array
                // access.
                return mItems[index];
            }

            public MenuItem Item(ItemType item)
            {
                // The cast only works because the ItemType values are the array positions.
                return Item((int)item);
            }

            public int Count { get { return mItems.Length; } }
            /// <summary>
            /// The outer method has to be named with its class here, because this property hides it
            /// inside Items.
            /// </summary>
            public string Tag { get { return OcrExpiration.Tag(); } }

            #region Items.fields
            /// <summary>
            /// The array is sized from the number of ItemType values, 17, and this initializer runs
            /// before the constructor calls Set.
            /// </summary>
            private MenuItem[] mItems = new MenuItem[Enum.GetValues(typeof(ItemType)).Length];
            #endregion Items.fields

            #region Items.methods
            private void Set(ItemType itemType, string attribute)
            {
                // Each MenuItem gets the "OCREXP" tag together with its own attribute. Setting the
                // same ItemType twice would replace the earlier entry.
                mItems[(int)itemType] = new MenuItem(Tag, attribute);
            }
            #endregion Items.methods
        }

        /// <summary>
        /// The values are the indices into Items, so they run from zero without gaps.
        /// </summary>
        internal enum ItemType
        {
            DOT_PRINT = 0,
            CUSTOM_FONT,
            DIRECTION,
            VIDEO_MODE,
            ORDER,
            YEAR,
            MONTH_DATE_SINGLE,
            DATE,
            DELIMITER_PERIOD,
            DELIMITER_SLASH,
            DELIMITER_SPACE,
            DELIMITER_KANJI,
            DELIMITER_NON,
            OUTPUT,
            THRESHOLD,
            ALGORITHM,
            TERM_OPTION_CHAR,
        }
        #endregion OcrExpiration.internalClasses

        #region OcrExpiration.methods.logics
        /// <summary>
        /// The defaults are the entries FormOcrCommand marks with "*". The separators all start on
        /// except the hyphen, which the device does not have.
        /// </summary>
        private const bool FONT_CUSTOM_DEFAULT = false;
        /// <summary>
        /// Dot print starts enabled, so only turning it off produces a command.
        /// </summary>
        private const bool DOT_PRINT_DEFAULT = true;
        private const InputDirectionType DIRECTION_DEFAULT = InputDirectionType.FORWARD;
        private const VideoModeType VIDEO_MODE_DEFAULT = VideoModeType.ALL;
        /// <summary>
        /// The default input format maps to index 0. Command compares against the enum value, so a
        /// JAPANESE_CE setting sends nothing.
        /// </summary>
        private const ExpirationInputFormatType INPUT_FORMAT_DEFAULT = ExpirationInputFormatType.JAPANESE_CE;
        private const YearType YEAR_DEFAULT = YearType.ALL;
        private const bool SINGLE_DIGIT_MONTH_DATE_DEFAULT = true;
        private const DateType DATE_DEFAULT = DateType.ALL;
        /// <summary>
        /// This default covers the period, slash, space, kanji and non separators, both in
        /// SetDefault and in Command.
        /// </summary>
        private const bool SEPARATOR_DEFAULT = true;
        private const bool SEPARATOR_HYPHEN_DEFAULT = false;
        private const ExpirationOutputFormatType OUTPUT_FORMAT_DEFAULT = ExpirationOutputFormatType.ISO8601;
        /// <summary>
        /// Only the threshold and the algorithm have obsolete-menu values. Both are read through
        /// mThresholdDefault and mAlgorithmDefault, never directly by Command.
        /// </summary>
        private const int THRESHOLD_DEFAULT = 5;
        private const int THRESHOLD_DEFAULT_OBSOLETE = 7;
        private const AlgorithmType ALGORITHM_DEFAULT = AlgorithmType.SVM;
        private const AlgorithmType ALGORITHM_DEFAULT_OBSOLETE = AlgorithmType.KNN;
        /// <summary>
        /// With the default term option, ToIndex gives 0, and Command sends no TRMCHR command.
        /// </summary>
        private const ExpirationTermOptionCharType TERM_OPTION_CHAR_DEFAULT = ExpirationTermOptionCharType.WITHOUT;
        #endregion OcrExpiration.methods.logics
    }
}
