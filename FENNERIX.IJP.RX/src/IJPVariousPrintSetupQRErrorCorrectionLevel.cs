/*
 * Byte-backed QR error correction levels; only M (0) and Q (1) are defined.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPVariousPrintSetupQRErrorCorrectionLevel : byte {  // id:type
        M = 0, //0
        Q = 1 //1
    }
}
