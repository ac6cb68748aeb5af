using System;
using System.IO;
using System.Xml.Serialization;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The setting file of the OCR Wedge (Android) target: the sections of OcrSetting plus the
    /// barcode, wedge and data-format sections that only this target sends. It is kept as XML,
    /// like OcrSetting.
    /// </summary>
    public class OcrWedgeSetting
    {
        public OcrExpiration Expiration
        {
            get { return mExpiration; }
            set { mExpiration = value; }
        }

        public OcrVoucher Voucher
        {
            get { return mVoucher; }
            set { mVoucher = value; }
        }

        public OcrGeneric Generic
        {
            get { return mGeneric; }
            set { mGeneric = value; }
        }

        public OcrRows Rows
        {
            get { return mRows; }
            set { mRows = value; }
        }

        public OcrMyNumber MyNumber
        {
            get { return mMyNumber; }
            set { mMyNumber = value; }
        }

        public OcrMrz Mrz
        {
            get { return mMrz; }
            set { mMrz = value; }
        }

        public OcrGroup Group
        {
            get { return mGroup; }
            set { mGroup = value; }
        }

        public OcrImageMenu ImageMenu
        {
            get { return mImageMenu; }
            set { mImageMenu = value; }
        }

        public OcrDebugMenu DebugMenu
        {
            get { return mDebugMenu; }
            set { mDebugMenu = value; }
        }

        public OcrMenu Menu
        {
            get { return mMenu; }
            set { mMenu = value; }
        }

        public OcrBarcode Barcode
        {
            get { return mBarcode; }
            set { mBarcode = value; }
        }

        public OcrWedge Wedge
        {
            get { return mWedge; }
            set { mWedge = value; }
        }

        public OcrDataFormat DataFormat
        {
            get { return mDataFormat; }
            set { mDataFormat = value; }
        }

        public bool IsEnglish
        {
            get { return mIsEnglish; }
            set { mIsEnglish = value; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        #region OcrWedgeSetting.fields
        private OcrExpiration mExpiration = new OcrExpiration();
        private OcrVoucher mVoucher = new OcrVoucher();
        private OcrGeneric mGeneric = new OcrGeneric();
        private OcrRows mRows = new OcrRows();
        private OcrMyNumber mMyNumber = new OcrMyNumber();
        private OcrMrz mMrz = new OcrMrz();
        private OcrGroup mGroup = new OcrGroup();
        private OcrImageMenu mImageMenu = new OcrImageMenu();
        private OcrDebugMenu mDebugMenu = new OcrDebugMenu();
        private OcrMenu mMenu = new OcrMenu();
        private OcrBarcode mBarcode = new OcrBarcode();
        private OcrWedge mWedge = new OcrWedge();
        private OcrDataFormat mDataFormat = new OcrDataFormat();
        private bool mIsEnglish = false;
        private string mName = null;
        #endregion OcrWedgeSetting.fields

        #region OcrWedgeSetting.methods
        /// <summary>
        /// The OcrSetting that holds this setting's common sections, the same objects, not copies;
        /// the barcode, wedge and data-format sections are left out.
        /// </summary>
        public OcrSetting MakeOcrSetting()
        {
            return new OcrSetting()
            {
                Expiration = Expiration,
                Voucher = Voucher,
                Generic = Generic,
                Rows = Rows,
                MyNumber = MyNumber,
                Mrz = Mrz,
                Group = Group,
                ImageMenu = ImageMenu,
                DebugMenu = DebugMenu,
                Menu = Menu,
                IsEnglish = IsEnglish,
                Name = Name,
            };
        }

        /// <summary>
        /// Overwrites the file. Only public read/write properties are written.
        /// </summary>
        public void Save(string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(OcrWedgeSetting));
            using (FileStream stream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        /// <summary>
        /// A missing file throws FileNotFoundException, as in OcrSetting.Load; a section absent
        /// from the file keeps its defaults.
        /// </summary>
        public static void Load(out OcrWedgeSetting setting, string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("File doesn't exist.");
            }
            XmlSerializer serializer = new XmlSerializer(typeof(OcrWedgeSetting));
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                setting = (OcrWedgeSetting)serializer.Deserialize(stream);
            }
        }
        #endregion OcrWedgeSetting.methods
    }
}
