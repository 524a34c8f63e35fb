/*
 * Byte-backed print signal type codes; the default value 0 is Complete.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPPrintSignalType : byte {  // id:type
        Complete = 0,   //0
        InProgress = 1  //1
    }
}
