using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using ac.Controls;

namespace ac.NGLibrary.NWModels
{
    /// <summary>
    /// The members of the 53-series driver that its other files use: the constructor, the state it
    /// keeps, the parameter blocks (PTO/PTI, ATO/ATI, POO/POI, PAO/PAI, P7O/P7I), the status request
    /// C12, the printer's identity, date and time, and the slot selection.
    /// </summary>
    public partial class NwPrinterDriver
    {
        private string[] _pto;
        private string[] _ato;
        private string[] _pco;
        private FO_LTI _lti;
        private FO_TP4000 _tp4000;
        private FO_TP4100 _tp4100;
        private FO_TP _tp;
        private LO_LTU _ltu;
        private PrinterType _printerType = PrinterType.Undefined;
        private readonly System.Timers.Timer _t1 = new System.Timers.Timer(10000) { AutoReset = false };
        private int _readedBytes;
        private bool _responseReceived;
        private bool _requestBinary;
        private int _checkCounter;
        private bool _encoderUse;
        private int _numberOfAdvances;
        private string _ribbonUse;
        private string _timeOffset;
        private string _sevenDayBatch;
        private string _auditCode;
        private string _errorMessages;
        private StringBuilder _loginfo = new StringBuilder();
        private bool _useLoginfo;
        private List<string> _formatsCached;
        private List<string> _transactionformats = new List<string>();
        private bool _transactionActive;
        private LabelDatabase _labelDatabaseModified = LabelDatabase.NotInitialized;
        private string IPConfig_baudrate = "4";
        private string IPConfig_connection = "1";

        public NwPrinterDriver()
        {
            Startseq = "<";
            Endseq = ">";
            DefaultPort = "4002";
            Series = PrinterSeries.XL;
            FormatNameInternal = NoFormat;
            _slot = "";
            _slotAndFormat = "";
            TimeoutSec53 = 5;
            TimeoutSec = TimeoutSec53;
            MaxRetry = 3;
            lock (Lockresponse) Lockresponse[this] = this;
            lock (Lock) Lock[this] = this;
        }

        protected override bool UsesReadThread => true;

        /// <summary>Every exchange of the 53 series goes through SendSequenceBytes and the read thread.</summary>
        public override string SendSequence(byte[] bSequence, bool replaceZok, bool keepTerminatorChar, int timeoutMs, bool waitForHeader)
        {
            var reply = SendSequenceBytes(bSequence, replaceZok, keepTerminatorChar, timeoutMs, waitForHeader);
            return reply == null ? "" : Encoding.UTF8.GetString(reply);
        }

        internal byte[] SendSequenceBytes(string sequence, bool replaceZok, bool keepTerminatorChar, int timeoutMs, bool waitForHeader)
        {
            return SendSequenceBytes(Encoding.UTF8.GetBytes(sequence), replaceZok, keepTerminatorChar, timeoutMs, waitForHeader);
        }

        internal string SendSequence(byte[] bSequence, bool replaceZok, bool keepTerminatorChar)
        {
            return SendSequence(bSequence, replaceZok, keepTerminatorChar, TimeoutSec * 1000, true);
        }

        /// <summary>Asks the printer what it is (ZV: series, description, firmware) and takes the series from it.</summary>
        public override string Initialize(CultureInfo culture)
        {
            if (IsDemoMode) return "";
            if (!IsConnected) return null;
            RequestPrinterType();
            RequestC12();
            return "";
        }

        public override PrinterType PrinterID
        {
            get => _printerType == PrinterType.Undefined ? RequestPrinterType() : _printerType;
            set => _printerType = value;
        }

        internal override void ReadFirmware() => RequestPrinterType();

        private PrinterType RequestPrinterType()
        {
            var f = Fields(SendSequence(CreateSequence("ZV")));
            if (f.Length > 1 && f[0] == "ZV")
            {
                PrinterSeries series;
                if (Enum.TryParse(f[1], true, out series)) Series = series;
                PrinterDescription = f.Length > 2 ? f[2] : f[1];
                FirmwareText = f.Length > 3 ? f[3] : "";
                decimal fw;
                FirmwareVersion = decimal.TryParse(FirmwareText, NumberStyles.Number, CultureInfo.InvariantCulture, out fw) ? fw : 0;
                IsIM = Series == PrinterSeries.TP4000 || Series == PrinterSeries.TP4100 || Series == PrinterSeries.MLI;
                _printerType = Series == PrinterSeries.XL ? PrinterType.NW_53_XL_5000
                    : Series == PrinterSeries.MLI ? PrinterType.MLi : PrinterType.Undefined;
            }
            return _printerType;
        }

        /// <summary>A reply without its delimiters, split at the commas.</summary>
        private string[] Fields(string reply)
        {
            return (reply ?? "").Replace(Startseq, "").Replace(Endseq, "").Replace(cTer.ToString(), "").Split(',');
        }

        #region Mode and status

        /// <summary>C00 stops printing.</summary>
        internal override void SendStop()
        {
            SendSequence("C00", true, true, false);
        }

        /// <summary>
        /// C12 asks for the status: slot, format, mode, error, speed, quantity and printed count
        /// (fields 1 to 7). It updates the loaded format, and with all set the quantity counter.
        /// Returns the fields, or null when the printer gave no status.
        /// </summary>
        private string[] RequestC12(bool all = true)
        {
            var f = Fields(SendSequence("C12", true, true, true));
            if (f.Length < 3 || f[0] != "C12")
                return null;
            _slot = f[1].PadLeft(3, '0');
            FormatNameInternal = f[2].Length > 0 ? f[2] : NoFormat;
            _slotAndFormat = _slot + FormatNameInternal;
            if (all && f.Length > 7)
                LastQuantityCounter = f[7];
            return f;
        }

        /// <summary>The speed: field 5 of C12.</summary>
        internal override string RequestSpeed()
        {
            var f = RequestC12(false);
            return f != null && f.Length > 5 ? f[5] : "";
        }

        /// <summary>The printer's mode from C12 (field 3: 0 stopped, 1 ready to print), as the Status rows show it.</summary>
        internal override string RequestStatus()
        {
            var f = RequestC12(false);
            if (f == null || f.Length < 4) return "";
            return (f[3] == "0" ? PrinterMode.Stopped : f[3] == "1" ? PrinterMode.ReadyToPrint : PrinterMode.Unknown).ToString();
        }

        /// <summary>The printed count: field 7 of C12.</summary>
        internal override string RequestPrintCounter()
        {
            var f = RequestC12();
            return f != null && f.Length > 7 ? f[7] : "";
        }

        public override string RequestSlotAndFormat()
        {
            RequestC12(false);
            return _slotAndFormat;
        }

        public override string SLotAndFormat
        {
            get => RequestSlotAndFormat();
            set => base.SLotAndFormat = value;
        }

        public override SupportedPrinter SupportedPrinter => SupportedPrinter.Printer_53;

        /// <summary>The number of the last status frame ("M006" gives 6, see PrinterStatus); 0 before any.</summary>
        public override int HardwarePrinterStatus => string.IsNullOrEmpty(_printerInfo.StatusCode) ? 0 : Val(_printerInfo.StatusCode.Substring(1));

        public override string DefaultSuffix => ".imp";

        /// <summary>Loads a format by name (see GetFormatNumberFromName); false when the printer does not hold it.</summary>
        public bool GetFormatNumberFromName1(string formatName)
        {
            if (!GetFormatNumberFromName(formatName)) return false;
            SetSlot(_slot);
            return true;
        }

        /// <summary>C11 asks for the error state: mode and error number (fields 1 and 2), kept as the last known status.</summary>
        internal override string RequestErrorStatus()
        {
            var f = Fields(SendSequence("C11", true, true, true));
            if (f.Length > 2 && f[0] == "C11")
                _c11 = f;
            return _c11 != null && _c11.Length > 2 ? _c11[2].PadLeft(2, '0') : "00";
        }

        /// <summary>Waits up to TimeoutSec seconds until the printer reports a format loaded.</summary>
        private void WaitFormatLoaded()
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < TimeoutSec * 1000)
            {
                RequestC12(false);
                if (FormatNameInternal != NoFormat) return;
                Thread.Sleep(100);
            }
        }

        /// <summary>The text of a status frame: "E"/"e" + error number, "M"/"m" + status number. A lower-case "e" is a notice only.</summary>
        private string GetText(string response, ref bool notifiedOnly)
        {
            if (string.IsNullOrEmpty(response)) return "";
            var code = Val(response.Substring(1));
            switch (response[0])
            {
                case 'E':
                case 'e':
                    notifiedOnly = response[0] == 'e';
                    return ErrorDescription(code.ToString(CultureInfo.InvariantCulture));
                case 'M':
                case 'm':
                    return Enum.IsDefined(typeof(PrinterStatus), code) ? ((PrinterStatus)code).ToString() : "";
                default:
                    return "";
            }
        }

        #endregion

        #region Slots and formats

        /// <summary>Loads the format of a slot: its position in Formats.</summary>
        public override void SetSlot(string slot)
        {
            var formats = Formats;
            var i = Val(slot);
            if (i < 0 || i >= formats.Count) return;
            var name = formats[i];
            if (name != FormatNameInternal)
            {
                CachedFormat = null;
                CachedCompleteFormat = null;
            }
            SendSequence(CreateSequence("I," + name + ",0"));
            _slot = i.ToString(CultureInfo.InvariantCulture).PadLeft(3, '0');
            FormatNameInternal = name;
            _slotAndFormat = _slot + FormatNameInternal;
        }

        /// <summary>A stored graphic (its data after "GO,"), "" when the printer holds none of that name.</summary>
        private string RequestImage(string name)
        {
            if (!SendSequence(CreateSequence("G?," + name)).ToUpperInvariant().Contains("Y")) return "";
            var f = SendSequence(CreateSequence("GO," + name)).Replace(Startseq, "").Replace(Endseq, "").Split(new[] { ',' }, 2);
            return f.Length > 1 ? f[1] : "";
        }

        /// <summary>Delete-then-load commands for the graphics a format names ("G" lines, field 4).</summary>
        private string RequestFormatImages(string format)
        {
            var images = new StringBuilder();
            foreach (var line in format.Split('\r').Where(l => l.StartsWith("G")))
            {
                var f = line.Split(',');
                if (f.Length <= 4) continue;
                var data = RequestImage(f[4]);
                if (data.Length > 0)
                    images.Append(Startseq + "GD," + f[4] + Endseq + Startseq + "GI," + f[4] + "," +
                                  (data.Length - 1).ToString(CultureInfo.InvariantCulture) + "," + data + Endseq);
            }
            return images.ToString();
        }

        /// <summary>The LTU keeps no preview image of its own: null lets PostViewImage draw the label from its format.</summary>
        private Bitmap LTUPostview()
        {
            return null;
        }

        #endregion

        #region Parameter blocks

        /// <summary>Reads a parameter block: code + "O" answers code + "O" and its fields.</summary>
        private string[] RequestBlock(string code)
        {
            var f = Fields(SendSequence(CreateSequence(code + "O")));
            return f.Length > 1 && f[0] == code + "O" ? f : null;
        }

        /// <summary>Writes a parameter block read by RequestBlock back as code + "I" with its fields 1 onwards.</summary>
        private void SetBlock(string code, string[] fields)
        {
            PrintMode = PrinterMode.Editing;
            SendSequence(CreateSequence(code + "I" + fields.Skip(1).Aggregate("", (current, t) => current + "," + t)));
        }

        private string[] RequestPto() => _pto = RequestBlock("PT") ?? _pto;
        private void SetPti(string[] fields) => SetBlock("PT", fields);
        private string[] RequestAto() => _ato = RequestBlock("AT") ?? _ato;
        private void SetAti(string[] fields) => SetBlock("AT", fields);
        private string[] RequestPoo() => RequestBlock("PO");
        private void SetPoi(string[] fields) => SetBlock("PO", fields);
        private string[] RequestPao() => RequestBlock("PA");
        private void SetPai(string[] fields) => SetBlock("PA", fields);
        private string[] RequestP7O() => RequestBlock("P7");
        private void SetP7I(string[] fields) => SetBlock("P7", fields);

        /// <summary>Date and time: DTO answers day, month, two-digit year, hour, minute, second in fields 1 to 6.</summary>
        private string[] RequestNwPrinterDateTime() => RequestBlock("DT");
        private void SetNwPrinterDateTime(string[] fields) => SetBlock("DT", fields);

        /// <summary>Millimetres to tenths: "1.5" gives "15".</summary>
        private static string mmMul10(string value)
        {
            double d;
            return double.TryParse((value ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                ? ((int)Math.Round(d * 10)).ToString(CultureInfo.InvariantCulture)
                : "0";
        }

        /// <summary>Tenths to millimetres: "15" gives "1.5".</summary>
        private static string mmDiv10(string value)
        {
            return (Val(value) / 10.0).ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
