/*
 * Data exchange method setting: reflect as 0, reflect with signal as 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPDataExchangeMethod : byte
    {
        Reflect = 0,

        ReflectWithSignal = 1,
    }
}
