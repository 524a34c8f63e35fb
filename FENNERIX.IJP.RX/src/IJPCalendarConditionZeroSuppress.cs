/*
 * Zero suppression choice for each calendar field: none, space or character fill.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCalendarConditionZeroSuppress : byte
    {
        None = 0,

        Space = 1,

        CharacterFill = 2
    }
}
