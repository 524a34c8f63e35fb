/*
 * Communication mode setting: read-only as 0, overwritable as 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCommunicationMode : byte
    {
        ReadOnly = 0,

        OverWritable = 1,
    }
}
