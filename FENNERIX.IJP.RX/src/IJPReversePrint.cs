/*
 * Byte-backed reverse print justification codes; the default value 0 is RightJustified.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPReversePrint : byte { // id:type
        RightJustified = 0, //0
        LeftJustified = 1 //1
    }
}
