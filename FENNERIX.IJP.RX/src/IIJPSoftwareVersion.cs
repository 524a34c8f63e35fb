using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Read-only version strings.
    /// </summary>
    [ComVisible(true)]
    [Guid("67FF400A-3BBF-4233-A746-EE19DD975F23")]
    public interface IIJPSoftwareVersion
    {
        /// <summary>
        /// Version string of the basic software.
        /// </summary>
        string BasicSoftware { get; }

        /// <summary>
        /// Version string of the controller software.
        /// </summary>
        string ControllerSoftware { get; }

        /// <summary>
        /// The M and S engine versions are reported separately.
        /// </summary>
        string EngineSoftwareM { get; }

        /// <summary>
        /// Counterpart of EngineSoftwareM.
        /// </summary>
        string EngineSoftwareS { get; }

        /// <summary>
        /// Language1 and Language2 are separate strings.
        /// </summary>
        string Language1 { get; }

        /// <summary>
        /// Counterpart of Language1.
        /// </summary>
        string Language2 { get; }

        /// <summary>
        /// Gets the software options that equipment has.
        /// Software Options, include Chinese Chimney Code Font or Tencent Codes.
        /// </summary>
        string[] SoftwareOption { get; }
    }
}
