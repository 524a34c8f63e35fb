/*
 * Direction in which Arabic text is entered, stored as a byte.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPArabicInputMethod : byte
    {
        ToLeft = 0,

        ToRight = 1,
    }
}
