/*
 * Counting direction of a count condition: up as 0, down as 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCountConditionDirection : byte
    {
        Up = 0,

        Down = 1,
    }
}
