/*
 * Ink drop charge rule: normal as 0, dot mixed as 1, mixed as 2.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPInkDropChargeRule : byte
    {
        Normal = 0,
        DotMixed = 1,
        Mixed = 2
    }
}
