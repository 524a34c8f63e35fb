using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Serial line settings for one port. All members are enums, not raw values.
    /// </summary>
    [ComVisible(true)]
    [Guid("72F49B94-7F95-4b33-8706-826A87B603AB")]
    public interface IIJPCommunicationParameter
    {
        /// <summary>
        /// Gets communication speed (300-115200).
        /// </summary>
        IJPBaudRate BaudRate { get; }

        /// <summary>
        /// Gets data length.
        /// </summary>
        IJPDataLength DataLength { get; }

        /// <summary>
        /// Gets parity bit.
        /// </summary>
        IJPParityBit ParityBit { get; }

        /// <summary>
        /// Gets stop bit.
        /// </summary>
        IJPStopBit StopBit { get; }
    }
}
