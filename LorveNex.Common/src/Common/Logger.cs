/*
 * Sends log messages to the console, to a log window on Linux when enabled, and to log4net. Setup
 * loads the log4net XML configuration and moves the first rolling file appender into a per-month
 * folder under a timestamped file name. WriteLine and the exception overload both pass their text
 * to Log(string, string, LogType), which does the writing. Both Log methods do nothing when
 * Config.ENABLE_LOGGING is off and swallow any exception thrown while logging.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using log4net;
using log4net.Appender;
using System.IO;

namespace LorveNex.Common
{
    public class Logger
    {
        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        

        public static LogWindow logWindow = new LogWindow();
        public static void Setup(string logFileRootPath, int maxFileSize, int maxSizeRollBackups)
        {
            log4net.Config.XmlConfigurator.Configure();

            // Appenders are changed only when the configuration loaded; otherwise a message is
            // printed and nothing is redirected.
            if (_logger.Logger.Repository.Configured)
            {
                foreach (var appender in _logger.Logger.Repository.GetAppenders())
                {
                    RollingFileAppender
                        fileAppender = appender as RollingFileAppender;
                    // Appenders that are not rolling file appenders are skipped.
                    if (fileAppender == null)
                        continue;
                    
                    fileAppender.MaxFileSize = maxFileSize;
                    fileAppender.MaxSizeRollBackups = maxSizeRollBackups;

                    FileInfo fi = new FileInfo(fileAppender.File);

                    string currentTime = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    string currentMonth = DateTime.Now.ToString("yyyyMM");
                
                    // The root is joined by plain concatenation, so it must end with a directory
                    // separator itself; root R and month 202401 give R + "202401" + separator.
                    string logFilePath = logFileRootPath + currentMonth + Path.DirectorySeparatorChar;
                    if (!Directory.Exists(logFilePath)) Directory.CreateDirectory(logFilePath);
                    // fi.Name drops the configured directory, so a configured "logs/app.log"
                    // becomes "<yyyyMMdd_HHmmss>.app.log" inside the month folder.
                    fileAppender.File = logFilePath + currentTime + "." + fi.Name;
                    
                    // Needed so the new file name and size limits take effect; without it the
                    // appender keeps writing to the old file.
                    fileAppender.ActivateOptions();
                    // Only the first rolling file appender found is reconfigured.
                    break;
                }
            }
            else
            {
                Console.WriteLine("Log4Net configuration invalid/not found");
            }
        }
        #region Constructor
        public Logger()
        {
            
        }
        #endregion

        public enum LogType
        {
            Warning,
            Error,
            Fatal,
            Info
        }

        public static void WriteLine(string outText = "", LogType logType = LogType.Info, string topic = "Console")
        {
            Log(topic, outText, logType);
        }

        public static void Log(Exception ex, string topic, object detail = null, LogType logType = LogType.Error)
        {
            if (!Config.ENABLE_LOGGING) return;
            try
            {
                // The colour is reset to White afterwards, not to whatever colour was set before.
                Console.ForegroundColor = ConsoleColor.DarkYellow;
                var detailString = ex.Message + Environment.NewLine + ex.StackTrace;
                Console.WriteLine(detailString);
                Console.ForegroundColor = ConsoleColor.White;
                string sDetailType = "";
                // Only the detail object's type reaches the log; topic "Net" with a string detail
                // gives "Net (System.String)".
                if (detail != null) sDetailType = " (" + detail.GetType() + ")";
                Log(topic + sDetailType, detailString, logType);
            }
            catch (Exception)
            {
            }
        }

        public static bool Log(string topic, string detail, LogType logtype)
        {
            // Returns false when logging is off or writing throws; each LogType case returns true.
            if (!Config.ENABLE_LOGGING) return false;
            try
            {
                var sLog = topic + " | " + detail;
                Console.WriteLine(logtype + " | " + sLog);
                if (Config.LinuxOS)
                {
                    if (Config.ENABLE_LOGGING_WINDOW)
                    {
                        // The window is shown the first time a message arrives while it is hidden.
                        if (!logWindow.Visible)
                            logWindow.Show();
                        
                        logWindow.Log(logtype + " | " + sLog);
                    }
                }

                // Each LogType goes to the log4net level with the same name.
                switch (logtype)
                {
                    case LogType.Warning:
                        _logger.Warn(sLog);
                        return true;
                    case LogType.Error:
                        _logger.Error(sLog);
                        return true;
                    case LogType.Fatal:
                        _logger.Fatal(sLog);
                        return true;
                    
                    case LogType.Info:
                        _logger.Info(sLog);
                        return true;
                }
            }
            catch (Exception )
            {
            }
            return false;
        }
    }
}
