/*
 * Serial speeds stored as indexes 0 to 10, not as bit rates, so Rate9600baud is stored as 6.
 */
namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Communication speed.
    /// </summary>
    public enum IJPBaudRate : int
    {
        Rate150baud = 0,

        Rate300baud = 1,

        Rate600baud = 2,

        Rate1200baud = 3,

        Rate2400baud = 4,

        Rate4800baud = 5,

        Rate9600baud = 6,

        Rate19200baud = 7,

        Rate38400baud = 8,

        Rate57600baud = 9,

        Rate115200baud = 10,
    }
}
