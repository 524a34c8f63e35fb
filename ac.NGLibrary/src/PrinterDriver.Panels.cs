using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ac.Controls;

namespace ac.NGLibrary
{
    /// <summary>
    /// The members the program's screens, services and command line use beside the jobs: session
    /// state, the print queue, the key/value configuration, diagnostics, errors and the checks of
    /// which buttons a printer supports.
    /// </summary>
    public abstract partial class PrinterDriver : IDisposable
    {
        public enum TerminalViewMode
        {
            Cooked,
            Raw
        }

        /// <summary>The ready strings a printer can send (ESC RD1...).</summary>
        public enum ReadyStringStates
        {
            Ready,
            Printed,
            LowBuffer,
            Error,
            Restore
        }

        /// <summary>What a configuration key holds: its type and range, and how it may be changed.</summary>
        public struct CONFIG_TYPE
        {
            public string TYPE_RANGE;
            public bool RESTART_NEEDED;
            public bool DEBUG;
            public bool IDLE_ONLY;
            public string UNIT;
            public byte[] DEFAULT_VALUE;
        }

        public delegate void delDoPolling(PrinterDriver driver);

        /// <summary>Asks the program to poll this printer now.</summary>
        public event delDoPolling DoPolling;

        public void RaiseDoPolling() => DoPolling?.Invoke(this);

        #region Session state

        public bool IsInTransaction { get; set; }
        public bool IsPolling { get; set; }
        public int PollingError { get; set; }
        public bool IsDisconnecting { get; set; }
        public bool SupressGoBack { get; set; }
        public bool RestoreActive { get; set; }
        public bool GetResponse_Stop { get; set; }
        public bool FormatLoadError { get; set; }
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentUICulture;
        public PrinterViewMode CurrentPrinterViewMode { get; set; } = PrinterViewMode.Production;
        public TerminalViewMode ViewMode { get; set; } = TerminalViewMode.Cooked;
        public PrinterMode DesiredMode { get; set; } = PrinterMode.Unknown;
        public string FormatNameCached { get; set; } = NoFormat;
        public string FormatNameLoaded { get; set; } = NoFormat;
        public string FormatNameDesired { get; set; } = NoFormat;
        public string LastSetFormat { get; set; } = "";
        public int LastErrorNumber { get; set; }
        public static object CurrentSelectedItem { get; set; }

        public virtual bool Standby
        {
            get => RequestSetting("Standby") == "1";
            set => SetSetting("Standby", value ? "1" : "0");
        }

        public virtual void StartTransaction()
        {
            IsInTransaction = BeginTransaction();
        }

        public virtual void CommitTransaction(bool reload)
        {
            EndTransaction();
            IsInTransaction = false;
            if (reload) ReloadAktFormat();
        }

        public virtual void UpdateLanguage(CultureInfo culture)
        {
            Culture = culture;
        }

        /// <summary>Closes the link even while the driver is busy.</summary>
        public virtual bool ForceDestroyConnection(bool force)
        {
            IsBusy = false;
            return DestroyConnection();
        }

        public void Dispose()
        {
            WatchedDirectory = null;
            DestroyConnection();
        }

        /// <summary>Stops printing and waits until the printer reports it stopped (at most TimeoutSec seconds).</summary>
        public virtual void StopAndWait()
        {
            Stop();
            var until = DateTime.Now.AddSeconds(TimeoutSec);
            while (DateTime.Now < until && PrintMode != PrinterMode.Stopped && PrintMode != PrinterMode.Editing && PrintMode != PrinterMode.Unknown)
                System.Threading.Thread.Sleep(100);
        }

        public virtual void StartPrintingJob() => PrintMode = PrinterMode.ReadyToPrint;

        public virtual void StopPrintingJob() => Stop();

        public virtual void SetAutoReady() => AutoPrint = "1";

        #endregion

        #region Formats

        public virtual string DefaultSuffix => ".ngt";

        public virtual List<string> SuffixList => new List<string> { DefaultSuffix };

        public virtual bool IsPrintable() => IsConnected && FormatName != NoFormat;

        public virtual bool HasPostViewImage => PostviewAble;

        /// <summary>Sends a format file; with select, the format is loaded afterwards.</summary>
        public virtual bool SendFile(string fileName, bool select)
        {
            if (SendDocument(fileName) == 0) return false;
            if (select)
            {
                var name = GetNameFromPrintFormat(System.IO.File.ReadAllBytes(fileName), "");
                if (name.Length > 0) FormatName = name;
            }
            return true;
        }

        /// <summary>The rename screen gives the new name the DefaultSuffix; the printer knows the plain names.
        /// Reading the old format may select it (53 series), so the format loaded before is loaded again.</summary>
        public virtual bool RenameFormat(string oldName, string newName)
        {
            if (newName.EndsWith(DefaultSuffix)) newName = newName.Substring(0, newName.Length - DefaultSuffix.Length);
            var loaded = FormatName;
            var formats = Formats;
            if (!formats.Contains(oldName) || formats.Contains(newName)) return false;
            var bytes = GetPrintFormatBytes(formats.IndexOf(oldName), oldName);
            if (bytes == null || bytes.Length == 0) return false;
            var tmp = System.IO.Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllBytes(tmp, SetNameInPrintFormat(bytes, newName));
                if (SendDocument(tmp) == 0) return false;
            }
            finally
            {
                System.IO.File.Delete(tmp);
            }
            DeleteFormat(oldName);
            if (FormatName != loaded) FormatName = loaded;
            return Formats.Contains(newName);
        }

        public virtual void DeleteAllFormats()
        {
            foreach (var f in Formats) DeleteFormat(f);
        }

        public virtual byte[] CachedPrintFormatBytes(int slot) => GetPrintFormatBytes(slot);

        /// <summary>The name a format file gives itself: ESC "F" + 10 characters (NG), or field 1 of "&lt;FI,name,...&gt;".</summary>
        public virtual string GetNameFromPrintFormat(byte[] format, string defaultName)
        {
            var text = PrinterEncoding.GetString(format ?? new byte[0]);
            var i = text.IndexOf((char)27 + "F", StringComparison.Ordinal);
            if (i >= 0 && text.Length >= i + 12) return text.Substring(i + 2, 10).Trim();
            var f = text.Split(',');
            if (text.StartsWith("<") && f.Length > 1) return f[1].Trim();
            return defaultName;
        }

        /// <summary>The format with its name replaced (see GetNameFromPrintFormat); a "~1" length prefix is kept right.</summary>
        public virtual byte[] SetNameInPrintFormat(byte[] format, string name)
        {
            var text = PrinterEncoding.GetString(format ?? new byte[0]);
            var i = text.IndexOf((char)27 + "F", StringComparison.Ordinal);
            if (i >= 0 && text.Length >= i + 12)
            {
                text = text.Substring(0, i + 2) + (name.Length > 10 ? name.Substring(0, 10) : name.PadRight(10)) + text.Substring(i + 12);
                if (text.StartsWith("~") && text.Length >= 8)
                    text = text.Substring(0, 2) + (text.Length - 8).ToString("000000", CultureInfo.InvariantCulture) + text.Substring(8);
            }
            else
            {
                var f = text.Split(',');
                if (text.StartsWith("<") && f.Length > 1)
                {
                    f[1] = name;
                    text = string.Join(",", f);
                }
            }
            return PrinterEncoding.GetBytes(text);
        }

        public virtual bool LabelspecificParametersEnabled => false;

        public virtual bool HasLabelspecificParameters(string formatName) => false;

        public virtual bool SetLabelspecificParameters(string formatName, bool enable) => false;

        #endregion

        #region Print queue

        /// <summary>Formats to print one after another, with the number of prints of each.</summary>
        public Dictionary<string, int> PrintQueue { get; } = new Dictionary<string, int>();
        public int PrintQueueRuns { get; set; }
        public bool PrintQueueChecked { get; set; }

        public void ClearPrintQueue()
        {
            PrintQueue.Clear();
            PrintQueueChecked = false;
        }

        /// <summary>Prints the queue PrintQueueRuns times (at least once): each format is loaded and printed its number of times.</summary>
        public virtual void ApplyPrintQueue()
        {
            for (var run = 0; run < Math.Max(1, PrintQueueRuns); run++)
                foreach (var entry in PrintQueue.ToList())
                {
                    FormatName = entry.Key;
                    for (var i = 0; i < entry.Value; i++) TriggerPrint();
                }
        }

        #endregion

        #region Variables and serialization

        /// <summary>Variables that belong to no format (the printer's free fields); none unless the printer has them.</summary>
        public virtual PrinterVariable[] FreeVariables => new PrinterVariable[0];

        public virtual int MaxSerializationElements
        {
            get => Val(RequestSetting("MaxSerializationElements"));
            set => SetSetting("MaxSerializationElements", value.ToString(CultureInfo.InvariantCulture));
        }

        public virtual int SerializationElementsLow
        {
            get => Val(RequestSetting("SerializationElementsLow"));
            set => SetSetting("SerializationElementsLow", value.ToString(CultureInfo.InvariantCulture));
        }

        public virtual int SerializationElementsAvailable => Val(RequestSetting("SerializationElementsAvailable"));

        public virtual int SerializationLimit => 99;

        public virtual bool AddSerializationData(List<KeyValuePair<string, string>> variables) => false;

        /// <summary>Removes the serialization data of the named variables.</summary>
        public virtual bool DeleteSerializationData(List<string> variables) => false;

        #endregion

        #region Errors and status

        public virtual int HardwarePrinterStatus => 0;

        public virtual int PendingErrorsCount => GetPendingErrors().Length;

        /// <summary>The descriptions of the errors the printer reports; empty when there are none.</summary>
        public virtual string[] GetPendingErrors()
        {
            var errors = PendingErrorDescriptions();
            return errors.Length > 1 && !string.IsNullOrEmpty(errors[1]) ? new[] { errors[0] } : new string[0];
        }

        public virtual IEnumerable<string> ErrorDetails => GetPendingErrors();

        public virtual Global.ErrorType ErrorType(int errorNumber) => errorNumber == 0 ? Global.ErrorType.None : Global.ErrorType.Error;

        public virtual void ResetError()
        {
            LastErrorNumber = 0;
        }

        public virtual string Diagnostics(enumDiagnostics diagnostics) => SetSetting("Diagnostics", diagnostics.ToString());

        public virtual void SendReadyString(string ready, string printed)
        {
            SetSetting("ReadyString", ready + printed);
        }

        public virtual void SetReadyStringsEnabled(ReadyStringStates state, bool enabled)
        {
            SetSetting("ReadyString" + state, enabled ? "1" : "0");
        }

        public bool OffFormats
        {
            get => RequestSetting("OffFormats") == "1";
            set => SetSetting("OffFormats", value ? "1" : "0");
        }

        public bool LowBufferWarning
        {
            get => RequestSetting("LowBufferWarning") == "1";
            set => SetSetting("LowBufferWarning", value ? "1" : "0");
        }

        public virtual int RibbonMaxLength => 1000;

        public virtual bool HasRohm => false;

        /// <summary>Whether the printer prints with a ribbon; true unless it says "0".</summary>
        public virtual bool RibbonUse => RequestSetting("RibbonUse") != "0";

        public virtual bool DHCPAvailable => false;

        public virtual bool FontsEnabled => false;

        public virtual string PrinterDescriptionCs() => PrinterDescription;

        public virtual string TotalMeters() => LeisteMeterTotal;

        public virtual void RibbonClear() => SetSetting("RibbonCount", "0");

        #endregion

        #region Buttons

        /// <summary>The printer family the screens' buttons name (SupportedPrinter).</summary>
        public virtual SupportedPrinter SupportedPrinter => SupportedPrinter.Printer_NG;

        /// <summary>
        /// Shows only the buttons meant for this printer: a control whose SupportedPrinter list is set
        /// stays visible when the list holds the printer's family (or the one given). A list that also names printer
        /// types of other product lines (values above the families) is left to the panel's own series rules.
        /// </summary>
        public virtual void CheckButtons(Control.ControlCollection controls, SupportedPrinter printer = SupportedPrinter.None)
        {
            if (controls == null) return;
            var family = printer == SupportedPrinter.None ? SupportedPrinter : printer;
            foreach (Control c in controls)
            {
                var p = c.GetType().GetProperty("SupportedPrinter", typeof(SupportedPrinter[]));
                var list = p?.GetValue(c, null) as SupportedPrinter[];
                if (list != null && list.Length > 0 && list.All(t => t <= SupportedPrinter.Printer_IJ))
                {
                    // A FlexButton's own Visible also hides the slot it stands in.
                    if (c is TorviNor.Buttons.FlexButton button) button.Visible = list.Contains(family);
                    else c.Visible = list.Contains(family);
                }
                CheckButtons(c.Controls, printer);
            }
        }

        #endregion

        #region Configuration keys

        public virtual List<string> RequestConfigurationKeys() => new List<string>();

        /// <summary>The keys; a non-empty activeKeys keeps only those.</summary>
        public List<string> RequestConfigurationKeys(List<string> activeKeys)
        {
            var keys = RequestConfigurationKeys();
            return activeKeys == null || activeKeys.Count == 0 ? keys : keys.Where(activeKeys.Contains).ToList();
        }

        public virtual List<string> RequestConfigurationCategory(ConfigurationCategory category, List<string> activeKeys) =>
            category == ConfigurationCategory.All ? RequestConfigurationKeys(activeKeys) : new List<string>();

        public virtual byte[] RequestConfiguration(string key) => Encoding.UTF8.GetBytes(RequestSetting(key));

        /// <summary>Writes a key and returns the value the printer then holds.</summary>
        public virtual byte[] SetConfiguration(string key, byte[] value) => Encoding.UTF8.GetBytes(SetSetting(key, Encoding.UTF8.GetString(value ?? new byte[0])));

        public virtual byte[] RequestConfigurationDefaultValue(string key) => new byte[0];

        /// <summary>The type of a key: type and range, restart needed, debug, idle only and unit, separated by NUL.</summary>
        public virtual byte[] RequestConfigurationValueType(string key) => new byte[0];

        public virtual string RequestConfigurationString(string key) => Encoding.UTF8.GetString(RequestConfiguration(key)).TrimEnd('\0');

        public virtual string SetConfigurationString(string key, string value) =>
            Encoding.UTF8.GetString(SetConfiguration(key, Encoding.UTF8.GetBytes(value ?? ""))).TrimEnd('\0');

        public virtual List<string> RequestDeviceConfigurationKeys() => new List<string>();

        public virtual byte[] RequestDeviceConfiguration(string key) => new byte[0];

        /// <summary>A device value, read anew from the printer when refresh is set.</summary>
        public byte[] RequestDeviceConfiguration(string key, bool refresh) => RequestDeviceConfiguration(key);

        public virtual byte[] RequestDeviceConfigurationValueType(string key) => new byte[0];

        public virtual string RequestDeviceConfigurationString(string key) => Encoding.UTF8.GetString(RequestDeviceConfiguration(key)).TrimEnd('\0');

        /// <summary>Reads the fields of a value type (see RequestConfigurationValueType).</summary>
        public virtual CONFIG_TYPE GetConfigType(string key, byte[] valueType)
        {
            var f = Encoding.UTF8.GetString(valueType ?? new byte[0]).Split('\0');
            return new CONFIG_TYPE
            {
                TYPE_RANGE = f[0],
                RESTART_NEEDED = f.Length > 1 && f[1] == "1",
                DEBUG = f.Length > 2 && f[2] == "1",
                IDLE_ONLY = f.Length > 3 && f[3] == "1",
                UNIT = f.Length > 4 ? f[4] : "",
                DEFAULT_VALUE = RequestConfigurationDefaultValue(key)
            };
        }

        public virtual CONFIG_TYPE GetDeviceInfoType(string key, byte[] valueType) => GetConfigType(key, valueType);

        public virtual void StartConfigCache()
        {
        }

        public virtual void StopConfigCache()
        {
        }

        public virtual byte[] PrinterBackup { get; set; } = new byte[0];

        public virtual byte[] PrinterConfiguration { get; set; } = new byte[0];

        #endregion

        #region Fonts and files

        /// <summary>The printer's fonts: number and name, one after the other.</summary>
        public virtual List<string> FontList => new List<string>();

        public virtual Dictionary<string, byte[]> DownloadFonts() => new Dictionary<string, byte[]>();

        public virtual bool RestoreFont(byte[] data, string name)
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            System.IO.File.WriteAllBytes(path, data);
            try
            {
                return SendFont(0, path, System.IO.Path.GetFileNameWithoutExtension(name));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        /// <summary>Stores a file on the printer under a name.</summary>
        public virtual bool Upload(string fileNameOnPrinter, string localFileName) => false;

        public virtual bool UpdateFirmware(string fileName) => false;

        public virtual string GetFirmwareDetails() => FirmwareVersion.ToString(CultureInfo.InvariantCulture);

        public virtual Dictionary<string, byte[]> RetrieveFirmware() => new Dictionary<string, byte[]>();

        #endregion

        #region Network

        /// <summary>The printers that answer on the local network; none found without a discovery service.</summary>
        public virtual Dictionary<string, string> FindPrinterIPs() => new Dictionary<string, string>();

        public virtual string GetMacID(string ip) => MACID;

        #endregion
    }
}
