using System;
using System.IO;
using System.Xml.Serialization;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The list of named favourites, each a setting file in the data folder. The list itself is an
    /// XML file, FileName, in the same folder; OcrFavoritesManager keeps the menu in step with it.
    /// </summary>
    public class OcrFavorites
    {
        /// <summary>
        /// The shipped copies that FormOcrSetting seeds the data folder with match
        /// "ocr_favorites*.ini".
        /// </summary>
        public static string FileName { get { return "ocr_favorites.ini"; } }

        public OcrFavorite[] Favorite
        {
            get { return mFavorite; }
            set { mFavorite = value; }
        }

        /// <summary>
        /// The names in the order of Favorite, so an index into one is an index into the other.
        /// </summary>
        [XmlIgnore]
        public string[] NameList
        {
            get { return Array.ConvertAll(mFavorite, favorite => favorite.Name); }
        }

        public void Add(OcrFavorite favorite)
        {
            Array.Resize(ref mFavorite, mFavorite.Length + 1);
            mFavorite[mFavorite.Length - 1] = favorite;
        }

        /// <summary>
        /// Drops the entry from the list only; its setting file is the caller's to delete.
        /// </summary>
        public void RemoveAt(int index)
        {
            OcrFavorite[] favorite = new OcrFavorite[mFavorite.Length - 1];
            Array.Copy(mFavorite, 0, favorite, 0, index);
            Array.Copy(mFavorite, index + 1, favorite, index, favorite.Length - index);
            mFavorite = favorite;
        }

        /// <summary>
        /// The index of the first favourite of that name, or -1.
        /// </summary>
        public int IndexOf(string favoriteName)
        {
            return Array.IndexOf(NameList, favoriteName);
        }

        /// <summary>
        /// Overwrites the file, as OcrSetting.Save does.
        /// </summary>
        public void Save(string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(OcrFavorites));
            using (FileStream stream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        /// <summary>
        /// A list that has never been saved gives an empty list, as on the first start; a file
        /// that cannot be read throws.
        /// </summary>
        public static OcrFavorites Load(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return new OcrFavorites();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(OcrFavorites));
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                return (OcrFavorites)serializer.Deserialize(stream);
            }
        }

        #region OcrFavorites.fields
        private OcrFavorite[] mFavorite = new OcrFavorite[0];
        #endregion OcrFavorites.fields
    }

    /// <summary>
    /// One favourite: the name the menu shows and the bare name of its setting file in the data
    /// folder.
    /// </summary>
    public class OcrFavorite
    {
        /// <summary>
        /// For XmlSerializer, which sets the properties afterwards.
        /// </summary>
        public OcrFavorite()
        {
        }

        public OcrFavorite(string name, string fileName)
        {
            mName = name;
            mFileName = fileName;
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string FileName
        {
            get { return mFileName; }
            set { mFileName = value; }
        }

        #region OcrFavorite.fields
        private string mName;
        private string mFileName;
        #endregion OcrFavorite.fields
    }
}
