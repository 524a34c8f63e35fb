using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// A single alarm history entry, as returned by GetAlarmHistory. Both members are read-only.
    /// </summary>
    [ComVisible(true)]
    [Guid("87BA6274-0315-4393-A9E8-1644017EEB97")]
    public interface IIJPAlarmInformation
    {
        /// <summary>
        /// Gets dateTime of alarm.
        /// </summary>
        DateTime DateTime { get; }

        /// <summary>
        /// Gets error code.
        /// </summary>
        ushort ErrorCode { get; }
    }
}
