/*
 * Byte-backed fault output timing codes; the default value 0 is PrintingStart.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPOutputTimingOfFault : byte {  // id:type
        PrintingStart = 0,  //0
        PrintingEnd = 1 //1
    }
}
