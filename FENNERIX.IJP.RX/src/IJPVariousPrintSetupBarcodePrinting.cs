/*
 * Byte-backed barcode printing setup, normal or reverse; the default value 0 is Normal.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPVariousPrintSetupBarcodePrinting : byte { // id:type
        Normal = 0, //0
        Reverse = 1 //1
    }
}
