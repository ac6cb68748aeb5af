/*
 * Builds the fixed set of OCR items a user can pick from: three general items and ten
 * customer-specific ones. Each item is an OcrItem that wraps a preconfigured OcrExpiration,
 * OcrVoucher or OcrGeneric setup, together with a display name and a driver-data folder. The
 * constructor creates every item once, choosing English or Japanese names from its flag, and
 * stores the internal-use flag. The Items getter then assembles a fresh array on each read,
 * appending the internal-use item and the customer items only when their flags are on.
 * IsEnabledSalesOpportunity starts false, so the customer items stay hidden until a caller sets
 * it.
 */
using System;
using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Collection of preset OCR items.
    /// </summary>
    class OcrItems
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="isEnglish">QS-M3:true / QS-M5:false</param>
        /// <param name="isEnabledInternalUse">true  : available all the OCR items
        ///                                    false : available without item for internal use</param>
        public OcrItems(bool isEnglish, bool isEnabledInternalUse)
        {
            // Customer-specific items are built first. Each factory passes a CustomerType other
            // than NO_SPECIFIC, so OcrItem marks the item as a sales opportunity and its
            // SubDirectory is a backslash plus the first entry of the folder array given here.
            mLorsatroValderia      = MakeOcrItem_LorsatroValderia    (isEnglish);
            mMelvirix       = MakeOcrItem_Melvirix     (isEnglish);
            mLorvaLor    = MakeOcrItem_LorvaLor  (isEnglish);
            mWelretro        = MakeOcrItem_Welretro      (isEnglish);
            mCyvivelPcb     = MakeOcrItem_CyvivelPcb   (isEnglish);
            mRalleria           = MakeOcrItem_Ralleria         (isEnglish);
            mBralero10      = MakeOcrItem_BraleroDigits(isEnglish);
            mTechnoLannenixDpm    = MakeOcrItem_TechnoLannenixDpm  (isEnglish);
            mAldanex      = MakeOcrItem_Aldanex    (isEnglish);
            mLottery          = MakeOcrItem_Lottery        (isEnglish);

            // Display names for the three general items; isEnglish picks one of each pair, and
            // OcrItem.ToString returns the chosen name.
            const string ExpirationEn = "Expiration";
            const string ExpirationJp = "賞味期限";
            const string VoucherEn    = "Generic";
            const string VoucherJp    = "汎用";
            const string GenericEn    = "Custom(RENNOVIO Only)";
            const string GenericJp    = "カスタム(FFTのみ公開)";

            string ExpirationSubDirectory = "OCR-font(Expiration)";
            // General items pass NO_SPECIFIC, so OcrItem leaves IsSalesOpportunity false. This one
            // holds an OcrExpiration, so its Decoder is OCR_EXPIRATION and its SubDirectory comes
            // from the one-entry array, giving a backslash followed by OCR-font(Expiration).
            mExpiration = new OcrItem(
                new OcrExpiration(),
                OcrItem.CustomerType.NO_SPECIFIC,
                isEnglish ? ExpirationEn : ExpirationJp,
                new string[] { ExpirationSubDirectory },
                true );
            // The folder array is null here. With IsSalesOpportunity false and no expiration
            // settings, OcrItem.SubDirectory returns a backslash plus SubdirectoryVoucherDigit
            // before it reads the array, so the null is not dereferenced. Decoder reports
            // OCR_GENERIC for this voucher item.
            mVoucher = new OcrItem(
                new OcrVoucher(),
                OcrItem.CustomerType.NO_SPECIFIC,
                isEnglish ? VoucherEn : VoucherJp,
                null,
                true );
            // Follows the same null-folder path as the voucher item. Holding an OcrGeneric makes
            // Decoder report OCR_CUSTOM, and Items lists this item only when internal use is
            // enabled.
            mGeneric = new OcrItem(
                new OcrGeneric(),
                OcrItem.CustomerType.NO_SPECIFIC,
                isEnglish ? GenericEn : GenericJp,
                null,
                true);

            // Customer items start hidden; a caller must set IsEnabledSalesOpportunity to true
            // afterwards for Items to include them.
            IsEnabledSalesOpportunity = false;

            // Read only by Items. Unlike the sales-opportunity flag it has no setter, so it stays
            // fixed for the object's lifetime.
            mIsEnabledInternalUse = isEnabledInternalUse;
        }
        /// <summary>
        /// Get all the OCR items.
        /// </summary>
        public OcrItem[] Items
        {
            // Builds a new array on every read, so a caller can keep or change the returned array
            // without affecting later reads. The OcrItem objects inside are the same instances
            // each time.
            get
            {
                // The order is fixed: expiration, voucher, then the internal-use item, then the
                // customer items. Lengths come out as 2 with both flags off, 3 with internal use
                // only, 12 with sales opportunity only and 13 with both.
                OcrItem[] arrayOcrItem = new OcrItem[] {
                    mExpiration,
                    mVoucher
                };
                if (mIsEnabledInternalUse)
                {
                    arrayOcrItem = Concatenate(
                        arrayOcrItem, new OcrItem[] { mGeneric }
                        );
                }

                if (mIsEnabledSalesOpportunity)
                {
                    // The ten customer items are appended in this order, which differs from the
                    // order in which the constructor builds them; list order follows this array.
                    arrayOcrItem = Concatenate(arrayOcrItem, new OcrItem[] {
                        mMelvirix,
                        mLorvaLor,
                        mWelretro,
                        mCyvivelPcb,
                        mLorsatroValderia,
                        mRalleria,
                        mBralero10,
                        mTechnoLannenixDpm,
                        mAldanex,
                        mLottery
                    });
                }

                return arrayOcrItem;
            }
        }
        /// <summary>
        /// Available of OCR items specific to a customer.
        /// </summary>
        public bool IsEnabledSalesOpportunity
        {
            get { return mIsEnabledSalesOpportunity; }
            // Takes effect at the next read of Items, since nothing else reads the flag.
            set { mIsEnabledSalesOpportunity = value; }
        }

        // For 三菱電機(Melvirix)　様向け //
        private OcrItem MakeOcrItem_Melvirix(bool isEnglish)
        {
            const string MelvirixEn = "Melvirix";
            const string MelvirixJp = "三菱電機";

            // Fourier decoder with custom font and fixed length, without a delimiter.
            OcrGeneric ocrGeneric = new OcrGeneric();
            ocrGeneric.IsEnabledDecoderFourier = true;
            ocrGeneric.IsEnabledDecoderMatrix  = false;
            ocrGeneric.IsEnabledFontCustom     = true;
            ocrGeneric.IsEnabledVariableLength = false;

            ocrGeneric.Delimiter = DelimiterType.NON;
            // The pattern list is cleared and then filled with the six patterns below.
            ocrGeneric.ClearFormat();
            ocrGeneric.SetFormat("ddddddd"   );
            ocrGeneric.SetFormat("lddddddd"  );
            ocrGeneric.SetFormat("dddddddl"  );
            ocrGeneric.SetFormat("ldddddddl" );
            ocrGeneric.SetFormat("ddddddl"   );
            ocrGeneric.SetFormat("lddddddl"  );

            // Threshold 0 is shared with the Welretro and CyvivelPcb items; the other items use 5
            // or 7, or keep the default.
            ocrGeneric.Threshold = 0;

            string MelvirixSubDirectory = "OCR-font(Melvirix)";
            // Passing false for isAvailableOption marks it as not an option item of the standard
            // product.
            return new OcrItem(
                ocrGeneric,
                OcrItem.CustomerType.MELVIRIX,
                isEnglish ? MelvirixEn : MelvirixJp,
                new string[] { MelvirixSubDirectory },
                false );
        }
        // For 郵貯銀行　様向け //
        private OcrItem MakeOcrItem_LorvaLor(bool isEnglish)
        {
            const string LorvaLorEn = "LorvaLor";
            const string LorvaLorJp = "郵貯銀行";

            // Uses the matrix decoder instead of Fourier and is the only item here to turn on the
            // quiet zone. Threshold is never assigned, so the OcrGeneric default applies; it is
            // the only generic item left that way.
            OcrGeneric ocrGeneric = new OcrGeneric();
            ocrGeneric.IsEnabledDecoderFourier = false;
            ocrGeneric.IsEnabledDecoderMatrix  = true;
            ocrGeneric.IsEnabledFontCustom     = true;
            ocrGeneric.IsEnabledVariableLength = false;
            ocrGeneric.IsEnabledQuietZone      = true;

            ocrGeneric.Delimiter = DelimiterType.NON;
            ocrGeneric.ClearFormat();
            ocrGeneric.SetFormat("ddddd202020ddddd");
            ocrGeneric.SetFormat("ddddd2020202020ddddd");
            ocrGeneric.SetFormat("ddddd202020dddddd");
            ocrGeneric.SetFormat("ddddd20202020dddddd");
            ocrGeneric.SetFormat("ddddd202020ddddddd");

            string LorvaLorSubDirectory = "OCR-font(LorvaLor)";
            return new OcrItem(
                ocrGeneric,
                OcrItem.CustomerType.LORVALOR,
                isEnglish ? LorvaLorEn : LorvaLorJp,
                new string[] { LorvaLorSubDirectory },
                false );
        }
        // For symefen　様向け //
        private OcrItem MakeOcrItem_Welretro(bool isEnglish)
        {
            const string WelretroEn = "Welretro";
            const string WelretroJp = "symefen";

            // Same decoder switches and threshold as the previous Fourier item, but only two
            // patterns of different lengths are registered.
            OcrGeneric ocrGeneric = new OcrGeneric();
            ocrGeneric.IsEnabledDecoderFourier = true;
            ocrGeneric.IsEnabledDecoderMatrix = false;
            ocrGeneric.IsEnabledFontCustom = true;
            ocrGeneric.IsEnabledVariableLength = false;

            ocrGeneric.Delimiter = DelimiterType.NON;
            ocrGeneric.ClearFormat();
            ocrGeneric.SetFormat("l20ddddd");
            ocrGeneric.SetFormat("dddddd");

            ocrGeneric.Threshold = 0;

            string WelretroSubDirectory = "OCR-font(Welretro)";
            return new OcrItem(
                ocrGeneric,
                OcrItem.CustomerType.WELRETRO,
                isEnglish ? WelretroEn : WelretroJp,
                new string[] { WelretroSubDirectory },
                false);
        }
        // For valdanor(PCB)　様向け //
        private OcrItem MakeOcrItem_CyvivelPcb(bool isEnglish)
        {
            const string CyvivelPcbEn = "Cyvivel PCB";
            const string CyvivelPcbJp = "valdanor(PCB)";

            // Configured like the previous item, with two patterns that differ by one character in
            // length.
            OcrGeneric ocrGeneric = new OcrGeneric();
            ocrGeneric.IsEnabledDecoderFourier = true;
            ocrGeneric.IsEnabledDecoderMatrix  = false;
            ocrGeneric.IsEnabledFontCustom     = true;
            ocrGeneric.IsEnabledVariableLength = false;

            ocrGeneric.Delimiter = DelimiterType.NON;
            ocrGeneric.ClearFormat();
            ocrGeneric.SetFormat("lddddd" );
            ocrGeneric.SetFormat("ldddddd");

            ocrGeneric.Threshold = 0;

            string CyvivelPcbSubDirectory = "OCR-font(CyvivelPcb)";
            return new OcrItem(
                ocrGeneric,
                OcrItem.CustomerType.CYVIVEL_PCB,
                isEnglish ? CyvivelPcbEn : CyvivelPcbJp,
                new string[] { CyvivelPcbSubDirectory },
                false);
        }
        // For fenrevik・milalor　様向け //
        private OcrItem MakeOcrItem_LorsatroValderia(bool isEnglish)
        {
            const string LorsatroValderiaEn = "Lorsatro Valderia";
            const string LorsatroValderiaJp = "fenrevik・milalor";

            // The only customer item built with the fixed-length generic voucher type. It uses a
            // comma delimiter with DigitOnly off, and its eleven patterns are registered after
            // clearing the list.
            OcrVoucher ocrVoucher = new OcrVoucher();
            ocrVoucher.Type = OcrVoucher.FormatType.FIXED_LENGTH_GENERIC;
            ocrVoucher.IsEnabledDigitOnly = false;
            ocrVoucher.IsEnabledVariableLength = false;

            ocrVoucher.Delimiter = DelimiterType.COMMA;
            ocrVoucher.ClearFormat();
            ocrVoucher.SetFormat("ddddd2Dddddd2Dl");
            ocrVoucher.SetFormat("ddddd2Dddddd");
            ocrVoucher.SetFormat("ddddd2Dddd2A2A");
            ocrVoucher.SetFormat("ddddd2Dddddd2Dll");
            ocrVoucher.SetFormat("ldddd2Dddddd");
            ocrVoucher.SetFormat("lldddd2Dld");
            ocrVoucher.SetFormat("llddd2Ddddd2A");
            ocrVoucher.SetFormat("llddd2Dddddd");
            ocrVoucher.SetFormat("ldddd2Dddddd2Dl");
            ocrVoucher.SetFormat("ldddd2Ddddld2Dd");
            ocrVoucher.SetFormat("ldddd2Dddddd2Dll");

            // This is the same folder name as SubdirectoryVoucherDigit. Both this item and the
            // general voucher item therefore resolve to a backslash plus OCR-font(Generic): this
            // one through its array, the general one through the shortcut in OcrItem.SubDirectory.
            string LorsatroValderiaSubDirectory = "OCR-font(Generic)";
            return new OcrItem(
                ocrVoucher,
                OcrItem.CustomerType.TELRILIX_VALDERIA,
                isEnglish ? LorsatroValderiaEn : LorsatroValderiaJp,
                new string[] { LorsatroValderiaSubDirectory },
                false);
        }
        // For QS-M5：ヤマハ向け検査 //
        private OcrItem MakeOcrItem_Ralleria(bool isEnglish)
        {
            const string RalleriaEn = "Ralleria";
            const string RalleriaJp = "branefen";

            OcrGeneric ocrGeneric = new OcrGeneric();
            ocrGeneric.IsEnabledDecoderFourier = true;
            ocrGeneric.IsEnabledDecoderMatrix  = false ;
            ocrGeneric.IsEnabledFontCustom     = true;
            ocrGeneric.IsEnabledVariableLength = false;

            ocrGeneric.Delimiter = DelimiterType.NON;
            ocrGeneric.ClearFormat();
            ocrGeneric.SetFormat("ddddddd");

            // Threshold 7, the same value the Lottery item uses.
            ocrGeneric.Threshold = 7;

            string RalleriaSubDirectory = "OCR-font(Ralleria)";
            // The only customer item that passes true for isAvailableOption.
            return new OcrItem(
                ocrGeneric,
                OcrItem.CustomerType.RALLERIA,
                isEnglish ? RalleriaEn : RalleriaJp,
                new string[] {RalleriaSubDirectory},
                true);
        }
        // For 松本さん10桁数字（コロンは手書き） //
        private OcrItem MakeOcrItem_BraleroDigits(bool isEnglish)
        {
            const string BraleroDigitsEn = "Bralero 10 Digits" ;
            const string BraleroDigitsJp = "松本さん10桁数字";

            OcrGeneric ocrGeneric = new OcrGeneric();
            // Matrix decoder in place of Fourier, with a single ten-character pattern and
            // threshold 5.
            ocrGeneric.IsEnabledDecoderFourier = false;
            ocrGeneric.IsEnabledDecoderMatrix = true;
            ocrGeneric.IsEnabledFontCustom = true;
            ocrGeneric.IsEnabledVariableLength = false;

            ocrGeneric.Delimiter = DelimiterType.NON;
            ocrGeneric.ClearFormat();
            ocrGeneric.SetFormat("dddddddddd");

            ocrGeneric.Threshold = 5;

            string  BraleroDigitsSubDirectory = "OCR-font(Bralero10)";
            return new OcrItem(
                ocrGeneric,
                OcrItem.CustomerType.BRALERO_10DIGITS,
                isEnglish ? BraleroDigitsEn : BraleroDigitsJp,
                new string[] { BraleroDigitsSubDirectory },
                false);
        }
        // For テクノ興和　様向け　デンソー刻印 QRコード、構内所番号、ABCD //
        private OcrItem MakeOcrItem_TechnoLannenixDpm(bool isEnglish)
        {
            const string TechnoLannenixDpmEn = "Techno Lannenix DPM";
            const string TechnoLannenixDpmJp = "テクノ興和DPM";

            OcrVoucher ocrVoucher = new OcrVoucher();
            // Enables both decoders plus the Laplacian and non-uniformity filters. Delimiter is
            // never assigned, so the OcrVoucher default stays in effect.
            ocrVoucher.IsEnabledDecoderFourier      = true;
            ocrVoucher.IsEnabledDecoderMatrix       = true;
            ocrVoucher.IsEnabledLaplacianFilter     = true;
            ocrVoucher.IsEnabledNonUnfiformityFilter= true;

            ocrVoucher.IsEnabledFontCustom     = true;
            ocrVoucher.IsEnabledVariableLength = false;

            // Three patterns are registered: one of ten characters, then one of fourteen and one
            // of twelve.
            ocrVoucher.ClearFormat();
            ocrVoucher.SetFormat( "dddddddddd"    );
            ocrVoucher.SetFormat( "llllllllllllll");
            ocrVoucher.SetFormat( "llllllllllll"  );

            ocrVoucher.Threshold = 5;

            string TechnoLannenixDpmSubDirectory = "OCR-font(TechnoLannenixDpm)";
            return new OcrItem(
                ocrVoucher,
                OcrItem.CustomerType.TECHNO_LANNENIX_DPM,
                isEnglish ? TechnoLannenixDpmEn : TechnoLannenixDpmJp,
                new string[] { TechnoLannenixDpmSubDirectory },
                false);
        }
        // For velvoria　銘板 様向け //
        private OcrItem MakeOcrItem_Aldanex(bool isEnglish)
        {
            const string AldanexEn = "Aldanex name plate";
            const string AldanexJp = "高島屋銘板";

            OcrVoucher ocrVoucher = new OcrVoucher();
            // Fourier only, with the Laplacian filter on and the non-uniformity and ruled-line
            // filters off. Dispersion is normal and character height tight; Delimiter is never
            // assigned.
            ocrVoucher.IsEnabledDecoderFourier      = true;
            ocrVoucher.IsEnabledDecoderMatrix       = false;
            ocrVoucher.IsEnabledLaplacianFilter     = true;
            ocrVoucher.IsEnabledNonUnfiformityFilter= false;
            ocrVoucher.IsEnabledRuledLineFilter     = false;

            ocrVoucher.Dispersion = DispersionType.NORMAL;
            ocrVoucher.CharHeight = CharHeightType.TIGHT;

            ocrVoucher.IsEnabledFontCustom     = true;
            ocrVoucher.IsEnabledVariableLength = false;

            // Fourteen patterns share the same three-character prefix and grow by one trailing
            // character each, from two to fifteen after the prefix. Each length is listed
            // explicitly while IsEnabledVariableLength stays false.
            ocrVoucher.ClearFormat();
            ocrVoucher.SetFormat("l2Ell"                 );
            ocrVoucher.SetFormat("l2Elll"                );
            ocrVoucher.SetFormat("l2Ellll"               );
            ocrVoucher.SetFormat("l2Elllll"              );
            ocrVoucher.SetFormat("l2Ellllll"             );
            ocrVoucher.SetFormat("l2Elllllll"            );
            ocrVoucher.SetFormat("l2Ellllllll"           );
            ocrVoucher.SetFormat("l2Elllllllll"          );
            ocrVoucher.SetFormat("l2Ellllllllll"         );
            ocrVoucher.SetFormat("l2Elllllllllll"        );
            ocrVoucher.SetFormat("l2Ellllllllllll"       );
            ocrVoucher.SetFormat("l2Elllllllllllll"      );
            ocrVoucher.SetFormat("l2Ellllllllllllll"     );
            ocrVoucher.SetFormat("l2Elllllllllllllll"    );

            ocrVoucher.Threshold = 5;

            string AldanexSubDirectory = "OCR-font(Aldanex)";
            return new OcrItem(
                ocrVoucher,
                OcrItem.CustomerType.ALDANEX,
                isEnglish ? AldanexEn : AldanexJp,
                new string[] { AldanexSubDirectory },
                false);
        }
        // For 宝くじ（2段） 様向け //
        private OcrItem MakeOcrItem_Lottery(bool isEnglish)
        {
            const string LotteryEn = "Lottery(2 row figures)";
            const string LotteryJp = "宝くじ(2段)";

            OcrVoucher ocrVoucher = new OcrVoucher();
            ocrVoucher.IsEnabledDecoderFourier      = true;
            ocrVoucher.IsEnabledDecoderMatrix       = false;

            ocrVoucher.IsEnabledFontCustom          = true;
            ocrVoucher.IsEnabledVariableLength      = false;

            // Two-row reading is switched on only for this item.
            ocrVoucher.IsEnabledLotteryWithTwoRows  = true;

            ocrVoucher.Delimiter = DelimiterType.NON;
            ocrVoucher.ClearFormat();
            ocrVoucher.SetFormat( "dddddd" );

            // Tight dispersion, with negative-label and backward reading switched off and
            // threshold 7.
            ocrVoucher.Dispersion               = DispersionType.TIGHT;
            ocrVoucher.IsEnabledNegativeLabel   = false;
            ocrVoucher.IsEnabledBackward        = false;
            ocrVoucher.Threshold                = 7;

            string LotterySubDirectory = "OCR-font(Lottery)";
            return new OcrItem(
                ocrVoucher,
                OcrItem.CustomerType.LOTTERY,
                isEnglish ? LotteryEn : LotteryJp,
                new string[] { LotterySubDirectory },
                false);
        }
        /// <summary>
        /// Returns a new array of length src1.Length + src2.Length with src1 first. For example, 3
        /// items plus 10 gives 13, with the added ones at indices 3 to 12. Neither input is
        /// changed, and both must be non-null; every call from Items passes non-null arrays.
        /// </summary>
        private OcrItem[] Concatenate(OcrItem[] src1, OcrItem[] src2)
        {
            OcrItem[] ret = new OcrItem[src1.Length + src2.Length];
            System.Array.Copy(src1, 0, ret, 0, src1.Length);
            System.Array.Copy(src2, 0, ret, src1.Length, src2.Length);

            return ret;
        }

        // For all users //
        private OcrItem    mExpiration;
        private OcrItem    mVoucher;
        // For limited (external distribution prohibited) users //
        private OcrItem    mGeneric;
        // For sales opportunity //
        private OcrItem    mMelvirix;
        private OcrItem    mWelretro;
        private OcrItem    mLorvaLor;
        private OcrItem    mCyvivelPcb;
        private OcrItem    mLorsatroValderia;
        private OcrItem    mRalleria;
        private OcrItem    mBralero10;
        private OcrItem    mTechnoLannenixDpm;
        private OcrItem    mAldanex;
        private OcrItem    mLottery;
        // Available of OCR items specific to a customer //
        private bool       mIsEnabledSalesOpportunity;
        // true  : available all the OCR items //
        // false : available without item for internal use //
        private bool       mIsEnabledInternalUse;
    }
}
