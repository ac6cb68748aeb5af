/*
 * Keeps a list of named OCR favorites in step across three places: an OcrFavorites collection, a
 * settings file saved in a folder, and menu items added after the menu's own entries. The
 * constructor loads the collection from folderName and fileName, then adds one dropdown item per
 * favorite, with an embedded icon if that icon loads. Add and Remove change the collection and the
 * menu together and save the collection after each change. Removal also deletes the favorite's own
 * file. New favorites get the first free name from a numbered file series.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace JalbeTix.DotNet.Ocr
{
    public class OcrFavoritesManager
    {
        public OcrFavoritesManager(ToolStripMenuItem menuItem, string folderName, string fileName, EventHandler eventHandler)
        {
            mMenuItem = menuItem;
            mFolderName = folderName;
            mFileName = fileName;
            // Records how many items the menu had before favorites were added. RemoveAt starts its
            // search at this index, so the menu's own entries are never matched or removed.
            mDefaultMenuItems = menuItem.DropDownItems.Count;
           
            mOcrFavorites = OcrFavorites.Load(Path.Combine(folderName, fileName));
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // A missing or unreadable resource lands in the catch below, and favorites are
                // then added as text-only items instead of failing the constructor.
                mIcon = new Bitmap(assembly.GetManifestResourceStream(mNameSpace + mFileNameIcon));
            }
            catch (Exception)
            {
                mIcon = null;
            }
            foreach (OcrFavorite favorite in mOcrFavorites.Favorite)
            {
                if (mIcon != null)
                {
                    menuItem.DropDownItems.Add(favorite.Name, mIcon);
                }
                else
                {
                    menuItem.DropDownItems.Add(favorite.Name);
                }
                // The item just added is the last one, so Count - 1 attaches the click handler to
                // it.
                menuItem.DropDownItems[menuItem.DropDownItems.Count - 1].Click += eventHandler;
            }

        }
        /// <summary>
        /// Gives ixtetro_ocr.ini, which has no serial number, so it cannot clash with the numbered
        /// names that FileName(string) hands out.
        /// </summary>
        public static string FileNameDefault { get => mFileNameConfigWithoutExtension + mExtensionConfig;  }
        public int Length { get => mOcrFavorites.Favorite.Length; }
        public string[] NameList
        {
            get
            {
                // Callers get a fresh array, so changes they make to it do not reach the
                // collection's own list.
                string[] name = new string[mOcrFavorites.NameList.Length];
                for (int index = 0; index < name.Length; index++)
                {
                    name[index] = mOcrFavorites.NameList[index];
                }
                return name;
            }
        }
        public void Add(string favoriteName, EventHandler eventHandler)
        {
            Add(favoriteName, mFolderName, eventHandler);
        }
        public void Remove(string favoriteName)
        {
            Remove(favoriteName, mFolderName);
        }
        public int IndexOf(string favoriteName)
        {
            // Returns -1 when the name is absent, and Remove relies on that to do nothing.
            return Array.IndexOf(mOcrFavorites.NameList, favoriteName);
        }
        public string FileName(int index)
        {
            return mOcrFavorites.Favorite[index].FileName;
        }
        private void Add(string favoriteName, string folderName, EventHandler eventHandler)
        {
            // If the name is already in the collection, its existing file name is reused.
            // Otherwise the first unused numbered name is chosen.
            mOcrFavorites.Add(new OcrFavorite(favoriteName, FileName(favoriteName)));
            if (mIcon != null)
            {
                mMenuItem.DropDownItems.Add(favoriteName,mIcon);
            }
            else
            {
                mMenuItem.DropDownItems.Add(favoriteName);
            }
            mMenuItem.DropDownItems[mMenuItem.DropDownItems.Count - 1].Click += eventHandler;
            // The collection is saved as fileName in the given folder, the same path the
            // constructor loaded from.
            mOcrFavorites.Save(Path.Combine(folderName, mFileName));
        }
        private void Remove(string favoriteName, string folderName)
        {
            int index = IndexOf(favoriteName);
            if (0 <= index)
            {
                RemoveAt(index, folderName);
            }
        }
        private void RemoveAt(int index, string folderName)
        {
            for (int menuItemIndex = mDefaultMenuItems; menuItemIndex < mMenuItem.DropDownItems.Count; menuItemIndex++)
            {
                // Menu items are matched by their text, because ToString returns an item's Text.
                // Only the first match is removed.
                if (string.Compare(mMenuItem.DropDownItems[menuItemIndex].ToString(), mOcrFavorites.Favorite[index].Name) == 0)
                {
                    mMenuItem.DropDownItems.RemoveAt(menuItemIndex);
                    break;
                }
            }
            // The file is deleted before the entry is dropped from the list, since its name is
            // read from that entry; the name is bare, so it is looked for in folderName.
            File.Delete(Path.Combine(folderName, mOcrFavorites.Favorite[index].FileName));
            // Dropping the entry shifts later indexes down, so stored indexes are stale after this
            // call.
            mOcrFavorites.RemoveAt(index);
            mOcrFavorites.Save(Path.Combine(folderName, mFileName));
        }
        private string FileName(string favoriteName)
        {
            // Looks the name up in the collection itself, not in the NameList array that the
            // public IndexOf uses.
            int index = mOcrFavorites.IndexOf(favoriteName);
            if (0 <= index)
            {
                return mOcrFavorites.Favorite[index].FileName;
            }
            else
            {
                string fileName = null;
                // Tries ixtetro_ocr0.ini, ixtetro_ocr1.ini and so on; if 0 and 1 are taken,
                // ixtetro_ocr2.ini is returned.
                for (int serialNumber = 0; ; serialNumber++)
                {
                    fileName = mFileNameConfigWithoutExtension + Convert.ToString(serialNumber) + mExtensionConfig;
                    bool fileNameExistFlag = false;
                    foreach (OcrFavorite ocrFavorite  in mOcrFavorites.Favorite)
                    {
                        // Compared without case, matching Windows file names, so IXTETRO_OCR0.INI
                        // counts as taken.
                        if (string.Compare(ocrFavorite.FileName,fileName, true) == 0)
                        {
                            fileNameExistFlag = true; break;
                        }
                    }
                    if (!fileNameExistFlag)
                    {
                        break;
                    }
                }
                return fileName;
            }
        }
        private static string mFileNameConfigWithoutExtension = @"ixtetro_ocr";
        private static string mExtensionConfig = ".ini";
        /// <summary>
        /// This is joined with mFileNameIcon to form the manifest resource name that the
        /// constructor loads.
        /// </summary>
        private static string mNameSpace = @"JalbeTix.DotNet.Ocr.";
        private static string mFileNameIcon = @"OCR_menu_42.ico";
        private ToolStripMenuItem mMenuItem;
        private OcrFavorites mOcrFavorites;
        /// <summary>
        /// This count is fixed at construction and is not updated by Add or Remove.
        /// </summary>
        private int mDefaultMenuItems;
        private Image mIcon;
        private string mFolderName;
        private string mFileName;
    }
}
