/*
 * Describes one register block as an immutable start address, a register count and a reserved
 * parameter, all ushort.
 */
namespace FENNERIX.IJP.RX
{
    internal struct RegisterItem
    {
        #region コンストラクタ

        /// <summary>
        /// The two-argument form sets Reserved to 0. A default RegisterItem has all three values at
        /// 0.
        /// </summary>
        public RegisterItem(ushort address, ushort length)
        {
            this.Address  = address;
            this.Length   = length;
            this.Reserved = 0;
        }

        public RegisterItem(ushort address, ushort length, ushort reserved)
        {
            this.Address  = address;
            this.Length   = length;
            this.Reserved = reserved;
        }

        #endregion


        #region プロパティ
        
        /// <summary>
        /// レジスタのアドレスを取得
        /// </summary>
        public ushort Address { get; private set; }

        /// <summary>
        /// レジスタの取得個数を取得
        /// </summary>
        public ushort Length { get; private set; }

        /// <summary>
        /// 予約パラメータを取得
        /// </summary>
        public ushort Reserved { get; private set; }

        #endregion
    }
}
