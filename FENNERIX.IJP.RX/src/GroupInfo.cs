namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// グループ情報クラス
    /// </summary>
    internal class GroupInfo
    {
        #region 定数

        /// <summary>
        /// グループ番号に入力可能な最大値を表します。
        /// </summary>
        public const ushort MaxGroupNumber = 99;
        /// <summary>
        /// グループ番号に入力可能な最小値を表します。
        /// </summary>
        public const ushort MinGroupNumber = 0;

        #endregion
    }
}
