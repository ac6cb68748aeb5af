/*
 * Indexed, clearable collection of menu items that carries a string tag.
 */
namespace JalbeTix.DotNet.Ocr
{
    internal interface IMenuItems
    {
        void     Clear();
        MenuItem Item(int index);
        
        int    Count { get; }
        string Tag   { get; }
    }
}
