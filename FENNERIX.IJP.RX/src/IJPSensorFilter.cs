/*
 * Byte-backed sensor filter modes; the default value 0 is Time.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPSensorFilter : byte { // id:type
        Time = 0, //0
        Complete = 1 //1
    }
}
