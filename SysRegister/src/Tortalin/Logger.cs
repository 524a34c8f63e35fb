using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Tortalin.Common.Logging
{
    /// <summary>
    /// Logging of the licence library: errors and information go to the trace listeners.
    /// </summary>
    public static class Logger
    {
        public static void Log(Exception exception, string message, object source)
        {
            Trace.TraceError("{0}: {1} {2}", source, message, exception);
        }

        public static void LogInfo(string message, Dictionary<string, object> properties)
        {
            Trace.TraceInformation("{0} {1}", message,
                string.Join(", ", (properties ?? new Dictionary<string, object>()).Select(p => p.Key + "=" + p.Value)));
        }
    }
}
