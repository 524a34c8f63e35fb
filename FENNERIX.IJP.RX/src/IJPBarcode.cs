/*
 * Barcode kinds a message item can carry, as byte codes running from 0, meaning none, up to 26.
 */
namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Barcode type of message item.
    /// </summary>
    public enum IJPBarcode : byte
    {
        Nothing = 0,

        Code39 = 1,

        ITF = 2,

        NW7 = 3,

        EAN_13 = 4,

        /// <summary>
        /// Values 5 to 12 are the DM sizes and 18 to 21 are the QR sizes, each named by its
        /// dimensions.
        /// </summary>
        DM8x32 = 5,

        DM16x16 = 6,

        DM16x36 = 7,

        DM16x48 = 8,

        DM18x18 = 9,

        DM20x20 = 10,

        DM22x22 = 11,

        DM24x24 = 12,

        Code128_CodesetB = 13,

        Code128_CodesetC = 14,

        UPC_A = 15,

        UPC_E = 16,

        EAN_8 = 17,

        QR21x21 = 18,

        QR25x25 = 19,

        QR29x29 = 20,

        QR33x33 = 21,

        /// <summary>
        /// Numbering is not grouped by symbology: EAN_13add_on5 and the GS1 kinds come after the QR
        /// sizes.
        /// </summary>
        EAN_13add_on5 = 22,

        MicroQR15x15 = 23,

        GS1_DataBar_Limited = 24,

        GS1_Databar_Omnidirectional = 25,

        GS1_Databar_Stacked = 26
    }
}
