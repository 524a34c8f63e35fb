/*
 * Byte-backed speed compensation switch; the default value 0 is Off.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPSpeedCompensation : byte { // id:type
        Off = 0, //0
        On = 1   //1
    }
}
