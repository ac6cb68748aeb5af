using System;
using System.Xml;

namespace JalbeTix.DotNet.BarcodeSimulator
{
    /// <summary>
    /// Holds what a reader answers to the plug-in query (the command ending in PLGINF). The answer
    /// is one XML element per plug-in between Header and Trailer, for example
    /// &lt;PLGINF&gt;&lt;DecodePlugin Name="..." Revision="1.18.4" Licensed="1" Active="1"/&gt;&lt;/PLGINF&gt;.
    /// </summary>
    internal class PluginInformation : ICloneable
    {
        #region Private Field

        private string mName = string.Empty;
        private string mRevision = string.Empty;
        private int mMajorRevision = -1;
        private int mMinorRevision = -1;
        private int mBuild = -1;
        private bool mIsLicensed = false;
        private bool mIsActive = false;

        #endregion // Private Field

        #region Constructor

        /// <summary>
        /// Reads the section of the named plug-in from an answer. Throws when the answer lacks the
        /// header, the trailer or that section, or is no XML.
        /// </summary>
        /// <param name="data">answer typed by the reader</param>
        /// <param name="pluginName">element name of the plug-in's section, e.g. DecodePlugin</param>
        public PluginInformation(string data, string pluginName)
        {
            int head = data.IndexOf(Header);
            int tail = data.LastIndexOf(Trailer);
            if (head < 0 || tail < head)
            {
                throw new Exception("The plugin data from the device are invalid.");
            }

            XmlDocument document = new XmlDocument();
            try
            {
                document.LoadXml(data.Substring(head, tail + Trailer.Length - head));
            }
            catch (XmlException) { throw new Exception("Oops! XML format of the plugin data from the device is invalid."); }

            XmlElement section = document.DocumentElement[pluginName];
            if (null == section)
            {
                throw new Exception(string.Format("No {0} in the plugin data from the device.", pluginName));
            }
            mName = section.GetAttribute("Name");
            mRevision = section.GetAttribute("Revision");
            string[] revision = mRevision.Split('.');
            mMajorRevision = ToRevision(revision, 0);
            mMinorRevision = ToRevision(revision, 1);
            mBuild = ToRevision(revision, 2);
            mIsLicensed = ("1" == section.GetAttribute("Licensed"));
            mIsActive = ("1" == section.GetAttribute("Active"));
        }

        #endregion // Constructor

        #region ICloneable members

        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region Property

        /// <summary>
        /// Starts the answer.
        /// </summary>
        public static string Header
        {
            get { return "<PLGINF>"; }
        }

        /// <summary>
        /// Ends the answer.
        /// </summary>
        public static string Trailer
        {
            get { return "</PLGINF>"; }
        }

        public string Name
        {
            get { return mName; }
        }

        /// <summary>
        /// Revision as the reader gave it, "major.minor.build".
        /// </summary>
        public string Revision
        {
            get { return mRevision; }
        }

        /// <summary>
        /// Negative when unreadable, as are MinorRevision and Build.
        /// </summary>
        public int MajorRevision
        {
            get { return mMajorRevision; }
        }

        public int MinorRevision
        {
            get { return mMinorRevision; }
        }

        public int Build
        {
            get { return mBuild; }
        }

        public bool IsLicensed
        {
            get { return mIsLicensed; }
        }

        public bool IsActive
        {
            get { return mIsActive; }
        }

        #endregion // Property

        #region Public Method

        /// <summary>
        /// Undoes a Japanese keyboard layout, which types '=' as '_' and '"' as '@'.
        /// </summary>
        /// <param name="receivedData">answer typed by the reader</param>
        public static string CorrectKeyboardLayout(string receivedData)
        {
            if (0 <= receivedData.IndexOf("Name_@"))
            {
                receivedData = receivedData.Replace('_', '='); // '='
                receivedData = receivedData.Replace('@', '\"'); // '"'
            }
            return receivedData;
        }

        #endregion // Public Method

        #region Private Method

        private static int ToRevision(string[] revision, int index)
        {
            int value;
            return (index < revision.Length && int.TryParse(revision[index], out value)) ? value : -1;
        }

        #endregion // Private Method
    }
}
