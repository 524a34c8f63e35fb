/*
 * Communication byte length setting: one byte as 0, two bytes as 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCommunicationByteLength : byte
    {
        OneByte = 0,

        TwoByte = 1,
    }
}
