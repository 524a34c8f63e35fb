/*
 * Choice between 5x8 and 5x7 character sizes, with 5x8 as 0.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCharSizeMenu1 : byte
    {
        Size5x8 = 0,

        Size5x7 = 1
    }
}
