namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Commands of the Android readers, whose menu takes its own prefix in place of the plug-in
    /// prefix and menu id ("9900" + "D0000").
    /// </summary>
    internal static class IxtetroMenu
    {
        public static string CommandPrefixAndroid()
        {
            return "9901";
        }
    }
}
