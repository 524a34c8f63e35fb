using System;
using System.Diagnostics;

namespace PrinterDriverDLL
{
    /// <summary>
    /// Error logging of the driver library: errors go to the trace listeners with their source.
    /// </summary>
    public static class Logger
    {
        public static void Log(Exception exception, string message, object source)
        {
            Trace.TraceError("{0}: {1} {2}", source, message, exception);
        }
    }
}
