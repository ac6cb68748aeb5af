namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// One readable setting of the device: the tag of its section, its attribute and the value the
    /// device reported, or -1 while it has reported none.
    /// </summary>
    internal class MenuItem
    {
        public MenuItem(string tag, string attribute)
            : this(tag, attribute, -1)
        {
        }

        public MenuItem(string tag, string attribute, int value)
        {
            Tag = tag;
            Attribute = attribute;
            Value = value;
        }

        public void Clear()
        {
            Value = -1;
        }

        public string Tag       { get; }
        public string Attribute { get; }
        public int    Value     { get; set; }
    }
}
