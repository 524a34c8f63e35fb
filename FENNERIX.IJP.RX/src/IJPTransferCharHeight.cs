/*
 * Byte-backed choice between two- and three-digit character height transfer; the default is
 * TwoDigits.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPTransferCharHeight : byte {   // id:type
        TwoDigits = 0,  //0
        ThreeDigits = 1 //1
    }
}
