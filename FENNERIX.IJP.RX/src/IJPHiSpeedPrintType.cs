/*
 * High-speed print type, one of HM, NM or QM as 0 to 2.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPHiSpeedPrintType : byte
    {
        HM = 0,
        NM = 1,
        QM = 2,
    }
}
