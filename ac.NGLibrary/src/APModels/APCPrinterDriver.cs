using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Quavedex.APCAPI;
using Quavedex.APCAPI.Messages;

namespace ac.NGLibrary.APModels
{
    /// <summary>
    /// The MLi printer of the APC series, driven through the Quavedex APCAPI protocol library:
    /// labels are files in the printer's storage, loaded by name and printed on trigger.
    /// </summary>
    public class APCPrinterDriver : PrinterDriver
    {
        public enum PrinterStatus
        {
            Normal,
            Printing,
            Offline
        }

        private APCAPI _api;

        public APCPrinterDriver()
        {
            Series = PrinterSeries.APC;
            Type = PrinterType.MLi;
        }

        /// <summary>The print area of the model.</summary>
        public Size FormatSize { get; set; }

        /// <summary>The printer's state as its notifications last reported it.</summary>
        public APCAPI.PrinterState PrinterState
        {
            get { return _api != null ? _api.State : APCAPI.PrinterState.Unknown; }
        }

        /// <summary>
        /// Network links take "host[:port]" (DefaultPort when none), serial links "COM1[:baud]".
        /// </summary>
        public override bool CreateConnection(string connectionType, string connectionString, bool silent = false)
        {
            DestroyConnection();
            ConnectionType = connectionType ?? "";
            ConnectionString = connectionString ?? "";
            ErrorMessage = "";
            var api = new APCAPI(false);
            string target = ConnectionManager.IsSerialType(ConnectionType, ConnectionString)
                ? "rs232://" + ConnectionString
                : "tcpip://" + (ConnectionString.Contains(":") ? ConnectionString : ConnectionString + ":" + DefaultPort);
            try
            {
                if (!api.Open(target))
                {
                    if (!silent) ErrorMessage = "No connection to " + ConnectionString;
                    IsConnected = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log(ex, "CreateConnection", this);
                if (!silent) ErrorMessage = ex.Message;
                IsConnected = false;
                return false;
            }
            api.OnNotification += Api_OnNotification;
            _api = api;
            // The link itself is the API's; the program's screens change under a lock on Connection.
            Connection = new ConnectionManager();
            IsConnected = true;
            return true;
        }

        public override bool DestroyConnection()
        {
            APCAPI api = _api;
            _api = null;
            if (api != null)
            {
                api.OnNotification -= Api_OnNotification;
                api.CloseDevice(true);
            }
            return base.DestroyConnection();
        }

        /// <summary>
        /// Passed on from a pool thread: the API's read thread must stay free for the responses
        /// that listeners may ask for.
        /// </summary>
        private void Api_OnNotification(object sender, APCAPI.NOTIFICATIONID id, byte[] data, APCAPI.PrinterState previousState)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                RaiseOnStatusRecieved(this, id.ToString());
                if (id == APCAPI.NOTIFICATIONID.NOTIFY_PRINTED)
                    RaiseOnPrintRelease(this, id.ToString());
            });
        }

        /// <summary>
        /// Checks that the printer answers (ECHO) and reads its firmware version.
        /// </summary>
        public override string Initialize(CultureInfo culture)
        {
            if (IsDemoMode) return "";
            if (_api == null || !_api.IsConnected) return null;
            try
            {
                byte[] probe = { 0x4D, 0x4C, 0x69 };
                if (!_api.Methods.ECHO(probe).SequenceEqual(probe)) return null;
                PrinterDescription = _api.Methods.GET_VERSION_INFORMATION();
                decimal version;
                string number = new string(_api.Methods.GET_VERSION_INFORMATION(true).SkipWhile(c => !char.IsDigit(c)).ToArray());
                if (decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out version))
                    FirmwareVersion = version;
                return "";
            }
            catch (Exception ex)
            {
                Log(ex, "Initialize", this);
                return null;
            }
        }

        /// <summary>The firmware version; asked for when a connection has read none yet (a connect without Initialize).</summary>
        public override string PrinterDescription
        {
            get
            {
                if (base.PrinterDescription == "" && _api != null && _api.IsConnected && !IsDemoMode)
                {
                    try
                    {
                        base.PrinterDescription = _api.Methods.GET_VERSION_INFORMATION();
                    }
                    catch (Exception ex)
                    {
                        Log(ex, "PrinterDescription", this);
                    }
                }
                return base.PrinterDescription;
            }
            set { base.PrinterDescription = value; }
        }

        /// <summary>The labels (.mli files) in the printer's storage.</summary>
        public override List<string> Formats
        {
            get
            {
                if (_api == null) return new List<string>();
                try
                {
                    return _api.Commands.FILE_STORAGE_LIST("mli", "LABELS", "f").PlainText
                        .Split(new[] { ',', '\r', '\n', '\0' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(f => f.Trim()).Where(f => f != "").ToList();
                }
                catch (Exception ex)
                {
                    Log(ex, "Formats", this);
                    return new List<string>();
                }
            }
        }

        /// <summary>The loaded label from the print info: prints done (2 bytes), prints to do (2 bytes), name.</summary>
        internal override string RequestFormatName()
        {
            if (_api == null) return NoFormat;
            try
            {
                byte[] info = _api.Commands.GET_PRINT_INFO().GetData();
                string name = info.Length > 4 ? Encoding.UTF8.GetString(info, 4, info.Length - 4).TrimEnd('\0') : "";
                return Formats.Contains(name) ? name : NoFormat;
            }
            catch (Exception ex)
            {
                Log(ex, "RequestFormatName", this);
                return NoFormat;
            }
        }

        /// <summary>Loads the label of a slot (its index in Formats).</summary>
        public override void SetSlot(string slot)
        {
            base.SetSlot(slot);
            List<string> formats = Formats;
            int index = Val(slot);
            if (index >= 0 && index < formats.Count)
                LoadFormat(formats[index]);
        }

        /// <summary>Loads a stored label by name; false when the printer refuses it.</summary>
        public bool LoadFormat(string name)
        {
            if (_api == null) return false;
            var response = _api.Commands.LABEL_LOAD(new APCAPI.LABELINFO { LABEL_NAME = name }) as ResponseMessage;
            bool loaded = response != null && response.ErrorID == 0;
            if (loaded)
            {
                WorkingFormatName = name;
                RaiseOnFormatReady(this, name);
            }
            return loaded;
        }

        /// <summary>Whether the printer holds the named label; selects its slot.</summary>
        internal bool GetFormatNumberFromName1(string name)
        {
            string slot = GetSlot(name);
            if (slot == "") return false;
            CurrentSlot = slot;
            return true;
        }

        /// <summary>Loads the label given as slot (3 digits) and name.</summary>
        internal void SetSlotAndFormat1(string slotAndFormat)
        {
            if (slotAndFormat != null && slotAndFormat.Length > 3)
                LoadFormat(slotAndFormat.Substring(3));
        }

        /// <summary>Stores a label file in the printer; 1 when stored.</summary>
        public override byte SendDocument(string sPath, FileInfo fi = null)
        {
            if (_api == null || !File.Exists(sPath)) return 0;
            try
            {
                _api.Commands.FILE_STORAGE_PUT(Path.GetFileName(sPath), File.ReadAllBytes(sPath));
                return 1;
            }
            catch (Exception ex)
            {
                Log(ex, "SendDocument", this);
                SendError = ex.Message;
                return 0;
            }
        }

        /// <summary>Stores a label's content under its name and loads it.</summary>
        public override void SetFormat(int slotnumber, string sFormat, string sName)
        {
            if (_api == null) return;
            if (!string.IsNullOrEmpty(sFormat))
                _api.Commands.FILE_STORAGE_PUT(sName, PrinterEncoding.GetBytes(sFormat));
            LoadFormat(sName);
        }

        public override void DeleteFormat(string formatName)
        {
            _api?.Commands.FILE_STORAGE_DELETE(formatName);
        }

        /// <summary>The printer's variables (VARIABLE_LISTKEYS), each with the value it holds.</summary>
        public override PrinterVariable[] Variables
        {
            get
            {
                if (_api == null) return new PrinterVariable[0];
                try
                {
                    return Keys(_api.Commands.VARIABLE_LISTKEYS())
                        .Select(k => new PrinterVariable { FullName = "VI" + k, Value = _api.Commands.VARIABLE_GET(k).PlainText })
                        .ToArray();
                }
                catch (Exception ex)
                {
                    Log(ex, "Variables", this);
                    return new PrinterVariable[0];
                }
            }
        }

        /// <summary>Sets a variable by its full name ("VI" + name) or its name, as text (type 0).</summary>
        public override bool SetVariableContent(string varName, string value, string formatName = "")
        {
            if (_api == null) return false;
            var name = varName.StartsWith("VI") && !Keys(_api.Commands.VARIABLE_LISTKEYS()).Contains(varName) ? varName.Substring(2) : varName;
            var response = _api.Commands.VARIABLE_SET(0, name, value ?? "") as ResponseMessage;
            return response != null && response.ErrorID == 0;
        }

        /// <summary>Prints the loaded label once; "" when printed, else the printer's error.</summary>
        public override string TriggerPrint(bool resetErrors = true)
        {
            if (_api == null) return "not connected";
            if (resetErrors) _api.Commands.RESET_ERRORS();
            IMessage response = _api.Commands.PRINT_TRIGGER();
            return response.Error.ErrorId == null ? "" : response.Error.ErrorText;
        }

        internal override void SendStop()
        {
            _api?.Commands.STOP();
        }

        public override bool Reboot()
        {
            return _api != null && _api.Methods.SOFT_REBOOT();
        }

        public override int HardwarePrinterStatus
        {
            get
            {
                if (_api == null || !_api.IsConnected) return (int)PrinterStatus.Offline;
                return (int)(_api.State == APCAPI.PrinterState.Printing ? PrinterStatus.Printing : PrinterStatus.Normal);
            }
        }

        /// <summary>
        /// Two entries per pending error, "[code] title" and its description; the printer sends
        /// each as a code (two bytes, high first), the title and the text, NUL-terminated.
        /// </summary>
        public override string[] PendingErrorDescriptions()
        {
            var result = new List<string>();
            if (_api == null) return result.ToArray();
            try
            {
                byte[] data = _api.Commands.GET_PENDING_ERRORS().GetData();
                int pos = 0;
                while (pos + 2 < data.Length)
                {
                    int titleEnd = Array.IndexOf(data, (byte)0, pos + 2);
                    if (titleEnd < 0) break;
                    int textEnd = Array.IndexOf(data, (byte)0, titleEnd + 1);
                    if (textEnd < 0) textEnd = data.Length;
                    result.Add("[" + (data[pos] * 256 + data[pos + 1]).ToString("X4", CultureInfo.InvariantCulture) + "] " +
                               Encoding.UTF8.GetString(data, pos + 2, titleEnd - pos - 2));
                    result.Add(Encoding.UTF8.GetString(data, titleEnd + 1, textEnd - titleEnd - 1));
                    pos = textEnd + 1;
                }
            }
            catch (Exception ex)
            {
                Log(ex, "PendingErrorDescriptions", this);
            }
            return result.ToArray();
        }

        public override int PendingErrorsCount => PendingErrorDescriptions().Length / 2;

        public override void ResetError()
        {
            _api?.Commands.RESET_ERRORS();
            base.ResetError();
        }

        #region Configuration keys

        private static List<string> Keys(IMessage listing)
        {
            return listing.PlainText.Split('\0').Where(k => k != "").ToList();
        }

        public override List<string> RequestConfigurationKeys()
        {
            return _api == null ? new List<string>() : Keys(_api.Commands.CONFIG_LISTKEYS());
        }

        public override byte[] RequestConfiguration(string key)
        {
            return _api == null ? new byte[0] : _api.Commands.CONFIG_GET(key).GetData();
        }

        /// <summary>Writes a key and returns the value the printer then holds.</summary>
        public override byte[] SetConfiguration(string key, byte[] value)
        {
            if (_api == null) return new byte[0];
            _api.Commands.CONFIG_SET(key, value ?? new byte[0]);
            return RequestConfiguration(key);
        }

        public override byte[] RequestConfigurationValueType(string key)
        {
            return _api == null ? new byte[0] : _api.Commands.CONFIG_VALUETYPE(key).GetData();
        }

        /// <summary>The MLi value type: the default value first, the unit and the type and range last.</summary>
        public override CONFIG_TYPE GetConfigType(string key, byte[] valueType)
        {
            APCAPI.CONFIG_TYPE type = Quavedex.APCAPI.Methods.APCMethods.ToConfigType(valueType ?? new byte[0]);
            return new CONFIG_TYPE { TYPE_RANGE = type.TYPE, UNIT = type.UNIT };
        }

        public override List<string> RequestDeviceConfigurationKeys()
        {
            return _api == null ? new List<string>() : Keys(_api.Commands.DEVICE_INFO_LISTKEYS());
        }

        public override byte[] RequestDeviceConfiguration(string key)
        {
            return _api == null ? new byte[0] : _api.Commands.DEVICE_INFO_GET(key).GetData();
        }

        public override byte[] RequestDeviceConfigurationValueType(string key)
        {
            return _api == null ? new byte[0] : _api.Commands.DEVICE_INFO_VALUETYPE(key).GetData();
        }

        /// <summary>Key lists and values are kept until StopConfigCache or the next stop.</summary>
        public override void StartConfigCache()
        {
            if (_api != null) _api.UseCaching = true;
        }

        public override void StopConfigCache()
        {
            if (_api != null) _api.UseCaching = false;
        }

        #endregion
    }
}
