/*
 * Provides a static Logger with two outputs. Log(IMessage, mode) formats one text line per
 * message, appends it to a combined file under APCAPI.CommandLogPath and returns it; the first
 * call made while that path is set deletes leftover log files. The other Log overloads write to a
 * log4net logger, and the exception overload writes each distinct error only once. Failures inside
 * the Log overloads are caught and dropped.
 */
using Quavedex.APCAPI.Messages;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Quavedex.APCAPI
{
	[Serializable]
	public class ValidationException : Exception
	{
		public ValidationException()
		{
		}

		public ValidationException(string message) : base(message)
		{
		}
	}

	public class KeyPair
	{
		public string Key;

		public byte[] Value;

		public KeyPair()
		{
		}
	}

	public static class Logger
	{
		private static readonly log4net.ILog _log;
		private static bool _isInitialized;
		/// <summary>
		/// Once ExitThread sets this flag, Log(Exception, ...) writes nothing; no code here clears
		/// it.
		/// </summary>
		private static bool _exitthread;
		/// <summary>
		/// Keys are MD5 hashes of logged error text; no code here removes entries.
		/// </summary>
		private static readonly Hashtable _htError;
		public static List<string> UsedResponses;

		static Logger()
		{
			Logger.UsedResponses = new List<string>();
			Logger._log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
			Logger._htError = new Hashtable();
		}

		public static void ExitThread()
		{
			Logger._exitthread = true;
		}

		/// <summary>
		/// Hashes the code page 1252 bytes into 32 uppercase hex digits; null or empty text gives
		/// an empty string.
		/// </summary>
		private static string GetMd5Hash(string textToHash)
		{
			if (string.IsNullOrEmpty(textToHash))
			{
				return string.Empty;
			}
			MD5CryptoServiceProvider Md5 = new MD5CryptoServiceProvider();
			byte[] checkSum = Md5.ComputeHash(Encoding.GetEncoding(1252).GetBytes(textToHash));
			return BitConverter.ToString(checkSum).Replace("-", "");
		}

		/// <summary>
		/// Runs once per process: deletes any existing log files of all three modes while the
		/// CommandLogPath directory exists, ignoring delete failures.
		/// </summary>
		private static void Initialize()
		{
			if (!Logger._isInitialized)
			{
				Logger._isInitialized = true;
				foreach (Logger.FileLogMode logFile in 
					from mode in Enum.GetValues(typeof(Logger.FileLogMode)).Cast<Logger.FileLogMode>()
					where File.Exists(Logger.LogPath(mode))
					select mode)
				{
					try
					{
						if (Directory.Exists(APCAPI.CommandLogPath))
						{
							File.Delete(Logger.LogPath(logFile));
						}
					}
					catch (Exception)
					{
					}
				}
			}
		}

		public static string LogPath(Logger.FileLogMode mode)
		{
			switch (mode)
			{
				case Logger.FileLogMode.IN:
					return APCAPI.CommandLogPath + "\\mli_in.log";
				case Logger.FileLogMode.OUT:
					return APCAPI.CommandLogPath + "\\mli_out.log";
				case Logger.FileLogMode.INOUT:
					return APCAPI.CommandLogPath + "\\mli.log";
				default:
					throw new ArgumentOutOfRangeException("mode");
			}
		}

		/// <summary>
		/// The line holds a newline, DateTime.Now as a file time and the message type name. IN adds
		/// the hex data and PlainText. OUT casts to CommandMessage and adds the command name and
		/// hex DATA, so a non-command message logged as OUT returns an empty string. INOUT adds
		/// nothing, yet the empty line is still written.
		/// </summary>
		public static string Log(IMessage message, Logger.FileLogMode mode)
		{
			string result;
			if (APCAPI.CommandLogPath != "")
			{
				Logger.Initialize();
			}
			string stamp = "";
			try
			{
				string hostMessageString = "";
				foreach (object type in Enum.GetValues(typeof(APCAPI.MESSAGETYPES)))
				{
					string typeName = type.ToString();
					APCAPI.MESSAGETYPES messagetype = message.Messagetype;
					if (typeName == messagetype.ToString())
					{
						hostMessageString = type.ToString();
						break;
					}
				}
				if (message.Messagetype == APCAPI.MESSAGETYPES.NOTIFICATION)
				{
					hostMessageString = string.Concat(hostMessageString, " ", APCAPI.GetNotificationName(((NotificationMessage)message).Notification.NOTIFICATION_ID));
				}
				if (mode == Logger.FileLogMode.IN)
				{
					stamp = string.Concat(new object[] { stamp, Environment.NewLine, DateTime.Now.ToFileTime(), " ", hostMessageString, " ", Shared.ByteArrayToString(message.GetData()), " ", message.PlainText });
				}
				else if (mode == Logger.FileLogMode.OUT)
				{
					string commandMessageString = "";
					// A PLAIN that matches no COMMANDIDENTIFIER name leaves the command name
					// empty.
					foreach (object commandType in Enum.GetValues(typeof(COMMANDIDENTIFIER)))
					{
						if (commandType.ToString() == ((CommandMessage)message).Command.PLAIN)
						{
							commandMessageString = commandType.ToString();
						}
					}
					string commandDataString = "";
					byte[] data = ((CommandMessage)message).Command.DATA;
					if (data != null)
					{
						commandDataString = Shared.ByteArrayToString(data);
					}
					stamp = string.Concat(new object[] { stamp, Environment.NewLine, DateTime.Now.ToFileTime(), " ", hostMessageString, ": ", commandMessageString, " ", commandDataString });
				}
				if (APCAPI.CommandLogPath != "" && Directory.Exists(APCAPI.CommandLogPath))
				{
					// Every mode appends to the INOUT file; BinaryWriter.Write(string) prefixes
					// each line with its length, so the file is not plain text.
					using (FileStream fileStream = new FileStream(Logger.LogPath(Logger.FileLogMode.INOUT), FileMode.Append, FileAccess.Write))
					{
						using (BinaryWriter r = new BinaryWriter(fileStream))
						{
							r.Write(stamp);
						}
					}
				}
				result = stamp;
				return result;
			}
			catch (Exception)
			{
				result = stamp;
			}
			return result;
		}

		/// <summary>
		/// A string o is logged as itself and any other o as its type name; without o, no space
		/// separates the version and info.
		/// </summary>
		public static void Log(string info, object o = null)
		{
			try
			{
				if (o != null)
				{
					string mini = o.GetType().ToString();
					string s = o as string;
					if (s != null)
					{
						mini = s;
					}
					Logger._log.Info(Assembly.GetCallingAssembly().GetName().Version?.ToString() + " (" + mini + ") " + info);
				}
				else
				{
					Logger._log.Info(Assembly.GetCallingAssembly().GetName().Version?.ToString() + info);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// A null o throws inside the try, and the entry is dropped silently. The hash includes the
		/// stack trace, so the same message arriving from another call path is logged again.
		/// </summary>
		public static void Log(Exception ex, string info, object o)
		{
			if (!Logger._exitthread)
			{
				try
				{
					string mini = o.GetType().ToString();
					string s = o as string;
					if (s != null)
					{
						mini = s;
					}
					string original = string.Concat(new object[] { " (", mini, ") ", info, " " + ex.Message, " ", ex.StackTrace });
					string md5 = Logger.GetMd5Hash(original);
					if (!Logger._htError.ContainsKey(md5))
					{
						Logger._htError.Add(md5, original);
						AssemblyName assemblyName = Assembly.GetCallingAssembly().GetName();
						Logger._log.Error(string.Concat(new string[] { md5, " ", assemblyName.Version?.ToString(), " (", mini, ") ", info }), ex);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		public enum FileLogMode
		{
			IN,
			OUT,
			INOUT
		}
	}
}
