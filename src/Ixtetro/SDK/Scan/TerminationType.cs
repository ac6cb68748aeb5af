namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// ターミネート設定の列挙型
    /// </summary>

    public enum TerminationType
    {
        /// <summary>
        /// なし
        /// </summary>
        OFF,

        /// <summary>
        /// CR（0x0D）を送信
        /// </summary>
        CR,

        /// <summary>
        /// LF（0x0A）を送信
        /// </summary>
        LF,

        /// <summary>
        /// CR＋LF（0x0D）（0x0A）を送信
        /// </summary>
        CRLF,

        /// <summary>
        /// HT（0x09）を送信
        /// </summary>
        HT
    }
}
