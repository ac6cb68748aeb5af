/*
 * Delimiter options numbered 0 to 2: ASIS, COMMA and NON.
 */
namespace Ixtetro.SDK.Ocr
{
    public enum DelimiterType
    {
        ASIS = 0,
        COMMA,
        NON
    }
}
