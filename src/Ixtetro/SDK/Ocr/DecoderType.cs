namespace Ixtetro.SDK.Ocr
{
    public enum DecoderType
    {
        /// <summary>
        /// Numbered from zero in this order; add new types at the end to keep existing values.
        /// </summary>
        OCR_EXPIRATION = 0,     // Expiration
        OCR_GENERIC,            // Generic OCR1
        OCR_CUSTOM,             // Custom OCR
        OCR_ROWS,               // Multi-line
        OCR_LOGO,               // Company LOGO
        OCR_MYNUMBER,           // My Number
        OCR_PASSPORT,           // Passport ID
    }
}
