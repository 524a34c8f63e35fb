/*
 * Byte-backed message output condition codes; the default value 0 is EachTime.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPMessageOutputCondition : byte {    // id:type
        EachTime = 0,   //0
        DifferentFromTheLastTime = 1    //1
    }
}
