/*
 * Connection kinds numbered implicitly from 0, so Message is 1 and CallMessage is 2.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPConnectionType : byte
    {
        Communication = 0x00,

        Message,

        CallMessage
    }
}
