/*
 * Holds barcode reading settings for each symbology (enable flags, check-digit modes and minimum
 * and maximum lengths) and turns them into a command string for the menu layer. Every backing
 * field starts at a default constant, and SetDefault writes the same constants again through the
 * public properties. The internal Command getter visits every setting in a fixed order. It appends
 * a fragment only where a value differs from its default, built from Tag(), an attribute string
 * from one of the private Attribute methods, and the value. The nested Items class reuses those
 * same attribute methods to build one MenuItem per ItemType member, stored at the member's
 * ordinal, so the enum, the Set calls and the attribute strings must stay in step.
 */
using System;
using System.Text;

using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet.Ocr;
using IxtetroOcr = Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Every instance field is a bool, an int or a CheckDigitType, so an instance holds no
    /// references and its whole state is what the properties below expose.
    /// </summary>
    public class OcrBarcode : System.ICloneable
    {
        /// <summary>
        /// Default for every symbology enable flag. Command emits an enable fragment only when a
        /// flag is not true, so a fresh instance contributes nothing for its enabled symbologies.
        /// </summary>
        private const bool IS_ENABLED_DEFAULT = true;
        /// <summary>
        /// Default for the boolean check-digit switches of Upca, Upce0, Ean13 and Ean8. Only these
        /// four use a bool; Codabar, Code39, Interleaved25 and Matrix25 use CheckDigitType instead.
        /// </summary>
        private const bool IS_ENABLED_CHECK_DIGIT_DEFAULT = true;
        /// <summary>
        /// Default for the CheckDigitType settings. Command tests against NOT_VALIDATE directly
        /// rather than against this constant, so changing only this value would make a fresh
        /// instance emit check-digit fragments.
        /// </summary>
        private const IxtetroOcr.CheckDigitType CHECK_DIGIT_DEFAULT = IxtetroOcr.CheckDigitType.NOT_VALIDATE;

        //--------------------------------------------------------------------------

        private const int CODABAR_LENGTH_MIN = 4;
        /// <summary>
        /// Each MIN/MAX pair is both the field default and the value Command compares against. A
        /// length equal to its constant produces no fragment: Codabar min 4 emits nothing, while
        /// min 5 emits OCRBARCBRMIN5.
        /// </summary>
        private const int CODABAR_LENGTH_MAX = 60;
        /// <summary>
        /// Code39, Code93 and Code128 default their minimum to 0 rather than 4 or 1, so setting 0
        /// on them produces no fragment because it equals the constant.
        /// </summary>
        private const int CODE39_LENGTH_MIN = 0;
        private const int CODE39_LENGTH_MAX = 48;
        private const int INTERLEAVED25_LENGTH_MIN = 4;
        private const int INTERLEAVED25_LENGTH_MAX = 80;
        private const int CODE93_LENGTH_MIN = 0;
        private const int CODE93_LENGTH_MAX = 80;
        private const int INDUSTRIAL25_LENGTH_MIN = 4;
        private const int INDUSTRIAL25_LENGTH_MAX = 48;
        private const int MATRIX25_LENGTH_MIN = 4;
        private const int MATRIX25_LENGTH_MAX = 80;

        /// <summary>
        /// Gs128 starts its range at 1 and RssExpanded at 4 through 74. Like every bound here,
        /// these values are only compared and formatted as decimal text, never used to size
        /// anything in this class.
        /// </summary>
        private const int CODE128_LENGTH_MIN = 0;
        private const int CODE128_LENGTH_MAX = 80;
        private const int GS128_LENGTH_MIN = 1;
        private const int GS128_LENGTH_MAX = 80;
        private const int RSS_EXPANDED_LENGTH_MIN = 4;
        private const int RSS_EXPANDED_LENGTH_MAX = 74;

        /// <summary>
        /// The Aztec, Dmatrix, Qr and Maxi bounds reach as high as Qr's 7089. Command still formats
        /// them only as plain decimal numbers after the attribute.
        /// </summary>
        private const int AZTEC_LENGTH_MIN = 1;
        private const int AZTEC_LENGTH_MAX = 3832;
        private const int DMATRIX_LENGTH_MIN = 1;
        private const int DMATRIX_LENGTH_MAX = 3116;
        private const int QR_LENGTH_MIN = 1;
        private const int QR_LENGTH_MAX = 7089;
        private const int MAXI_LENGTH_MIN = 1;
        private const int MAXI_LENGTH_MAX = 150;

        /// <summary>
        /// The Pdf417, Mpdf and Composite bounds follow the same skip-if-equal rule in Command as
        /// every other pair.
        /// </summary>
        private const int PDF417_LENGTH_MIN = 1;
        private const int PDF417_LENGTH_MAX = 2750;
        private const int MPDF_LENGTH_MIN = 1;
        private const int MPDF_LENGTH_MAX = 366;
        private const int COMPOSITE_LENGTH_MIN = 1;
        private const int COMPOSITE_LENGTH_MAX = 2435;

        //--------------------------------------------------------------------------

        private bool mIsEnabledCodabar = IS_ENABLED_DEFAULT;
        /// <summary>
        /// These initialisers use the same constants that SetDefault assigns, so the state is
        /// default both before and after the constructor's SetDefault call.
        /// </summary>
        private IxtetroOcr.CheckDigitType mCodabarCheckDigit = CHECK_DIGIT_DEFAULT;
        private int mCodabarLengthMin = CODABAR_LENGTH_MIN;
        private int mCodabarLengthMax = CODABAR_LENGTH_MAX;

        private bool mIsEnabledCode39 = IS_ENABLED_DEFAULT;
        private IxtetroOcr.CheckDigitType mCode39CheckDigit = CHECK_DIGIT_DEFAULT;
        private int mCode39LengthMin = CODE39_LENGTH_MIN;
        private int mCode39LengthMax = CODE39_LENGTH_MAX;

        private bool mIsEnabledInterleaved25 = IS_ENABLED_DEFAULT;
        private IxtetroOcr.CheckDigitType mInterleaved25CheckDigit = CHECK_DIGIT_DEFAULT;
        private int mInterleaved25LengthMin = INTERLEAVED25_LENGTH_MIN;
        private int mInterleaved25LengthMax = INTERLEAVED25_LENGTH_MAX;

        /// <summary>
        /// Code93 has no check-digit field, so Command builds no check-digit fragment for it. The
        /// same holds for Industrial25, Code128, Gs128, RssExpanded and every group from Aztec to
        /// Composite.
        /// </summary>
        private bool mIsEnabledCode93 = IS_ENABLED_DEFAULT;
        private int mCode93LengthMin = CODE93_LENGTH_MIN;
        private int mCode93LengthMax = CODE93_LENGTH_MAX;

        private bool mIsEnabledIndustrial25 = IS_ENABLED_DEFAULT;
        private int mIndustrial25LengthMin = INDUSTRIAL25_LENGTH_MIN;
        private int mIndustrial25LengthMax = INDUSTRIAL25_LENGTH_MAX;

        private bool mIsEnabledMatrix25 = IS_ENABLED_DEFAULT;
        private IxtetroOcr.CheckDigitType mMatrix25CheckDigit = CHECK_DIGIT_DEFAULT;
        private int mMatrix25LengthMin = MATRIX25_LENGTH_MIN;
        private int mMatrix25LengthMax = MATRIX25_LENGTH_MAX;

        private bool mIsEnabledCode128 = IS_ENABLED_DEFAULT;
        private int mCode128LengthMin = CODE128_LENGTH_MIN;
        private int mCode128LengthMax = CODE128_LENGTH_MAX;

        private bool mIsEnabledGs128 = IS_ENABLED_DEFAULT;
        private int mGs128LengthMin = GS128_LENGTH_MIN;
        private int mGs128LengthMax = GS128_LENGTH_MAX;

        /// <summary>
        /// Upca's check digit is a bool rather than a CheckDigitType, and Command sends it through
        /// OcrMenu.CommandEnable just like an enable flag.
        /// </summary>
        private bool mIsEnabledUpca = IS_ENABLED_DEFAULT;
        private bool mIsEnabledUpcaCheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

        /// <summary>
        /// Upce0 and Upce1 have separate enable flags but share a single check-digit switch, which
        /// carries the Upce0 name.
        /// </summary>
        private bool mIsEnabledUpce0 = IS_ENABLED_DEFAULT;
        private bool mIsEnabledUpce1 = IS_ENABLED_DEFAULT;
        private bool mIsEnabledUpce0CheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

        private bool mIsEnabledEan13 = IS_ENABLED_DEFAULT;
        private bool mIsEnabledEan13CheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

        private bool mIsEnabledEan8 = IS_ENABLED_DEFAULT;
        private bool mIsEnabledEan8CheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

        /// <summary>
        /// Rss and RssLimited carry only enable flags; RssExpanded is the only Rss variant with a
        /// length pair.
        /// </summary>
        private bool mIsEnabledRss = IS_ENABLED_DEFAULT;
        private bool mIsEnabledRssLimited = IS_ENABLED_DEFAULT;

        private bool mIsEnabledRssExpanded = IS_ENABLED_DEFAULT;
        private int mRssExpandedLengthMin = RSS_EXPANDED_LENGTH_MIN;
        private int mRssExpandedLengthMax = RSS_EXPANDED_LENGTH_MAX;

        /// <summary>
        /// Each group from Aztec through Composite holds an enable flag plus a minimum and maximum
        /// length, and no check-digit setting.
        /// </summary>
        private bool mIsEnabledAztec = IS_ENABLED_DEFAULT;
        private int mAztecLengthMin = AZTEC_LENGTH_MIN;
        private int mAztecLengthMax = AZTEC_LENGTH_MAX;

        private bool mIsEnabledDmatrix = IS_ENABLED_DEFAULT;
        private int mDmatrixLengthMin = DMATRIX_LENGTH_MIN;
        private int mDmatrixLengthMax = DMATRIX_LENGTH_MAX;

        private bool mIsEnabledQr = IS_ENABLED_DEFAULT;
        private int mQrLengthMin = QR_LENGTH_MIN;
        private int mQrLengthMax = QR_LENGTH_MAX;

        private bool mIsEnabledMaxi = IS_ENABLED_DEFAULT;
        private int mMaxiLengthMin = MAXI_LENGTH_MIN;
        private int mMaxiLengthMax = MAXI_LENGTH_MAX;

        private bool mIsEnabledPdf417 = IS_ENABLED_DEFAULT;
        private int mPdf417LengthMin = PDF417_LENGTH_MIN;
        private int mPdf417LengthMax = PDF417_LENGTH_MAX;

        private bool mIsEnabledMpdf = IS_ENABLED_DEFAULT;
        private int mMpdfLengthMin = MPDF_LENGTH_MIN;
        private int mMpdfLengthMax = MPDF_LENGTH_MAX;

        private bool mIsEnabledComposite = IS_ENABLED_DEFAULT;
        private int mCompositeLengthMin = COMPOSITE_LENGTH_MIN;
        private int mCompositeLengthMax = COMPOSITE_LENGTH_MAX;

        //--------------------------------------------------------------------------

        public OcrBarcode()
        {
            // Resets every property to its constant. The field initialisers have already set the
            // same values, so Command on a newly built instance returns an empty string.
            SetDefault();
        }

        /// <summary>
        /// MemberwiseClone copies each field. Since all of them are value types, later changes to
        /// the clone or the original never show in the other. The result is typed object, so
        /// callers cast it back to OcrBarcode.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Assigns through the public setters, which only store the value. After this call every
        /// comparison in Command matches its default and the getter returns String.Empty.
        /// </summary>
        public void SetDefault()
        {
            // The order of these assignments has no effect, because no setter reads another
            // property.
            IsEnabledCodabar = IS_ENABLED_DEFAULT;
            CodabarCheckDigit = CHECK_DIGIT_DEFAULT;
            CodabarLengthMin = CODABAR_LENGTH_MIN;
            CodabarLengthMax = CODABAR_LENGTH_MAX;

            IsEnabledCode39 = IS_ENABLED_DEFAULT;
            Code39CheckDigit = CHECK_DIGIT_DEFAULT;
            Code39LengthMin = CODE39_LENGTH_MIN;
            Code39LengthMax = CODE39_LENGTH_MAX;

            IsEnabledInterleaved25 = IS_ENABLED_DEFAULT;
            Interleaved25CheckDigit = CHECK_DIGIT_DEFAULT;
            Interleaved25LengthMin = INTERLEAVED25_LENGTH_MIN;
            Interleaved25LengthMax = INTERLEAVED25_LENGTH_MAX;

            IsEnabledCode93 = IS_ENABLED_DEFAULT;
            Code93LengthMin = CODE93_LENGTH_MIN;
            Code93LengthMax = CODE93_LENGTH_MAX;

            IsEnabledIndustrial25 = IS_ENABLED_DEFAULT;
            Industrial25LengthMin = INDUSTRIAL25_LENGTH_MIN;
            Industrial25LengthMax = INDUSTRIAL25_LENGTH_MAX;

            IsEnabledMatrix25 = IS_ENABLED_DEFAULT;
            Matrix25CheckDigit = CHECK_DIGIT_DEFAULT;
            Matrix25LengthMin = MATRIX25_LENGTH_MIN;
            Matrix25LengthMax = MATRIX25_LENGTH_MAX;

            IsEnabledCode128 = IS_ENABLED_DEFAULT;
            Code128LengthMin = CODE128_LENGTH_MIN;
            Code128LengthMax = CODE128_LENGTH_MAX;

            IsEnabledGs128 = IS_ENABLED_DEFAULT;
            Gs128LengthMin = GS128_LENGTH_MIN;
            Gs128LengthMax = GS128_LENGTH_MAX;

            IsEnabledUpca = IS_ENABLED_DEFAULT;
            IsEnabledUpcaCheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

            IsEnabledUpce0 = IS_ENABLED_DEFAULT;
            IsEnabledUpce1 = IS_ENABLED_DEFAULT;
            IsEnabledUpce0CheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

            IsEnabledEan13 = IS_ENABLED_DEFAULT;
            IsEnabledEan13CheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

            IsEnabledEan8 = IS_ENABLED_DEFAULT;
            IsEnabledEan8CheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;

            IsEnabledRss = IS_ENABLED_DEFAULT;
            IsEnabledRssLimited = IS_ENABLED_DEFAULT;

            IsEnabledRssExpanded = IS_ENABLED_DEFAULT;
            RssExpandedLengthMin = RSS_EXPANDED_LENGTH_MIN;
            RssExpandedLengthMax = RSS_EXPANDED_LENGTH_MAX;

            IsEnabledAztec = IS_ENABLED_DEFAULT;
            AztecLengthMin = AZTEC_LENGTH_MIN;
            AztecLengthMax = AZTEC_LENGTH_MAX;

            IsEnabledDmatrix = IS_ENABLED_DEFAULT;
            DmatrixLengthMin = DMATRIX_LENGTH_MIN;
            DmatrixLengthMax = DMATRIX_LENGTH_MAX;

            IsEnabledQr = IS_ENABLED_DEFAULT;
            QrLengthMin = QR_LENGTH_MIN;
            QrLengthMax = QR_LENGTH_MAX;

            IsEnabledMaxi = IS_ENABLED_DEFAULT;
            MaxiLengthMin = MAXI_LENGTH_MIN;
            MaxiLengthMax = MAXI_LENGTH_MAX;

            IsEnabledPdf417 = IS_ENABLED_DEFAULT;
            Pdf417LengthMin = PDF417_LENGTH_MIN;
            Pdf417LengthMax = PDF417_LENGTH_MAX;

            IsEnabledMpdf = IS_ENABLED_DEFAULT;
            MpdfLengthMin = MPDF_LENGTH_MIN;
            MpdfLengthMax = MPDF_LENGTH_MAX;

            IsEnabledComposite = IS_ENABLED_DEFAULT;
            CompositeLengthMin = COMPOSITE_LENGTH_MIN;
            CompositeLengthMax = COMPOSITE_LENGTH_MAX;
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledCodabar
        {
            // False makes Command append CommandCodabar(false); true adds nothing, since enabled
            // is the default.
            get
            {
                return mIsEnabledCodabar;
            }
            set
            {
                mIsEnabledCodabar = value;
            }
        }

        /// <summary>
        /// Any value other than NOT_VALIDATE is emitted; for example, VALIDATE_AND_TRANSMIT becomes
        /// OCRBARCBRCKD2 through ToIndex.
        /// </summary>
        public IxtetroOcr.CheckDigitType CodabarCheckDigit
        {
            get
            {
                return mCodabarCheckDigit;
            }
            set
            {
                mCodabarCheckDigit = value;
            }
        }

        /// <summary>
        /// The setter stores any int without range checks, including negatives or values above
        /// CodabarLengthMax. Command passes the value on as decimal text, so -1 becomes
        /// OCRBARCBRMIN-1.
        /// </summary>
        public int CodabarLengthMin
        {
            get
            {
                return mCodabarLengthMin;
            }
            set
            {
                mCodabarLengthMin = value;
            }
        }

        /// <summary>
        /// Only a value other than 60 yields a fragment; storing 60 looks the same to Command as
        /// never setting it.
        /// </summary>
        public int CodabarLengthMax
        {
            get
            {
                return mCodabarLengthMax;
            }
            set
            {
                mCodabarLengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledCode39
        {
            // False emits the C39ENA enable fragment through OcrMenu.CommandEnable, following the
            // same pattern as Codabar.
            get
            {
                return mIsEnabledCode39;
            }
            set
            {
                mIsEnabledCode39 = value;
            }
        }

        /// <summary>
        /// NOT_VALIDATE is skipped, while VALIDATE_NOT_TRANSMIT becomes OCRBARC39CKD1.
        /// </summary>
        public IxtetroOcr.CheckDigitType Code39CheckDigit
        {
            get
            {
                return mCode39CheckDigit;
            }
            set
            {
                mCode39CheckDigit = value;
            }
        }

        /// <summary>
        /// Defaults to 0, so setting 0 emits nothing while setting 1 emits OCRBARC39MIN1.
        /// </summary>
        public int Code39LengthMin
        {
            get
            {
                return mCode39LengthMin;
            }
            set
            {
                mCode39LengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 48; setting 20, for example, emits OCRBARC39MAX20.
        /// </summary>
        public int Code39LengthMax
        {
            get
            {
                return mCode39LengthMax;
            }
            set
            {
                mCode39LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledInterleaved25
        {
            // False emits the I25ENA enable fragment; true, the default, emits nothing.
            get
            {
                return mIsEnabledInterleaved25;
            }
            set
            {
                mIsEnabledInterleaved25 = value;
            }
        }

        /// <summary>
        /// ToIndex maps this value to 0, 1 or 2, and the number is placed after the I25CKD
        /// attribute.
        /// </summary>
        public IxtetroOcr.CheckDigitType Interleaved25CheckDigit
        {
            get
            {
                return mInterleaved25CheckDigit;
            }
            set
            {
                mInterleaved25CheckDigit = value;
            }
        }

        /// <summary>
        /// Defaults to 4 and is stored without any checks, so a value above Interleaved25LengthMax
        /// is kept and emitted as it is.
        /// </summary>
        public int Interleaved25LengthMin
        {
            get
            {
                return mInterleaved25LengthMin;
            }
            set
            {
                mInterleaved25LengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 80; a value of 40 emits OCRBARI25MAX40.
        /// </summary>
        public int Interleaved25LengthMax
        {
            get
            {
                return mInterleaved25LengthMax;
            }
            set
            {
                mInterleaved25LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledCode93
        {
            // False emits the C93ENA enable fragment.
            get
            {
                return mIsEnabledCode93;
            }
            set
            {
                mIsEnabledCode93 = value;
            }
        }

        /// <summary>
        /// Defaults to 0, the same default minimum as Code39 and Code128, so 0 produces no
        /// fragment.
        /// </summary>
        public int Code93LengthMin
        {
            get
            {
                return mCode93LengthMin;
            }
            set
            {
                mCode93LengthMin = value;
            }
        }

        public int Code93LengthMax
        {
            get
            {
                return mCode93LengthMax;
            }
            set
            {
                mCode93LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledIndustrial25
        {
            // Industrial25 uses the R25 attribute family, and false emits R25ENA.
            get
            {
                return mIsEnabledIndustrial25;
            }
            set
            {
                mIsEnabledIndustrial25 = value;
            }
        }

        /// <summary>
        /// Defaults to 4; setting 6 emits OCRBARR25MIN6.
        /// </summary>
        public int Industrial25LengthMin
        {
            get
            {
                return mIndustrial25LengthMin;
            }
            set
            {
                mIndustrial25LengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 48, the same maximum as Code39.
        /// </summary>
        public int Industrial25LengthMax
        {
            get
            {
                return mIndustrial25LengthMax;
            }
            set
            {
                mIndustrial25LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledMatrix25
        {
            // Matrix25 uses the X25 attribute family, and false emits X25ENA.
            get
            {
                return mIsEnabledMatrix25;
            }
            set
            {
                mIsEnabledMatrix25 = value;
            }
        }

        /// <summary>
        /// Uses the same three-way ToIndex mapping as the other CheckDigitType settings, emitted
        /// after X25CKD.
        /// </summary>
        public IxtetroOcr.CheckDigitType Matrix25CheckDigit
        {
            get
            {
                return mMatrix25CheckDigit;
            }
            set
            {
                mMatrix25CheckDigit = value;
            }
        }

        /// <summary>
        /// Defaults to 4, with a matching maximum of 80; both are stored unchecked.
        /// </summary>
        public int Matrix25LengthMin
        {
            get
            {
                return mMatrix25LengthMin;
            }
            set
            {
                mMatrix25LengthMin = value;
            }
        }

        public int Matrix25LengthMax
        {
            get
            {
                return mMatrix25LengthMax;
            }
            set
            {
                mMatrix25LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledCode128
        {
            // Code128's attributes are seven characters long (C128ENA, C128MIN, C128MAX), unlike
            // the six-character attributes elsewhere. Nothing in Command depends on attribute
            // length.
            get
            {
                return mIsEnabledCode128;
            }
            set
            {
                mIsEnabledCode128 = value;
            }
        }

        /// <summary>
        /// Defaults to 0; setting 10 emits OCRBARC128MIN10.
        /// </summary>
        public int Code128LengthMin
        {
            get
            {
                return mCode128LengthMin;
            }
            set
            {
                mCode128LengthMin = value;
            }
        }

        public int Code128LengthMax
        {
            get
            {
                return mCode128LengthMax;
            }
            set
            {
                mCode128LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledGs128
        {
            // Gs128 uses the GS1 attribute family, and false emits GS1ENA.
            get
            {
                return mIsEnabledGs128;
            }
            set
            {
                mIsEnabledGs128 = value;
            }
        }

        /// <summary>
        /// Defaults to 1 rather than 0, so setting 0 here does produce a fragment, OCRBARGS1MIN0.
        /// </summary>
        public int Gs128LengthMin
        {
            get
            {
                return mGs128LengthMin;
            }
            set
            {
                mGs128LengthMin = value;
            }
        }

        public int Gs128LengthMax
        {
            get
            {
                return mGs128LengthMax;
            }
            set
            {
                mGs128LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledUpca
        {
            // False emits the UPAENA enable fragment through OcrMenu.CommandEnable.
            get
            {
                return mIsEnabledUpca;
            }
            set
            {
                mIsEnabledUpca = value;
            }
        }

        /// <summary>
        /// A boolean check-digit switch. True, the default, adds nothing, and false calls
        /// CommandUpcaCheckDigit(false), so there is no choice between validating and transmitting
        /// here.
        /// </summary>
        public bool IsEnabledUpcaCheckDigit
        {
            get
            {
                return mIsEnabledUpcaCheckDigit;
            }
            set
            {
                mIsEnabledUpcaCheckDigit = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledUpce0
        {
            // Upce0 and Upce1 are decided separately; disabling one emits only its own UE0ENA or
            // UE1ENA fragment.
            get
            {
                return mIsEnabledUpce0;
            }
            set
            {
                mIsEnabledUpce0 = value;
            }
        }

        public bool IsEnabledUpce1
        {
            get
            {
                return mIsEnabledUpce1;
            }
            set
            {
                mIsEnabledUpce1 = value;
            }
        }

        /// <summary>
        /// The single Upce check-digit switch uses the UE0CKD attribute. Command emits it whenever
        /// it is false, even if IsEnabledUpce0 is also false.
        /// </summary>
        public bool IsEnabledUpce0CheckDigit
        {
            get
            {
                return mIsEnabledUpce0CheckDigit;
            }
            set
            {
                mIsEnabledUpce0CheckDigit = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledEan13
        {
            // False emits the E13ENA enable fragment.
            get
            {
                return mIsEnabledEan13;
            }
            set
            {
                mIsEnabledEan13 = value;
            }
        }

        /// <summary>
        /// Turning Ean13 off does not suppress this check-digit fragment; Command decides each of
        /// the two on its own.
        /// </summary>
        public bool IsEnabledEan13CheckDigit
        {
            get
            {
                return mIsEnabledEan13CheckDigit;
            }
            set
            {
                mIsEnabledEan13CheckDigit = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledEan8
        {
            // False emits the EA8ENA enable fragment.
            get
            {
                return mIsEnabledEan8;
            }
            set
            {
                mIsEnabledEan8 = value;
            }
        }

        /// <summary>
        /// Like Ean13's switch, only false is emitted, as the EA8CKD attribute through
        /// OcrMenu.CommandEnable.
        /// </summary>
        public bool IsEnabledEan8CheckDigit
        {
            get
            {
                return mIsEnabledEan8CheckDigit;
            }
            set
            {
                mIsEnabledEan8CheckDigit = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledRss
        {
            // False emits RSSENA; this flag does not affect RssLimited or RssExpanded.
            get
            {
                return mIsEnabledRss;
            }
            set
            {
                mIsEnabledRss = value;
            }
        }

        /// <summary>
        /// RssLimited uses RSLENA and has no length settings.
        /// </summary>
        public bool IsEnabledRssLimited
        {
            get
            {
                return mIsEnabledRssLimited;
            }
            set
            {
                mIsEnabledRssLimited = value;
            }
        }

        /// <summary>
        /// RssExpanded uses RSEENA and is the only Rss variant with a length pair.
        /// </summary>
        public bool IsEnabledRssExpanded
        {
            get
            {
                return mIsEnabledRssExpanded;
            }
            set
            {
                mIsEnabledRssExpanded = value;
            }
        }

        /// <summary>
        /// Defaults to 4; setting 8 emits OCRBARRSEMIN8.
        /// </summary>
        public int RssExpandedLengthMin
        {
            get
            {
                return mRssExpandedLengthMin;
            }
            set
            {
                mRssExpandedLengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 74; any other value is emitted after the RSEMAX attribute.
        /// </summary>
        public int RssExpandedLengthMax
        {
            get
            {
                return mRssExpandedLengthMax;
            }
            set
            {
                mRssExpandedLengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledAztec
        {
            // Aztec uses the AZT attribute family, and false emits AZTENA.
            get
            {
                return mIsEnabledAztec;
            }
            set
            {
                mIsEnabledAztec = value;
            }
        }

        public int AztecLengthMin
        {
            get
            {
                return mAztecLengthMin;
            }
            set
            {
                mAztecLengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 3832. A larger value such as 4000 is stored as it is and emitted as
        /// OCRBARAZTMAX4000.
        /// </summary>
        public int AztecLengthMax
        {
            get
            {
                return mAztecLengthMax;
            }
            set
            {
                mAztecLengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledDmatrix
        {
            // Dmatrix uses the IDM attribute family, and false emits IDMENA.
            get
            {
                return mIsEnabledDmatrix;
            }
            set
            {
                mIsEnabledDmatrix = value;
            }
        }

        public int DmatrixLengthMin
        {
            get
            {
                return mDmatrixLengthMin;
            }
            set
            {
                mDmatrixLengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 3116; any other value yields an IDMMAX fragment.
        /// </summary>
        public int DmatrixLengthMax
        {
            get
            {
                return mDmatrixLengthMax;
            }
            set
            {
                mDmatrixLengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledQr
        {
            // Qr uses the QRC attribute family, and false emits QRCENA.
            get
            {
                return mIsEnabledQr;
            }
            set
            {
                mIsEnabledQr = value;
            }
        }

        public int QrLengthMin
        {
            get
            {
                return mQrLengthMin;
            }
            set
            {
                mQrLengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 7089, the largest maximum in this class.
        /// </summary>
        public int QrLengthMax
        {
            get
            {
                return mQrLengthMax;
            }
            set
            {
                mQrLengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledMaxi
        {
            // Maxi uses the MXC attribute family, and false emits MXCENA.
            get
            {
                return mIsEnabledMaxi;
            }
            set
            {
                mIsEnabledMaxi = value;
            }
        }

        public int MaxiLengthMin
        {
            get
            {
                return mMaxiLengthMin;
            }
            set
            {
                mMaxiLengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 150; any other value yields an MXCMAX fragment.
        /// </summary>
        public int MaxiLengthMax
        {
            get
            {
                return mMaxiLengthMax;
            }
            set
            {
                mMaxiLengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledPdf417
        {
            // Pdf417 uses the PDF attribute family, while Mpdf below uses MPD.
            get
            {
                return mIsEnabledPdf417;
            }
            set
            {
                mIsEnabledPdf417 = value;
            }
        }

        public int Pdf417LengthMin
        {
            get
            {
                return mPdf417LengthMin;
            }
            set
            {
                mPdf417LengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 2750; any other value yields a PDFMAX fragment.
        /// </summary>
        public int Pdf417LengthMax
        {
            get
            {
                return mPdf417LengthMax;
            }
            set
            {
                mPdf417LengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledMpdf
        {
            // Mpdf has its own enable flag, separate from Pdf417, and false emits MPDENA.
            get
            {
                return mIsEnabledMpdf;
            }
            set
            {
                mIsEnabledMpdf = value;
            }
        }

        public int MpdfLengthMin
        {
            get
            {
                return mMpdfLengthMin;
            }
            set
            {
                mMpdfLengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 366; any other value yields an MPDMAX fragment.
        /// </summary>
        public int MpdfLengthMax
        {
            get
            {
                return mMpdfLengthMax;
            }
            set
            {
                mMpdfLengthMax = value;
            }
        }

        //--------------------------------------------------------------------------

        public bool IsEnabledComposite
        {
            // Composite uses the COM attribute family, and false emits COMENA.
            get
            {
                return mIsEnabledComposite;
            }
            set
            {
                mIsEnabledComposite = value;
            }
        }

        public int CompositeLengthMin
        {
            get
            {
                return mCompositeLengthMin;
            }
            set
            {
                mCompositeLengthMin = value;
            }
        }

        /// <summary>
        /// Defaults to 2435, the last value Command compares before it returns.
        /// </summary>
        public int CompositeLengthMax
        {
            get
            {
                return mCompositeLengthMax;
            }
            set
            {
                mCompositeLengthMax = value;
            }
        }


        //==========================================================================
        //==========================================================================
        //==========================================================================

        internal string Command
        {
            // Builds a new string on every read from the current property values; nothing is
            // cached. Each line appends either String.Empty or one fragment, and the getter adds
            // no separator, so the result is the plain concatenation of fragments in the fixed
            // order Codabar through Composite.
            get
            {
                StringBuilder _string = new StringBuilder();

                // Enable fragments appear only for disabled symbologies, so Command only ever
                // calls CommandCodabar with false.
                _string.Append    (IsEnabledCodabar ? String.Empty : CommandCodabar    (IsEnabledCodabar));
                // For example, with CodabarCheckDigit set to VALIDATE_AND_TRANSMIT,
                // CodabarLengthMax set to 30 and everything else at default, the getter returns
                // OCRBARCBRCKD2 followed directly by OCRBARCBRMAX30.
                _string.Append    (CodabarCheckDigit == CheckDigitType.NOT_VALIDATE ? String.Empty : CommandCodabarCheckDigit(CodabarCheckDigit));
                _string.Append    (CODABAR_LENGTH_MIN == CodabarLengthMin ? String.Empty : CommandCodabarLengthMin(CodabarLengthMin));
                _string.Append    (CODABAR_LENGTH_MAX == CodabarLengthMax ? String.Empty : CommandCodabarLengthMax(CodabarLengthMax));

                _string.Append    (IsEnabledCode39 ? String.Empty : CommandCode39      (IsEnabledCode39));
                _string.Append    (Code39CheckDigit == CheckDigitType.NOT_VALIDATE ? String.Empty : CommandCode39CheckDigit(Code39CheckDigit));
                _string.Append    (Code39LengthMin == CODE39_LENGTH_MIN ? String.Empty : CommandCode39LengthMin(Code39LengthMin));
                _string.Append    (CODE39_LENGTH_MAX == Code39LengthMax ? String.Empty : CommandCode39LengthMax(Code39LengthMax));

                _string.Append    (IsEnabledInterleaved25 ? String.Empty : CommandInterleaved25(IsEnabledInterleaved25));
                _string.Append    (Interleaved25CheckDigit == CheckDigitType.NOT_VALIDATE ? String.Empty : CommandInterleaved25CheckDigit(Interleaved25CheckDigit));
                _string.Append    (INTERLEAVED25_LENGTH_MIN == Interleaved25LengthMin ? String.Empty : CommandInterleaved25LengthMin(Interleaved25LengthMin));
                _string.Append    (INTERLEAVED25_LENGTH_MAX == Interleaved25LengthMax ? String.Empty : CommandInterleaved25LengthMax(Interleaved25LengthMax));

                _string.Append    (IsEnabledCode93 ? String.Empty : CommandCode93      (IsEnabledCode93));
                _string.Append    (CODE93_LENGTH_MIN == Code93LengthMin ? String.Empty : CommandCode93LengthMin(Code93LengthMin));
                _string.Append    (CODE93_LENGTH_MAX == Code93LengthMax ? String.Empty : CommandCode93LengthMax(Code93LengthMax));

                _string.Append    (IsEnabledIndustrial25 ? String.Empty : CommandIndustrial25  (IsEnabledIndustrial25));
                _string.Append    (INDUSTRIAL25_LENGTH_MIN == Industrial25LengthMin ? String.Empty : CommandIndustrial25LengthMin(Industrial25LengthMin));
                _string.Append    (INDUSTRIAL25_LENGTH_MAX == Industrial25LengthMax ? String.Empty : CommandIndustrial25LengthMax(Industrial25LengthMax));

                _string.Append    (IsEnabledMatrix25 ? String.Empty : CommandMatrix25    (IsEnabledMatrix25));
                _string.Append    (Matrix25CheckDigit == CheckDigitType.NOT_VALIDATE ? String.Empty : CommandMatrix25CheckDigit(Matrix25CheckDigit));
                _string.Append    (MATRIX25_LENGTH_MIN == Matrix25LengthMin ? String.Empty : CommandMatrix25LengthMin(Matrix25LengthMin));
                _string.Append    (MATRIX25_LENGTH_MAX == Matrix25LengthMax ? String.Empty : CommandMatrix25LengthMax(Matrix25LengthMax));

                _string.Append    (IsEnabledCode128 ? String.Empty : CommandCode128    (IsEnabledCode128));
                _string.Append    (CODE128_LENGTH_MIN == Code128LengthMin ? String.Empty : CommandCode128LengthMin(Code128LengthMin));
                _string.Append    (CODE128_LENGTH_MAX == Code128LengthMax ? String.Empty : CommandCode128LengthMax(Code128LengthMax));

                _string.Append    (IsEnabledGs128 ? String.Empty : CommandGs128        (IsEnabledGs128));
                _string.Append    (GS128_LENGTH_MIN == Gs128LengthMin ? String.Empty : CommandGs128LengthMin(Gs128LengthMin));
                _string.Append    (GS128_LENGTH_MAX == Gs128LengthMax ? String.Empty : CommandGs128LengthMax(Gs128LengthMax));

                _string.Append    (IsEnabledUpca ? String.Empty : CommandUpca           (IsEnabledUpca));
                // The Upc and Ean check-digit switches reuse the enable pattern: only false
                // produces a fragment.
                _string.Append    (IsEnabledUpcaCheckDigit ? String.Empty : CommandUpcaCheckDigit(IsEnabledUpcaCheckDigit));

                _string.Append    (IsEnabledUpce0 ? String.Empty : CommandUpce0         (IsEnabledUpce0));
                _string.Append    (IsEnabledUpce1 ? String.Empty : CommandUpce1         (IsEnabledUpce1));
                _string.Append    (IsEnabledUpce0CheckDigit ? String.Empty : CommandUpce0CheckDigit(IsEnabledUpce0CheckDigit));

                _string.Append    (IsEnabledEan13 ? String.Empty : CommandEan13         (IsEnabledEan13));
                _string.Append    (IsEnabledEan13CheckDigit ? String.Empty : CommandEan13CheckDigit(IsEnabledEan13CheckDigit));

                _string.Append    (IsEnabledEan8 ? String.Empty : CommandEan8           (IsEnabledEan8));
                _string.Append    (IsEnabledEan8CheckDigit ? String.Empty : CommandEan8CheckDigit(IsEnabledEan8CheckDigit));

                _string.Append    (IsEnabledRss ? String.Empty : CommandRss             (IsEnabledRss));
                _string.Append    (IsEnabledRssLimited ? String.Empty : CommandRssLimited     (IsEnabledRssLimited));
                // The three Rss flags are independent, so disabling only Rss leaves the other two
                // enabled and emits one fragment.
                _string.Append    (IsEnabledRssExpanded ? String.Empty : CommandRssExpanded    (IsEnabledRssExpanded));
                _string.Append    (RSS_EXPANDED_LENGTH_MIN == RssExpandedLengthMin ? String.Empty : CommandRssExpandedLengthMin(RssExpandedLengthMin));
                _string.Append    (RSS_EXPANDED_LENGTH_MAX == RssExpandedLengthMax ? String.Empty : CommandRssExpandedLengthMax(RssExpandedLengthMax));

                // From Aztec onward, each group emits only enable and length fragments.
                _string.Append    (IsEnabledAztec ? String.Empty : CommandAztec         (IsEnabledAztec));
                _string.Append    (AZTEC_LENGTH_MIN == AztecLengthMin ? String.Empty : CommandAztecLengthMin (AztecLengthMin));
                _string.Append    (AZTEC_LENGTH_MAX == AztecLengthMax ? String.Empty : CommandAztecLengthMax (AztecLengthMax));

                _string.Append    (IsEnabledDmatrix ? String.Empty : CommandDmatrix     (IsEnabledDmatrix));
                _string.Append    (DMATRIX_LENGTH_MIN == DmatrixLengthMin ? String.Empty : CommandDmatrixLengthMin(DmatrixLengthMin));
                _string.Append    (DMATRIX_LENGTH_MAX == DmatrixLengthMax ? String.Empty : CommandDmatrixLengthMax(DmatrixLengthMax));

                _string.Append    (IsEnabledQr ? String.Empty : CommandQr               (IsEnabledQr));
                _string.Append    (QR_LENGTH_MIN == QrLengthMin ? String.Empty : CommandQrLengthMin       (QrLengthMin));
                _string.Append    (QR_LENGTH_MAX == QrLengthMax ? String.Empty : CommandQrLengthMax       (QrLengthMax));

                _string.Append    (IsEnabledMaxi ? String.Empty : CommandMaxi           (IsEnabledMaxi));
                _string.Append    (MAXI_LENGTH_MIN == MaxiLengthMin ? String.Empty : CommandMaxiLengthMin   (MaxiLengthMin));
                _string.Append    (MAXI_LENGTH_MAX == MaxiLengthMax ? String.Empty : CommandMaxiLengthMax   (MaxiLengthMax));

                _string.Append    (IsEnabledPdf417 ? String.Empty : CommandPdf417       (IsEnabledPdf417));
                _string.Append    (PDF417_LENGTH_MIN == Pdf417LengthMin ? String.Empty : CommandPdf417LengthMin     (Pdf417LengthMin));
                _string.Append    (PDF417_LENGTH_MAX == Pdf417LengthMax ? String.Empty : CommandPdf417LengthMax     (Pdf417LengthMax));

                _string.Append    (IsEnabledMpdf ? String.Empty : CommandMpdf           (IsEnabledMpdf));
                _string.Append    (MPDF_LENGTH_MIN == MpdfLengthMin ? String.Empty : CommandMpdfLengthMin     (MpdfLengthMin));
                _string.Append    (MPDF_LENGTH_MAX == MpdfLengthMax ? String.Empty : CommandMpdfLengthMax     (MpdfLengthMax));

                _string.Append    (IsEnabledComposite ? String.Empty : CommandComposite      (IsEnabledComposite));
                _string.Append    (COMPOSITE_LENGTH_MIN == CompositeLengthMin ? String.Empty : CommandCompositeLengthMin(CompositeLengthMin));
                _string.Append    (COMPOSITE_LENGTH_MAX == CompositeLengthMax ? String.Empty : CommandCompositeLengthMax(CompositeLengthMax));

                // An instance with all defaults returns String.Empty, not null.
                return _string.ToString();
            }
        }


        /// <summary>
        /// Passes this class's tag to OcrMenu.CommandDefault and reads no instance state, so the
        /// result does not depend on any property value.
        /// </summary>
        internal static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }


        /// <summary>
        /// Joins the tag and attribute into OCRBARCBRENA before handing it to
        /// OcrMenu.CommandEnable, which receives the isEnabled value as well.
        /// </summary>
        internal static string CommandCodabar    (bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeCodabar(), isEnabled);
        }

        /// <summary>
        /// The attribute strings are shared: Command uses them to build fragments and Items passes
        /// them into MenuItem, so changing one here changes both.
        /// </summary>
        private static string AttributeCodabar()
        {
            return "CBRENA";
        }


        /// <summary>
        /// The value part comes from ToIndex, so VALIDATE_NOT_TRANSMIT yields OCRBARCBRCKD1.
        /// </summary>
        internal static string CommandCodabarCheckDigit    (IxtetroOcr.CheckDigitType checkDigit)
        {
            return Tag() + AttributeCodabarCheckDigit() + ToIndex(checkDigit);
        }

        private static string AttributeCodabarCheckDigit()
        {
            return "CBRCKD";
        }


        /// <summary>
        /// The int is appended as decimal text with no padding or separator, so 12 gives
        /// OCRBARCBRMIN12 and 5 gives OCRBARCBRMIN5.
        /// </summary>
        internal static string CommandCodabarLengthMin    (int lengthMin)
        {
            return Tag() + AttributeCodabarLengthMin() + lengthMin;
        }

        private static string AttributeCodabarLengthMin()
        {
            return "CBRMIN";
        }


        /// <summary>
        /// Uses the same layout as the minimum; 30 gives OCRBARCBRMAX30.
        /// </summary>
        internal static string CommandCodabarLengthMax    (int lengthMax)
        {
            return Tag() + AttributeCodabarLengthMax() + lengthMax;
        }

        private static string AttributeCodabarLengthMax()
        {
            return "CBRMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandCode39    (bool isEnabled)
        {
            // Passes OCRBARC39ENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeCode39(), isEnabled);
        }

        private static string AttributeCode39()
        {
            return "C39ENA";
        }


        internal static string CommandCode39CheckDigit    (IxtetroOcr.CheckDigitType checkDigit)
        {
            // VALIDATE_AND_TRANSMIT gives OCRBARC39CKD2.
            return Tag() + AttributeCode39CheckDigit() + ToIndex(checkDigit);
        }

        private static string AttributeCode39CheckDigit()
        {
            return "C39CKD";
        }


        internal static string CommandCode39LengthMin    (int lengthMin)
        {
            // Setting 1 gives OCRBARC39MIN1. Command never calls this with 0, because 0 is the
            // default.
            return Tag() + AttributeCode39LengthMin() + lengthMin;
        }

        private static string AttributeCode39LengthMin()
        {
            return "C39MIN";
        }


        internal static string CommandCode39LengthMax    (int lengthMax)
        {
            return Tag() + AttributeCode39LengthMax() + lengthMax;
        }

        private static string AttributeCode39LengthMax()
        {
            return "C39MAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandInterleaved25    (bool isEnabled)
        {
            // Passes OCRBARI25ENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeInterleaved25(), isEnabled);
        }

        private static string AttributeInterleaved25()
        {
            return "I25ENA";
        }


        internal static string CommandInterleaved25CheckDigit    (IxtetroOcr.CheckDigitType checkDigit)
        {
            // VALIDATE_NOT_TRANSMIT gives OCRBARI25CKD1.
            return Tag() + AttributeInterleaved25CheckDigit() + ToIndex(checkDigit);
        }

        private static string AttributeInterleaved25CheckDigit()
        {
            return "I25CKD";
        }


        internal static string CommandInterleaved25LengthMin    (int lengthMin)
        {
            // Setting 6 gives OCRBARI25MIN6; Command skips the default of 4.
            return Tag() + AttributeInterleaved25LengthMin() + lengthMin;
        }

        private static string AttributeInterleaved25LengthMin()
        {
            return "I25MIN";
        }


        internal static string CommandInterleaved25LengthMax    (int lengthMax)
        {
            return Tag() + AttributeInterleaved25LengthMax() + lengthMax;
        }

        private static string AttributeInterleaved25LengthMax()
        {
            return "I25MAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandCode93    (bool isEnabled)
        {
            // Passes OCRBARC93ENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeCode93(), isEnabled);
        }

        private static string AttributeCode93()
        {
            return "C93ENA";
        }


        internal static string CommandCode93LengthMin    (int lengthMin)
        {
            // Setting 3 gives OCRBARC93MIN3.
            return Tag() + AttributeCode93LengthMin() + lengthMin;
        }

        private static string AttributeCode93LengthMin()
        {
            return "C93MIN";
        }


        internal static string CommandCode93LengthMax    (int lengthMax)
        {
            return Tag() + AttributeCode93LengthMax() + lengthMax;
        }

        private static string AttributeCode93LengthMax()
        {
            return "C93MAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandIndustrial25    (bool isEnabled)
        {
            // Passes OCRBARR25ENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeIndustrial25(), isEnabled);
        }

        private static string AttributeIndustrial25()
        {
            return "R25ENA";
        }


        internal static string CommandIndustrial25LengthMin    (int lengthMin)
        {
            return Tag() + AttributeIndustrial25LengthMin() + lengthMin;
        }

        private static string AttributeIndustrial25LengthMin()
        {
            return "R25MIN";
        }


        internal static string CommandIndustrial25LengthMax    (int lengthMax)
        {
            return Tag() + AttributeIndustrial25LengthMax() + lengthMax;
        }

        private static string AttributeIndustrial25LengthMax()
        {
            return "R25MAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandMatrix25    (bool isEnabled)
        {
            // Passes OCRBARX25ENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeMatrix25(), isEnabled);
        }

        private static string AttributeMatrix25()
        {
            return "X25ENA";
        }


        internal static string CommandMatrix25CheckDigit    (IxtetroOcr.CheckDigitType checkDigit)
        {
            // VALIDATE_AND_TRANSMIT gives OCRBARX25CKD2.
            return Tag() + AttributeMatrix25CheckDigit() + ToIndex(checkDigit);
        }

        private static string AttributeMatrix25CheckDigit()
        {
            return "X25CKD";
        }


        internal static string CommandMatrix25LengthMin    (int lengthMin)
        {
            return Tag() + AttributeMatrix25LengthMin() + lengthMin;
        }

        private static string AttributeMatrix25LengthMin()
        {
            return "X25MIN";
        }


        internal static string CommandMatrix25LengthMax    (int lengthMax)
        {
            return Tag() + AttributeMatrix25LengthMax() + lengthMax;
        }

        private static string AttributeMatrix25LengthMax()
        {
            return "X25MAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandCode128    (bool isEnabled)
        {
            // OCRBARC128ENA is thirteen characters, one more than the enable strings built from
            // six-character attributes.
            return OcrMenu.CommandEnable(Tag() + AttributeCode128(), isEnabled);
        }

        private static string AttributeCode128()
        {
            return "C128ENA";
        }


        internal static string CommandCode128LengthMin    (int lengthMin)
        {
            return Tag() + AttributeCode128LengthMin() + lengthMin;
        }

        private static string AttributeCode128LengthMin()
        {
            return "C128MIN";
        }


        internal static string CommandCode128LengthMax    (int lengthMax)
        {
            // Setting 40 gives OCRBARC128MAX40.
            return Tag() + AttributeCode128LengthMax() + lengthMax;
        }

        private static string AttributeCode128LengthMax()
        {
            return "C128MAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandGs128    (bool isEnabled)
        {
            // Passes OCRBARGS1ENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeGs128(), isEnabled);
        }

        private static string AttributeGs128()
        {
            return "GS1ENA";
        }


        internal static string CommandGs128LengthMin    (int lengthMin)
        {
            // Setting 0 gives OCRBARGS1MIN0; the digit in the attribute and the value are
            // separated by MIN.
            return Tag() + AttributeGs128LengthMin() + lengthMin;
        }

        private static string AttributeGs128LengthMin()
        {
            return "GS1MIN";
        }


        internal static string CommandGs128LengthMax    (int lengthMax)
        {
            return Tag() + AttributeGs128LengthMax() + lengthMax;
        }

        private static string AttributeGs128LengthMax()
        {
            return "GS1MAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandUpca    (bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeUpca(), isEnabled);
        }

        private static string AttributeUpca()
        {
            return "UPAENA";
        }


        internal static string CommandUpcaCheckDigit    (bool isEnabled)
        {
            // The Upc and Ean check-digit switches go through CommandEnable like enable flags,
            // unlike the CheckDigitType forms that append a ToIndex number.
            return OcrMenu.CommandEnable(Tag() + AttributeUpcaCheckDigit(), isEnabled);
        }

        private static string AttributeUpcaCheckDigit()
        {
            return "UPACKD";
        }

        //--------------------------------------------------------------------------

        internal static string CommandUpce0    (bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeUpce0(), isEnabled);
        }

        private static string AttributeUpce0()
        {
            return "UE0ENA";
        }


        internal static string CommandUpce1    (bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeUpce1(), isEnabled);
        }

        private static string AttributeUpce1()
        {
            return "UE1ENA";
        }


        internal static string CommandUpce0CheckDigit    (bool isEnabled)
        {
            // This is the only Upce check-digit command, and it carries the UE0CKD attribute.
            return OcrMenu.CommandEnable(Tag() + AttributeUpce0CheckDigit(), isEnabled);
        }

        private static string AttributeUpce0CheckDigit()
        {
            return "UE0CKD";
        }

        //--------------------------------------------------------------------------

        internal static string CommandEan13    (bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeEan13(), isEnabled);
        }

        private static string AttributeEan13()
        {
            return "E13ENA";
        }


        internal static string CommandEan13CheckDigit    (bool isEnabled)
        {
            // Passes OCRBARE13CKD and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeEan13CheckDigit(), isEnabled);
        }

        private static string AttributeEan13CheckDigit()
        {
            return "E13CKD";
        }

        //--------------------------------------------------------------------------

        internal static string CommandEan8    (bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeEan8(), isEnabled);
        }

        private static string AttributeEan8()
        {
            return "EA8ENA";
        }


        internal static string CommandEan8CheckDigit    (bool isEnabled)
        {
            // Passes OCRBAREA8CKD and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeEan8CheckDigit(), isEnabled);
        }

        private static string AttributeEan8CheckDigit()
        {
            return "EA8CKD";
        }

        //--------------------------------------------------------------------------

        internal static string CommandRss    (bool isEnabled)
        {
            // Passes OCRBARRSSENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeRss(), isEnabled);
        }

        private static string AttributeRss()
        {
            return "RSSENA";
        }


        internal static string CommandRssLimited    (bool isEnabled)
        {
            // Passes OCRBARRSLENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeRssLimited(), isEnabled);
        }

        private static string AttributeRssLimited()
        {
            return "RSLENA";
        }


        internal static string CommandRssExpanded    (bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeRssExpanded(), isEnabled);
        }

        private static string AttributeRssExpanded()
        {
            return "RSEENA";
        }


        internal static string CommandRssExpandedLengthMin    (int lengthMin)
        {
            // Setting 8 gives OCRBARRSEMIN8.
            return Tag() + AttributeRssExpandedLengthMin() + lengthMin;
        }

        private static string AttributeRssExpandedLengthMin()
        {
            return "RSEMIN";
        }


        internal static string CommandRssExpandedLengthMax    (int lengthMax)
        {
            return Tag() + AttributeRssExpandedLengthMax() + lengthMax;
        }

        private static string AttributeRssExpandedLengthMax()
        {
            return "RSEMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandAztec    (bool isEnabled)
        {
            // Passes OCRBARAZTENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeAztec(), isEnabled);
        }

        private static string AttributeAztec()
        {
            return "AZTENA";
        }


        internal static string CommandAztecLengthMin    (int lengthMin)
        {
            return Tag() + AttributeAztecLengthMin() + lengthMin;
        }

        private static string AttributeAztecLengthMin()
        {
            return "AZTMIN";
        }


        internal static string CommandAztecLengthMax    (int lengthMax)
        {
            // Setting 3000 gives OCRBARAZTMAX3000.
            return Tag() + AttributeAztecLengthMax() + lengthMax;
        }

        private static string AttributeAztecLengthMax()
        {
            return "AZTMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandDmatrix    (bool isEnabled)
        {
            // Passes OCRBARIDMENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeDmatrix(), isEnabled);
        }

        private static string AttributeDmatrix()
        {
            return "IDMENA";
        }


        internal static string CommandDmatrixLengthMin    (int lengthMin)
        {
            return Tag() + AttributeDmatrixLengthMin() + lengthMin;
        }

        private static string AttributeDmatrixLengthMin()
        {
            return "IDMMIN";
        }


        internal static string CommandDmatrixLengthMax    (int lengthMax)
        {
            return Tag() + AttributeDmatrixLengthMax() + lengthMax;
        }

        private static string AttributeDmatrixLengthMax()
        {
            return "IDMMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandQr    (bool isEnabled)
        {
            // Passes OCRBARQRCENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeQr(), isEnabled);
        }

        private static string AttributeQr()
        {
            return "QRCENA";
        }


        internal static string CommandQrLengthMin    (int lengthMin)
        {
            return Tag() + AttributeQrLengthMin() + lengthMin;
        }

        private static string AttributeQrLengthMin()
        {
            return "QRCMIN";
        }


        internal static string CommandQrLengthMax    (int lengthMax)
        {
            // Setting 500 gives OCRBARQRCMAX500.
            return Tag() + AttributeQrLengthMax() + lengthMax;
        }

        private static string AttributeQrLengthMax()
        {
            return "QRCMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandMaxi    (bool isEnabled)
        {
            // Passes OCRBARMXCENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeMaxi(), isEnabled);
        }

        private static string AttributeMaxi()
        {
            return "MXCENA";
        }


        internal static string CommandMaxiLengthMin    (int lengthMin)
        {
            return Tag() + AttributeMaxiLengthMin() + lengthMin;
        }

        private static string AttributeMaxiLengthMin()
        {
            return "MXCMIN";
        }


        internal static string CommandMaxiLengthMax    (int lengthMax)
        {
            return Tag() + AttributeMaxiLengthMax() + lengthMax;
        }

        private static string AttributeMaxiLengthMax()
        {
            return "MXCMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandPdf417    (bool isEnabled)
        {
            // Passes OCRBARPDFENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributePdf417(), isEnabled);
        }

        private static string AttributePdf417()
        {
            return "PDFENA";
        }


        internal static string CommandPdf417LengthMin    (int lengthMin)
        {
            return Tag() + AttributePdf417LengthMin() + lengthMin;
        }

        private static string AttributePdf417LengthMin()
        {
            return "PDFMIN";
        }


        internal static string CommandPdf417LengthMax    (int lengthMax)
        {
            return Tag() + AttributePdf417LengthMax() + lengthMax;
        }

        private static string AttributePdf417LengthMax()
        {
            return "PDFMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandMpdf    (bool isEnabled)
        {
            // Passes OCRBARMPDENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeMpdf(), isEnabled);
        }

        private static string AttributeMpdf()
        {
            return "MPDENA";
        }


        internal static string CommandMpdfLengthMin    (int lengthMin)
        {
            return Tag() + AttributeMpdfLengthMin() + lengthMin;
        }

        private static string AttributeMpdfLengthMin()
        {
            return "MPDMIN";
        }


        internal static string CommandMpdfLengthMax    (int lengthMax)
        {
            return Tag() + AttributeMpdfLengthMax() + lengthMax;
        }

        private static string AttributeMpdfLengthMax()
        {
            return "MPDMAX";
        }

        //--------------------------------------------------------------------------

        internal static string CommandComposite    (bool isEnabled)
        {
            // Passes OCRBARCOMENA and the flag to OcrMenu.CommandEnable.
            return OcrMenu.CommandEnable(Tag() + AttributeComposite(), isEnabled);
        }

        private static string AttributeComposite()
        {
            return "COMENA";
        }


        internal static string CommandCompositeLengthMin    (int lengthMin)
        {
            return Tag() + AttributeCompositeLengthMin() + lengthMin;
        }

        private static string AttributeCompositeLengthMin()
        {
            return "COMMIN";
        }


        internal static string CommandCompositeLengthMax    (int lengthMax)
        {
            // Setting 1000 gives OCRBARCOMMAX1000.
            return Tag() + AttributeCompositeLengthMax() + lengthMax;
        }

        private static string AttributeCompositeLengthMax()
        {
            return "COMMAX";
        }

        //==========================================================================
        //==========================================================================
        //==========================================================================

        internal static string Tag()
        {
            // The one prefix for every fragment and MenuItem in this class: the Command methods,
            // the OcrMenu calls and Items.Tag all take it from here.
            return "OCRBAR";
        }


        private static int ToIndex(IxtetroOcr.CheckDigitType checkDigit)
        {
            // Maps the three CheckDigitType values to 0, 1 and 2. The default label shares the
            // NOT_VALIDATE branch, so any other value, such as one cast from an arbitrary int,
            // also maps to 0.
            switch (checkDigit)
            {
                default:
                case IxtetroOcr.CheckDigitType.NOT_VALIDATE:
                    return 0;
                // Command never passes NOT_VALIDATE, so its fragments normally end in 1 or 2. An
                // unlisted value gets past the NOT_VALIDATE test and is emitted with 0.
                case IxtetroOcr.CheckDigitType.VALIDATE_NOT_TRANSMIT:
                    return 1;
                case IxtetroOcr.CheckDigitType.VALIDATE_AND_TRANSMIT:
                    return 2;
            }
        }

        //==========================================================================
        //==========================================================================

        internal enum ItemType
        {
            /// <summary>
            /// Members take the default ordinals 0 through 62 in declaration order. Items indexes
            /// its array by these ordinals, so inserting or reordering members changes which slot
            /// each MenuItem occupies.
            /// </summary>
            CODABAR,
            CODABAR_CHECK_DIGIT,
            CODABAR_LENGTH_MIN,
            CODABAR_LENGTH_MAX,
            /// <summary>
            /// Groups follow the same symbology order as the fields and Command, so CODE39 is
            /// ordinal 4, right after Codabar's four entries.
            /// </summary>
            CODE39,
            CODE39_CHECK_DIGIT,
            CODE39_LENGTH_MIN,
            CODE39_LENGTH_MAX,
            INTERLEAVED25,
            INTERLEAVED25_CHECK_DIGIT,
            INTERLEAVED25_LENGTH_MIN,
            INTERLEAVED25_LENGTH_MAX,
            CODE93,
            CODE93_LENGTH_MIN,
            CODE93_LENGTH_MAX,
            INDUSTRIAL25,
            INDUSTRIAL25_LENGTH_MIN,
            INDUSTRIAL25_LENGTH_MAX,
            MATRIX25,
            MATRIX25_CHECK_DIGIT,
            MATRIX25_LENGTH_MIN,
            MATRIX25_LENGTH_MAX,
            CODE128,
            CODE128_LENGTH_MIN,
            CODE128_LENGTH_MAX,
            GS128,
            GS128_LENGTH_MIN,
            GS128_LENGTH_MAX,
            UPCA,
            UPCA_CHECK_DIGIT,
            UPCE0,
            UPCE1,
            UPCE0_CHECK_DIGIT,
            EAN13,
            EAN13_CHECK_DIGIT,
            EAN8,
            EAN8_CHECK_DIGIT,
            /// <summary>
            /// RSS, RSS_LIMITED and RSS_EXPANDED are three flags, followed by RssExpanded's two
            /// length entries.
            /// </summary>
            RSS,
            RSS_LIMITED,
            RSS_EXPANDED,
            RSS_EXPANDED_LENGTH_MIN,
            RSS_EXPANDED_LENGTH_MAX,
            AZTEC,
            AZTEC_LENGTH_MIN,
            AZTEC_LENGTH_MAX,
            DMATRIX,
            DMATRIX_LENGTH_MIN,
            DMATRIX_LENGTH_MAX,
            QR,
            QR_LENGTH_MIN,
            QR_LENGTH_MAX,
            MAXI,
            MAXI_LENGTH_MIN,
            MAXI_LENGTH_MAX,
            PDF417,
            PDF417_LENGTH_MIN,
            PDF417_LENGTH_MAX,
            MPDF,
            MPDF_LENGTH_MIN,
            MPDF_LENGTH_MAX,
            COMPOSITE,
            COMPOSITE_LENGTH_MIN,
            /// <summary>
            /// The last member. Enum.GetValues over these 63 members sizes the Items array.
            /// </summary>
            COMPOSITE_LENGTH_MAX,
        }


        /// <summary>
        /// A menu view of the same setting names: one MenuItem per ItemType, each built from Tag
        /// and an attribute string. It holds no reference to any OcrBarcode instance or its values.
        /// </summary>
        internal class Items : IMenuItems
        {
            /// <summary>
            /// Sized from the enum's member count, 63. Adding an ItemType grows the array, but a
            /// slot with no matching Set call stays null, and Clear would then throw a
            /// NullReferenceException on it.
            /// </summary>
            private MenuItem[] mItems = new MenuItem[Enum.GetValues(typeof(ItemType)).Length];


            /// <summary>
            /// Fills each of the 63 slots exactly once, so no entry is null after construction.
            /// </summary>
            public Items()
            {
                // Each Set pairs an ItemType with the attribute the matching Command method uses;
                // CODABAR gets CBRENA, the same attribute CommandCodabar sends.
                Set(ItemType.CODABAR,                   AttributeCodabar                   ());
                Set(ItemType.CODABAR_CHECK_DIGIT,       AttributeCodabarCheckDigit         ());
                Set(ItemType.CODABAR_LENGTH_MIN,        AttributeCodabarLengthMin          ());
                Set(ItemType.CODABAR_LENGTH_MAX,        AttributeCodabarLengthMax          ());

                Set(ItemType.CODE39,                    AttributeCode39                    ());
                Set(ItemType.CODE39_CHECK_DIGIT,        AttributeCode39CheckDigit          ());
                Set(ItemType.CODE39_LENGTH_MIN,         AttributeCode39LengthMin           ());
                Set(ItemType.CODE39_LENGTH_MAX,         AttributeCode39LengthMax           ());

                Set(ItemType.INTERLEAVED25,             AttributeInterleaved25             ());
                Set(ItemType.INTERLEAVED25_CHECK_DIGIT, AttributeInterleaved25CheckDigit   ());
                Set(ItemType.INTERLEAVED25_LENGTH_MIN,  AttributeInterleaved25LengthMin    ());
                Set(ItemType.INTERLEAVED25_LENGTH_MAX,  AttributeInterleaved25LengthMax    ());

                Set(ItemType.CODE93,                    AttributeCode93                    ());
                Set(ItemType.CODE93_LENGTH_MIN,         AttributeCode93LengthMin           ());
                Set(ItemType.CODE93_LENGTH_MAX,         AttributeCode93LengthMax           ());

                Set(ItemType.INDUSTRIAL25,              AttributeIndustrial25              ());
                Set(ItemType.INDUSTRIAL25_LENGTH_MIN,   AttributeIndustrial25LengthMin     ());
                Set(ItemType.INDUSTRIAL25_LENGTH_MAX,   AttributeIndustrial25LengthMax     ());

                Set(ItemType.MATRIX25,                  AttributeMatrix25                  ());
                Set(ItemType.MATRIX25_CHECK_DIGIT,      AttributeMatrix25CheckDigit        ());
                Set(ItemType.MATRIX25_LENGTH_MIN,       AttributeMatrix25LengthMin         ());
                Set(ItemType.MATRIX25_LENGTH_MAX,       AttributeMatrix25LengthMax         ());

                Set(ItemType.CODE128,                   AttributeCode128                   ());
                Set(ItemType.CODE128_LENGTH_MIN,        AttributeCode128LengthMin          ());
                Set(ItemType.CODE128_LENGTH_MAX,        AttributeCode128LengthMax          ());

                Set(ItemType.GS128,                     AttributeGs128                     ());
                Set(ItemType.GS128_LENGTH_MIN,          AttributeGs128LengthMin            ());
                Set(ItemType.GS128_LENGTH_MAX,          AttributeGs128LengthMax            ());

                // The Upc and Ean check-digit items use CKD attributes like the CheckDigitType
                // symbologies, even though their settings are boolean.
                Set(ItemType.UPCA,                      AttributeUpca                      ());
                Set(ItemType.UPCA_CHECK_DIGIT,          AttributeUpcaCheckDigit            ());

                Set(ItemType.UPCE0,                     AttributeUpce0                     ());
                Set(ItemType.UPCE1,                     AttributeUpce1                     ());
                Set(ItemType.UPCE0_CHECK_DIGIT,         AttributeUpce0CheckDigit           ());

                Set(ItemType.EAN13,                     AttributeEan13                     ());
                Set(ItemType.EAN13_CHECK_DIGIT,         AttributeEan13CheckDigit           ());

                Set(ItemType.EAN8,                      AttributeEan8                      ());
                Set(ItemType.EAN8_CHECK_DIGIT,          AttributeEan8CheckDigit            ());

                Set(ItemType.RSS,                       AttributeRss                       ());
                Set(ItemType.RSS_LIMITED,               AttributeRssLimited                ());
                Set(ItemType.RSS_EXPANDED,              AttributeRssExpanded               ());
                Set(ItemType.RSS_EXPANDED_LENGTH_MIN,   AttributeRssExpandedLengthMin      ());
                Set(ItemType.RSS_EXPANDED_LENGTH_MAX,   AttributeRssExpandedLengthMax      ());

                Set(ItemType.AZTEC,                     AttributeAztec                     ());
                Set(ItemType.AZTEC_LENGTH_MIN,          AttributeAztecLengthMin            ());
                Set(ItemType.AZTEC_LENGTH_MAX,          AttributeAztecLengthMax            ());

                Set(ItemType.DMATRIX,                   AttributeDmatrix                   ());
                Set(ItemType.DMATRIX_LENGTH_MIN,        AttributeDmatrixLengthMin          ());
                Set(ItemType.DMATRIX_LENGTH_MAX,        AttributeDmatrixLengthMax          ());

                Set(ItemType.QR,                        AttributeQr                        ());
                Set(ItemType.QR_LENGTH_MIN,             AttributeQrLengthMin               ());
                Set(ItemType.QR_LENGTH_MAX,             AttributeQrLengthMax               ());

                Set(ItemType.MAXI,                      AttributeMaxi                      ());
                Set(ItemType.MAXI_LENGTH_MIN,           AttributeMaxiLengthMin             ());
                Set(ItemType.MAXI_LENGTH_MAX,           AttributeMaxiLengthMax             ());

                Set(ItemType.PDF417,                    AttributePdf417                    ());
                Set(ItemType.PDF417_LENGTH_MIN,         AttributePdf417LengthMin           ());
                Set(ItemType.PDF417_LENGTH_MAX,         AttributePdf417LengthMax           ());

                Set(ItemType.MPDF,                      AttributeMpdf                      ());
                Set(ItemType.MPDF_LENGTH_MIN,           AttributeMpdfLengthMin             ());
                Set(ItemType.MPDF_LENGTH_MAX,           AttributeMpdfLengthMax             ());

                // The last Set call fills index 62, the final slot.
                Set(ItemType.COMPOSITE,                 AttributeComposite                 ());
                Set(ItemType.COMPOSITE_LENGTH_MIN,      AttributeCompositeLengthMin        ());
                Set(ItemType.COMPOSITE_LENGTH_MAX,      AttributeCompositeLengthMax        ());

            }


            /// <summary>
            /// Calls Clear on each stored MenuItem. This relies on the constructor having filled
            /// every slot.
            /// </summary>
            public void Clear()
            {
                foreach (MenuItem item in mItems)
                {
                    item.Clear();
                }
            }


            /// <summary>
            /// Plain array access: an index outside 0 to Count minus 1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public MenuItem Item(int index)
            {
                return mItems[index];
            }


            /// <summary>
            /// Converts the enum to its ordinal, so ItemType.CODE39 reads slot 4.
            /// </summary>
            public MenuItem Item(ItemType item)
            {
                return Item((int)item);
            }


            /// <summary>
            /// Equals the number of ItemType members, 63.
            /// </summary>
            public int Count
            {
                get
                {
                    return mItems.Length;
                }
            }


            /// <summary>
            /// Wraps OcrBarcode.Tag() as an instance property; Set reads it while the constructor
            /// runs.
            /// </summary>
            public string Tag
            {
                get
                {
                    return OcrBarcode.Tag();
                }
            }


            private void Set(ItemType itemType, string attribute)
            {
                // Overwrites whatever is at that index; the constructor sets each ItemType once.
                mItems[(int)itemType] = new MenuItem(Tag, attribute);
            }
        }
    }
}
