/*
 * Queues log entries from any thread and writes them on one background task into per-name files
 * under a monthly folder. Each file is either plain text with the newest line first or an XML
 * document that is re-signed with XMLSign after every change. GetInstance builds the singleton
 * from Config.xml and starts the writer task. AppendLogEntry only adds a LogBuffer to the shared
 * static list, and LogThread drains that list through PersistLog, which keeps a lock file open
 * while writing. IsWorking, _terminate and the buffer are shared between callers and the task:
 * Terminate stops the loop and Dispose closes and deletes the lock file. GetLogEntries reads files
 * back using the same name cleaning and path rules as writing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using ac.aControl;

namespace ac.Controls
{
	public class LogManager
	{
		/// <summary>
		/// Runs before any static member is used, so the buffer exists before the first
		/// AppendLogEntry. The 10 MB limit (10,485,760 bytes) lasts only until GetInstance replaces
		/// it with the configured value, which is 0 when Config.xml or its MaxLogFileSize node is
		/// absent.
		/// </summary>
		static LogManager()
		{
		    _path = string.Empty;
            _logbuffer = new List<LogBuffer>();

			LastLogEntry = "";

            MaxFileSize = 1024L * 1024L * 10L;    // 10MB;

		}

        /// <summary>
        /// Setting Path creates the LogFiles folder under the application data path. Setting
        /// UseLogfile to false here deletes existing logs, so a disabled configuration removes old
        /// files when the singleton is first built.
        /// </summary>
        private LogManager(long maxLogFileSize, bool useLogging)
        {
            Path = LocalApplicationDataPath + System.IO.Path.DirectorySeparatorChar + "LogFiles" + System.IO.Path.DirectorySeparatorChar;
            MaxFileSize = maxLogFileSize;
            UseLogfile = useLogging;
        }

        /// <summary>
        /// Built once by GetInstance; every other member works through the static fields.
        /// </summary>
        private static LogManager _instance;
        /// <summary>
        /// Never written to. It keeps the lock file open between writes and is the lock object in
        /// PersistLog; null means the lock file is not open yet or Dispose has closed it.
        /// </summary>
        private static StreamWriter _writer;
        /// <summary>
        /// Set by Terminate; LogThread checks it only after a full drain and a 100 ms sleep.
        /// </summary>
        private static bool _terminate;

        private static bool _useLogfile;
        private static string _path;
        private static readonly List<LogBuffer> _logbuffer;
        /// <summary>
        /// Holds the element name plus text of the last appended signed entry, used to skip an
        /// identical consecutive entry; it is shared across all log names, not kept per file.
        /// </summary>
        public static string LastLogEntry;
        private static string _localApplicationDataPath;
        private Hashtable _htErrorCodes;

        public static string LocalApplicationDataPath
        {
            get
            {
                // A null or empty cached value is fetched again from Filesystem on every read. A
                // value set here only affects paths built afterwards, so it changes the log folder
                // only if set before GetInstance.
                if (string.IsNullOrEmpty(_localApplicationDataPath))
                    _localApplicationDataPath = Filesystem.LocalApplicationDataPath();

                return _localApplicationDataPath;
            }
            set { _localApplicationDataPath = value; }
        }

    	/// <summary>
    	/// True while PersistLog runs; LogThread and Terminate poll it instead of waiting on a
    	/// lock.
    	/// </summary>
    	public static bool IsWorking { get; private set; }

        /// <summary>
        /// In bytes; 0 or less turns the size limit off for both file formats.
        /// </summary>
        public static long MaxFileSize { get; set; }

        public static bool UseLogfile
        {
            get { return _useLogfile; }
            set
            {
                _useLogfile = value;
                // Turning logging off deletes the files at once; turning it on later does not
                // start the writer task, which only GetInstance starts.
                if (!value)
                    DeleteLogs();
            }
        }

		public string Path
		{
			get { return _path; }
            set 
			{
				// If creating the folder fails, the error is logged and the path is still stored.
				if (!Directory.Exists(value))
				{
                    try
                    {
                        Directory.CreateDirectory(value);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
				}
				_path = value;
			}
		}

		public string CurrentUser { get; set; }

		public static LogManager GetInstance()
		{
			if (_instance == null)
			{
				// Example: with MaxLogFileSize 5242880 and UseLogging true in Config.xml,
				// MaxFileSize becomes 5 MB and the writer task starts. A parse failure in the
				// first node is logged, leaves the size at 0 and leaves UseLogging unread.
				string configPath =  LocalApplicationDataPath + System.IO.Path.DirectorySeparatorChar + "Config" + System.IO.Path.DirectorySeparatorChar + "Config.xml";
				if (File.Exists(configPath))
				{
					long maxLogFilesize = 0;
					var doc = new XmlDocument();
					try
					{
						// XMLTryLoad gives up silently after ten tries, which leaves
						// DocumentElement null so both settings keep their defaults.
						XMLTryLoad(ref doc, configPath);

                        XmlNode node = null;
                        if (doc.DocumentElement != null) node = doc.DocumentElement.SelectSingleNode("MaxLogFileSize");
                        if (node != null)
                        {
                            maxLogFilesize = long.Parse(node.InnerText);
                        }

                        if (doc.DocumentElement != null) node = doc.DocumentElement.SelectSingleNode("UseLogging");
                        if (node != null)
                        {
                            // Convert.ToBoolean accepts only true or false in any letter case; any
                            // other text throws and is logged.
                            _useLogfile = Convert.ToBoolean(node.InnerText);
                        }
					}
					catch (Exception ex)
					{
						Logger.Log(ex, "", "LogManager");
					}
					_instance = new LogManager(maxLogFilesize, _useLogfile);
				}
				else
				{
					// Without a config file the size limit is off and logging stays as UseLogfile
					// was before this call, which is false unless it was set earlier.
					_instance = new LogManager(0, _useLogfile);
				}

			    if (_useLogfile)
			        Task.Factory.StartNew(() =>
			                                  {
			                                      // The task runs on a pool thread, so the application
			                                      // culture is copied in for the culture-dependent
			                                      // date formatting used when naming folders and
			                                      // stamping entries.
			                                      Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
			                                      Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;

			                                      // LogThread loops until Terminate, so this task
			                                      // holds a pool thread until then.
			                                      LogThread();
			                                  });
			    else
			        DeleteLogs();
			}

			return _instance;
		}

		/// <summary>
		/// Polls every 100 ms. When entries are waiting and no write is running, it takes the
		/// buffer lock and drains the list oldest first. An entry is removed only when PersistLog
		/// returns true, so an entry that cannot get the lock file is retried every millisecond
		/// while the lock is held, and AppendLogEntry callers wait on that lock in the meantime.
		/// </summary>
		private static void LogThread()
		{
			// write log buffer to Log Files
            
            do
            {
                while (_logbuffer.Count > 0)
                {
                    if (!IsWorking)
                    {
                        lock (_logbuffer)
                        {
                            while (_logbuffer.Count > 0)
                            {
                                try
                                {
                                    // Exceptions are swallowed and the same entry is tried again
                                    // on the next turn.
                                    if (PersistLog(_logbuffer[0]))
                                        _logbuffer.RemoveAt(0);
                                }
                                catch (Exception)
                                {
                                }
                                Thread.Sleep(1);
                            }
                        }
                    }
                    Thread.Sleep(1);
                }
                // The terminate flag is checked only here, after the buffer has been emptied, so
                // entries queued before the final drain are still written.
                Thread.Sleep(100);
            } while (!_terminate);
		}

        /// <summary>
        /// Waits until no write is in progress, then asks LogThread to stop. It does not wait for
        /// the thread to exit, and entries added after the thread's last drain stay unwritten.
        /// </summary>
        public static void Terminate()
        {
            while (IsWorking)
                Thread.Sleep(100);
            _terminate = true;
        }

        /// <summary>
        /// These overloads read the plain text log; only the overloads with a bool argument can
        /// request the signed XML log.
        /// </summary>
        public string GetLogEntries(string printerName, string sElement)
        {
            return GetLogEntries(printerName, new[] {sElement}, false);
        }

		public string GetLogEntries(string printerName, string[] sElement)
		{
			return GetLogEntries(printerName, sElement, false);
		}

        public string GetLogEntries(string sName, string sElement, bool bSigned)
        {
            return GetLogEntries(sName, new[] { sElement }, bSigned);
        }


        /// <summary>
        /// Disabling the resolver keeps Load from fetching external resources such as DTDs. A file
        /// busy elsewhere gets up to ten attempts 100 ms apart, and after the last failure the
        /// document is left as it was, with no exception.
        /// </summary>
        private static void XMLTryLoad(ref XmlDocument xmlDoc, string path)
        {
            xmlDoc.XmlResolver = null;
            for (var i = 0; i < 10; i++)
            {
                try
                {
                    xmlDoc.Load(path);
                }
                catch (Exception)
                {
                    Thread.Sleep(100);
                    continue;
                }
                break;
            }

        }

		public string GetLogEntries(string sName, string[] sElement, bool bSigned)
		{
			// Only the current month's file is read, because GetLogPath builds the folder from
			// today's date.
			sName = ValidName(sName);
			string returnValue = "";

			if (bSigned)
			{
				string sFilename = GetLogPath(sName, "xml");

				try
				{
					if (File.Exists(sFilename))
					{
						var xlog = new XmlDocument();
						XMLTryLoad(ref xlog, sFilename);

						var listOfItems = new ArrayList();

						foreach (
							string sChildElement in sElement)
						{
							string sChild = ValidName(sChildElement);

							// Selects every child with this element name under any element named
							// after the log, for example //Printer1/Warning.
							string xmlPath = "//" + sName + "/" + sChild;
							try
							{
								XmlNodeList nodes = xlog.SelectNodes(xmlPath);
								if (nodes != null)
								{
									foreach (XmlNode node in nodes)
									{
										if (node.Attributes != null)
										{
											// Attributes[0] is the Timestamp that PersistLog adds
											// first, so each line reads yyyyMMdd_HHmmss: text. The
											// newline PersistLog stores after each item becomes a
											// trailing space.
											string item = node.Attributes[0].Value + ": " + node.InnerText.Replace(Environment.NewLine, " ");
											listOfItems.Add(item);
										}
									}
								}
							}
							catch (Exception)
							{
							}
						}

						// The yyyyMMdd_HHmmss prefix sorts as text in time order, so entries of
						// different element names interleave chronologically; entries within the
						// same second sort by their text.
						listOfItems.Sort();

						var result = new StringBuilder();
						foreach (object item in listOfItems)
						{
							result.AppendLine((string)item);
						}
						returnValue = result.ToString();
					}
				}
				catch (Exception ex)
				{
					Logger.Log(ex, "", this);
				}
			}
			else
			{
				string sFilename = GetLogPath(sName, "txt");
				try
				{
					if (File.Exists(sFilename))
					{
						// Read-only is cleared before reading, and read-only plus archive is set
						// back afterwards, matching the state PersistLog leaves files in.
						File.SetAttributes(sFilename, FileAttributes.Normal);
						var f = new StreamReader(sFilename, true);
						returnValue = f.ReadToEnd();
						f.Close();
						File.SetAttributes(sFilename, FileAttributes.ReadOnly | FileAttributes.Archive);

					}
				}
				catch (Exception ex)
				{
					Logger.Log(ex, "", this);
				}
			}

			return returnValue;
		}
		
        public bool ValidateLog(string sFile)
        {
            return XMLSign.VerifyXML(sFile);
        }
		
		/// <summary>
		/// Lock files live directly in the application data folder, not in the monthly log folder;
		/// GetLockPath("Application", "lock") gives &lt;data folder&gt;/Application.lock.
		/// </summary>
		public static string GetLockPath(string printerName, string sSuffix)
		{
			printerName = ValidName(printerName);
			var basepath = LocalApplicationDataPath + System.IO.Path.DirectorySeparatorChar;

            if (!Directory.Exists(basepath))
                Directory.CreateDirectory(basepath);

			return basepath + printerName + "." + sSuffix;
		}

		public static string GetLogPath(string printerName, string sSuffix)
		{
			printerName = ValidName(printerName);
			// Example: name "Printer 1" and suffix txt give <_path><year><month>/Printer1.txt, so
			// a new folder and new files start each month. Before GetInstance sets _path, the
			// folder is relative to the current directory.
			string basepath = _path + DateTime.Now.ToString("yyyyMM") + System.IO.Path.DirectorySeparatorChar;

            if (!Directory.Exists(basepath))
                Directory.CreateDirectory(basepath);

			return basepath + printerName + "." + sSuffix;
		}

        public static bool DeleteLogs()
        {
            try
            {
                var pathSeperator = System.IO.Path.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture);
                // An empty _path, or one whose text does not contain log, deletes nothing.
                if (Directory.Exists(_path) && _path.ToLower(CultureInfo.InvariantCulture).Contains("log"))
                {
                    // Removes this month's AppLog.xml first, then each monthly folder recursively,
                    // ignoring individual failures, and finally the LogFiles folder itself.
                    Delete("AppLog");
                    string path = LocalApplicationDataPath + pathSeperator + "LogFiles" + pathSeperator;

                    foreach (string directory in Directory.GetDirectories(path))
                    {
                        try
                        {
                            Directory.Delete(directory, true);
                        }
                        catch (Exception)
                        {}
                    }

                    // If a subfolder survived the loop above, this delete can throw, and the
                    // method returns false.
                    Directory.Delete(path, true);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static string ValidName(string sName)
		{
			// \w already covers letters, digits and underscore, including non-ASCII letters.
			// Everything else, such as spaces, hyphens and slashes, is dropped, so "Tray A-4/2"
			// becomes "TrayA42". A null name throws.
			return Regex.Replace(sName, @"[^\w\._1234567890]", "");
		}

		/// <summary>
		/// Defaults to the signed XML log.
		/// </summary>
		public bool AppendLogEntry(string item, string printerName, string sElement)
		{
			return AppendLogEntry(item, printerName, sElement, true);
		}

		public bool AppendLogEntry(string item, string printerName, string sElement, bool bSigned)
		{
            // Runs on the caller's thread. The entry is written later by LogThread, so the return
            // value only means the entry was accepted. Nothing is queued while logging is off.
            if (!_useLogfile)
                return true;
            // CurrentUser is copied at enqueue time, so later user changes do not affect entries
            // already queued.
            var buf = new LogBuffer {UserName= CurrentUser, Item = item, PrinterName = printerName, Element = sElement, Signed = bSigned};
			lock (_logbuffer)
				_logbuffer.Add(buf);
			return true;
		}

		/// <summary>
		/// Writes one entry synchronously; LogThread removes the entry only on true. False comes
		/// back when the lock file cannot be opened or the text write throws. Errors inside the
		/// signed branch are logged but still return true, so such an entry is dropped.
		/// </summary>
		public static bool PersistLog(LogBuffer buffer)
		{
		    if (!_useLogfile)
                return true;

			IsWorking = true;
			bool blnReturn = false;
            if (_writer == null)
            {
                // The lock file is opened once and kept open until Dispose, so opening it while
                // another writer holds it fails here.
                var filename = GetLockPath("Application", "lock");
                int retryCounter;
                for (retryCounter = 0; retryCounter < 5; retryCounter++)
                {
                    try
                    {
                        _writer = new StreamWriter(filename);
                        // Resetting to zero marks a successful open for the check below; five
                        // failures leave the counter at 5, and the entry stays queued for another
                        // try.
                        retryCounter = 0;
                        Thread.Sleep(100);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    break;
                }
                if (retryCounter != 0)
                {
                    IsWorking = false;
                    return false;
                }
            }


            if (_writer != null)
            {
                // Serialises writes through the lock-file writer.
                lock (_writer)
                {
                    // Both names become XML element names and file names, so they are cleaned
                    // first; the element also gets a P prefix if it starts with a digit.
                    buffer.Element = RemoveSpecialCharacters(buffer.Element);

                    buffer.PrinterName =
                        ValidName(buffer.PrinterName);

                    // An empty item is discarded without writing, while a null item goes on to be
                    // written.
                    if (buffer.Item != null && buffer.Item.Length == 0)
                    {
                        IsWorking = false;
                        return true;
                    }

                    if (buffer.Signed)
                    {
                        string sFilename = GetLogPath(buffer.PrinterName, "xml");
                        var sbItem = new StringBuilder();
                        // AppendLine adds a newline after the item, and a null item gives just the
                        // newline.
                        sbItem.AppendLine(buffer.Item);
                        if (File.Exists(sFilename))
                        {
                            // A file that fails verification is moved to
                            // invalid/<yyyyMMdd_HHmmss_><name>.xml, and a fresh file is started
                            // below. If the move fails, the old file stays and the entry is
                            // appended and re-signed below.
                            if (!XMLSign.VerifyXML(sFilename))
                            {
                                // The signature is invalid, let's save it
                                string invalidPath = _path + "invalid" + System.IO.Path.DirectorySeparatorChar;

                                if (!Directory.Exists(invalidPath))
                                    Directory.CreateDirectory(invalidPath);

                                var fi = new FileInfo(sFilename);
                                try
                                {
                                    File.SetAttributes(sFilename, FileAttributes.Normal);
                                    string invalidFilename = invalidPath + DateTime.Now.ToString("yyyyMMdd_HHmmss_") + fi.Name;
                                    File.Move(sFilename, invalidFilename);
                                    File.SetAttributes(invalidFilename, FileAttributes.ReadOnly | FileAttributes.Archive);
                                }
                                catch(Exception)
                                {}
                            }
                        }

                        if (!File.Exists(sFilename))
                        {
                            // Create a brand new log XML file
                            try
                            {
                                var doc = new XmlDocument();

                                // The root element is named after the log name, and each entry is
                                // a child named by its element. Timestamp must stay the first
                                // attribute because GetLogEntries reads Attributes[0].
                                XmlNode rootNode = doc.CreateElement(buffer.PrinterName);
                                doc.AppendChild(rootNode);

                                XmlElement el = doc.CreateElement(buffer.Element);

                                XmlAttribute attribute = doc.CreateAttribute("Timestamp");
                                attribute.InnerText =
                                    DateTime.Now.ToString("yyyyMMdd_HHmmss");
                                el.Attributes.Append(attribute);

                                XmlAttribute attribute2 = doc.CreateAttribute("User");
                                attribute2.InnerText = buffer.UserName;
                                el.Attributes.Append(attribute2);

                                el.InnerText = sbItem.ToString();
                                rootNode.AppendChild(el);

                                doc.Save(sFilename);

			                    Thread.Sleep(200);

                                // SignXml reloads the saved file, appends the signature and saves
                                // again; the file is then made read-only.
                                XMLSign.SignXml(sFilename);
                                File.SetAttributes(sFilename, FileAttributes.ReadOnly | FileAttributes.Archive);

                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", "PersistLog");
                            }
                        }
                        else
                        {
                            // Load existing log XML file
                            try
                            {
                                var doc = new XmlDocument();
                                doc.XmlResolver = null;
                                doc.Load(sFilename);

                                // The old signature is removed before appending, so the new
                                // signature covers the new entry and the file keeps exactly one
                                // Signature element, as VerifyXml requires.
                                XmlNodeList xmlNodeList = doc.GetElementsByTagName("Signature");
                                if (xmlNodeList.Count > 0)
                                {
                                    var signature =
                                        (XmlElement) xmlNodeList[0];
                                    if (signature.ParentNode != null)
                                        signature.ParentNode.RemoveChild(signature);
                                }

                                XmlNodeList rootNodes =
                                    doc.SelectNodes("//" + buffer.PrinterName);
                                if (rootNodes != null)
                                {
                                    XmlNode node = rootNodes.Item(0);

                                    //Maximum logfilesize
                                    if (MaxFileSize > 0)
                                    {
                                        var fi = new FileInfo(sFilename);
                                        bool blnDelete = fi.Length > MaxFileSize;

                                        if (blnDelete)
                                        {
                                            for (int i = 0; i < 10; i++)
                                            {
                                                XmlNode firstChild = rootNodes.Item(0);
                                                if (firstChild != null) firstChild.RemoveChild(firstChild.FirstChild);
                                            }
                                        }
                                    }

                                    //Add new Log entry
                                    XmlElement el = doc.CreateElement(buffer.Element);

                                    XmlAttribute attribute = doc.CreateAttribute("Timestamp");
                                    attribute.InnerText =
                                        DateTime.Now.ToString("yyyyMMdd_HHmmss");
                                    el.Attributes.Append(attribute);

                                    XmlAttribute attribute2 = doc.CreateAttribute("User");
                                    attribute2.InnerText = buffer.UserName;
                                    el.Attributes.Append(attribute2);

                                    el.InnerText = sbItem.ToString();
                                    // The duplicate check ignores timestamp and user: of two
                                    // consecutive entries with the same element and text, such as
                                    // Warning and Paper low, only the first is kept, though the
                                    // file is still saved and re-signed.
                                    string entry = el.Name + el.InnerText;

                                    if (node != null && LastLogEntry != entry)
                                        node.AppendChild(el);
                                    LastLogEntry = entry;
                                }

                                try
                                {
                                    // The file is read-only between writes, so the flag is cleared
                                    // before saving; a failed save is logged, and the file is
                                    // still re-signed.
                                    File.SetAttributes(sFilename, FileAttributes.Normal);
                                    doc.Save(sFilename);
                                }
                                catch(Exception e)
                                {
                                    Logger.Log(e, "", "PersistLog");
                                }

			                    Thread.Sleep(100);

                                XMLSign.SignXml(sFilename);
                                File.SetAttributes(sFilename, FileAttributes.ReadOnly | FileAttributes.Archive);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", "PersistLog");
                            }
                        }
                        // Reached even after any logged error above, so the signed branch reports
                        // success and LogThread drops the entry.
                        blnReturn = true;
                    }
                    else
                    {
                        // Create textfile
                        try
                        {
                            var bufferList = new List<string>(1024);
                            
                            string filename = GetLogPath(buffer.PrinterName, "txt");
                            if (File.Exists(filename))
                            {
                                //Maximum logfilesize
                                var fi = new FileInfo(filename);
                                // Text logs keep the newest line first. When the file is over the
                                // limit, only the oldest line, the last one, is dropped per write,
                                // so the file shrinks by at most one line each time.
                                bool blnDelete = MaxFileSize > 0 && fi.Length > MaxFileSize;

                                if (File.Exists(filename))
                                {
                                    try
                                    {
                                        bufferList.AddRange(File.ReadAllLines(filename));
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Log(ex, "", "PersistLog");
                                    }
                                }

                                if (blnDelete)
                                    bufferList.RemoveAt(bufferList.Count - 1);
                            }

                            // Lines read <date and time in invariant culture> ; item, for example
                            // <MM/dd/yyyy HH:mm:ss> ; Paper low.
                            bufferList.Insert(0, "<" + DateTime.Now.ToString(CultureInfo.InvariantCulture) + "> ; " + buffer.Item);

                            if (File.Exists(filename))
                                File.SetAttributes(filename, FileAttributes.Normal);

                            // The whole file is rewritten on each entry.
                            File.WriteAllLines(filename, bufferList.ToArray());
                            File.SetAttributes(filename, FileAttributes.ReadOnly | FileAttributes.Archive);
                            blnReturn = true;
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, "", "PersistLog");
                            blnReturn = false;
                        }
                    }
                }
                

            }
            IsWorking = false;
            return blnReturn;
		}

	    /// <summary>
	    /// Keeps ASCII digits, the character range from A to z, dot and underscore. If the input
	    /// starts with a digit, the result gets a P prefix, so "2nd Tray!" becomes "P2ndTray". An
	    /// empty string throws at the index below.
	    /// </summary>
	    public static string RemoveSpecialCharacters(string str)
		{
			var sb = new StringBuilder();

			foreach (char c in str)
			{
				if( (c >= '0' && c <= '9') || (c >= 'A' && c <= 'z') || c == '.' || c == '_')
				{
					sb.Append(c);
				}
			}

            if (Char.IsDigit(str.ToCharArray()[0]))
                return "P" + sb;

			return sb.ToString();
		}

        public string GetErrorText(string sMessage)
        {
            if (_htErrorCodes == null)
            {
                string stringPath = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "Errorcodes.txt";
                if (File.Exists(stringPath))
                {
                    _htErrorCodes = new Hashtable();
                    string filecontent = File.ReadAllText(stringPath);
                }

            }

            // The result depends only on the message: text containing ZERCLR maps to Error Reset,
            // and anything else is returned with a Reading Errorlog prefix.
            if (sMessage.Contains("ZERCLR"))
                return "Error Reset";

            return "Reading Errorlog: " + sMessage;
        }

        /// <summary>
        /// Removes only the current month's XML log for the name, clearing read-only first; a
        /// failure is logged.
        /// </summary>
        public static void Delete(string sName)
        {
            string sFilename = GetLogPath(sName, "xml");
            if (File.Exists(sFilename))
            {
                try
                {
                    File.SetAttributes(sFilename, FileAttributes.Normal);
                    File.Delete(sFilename);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", "Delete");
                }
            }
        }

        
        /// <summary>
        /// These helpers log trimmed text into the signed Plugin log under a fixed element name,
        /// which is passed as written.
        /// </summary>
        public void Warn(string p)
        {
            AppendLogEntry(p.Trim(), "Plugin", "Warning");
        }

        public void Info(string p)
        {
            AppendLogEntry(p.Trim(), "Plugin", "Info");
        }

        public void Debug(string p)
        {
            AppendLogEntry(p.Trim(), "Plugin", "Debug");
        }

        public void Error(string p, Exception ex)
        {
            // The message and stack trace are appended with no separator between them.
            AppendLogEntry(p.Trim() + " " + ex.Message + ex.StackTrace, "Plugin", "Eror");
        }

        public void Error(string p)
        {
            AppendLogEntry(p.Trim(), "Plugin", "Error");
        }

        /// <summary>
        /// Static and not tied to IDisposable. Closing the writer releases the lock file, and the
        /// file is deleted only if the close succeeded.
        /// </summary>
        public static void Dispose()
        {
            if (_writer != null)
            {
                try
                {
                    _writer.Close();
                    _writer = null;
                    DeleteLock();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", "LogManager");
                }
            }
        }

        public static void DeleteLock()
        {
            string filename = GetLockPath("Application", "lock");
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch(Exception ex)
                {
                    Logger.Log(ex, "", "LogManager");
                }
            }
        }

		/// <summary>
		/// Copied by value into the buffer, so PersistLog's changes to Element and PrinterName
		/// touch only its own copy.
		/// </summary>
		public struct LogBuffer
		{
            public string UserName;
		    public string Element;
			public string Item;
			public string PrinterName;
			public bool Signed;
		}

    }
}
