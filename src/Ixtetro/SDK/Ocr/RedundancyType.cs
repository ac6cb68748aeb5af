namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// OCR冗長性判定定義
    /// </summary>

    public enum RedundancyType
    {
        /// <summary>
        /// 冗長性判定を行わない
        /// </summary>
        NON,

        /// <summary>
        /// 連続する同一結果が確定した場合に文字列を確定する
        /// </summary>
        SUCCESSIVE,

        /// <summary>
        /// 同一結果が累積して確定した場合に文字列を確定する
        /// </summary>
        ACCUMULATIVE
    }
}
