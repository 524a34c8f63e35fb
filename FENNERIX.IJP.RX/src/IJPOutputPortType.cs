/*
 * Byte-backed output port type codes; the default value 0 is Standard.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPOutputPortType : byte {   // id:type
        Standard = 0,   //0
        Extended = 1    //1
    }
}
