/*
 * Choice between 9x8 and 9x7 character sizes, with 9x8 as 0.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCharSizeMenu2 : byte
    {
        Size9x8 = 0,

        Size9x7 = 1,
    }
}
