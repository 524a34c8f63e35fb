/*
 * Display-off delay; None is 2, while 0 means three minutes.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPDisplayOffTime : byte
    {
        ThreeMinutes = 0,

        HalfHour = 1,

        None = 2,
    }
}
