/*
 * Three character-height settings numbered 0 to 2, TIGHT to LOOSE.
 */
namespace Ixtetro.SDK.Ocr
{
    public enum CharHeightType
    {
        TIGHT  = 0,
        NORMAL = 1,
        LOOSE  = 2
    }
}
