using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Time of day for a shift start.
    /// </summary>
    [ComVisible(true)]
    [Guid("08E23C6B-EB59-4345-B21A-75A3E6AFEEE0")]
    public interface IIJPShiftCodeTime
    {
        /// <summary>
        /// Gets or sets the hour (0-24).
        /// </summary>
        /// <value>The hour.</value>
        byte Hour { get; set; }

        /// <summary>
        /// Gets or sets the minute (0-59).
        /// </summary>
        /// <value>The minute.</value>
        byte Minute { get; set; }

        /// <summary>
        /// Adds the hours.
        /// </summary>
        /// <param name="hours">The hours.</param>
        void AddHours(int hours);

        /// <summary>
        /// Adds the minutes.
        /// </summary>
        /// <param name="minutes">The minutes.</param>
        void AddMinutes(int minutes);
    }
}
