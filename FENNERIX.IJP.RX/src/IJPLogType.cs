/*
 * Byte-backed log type codes start at 1, so the default value 0 matches no member.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPLogType : byte // id:type
    {
        Draviria = 1,//1
        OEM = 2 //2
    }
}
