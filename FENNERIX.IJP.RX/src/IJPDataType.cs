/*
 * Non-public data kinds numbered upward from 1, so HoldingRegister is 4.
 */
namespace FENNERIX.IJP.RX
{
    enum IJPDataType : byte
    {
        Coyle = 1,

        InputStatus,

        InputRegister,

        HoldingRegister
    }
}
