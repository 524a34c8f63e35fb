/*
 * Message layout modes numbered from 1, so 0 matches no mode.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPFormatSetup : byte
    {
        SeparateSetup = 1,

        CollectiveSetup = 2,

        FreeLayout = 3,
    }
}
