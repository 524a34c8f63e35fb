/*
 * Keyboard layout choice: ABC as 0, QWERT as 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPKeyboardLayout : byte
    {
        ABC = 0,

        QWERT = 1
    }
}
