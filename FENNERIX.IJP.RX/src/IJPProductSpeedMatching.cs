/*
 * Byte-backed product speed matching setting with off, on and automatic codes.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPProductSpeedMatching : byte { // id:type
        Off = 0,    //0
        On = 1, //1
        Auto = 2    //2
    }
}
