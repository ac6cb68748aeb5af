/*
 * Turns the OCR menu settings that a scanner sends as XML into SDK setting objects. Load wraps the
 * received fragment in one root element and parses it. LoadMenu then fills nine menu item
 * collections, matching elements by tag and their "cm" attribute, and it records items the device
 * sent that no collection knows, and known items the device never sent. Setting reads those
 * collections and builds an OcrSetting for a given firmware revision: each To* converter starts
 * from the SDK defaults and overrides each property whose device value maps to a known value. Trim
 * and CorrectKeyboardLayout are static helpers for raw received text.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;

using Ixtetro.SDK.Scan;
using Ixtetro.SDK.Ocr;


namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Holds the parsed menu state between Load and Setting; Load must run first, or Setting only
    /// sees the collections as they were constructed.
    /// </summary>
    internal class OcrMenuXml : ICloneable
    {
        #region data

        /// <summary>
        /// Firmware version as three integers, compared most significant part first by
        /// IsGreaterThan and IsEqualTo.
        /// </summary>
        class Revision
        {
            private int mMajorRevision = 0;
            private int mMinorRevision = 0;
            private int mBuildRevision = 0;

            public Revision(int majorRevision, int minorRevision, int buildRevision)
            {
                mMajorRevision = majorRevision;
                mMinorRevision = minorRevision;
                mBuildRevision = buildRevision;
            }

            public int MajorRevision
            {
                get { return mMajorRevision; }
            }

            public int MinorRevision
            {
                get { return mMinorRevision; }
            }

            public int BuildRevision
            {
                get { return mBuildRevision; }
            }
        }

        #endregion

        #region Element (array)

        class MenuItemHelper
        {
            /// <summary>
            /// Returns a new array one element longer with the element appended; source itself is
            /// not reassigned, so the caller must store the result. An empty source gives a
            /// one-element array.
            /// </summary>
            public static T[] AddElement<T>(ref T[] source, T elementToAdd)
            {
                T[] result = new T[source.Length + 1];
                Array.Copy(source, result, source.Length);
                result[result.Length - 1] = elementToAdd;
                return result;
            }

            /// <summary>
            /// Returns a new array with the same elements, so callers cannot change which items the
            /// internal array holds.
            /// </summary>
            public static T[] MakeCopy<T>(T[] sourceArray)
            {
                T[] destinationArray = new T[sourceArray.Length];
                Array.Copy(sourceArray, destinationArray, sourceArray.Length);
                return destinationArray;
            }
        }

        #endregion

        #region data

        /// <summary>
        /// One item collection per menu group. Each is filled by LoadMenu using its Tag, and read
        /// by the matching To* converter in Setting.
        /// </summary>
        private OcrMenu.Items mAll = new OcrMenu.Items();
        private OcrExpiration.Items mExpiration = new OcrExpiration.Items();
        private OcrVoucher.Items mVoucher = new OcrVoucher.Items();
        /// <summary>
        /// Holds the OcrGeneric items despite its name, and feeds ToOcrGeneric.
        /// </summary>
        private OcrGeneric.Items mFourier = new OcrGeneric.Items();
        private OcrDebugMenu.Items mDebug = new OcrDebugMenu.Items();
        private OcrImageMenu.Items mImage = new OcrImageMenu.Items();
        private OcrRows.Items mRows = new OcrRows.Items();
        private OcrMyNumber.Items mMyNumber = new OcrMyNumber.Items();
        private OcrMrz.Items mMrz = new OcrMrz.Items();

        /// <summary>
        /// Elements the device sent whose cm attribute matched no item under that tag. Load never
        /// resets this array or the next one, so repeated loads keep appending to them.
        /// </summary>
        private MenuItem[] mMenuItemMissingInTool = new MenuItem[] { };
        /// <summary>
        /// Known items whose value was still -1 after loading, meaning the device sent no value for
        /// them.
        /// </summary>
        private MenuItem[] mMenuItemMissingInDevice = new MenuItem[] { };

        #endregion

        #region constructor / destructor

        public OcrMenuXml()
        {
        }

        public OcrMenuXml(string ocrMenuInfoXml)
        {
            Load(ocrMenuInfoXml);
        }

        #endregion

        #region ICloneable members

        /// <summary>
        /// MemberwiseClone copies field references, so the clone and the original share the same
        /// nine item collections. The missing-item arrays are also shared until a LoadMenu on
        /// either instance stores a new array in its own field.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        public MenuItem[] MenuItemMissingInTool
        {
            // Returns a copy each call, so changes by the caller do not reach the internal array.
            get { return MenuItemHelper.MakeCopy(mMenuItemMissingInTool); }
        }

        public MenuItem[] MenuItemMissingInDevice
        {
            get { return MenuItemHelper.MakeCopy(mMenuItemMissingInDevice); }
        }

        /// <summary>
        /// True only when the given revision is below 1.15.1. For example, 1.14.9 has the same
        /// major part and minor 14 &lt; 15, so it gives true, while 1.15.1 gives false.
        /// </summary>
        public static bool IsOnlyObsoleteMenu(int majorRevision, int minorRevision, int buildRevision)
        {
            Revision r1 = new Revision(1, 15, 1);
            Revision r2 = new Revision(majorRevision, minorRevision, buildRevision);
            return IsGreaterThan(r1, r2);
        }

        public bool IsEnabledObsoleteMenu()
        {
            // Obsolete menu mode can also be forced from the device side: the debug MENU_MODE item
            // must hold exactly 1.
            return (1 == mDebug.Item(OcrDebugMenu.ItemType.MENU_MODE).Value);
        }

        /// <summary>
        /// True when the given revision is 1.18.4 or later. For example, 1.18.4 gives true through
        /// IsEqualTo, 1.18.3 gives false, and 2.0.0 gives true through IsGreaterThan.
        /// </summary>
        public static bool IsAvailableOcrGroup(int majorRevision, int minorRevision, int buildRevision)
        {
            Revision r1 = new Revision(1, 18, 4);
            Revision r2 = new Revision(majorRevision, minorRevision, buildRevision);
            return (IsGreaterThan(r2, r1) || IsEqualTo(r2, r1));
        }

        public bool IsAvailableOcrRows()
        {
            // Available means at least one item of the group received a value other than -1 from
            // the device.
            return IsAvailable(mRows);
        }

        public bool IsAvailableOcrMrz()
        {
            return IsAvailable(mMrz);
        }

        public bool IsAvailableOcrMyNumber()
        {
            return IsAvailable(mMyNumber);
        }

        /// <summary>
        /// When the text contains "cm_@", every '_' and '@' in the whole string is replaced, not
        /// only those in that spot. For example, cm_@3@ becomes cm="3". Text without that marker is
        /// returned unchanged, and a null argument throws.
        /// </summary>
        public static string CorrectKeyboardLayout(string receivedData)
        {
            if (0 <= receivedData.IndexOf("cm_@"))
            {
                receivedData = receivedData.Replace('_', '='); // '='
                receivedData = receivedData.Replace('@', '\"'); // '"'
            }
            return receivedData;
        }

        public OcrSetting Setting(int majorRevision, int minorRevision, int buildRevision)
        {
            // Obsolete mode is on when the firmware is older than 1.15.1 or when the device's
            // debug menu requests it. Only the menu, expiration and voucher converters take this
            // flag.
            bool isEnabledObsoleteMenuMode = IsOnlyObsoleteMenu(majorRevision, minorRevision, buildRevision) ||
                                             IsEnabledObsoleteMenu();

            return new OcrSetting
            {
                Menu = ToOcrMenu(mAll, isEnabledObsoleteMenuMode),
                Expiration = ToOcrExpiration(mExpiration, isEnabledObsoleteMenuMode),
                Voucher = ToOcrVoucher(mVoucher, isEnabledObsoleteMenuMode),
                Generic = ToOcrGeneric(mFourier),
                DebugMenu = ToOcrDebugMenu(mDebug),
                ImageMenu = ToOcrImageMenu(mImage),
                Rows = ToOcrRows(mRows),
                MyNumber = ToOcrMyNumber(mMyNumber),
                Mrz = ToOcrMrz(mMrz)
            };
        }

        private static OcrMenu ToOcrMenu(OcrMenu.Items menu, bool isEnabledObsoleteMenuMode)
        {
            // The mode is set before SetDefault, and every later line passes the current default
            // property as the fallback. So an item the device did not send, or sent with an
            // unmatched value, keeps its default.
            OcrMenu ocrMenu = new OcrMenu();
            ocrMenu.EnableObsoleteMenuMode(isEnabledObsoleteMenuMode);
            ocrMenu.SetDefault();
            ocrMenu.IsEnabled = OcrMenu.ToValue(menu.Item(OcrMenu.ItemType.ENABLE).Value, ocrMenu.IsEnabled);
            ocrMenu.Decoder = ToValue(menu.Item(OcrMenu.ItemType.DECODER).Value, ocrMenu.Decoder);
            ocrMenu.Redundancy = ToValue(menu.Item(OcrMenu.ItemType.REDUNDANCY).Value, ocrMenu.Redundancy);
            ocrMenu.RedundancyCount = OcrMenu.ToRedundancyCount(menu.Item(OcrMenu.ItemType.REDUNDANCY_COUNT).Value, ocrMenu.RedundancyCount);
            ocrMenu.RedundancyTimeout = OcrMenu.ToRedundancyTimeout(menu.Item(OcrMenu.ItemType.REDUNDANCY_TIMEOUT).Value, ocrMenu.RedundancyTimeout);
            return ocrMenu;
        }

        private static OcrExpiration ToOcrExpiration(OcrExpiration.Items menu, bool isEnabledObsoleteMenuMode)
        {
            // Same pattern as ToOcrMenu: mode first, then defaults, then overrides from the device
            // values.
            OcrExpiration ocrExpiration = new OcrExpiration();
            ocrExpiration.EnableObsoleteMenuMode(isEnabledObsoleteMenuMode);
            ocrExpiration.SetDefault();
            ocrExpiration.IsEnabledFontDotPrint = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.DOT_PRINT).Value, ocrExpiration.IsEnabledFontDotPrint);
            ocrExpiration.IsEnabledFontCustom = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.CUSTOM_FONT).Value, ocrExpiration.IsEnabledFontCustom);
            {
                // The device sends one direction value, while the SDK keeps two flags. The
                // fallback is built from the current flags, and both flags are then derived again
                // from the single resulting value. Each brace block limits its value variable to
                // that pair.
                InputDirectionType value = ToValue(menu.Item(OcrExpiration.ItemType.DIRECTION).Value, OcrMenu.InputDirection(ocrExpiration.IsEnabledForward, ocrExpiration.IsEnabledBackward));
                ocrExpiration.IsEnabledForward = OcrMenu.IsEnabledForward(value);
                ocrExpiration.IsEnabledBackward = OcrMenu.IsEnabledBackward(value);
            }
            {
                VideoModeType value = ToValue(menu.Item(OcrExpiration.ItemType.VIDEO_MODE).Value, OcrMenu.VideoMode(ocrExpiration.IsEnabledPositiveLabel, ocrExpiration.IsEnabledNegativeLabel));
                ocrExpiration.IsEnabledPositiveLabel = OcrMenu.IsEnabledPositiveLabel(value);
                ocrExpiration.IsEnabledNegativeLabel = OcrMenu.IsEnabledNegativeLabel(value);
            }
            ocrExpiration.InputFormat = ToValue(menu.Item(OcrExpiration.ItemType.ORDER).Value, ocrExpiration.InputFormat);
            {
                // Year and date pairs work like direction: one device value maps to an enum, which
                // sets two flags.
                OcrExpiration.YearType value = ToValue(menu.Item(OcrExpiration.ItemType.YEAR).Value, OcrExpiration.Year(ocrExpiration.IsEnabledFourDigitYear, ocrExpiration.IsEnabledTwoDigitYear));
                ocrExpiration.IsEnabledFourDigitYear = OcrExpiration.ToIsEnabledFourDigitYear(value);
                ocrExpiration.IsEnabledTwoDigitYear = OcrExpiration.ToIsEnabledTwoDigitYear(value);
            }
            ocrExpiration.IsEnabledSingleDigitMonthDate = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.MONTH_DATE_SINGLE).Value, ocrExpiration.IsEnabledSingleDigitMonthDate);
            {
                OcrExpiration.DateType value = ToValue(menu.Item(OcrExpiration.ItemType.DATE).Value, OcrExpiration.Date(ocrExpiration.IsEnabledWithDate, ocrExpiration.IsEnabledWithoutDate));
                ocrExpiration.IsEnabledWithDate = OcrExpiration.ToIsEnabledWithDate(value);
                ocrExpiration.IsEnabledWithoutDate = OcrExpiration.ToIsEnabledWithoutDate(value);
            }
            ocrExpiration.IsEnabledSeparatorPeriod = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.DELIMITER_PERIOD).Value, ocrExpiration.IsEnabledSeparatorPeriod);
            ocrExpiration.IsEnabledSeparatorSlash = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.DELIMITER_SLASH).Value, ocrExpiration.IsEnabledSeparatorSlash);
            ocrExpiration.IsEnabledSeparatorSpace = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.DELIMITER_SPACE).Value, ocrExpiration.IsEnabledSeparatorSpace);
            ocrExpiration.IsEnabledSeparatorKanji = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.DELIMITER_KANJI).Value, ocrExpiration.IsEnabledSeparatorKanji);
            ocrExpiration.IsEnabledSeparatorNon = OcrMenu.ToValue(menu.Item(OcrExpiration.ItemType.DELIMITER_NON).Value, ocrExpiration.IsEnabledSeparatorNon);
            ocrExpiration.OutputFormat = ToValue(menu.Item(OcrExpiration.ItemType.OUTPUT).Value, ocrExpiration.OutputFormat);
            ocrExpiration.Threshold = OcrMenu.ToThreshold(menu.Item(OcrExpiration.ItemType.THRESHOLD).Value, ocrExpiration.Threshold);
            ocrExpiration.Algorithm = ToValue(menu.Item(OcrExpiration.ItemType.ALGORITHM).Value, ocrExpiration.Algorithm);
            ocrExpiration.TermOptionChar = ToValue(menu.Item(OcrExpiration.ItemType.TERM_OPTION_CHAR).Value, ocrExpiration.TermOptionChar);
            return ocrExpiration;
        }

        private static OcrVoucher ToOcrVoucher(OcrVoucher.Items menu, bool isEnabledObsoleteMenuMode)
        {
            // Voucher settings follow the same default-then-override pattern, including the
            // obsolete mode flag.
            OcrVoucher ocrVoucher = new OcrVoucher();
            ocrVoucher.EnableObsoleteMenuMode(isEnabledObsoleteMenuMode);
            ocrVoucher.SetDefault();
            {
                // The decoder choice arrives as one value that sets both the Fourier and matrix
                // flags.
                FinderType value = ToValue(menu.Item(OcrVoucher.ItemType.DECODER).Value, OcrMenu.Finder(ocrVoucher.IsEnabledDecoderFourier, ocrVoucher.IsEnabledDecoderMatrix));
                ocrVoucher.IsEnabledDecoderFourier = OcrMenu.IsEnabledDecoderFourier(value);
                ocrVoucher.IsEnabledDecoderMatrix = OcrMenu.IsEnabledDecoderMatrix(value);
            }
            ocrVoucher.IsEnabledFontCustom = OcrMenu.ToValue(menu.Item(OcrVoucher.ItemType.CUSTOM_FONT).Value, ocrVoucher.IsEnabledFontCustom);
            {
                InputDirectionType value = ToValue(menu.Item(OcrVoucher.ItemType.DIRECTION).Value, OcrMenu.InputDirection(ocrVoucher.IsEnabledForward, ocrVoucher.IsEnabledBackward));
                ocrVoucher.IsEnabledForward = OcrMenu.IsEnabledForward(value);
                ocrVoucher.IsEnabledBackward = OcrMenu.IsEnabledBackward(value);
            }
            {
                VideoModeType value = ToValue(menu.Item(OcrVoucher.ItemType.VIDEO_MODE).Value, OcrMenu.VideoMode(ocrVoucher.IsEnabledPositiveLabel, ocrVoucher.IsEnabledNegativeLabel));
                ocrVoucher.IsEnabledPositiveLabel = OcrMenu.IsEnabledPositiveLabel(value);
                ocrVoucher.IsEnabledNegativeLabel = OcrMenu.IsEnabledNegativeLabel(value);
            }
            // The device sends a fixed-format flag, but the property holds the opposite meaning,
            // so the fallback is negated going in and the result is negated coming out. For
            // example, with a default of variable length true, the fallback is false; if the
            // device value converts to true, the property becomes false.
            ocrVoucher.IsEnabledVariableLength = (!OcrMenu.ToValue(menu.Item(OcrVoucher.ItemType.FIXED_FORMAT).Value, !ocrVoucher.IsEnabledVariableLength));
            ocrVoucher.IsEnabledQuietZone = OcrMenu.ToValue(menu.Item(OcrVoucher.ItemType.QUIET_ZONE).Value, ocrVoucher.IsEnabledQuietZone);
            ocrVoucher.Dispersion = ToValue(menu.Item(OcrVoucher.ItemType.DISPERSION).Value, ocrVoucher.Dispersion);
            ocrVoucher.CharHeight = ToValue(menu.Item(OcrVoucher.ItemType.CHAR_HEIGHT).Value, ocrVoucher.CharHeight);
            ocrVoucher.Delimiter = ToValue(menu.Item(OcrVoucher.ItemType.OUTPUT).Value, ocrVoucher.Delimiter);
            ocrVoucher.Threshold = OcrMenu.ToThreshold(menu.Item(OcrVoucher.ItemType.THRESHOLD).Value, ocrVoucher.Threshold);
            ocrVoucher.IsEnabledLaplacianFilter = OcrMenu.ToValue(menu.Item(OcrVoucher.ItemType.FILTER_LAPLACIAN).Value, ocrVoucher.IsEnabledLaplacianFilter);
            ocrVoucher.MorphologyFilter = ToValue(menu.Item(OcrVoucher.ItemType.FILTER_EROSION).Value, ocrVoucher.MorphologyFilter);
            ocrVoucher.MorphologyCharWidth = OcrMenu.ToMorphologyCharWidth(menu.Item(OcrVoucher.ItemType.FILTER_EROSION_WIDTH).Value, ocrVoucher.MorphologyCharWidth);
            ocrVoucher.IsEnabledNonUnfiformityFilter = OcrMenu.ToValue(menu.Item(OcrVoucher.ItemType.FILTER_NON_UNIFORMITY).Value, ocrVoucher.IsEnabledNonUnfiformityFilter);
            ocrVoucher.IsEnabledRuledLineFilter = OcrMenu.ToValue(menu.Item(OcrVoucher.ItemType.FILTER_RULED_LINE).Value, ocrVoucher.IsEnabledRuledLineFilter);
            ocrVoucher.Algorithm = ToValue(menu.Item(OcrVoucher.ItemType.ALGORITHM).Value, ocrVoucher.Algorithm);
            ocrVoucher.CharSizeMin = OcrMenu.ToCharSizeMin(menu.Item(OcrVoucher.ItemType.CHAR_SIZE_MIN).Value, ocrVoucher.CharSizeMin);
            ocrVoucher.VariableLengthMin = OcrMenu.ToVariableLength(menu.Item(OcrVoucher.ItemType.LENGTH_MIN).Value, ocrVoucher.VariableLengthMin);
            ocrVoucher.VariableLengthMax = OcrMenu.ToVariableLength(menu.Item(OcrVoucher.ItemType.LENGTH_MAX).Value, ocrVoucher.VariableLengthMax);
            return ocrVoucher;
        }


        private static OcrGeneric ToOcrGeneric(OcrGeneric.Items menu)
        {
            // No obsolete mode and no SetDefault call here: overrides apply on top of the values
            // the constructor sets.
            OcrGeneric ocrGeneric = new OcrGeneric();
            {
                FinderType value = ToValue(menu.Item(OcrGeneric.ItemType.DECODER).Value, OcrMenu.Finder(ocrGeneric.IsEnabledDecoderFourier, ocrGeneric.IsEnabledDecoderMatrix));
                ocrGeneric.IsEnabledDecoderFourier = OcrMenu.IsEnabledDecoderFourier(value);
                ocrGeneric.IsEnabledDecoderMatrix = OcrMenu.IsEnabledDecoderMatrix(value);
            }
            ocrGeneric.IsEnabledLaplacianFilter = OcrMenu.ToValue(menu.Item(OcrGeneric.ItemType.FILTER_LAPLACIAN).Value, ocrGeneric.IsEnabledLaplacianFilter);
            ocrGeneric.IsEnabledFontCustom = OcrMenu.ToValue(menu.Item(OcrGeneric.ItemType.CUSTOM_FONT).Value, ocrGeneric.IsEnabledFontCustom);
            {
                InputDirectionType value = ToValue(menu.Item(OcrGeneric.ItemType.DIRECTION).Value, OcrMenu.InputDirection(ocrGeneric.IsEnabledForward, ocrGeneric.IsEnabledBackward));
                ocrGeneric.IsEnabledForward = OcrMenu.IsEnabledForward(value);
                ocrGeneric.IsEnabledBackward = OcrMenu.IsEnabledBackward(value);
            }
            {
                VideoModeType value = ToValue(menu.Item(OcrGeneric.ItemType.VIDEO_MODE).Value, OcrMenu.VideoMode(ocrGeneric.IsEnabledPositiveLabel, ocrGeneric.IsEnabledNegativeLabel));
                ocrGeneric.IsEnabledPositiveLabel = OcrMenu.IsEnabledPositiveLabel(value);
                ocrGeneric.IsEnabledNegativeLabel = OcrMenu.IsEnabledNegativeLabel(value);
            }
            // Inverted for the same reason as in ToOcrVoucher.
            ocrGeneric.IsEnabledVariableLength = (!OcrMenu.ToValue(menu.Item(OcrGeneric.ItemType.FIXED_FORMAT).Value, !ocrGeneric.IsEnabledVariableLength));
            ocrGeneric.IsEnabledQuietZone = OcrMenu.ToValue(menu.Item(OcrGeneric.ItemType.QUIET_ZONE).Value, ocrGeneric.IsEnabledQuietZone);
            ocrGeneric.Dispersion = ToValue(menu.Item(OcrGeneric.ItemType.DISPERSION).Value, ocrGeneric.Dispersion);
            ocrGeneric.Delimiter = ToValue(menu.Item(OcrGeneric.ItemType.OUTPUT).Value, ocrGeneric.Delimiter);
            ocrGeneric.Threshold = OcrMenu.ToThreshold(menu.Item(OcrGeneric.ItemType.THRESHOLD).Value, ocrGeneric.Threshold);
            return ocrGeneric;
        }


        private static OcrDebugMenu ToOcrDebugMenu(OcrDebugMenu.Items menu)
        {
            // Debug flags are plain booleans, each falling back to the constructor value.
            OcrDebugMenu ocrDebugMenu = new OcrDebugMenu();
            ocrDebugMenu.IsEnabledHeader = OcrMenu.ToValue(menu.Item(OcrDebugMenu.ItemType.HEADER).Value, ocrDebugMenu.IsEnabledHeader);
            ocrDebugMenu.IsEnabledConfiguration = OcrMenu.ToValue(menu.Item(OcrDebugMenu.ItemType.CONFIGURATION).Value, ocrDebugMenu.IsEnabledConfiguration);
            ocrDebugMenu.IsEnabledLicenseInformation = OcrMenu.ToValue(menu.Item(OcrDebugMenu.ItemType.LICENSE).Value, ocrDebugMenu.IsEnabledLicenseInformation);
            return ocrDebugMenu;
        }

        private static OcrImageMenu ToOcrImageMenu(OcrImageMenu.Items menu)
        {
            OcrImageMenu ocrImageMenu = new OcrImageMenu();
            // One AIMER_HIT value encodes both the aimer type and whether aimer hit is enabled, so
            // the same value is decoded twice.
            ocrImageMenu.Aimer = ToAimer(menu.Item(OcrImageMenu.ItemType.AIMER_HIT).Value, ocrImageMenu.Aimer);
            ocrImageMenu.IsEnabledAimerHit = ToIsEnabledAimerHit(menu.Item(OcrImageMenu.ItemType.AIMER_HIT).Value, ocrImageMenu.IsEnabledAimerHit);
            // Width and height are decoded from separate items through ToRoiSize.
            ocrImageMenu.RoiWidth = ToRoiSize(menu.Item(OcrImageMenu.ItemType.ROI_HORIZONTAL).Value, ocrImageMenu.RoiWidth);
            ocrImageMenu.RoiHeight = ToRoiSize(menu.Item(OcrImageMenu.ItemType.ROI_VERTICAL).Value, ocrImageMenu.RoiHeight);
            return ocrImageMenu;
        }

        private static OcrRows ToOcrRows(OcrRows.Items menu)
        {
            // Like ToOcrGeneric, this starts from the constructor values, without SetDefault.
            OcrRows ocrRows = new OcrRows();
            ocrRows.IsEnabledFontCustom = OcrMenu.ToValue(menu.Item(OcrRows.ItemType.CUSTOM_FONT).Value, ocrRows.IsEnabledFontCustom);
            {
                InputDirectionType value = ToValue(menu.Item(OcrRows.ItemType.DIRECTION).Value, OcrMenu.InputDirection(ocrRows.IsEnabledForward, ocrRows.IsEnabledBackward));
                ocrRows.IsEnabledForward = OcrMenu.IsEnabledForward(value);
                ocrRows.IsEnabledBackward = OcrMenu.IsEnabledBackward(value);
            }
            {
                VideoModeType value = ToValue(menu.Item(OcrRows.ItemType.VIDEO_MODE).Value, OcrMenu.VideoMode(ocrRows.IsEnabledPositiveLabel, ocrRows.IsEnabledNegativeLabel));
                ocrRows.IsEnabledPositiveLabel = OcrMenu.IsEnabledPositiveLabel(value);
                ocrRows.IsEnabledNegativeLabel = OcrMenu.IsEnabledNegativeLabel(value);
            }
            {
                // Inverted fixed-format flag, as in ToOcrVoucher.
                ocrRows.IsEnabledVariableLength = (!OcrMenu.ToValue(menu.Item(OcrRows.ItemType.FIXED_FORMAT).Value, !ocrRows.IsEnabledVariableLength));
            }
            ocrRows.CharHeight = ToValue(menu.Item(OcrRows.ItemType.CHAR_HEIGHT).Value, ocrRows.CharHeight);
            ocrRows.Delimiter = ToValue(menu.Item(OcrRows.ItemType.OUTPUT).Value, ocrRows.Delimiter);
            ocrRows.Threshold = OcrMenu.ToThreshold(menu.Item(OcrRows.ItemType.THRESHOLD).Value, ocrRows.Threshold);
            ocrRows.IsEnabledLaplacianFilter = OcrMenu.ToValue(menu.Item(OcrRows.ItemType.FILTER_LAPLACIAN).Value, ocrRows.IsEnabledLaplacianFilter);
            ocrRows.IsEnabledNonUnfiformityFilter = OcrMenu.ToValue(menu.Item(OcrRows.ItemType.FILTER_NON_UNIFORMITY).Value, ocrRows.IsEnabledNonUnfiformityFilter);
            ocrRows.Algorithm = ToValue(menu.Item(OcrRows.ItemType.ALGORITHM).Value, ocrRows.Algorithm);
            return ocrRows;
        }

        private static OcrMyNumber ToOcrMyNumber(OcrMyNumber.Items menu)
        {
            OcrMyNumber ocrMyNumber = new OcrMyNumber();
            // Enum values here go through the local ToValue overloads; the threshold goes through
            // the SDK's own converter.
            ocrMyNumber.InputDirection = ToValue(menu.Item(OcrMyNumber.ItemType.DIRECTION).Value, ocrMyNumber.InputDirection);
            ocrMyNumber.Threshold = OcrMenu.ToThreshold(menu.Item(OcrMyNumber.ItemType.THRESHOLD).Value, ocrMyNumber.Threshold);
            ocrMyNumber.CheckDigit = ToValue(menu.Item(OcrMyNumber.ItemType.CHECK_DIGIT).Value, ocrMyNumber.CheckDigit);
            return ocrMyNumber;
        }

        private static OcrMrz ToOcrMrz(OcrMrz.Items menu)
        {
            OcrMrz ocrMrz = new OcrMrz();
            ocrMrz.InputDirection = ToValue(menu.Item(OcrMrz.ItemType.DIRECTION).Value, ocrMrz.InputDirection);
            ocrMrz.IsEnabledCheckDigit = OcrMenu.ToValue(menu.Item(OcrMrz.ItemType.CHECK_DIGIT).Value, ocrMrz.IsEnabledCheckDigit);
            ocrMrz.IsEnabledCheckValidity = OcrMenu.ToValue(menu.Item(OcrMrz.ItemType.CHECK_VALIDITY).Value, ocrMrz.IsEnabledCheckValidity);
            // The output format uses the OcrMrz converter rather than a local overload.
            ocrMrz.OutputFormat = OcrMrz.ToOutputFormat(menu.Item(OcrMrz.ItemType.OUTPUT).Value, ocrMrz.OutputFormat);
            return ocrMrz;
        }

        /// <summary>
        /// Keeps only the text from the first "&lt;OCR" through the '&gt;' that closes the last
        /// "&lt;/OCR". For example, "xx&lt;OCR a&gt;1&lt;/OCR&gt;yy" becomes "&lt;OCR
        /// a&gt;1&lt;/OCR&gt;". If either marker is missing, IndexOf gives -1 and Substring throws.
        /// </summary>
        public static string Trim(string receivedData)
        {
            {
                int indexOfHead = receivedData.IndexOf("<OCR");
                receivedData = receivedData.Substring(indexOfHead);
            }
            int indexOfTail;
            {
                int indexOfLastStartTail = receivedData.LastIndexOf("</OCR");
                // This searches for '>' only after the last closing tag start, then turns that
                // relative position into an absolute one. If no '>' follows, the result is one
                // before the tag start, so the cut falls just before "</OCR".
                indexOfTail = indexOfLastStartTail + receivedData.Substring(indexOfLastStartTail).IndexOf(">");
                receivedData = receivedData.Substring(0, indexOfTail + 1);
            }
            return receivedData;
        }

        public void Load(string ocrMenuInfoXml)
        {
            // The device data can hold several top-level elements, so a single OCRMENUS root is
            // added to make it one well-formed document.
            StringBuilder builder = new StringBuilder("<OCRMENUS>");
            builder.Append(ocrMenuInfoXml);
            builder.Append("</OCRMENUS>");

            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(builder.ToString());

                XmlElement root = document.DocumentElement;
                Load(root);
            }
            catch (Exception) { throw new Exception("Oops! XML format of the transferred data from the device is invalid."); }
        }

        /// <summary>
        /// Linear search: the first enum member whose device index (from OcrMenu.ToIndex) equals
        /// the received number is returned. If none matches, as with -1 for an unsent item, the
        /// default is returned. Enum.GetValues lists members in order of their underlying values,
        /// so when two members share an index, the lower one wins. The overloads that follow repeat
        /// this for other enum types.
        /// </summary>
        private static FinderType ToValue(int commandIndicator, FinderType defaultValue)
        {
            foreach (FinderType item in Enum.GetValues(typeof(FinderType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static CharHeightType ToValue(int commandIndicator, CharHeightType defaultValue)
        {
            foreach (CharHeightType item in Enum.GetValues(typeof(CharHeightType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static DelimiterType ToValue(int commandIndicator, DelimiterType defaultValue)
        {
            foreach (DelimiterType item in Enum.GetValues(typeof(DelimiterType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static DispersionType ToValue(int commandIndicator, DispersionType defaultValue)
        {
            foreach (DispersionType item in Enum.GetValues(typeof(DispersionType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static CheckDigitType ToValue(int commandIndicator, CheckDigitType defaultValue)
        {
            foreach (CheckDigitType item in Enum.GetValues(typeof(CheckDigitType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static MorphologyFilterType ToValue(int commandIndicator, MorphologyFilterType defaultValue)
        {
            foreach (MorphologyFilterType item in Enum.GetValues(typeof(MorphologyFilterType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static InputDirectionType ToValue(int commandIndicator, InputDirectionType defaultValue)
        {
            foreach (InputDirectionType item in Enum.GetValues(typeof(InputDirectionType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static VideoModeType ToValue(int commandIndicator, VideoModeType defaultValue)
        {
            foreach (VideoModeType item in Enum.GetValues(typeof(VideoModeType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static DecoderType ToValue(int commandIndicator, DecoderType defaultValue)
        {
            foreach (DecoderType item in Enum.GetValues(typeof(DecoderType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static AlgorithmType ToValue(int commandIndicator, AlgorithmType defaultValue)
        {
            foreach (AlgorithmType item in Enum.GetValues(typeof(AlgorithmType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static RedundancyType ToValue(int commandIndicator, RedundancyType defaultValue)
        {
            foreach (RedundancyType item in Enum.GetValues(typeof(RedundancyType)))
            {
                if (OcrMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// The expiration enums use OcrExpiration.ToIndex for the device index instead of
        /// OcrMenu.ToIndex.
        /// </summary>
        private static OcrExpiration.YearType ToValue(int commandIndicator, OcrExpiration.YearType defaultValue)
        {
            foreach (OcrExpiration.YearType item in Enum.GetValues(typeof(OcrExpiration.YearType)))
            {
                if (OcrExpiration.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static OcrExpiration.DateType ToValue(int commandIndicator, OcrExpiration.DateType defaultValue)
        {
            foreach (OcrExpiration.DateType item in Enum.GetValues(typeof(OcrExpiration.DateType)))
            {
                if (OcrExpiration.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static ExpirationInputFormatType ToValue(int commandIndicator, ExpirationInputFormatType defaultValue)
        {
            foreach (ExpirationInputFormatType item in Enum.GetValues(typeof(ExpirationInputFormatType)))
            {
                if (OcrExpiration.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static ExpirationOutputFormatType ToValue(int commandIndicator, ExpirationOutputFormatType defaultValue)
        {
            foreach (ExpirationOutputFormatType item in Enum.GetValues(typeof(ExpirationOutputFormatType)))
            {
                if (OcrExpiration.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        private static ExpirationTermOptionCharType ToValue(int commandIndicator, ExpirationTermOptionCharType defaultValue)
        {
            foreach (ExpirationTermOptionCharType item in Enum.GetValues(typeof(ExpirationTermOptionCharType)))
            {
                if (OcrExpiration.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Same search, using the image menu's index mapping for ROI sizes.
        /// </summary>
        private static RectangleRegion.RoiSizeType ToRoiSize(int commandIndicator, RectangleRegion.RoiSizeType defaultValue)
        {
            foreach (RectangleRegion.RoiSizeType item in Enum.GetValues(typeof(RectangleRegion.RoiSizeType)))
            {
                if (OcrImageMenu.ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// First decodes the aimer type from the same number, using LASER when none matches. It
        /// then tests true before false, so if both encodings give the same number, true is
        /// returned.
        /// </summary>
        private static bool ToIsEnabledAimerHit(int commandIndicator, bool defaultValue)
        {
            foreach (bool item in new bool[] { true, false })
            {
                if (OcrImageMenu.ToIndex(item, ToAimer(commandIndicator, AimerType.LASER)) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Compares each aimer type only against its encoding with aimer hit enabled.
        /// </summary>
        private static AimerType ToAimer(int commandIndicator, AimerType defaultValue)
        {
            foreach (AimerType item in Enum.GetValues(typeof(AimerType)))
            {
                if (OcrImageMenu.ToIndex(true, item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }


        /// <summary>
        /// Returns true when r1 is strictly newer than r2. Parts are compared major, then minor,
        /// then build, and a lower part decides only when all higher parts are equal. For example,
        /// r1 = 1.15.1 against r2 = 1.15.0 reaches the build step, and 0 &lt; 1 gives true.
        /// </summary>
        private static bool IsGreaterThan(Revision r1, Revision r2)
        {
            if (r2.MajorRevision < r1.MajorRevision)
            {
                return true;
            }
            else if (r2.MajorRevision == r1.MajorRevision)
            {
                if (r2.MinorRevision < r1.MinorRevision)
                {
                    return true;
                }
                else if (r2.MinorRevision == r1.MinorRevision)
                {
                    if (r2.BuildRevision < r1.BuildRevision)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static bool IsEqualTo(Revision r1, Revision r2)
        {
            // All three parts must match; IsAvailableOcrGroup combines this with IsGreaterThan to
            // get "at least".
            if ((r2.MajorRevision == r1.MajorRevision) && (r2.MinorRevision == r1.MinorRevision) && (r2.BuildRevision == r1.BuildRevision))
            {
                return true;
            }
            return false;
        }

        private static bool IsAvailable(IMenuItems menu)
        {
            // An empty collection gives false.
            for (int i = 0; i < menu.Count; ++i)
            {
                if (-1 != menu.Item(i).Value)
                {
                    return true;
                }
            }
            return false;
        }

        private void Load(XmlElement root)
        {
            // Each collection is filled from the same root on its own. This order sets the order
            // of entries added to the two missing-item arrays.
            LoadMenu(mAll, root);
            LoadMenu(mExpiration, root);
            LoadMenu(mVoucher, root);
            LoadMenu(mFourier, root);
            LoadMenu(mDebug, root);
            LoadMenu(mImage, root);
            LoadMenu(mRows, root);
            LoadMenu(mMyNumber, root);
            LoadMenu(mMrz, root);
        }

        private void LoadMenu(IMenuItems menu, XmlElement root)
        {
            // The collection is cleared first, so values from an earlier load do not remain.
            menu.Clear();

            // GetElementsByTagName searches all descendants of the root, not only direct children,
            // so nested elements with the tag are read too.
            XmlNodeList nodeList = root.GetElementsByTagName(menu.Tag);
            int count = (null == nodeList) ? 0 : nodeList.Count;
            if (0 < count)
            {
                foreach (XmlElement node in nodeList)
                {
                    // GetAttribute returns an empty string when the element has no cm attribute,
                    // and that is matched like any other name.
                    string attribute = node.GetAttribute("cm");
                    // Non-numeric or empty inner text makes Convert.ToInt32 throw, which
                    // Load(string) replaces with its own exception.
                    int value = Convert.ToInt32(node.InnerText);

                    bool found = false;
                    for (int i = 0; i < menu.Count; ++i)
                    {
                        // Names are compared case-sensitively. If the device sends the same
                        // attribute twice, the later value overwrites the earlier one, because
                        // every element is processed.
                        if (0 == string.Compare(menu.Item(i).Attribute, attribute))
                        {
                            menu.Item(i).Value = value;
                            found = true;
                            break;
                        }
                    }

                    if (false == found)
                    {
                        // The unknown element is recorded with its tag, attribute and value, so
                        // the caller can report items the tool cannot map.
                        mMenuItemMissingInTool = MenuItemHelper.AddElement(ref mMenuItemMissingInTool, new MenuItem(menu.Tag, attribute, value));
                    }
                }
            }

            for (int i = 0; i < menu.Count; ++i)
            {
                // -1 marks an item with no value from the device, the same marker IsAvailable
                // checks.
                if (-1 == menu.Item(i).Value)
                {
                    mMenuItemMissingInDevice = MenuItemHelper.AddElement(ref mMenuItemMissingInDevice, menu.Item(i));
                }
            }
        }
    }
}
