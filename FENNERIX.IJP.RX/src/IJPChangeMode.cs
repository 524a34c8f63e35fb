/*
 * Pairs orientation with direction: normal goes with forward, inverted with reverse.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPChangeMode : byte
    {
        NormalAndForward = 0,

        InvertedAndReverse = 1
    }
}
