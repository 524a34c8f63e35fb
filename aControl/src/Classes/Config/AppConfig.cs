/*
 * Holds the application's settings in one lazily created shared instance, reads them from
 * Config.xml and Printers.xml under the application data folder, and writes them back. GetInstance
 * builds the instance in three steps: Initialize sets defaults and folders, LoadConfig reads
 * Config.xml, and LoadPrinterConfiguration reads Printers.xml, so values found in the files
 * override the defaults. One XmlDocument is shared by the four load and save methods, and each of
 * them replaces its content when it works on a file. Several getters compute or normalize on
 * access: path properties gain a trailing separator, service URLs are checked and rewritten, and
 * the USB getters scan the drives and may ask the user to pick one. Config.xml.bak is written by
 * Backup and by every successful parse in LoadConfig, and LoadConfig and Restore fall back on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using ac.aControl.Classes.Config;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using ac.Controls;
using static ac.NGLibrary.PrinterDriver;
using ac.aControl.Properties;

namespace ac.aControl.Classes.Config {
	/// <summary>
	/// The constructor is private, so the instance comes from GetInstance. Most settings are plain
	/// auto-properties, and the ones with backing fields run extra logic when they are read or
	/// written.
	/// </summary>
	public class AppConfig {
		/// <summary>
		///   This constant is used to determine the keysize.
		///   This constant is used to determine the keysize of the encryption algorithm in bits.
		///   We divide this by 8 within the code below to get the equivalent number of bytes.
		/// </summary>
		private const int Keysize = 256;
		/// <summary>
		///   Initial vector of the encryption algorithm
		/// </summary>
		private const string InitVector = "initVectorBytes";

		/// <summary>
		/// The shared instance returned by GetInstance. Restore sets it back to null, so the next
		/// GetInstance call builds and loads a fresh instance.
		/// </summary>
		private static AppConfig _config;
		/// <summary>
		/// _lastUSBCount and _lastSelectedUsbRootPath remember, between calls to UsbRootPath, how
		/// many candidate drives were seen and which root was picked. They are static, so they
		/// survive when Restore drops the instance.
		/// </summary>
		private static int _lastUSBCount;
		private static string _lastSelectedUsbRootPath = "";
		/// <summary>
		/// The path fields start empty. Initialize fills them with default folders under the
		/// application data path, and LoadConfig can then override them through the property
		/// setters.
		/// </summary>
		private string _backupPath = "";
		private string _documentStoragepath;
		private string _fileParserPath = "";
		private string _formatPath = "";
		/// <summary>
		/// Cached network card settings. LoadConfig fills the list from NetworkCard elements, the
		/// NetworkCards getter fills it from the system while it is still empty, and SaveConfig
		/// writes it back.
		/// </summary>
		private List<IPConfiguration> _ipSettings = new List<IPConfiguration>();
		private string _language = "";
		/// <summary>
		/// The default limit is 10485760, which is 10 × 1024 × 1024. This initializer does not go
		/// through the MaxLogFileSize setter, so LogManager only receives a value once the property
		/// is assigned, as LoadConfig does when the file has a MaxLogFileSize element.
		/// </summary>
		private long _maxLogFileSize = 10485760L;
		/// <summary>
		/// _passwords and _passwordsLdap hold only the stored flags. The Passwords and
		/// PasswordsLdap getters combine them with each other and with Program.Ldap.
		/// </summary>
		private bool _passwords;
		private bool _passwordsLdap;
		private string _restServicePath = Settings.Default.RestURL;
		private bool _useLogfile;
		/// <summary>
		/// One XmlDocument shared by LoadConfig, SaveConfig, LoadPrinterConfiguration,
		/// SavePrinterConfiguration and CreateXmlElement. It holds whichever file was last loaded
		/// or built, so its content only has meaning inside one of those calls. Initialize creates
		/// it and must run before any of them.
		/// </summary>
		private XmlDocument _xmlDoc;
		private string _webServicePath = Settings.Default.ServiceURL;

		public string CAL { get; set; } = "00000000000000000000000000000000";
		public int CALCnt { get; set; }
		/// <summary>
		/// Defaults to the machine name. LoadConfig replaces it with the TerminalName element when
		/// the file has one.
		/// </summary>
		public string TerminalName { get; set; } = SystemInformation.ComputerName;
		/// <summary>
		/// Maps a data XML path (the key) to its control XML path (the value). LoadConfig rebuilds
		/// it from FileParser elements, and SaveConfig writes one FileParser element per pair.
		/// </summary>
		public Dictionary<string, string> FileParserXML { get; set; } = new Dictionary<string, string>();
		public string LdapServer { get; set; } = "";

		public string LdapFilter { get; set; } = "";

		public string LdapDomain { get; set; } = "";

		/// <summary>
		/// SaveConfig lowercases this value, so the default "QWERTZ" is written and read back as
		/// "qwertz".
		/// </summary>
		public string Keyboard { get; set; } = "QWERTZ";


		/// <summary>
		/// Kept as text. LoadConfig copies the AutoLogoff element verbatim, and SaveConfig writes
		/// it unchanged.
		/// </summary>
		public string AutoLogoff { get; set; } = "120";

		private AppConfig() { }
		/// <summary>
		/// Creates the instance on first access. The field is assigned before Initialize runs, so
		/// any code reached from Initialize, LoadConfig or LoadPrinterConfiguration that reads
		/// GetInstance gets this same, partly loaded object rather than creating another one.
		/// </summary>
		public static AppConfig GetInstance {
			get {
				if (_config == null) {
					//First intance of config class
					_config = new AppConfig();
					// The order matters. Initialize creates _xmlDoc and the Printers and
					// ExtPrograms lists and sets the defaults, then LoadConfig overrides defaults
					// from Config.xml, then LoadPrinterConfiguration fills Printers. In another
					// order the loaders would meet null members, or the defaults would overwrite
					// loaded values.
					_config.Initialize();
					_config.LoadConfig();
					_config.LoadPrinterConfiguration();
				}
				return _config;
			}
		}

		public string Language {
			get {
				// An empty value is replaced on read by the UI culture's language, for example
				// "de" on a German system, and the result is cached. The value is empty when it
				// was never set or when Config.xml has an empty Language element.
				if (_language == "") _language = GetStartupLanguage();
				return _language;
			}
			set => _language = value;
		}

		public long MaxLogFileSize {
			get => _maxLogFileSize;
			// Each assignment is passed on to LogManager, so the log size limit follows the
			// setting at once.
			set {
				_maxLogFileSize = value;
				LogManager.MaxFileSize = value;
			}
		}

		public bool LanguageShown { get; set; }

		public bool UseLogging {
			get => _useLogfile;
			// Each assignment is passed on to LogManager, so switching logging on or off takes
			// effect at once.
			set {
				_useLogfile = value;
				LogManager.UseLogfile = value;
			}
		}

		public string HostName { get; set; }
		public string WiFi_Username { get; set; }
		public string WiFi_KeyType { get; set; }
		public string WiFi_Password { get; set; }
		public string WiFi_SSID { get; set; }
		public bool WiFi_Use { get; set; }
		public bool Bluetooth_Use { get; set; }
		public string Bluetooth_Name { get; set; }
		public bool DB_Use { get; set; }
		public string DB_ConnectionString { get; set; }
		public bool ViewModeExtended { get; set; }
		public string TimeServerAddress { get; set; }
		public string InstanceName { get; set; }
		public bool TimeServer { get; set; }
		public bool CloudEnabled { get; set; }

		public bool UseAutoLogoff { get; set; }

		public bool UseWebservice { get; set; }

		public bool ArchiveFileparserXML { get; set; }
		
		/// <summary>
		/// Reads lazily from the aDesign Config.xml. Its path is this application's data folder
		/// path with every "aControl" replaced by "aDesign". The getter reads that file again on
		/// every access while the field is null or empty, so a value set by LoadConfig takes over
		/// only if it is non-empty.
		/// </summary>
		public string DocumentStoragepath {
			get {
				if (string.IsNullOrEmpty(_documentStoragepath)) {
					string MyAppDataPath = Filesystem.LocalApplicationDataPath();
					string ConfigPath = MyAppDataPath + Path.DirectorySeparatorChar + @"Config.xml";
					ConfigPath = ConfigPath.Replace("aControl", "aDesign"); //DocumentStoragepath is in aDesign only!
					if (File.Exists(ConfigPath)) {
						// XmlResolver = null keeps the parser from fetching external resources
						// that the file refers to.
						var xmlDoc = new XmlDocument { XmlResolver = null };
						try {
							xmlDoc.Load(ConfigPath);
							XmlNode root = xmlDoc.DocumentElement;
							//reading main configuration
							XmlNodeList xmlNodeList = root.SelectNodes("/config/Application/MyDocumentStoragepath");
							// Each matching element whose directory exists overwrites the field,
							// so the last existing one wins. If none exists, the field stays empty
							// and the file is read again on the next access.
							foreach (XmlNode node in xmlNodeList) {
								string path = node.InnerText;
								if (Directory.Exists(path)) _documentStoragepath = path;
							}
						}
						catch (Exception ex) {
							// A load or query failure is logged, and the getter returns the field
							// as it is, which may be null.
							Logger.Log(ex, "DocumentStoragepath", this);
						}
					}
				}
				return _documentStoragepath;
			}
			set => _documentStoragepath = value;
		}

		public string ScannerSettings { get; set; }

		public bool DocumentStoragepathEnabled { get; set; }

		public string Scanner_IP_PORT { get; set; }
		public bool Scanner_IP_PORT_Use { get; set; }
		public bool FileparserXMLChangedOnly { get; set; }
		public bool ProxyPriority { get; set; }

		/// <summary>
		/// Queries the system only while the list is empty, so cards loaded from Config.xml are
		/// returned as stored. If the query throws, the list stays empty and the next read tries
		/// again.
		/// </summary>
		public List<IPConfiguration> NetworkCards {
			get {
				if (_ipSettings.Count == 0) {
					try {
						_ipSettings = Network.GetNetWorkCards();
					}
					catch (Exception ex) {
						Logger.Log(ex, "", this);
					}
				}
				return _ipSettings;
			}
			set => _ipSettings = value;
		}

		public bool Service { get; set; }
		public bool Manual { get; set; }
		public bool LogoffCloseConnection { get; set; }
		public bool AutoUpdate { get; set; }
		public bool WindowsService { get; set; }
		public bool IgnorePrintformatParameters { get; set; }
		public bool PrinterGroups { get; set; }

		/// <summary>
		/// Reads true when either the stored flag or PasswordsLdap is true, while the setter stores
		/// only the flag. SaveConfig writes this combined value, so with LDAP passwords in effect a
		/// stored false is saved as true.
		/// </summary>
		public bool Passwords { get => _passwords || PasswordsLdap; set => _passwords = value; }

		/// <summary>
		/// The stored flag counts only while Program.Ldap is true. For example, _passwordsLdap =
		/// true with Program.Ldap = false reads as false.
		/// </summary>
		public bool PasswordsLdap { get => _passwordsLdap && Program.Ldap; set => _passwordsLdap = value; }

		public bool Touch { get; set; }

		public bool AutoName { get; set; }

		public bool LdapCache { get; set; }

		public bool OPCUA { get; set; }

		/// <summary>
		/// Uses the same drive test as UsbRootPath but stops at the first matching drive whose root
		/// directory exists. It shows no dialog and changes neither Program.UsbPath nor the static
		/// selection fields.
		/// </summary>
		public bool HasUSBPath {
			get {
				var deviceList = new ArrayList();
				DriveInfo[] laufwerkListe = DriveInfo.GetDrives();
				for (int i = laufwerkListe.GetLowerBound(0); i <= laufwerkListe.GetUpperBound(0); i++) {
					var drive = new DriveInfo(laufwerkListe[i].RootDirectory.FullName);
					// The test below accepts a drive that is not a network drive and meets one of
					// four conditions: it is reported removable, it has a COMMAND.COM file at its
					// root, its root contains "/media/usb0", or its root starts with
					// "/media/root/".
					bool isSharedDrive = drive.DriveType == DriveType.Network;
					// This will check parent folder for 'removable' Linux drive as no 'Removeable' is found by drive.DriveType on Linux
					if (!isSharedDrive && (!(drive.DriveType != DriveType.Removable && !File.Exists(laufwerkListe[i].RootDirectory.FullName + "COMMAND.COM")
										  && !drive.RootDirectory.ToString().Contains("/media/usb0")) || laufwerkListe[i].RootDirectory.FullName.StartsWith("/media/root/"))) {
						try {
							// Directory.Exists keeps out drives that are listed but whose root
							// cannot be reached at the moment.
							if (Directory.Exists(laufwerkListe[i].RootDirectory.FullName)) {
								string rootPath = laufwerkListe[i].RootDirectory.FullName;
								if (!rootPath.EndsWith(Program.PathSep)) rootPath += Program.PathSep;
								return true;
							}
						}
						catch (Exception ex) {
							Logger.Log(ex, "", this);
						}
					}
				}
				return false;
			}
		}

		public bool UsbPathCancel { get; set; }

		/// <summary>
		/// Returns the root of the USB drive to use, ending in Program.PathSep, or an empty string
		/// when no candidate drive exists. With one drive, that drive is chosen silently. With
		/// several, the earlier pick is reused while the drive count is unchanged and
		/// Program.UsbPath is non-empty; otherwise MultipleSticksForm asks again, so a read can
		/// block on a modal dialog.
		/// </summary>
		public string UsbRootPath {
			get {
				//Program.UsbPath should be initialized at startup
				//every control form (printerform, mainform) needs to set usbpath to '' if no stick is present
				//this is required because we can querry usb in an external device (mass storage). removing an external storage does not remove the drive given by this class.
				//the app needs to check for this drive if the path exists.
				if (Program.UsbPath == null) {
					Program.UsbPath = "";
				}

				// Reset on every call. It becomes true only in the several-drives branch, when the
				// dialog is closed without OK.
				UsbPathCancel = false;
				var deviceList = new ArrayList();

				DriveInfo[] laufwerkListe = DriveInfo.GetDrives();
				for (int i = laufwerkListe.GetLowerBound(0); i <= laufwerkListe.GetUpperBound(0); i++) {
					var drive = new DriveInfo(laufwerkListe[i].RootDirectory.FullName);
					bool isSharedDrive = drive.DriveType == DriveType.Network;
					// This will check parent folder for 'removable' Linux drive as no 'Removeable' is found by drive.DriveType on Linux
					if (!isSharedDrive && (!(drive.DriveType != DriveType.Removable && !File.Exists(laufwerkListe[i].RootDirectory.FullName + "COMMAND.COM")
										  && !drive.RootDirectory.ToString().Contains("/media/usb0")) || laufwerkListe[i].RootDirectory.FullName.StartsWith("/media/root/"))) {
						try {
							if (Directory.Exists(laufwerkListe[i].RootDirectory.FullName)) {
								string rootPath = laufwerkListe[i].RootDirectory.FullName;
								// Roots are normalized to end with the separator, so stored
								// selections and later Contains checks against deviceList compare
								// the same form.
								if (!rootPath.EndsWith(Program.PathSep)) rootPath += Program.PathSep;
								deviceList.Add(rootPath);
							}
						}
						catch (Exception ex) {
							Logger.Log(ex, "", this);
						}
					}
				}
				bool canceled = false;
				if (deviceList.Count > 0) {
					// A single drive always wins and resets the remembered count to 0. If a second
					// drive appears later, the count then differs and the user is asked.
					if (deviceList.Count == 1) {
						_lastSelectedUsbRootPath = (string)deviceList[0];
						_lastUSBCount = 0;
					}
					else {
						// Example: the last call saw 2 drives and now there are 3, so the previous
						// choice is dropped and the dialog is shown even if that drive is still
						// present.
						if (_lastUSBCount != deviceList.Count) _lastSelectedUsbRootPath = "";
						// The dialog also appears when nothing has been chosen yet or when the
						// chosen root is no longer in the list.
						if (_lastSelectedUsbRootPath.Length == 0 || !deviceList.Contains(_lastSelectedUsbRootPath)) {
							var multipleSticks = new MultipleSticksForm(deviceList);
							multipleSticks.BringToFront();
							multipleSticks.ShowDialog();
							// A cancel is recorded, but a root is still selected: the dialog's
							// choice if it has one, otherwise the first drive found.
							if (multipleSticks.DialogResult != DialogResult.OK) canceled = true;
							if (!string.IsNullOrEmpty(multipleSticks.SelectedDevice)) _lastSelectedUsbRootPath = multipleSticks.SelectedDevice;
							else _lastSelectedUsbRootPath = (string)deviceList[0];
						}
						else {
							// When a form has cleared Program.UsbPath, the remembered choice is
							// dropped too. This call then returns an empty string, and the next
							// call with several drives shows the dialog again.
							if (Program.UsbPath.Length == 0) _lastSelectedUsbRootPath = "";
						}
						// The count is not updated on cancel, so the next call still compares
						// against the older count.
						if (!canceled) _lastUSBCount = deviceList.Count;
						UsbPathCancel = canceled;
					}
					// Program.UsbPath mirrors the result here. With no drives the method returns
					// an empty string and leaves Program.UsbPath and the static fields as they
					// were.
					Program.UsbPath = _lastSelectedUsbRootPath;
					return _lastSelectedUsbRootPath;
				}
				else return "";
			}
		}

		/// <summary>
		///   This method returns the path to the USB device if any device is connected.
		///   empty string = no USB device connected
		/// </summary>
		/// <example>UsbPath = UsbRootPath + "NGBackup";</example>
		public string UsbPath {
			get {
				string path = UsbRootPath;
				// A non-empty root already ends with the separator, so "NGBackup" becomes a folder
				// directly under the drive root. Reading this property can show the drive
				// selection dialog, because it goes through UsbRootPath.
				if (path.Length > 0) path += "NGBackup";
				return path;
			}
		}

		/// <summary>
		/// The three path properties share one rule set. The setter filters the value through
		/// CheckPath. The getter clears a value that is only the separator, appends a missing
		/// trailing separator, and stores the result. Example: if PathSep is "/", a stored
		/// "/srv/data" is returned and kept as "/srv/data/", while a stored "/" becomes "".
		/// </summary>
		public string BackupPath {
			get {
				// Unlike the other two path getters, this one compares against "" when
				// Program.PathSep is null.
				if (_backupPath == (Program.PathSep ?? "")) _backupPath = "";
				if (_backupPath.Length > 0 && !_backupPath.EndsWith(Program.PathSep, StringComparison.Ordinal)) _backupPath += Program.PathSep;
				return _backupPath;
			}
			set => _backupPath = CheckPath(value);
		}

		public string FileParserPath {
			get {
				if (_fileParserPath == Program.PathSep) _fileParserPath = "";
				if (_fileParserPath.Length > 0 && !_fileParserPath.EndsWith(Program.PathSep, StringComparison.Ordinal)) _fileParserPath += Program.PathSep;
				return _fileParserPath;
			}
			set => _fileParserPath = CheckPath(value);
		}

		public string FormatPath {
			get {
				if (_formatPath == Program.PathSep) _formatPath = "";
				if (_formatPath.Length > 0 && !_formatPath.EndsWith(Program.PathSep, StringComparison.Ordinal)) _formatPath += Program.PathSep;
				return _formatPath;
			}
			set => _formatPath = CheckPath(value);
		}

		public string WebServicePath {
			get {
				if (!_webServicePath.StartsWith("http://")) _webServicePath = Settings.Default.ServiceURL;
				if (_webServicePath.EndsWith("/")) _webServicePath = _webServicePath.Substring(0, _webServicePath.Length - 1);
				//for emulator parallel version
				if (Program.Broker) _webServicePath = _webServicePath.Replace("8087", "8089");
				return ReplaceLocalIP(_webServicePath);
			}
			set {
				if (value == null || !value.StartsWith("http://")) value = Settings.Default.ServiceURL;
				_webServicePath = value;
				//for emulator parallel version
				if (Program.Broker) _webServicePath = _webServicePath.Replace("8087", "8089");
			}
		}

		public string RestServicePath {
			get {
				_restServicePath += "/";
				if (!_restServicePath.StartsWith("http://")) _restServicePath = Settings.Default.RestURL;
				if (_restServicePath.EndsWith("/")) _restServicePath = _restServicePath.Substring(0, _restServicePath.Length - 1);
				if (Program.Broker) _restServicePath = _restServicePath.Replace("8086", "8090");
				return ReplaceLocalIP(_restServicePath);
			}
			set {
				if (value == null || !value.StartsWith("http://")) value = Settings.Default.RestURL;
				_restServicePath = value;
				//for emulator parallel version
				if (Program.Broker) _restServicePath = _restServicePath.Replace("8086", "8090");
			}
		}
		public bool ViewModeMini { get; set; }

		public bool ViewHorizontal { get; set; }

		public bool ViewPrinterGroupsOnly { get; set; }
		public List<Printer> Printers { get; set; }
		public List<ExtProgram> ExtPrograms { get; set; }

		public static string ReplaceLocalIP(string ip) {
			if (Program.LinuxOS) {
				ip = ip.Replace("127.0.0.1", Network.RequestMyIp());
				ip = ip.Replace("localhost", Network.RequestMyIp());
				return ip;
			}
			return ip;
		}

		/// <summary>
		///   Checks the path configuration on absolute windows/linux paths.
		/// </summary>
		/// <param name="value">The path name.</param>
		/// <returns>
		///   Returns an empty string for linux paths on windows and vice versa.
		/// </returns>
		private string CheckPath(string value) {
			// Null becomes empty, so the path getters can always call Length and EndsWith on the
			// stored value.
			if (value == null) value = "";
			// Outside Linux, a value that starts with exactly one Program.PathSep is discarded,
			// while one that starts with two separators is kept. Relative and drive-qualified
			// values pass through unchanged.
			if (!Program.LinuxOS && value.StartsWith(Program.PathSep, StringComparison.Ordinal) && !value.StartsWith(Program.PathSep + Program.PathSep, StringComparison.Ordinal))
				value = "";
			return value;
		}

		/// <summary>
		///   Initialize Paths if in config file is not set
		/// </summary>
		private void Initialize() {
			// The defaults set here apply whenever Config.xml lacks the matching element, since
			// LoadConfig only overrides values it finds.
			UseWebservice = Program.WebService; // from commandline parameters
			PrinterGroups = true;
			// Touch defaults to true on small primary screens: a width of 1024 gives true, 1280
			// gives false.
			Touch = SystemInformation.PrimaryMonitorSize.Width <= 1024;
			Passwords = true;

			// The document must exist before LoadConfig and the save methods use it. XmlResolver =
			// null stops it from resolving external resources in loaded files.
			_xmlDoc = new XmlDocument { XmlResolver = null };
			ExtPrograms = new List<ExtProgram>();
			Printers = new List<Printer>();
			// Default folders are built as ApplicationDataPath + PathSep + name, without a
			// trailing separator; the path getters add it when the value is read.
			string searchString = Program.ApplicationDataPath() + Program.PathSep + "Formats";
			//default format path
			if (_formatPath == "") {
				// The default path is kept even if creating the folder fails; the failure is only
				// logged.
				_formatPath = searchString;
				if (!Directory.Exists(searchString)) {
					try {
						Directory.CreateDirectory(searchString);
					}
					catch (Exception ex) {
						Logger.Log(ex, "", this);
					}
				}
			}
			//default file parser path
			if (Program.FileParser) {
				// The file parser folder is set up only when Program.FileParser is on. Otherwise
				// _fileParserPath stays empty until Config.xml supplies a value.
				searchString = Program.ApplicationDataPath() + Program.PathSep + "FileParser";
				if (_fileParserPath == "") {
					_fileParserPath = searchString;
					if (!Directory.Exists(searchString)) {
						try {
							Directory.CreateDirectory(searchString);
						}
						catch (Exception ex) {
							Logger.Log(ex, "", this);
						}
					}
				}
			}
			//default backup path
			if (_backupPath == "") {
				// Same pattern as the format folder: the Backups default is assigned first, and a
				// failure to create the folder is only logged.
				searchString = Program.ApplicationDataPath() + Program.PathSep + "Backups";
				_backupPath = searchString;
				if (!Directory.Exists(searchString)) {
					try {
						Directory.CreateDirectory(searchString);
					}
					catch (Exception ex) {
						Logger.Log(ex, "", this);
					}
				}
			}
			//default webservice
			if (_webServicePath == "") {
				searchString = Settings.Default.ServiceURL;
				_webServicePath = searchString;
			}
		}

		/// <summary>
		/// Returns the current thread's UI language as a lowercase two-letter code when it is "de",
		/// "en" or "fr", and "en" otherwise. Example: a UI culture of fr-CA gives "fr", and es-ES
		/// gives "en".
		/// </summary>
		public static string GetStartupLanguage() {
			string lang = "en";
			Thread threadCurrent = Thread.CurrentThread;
			CultureInfo oldCI = threadCurrent.CurrentUICulture;
			if (oldCI.TwoLetterISOLanguageName.ToLower(CultureInfo.InvariantCulture) == "de" ||
				oldCI.TwoLetterISOLanguageName.ToLower(CultureInfo.InvariantCulture) == "en" ||
				oldCI.TwoLetterISOLanguageName.ToLower(CultureInfo.InvariantCulture) == "fr") lang = oldCI.TwoLetterISOLanguageName.ToLower(CultureInfo.InvariantCulture);
			return lang;
		}

		/// <summary>
		/// Makes sure the Config folder exists before any read or write of Config.xml or
		/// Printers.xml. On failure it shows the exception message, logs it and returns false, and
		/// its callers then skip their file work.
		/// </summary>
		public bool CheckConfigDir() {
			try {
				//Create config folder if not exist
				if (!Directory.Exists(Program.ApplicationDataPath() + Program.PathSep + "Config")) Directory.CreateDirectory(Program.ApplicationDataPath() + Program.PathSep + "Config");
				return true;
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				Logger.Log(ex, "", this);
				return false;
			}
		}

		/// <summary>
		/// Same pattern for the Licenses folder, but rooted at Filesystem.ApplicationDataPath.
		/// </summary>
		public bool CheckLicenseDir() {
			try {
				string searchString = Filesystem.ApplicationDataPath() + Program.PathSep + "Licenses";
				//Create licenses folder if not exist
				if (!Directory.Exists(searchString)) Directory.CreateDirectory(searchString);
				return true;
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				Logger.Log(ex, "", this);
				return false;
			}
		}

		/// <summary>
		/// Same pattern for the Plugins folder, also rooted at Filesystem.ApplicationDataPath.
		/// </summary>
		public bool CheckPluginsDir() {
			try {
				string searchString = Filesystem.ApplicationDataPath() + Program.PathSep + "Plugins";
				//Create plugins folder if not exist
				if (!Directory.Exists(searchString)) Directory.CreateDirectory(searchString);
				return true;
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				Logger.Log(ex, "", this);
				return false;
			}
		}

		/// <summary>
		///   This method creates a XML-Element with the specified sName and an InnerText from the sSetting
		/// </summary>
		/// <param name="sName">Name of the XML element</param>
		/// <param name="sInnerText">InnerText of the XML element</param>
		/// <returns>XmlElement with specified name and innertext</returns>
		public virtual XmlElement CreateXmlElement(string sName, string sInnerText) {
			// An element created by _xmlDoc can only be appended into that same document, which is
			// why each save method builds its tree inside _xmlDoc itself.
			XmlElement XMLElement = _xmlDoc.CreateElement(sName);
			XMLElement.InnerText = sInnerText;
			return XMLElement;
		}

		public void SaveConfig() {
			// Returns at once, writing nothing, while Program.IsLoading is set.
			if (Program.IsLoading) return;
			string path = "";
			bool result = false;
			try {
				if (CheckConfigDir()) {
					path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Config.xml";
					// Starts from an empty config root, discarding whatever _xmlDoc held,
					// including printer data if LoadPrinterConfiguration ran last. The file is
					// then rewritten in full from the current properties.
					_xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><config></config>");
					if (_xmlDoc.DocumentElement != null) {
						// Several getters here do work. DocumentStoragepath may read the aDesign
						// Config.xml, and Language may fall back to the UI culture. The path
						// getters add trailing separators, and WebServicePath and RestServicePath
						// apply their rewrites, so on Linux a loopback address in either URL is
						// saved as the machine's address.
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("DocumentStoragepath", DocumentStoragepath));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("ScannerSettings", ScannerSettings));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("DocumentStoragepathEnabled", DocumentStoragepathEnabled.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Scanner_IP_PORT", Scanner_IP_PORT));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Scanner_IP_PORT_Use", Scanner_IP_PORT_Use.ToString(CultureInfo.InvariantCulture)));
						// Booleans are written in two styles: lowercase "true"/"false" here, and
						// "True"/"False" from plain ToString further down. LoadConfig reads both,
						// since its text checks lowercase the value first and Convert.ToBoolean
						// ignores case.
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("LanguageShown", LanguageShown.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Language", Language));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("FormatPath", FormatPath));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("BackupPath", BackupPath));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("WebServicePath", WebServicePath));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("RestServicePath", RestServicePath));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("FileParserPath", FileParserPath));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("AutoLogoff", AutoLogoff));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Touch", Touch.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("ViewModeExtended", ViewModeExtended.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Passwords", Passwords.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("PasswordsLdap", PasswordsLdap.ToString().ToLower(CultureInfo.InvariantCulture)));
						// The LDAP fields and Keyboard are stored lowercased, so after a reload
						// they come back in lowercase whatever was entered.
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("LdapDomain", LdapDomain.ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Keyboard", Keyboard.ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("LdapFilter", LdapFilter.ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("LdapServer", LdapServer.ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("LdapCache", LdapCache.ToString().ToLower(CultureInfo.InvariantCulture)));
						// Element names must match the ones LoadConfig looks up.
						// IgnorePrintformatParameters is stored as "FixedParameters", and further
						// down ArchiveFileparserXML is stored as "BackupFileparserXML".
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("FixedParameters", IgnorePrintformatParameters.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Service", Service.ToString().ToLower(CultureInfo.InvariantCulture))); // Service starten
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Manual", Manual.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("AutoName", AutoName.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("LogoffCloseConnection", LogoffCloseConnection.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("AutoUpdate", AutoUpdate.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("WindowsService", WindowsService.ToString().ToLower(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("ViewHorizontal", ViewHorizontal.ToString()));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("ViewModeMini", ViewModeMini.ToString()));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("ViewPrinterGroupsOnly", ViewPrinterGroupsOnly.ToString()));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("MaxLogFileSize", MaxLogFileSize.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("UseLogging", UseLogging.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("UseWebservice", UseWebservice.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("FileparserXMLChangedOnly", FileparserXMLChangedOnly.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("BackupFileparserXML", ArchiveFileparserXML.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("TimeServerAddress", TimeServerAddress));

						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("TimeServer", TimeServer.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("InstanceName", InstanceName));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("WiFi_Password", WiFi_Password));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("WiFi_SSID", WiFi_SSID));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("WiFi_Username", WiFi_Username));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("WiFi_KeyType", WiFi_KeyType));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("WiFi_Use", WiFi_Use.ToString(CultureInfo.InvariantCulture)));

						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("DB_Use", DB_Use.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("DB_ConnectionString", DB_ConnectionString));

						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Bluetooth_Use", Bluetooth_Use.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("Bluetooth_Name", Bluetooth_Name));

						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("HostName", HostName));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("TerminalName", TerminalName));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("ProxyPriority", ProxyPriority.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("UseAutoLogoff", UseAutoLogoff.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("CloudEnabled", CloudEnabled.ToString(CultureInfo.InvariantCulture)));
						_xmlDoc.DocumentElement.AppendChild(CreateXmlElement("OPCUA", OPCUA.ToString().ToLower(CultureInfo.InvariantCulture)));
						XmlElement xmlElement;
						// One FileParser element is written per dictionary pair, with the key as
						// DataXMLPath and the value as ControlXMLPath.
						foreach (KeyValuePair<string, string> kvp in FileParserXML) {
							xmlElement = _xmlDoc.CreateElement("FileParser");
							if (_xmlDoc.DocumentElement != null) _xmlDoc.DocumentElement.AppendChild(xmlElement);
							xmlElement.AppendChild(CreateXmlElement("DataXMLPath", kvp.Key));
							xmlElement.AppendChild(CreateXmlElement("ControlXMLPath", kvp.Value));
						}
						// Uses the field rather than the NetworkCards getter, so no system query
						// happens here; an empty list writes no NetworkCard elements.
						foreach (IPConfiguration nwc in _ipSettings) {
							xmlElement = _xmlDoc.CreateElement("NetworkCard");
							if (_xmlDoc.DocumentElement != null) _xmlDoc.DocumentElement.AppendChild(xmlElement);
							xmlElement.AppendChild(CreateXmlElement("Name", nwc.Name));
							xmlElement.AppendChild(CreateXmlElement("IP", nwc.IP));
							xmlElement.AppendChild(CreateXmlElement("Gateway", nwc.Gateway));
							xmlElement.AppendChild(CreateXmlElement("SubnetMask", nwc.SubnetMask));
							xmlElement.AppendChild(CreateXmlElement("DHCP", nwc.DHCP.ToString()));
							xmlElement.AppendChild(CreateXmlElement("MACID", nwc.MACID));
						}
						// Writes only the entries currently in ExtPrograms, so programs that
						// LoadConfig dropped for a missing file are gone from the saved file.
						foreach (ExtProgram ep in ExtPrograms) {
							xmlElement = _xmlDoc.CreateElement("ExternalProgram");
							if (_xmlDoc.DocumentElement != null) _xmlDoc.DocumentElement.AppendChild(xmlElement);
							xmlElement.AppendChild(CreateXmlElement("ProgID", ep.ProgID.ToString(CultureInfo.InvariantCulture)));
							xmlElement.AppendChild(CreateXmlElement("ProgName", ep.ProgName));
							xmlElement.AppendChild(CreateXmlElement("ProgArgs", ep.ProgArgs));
							xmlElement.AppendChild(CreateXmlElement("ProgPath", ep.ProgPath));
						}
						// result marks a fully built document, and the save below runs only then,
						// so a failure while building never overwrites the existing file.
						result = true;
					}
				}
			} catch (Exception ex) {
				Logger.Log(ex, "", this);
				// Fehler beim Erstellen der Konfigurationsdatei
				MessageBox.Show(NGResource.AppConfig_saveConfig_Error_on_creating_the_configuration_file_, Program.AppTitle, MessageBoxButtons.OK,
								MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
			try {
				// Saving is a separate step with its own error message, which includes the target
				// path and the exception text.
				if (result) _xmlDoc.Save(path); // Speichern
			}
			catch (Exception ex) {
				Logger.Log(ex, "", this);
				// Fehler beim Speichern der Konfigurationsdatei
				MessageBox.Show(NGResource.AppConfig_saveConfig_Error_on_saving_the_configuration_file_ + Environment.NewLine + path + Environment.NewLine + ex.Message,
								Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		///   This method encrypts a plain text with the specified passphrase.
		///   Encrypt a string using dual encryption method. Return a
		///   Base64 encoded string.
		/// </summary>
		/// <param name="plainText">The String that should be encrypted.</param>
		/// <param name="passPhrase">The key or passphrase.</param>
		/// <returns>returns an encrypted and ncoded data string</returns>
		private static string Encrypt(string plainText, string passPhrase) {
			// Null or whitespace-only input returns an empty string without touching the crypto
			// classes.
			plainText = plainText ?? "";
			if (plainText.Trim() == "") return "";

			try {
				//Convert vector from string to byte array
				byte[] initVectorBytes = Encoding.UTF8.GetBytes(InitVector);
				//Get Bytes form string
				byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
				// The key is derived from the passphrase with a null salt and is Keysize / 8 = 256
				// / 8 = 32 bytes long. The same passphrase therefore always yields the same key,
				// which is how Decrypt rebuilds it.
				var password = new PasswordDeriveBytes(passPhrase, null);

				byte[] keyBytes = password.GetBytes(Keysize / 8);
				var symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC };
				// The initialization vector comes from the InitVector constant and is the same on
				// every call, so Encrypt and Decrypt must share it.
				ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
				var memoryStream = new MemoryStream();
				var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
				cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
				// FlushFinalBlock writes the padded last block, and the memory stream is read only
				// after it, so the output includes that block.
				cryptoStream.FlushFinalBlock();
				byte[] cipherTextBytes = memoryStream.ToArray();
				memoryStream.Close();
				cryptoStream.Close();
				// The result is Base64 text. Any exception during setup or encryption yields an
				// empty string instead of the result.
				return Convert.ToBase64String(cipherTextBytes);
			} catch (Exception) {
				return "";
			}
		}

		/// <summary>
		///   Decrypts a string using dual encryption method. Returns a decrypted clear string.
		/// </summary>
		/// <param name="cipherText">The String to decrypt.</param>
		/// <param name="passPhrase">The key or passphrase.</param>
		/// <returns>returns a decrypted data string</returns>
		private static string Decrypt(string cipherText, string passPhrase) {
			// Mirrors Encrypt: empty input gives an empty string, the same 32-byte key is derived
			// from the passphrase, and any failure, such as invalid Base64 text, returns an empty
			// string.
			cipherText = cipherText ?? "";
			if (cipherText.Trim() == "") return "";

			try {
				//Convert vector from string to byte array
				byte[] initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
				//Get Bytes form b64 string
				byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
				var password = new PasswordDeriveBytes(passPhrase, null);
				byte[] keyBytes = password.GetBytes(Keysize / 8);
				var symmetricKey = new RijndaelManaged();
				symmetricKey.Mode = CipherMode.CBC;
				ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
				var memoryStream = new MemoryStream(cipherTextBytes);
				var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
				// The buffer is sized to the ciphertext length. Only the first decryptedByteCount
				// bytes are decoded, so unused buffer space does not appear in the result.
				byte[] plainTextBytes = new byte[cipherTextBytes.Length];
				int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
				memoryStream.Close();
				cryptoStream.Close();
				return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
			}
			catch (Exception) {
				return "";
			}
		}

		/// <summary>
		/// Reads Config.xml into the properties. A missing element leaves the current value in
		/// place (defaults from Initialize or field initializers), except for the cases noted
		/// below. Any exception outside the file-parsing step ends the method at the outer catch,
		/// so settings read after the failing element are not applied.
		/// </summary>
		public void LoadConfig() {
			try {
				if (CheckConfigDir()) {
					string path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Config.xml";
					if (File.Exists(path)) {
						//Load configuration file
						try {
							// After a successful parse, a non-blank file is copied over
							// Config.xml.bak, so the backup holds the last file that parsed.
							_xmlDoc.Load(path); // Load XML
							if (File.ReadAllText(path).Trim().Length > 0) File.Copy(path, path + ".bak", true); // if file is corrupt like in bug 11004: make a backup
						}
						catch (Exception ex) {
							Logger.Log(ex, "", this);
							// there are bugs during write operations on some systems. Maybe the os was interrupted during operation.
							// this function is capable to fix this with a backup
							try {
								// If parsing fails, a non-blank backup is parsed instead and
								// copied over Config.xml, so the file on disk is repaired as well.
								string backupPath = path + ".bak";
								if (File.Exists(backupPath) && File.ReadAllText(backupPath).Trim().Length > 0) {
									// restore the previous saved config
									_xmlDoc.Load(backupPath); // Load XML
									File.Copy(backupPath, path, true);
									Logger.LogInfo("Config restored from " + backupPath, this);
								}
								else {
									Logger.LogInfo("No Config backup found!", this);
								}
							}
							catch (Exception ex2) {
								Logger.Log(ex2, "", this);
								// there is no other way than showing an error message here if this does not work
								// Fehler beim laden der Konfigurationsdatei
								MessageBox.Show(NGResource.AppConfig_loadConfig_Error_on_loading_the_configuration_file_ + ex2.Message, Program.AppTitle,
												MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
							}
						}
						// The node lists for the repeated sections are taken here and processed
						// after the single settings.
						XmlNodeList xmlNodeList = _xmlDoc.GetElementsByTagName("FileParser");
						XmlNodeList xmlNodeListNetworkCards = _xmlDoc.GetElementsByTagName("NetworkCard");
						XmlNodeList xmlNodeListExtPrograms = _xmlDoc.GetElementsByTagName("ExternalProgram");

						//reading main configuration
						XmlNode node = null;
						// Each lookup is guarded by DocumentElement != null. When it is null, node
						// keeps its previous value, which is null at the start, so no setting is
						// applied.
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Language");
						if (node != null) Language = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("BackupPath");
						if (node != null && node.InnerText != Program.PathSep) BackupPath = node.InnerText;
						// Touch: leerer Wert oder "true" = true, sonst false
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Touch");
						// Every flag read with this pattern follows the rule noted for Touch, and
						// a missing element leaves the value unchanged. Example:
						// <Touch>TRUE</Touch> gives true, and <Touch>1</Touch> gives false.
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") Touch = true;
							else Touch = false;

						// flag to check for Language Dialog on 1st start 1.3.3
						LanguageShown = false;
						// Unlike the other flags, LanguageShown is first reset to false, so a
						// missing element also yields false.
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("LanguageShown");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") LanguageShown = true;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Service");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") Service = true;
							else Service = false;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Manual");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") Manual = true;
							else Manual = false;

						// 1.8.8
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("FixedParameters");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") IgnorePrintformatParameters = true;
							else IgnorePrintformatParameters = false;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("LogoffCloseConnection");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") LogoffCloseConnection = true;
							else LogoffCloseConnection = false;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("AutoName");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") AutoName = true;
							else AutoName = false;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("AutoUpdate");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") AutoUpdate = true;
							else AutoUpdate = false;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("WindowsService");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") WindowsService = true;
							else WindowsService = false;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Keyboard");
						if (node != null) Keyboard = node.InnerText;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("ScannerSettings");
						if (node != null) ScannerSettings = node.InnerText;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("DocumentStoragepath");
						// Setting a value here does not stop the getter from reading the aDesign
						// Config.xml. An empty element leaves the field empty, and the next read
						// of DocumentStoragepath goes to that file.
						if (node != null) DocumentStoragepath = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("DocumentStoragepathEnabled");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") DocumentStoragepathEnabled = true;
							else DocumentStoragepathEnabled = false;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Scanner_IP_PORT");
						if (node != null) Scanner_IP_PORT = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Scanner_IP_PORT_Use");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") Scanner_IP_PORT_Use = true;
							else Scanner_IP_PORT_Use = false;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("PasswordsLdap");
						// Only the stored flag is set; the PasswordsLdap getter still returns
						// false unless Program.Ldap is true.
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") PasswordsLdap = true;
							else PasswordsLdap = false;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("LdapDomain");
						if (node != null) LdapDomain = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("LdapFilter");
						if (node != null) LdapFilter = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("LdapCache");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") LdapCache = true;
							else LdapCache = false;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("LdapServer");
						if (node != null) LdapServer = node.InnerText;
						//1.8.9PR6
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Passwords");
						// Read after PasswordsLdap. A stored false here still reads as true
						// through the Passwords getter while PasswordsLdap is in effect.
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") Passwords = true;
							else Passwords = false;



						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("AutoLogoff");
						if (node != null) AutoLogoff = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("FormatPath");
						// Path elements equal to a bare separator are skipped, which keeps the
						// Initialize default. Other values go through the setters and so through
						// CheckPath, which may turn them into an empty string.
						if (node != null && node.InnerText != Program.PathSep) FormatPath = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("FileParserPath");
						if (node != null && node.InnerText != Program.PathSep) FileParserPath = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("WebServicePath");
						if (node != null && node.InnerText.ToLower(CultureInfo.InvariantCulture).Contains("http://")) WebServicePath = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("RestServicePath");
						if (node != null && node.InnerText.ToLower(CultureInfo.InvariantCulture).Contains("http://")) RestServicePath = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("OPCUA");
						if (node != null) if (node.InnerText.ToLower(CultureInfo.InvariantCulture) == "" || node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true") OPCUA = true;
							else OPCUA = false;


						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("ViewPrinterGroupsOnly");
						// From here on, Convert.ToBoolean is used. It accepts "true" or "false" in
						// any case with surrounding whitespace, while empty or other text throws
						// and ends the load in the outer catch.
						if (node != null) ViewPrinterGroupsOnly = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("ViewHorizontal");
						if (node != null) ViewHorizontal = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("ViewModeMini");
						if (node != null) ViewModeMini = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("ViewHorizontal");
						if (node != null) ViewHorizontal = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("MaxLogFileSize");
						// long.Parse throws on non-numeric text, with the same effect. A parsed
						// value is passed on to LogManager by the setter.
						if (node != null) MaxLogFileSize = long.Parse(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("UseLogging");
						if (node != null) UseLogging = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("ViewModeExtended");
						// ViewModeExtended is the one setting in this block that gets a default
						// when missing: no element gives true.
						if (node != null) ViewModeExtended = Convert.ToBoolean(node.InnerText);
						else ViewModeExtended = true;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("BackupFileparserXML");
						if (node != null) ArchiveFileparserXML = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("FileparserXMLChangedOnly");
						if (node != null) FileparserXMLChangedOnly = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("UseWebservice");
						if (node != null) UseWebservice = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("UseAutoLogoff");
						if (node != null) UseAutoLogoff = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("CloudEnabled");
						if (node != null) CloudEnabled = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("ProxyPriority");
						if (node != null) ProxyPriority = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("InstanceName");
						if (node != null) InstanceName = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("TimeServer");
						if (node != null) TimeServer = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("TimeServerAddress");
						if (node != null) TimeServerAddress = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("DB_Use");
						if (node != null) DB_Use = Convert.ToBoolean(node.InnerText);

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("DB_ConnectionString");
						if (node != null) DB_ConnectionString = node.InnerText;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Bluetooth_Use");
						if (node != null) Bluetooth_Use = Convert.ToBoolean(node.InnerText);

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("Bluetooth_Name");
						if (node != null) Bluetooth_Name = node.InnerText;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("WiFi_Use");
						if (node != null) WiFi_Use = Convert.ToBoolean(node.InnerText);
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("WiFi_Password");
						if (node != null) WiFi_Password = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("WiFi_SSID");
						if (node != null) WiFi_SSID = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("WiFi_Username");
						if (node != null) WiFi_Username = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("WiFi_KeyType");
						if (node != null) WiFi_KeyType = node.InnerText;

						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("HostName");
						if (node != null) HostName = node.InnerText;
						if (_xmlDoc.DocumentElement != null) node = _xmlDoc.DocumentElement.SelectSingleNode("TerminalName");
						if (node != null) TerminalName = node.InnerText;
						// FileParser pairs replace the dictionary. A pair is kept only when both
						// paths are non-empty, and for a repeated DataXMLPath the first pair wins.
						// Example: entries (a, x), (a, y) and (b, "") yield only a → x.
						FileParserXML.Clear();
						for (int i = 0; i < xmlNodeList.Count; i++) {
							node = xmlNodeList[i].SelectSingleNode("DataXMLPath");
							string dataPath = "";
							if (node != null) dataPath = node.InnerText;
							string controlXMLPath = "";
							node = xmlNodeList[i].SelectSingleNode("ControlXMLPath");
							if (node != null) controlXMLPath = node.InnerText;
							if (!string.IsNullOrEmpty(controlXMLPath) && !string.IsNullOrEmpty(dataPath)
								&& !FileParserXML.ContainsKey(dataPath))
								FileParserXML.Add(dataPath, controlXMLPath);
						}
						// Stored cards replace the cached list. With no NetworkCard elements the
						// list ends empty, and the NetworkCards getter will then query the system.
						_ipSettings.Clear();
						for (int i = 0; i < xmlNodeListNetworkCards.Count; i++) {
							var setting = new IPConfiguration();
							node = xmlNodeListNetworkCards[i].SelectSingleNode("Name");
							if (node != null) setting.Name = node.InnerText;
							node = xmlNodeListNetworkCards[i].SelectSingleNode("IP");
							if (node != null) setting.IP = node.InnerText;
							node = xmlNodeListNetworkCards[i].SelectSingleNode("Gateway");
							if (node != null) setting.Gateway = node.InnerText;
							node = xmlNodeListNetworkCards[i].SelectSingleNode("SubnetMask");
							if (node != null) setting.SubnetMask = node.InnerText;
							node = xmlNodeListNetworkCards[i].SelectSingleNode("MACID");
							if (node != null) setting.MACID = node.InnerText;
							node = xmlNodeListNetworkCards[i].SelectSingleNode("DHCP");
							// DHCP is true only for the text "true" in any case; a missing element
							// gives false.
							if (node != null) setting.DHCP = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							else
								setting.DHCP = false;

							_ipSettings.Add(setting);
						}

						// ExtPrograms is appended to, not cleared, so this loop relies on the
						// empty list created in Initialize.
						for (int i = 0; i < xmlNodeListExtPrograms.Count; i++) {
							var ep = new ExtProgram();
							node = xmlNodeListExtPrograms[i].SelectSingleNode("ProgID");
							// Convert.ToInt32 throws on non-numeric ProgID text, which ends the
							// load in the outer catch.
							if (node != null) ep.ProgID = Convert.ToInt32(node.InnerText);
							node = xmlNodeListExtPrograms[i].SelectSingleNode("ProgName");
							if (node != null) ep.ProgName = node.InnerText;
							node = xmlNodeListExtPrograms[i].SelectSingleNode("ProgArgs");
							if (node != null) ep.ProgArgs = node.InnerText;
							node = xmlNodeListExtPrograms[i].SelectSingleNode("ProgPath");
							if (node != null) ep.ProgPath = node.InnerText;

							// An entry is kept only when its ProgPath is non-empty and names a
							// file that exists at load time.
							if (ep.ProgPath != "" && File.Exists(ep.ProgPath)) ExtPrograms.Add(ep);
						}
					}
				}
			} catch (Exception ex) {
				Logger.Log(ex, "", this);
				// Fehler beim lesen der Konfigurationsdatei
				MessageBox.Show(NGResource.AppConfig_loadConfig_Error_on_reading_the_configuration_file_, Program.AppTitle, MessageBoxButtons.OK,
								MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Rebuilds the Printers list from Printers.xml in the shared _xmlDoc. A missing file
		/// leaves Printers untouched. A parse error shows a message, and the method then goes on to
		/// the node lookup.
		/// </summary>
		public void LoadPrinterConfiguration() {
			try {
				if (CheckConfigDir()) {
					string path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Printers.xml";
					if (File.Exists(path)) {
						try {
							_xmlDoc.Load(path); // Load XML
						} catch (Exception ex) {
							Logger.Log(ex, "", this);
							// Fehler beim laden der Drucker-Konfigurationsdatei
							MessageBox.Show(NGResource.AppConfig_loadPrinterConfiguration_Error_on_loading_the_printer_configuration_file__ + ex.Message,
											Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
						}
						XmlNodeList xmlNodeList = _xmlDoc.GetElementsByTagName("Printer");
						// The list is cleared only when the file exists, and every earlier entry,
						// including any printer groups, is then replaced by what the file lists.
						Printers.Clear();
						for (int i = 0; i < xmlNodeList.Count; i++) {
							var printer = new Printer();
							XmlNode node = xmlNodeList[i].SelectSingleNode("SortOrder");
							// Each flag below is true only for the text "true" in any case; a
							// missing element leaves the Printer's own default.
							if (node != null) printer.SortOrder = Functions.Val(node.InnerText);
							node = xmlNodeList[i].SelectSingleNode("LeaveReadyToPrint");
							if (node != null) printer.LeaveReadyToPrint = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("FormatPreview");
							if (node != null) printer.FormatPreview = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("Task2");
							if (node != null) printer.Task2 = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("Task1AndTask2");
							if (node != null) printer.Task1AndTask2 = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("Name");
							if (node != null) printer.PrinterName = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("HostName");
							if (node != null) printer.HostName = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("PrinterDriverName");
							if (node != null) printer.PrinterDriverName = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("ProxyPort");
							if (node != null) printer.ProxyPort = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("Series");
							// The series is chosen by a case-insensitive prefix match against the
							// Printer type constants, in the order listed. The first match wins,
							// text matching none falls back to TYPE_NG_Series, and the stored
							// value is the constant rather than the file text.
							if (node != null)
								if (node.InnerText.ToLower(CultureInfo.InvariantCulture).StartsWith(Printer.TYPE_53_Series.ToLower(CultureInfo.InvariantCulture))) printer.PrinterSeries = Printer.TYPE_53_Series;
								else if (node.InnerText.ToLower(CultureInfo.InvariantCulture).StartsWith(Printer.TYPE_LORVENEX_Series.ToLower(CultureInfo.InvariantCulture)))
									printer.PrinterSeries = Printer.TYPE_LORVENEX_Series;
								else if (node.InnerText.ToLower(CultureInfo.InvariantCulture).StartsWith(Printer.TYPE_APC_Series.ToLower(CultureInfo.InvariantCulture)))
									printer.PrinterSeries = Printer.TYPE_APC_Series;
								else if (node.InnerText.ToLower(CultureInfo.InvariantCulture).StartsWith(Printer.TYPE_NG_Series.ToLower(CultureInfo.InvariantCulture)))
									printer.PrinterSeries = Printer.TYPE_NG_Series;
								else if (node.InnerText.ToLower(CultureInfo.InvariantCulture).StartsWith(Printer.TYPE_Draviria_Series.ToLower(CultureInfo.InvariantCulture)))
									printer.PrinterSeries = Printer.TYPE_Draviria_Series;
								else if (node.InnerText.ToLower(CultureInfo.InvariantCulture).StartsWith(Printer.TYPE_IJ_Series.ToLower(CultureInfo.InvariantCulture)))
									printer.PrinterSeries = Printer.TYPE_IJ_Series;
								else printer.PrinterSeries = Printer.TYPE_NG_Series; //this line should never get called
							node = xmlNodeList[i].SelectSingleNode("Model");
							if (node != null) printer.PrinterModel = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("Firmware");
							if (node != null) printer.Firmware = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("InterfaceType");
							if (node != null) printer.PInterfaceType = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("Interface");
							if (node != null) printer.PInterface = node.InnerText;
							node = xmlNodeList[i].SelectSingleNode("AutoConnect");
							if (node != null) printer.AutoConnect = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("GroupStandbyOnError");
							if (node != null) printer.GroupStandbyOnError = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("PrintCounter");
							if (node != null) printer.ShowPrintCounter = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							// The element name "RibbonLenght" is spelled the same way in load and
							// save. The two must stay identical, or the setting is lost on reload.
							node = xmlNodeList[i].SelectSingleNode("RibbonLenght");
							if (node != null) printer.ShowRibbonLenght = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("SendErrorEmail");
							if (node != null) printer.SendErrorEmail = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							node = xmlNodeList[i].SelectSingleNode("AlwaysConnected");
							if (node != null) printer.AlwaysConnected = node.InnerText.ToLower(CultureInfo.InvariantCulture) == "true";
							Printers.Add(printer);
						}
					}
				}
			} catch (Exception ex) {
				Logger.Log(ex, "", this);
				// Fehler beim lesen der Drucker-Konfigurationsdatei
				MessageBox.Show(NGResource.AppConfig_loadPrinterConfiguration_Error_on_reading_the_printer_configuration_file_, Program.AppTitle, MessageBoxButtons.OK,
								MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Writes Printers.xml from the Printers list and then reloads it, so after this call
		/// Printers holds new Printer objects built from the file.
		/// </summary>
		public void SavePrinterConfiguration() {
			string path = "";
			bool result = false;
			try {
				if (CheckConfigDir()) {
					path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Printers.xml";
					// The shared _xmlDoc is emptied first, which discards any Config.xml content
					// it held.
					_xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><config></config>");
					foreach (Printer printer in Printers) {
						// Printer groups are not written, so once the file is reloaded below they
						// are no longer in Printers.
						if (!printer.IsPrinterGroup) {
							XmlElement xmlElement = _xmlDoc.CreateElement("Printer");
							if (_xmlDoc.DocumentElement != null) _xmlDoc.DocumentElement.AppendChild(xmlElement);
							// The ID is written in upper case.
							xmlElement.AppendChild(CreateXmlElement("ID", printer.ID.ToString().ToUpper()));
							xmlElement.AppendChild(CreateXmlElement("SortOrder", printer.SortOrder.ToString(CultureInfo.InvariantCulture)));
							xmlElement.AppendChild(CreateXmlElement("LeaveReadyToPrint", printer.LeaveReadyToPrint.ToString(CultureInfo.InvariantCulture)));
							xmlElement.AppendChild(CreateXmlElement("Task2", printer.Task2.ToString(CultureInfo.InvariantCulture)));
							xmlElement.AppendChild(CreateXmlElement("Task1AndTask2", printer.Task1AndTask2.ToString(CultureInfo.InvariantCulture)));
							xmlElement.AppendChild(CreateXmlElement("FormatPreview", printer.FormatPreview.ToString(CultureInfo.InvariantCulture)));
							xmlElement.AppendChild(CreateXmlElement("Name", printer.PrinterName));
							xmlElement.AppendChild(CreateXmlElement("HostName", printer.HostName));
							xmlElement.AppendChild(CreateXmlElement("PrinterDriverName", printer.PrinterDriverName));
							xmlElement.AppendChild(CreateXmlElement("Series", printer.PrinterSeries));
							xmlElement.AppendChild(CreateXmlElement("Model", printer.PrinterModel));
							xmlElement.AppendChild(CreateXmlElement("Firmware", printer.Firmware));
							xmlElement.AppendChild(CreateXmlElement("InterfaceType", printer.PInterfaceType));
							xmlElement.AppendChild(CreateXmlElement("Interface", printer.PInterface));
							xmlElement.AppendChild(CreateXmlElement("AutoConnect", printer.AutoConnect.ToString()));
							xmlElement.AppendChild(CreateXmlElement("GroupStandbyOnError", printer.GroupStandbyOnError.ToString()));
							xmlElement.AppendChild(CreateXmlElement("PrintCounter", printer.ShowPrintCounter.ToString()));
							xmlElement.AppendChild(CreateXmlElement("RibbonLenght", printer.ShowRibbonLenght.ToString()));
							xmlElement.AppendChild(CreateXmlElement("ProxyPort", printer.ProxyPort));
							xmlElement.AppendChild(CreateXmlElement("SendErrorEmail", printer.SendErrorEmail.ToString()));
							xmlElement.AppendChild(CreateXmlElement("AlwaysConnected", printer.AlwaysConnected.ToString()));
						}
					}
					// Set even when Printers is empty, in which case an empty config root is
					// saved.
					result = true;
				}
			} catch (Exception ex) {
				Logger.Log(ex, "", this);
				// Fehler beim Erstellen der Drucker-Konfigurationsdatei
				MessageBox.Show(NGResource.AppConfig_savePrinterConfiguration_Error_on_creating_the_printer_configuration_file_, Program.AppTitle, MessageBoxButtons.OK,
								MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
			try {
				if (result) _xmlDoc.Save(path); // Save
			} catch (Exception ex) {
				Logger.Log(ex, "", this);
				// Fehler beim Speichern der Drucker-Konfigurationsdatei
				MessageBox.Show(NGResource.AppConfig_savePrinterConfiguration_Error_on_saving_the_printer_configuration_file_, Program.AppTitle, MessageBoxButtons.OK,
								MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
			// Runs whether or not the save succeeded, so after a failed save the list reflects the
			// previous file, if one exists.
			LoadPrinterConfiguration();
		}

		/// <summary>
		/// Copies Config.xml over Config.xml.bak only when the file has content, so an empty file
		/// does not replace an existing backup.
		/// </summary>
		internal void Backup() {
			try {
				string path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Config.xml";
				//if a backup exists it should be overwritten
				if (File.Exists(path) && File.ReadAllText(path) != "") {
					string pathDest = path + ".bak";
					File.Copy(path, pathDest, true);
				}
			} catch (Exception ex) {
				Logger.Log(ex, "", this);
			}
		}

		/// <summary>
		/// Copies Config.xml.bak over Config.xml and drops the shared instance. This object keeps
		/// its old values, and only the next GetInstance call reads the restored file. The static
		/// USB selection fields are not reset.
		/// </summary>
		internal void Restore() {
			try {
				string path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Config.xml";
				string pathSrc = path + ".bak";
				if (File.Exists(pathSrc)) {
					File.Copy(pathSrc, path, true);
					_config = null;
				}
			} catch (Exception ex) {
				Logger.Log(ex, "", this);
			}
		}

		/// <summary>
		/// Settings.Default.Upgrade carries user settings stored by an earlier installation of the
		/// application over into the current settings.
		/// </summary>
		internal void Upgrade() {
			Settings.Default.Upgrade();
		}
	}
}
