/*
 * Byte-backed readable code sizes; code 0 selects no readable code.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPReadableCode : byte { // id:type
        Nothing = 0, //0
        Size5x5 = 1, //1
        Size5x7 = 2 //2
    }
}
