namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Fixed character dot size.
    /// </summary>
    public enum IJPDotMatrix : byte
    {
        /// <summary>
        /// Starts at 1; the following members count up implicitly.
        /// </summary>
        Size4x5 = 1,

        /// <summary>
        /// Value 2.
        /// </summary>
        Size5x5,

        /// <summary>
        /// Value 3.
        /// </summary>
        Size5x7,

        /// <summary>
        /// Value 4.
        /// </summary>
        Size9x7,

        /// <summary>
        /// Value 5.
        /// </summary>
        Size7x10,

        /// <summary>
        /// Value 6.
        /// </summary>
        Size10x12,

        /// <summary>
        /// Value 7.
        /// </summary>
        Size12x16,

        /// <summary>
        /// Value 8.
        /// </summary>
        Size18x24,

        /// <summary>
        /// Value 9.
        /// </summary>
        Size24x32,

        /// <summary>
        /// Value 10. The chimney sizes follow as 11, 12 and 13.
        /// </summary>
        Size11x11,

        /// <summary>
        /// Chimney Print.
        /// </summary>
        Size5x3_Chimney,

        /// <summary>
        /// Chimney Print.
        /// </summary>
        Size5x5_Chimney,

        /// <summary>
        /// Chimney Print.
        /// </summary>
        Size7x5_Chimney,

        /// <summary>
        /// Explicit 20, which leaves 14 to 19 unnamed. Inserting members above shifts the values
        /// after them.
        /// </summary>
        Etc = 20,

        /// <summary>
        /// Fixed user-pattern sizes (IJPFixedUserPattern); they count up from 21.
        /// </summary>
        Size7x7,
        Size10x10,
        Size10x14,
        Size14x14,
        Size16x16,
        Size7x16,
        Small4x3,
        Small5x3,
        Small5x5,

        /// <summary>
        /// The names IJPUnitInformation.DotMatrixKind gives the sizes above.
        /// </summary>
        Matrix4_5 = Size4x5,
        Matrix18_24 = Size18x24,
        Matrix24_32 = Size24x32
    }
}
