using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// A snapshot of job progress; poll again for updates.
    /// </summary>
    [ComVisible(true)]
    [Guid("F2E06CDA-F597-4fd0-8858-23ABC663C09D")]
    public interface IIJPPrintingJobProgress
    {
        /// <summary>
        /// Gets count of actual printned job.
        /// </summary>
        uint Count { get; }

        /// <summary>
        /// Gets state of printing job now.
        /// </summary>
        IJPPrintingJobStatus Status { get; }
    }
}
