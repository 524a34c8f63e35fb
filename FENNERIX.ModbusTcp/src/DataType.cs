/*
 * Byte codes that callers pass to choose coils, discrete inputs, input registers or holding
 * registers.
 */
namespace FENNERIX.ModbusTcp
{
    public static class DataType
    {
        public const byte MBTCP_TYPE_COIL = 1;
        public const byte MBTCP_INPUT_STATUS = 2;
        public const byte MBTCP_INPUT_REGISTER = 3;
        public const byte MBTCP_HOLD_REGISTER = 4;
    }
}
