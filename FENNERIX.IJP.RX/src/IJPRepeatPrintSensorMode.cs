/*
 * Byte-backed repeat print sensor modes; the default value 0 is SignalON.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPRepeatPrintSensorMode : byte {    // id:type
        SignalON = 0,   //0
        OnOffTransition = 1 //1
    }
}
