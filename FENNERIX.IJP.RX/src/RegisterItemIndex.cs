namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Index is a register offset from the start of an enclosing block, and Length is a register
    /// count. For example, Ink at 35 with length 2 covers offsets 35 and 36.
    /// </summary>
    internal struct RegisterItemIndex
    {
        #region コンストラクタ
        
        /// <summary>
        /// メモリマップにおける引数の項目のインデックスと取得長を指定して、
        /// 管理情報のインスタンスを初期化します。
        /// </summary>
        /// <param name="index">項目のインデックス</param>
        /// <param name="len">項目の取得長</param>
        public RegisterItemIndex(int index, int len)
        {
            this.Index  = index;
            this.Length = len;
        }

        #endregion


        #region プロパティ
        
        /// <summary>
        /// インデックスを取得します。
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// 取得長を取得します。
        /// </summary>
        public int Length { get; private set; }

        #endregion
    }
}
