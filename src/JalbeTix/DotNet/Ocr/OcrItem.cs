using System.Text;
using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Definition of OCR item.
    /// </summary>
    class OcrItem
    {
        /// <summary>
        /// Create a new instance of type OCR "OcrExpiration".
        /// </summary>
        /// <param name="expiration">The OCR font "JPBC"</param>
        /// <param name="customer">Customer type</param>
        /// <param name="name">Name of OCR item</param>
        /// <param name="subDirectory">Driver directory under Exe/OCR and
        ///                            driver data directory under Exe/system</param>
        /// <param name="isAvailableOption">Option item in the standard product</param>
        public OcrItem(OcrExpiration expiration, CustomerType customer,
            string name, string[] subDirectory, bool isAvailableOption)
        {
            // Only the expiration reader is stored. The voucher and generic fields stay null, so
            // Decoder reports OCR_EXPIRATION.
            mOcrExpiration = expiration;
            Set( customer,name, subDirectory, isAvailableOption );
        }
        /// <summary>
        /// Create a new instance of type OCR "OcrVoucher".
        /// </summary>
        /// <param name="voucher">The OCR fonts "Datamatrix", "PDF417", "QRCode"</param>
        /// <param name="customer">Customer type</param>
        /// <param name="name">Name of OCR item</param>
        /// <param name="subDirectory">Driver directory under Exe/OCR and
        ///                            driver data directory under Exe/system</param>
        /// <param name="isAvailableOption">Option item in the standard product</param>
        public OcrItem(OcrVoucher voucher, CustomerType customer,
            string name, string[] subDirectory, bool isAvailableOption)
        {
            // Only the voucher reader is stored, so Decoder reports OCR_GENERIC. The caller's
            // instance is kept without cloning, unlike the Voucher setter.
            mOcrVoucher = voucher;
            Set(customer, name, subDirectory, isAvailableOption);
        }
        /// <summary>
        /// Create a new instance of type OCR "OcrGeneric".
        /// </summary>
        /// <param name="generic">The OCR fonts "NW-7", "ITF", "Code39", "Code128", "Red-M", 
        /// "JAN", "EAN"</param>
        /// <param name="customer">Customer type</param>
        /// <param name="name">Name of OCR item</param>
        /// <param name="subDirectory">Driver directory under Exe/OCR and
        ///                            driver data directory under Exe/system</param>
        /// <param name="isAvailableOption">Option item in the standard product</param>
        public OcrItem(OcrGeneric generic, CustomerType customer,
            string name, string[] subDirectory, bool isAvailableOption)
        {
            // Only the generic reader is stored, so Decoder reports OCR_CUSTOM. The caller's
            // instance is kept as given.
            mOcrGeneric = generic;
            Set(customer, name, subDirectory, isAvailableOption);
        }

        /// <summary>
        /// Customer types are those who requested development OCR item.
        /// </summary>
        public CustomerType Customer { get { return mCustomer; } }
        /// <summary>
        /// Decoder type of this OCR item.
        /// "OcrExpiration" is decoded as expiration OCR,
        /// "OcrVoucher" as generic OCR and "OcrGeneric" as custom OCR.
        /// </summary>
        public DecoderType Decoder
        {
            get
            {
                // The checks run in a fixed order: expiration first, then voucher, then generic.
                // An item whose settings were replaced through more than one Set overload reports
                // the first non-null kind in that order. An item with none set reports OCR_CUSTOM.
                if (mOcrExpiration                     != null) return DecoderType.OCR_EXPIRATION;
                if (mOcrVoucher                        != null) return DecoderType.OCR_GENERIC;
                if (mOcrGeneric                        != null) return DecoderType.OCR_CUSTOM;
                return DecoderType.OCR_CUSTOM;
            }
        }

        /// <summary>
        /// Sub directory of the OCR driver data of this item.
        /// </summary>
        public string SubDirectory
        {
            get {
                // Presets without a customer and without an expiration reader always resolve to
                // the shared generic folder, and mSubDirectory is never read for them. This is why
                // the voucher and custom presets can be built with a null folder list without
                // failing here.
                if (!mIsSalesOpportunity && mOcrExpiration == null)
                {
                    if (mOcrVoucher                        != null) return new string[] { "\\" + SubdirectoryVoucherDigit                    }[0];
                    if (mOcrGeneric                        != null) return new string[] { "\\" + SubdirectoryVoucherDigit                    }[0];
                }
                // Each folder gets a leading backslash so it can be appended to a base path, but
                // only the first entry is returned. For example, { "OCR-font(Lottery)" } yields
                // "\OCR-font(Lottery)". A customer preset or expiration preset with a null or
                // empty folder list fails here.
                string[] tmpSubdirectory = new string[mSubDirectory.Length];
                for (int i = 0; i < tmpSubdirectory.Length; i++)
                {
                    tmpSubdirectory[i] = "\\" + mSubDirectory[i];
                }

                return tmpSubdirectory[0];
            }
        }
        /// <summary>
        /// This is the shared folder name used by all non-customer voucher and custom presets. One
        /// customer preset also names it directly.
        /// </summary>
        public static string SubdirectoryVoucherDigit { get { return "OCR-font(Generic)"; } }
        /// <summary>
        /// These OCR codes are only for the customer requesting development.
        /// They are not generally open OCR.
        /// </summary>
        public bool IsSalesOpportunity
        {
            get { return mIsSalesOpportunity;  }
            set { mIsSalesOpportunity =  value; }
        }
        /// <summary>
        /// OCR code is conformity of special option.
        /// </summary>
        public bool IsAvailableOption
        {
            get { return mIsAvailableOption; }
            set { mIsAvailableOption = value; }
        }

        /// <summary>
        /// For Ocr-A dedicated expiration OCR.
        /// </summary>
        public OcrExpiration Expiration
        {
            get { return mOcrExpiration;    }
            // The setter stores a clone, so later changes to the caller's object do not reach this
            // item. A null value throws before anything is stored. The getter returns the stored
            // instance itself, not a copy.
            set { mOcrExpiration = (OcrExpiration)value.Clone(); }
        }
        /// <summary>
        /// For fonts "Datamatrix", "PDF417", "QRCode".
        /// </summary>
        public OcrVoucher Voucher
        {
            get { return mOcrVoucher;    }
            set { mOcrVoucher = (OcrVoucher)value.Clone(); }
        }
        /// <summary>
        /// For the font "NW7", "ITF", "Code39", "Code128", "Red-M", "JAN", "EAN"
        /// </summary>
        public OcrGeneric Generic
        {
            get { return mOcrGeneric;    }
            set { mOcrGeneric = (OcrGeneric)value.Clone(); }
        }

        /// <summary>
        /// Customer types are those who requested development OCR item.
        /// </summary>
        public enum CustomerType
        {
            /// <summary>
            /// The values start at 0 in declaration order, and NO_SPECIFIC comes last. Inserting a
            /// member before NO_SPECIFIC shifts every numeric value after it.
            /// </summary>
            LORVALOR     = 0,
            MELVIRIX          ,
            TELRILIX_VALDERIA         ,
            WELRETRO           ,
            RALLERIA              ,
            CYVIVEL_PCB       ,
            BRALERO_10DIGITS  ,
            TECHNO_LANNENIX_DPM     ,
            ALDANEX         ,
            LOTTERY             ,
            NO_SPECIFIC
        }

        /// <summary>
        /// Name of OCR item.
        /// </summary>
        /// <returns>Name of OCR item</returns>
        public override string ToString()
        {
            // The menu shows this name, which is either the English or the Japanese name chosen at
            // construction.
            return mName;
        }

        /// <summary>
        /// Copy OCR font "JPBC".
        /// </summary>
        /// <param name="another">Source</param>
        public void Set(OcrExpiration another)
        {
            // Stores a clone of the source so the caller can keep editing its own settings. The
            // other decoder fields are left untouched, which affects which kind Decoder reports.
            mOcrExpiration = (OcrExpiration)another.Clone();
        }
        /// <summary>
        /// Copy OCR fonts "Datamatrix", "PDF417", "QRCode".
        /// </summary>
        /// <param name="another">Source</param>
        public void Set(OcrVoucher another)
        {
            mOcrVoucher = (OcrVoucher)another.Clone();
        }
        /// <summary>
        /// Copy OCR fonts "NW-7", "ITF", "Code39", "Code128", "Red-M", "JAN", "EAN"
        /// </summary>
        /// <param name="another">Source</param>
        public void Set(OcrGeneric another)
        {
            mOcrGeneric = (OcrGeneric)another.Clone();
        }

        // Copy OCR item //
        private void Set(CustomerType customer, string name, string[] subDirectory, bool isAvailableOption)
        {
            mCustomer = customer;
            mName = name;
            // The array reference is kept as given, not copied. It may be null for non-customer
            // presets.
            mSubDirectory = subDirectory;
            // Any customer other than NO_SPECIFIC marks the item as a sales opportunity. That flag
            // decides whether SubDirectory uses the item's own folders or the shared generic
            // folder.
            mIsSalesOpportunity = (CustomerType.NO_SPECIFIC==customer)? false : true;
            mIsAvailableOption = isAvailableOption;
        }
        // Name of OCR item.
        private string mName;
        // Sub directories of the OCR driver data.
        private string[] mSubDirectory;
        // Customer types are those who requested development OCR item.
        private CustomerType mCustomer;
        // For OCR fonts "NW-7", "ITF", "Code39", "Code128", "Red-M", "JAN", "EAN".
        private OcrGeneric mOcrGeneric;
        // For fonts "Datamatrix", "PDF417", "QRCode"
        private OcrVoucher mOcrVoucher;
        // For OCR-A special order expiration OCR.
        private OcrExpiration mOcrExpiration;
        // These OCR codes are only for the customer requesting development.
        // They are not generally open OCR.
        private bool mIsSalesOpportunity;
        // OCR code is conformity of special option.
        private bool mIsAvailableOption;
    }
}
