/*
 * Which signal resets a count, with 0 meaning no reset signal.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCountConditionResetSignal : byte
    {
        Nothing = 0,

        Signal1 = 1,

        Signal2 = 2,
    }
}
