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
    public class OcrWedgeSetting : OcrSetting
    {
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

        #region OcrWedgeSetting.fields
        private OcrBarcode mBarcode = new OcrBarcode();
        private OcrWedge mWedge = new OcrWedge();
        private OcrDataFormat mDataFormat = new OcrDataFormat();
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
        public new void Save(string filePath)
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
