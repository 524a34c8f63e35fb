/*
 * Serial data length setting: seven bits as 0, eight bits as 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPDataLength : byte
    {
        SevenBit = 0,

        EightBit = 1,
    }
}
