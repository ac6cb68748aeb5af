using System;
using System.Text;

using Ixtetro.SDK.Scan;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The reader options of the OCR Wedge (Android) target: which of OCR and barcode is read, the
    /// scan keys, the read mode, the aimer, the illumination and the good-read buzzer. Command
    /// gives the commands of the options that differ from the defaults, each the tag followed by
    /// an attribute and a value, with no separator.
    /// </summary>
    public class OcrWedge : ICloneable
    {
        public OcrWedge()
        {
            SetDefault();
        }

        /// <summary>
        /// Every field is a bool or an enum, so the shallow copy shares nothing with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public OcrBarcodeReadType OcrBarcodeRead
        {
            get { return mOcrBarcodeRead; }
            set { mOcrBarcodeRead = value; }
        }

        public ScanKeyType ScanKey
        {
            get { return mScanKey; }
            set { mScanKey = value; }
        }

        public ReadType ReadMode
        {
            get { return mReadMode; }
            set { mReadMode = value; }
        }

        public bool IsEnabledAimer
        {
            get { return mIsEnabledAimer; }
            set { mIsEnabledAimer = value; }
        }

        public bool IsEnabledIllumination
        {
            get { return mIsEnabledIllumination; }
            set { mIsEnabledIllumination = value; }
        }

        public BuzzerType GoodBuzzer
        {
            get { return mGoodBuzzer; }
            set { mGoodBuzzer = value; }
        }

        public BuzzerVolumeType GoodBuzzerVolume
        {
            get { return mGoodBuzzerVolume; }
            set { mGoodBuzzerVolume = value; }
        }

        /// <summary>
        /// Only the options that differ from their defaults are sent, so a fresh or reset object
        /// gives an empty string. For example, reading barcodes only gives "OCRWDGRDSEL1".
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder();
                command.Append(OCR_BARCODE_READ_DEFAULT == OcrBarcodeRead   ? string.Empty : CommandOcrBarcodeRead(OcrBarcodeRead));
                command.Append(SCAN_KEY_DEFAULT         == ScanKey          ? string.Empty : CommandScanKey(ScanKey));
                command.Append(READ_MODE_DEFAULT        == ReadMode         ? string.Empty : CommandReadMode(ReadMode));
                command.Append(IS_ENABLED_DEFAULT       == IsEnabledAimer   ? string.Empty : CommandAimer(IsEnabledAimer));
                command.Append(IS_ENABLED_DEFAULT       == IsEnabledIllumination ? string.Empty : CommandIllumination(IsEnabledIllumination));
                command.Append(GOOD_BUZZER_DEFAULT      == GoodBuzzer       ? string.Empty : CommandGoodBuzzer(GoodBuzzer));
                command.Append(GOOD_BUZZER_VOLUME_DEFAULT == GoodBuzzerVolume ? string.Empty : CommandGoodBuzzerVolume(GoodBuzzerVolume));
                return command.ToString();
            }
        }

        #region OcrWedge.fields
        private OcrBarcodeReadType mOcrBarcodeRead;
        private ScanKeyType mScanKey;
        private ReadType mReadMode;
        private bool mIsEnabledAimer;
        private bool mIsEnabledIllumination;
        private BuzzerType mGoodBuzzer;
        private BuzzerVolumeType mGoodBuzzerVolume;
        #endregion OcrWedge.fields

        #region OcrWedge.constants
        /// <summary>
        /// The defaults are the choices FormOptionWedge's designer checks.
        /// </summary>
        private const OcrBarcodeReadType OCR_BARCODE_READ_DEFAULT = OcrBarcodeReadType.OCR;
        private const ScanKeyType SCAN_KEY_DEFAULT = ScanKeyType.LEFT_BARCODE_RIGHT_OCR;
        private const ReadType READ_MODE_DEFAULT = ReadType.SINGLE;
        private const bool IS_ENABLED_DEFAULT = true;
        private const BuzzerType GOOD_BUZZER_DEFAULT = BuzzerType.LONG;
        private const BuzzerVolumeType GOOD_BUZZER_VOLUME_DEFAULT = BuzzerVolumeType.MAX;
        #endregion OcrWedge.constants

        #region OcrWedge.methods
        public void SetDefault()
        {
            OcrBarcodeRead          = OCR_BARCODE_READ_DEFAULT;
            ScanKey                 = SCAN_KEY_DEFAULT;
            ReadMode                = READ_MODE_DEFAULT;
            IsEnabledAimer          = IS_ENABLED_DEFAULT;
            IsEnabledIllumination   = IS_ENABLED_DEFAULT;
            GoodBuzzer              = GOOD_BUZZER_DEFAULT;
            GoodBuzzerVolume        = GOOD_BUZZER_VOLUME_DEFAULT;
        }

        #region OcrWedge.methods.static
        public static string Tag()
        {
            return "OCRWDG";
        }

        public static string CommandOcrBarcodeRead(OcrBarcodeReadType ocrBarcodeRead)
        {
            return Tag() + AttributeOcrBarcodeRead() + ToIndex(ocrBarcodeRead).ToString();
        }

        private static string AttributeOcrBarcodeRead()
        {
            return "RDSEL";
        }

        public static string CommandScanKey(ScanKeyType scanKey)
        {
            return Tag() + AttributeScanKey() + ToIndex(scanKey).ToString();
        }

        private static string AttributeScanKey()
        {
            return "SCNKEY";
        }

        public static string CommandReadMode(ReadType readMode)
        {
            return Tag() + AttributeReadMode() + ToIndex(readMode).ToString();
        }

        private static string AttributeReadMode()
        {
            return "RDMODE";
        }

        public static string CommandAimer(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeAimer(), isEnabled);
        }

        private static string AttributeAimer()
        {
            return "AIMENA";
        }

        public static string CommandIllumination(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeIllumination(), isEnabled);
        }

        private static string AttributeIllumination()
        {
            return "ILLENA";
        }

        public static string CommandGoodBuzzer(BuzzerType goodBuzzer)
        {
            return Tag() + AttributeGoodBuzzer() + ToIndex(goodBuzzer).ToString();
        }

        private static string AttributeGoodBuzzer()
        {
            return "GDBUZ";
        }

        public static string CommandGoodBuzzerVolume(BuzzerVolumeType goodBuzzerVolume)
        {
            return Tag() + AttributeGoodBuzzerVolume() + ToIndex(goodBuzzerVolume).ToString();
        }

        private static string AttributeGoodBuzzerVolume()
        {
            return "GDBVOL";
        }

        /// <summary>
        /// The device numbers these options in the order the enums declare their members, from 0:
        /// for example ALTERNATING is 3 and BuzzerVolumeType.MAX is 5.
        /// </summary>
        private static int ToIndex(Enum value)
        {
            return Convert.ToInt32(value);
        }
        #endregion OcrWedge.methods.static
        #endregion OcrWedge.methods
    }
}
