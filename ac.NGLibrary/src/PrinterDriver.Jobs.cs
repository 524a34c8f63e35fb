using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ac.NGLibrary.Components;

namespace ac.NGLibrary
{
    public abstract partial class PrinterDriver
    {
        /// <summary>Code page of the printer protocols: every byte 0-255 round-trips through a string.</summary>
        public static readonly Encoding PrinterEncoding = Encoding.GetEncoding(1252);

        /// <summary>Terminator put after a command.</summary>
        protected char cTer = '\r';

        #region Identity and mode

        public virtual PrinterSeries Series { get; set; } = PrinterSeries.NG;
        /// <summary>The printer's model.</summary>
        public virtual PrinterType PrinterID { get; set; } = PrinterType.Undefined;

        /// <summary>The same as PrinterID.</summary>
        public PrinterType Type
        {
            get => PrinterID;
            set => PrinterID = value;
        }
        public virtual PrinterMode PrintMode { get; set; } = PrinterMode.Unknown;
        public virtual ProductionMode CurrentProductionMode { get; set; } = ProductionMode.None;
        public virtual bool IsIM { get; set; }
        public virtual bool PostviewAble => false;
        public virtual string DefaultFirstChar => "";
        public virtual string PrinterDescription { get; set; } = "";
        private decimal _firmwareVersion;
        public virtual decimal FirmwareVersion { get { RequestFirmwareText(); return _firmwareVersion; } set => _firmwareVersion = value; }
        public string SendError { get; set; } = "";

        /// <summary>Prepares the driver after connecting; null when the printer does not answer.</summary>
        public virtual string Initialize(CultureInfo culture)
        {
            return IsConnected || IsDemoMode ? "" : null;
        }

        /// <summary>Stops printing; with setEditing the printer goes to editing mode.</summary>
        public virtual void Stop(bool setEditing = true)
        {
            SendStop();
            if (setEditing) PrintMode = PrinterMode.Editing;
        }

        /// <summary>Sends the printer's stop command.</summary>
        internal virtual void SendStop()
        {
        }

        public virtual string TriggerPrint(bool resetErrors = true) => "";

        public virtual bool Reboot() => false;

        public virtual bool ResetDefaults(RestoreDefaults defaults = RestoreDefaults.All) => false;

        public virtual void DoSRAMTest()
        {
        }

        public virtual void DoSRAMTest2()
        {
        }

        public virtual string ErrorDescription(string sErrorId) => "";

        public virtual string[] PendingErrorDescriptions() => new[] { "", "" };

        #endregion

        #region Raw exchange

        /// <summary>Wraps a command for the printer.</summary>
        internal virtual string CreateSequence(string sSequence, bool reciptWanted = true) => sSequence;

        /// <summary>
        /// Sends one command and returns the reply as text ("" when none came). keepTerminatorChar
        /// keeps the reply's end character.
        /// </summary>
        public virtual string SendSequence(string sSequence, bool replaceZok = false, bool keepTerminatorChar = true, int timeoutMs = 0, bool waitForHeader = true)
        {
            if (string.IsNullOrEmpty(sSequence)) return "";
            return SendSequence(PrinterEncoding.GetBytes(sSequence), replaceZok, keepTerminatorChar, timeoutMs == 0 ? TimeoutSec * 1000 : timeoutMs, waitForHeader);
        }

        /// <summary>Sends bytes and returns the reply as text ("" when none came or none was waited for).</summary>
        public virtual string SendSequence(byte[] bSequence, bool replaceZok, bool keepTerminatorChar, int timeoutMs, bool waitForHeader)
        {
            if (bSequence == null || bSequence.Length == 0 || IsDemoMode) return "";
            lock (IncomingMessageBuffer) IncomingMessageBuffer.Clear();
            RaiseOnCommandSend(this, PrinterEncoding.GetString(bSequence));
            Write(bSequence, 0, bSequence.Length);
            var reply = waitForHeader ? GetResponse(timeoutMs) : null;
            return reply == null ? "" : PrinterEncoding.GetString(reply);
        }

        /// <summary>Sends bytes as they are.</summary>
        public virtual bool SendRawData(byte[] bData, bool noConnectionCheck = false, bool response = true)
        {
            if (!noConnectionCheck && !IsConnected) return false;
            SendSequence(bData, false, true, TimeoutSec * 1000, response);
            return true;
        }

        #endregion

        #region Formats

        public byte[] CachedFormat;
        internal byte[] CachedCompleteFormat;
        public bool CacheFormats { get; set; }
        public string WorkingFormatName { get; set; } = "";
        public string MaxFormatLength { get; set; } = "1000";
        public bool HideTestFormats { get; set; } = true;
        public List<string> TestFormatNames { get; } = new List<string> { "ti-xl", "ti-sli", "ti-lin", "ti-bla" };
        public string LastQuantity { get; set; } = "0";
        public string LastQuantityCounter { get; set; } = "0";
        protected string CurrentSlot = "";

        /// <summary>Names of the formats stored in the printer.</summary>
        public virtual List<string> Formats => new List<string>();

        /// <summary>Name of the loaded format, or NoFormat; set, it loads the format of that name and offers it to the program as picked from outside (FormatNameDesired).</summary>
        public string FormatName
        {
            get => RequestFormatName();
            set
            {
                var slot = GetSlot(value);
                if (slot == "") return;
                SetSlot(slot);
                FormatNameDesired = value;
            }
        }

        internal virtual string RequestFormatName() => NoFormat;

        /// <summary>Asks the printer which format is loaded: the slot (3 digits) and its name.</summary>
        public virtual string RequestSlotAndFormat() => SLotAndFormat;

        /// <summary>Slot (3 digits) and name of the loaded format, "000" + NoFormat when there is none; set: a slot, with or without the name.</summary>
        public virtual string SLotAndFormat
        {
            get
            {
                var name = FormatName;
                var slot = Formats.IndexOf(name);
                return (slot < 0 ? 0 : slot).ToString("000", CultureInfo.InvariantCulture) + name;
            }
            set
            {
                // The screens also hand a bare slot number ("0", "11").
                if (value != null && value.Length > 0 && value.Length < 3) SetSlot(value);
                else if (value != null && value.Length >= 3 && value.Substring(3) != NoFormat) SetSlot(value.Substring(0, 3));
            }
        }

        /// <summary>Selects the format of a slot (its index in Formats).</summary>
        public virtual void SetSlot(string slot)
        {
            CurrentSlot = slot;
        }

        /// <summary>The slot of a named format as 3 digits, "" when the printer does not hold it.</summary>
        public virtual string GetSlot(string formatName)
        {
            var i = Formats.IndexOf(formatName);
            return i < 0 ? "" : i.ToString("000", CultureInfo.InvariantCulture);
        }

        public virtual bool BeginTransaction() => true;

        public virtual bool EndTransaction() => true;

        public virtual byte SendDocument(string sPath, FileInfo fi = null) => 0;

        public virtual void SetFormat(int slotnumber, string sFormat, string sName)
        {
        }

        public virtual bool ValidateFormat(string formatString) => true;

        public virtual string GetPrintFormat(int number) => "";

        public virtual string GetPrintFormat(string formatname) => "";

        public virtual byte[] GetPrintFormatBytes(int number, string name = "") => new byte[0];

        public virtual void DeleteAktFormat()
        {
            var name = FormatName;
            if (name != NoFormat) DeleteFormat(name);
        }

        public virtual void DeleteFormat(string formatName)
        {
        }

        public virtual void ReloadAktFormat()
        {
        }

        public virtual bool SetTestFormat(int number) => false;

        public virtual int FormatLength { get; set; }

        public virtual void SetOffset2(OffsetValue value)
        {
        }

        public virtual Bitmap PostViewImage(int head = 0, bool offsets = false, int slot = -1, string fileName = "") => null;

        public Bitmap PostViewImage(uint head, bool offsets, int slot, string fileName) => PostViewImage((int)head, offsets, slot, fileName);

        #endregion

        #region Variables and counters

        /// <summary>The variables of the loaded format.</summary>
        public virtual PrinterVariable[] Variables => new PrinterVariable[0];

        public virtual bool VariableExists(string varName) => Variables.Any(v => v.FullName == varName || v.Name == varName);

        public virtual bool SetVariableContent(string varName, string value, string formatName = "") => false;

        public virtual PrinterVariable[] GlobalVariables => new PrinterVariable[0];

        public virtual bool SetGlobalVariableContent(string variableName, string value) => false;

        public virtual bool DeleteGlobalVariable(string variableName) => false;

        public virtual CounterProxyObject[] Counters => new CounterProxyObject[0];

        public virtual bool SetCounterInformation(CounterProxyObject obj, int internalIndex, string formatName = "") => false;

        public virtual CounterProxyObject[] GlobalCounters => new CounterProxyObject[0];

        public virtual bool SetGlobalCounterInformation(CounterProxyObject obj, int internalIndex) => false;

        public virtual DateTable RequestDateTable(int tableNr) => new DateTable { Day = new List<string>(), Month = new List<string>() };

        public virtual string SetDateTable(int nr, DateTable dateTable) => "";

        #endregion

        #region Fonts

        public virtual bool SendFont(int fontNr, string fontPath, string fontName = "") => false;

        public virtual bool DeleteFont(int fontNumber) => false;

        #endregion

        #region Network and serial configuration

        public virtual bool IPConfigurationAvailable => false;

        public virtual IPConfiguration IPConfig { get; set; }

        public virtual RS232Configuration RS232Config { get; set; }

        #endregion
    }
}
