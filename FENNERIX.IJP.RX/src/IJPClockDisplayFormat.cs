/*
 * Order of year, month and day on the clock display.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPClockDisplayFormat : byte
    {
        YYYYMMDD = 0,

        DDMMYYYY = 1,

        MMDDYYYY = 2,
    }
}
