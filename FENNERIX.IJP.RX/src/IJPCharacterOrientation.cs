namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Character orientation of message.
    /// </summary>
    public enum IJPCharacterOrientation : byte
    {
        /// <summary>
        /// 0 to 3, stored as a byte.
        /// </summary>
        Normal_Forward = 0,

        /// <summary>
        /// Value 1.
        /// </summary>
        Normal_Backward = 1,

        /// <summary>
        /// Value 2.
        /// </summary>
        Reverse_Forward = 2,

        /// <summary>
        /// Value 3.
        /// </summary>
        Reverse_Backward = 3,
    }
}
