/*
 * Stop bit setting whose code is the bit count minus one, so Two is stored as 1.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPStopBit : byte // id:type
    {
        One = 0,   //0
        Two = 1    //1
    }
}
