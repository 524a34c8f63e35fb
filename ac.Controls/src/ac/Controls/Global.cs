/*
 * Holds process-wide helpers: LinuxOS is true when the directory separator is '/', and ErrorType
 * lists error severities.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using ac.aControl;

namespace ac.Controls
{
	/// <summary>
	/// Global variables
	/// </summary>
    public static class Global
    {

        internal static bool LinuxOS
        {
            get { return (Path.DirectorySeparatorChar == '/'); }
        }

        public enum ErrorType
        {
            None,
            Warning,
            Error,
            Hide,
            Production,
            // The names the printer screens use
            INFO,
            /// <summary>
            /// NONE and ERROR are aliases that share the values of None and Error.
            /// </summary>
            NONE = None,
            ERROR = Error
        }
    }
}
