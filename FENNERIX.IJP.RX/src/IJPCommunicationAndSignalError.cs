/*
 * Whether a communication or signal error is raised as a warning or a fault.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCommunicationAndSignalError : byte
    {
        Warning = 0,

        Fault = 1,
    }
}
