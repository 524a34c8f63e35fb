/*
 * Return codes of the public MBTCP calls; 0 is success, while socket failures come back as raw
 * socket error codes outside this enum.
 */
using System;

namespace FENNERIX.ModbusTcp
{
    public enum Result : UInt16
    {
        OK = 0,
        Disconnect_Error = 0x0001,
        AlreadyConnected_Error = 0x0002,
        Arg_Error = 0x0003,
        Concurrent_Error = 0x0004,
        Retry_Error = 0x0005,
        Other_Error = 0x0006,

        Receive_ExceptionCode = 0x0007,
        NotImp_Error = 0xFF
    }
}
