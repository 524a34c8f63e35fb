using System;
using System.IO;
using ac.Controls;

namespace ac.aControl
{
    /// <summary>
    /// The program's error and information log (modelled on LorveNex.Common.Logger): each entry goes to the
    /// console and is appended to LogFiles\ac.log in the local application data folder.
    /// </summary>
    public static class Logger
    {
        private static readonly object _lock = new object();

        /// <summary>The log file; set it to log elsewhere. By default LocalApplicationDataPath\LogFiles\ac.log.</summary>
        public static string LogFile { get; set; }

        /// <summary>Logs an exception under a topic. Of the detail, a string is written as it is, any other object by its type.</summary>
        public static void Log(Exception ex, string topic = "", object detail = null)
        {
            if (ex == null) return;
            string sDetail = detail == null ? "" : " (" + (detail as string ?? detail.GetType().ToString()) + ")";
            Write("ERROR", topic + sDetail, ex.Message + Environment.NewLine + ex.StackTrace);
        }

        public static void LogInfo(string text, object topic = null)
        {
            Write("INFO", text, topic == null ? "" : topic as string ?? topic.GetType().ToString());
        }

        private static void Write(string logType, string topic, string detail)
        {
            try
            {
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + logType + " | " + topic + " | " + detail;
                Console.WriteLine(line);
                lock (_lock)
                {
                    if (string.IsNullOrEmpty(LogFile))
                        LogFile = Filesystem.LocalApplicationDataPath() + Path.DirectorySeparatorChar + "LogFiles" + Path.DirectorySeparatorChar + "ac.log";
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, line + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
