using System;
using System.Text;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The character groups of a setting. A format refers to group i with the token
    /// OcrFormatStatic.ToCharGroup(i), so the position of a group in Elements is its id.
    /// </summary>
    public class OcrGroup : ICloneable
    {
        public OcrGroup()
        {
            SetDefault();
        }

        /// <summary>
        /// A deep copy: the clone holds its own elements.
        /// </summary>
        public object Clone()
        {
            OcrGroup group = new OcrGroup();
            foreach (GroupElement element in mElements)
            {
                group.Add(new GroupElement(element.GroupName, element.EnabledChars));
            }
            return group;
        }

        #region OcrGroup.fields
        private GroupElement[] mElements;
        #endregion OcrGroup.fields

        #region OcrGroup.properties
        /// <summary>
        /// Callers get and give copies of the array.
        /// </summary>
        public GroupElement[] Elements
        {
            get { return OcrFormatStatic.MakeCopy(mElements); }
            set { mElements = OcrFormatStatic.MakeCopy(value); }
        }

        /// <summary>
        /// Clears the groups of the device, then sets each group in id order; the characters of
        /// a group are sent as hex between K markers. No groups give an empty string.
        /// </summary>
        public string Command
        {
            get
            {
                if (0 == mElements.Length) { return string.Empty; }
                StringBuilder command = new StringBuilder(OcrFormat.CommandClear(Tag()));
                foreach (GroupElement element in mElements)
                {
                    command.Append(OcrFormat.ToCommand(Tag(), string.Concat(element.EnabledChars)));
                }
                return command.ToString();
            }
        }
        #endregion OcrGroup.properties

        #region OcrGroup.methods
        public void SetDefault()
        {
            Clear();
        }

        public void Clear()
        {
            mElements = new GroupElement[0];
        }

        /// <summary>
        /// Appends a group; its id is the count of groups before it.
        /// </summary>
        public void Add(GroupElement element)
        {
            GroupElement[] elements = new GroupElement[mElements.Length + 1];
            Array.Copy(mElements, elements, mElements.Length);
            elements[elements.Length - 1] = element;
            mElements = elements;
        }

        public static string Tag()
        {
            return "OCRGRP";
        }
        #endregion OcrGroup.methods

        /// <summary>
        /// One named group of characters.
        /// </summary>
        public class GroupElement
        {
            private string mGroupName;
            private string[] mEnabledChars;

            /// <summary>
            /// For the XML serializer.
            /// </summary>
            public GroupElement()
                : this(string.Empty, new string[0])
            { }

            public GroupElement(string groupName, string[] enabledChars)
            {
                mGroupName = groupName;
                mEnabledChars = OcrFormatStatic.MakeCopy(enabledChars);
            }

            public string GroupName
            {
                get { return mGroupName; }
                set { mGroupName = value; }
            }

            public string[] EnabledChars
            {
                get { return OcrFormatStatic.MakeCopy(mEnabledChars); }
                set { mEnabledChars = OcrFormatStatic.MakeCopy(value); }
            }

            /// <summary>
            /// Groups with the same characters in the same order are equal, whatever their names.
            /// </summary>
            public override bool Equals(object obj)
            {
                GroupElement right = obj as GroupElement;
                if (null == right || right.mEnabledChars.Length != mEnabledChars.Length) { return false; }
                for (int i = 0; i < mEnabledChars.Length; i++)
                {
                    if (right.mEnabledChars[i] != mEnabledChars[i]) { return false; }
                }
                return true;
            }

            public override int GetHashCode()
            {
                return string.Concat(mEnabledChars).GetHashCode();
            }

            public override string ToString()
            {
                return mGroupName;
            }
        }
    }
}
