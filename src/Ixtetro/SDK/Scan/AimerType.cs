namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// ポインタ種別
    /// </summary>

    public enum AimerType
    {
        /// <summary>
        /// レーザーポインタ
        /// </summary>
        LASER,

        /// <summary>
        /// LEDポインタ
        /// </summary>
        LED
    }
}
