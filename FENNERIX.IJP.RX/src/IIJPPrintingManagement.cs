using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Sent whole through IIJP.SetPrintingManagement.
    /// </summary>
    [ComVisible(true)]
    [Guid("EC1FBAE5-776A-4f2d-AD10-827FC93205EF")]
    public interface IIJPPrintingManagement
    {
        /// <summary>
        /// A boolean flag, used as it stands.
        /// </summary>
        bool AlarmType { get; set; }

        /// <summary>
        /// Gets a value indicating whether detecte unit move during stop.
        /// </summary>
        bool DeviceMovement { get; set; }

        /// <summary>
        /// Gets a value indicating whether  the log function.
        /// </summary>
        bool Enable { get; set; }

        /// <summary>
        /// Gets  type of error.
        /// </summary>
        IJPPrintingManagementError Error { get; set; }

        /// <summary>
        /// A boolean flag.
        /// </summary>
        bool Message { get; set; }
    }
}
