namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// モルフォロジーフィルター定義
    /// </summary>

    public enum MorphologyFilterType
    {
        /// <summary>
        /// 無し
        /// </summary>
        NON,

        /// <summary>
        /// エロージョン
        /// </summary>
        ERODE,

        /// <summary>
        /// ダイレーション
        /// </summary>
        DILATE
    }
}
