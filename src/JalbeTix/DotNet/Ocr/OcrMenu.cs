/*
 * Builds plain-text OCR menu commands, each one a tag (OCRALL or OCRDBG), an attribute code and a
 * value joined with no separators. An OcrMenu instance holds the enable flag, the decoder and the
 * redundancy settings, and its Command property turns them into one string: a reset to defaults
 * first, then only the parts that differ. The static ToIndex overloads map SDK option values to
 * the digits that are sent. The To* helpers go the other way, turning a received integer back into
 * a value and falling back to a caller-supplied default when it is out of range. The nested Items
 * class pairs each ItemType with its attribute code under the OCRALL tag.
 */
using System;
using System.Text;
using System.Linq;
using System.Runtime.CompilerServices;

using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    public class OcrMenu : ICloneable
    {
        /// <summary>
        /// Field initializers run before this body, so mDecoderDefault is still OCR_GENERIC when
        /// SetDefault runs here; EnableObsoleteMenuMode can only affect later SetDefault calls.
        /// </summary>
        public OcrMenu()
        {
            SetDefault();
        }

        /// <summary>
        /// MemberwiseClone copies every instance field into the new object, including the decoder
        /// default chosen by EnableObsoleteMenuMode, so a clone resets to the same decoder as its
        /// source.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public bool IsEnabled
        {
            get { return mIsEnabled; }
            set { mIsEnabled = value; }
        }

        public DecoderType Decoder
        {
            get { return mDecoder; }
            set { mDecoder = value; }
        }

        public RedundancyType Redundancy
        {
            get { return mRedundancy; }
            set { mRedundancy = value; }
        }

        public int RedundancyCount
        {
            get { return mRedundancyCount; }
            set { mRedundancyCount = value; }
        }

        public int RedundancyTimeout
        {
            get { return mRedundacyTimeout; }
            set { mRedundacyTimeout = value; }
        }

        /// <summary>
        /// Traced with defaults and an OCR_GENERIC decoder, the result is "OCRALLDFT" +
        /// "OCRALLDCD1"; with Redundancy SUCCESSIVE and RedundancyCount 3 it also gains
        /// "OCRALLRDDENA1OCRALLRDDCNT3".
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder();
                // The result is always led by the OCRALLDFT reset. The later parts are left out
                // whenever they equal the class defaults, so the string describes the full state
                // only together with this leading reset.
                command.Append(AllDefault());
                // The enable part is written only when disabled, as "OCRALLENA0"; an enabled menu
                // adds nothing here.
                command.Append(IsEnabled               ? string.Empty : CommandEnableAll(false));
                // The decoder is always appended, even when it equals mDecoderDefault; unlike the
                // lines below, it has no skip-if-default check.
                command.Append(CommandSetDecoder(Decoder));
                // These three comparisons use the static REDUNDANCY_* constants, which are the
                // same values SetDefault assigns.
                command.Append(REDUNDANCY_DEFAULT   == Redundancy   ? string.Empty : CommandRedundancy(Redundancy));
                command.Append(REDUNDANCY_COUNT     == RedundancyCount      ? string.Empty : CommandRedundancyCount(RedundancyCount));
                command.Append(REDUNDANCY_TIMEOUT   == RedundancyTimeout    ? string.Empty : CommandRedundancyTimeout(RedundancyTimeout));
                return command.ToString();
            }
        }
        #region OcrMenu.fields
        private bool mIsEnabled;

        private DecoderType mDecoder;
        /// <summary>
        /// Read only by SetDefault; EnableObsoleteMenuMode switches it between OCR_EXPIRATION and
        /// OCR_GENERIC.
        /// </summary>
        private DecoderType mDecoderDefault = DecoderType.OCR_GENERIC;

        /// <summary>
        /// These initial values equal what SetDefault assigns, so they hold even before the
        /// constructor body runs.
        /// </summary>
        private RedundancyType mRedundancy = REDUNDANCY_DEFAULT;
        private int mRedundancyCount = REDUNDANCY_COUNT;
        private int mRedundacyTimeout = REDUNDANCY_TIMEOUT;
        #endregion OcrMenu.fields

        #region OcrMenu.constants
        /// <summary>
        /// Expose the inclusive 0..9 range that ToThreshold enforces.
        /// </summary>
        public static int ThresholdMin { get { return THRESHOLD_MIN; } }
        public static int ThresholdMax { get { return THRESHOLD_MAX; } }
        #endregion OcrMenu.constants

        #region OcrMenu.methods
        /// <summary>
        /// Only the stored default changes; Decoder keeps its current value until SetDefault is
        /// called again.
        /// </summary>
        public void EnableObsoleteMenuMode(bool isEnabled)
        {
            if (isEnabled)
            {
                mDecoderDefault = DecoderType.OCR_EXPIRATION;
            }
            else 
            {
                mDecoderDefault = DecoderType.OCR_GENERIC;
            }
        }

        #region OcrMenu.methods.static
        public static string CommandPrefixDecodePlugin()
        {
            return "9900";
        }

        public static string CommandMenuIdDecodePlugin()
        {
            return "D0000";
        }

        public static string Tag()
        {
            return "OCRALL";
        }

        public static string TagDebug()
        {
            return "OCRDBG";
        }

        /// <summary>
        /// For example, tag "OCRALL" gives "OCRALLDFT", the string that Command and AllDefault emit
        /// first.
        /// </summary>
        public static string CommandDefault(string tag)
        {
            return tag + "DFT";
        }

        /// <summary>
        /// Uses the same "DCD" code as the decoder command, so with tag "OCRALL" a RECTANGLE finder
        /// yields "OCRALLDCD1", the same text as decoder index 1.
        /// </summary>
        public static string CommandFinder(string tag, FinderType finder)
        {
            return tag + AttributeFinder() + ToIndex(finder).ToString();
        }

        public static string AttributeFinder()
        {
            return "DCD";
        }

        /// <summary>
        /// Like the other boolean builders, this appends "1" or "0" through CommandEnable, e.g.
        /// "OCRALLFNTENA1".
        /// </summary>
        public static string CommandFontCustom(string tag, bool isEnabled)
        {
            return CommandEnable(tag + AttributeFontCustom(), isEnabled);
        }

        public static string AttributeFontCustom()
        {
            return "FNTENA";
        }

        public static string CommandDirection(string tag, InputDirectionType inputDirection)
        {
            return tag + AttributeDirection() + ToIndex(inputDirection).ToString();
        }

        public static string AttributeDirection()
        {
            return "DRC";
        }

        public static string CommandVideoMode(string tag, VideoModeType videoMode)
        {
            return tag + AttributeVideoMode() + ToIndex(videoMode).ToString();
        }

        public static string AttributeVideoMode()
        {
            return "VDM";
        }

        public static string AttributeTimeout()
        {
            return "TIMEOUT";
        }

        public static string CommandAlgorithm(string tag, AlgorithmType algorithm)
        {
            return tag + AttributeAlgorithm() + ToIndex(algorithm).ToString();
        }

        public static string AttributeAlgorithm()
        {
            return "ALG";
        }

        /// <summary>
        /// Converts the option to 0 (TIGHT) or 1 (anything else) and delegates to the private
        /// CHRHGT builder.
        /// </summary>
        public static string CommandCharHeight(string tag, CharHeightType charHeight)
        {
            return CommandCharHeightLocal(tag, ToIndex(charHeight));
        }
        
        public static string CommandDispersion(string tag, DispersionType dispersion)
        {
            return CommandDispersionLocal(tag, ToIndex(dispersion));
        }

        public static string CommandCheckDigit(string tag, CheckDigitType checkDigit)
        {
            return CommandCheckDigitLocal(tag, ToIndex(checkDigit));
        }
        
        public static string CommandLaplacianFilter(string tag, bool isEnabled)
        {
            return CommandEnable(tag + AttributeLaplacianFilter(), isEnabled);
        }

        public static string AttributeLaplacianFilter()
        {
            return "FLTLAP";
        }

        public static string CommandNonUniformityFilter(string tag, bool isEnabled)
        {
            return CommandEnable(tag + AttributeNonUniformityFilter(), isEnabled);
        }

        public static string AttributeNonUniformityFilter()
        {
            return "FLTNUF";
        }

        public static string CommandRuledLineFilter(string tag, bool isEnabled)
        {
            return CommandEnable(tag + AttributeRuledLineFilter(), isEnabled);
        }

        public static string AttributeRuledLineFilter()
        {
            return "FLTRUL";
        }
        
        public static string CommandMorphologyFilter(string tag, MorphologyFilterType morphologyFilter)
        {
            return tag + AttributeMorphologyFilter() + ToIndex(morphologyFilter).ToString();
        }

        public static string AttributeMorphologyFilter()
        {
            return "FLTERD";
        }

        /// <summary>
        /// Inclusive pixel range for the morphology character width; the command encodes widths
        /// offset from the minimum.
        /// </summary>
        public static readonly int MORPHOLOGY_CHAR_WIDTH_PIXELS_MIN = 1;
        public static readonly int MORPHOLOGY_CHAR_WIDTH_PIXELS_MAX = 7;

        /// <summary>
        /// The width is sent as its offset from the minimum: width 4 gives "FLTWDT3" and width 1
        /// gives "FLTWDT0". ToMorphologyCharWidth performs the reverse step.
        /// </summary>
        public static string CommandMorphologyCharWidth(string tag, int charWidth)
        {
            return tag + "FLTWDT" + (charWidth - MORPHOLOGY_CHAR_WIDTH_PIXELS_MIN).ToString();
        }

        public static string CommandFixedLength(string tag, bool isEnabled)
        {
            return CommandEnable(tag + AttributeFixedLength(), isEnabled);
        }

        public static string AttributeFixedLength()
        {
            return "FMTENA";
        }

        /// <summary>
        /// The value is appended unchanged; ToVariableLength accepts only 1..50 when reading a
        /// value back.
        /// </summary>
        public static string CommandVariableLengthMin(string tag, int i)
        {
            return tag + AttributeVariableLengthMin() + i.ToString();
        }

        public static string AttributeVariableLengthMin()
        {
            return "LENMIN";
        }

        public static string CommandVariableLengthMax(string tag, int i)
        {
            return tag + AttributeVariableLengthMax() + i.ToString();
        }

        public static string AttributeVariableLengthMax()
        {
            return "LENMAX";
        }

        /// <summary>
        /// The value is appended unchanged; ToCharSizeMin accepts only 0..30 when reading a value
        /// back.
        /// </summary>
        public static string CommandCharSizeMin(string tag, int i)
        {
            return tag + AttributeCharSizeMin() + i.ToString();
        }

        public static string AttributeCharSizeMin()
        {
            return "CHRSIZEMIN";
        }

        public static string CommandQuietZone(string tag, bool isEnabled)
        {
            return CommandEnable(tag + AttributeQuietZone(), isEnabled);
        }

        public static string AttributeQuietZone()
        {
            return "QZENA";
        }

        /// <summary>
        /// A delimiter shares the OPT attribute with CommandOutputFormat; for example, NON becomes
        /// tag + "OPT2".
        /// </summary>
        public static string CommandDelimiter(string tag, DelimiterType delimiter)
        {
            return CommandOutputFormat(tag, ToIndex(delimiter));
        }

        public static string CommandOutputFormat(string tag, int i)
        {
            return tag + AttributeOutputFormat() + i.ToString();
        }

        public static string AttributeOutputFormat()
        {
            return "OPT";
        }

        /// <summary>
        /// The threshold is appended as given; ThresholdMin and ThresholdMax give the 0..9 range
        /// that ToThreshold accepts.
        /// </summary>
        public static string CommandThreshold(string tag, int threshold)
        {
            return tag + AttributeThreshold() + threshold.ToString();
        }

        public static string AttributeThreshold()
        {
            return "THR";
        }

        /// <summary>
        /// Shared suffix rule for on/off attributes: true appends "1" and false appends "0".
        /// </summary>
        public static string CommandEnable(string command, bool isEnabled)
        {
            return command + (isEnabled ? "1" : "0");
        }

        /// <summary>
        /// Restores instance settings to their defaults, with the decoder taken from
        /// mDecoderDefault rather than a fixed constant.
        /// </summary>
        public void SetDefault()
        {
            IsEnabled           = true;
            Decoder             = mDecoderDefault;
            Redundancy          = REDUNDANCY_DEFAULT;
            RedundancyCount     = REDUNDANCY_COUNT;
            RedundancyTimeout   = REDUNDANCY_TIMEOUT;
        }

        /// <summary>
        /// Always under the OCRALL tag; OCR_PASSPORT, for example, yields "OCRALLDCD6".
        /// </summary>
        public static string CommandSetDecoder(DecoderType decoder)
        {
            StringBuilder command = new StringBuilder(Tag());
            command.Append(AttributeDecoder());
            command.Append(ToIndex(decoder).ToString());
            return command.ToString();
        }
        /// <summary>
        /// Same text as AttributeFinder; this private copy is what Items registers for
        /// ItemType.DECODER.
        /// </summary>
        private static string AttributeDecoder()
        {
            return "DCD";
        }

        /// <summary>
        /// Builds on All(), so false gives "OCRALLENA0" and true gives "OCRALLENA1".
        /// </summary>
        public static string CommandEnableAll(bool isEnabled)
        {
            return CommandEnable(All(), isEnabled);
        }
        /// <summary>
        /// Used only by the Items constructor; no command builder in this class writes the buzzer
        /// attributes.
        /// </summary>
        private static string AttributeMenuBuzzer()
        {
            return "MNUBUZ";
        }
        private static string AttributeWarningBuzzer()
        {
            return "WRNBUZ";
        }

        /// <summary>
        /// The enum is sent as its ToIndex digit, so SUCCESSIVE gives "OCRALLRDDENA1" and
        /// ACCUMULATIVE gives "OCRALLRDDENA2".
        /// </summary>
        public static string CommandRedundancy(RedundancyType redundancy)
        {
            return Tag() + AttributeRedundancy() + ToIndex(redundancy).ToString();
        }
        private static string AttributeRedundancy()
        {
            return "RDDENA";
        }

        public static string CommandRedundancyCount(int count)
        {
            return Tag() + AttributeRedundancyCount() + count.ToString();
        }
        private static string AttributeRedundancyCount()
        {
            return "RDDCNT";
        }

        /// <summary>
        /// The number is appended unchanged, e.g. 3000 gives "OCRALLRDDTIMEOUT3000";
        /// ToRedundancyTimeout accepts 0..10000 when reading back.
        /// </summary>
        public static string CommandRedundancyTimeout(int timeoutMillisecond)
        {
            return Tag() + AttributeRedundancyTimeout() + timeoutMillisecond.ToString();
        }
        private static string AttributeRedundancyTimeout()
        {
            return "RDDTIMEOUT";
        }

        /// <summary>
        /// The flag is inverted compared with CommandEnable: true appends "0" and false appends
        /// "1".
        /// </summary>
        public static string CommandOcrLicenseBypass(bool isEnabled)
        {
            return Tag() + "LICENA" + (isEnabled ? "0" : "1");
        }
        public static string CommandOcrLicenseAllInOne(bool isEnabled)
        {
            return Tag() + "LICACT" + (isEnabled ? "0" : "1");
        }
        /// <summary>
        /// Shares the LICACT attribute with CommandOcrLicenseAllInOne but writes "2" instead of "0"
        /// when true; false writes "1" in both.
        /// </summary>
        public static string CommandOcrWedgeLicenseAllInOne(bool isEnabled)
        {
            return Tag() + "LICACT" + (isEnabled ? "2" : "1");
        }
                                              
        /// <summary>
        /// Takes no argument and always returns "OCRDBGSNLICENA0" under the debug tag.
        /// </summary>
        public static string CommandSkipSerialNumberVerification()
        {
            return TagDebug() + "SNLICENA0";
        }
        /// <summary>
        /// Inverted like the license builders: true appends "0" and false appends "1".
        /// </summary>
        public static string CommandSkipSerialNumberVerificationAllInOne(bool isEnabled)
        {
            return TagDebug() + "SNLICACT" + (isEnabled ? "0" : "1");
        }
                                              
        /// <summary>
        /// AddTag receives a non-empty sub-command here, so this always returns "OCRALLENA".
        /// </summary>
        public static string All()
        {
            return AddTag(Tag(), "ENA");
        }

        public static string AllDefault()
        {
            return CommandDefault(Tag());
        }

        /// <summary>
        /// Truth table: both flags or neither flag give ALL, Fourier alone gives OUTLINE and Matrix
        /// alone gives RECTANGLE.
        /// </summary>
        public static FinderType Finder(bool isEnabledFourier, bool isEnabledMatrix)
        {
            if ((isEnabledFourier))
            {
                if (!(isEnabledMatrix))
                {
                    return FinderType.OUTLINE;
                }
                return FinderType.ALL;
            }
            if ((isEnabledMatrix))
            {
                return FinderType.RECTANGLE;
            }
            return FinderType.ALL;
        }

        /// <summary>
        /// Both flags give ALL and backward alone gives BACKWARD; forward alone and neither flag
        /// both fall back to FORWARD.
        /// </summary>
        public static InputDirectionType InputDirection(bool isForward, bool isBackward)
        {
            if ((isForward))
            {
                if (!(isBackward))
                {
                    return InputDirectionType.FORWARD;
                }
                return InputDirectionType.ALL;
            }
            if ((isBackward))
            {
                return InputDirectionType.BACKWARD;
            }
            return InputDirectionType.FORWARD;
        }

        /// <summary>
        /// Both flags give ALL and negative alone gives REVERSE; positive alone and neither flag
        /// both give NORMAL.
        /// </summary>
        public static VideoModeType VideoMode(bool isPositive, bool isNegative)
        {
            if ((isPositive))
            {
                if (!(isNegative))
                {
                    return VideoModeType.NORMAL;
                }
                return VideoModeType.ALL;
            }
            if ((isNegative))
            {
                return VideoModeType.REVERSE;
            }
            return VideoModeType.NORMAL;
        }

        /// <summary>
        /// Reverse of CommandMorphologyCharWidth. Indicator 3 gives width 4; indicator 7 would give
        /// 8, which is above the maximum of 7, so defaultValue is returned instead.
        /// </summary>
        public static int ToMorphologyCharWidth(int commandIndicator, int defaultValue)
        {
            int morphologyCharWidth = commandIndicator + MORPHOLOGY_CHAR_WIDTH_PIXELS_MIN;
            if (
                (MORPHOLOGY_CHAR_WIDTH_PIXELS_MIN  > morphologyCharWidth)
             || (morphologyCharWidth > MORPHOLOGY_CHAR_WIDTH_PIXELS_MAX)
               )
            {
                 return defaultValue;
            }
            return morphologyCharWidth;
        }

        /// <summary>
        /// Accepts 0..9 inclusive unchanged; for example, 10 or -1 returns defaultValue.
        /// </summary>
        public static int ToThreshold(int commandIndicator, int defaultValue)
        {
            if (
                 (THRESHOLD_MIN > commandIndicator) ||
                 (commandIndicator > THRESHOLD_MAX)
               )
            {
                return defaultValue;
            }
            return commandIndicator;
        }

        /// <summary>
        /// Accepts 1..10 inclusive; a count of 0 returns defaultValue.
        /// </summary>
        public static int ToRedundancyCount(int commandIndicator, int defaultValue)
        {
            if (
                 (1 > commandIndicator) ||
                 (commandIndicator > 10)
               )
            {
                return defaultValue;
            }
            return commandIndicator;
        }

        /// <summary>
        /// Accepts 0..10000 inclusive, so a zero timeout is kept.
        /// </summary>
        public static int ToRedundancyTimeout(int commandIndicator, int defaultValue)
        {
            if (
                 (0 > commandIndicator) ||
                 (commandIndicator > 10000)
               )
            {
                return defaultValue;
            }
            return commandIndicator;
        }

        /// <summary>
        /// Delegates the 1..50 check to IsValidVariableLength.
        /// </summary>
        public static int ToVariableLength(int commandIndicator, int defaultValue)
        {
            if (!IsValidVariableLength(commandIndicator))
            {
                return defaultValue;
            }
            return commandIndicator;
        }

        /// <summary>
        /// Delegates the 0..30 check to IsValidCharSizeMin.
        /// </summary>
        public static int ToCharSizeMin(int commandIndicator, int defaultValue)
        {
            if (!IsValidCharSizeMin(commandIndicator))
            {
                return defaultValue;
            }
            return commandIndicator;
        }

        /// <summary>
        /// Only 0 and 1 are decoded; any other indicator, such as 2 or -1, returns defaultValue.
        /// </summary>
        public static bool ToValue(int commandIndicator, bool defaultValue)
        {
            if (commandIndicator == 0)
            {
                return false;
            }
            if (1 == commandIndicator)
            {
                return true;
            }
            return defaultValue;
        }

        /// <summary>
        /// Together with IsEnabledBackward this undoes InputDirection: ALL turns on both directions
        /// and FORWARD turns on forward only.
        /// </summary>
        public static bool IsEnabledForward(InputDirectionType inputDirection)
        {
            return (!(InputDirectionType.BACKWARD == inputDirection));
        }

        public static bool IsEnabledBackward(InputDirectionType inputDirection)
        {
            return (!(InputDirectionType.FORWARD == inputDirection));
        }

        /// <summary>
        /// REVERSE disables only positive labels; NORMAL and ALL keep them on.
        /// </summary>
        public static bool IsEnabledPositiveLabel(VideoModeType videoMode)
        {
            return (!(VideoModeType.REVERSE == videoMode));
        }

        public static bool IsEnabledNegativeLabel(VideoModeType videoMode)
        {
            return (!(VideoModeType.NORMAL == videoMode));
        }

        /// <summary>
        /// Reverse of Finder: ALL reports both decoders on, so Finder(false, false) read back
        /// through these two methods becomes (true, true).
        /// </summary>
        public static bool IsEnabledDecoderFourier(FinderType finder)
        {
            return (!(FinderType.RECTANGLE == finder));
        }

        public static bool IsEnabledDecoderMatrix(FinderType finder)
        {
            return (!(FinderType.OUTLINE == finder));
        }

        /// <summary>
        /// ALL and any value other than OUTLINE or RECTANGLE map to 2.
        /// </summary>
        public static int ToIndex(FinderType finder)
        {
            if ((finder == FinderType.OUTLINE))
            {
                return 0;
            }
            if ((finder == FinderType.RECTANGLE))
            {
                return 1;
            }
            return 2;
        }

        public static int ToIndex(CharHeightType charHeight)
        {
            if ((charHeight == CharHeightType.TIGHT))
            {
                return 0;
            }
            // Every value other than TIGHT maps to 1.
            return 1;
        }

        /// <summary>
        /// Any delimiter other than ASIS or NON maps to 0.
        /// </summary>
        public static int ToIndex(DelimiterType delimiter)
        {
            switch (delimiter)
            {
                case DelimiterType.ASIS:
                    return 1;
                case DelimiterType.NON:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Any dispersion other than NORMAL or LOOSE maps to 0.
        /// </summary>
        public static int ToIndex(DispersionType dispersion)
        {
            switch (dispersion)
            {
                case DispersionType.NORMAL:
                    return 1;
                case DispersionType.LOOSE:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The default branch gives 0, the same digit as NOT_VALIDATE.
        /// </summary>
        public static int ToIndex(CheckDigitType checkDigit)
        {
            switch (checkDigit)
            {
                case CheckDigitType.NOT_VALIDATE:
                    return 0;
                case CheckDigitType.VALIDATE_NOT_TRANSMIT:
                    return 1;
                case CheckDigitType.VALIDATE_AND_TRANSMIT:
                    return 2;
                default:
                    return 0;
            }
        }

        public static int ToIndex(MorphologyFilterType morphologyFilter)
        {
            if ((morphologyFilter == MorphologyFilterType.NON))
            {
                return 0;
            }
            if ((morphologyFilter == MorphologyFilterType.ERODE))
            {
                return 1;
            }
            // Any value other than NON or ERODE maps to 2.
            return 2;
        }

        /// <summary>
        /// ALL and any other value map to 2.
        /// </summary>
        public static int ToIndex(InputDirectionType inputDirection)
        {
            if ((inputDirection == InputDirectionType.FORWARD))
            {
                return 0;
            }
            if ((inputDirection == InputDirectionType.BACKWARD))
            {
                return 1;
            }
            return 2;
        }

        /// <summary>
        /// ALL and any other value map to 2.
        /// </summary>
        public static int ToIndex(VideoModeType videoMode)
        {
            if ((videoMode == VideoModeType.NORMAL))
            {
                return 0;
            }
            if ((videoMode == VideoModeType.REVERSE))
            {
                return 1;
            }
            return 2;
        }

        /// <summary>
        /// An unlisted decoder falls to 0, the same digit as OCR_EXPIRATION.
        /// </summary>
        public static int ToIndex(DecoderType decoder)
        {
            switch (decoder)
            {
                case DecoderType.OCR_EXPIRATION:        return 0;
                case DecoderType.OCR_GENERIC:           return 1;
                case DecoderType.OCR_CUSTOM:            return 2;
                case DecoderType.OCR_ROWS:              return 3;
                case DecoderType.OCR_LOGO:              return 4;
                case DecoderType.OCR_MYNUMBER:          return 5;
                case DecoderType.OCR_PASSPORT:          return 6;
                default:                                return 0;
            }
        }

        /// <summary>
        /// No value maps to 1; any algorithm other than the four listed maps to 0.
        /// </summary>
        public static int ToIndex(AlgorithmType algorithm)
        {
            switch (algorithm)
            {
                case AlgorithmType.SVM:
                    return 2;
                case AlgorithmType.SEGMENT7:
                    return 3;
                case AlgorithmType.SVM_PLUS:
                    return 4;
                case AlgorithmType.SVM_EXTERNAL:
                    return 5;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// An unlisted value falls to 0, the same digit as NON.
        /// </summary>
        public static int ToIndex(RedundancyType redundancy)
        {
            switch (redundancy)
            {
                case RedundancyType.NON:
                    return 0;
                case RedundancyType.SUCCESSIVE:
                    return 1;
                case RedundancyType.ACCUMULATIVE:
                    return 2;
                default:
                    return 0;
            }
        }
        #endregion OcrMenu.methods.static
        #endregion OcrMenu.methods

        #region OcrMenu.internalClasses
        /// <summary>
        /// Holds one MenuItem per ItemType, stored at the slot equal to that enum value, all under
        /// the OCRALL tag.
        /// </summary>
        internal class Items : IMenuItems
        {
            /// <summary>
            /// Every ItemType except UNDEFINED is set exactly once, so all seven array slots are
            /// filled after construction.
            /// </summary>
            public Items()
            {
                Set(ItemType.ENABLE,            "ENA");
                Set(ItemType.DECODER,           AttributeDecoder());
                Set(ItemType.MENU_BUZZER,       AttributeMenuBuzzer());
                Set(ItemType.WARNING_BUZZER,    AttributeWarningBuzzer());
                Set(ItemType.REDUNDANCY,        AttributeRedundancy());
                Set(ItemType.REDUNDANCY_COUNT,  AttributeRedundancyCount());
                Set(ItemType.REDUNDANCY_TIMEOUT,AttributeRedundancyTimeout());
            }

            /// <summary>
            /// Relies on the constructor having filled every slot; an empty slot would make
            /// item.Clear() throw NullReferenceException.
            /// </summary>
            public void Clear()
            {
                foreach (MenuItem item in mItems)
                {
                    item.Clear();
                }
            }

            /// <summary>
            /// Valid indices are 0..6; any other index throws IndexOutOfRangeException from the
            /// array access.
            /// </summary>
            public MenuItem Item(int index)
            {
                return mItems[index];
            }

            /// <summary>
            /// Casts the enum to its array slot; UNDEFINED is 7, one past the last slot, so it
            /// throws IndexOutOfRangeException.
            /// </summary>
            public MenuItem Item(ItemType item)
            {
                return Item((int)item);
            }

            public int Count { get { return mItems.Length; } }
            public string Tag { get { return OcrMenu.Tag(); } }

            #region Items.fields
            /// <summary>
            /// Seven slots, one for each ItemType from ENABLE (0) to REDUNDANCY_TIMEOUT (6).
            /// </summary>
            private MenuItem[] mItems = new MenuItem[7];
            #endregion Items.fields

            #region Items.methods
            /// <summary>
            /// A second call with the same ItemType replaces the earlier MenuItem in that slot.
            /// </summary>
            private void Set(ItemType itemType, string attribute)
            {
                mItems[(int)itemType] = new MenuItem(Tag, attribute);
            }
            #endregion Items.methods
        }

        /// <summary>
        /// Enum values double as indices into the Items array; their order must match the seven
        /// slots, with UNDEFINED (7) left outside.
        /// </summary>
        internal enum ItemType
        {
            ENABLE = 0,
            DECODER,
            MENU_BUZZER,
            WARNING_BUZZER,
            REDUNDANCY,
            REDUNDANCY_COUNT,
            REDUNDANCY_TIMEOUT,
            UNDEFINED,
        }
        #endregion OcrMenu.internalClasses

        #region OcrMenu.methods.logics
        private static string CommandCharHeightLocal(string tag, int i)
        {
            return tag + AttributeCharHeight() + i.ToString();
        }

        public static string AttributeCharHeight()
        {
            return "CHRHGT";
        }

        private static string CommandDispersionLocal(string tag, int i)
        {
            return tag + AttributeDispersion() + i.ToString();
        }

        public static string AttributeDispersion()
        {
            return "DSP";
        }

        public static string AttributeFixedFormatInformation()
        {
            return "FMTINFENA";
        }

        private static string CommandCheckDigitLocal(string tag, int i)
        {
            return tag + AttributeCheckDigit() + i.ToString();
        }

        public static string AttributeCheckDigit()
        {
            return "CKDENA";
        }

        /// <summary>
        /// A null or empty sub-command gives an empty string rather than the bare tag, so callers
        /// can append the result unconditionally.
        /// </summary>
        public static string AddTag(string tag, string subCommand)
        {
            if ((subCommand == null) || (string.Empty == subCommand))
            {
                return string.Empty;
            }
            return tag + subCommand;
        }

        /// <summary>
        /// The check is 1 &lt;= i &lt;= 50; the !(i &gt; max) form is the same as i &lt;= max.
        /// </summary>
        private static bool IsValidVariableLength(int i)
        {
            int min = 1;
            int max = 50;
            return ((min <= i) && !(i > max));
        }

        /// <summary>
        /// The check is 0 &lt;= i &lt;= 30 inclusive.
        /// </summary>
        private static bool IsValidCharSizeMin(int i)
        {
            int min = 0;
            int max = 30;
            return ((min <= i) && !(i > max));
        }

        /// <summary>
        /// These defaults are used by the field initializers, SetDefault and the Command
        /// comparisons, so changing one changes which redundancy parts Command leaves out.
        /// </summary>
        private static readonly RedundancyType REDUNDANCY_DEFAULT = RedundancyType.NON;
        private static readonly int  REDUNDANCY_COUNT = 2;
        private static readonly int  REDUNDANCY_TIMEOUT = 2000;
        private static readonly int  THRESHOLD_MIN = 0;
        private static readonly int  THRESHOLD_MAX = 9;
        #endregion OcrMenu.methods.logics
    }
}
