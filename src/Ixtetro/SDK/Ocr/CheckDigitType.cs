/*
 * Check-digit handling: skip validation, validate only, or validate and transmit.
 */
namespace Ixtetro.SDK.Ocr
{
    public enum CheckDigitType
    {
        NOT_VALIDATE         = 0,
        VALIDATE_NOT_TRANSMIT,
        VALIDATE_AND_TRANSMIT
    }
}
