/*
 * Values are ASCII digits, so Offline is 48 and Online is 49, not 0 and 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCommunicationConnectionStatus : byte
    {
        Offline = (byte)'0',

        Online = (byte)'1',
    }
}
