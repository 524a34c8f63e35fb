/*
 * Byte-backed parity settings 0 to 2; the default value 0 is None.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPParityBit : byte // id:type
    {
        None = 0,  //0
        Odd = 1,   //1
        Even = 2   //2
    }
}
