namespace JalbeTix.DotNet.Ocr
{
    using System;

    /// <summary>
    /// OCR の設定情報です。
    /// </summary>
    public class OcrSetting : ICloneable
    {
        /// <summary>
        /// アルファベットのみの OCR ならば true。
        /// </summary>
        private bool mIsEnglish = false;

        /// <summary>
        /// OCR 設定の名前。
        /// </summary>
        private string mName = null;

        /// <summary>
        /// OCR 設定の【有効期限】情報。
        /// </summary>
        private OcrExpiration mExpiration = new OcrExpiration();

        /// <summary>
        /// OCR 設定の【注文番号】情報。
        /// </summary>
        private OcrVoucher mVoucher = new OcrVoucher();

        /// <summary>
        /// OCR 設定の【汎用】情報。
        /// </summary>
        private OcrGeneric mGeneric = new OcrGeneric();

        /// <summary>
        /// OCR 設定の【行】情報。
        /// </summary>
        private OcrRows mRows = new OcrRows();

        /// <summary>
        /// OCR 設定の【番号A】情報。
        /// </summary>
        private OcrMyNumber mMyNumber = new OcrMyNumber();

        /// <summary>
        /// OCR 設定の【番号B】情報。
        /// </summary>
        private OcrMrz mMrz = new OcrMrz();

        /// <summary>
        /// OCR 設定の【グループ画像】情報。
        /// </summary>
        private OcrGroup mGroup = new OcrGroup();

        /// <summary>
        /// OCR メニュー設定の【画像】情報。
        /// </summary>
        private OcrImageMenu mImageMenu = new OcrImageMenu();

        /// <summary>
        /// OCR メニュー設定の【デバッグ】情報。
        /// </summary>
        private OcrDebugMenu mDebugMenu = new OcrDebugMenu();

        /// <summary>
        /// OCR処理メニューの設定情報。
        /// </summary>
        private OcrMenu mMenu = new OcrMenu();

        /// <summary>
        /// Returns a new OcrSetting with every sub-setting cloned; a setter given null earlier
        /// makes the matching Clone call throw NullReferenceException.
        /// </summary>
        public object Clone()
        {
            // Each sub-setting is cloned so the copy can be edited without touching the source;
            // this relies on every sub-setting's Clone returning its own type, otherwise the casts
            // throw InvalidCastException. Name is shared, which is harmless because strings are
            // immutable.
            return new OcrSetting()
            {
                Expiration = (OcrExpiration)this.Expiration.Clone(),
                Voucher = (OcrVoucher)this.Voucher.Clone(),
                Generic = (OcrGeneric)this.Generic.Clone(),
                Rows = (OcrRows)this.Rows.Clone(),
                MyNumber = (OcrMyNumber)this.MyNumber.Clone(),
                Mrz = (OcrMrz)this.Mrz.Clone(),
                Group = (OcrGroup)this.Group.Clone(),
                ImageMenu = (OcrImageMenu)this.ImageMenu.Clone(),
                DebugMenu = (OcrDebugMenu)this.DebugMenu.Clone(),
                Menu = (OcrMenu)this.Menu.Clone(),
                IsEnglish = this.IsEnglish,
                Name = this.Name,
            };
        }

        /// <summary>
        /// OCR 設定の【有効期限】情報を取得または設定します。
        /// </summary>
        public OcrExpiration Expiration
        {
            // Setters accept null without checking; Clone and serialization both assume each
            // sub-setting stays non-null.
            get { return this.mExpiration; }
            set { this.mExpiration = value; }
        }

        /// <summary>
        /// OCR 設定の【注文番号】情報を取得または設定します。
        /// </summary>
        public OcrVoucher Voucher
        {
            get { return this.mVoucher; }
            set { this.mVoucher = value; }
        }

        /// <summary>
        /// OCR 設定の【汎用】情報を取得または設定します。
        /// </summary>
        public OcrGeneric Generic
        {
            get { return this.mGeneric; }
            set { this.mGeneric = value; }
        }

        /// <summary>
        /// OCR 設定の【行】情報を取得または設定します。
        /// </summary>
        public OcrRows Rows
        {
            get { return this.mRows; }
            set { this.mRows = value; }
        }

        /// <summary>
        /// OCR 設定の【番号A】情報を取得または設定します。
        /// </summary>
        public OcrMyNumber MyNumber
        {
            get { return this.mMyNumber; }
            set { this.mMyNumber = value; }
        }

        /// <summary>
        /// OCR 設定の【番号B】情報を取得または設定します。
        /// </summary>
        public OcrMrz Mrz
        {
            get { return this.mMrz; }
            set { this.mMrz = value; }
        }

        /// <summary>
        /// OCR 設定の【グループ画像】情報を取得または設定します。
        /// </summary>
        public OcrGroup Group
        {
            get { return this.mGroup; }
            set { this.mGroup = value; }
        }

        /// <summary>
        /// OCR メニュー設定の【画像】情報を取得または設定します。
        /// </summary>
        public OcrImageMenu ImageMenu
        {
            get { return this.mImageMenu; }
            set { this.mImageMenu = value; }
        }

        /// <summary>
        /// OCR メニュー設定の【デバッグ】情報を取得または設定します。
        /// </summary>
        public OcrDebugMenu DebugMenu
        {
            get { return this.mDebugMenu; }
            set { this.mDebugMenu = value; }
        }

        /// <summary>
        /// OCR処理メニューの設定情報を取得または設定します。
        /// </summary>
        public OcrMenu Menu
        {
            get { return this.mMenu; }
            set { this.mMenu = value; }
        }

        /// <summary>
        /// アルファベットのみの OCR ならば true。
        /// </summary>
        public bool IsEnglish
        {
            get
            {
                return this.mIsEnglish;
            }
            set
            {
                this.mIsEnglish = value;
            }
        }

        /// <summary>
        /// OCR 設定の名前。
        /// </summary>
        public string Name
        {
            get
            {
                return this.mName;
            }
            set
            {
                this.mName = value;
            }
        }

        /// <summary>
        /// コンボ・ボックス表示向けのフォーマットに変換された文字列を取得します。
        /// </summary>
        /// <returns>文字列表現。</returns>
        public override string ToString()
        {
            // Combo boxes show this text, so an unnamed setting (Name null) appears as an empty
            // entry.
            return this.Name;
        }

        /// <summary>
        /// OCR の設定情報をファイルに保存します。
        /// </summary>
        /// <param name="filePath">ファイル名付きのファイルパス。
        /// 同名ファイルが既にある場合は上書きします。</param>
        public void Save(string filePath)
        {
            // FileMode.Create below already truncates an existing file, so this delete is not
            // needed to overwrite; if the delete succeeds but serialization then throws, the old
            // settings file is gone and only a partial or empty file may remain.
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }

            // Only public read/write properties are written, so each private field reaches the
            // file through its matching property.
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(OcrSetting));
            using (var stream = new System.IO.FileStream(filePath, System.IO.FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        /// <summary>
        /// OCR の設定情報をファイルから読み込みます。
        /// </summary>
        /// <param name="setting">読み込んだ OCR 設定情報。</param>
        /// <param name="filePath">ファイル名付きのファイルパス。</param>
        public static void Load(out OcrSetting setting, string filePath)
        {
            // The existence check and the open are separate steps; a file removed in between still
            // fails in the FileStream constructor, so callers must expect FileNotFoundException
            // from either place.
            if (false == System.IO.File.Exists(filePath))
            {
                throw new System.IO.FileNotFoundException(
                    "File doesn't exist.");
            }

            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(OcrSetting));
            // The file is opened with read access only, so a read-only settings file can still be
            // loaded.
            using (var stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                // XmlSerializer builds the object through the public parameterless constructor and
                // then sets public read/write properties; any sub-setting absent from the XML
                // keeps its freshly constructed default instead of becoming null.
                setting = (OcrSetting)serializer.Deserialize(stream);
            }
        }
    }
}
