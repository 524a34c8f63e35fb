using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ac.NGLibrary.Components;

namespace ac.NGLibrary.NGModels
{
    /// <summary>
    /// The driver of the NG/NGT printers, the default one. A command is ESC + code, framed as
    /// "~1" (reply wanted) or "~0" (none) + its length in six digits + the command; a reply is
    /// ESC + code and its fields separated by 0xFF, ended by VT (0x0B). A reply that starts with
    /// "~" is framed like a command (a stored format). Commands:
    /// ZRS status (model and firmware, mode, slot and format, error, print count), PR/PS read and
    /// write a setting by name, FL list formats, F... a format (upload), FS select a slot, FD delete,
    /// FO read a format, VL/VS the loaded format's variables, GL/GS/GD global variables,
    /// ZP print, ZS stop, ZM mode, ZR reboot, ZE reset the error.
    /// </summary>
    public class NGPrinterDriver : PrinterDriver
    {
        public const char Esc = (char)27;
        public const char Vt = (char)11;
        public const char Ff = (char)255;

        private readonly object _sendLock = new object();
        private string[] _status;

        public NGPrinterDriver()
        {
            Series = PrinterSeries.NG;
            DefaultPort = "4001";
            cTer = Vt;
        }

        protected override bool UsesReadThread => true;

        public override string DefaultFirstChar => Esc.ToString();

        #region Exchange

        /// <summary>"~1" or "~0", the length of ESC + the command in six digits, ESC, the command.</summary>
        internal override string CreateSequence(string sSequence, bool reciptWanted = true)
        {
            if (sSequence.Length > 0 && sSequence[0] == Esc) sSequence = sSequence.Substring(1);
            return (reciptWanted ? "~1" : "~0") + (sSequence.Length + 1).ToString("000000", CultureInfo.InvariantCulture) + Esc + sSequence;
        }

        /// <summary>Sends a command (a bare "ESC code" is framed first) and returns the reply without its VT.</summary>
        public override string SendSequence(string sSequence, bool replaceZok = false, bool keepTerminatorChar = true, int timeoutMs = 0, bool waitForHeader = true)
        {
            if (string.IsNullOrEmpty(sSequence)) return "";
            if (sSequence[0] != '~') sSequence = CreateSequence(sSequence);
            if (sSequence.StartsWith("~0")) waitForHeader = false;
            return SendSequence(PrinterEncoding.GetBytes(sSequence), replaceZok, keepTerminatorChar, timeoutMs == 0 ? TimeoutSec * 1000 : timeoutMs, waitForHeader);
        }

        /// <summary>One exchange at a time. replaceZok drops a closing ESC "ZOK" from the reply.</summary>
        public override string SendSequence(byte[] bSequence, bool replaceZok, bool keepTerminatorChar, int timeoutMs, bool waitForHeader)
        {
            if (bSequence == null || bSequence.Length == 0 || IsDemoMode || Connection == null) return "";
            lock (_sendLock)
            {
                IsBusy = true;
                try
                {
                    var reply = base.SendSequence(bSequence, replaceZok, keepTerminatorChar, timeoutMs, waitForHeader);
                    if (replaceZok && reply.EndsWith(Esc + "ZOK")) reply = reply.Substring(0, reply.Length - 4);
                    return reply;
                }
                catch (IOException ex)
                {
                    Log(ex, "SendSequence", this);
                    DestroyConnection();
                    return "";
                }
                finally
                {
                    IsBusy = false;
                }
            }
        }

        /// <summary>Sends a command and returns the reply's fields; field 0 is the code without ESC.</summary>
        private string[] Request(string command)
        {
            var reply = SendSequence(CreateSequence(command));
            if (reply.Length > 0 && reply[0] == Esc) reply = reply.Substring(1);
            return reply.Split(Ff);
        }

        private bool Command(string command)
        {
            var reply = SendSequence(CreateSequence(command));
            return reply.EndsWith("ZOK") || reply.EndsWith("ZERCLR");
        }

        /// <summary>
        /// Reads the link and queues each reply: up to VT, or a whole "~" frame. Every reply is also
        /// handed to OnCharacterRecieved; the printer's own notices (ESC RD1..3, ZERROR, ZSHUTDOWN) go
        /// to OnStatusRecieved too.
        /// </summary>
        public override void CheckIncomingBuffers()
        {
            var buffer = new List<byte>();
            var chunk = new byte[64 * 1024];
            // The thread reads the connection it was started for; a reconnect starts a thread of its own.
            var connection = Connection;
            while (RunThread && Connection == connection && connection != null && connection.Stream != null)
            {
                try
                {
                    var count = connection.GetReadByteCount();
                    if (count == 0)
                    {
                        if (!connection.IsConnected) break;
                        Thread.Sleep(2);
                        continue;
                    }
                    var n = connection.Stream.Read(chunk, 0, Math.Min(count, chunk.Length));
                    if (n <= 0) break;
                    buffer.AddRange(chunk.Take(n));
                    byte[] message;
                    while ((message = TakeMessage(buffer)) != null)
                    {
                        var text = PrinterEncoding.GetString(message);
                        var isNotice = text.StartsWith(Esc + "RD") || text.StartsWith(Esc + "ZERROR") || text.StartsWith(Esc + "ZSHUTDOWN");
                        if (!isNotice)
                        {
                            lock (IncomingMessageBuffer) IncomingMessageBuffer.Add(message);
                        }
                        RaiseOnIncomingMessages(this, message.ToList());
                        RaiseOnCharacterRecieved(this, text);
                        if (isNotice) RaiseOnStatusRecieved(this, text);
                    }
                }
                catch (Exception ex)
                {
                    Log(ex, "CheckIncomingBuffers", this);
                    break;
                }
            }
            if (Connection != null && Connection != connection) return;
            RunThread = false;
            RaisePrinterDisconnected();
        }

        /// <summary>The next whole message of buffer (removed from it), null while it is incomplete.</summary>
        private static byte[] TakeMessage(List<byte> buffer)
        {
            if (buffer.Count == 0) return null;
            int length;
            if (buffer[0] == (byte)'~')
            {
                if (buffer.Count < 8) return null;
                length = 8 + Val(Encoding.ASCII.GetString(buffer.GetRange(2, 6).ToArray()));
                if (buffer.Count < length) return null;
                var frame = buffer.GetRange(0, length).ToArray();
                buffer.RemoveRange(0, length);
                return frame;
            }
            var end = buffer.IndexOf((byte)Vt);
            if (end < 0) return null;
            var message = buffer.GetRange(0, end).ToArray();
            buffer.RemoveRange(0, end + 1);
            return message;
        }

        #endregion

        #region Status and mode

        public override string Initialize(CultureInfo culture)
        {
            if (IsDemoMode) return "";
            if (!IsConnected) return null;
            return ReadStatus() != null ? "" : null;
        }

        /// <summary>The model from ZRS; asked for when a connection has read no status yet (a connect without Initialize).</summary>
        public override string PrinterDescription
        {
            get
            {
                if (base.PrinterDescription == "" && IsConnected && !IsDemoMode) ReadStatus();
                return base.PrinterDescription;
            }
            set { base.PrinterDescription = value; }
        }

        internal override void ReadFirmware() => ReadStatus();

        /// <summary>ZRS: model and firmware ("NGT4  4.12"), mode, slot and format, error code, print count.</summary>
        private string[] ReadStatus()
        {
            var f = Request("ZRS");
            if (f.Length < 6 || f[0] != "ZRS") return null;
            _status = f;
            PrinterDescription = f[1].Length > 6 ? f[1].Substring(0, 6).Trim() : f[1].Trim();
            FirmwareText = f[1].Length > 6 ? f[1].Substring(6).Trim() : "";
            decimal fw;
            FirmwareVersion = decimal.TryParse(FirmwareText, NumberStyles.Number, CultureInfo.InvariantCulture, out fw) ? fw : 0;
            PrinterID = PrinterType.NGT;
            return f;
        }

        /// <summary>The printer's mode from ZRS, as the Status rows show it.</summary>
        internal override string RequestStatus() => PrintMode.ToString();

        /// <summary>The print count from ZRS.</summary>
        internal override string RequestPrintCounter() => (ReadStatus() ?? new[] { "", "", "", "", "", "" })[5];

        public override PrinterMode PrintMode
        {
            get
            {
                var f = ReadStatus();
                if (f == null) return PrinterMode.Unknown;
                switch (f[2])
                {
                    case "0": return PrinterMode.Stopped;
                    case "1": return PrinterMode.ReadyToPrint;
                    case "2": return PrinterMode.Editing;
                    default: return PrinterMode.Unknown;
                }
            }
            set
            {
                switch (value)
                {
                    case PrinterMode.ReadyToPrint:
                    case PrinterMode.Ready:
                    case PrinterMode.Print:
                    case PrinterMode.PRINT:
                    case PrinterMode.Printing:
                        Command("ZM1");
                        break;
                    case PrinterMode.Editing:
                    case PrinterMode.Edit:
                        Command("ZM2");
                        break;
                    default:
                        Command("ZM0");
                        break;
                }
            }
        }

        internal override void SendStop()
        {
            Command("ZS");
        }

        public override string TriggerPrint(bool resetErrors = true)
        {
            if (resetErrors) Command("ZE");
            return SendSequence(CreateSequence("ZP"));
        }

        public override bool Reboot()
        {
            SendSequence(CreateSequence("ZR", false));
            DestroyConnection();
            return true;
        }

        /// <summary>The error code of the last status, "00" when there is none.</summary>
        public string ErrorCode => (ReadStatus() ?? new[] { "", "", "", "", "00" })[4];

        /// <summary>The error code of the status, "00" for none.</summary>
        internal override string RequestErrorStatus() => ErrorCode.PadLeft(2, '0');

        /// <summary>"Error" and the code, of an id or of the printer's notice (ESC "ZERROR" + code).</summary>
        public override string ErrorDescription(string sErrorId) => Val(sErrorId = sErrorId.Replace(Esc + "ZERROR", "")) == 0 ? "" : "Error " + sErrorId;

        /// <summary>The error as "[005] Error 05": the error list reads the three digits after "[".</summary>
        public override string[] PendingErrorDescriptions()
        {
            var code = ErrorCode;
            var desc = ErrorDescription(code);
            return new[] { "[" + code.PadLeft(3, '0') + "] " + desc, desc };
        }

        /// <summary>ZE clears the printer's errors; its reply ZERCLR is the status that clears them on the screens.</summary>
        public override void ResetError()
        {
            if (Command("ZE")) RaiseOnStatusRecieved(this, "ZERCLR");
            base.ResetError();
        }

        #endregion

        #region Settings

        internal override string RequestSetting(string name)
        {
            var f = Request("PR" + name);
            return f.Length > 2 && f[0] == "PR" && f[1] == name ? f[2] : "";
        }

        internal override string SetSetting(string name, string value)
        {
            var f = Request("PS" + name + Ff + value);
            return f.Length > 2 && f[0] == "PR" && f[1] == name ? f[2] : RequestSetting(name);
        }

        /// <summary>ZT: the printer's clock, year to second ("yyyyMMddHHmmss"); MinValue when it does not answer.</summary>
        internal override DateTime RequestPrinterDateTime()
        {
            var f = Request("ZT");
            DateTime d;
            return f.Length > 1 && f[0] == "ZT" && DateTime.TryParseExact(f[1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        /// <summary>ZT and the date and time set the printer's clock; returns the clock as the printer then reads it.</summary>
        internal override DateTime SetPrinterDateTime(DateTime date)
        {
            Command("ZT" + date.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture));
            return RequestPrinterDateTime();
        }

        #endregion

        #region Formats

        public override List<string> Formats
        {
            get
            {
                var f = Request("FL");
                return f[0] == "FL" ? f.Skip(1).Select(n => n.Trim()).Where(n => n.Length > 0).ToList() : new List<string>();
            }
        }

        internal override string RequestFormatName()
        {
            var s = SLotAndFormat;
            return s.Length > 3 ? s.Substring(3) : NoFormat;
        }

        public override string SLotAndFormat
        {
            get
            {
                var f = ReadStatus();
                return f != null && f[3].Length > 3 ? f[3] : "000" + NoFormat;
            }
        }

        /// <summary>FS + the slot in three digits loads that format.</summary>
        public override void SetSlot(string slot)
        {
            base.SetSlot(slot);
            Command("FS" + Val(slot).ToString("000", CultureInfo.InvariantCulture));
        }

        /// <summary>Sends a format file ("~1" framed, or a bare ESC F ... format, framed here). 1 when the printer took it.</summary>
        public override byte SendDocument(string sPath, FileInfo fi = null)
        {
            if (!File.Exists(sPath)) return 0;
            return SendDocument(File.ReadAllBytes(sPath));
        }

        public byte SendDocument(byte[] document)
        {
            if (IsDemoMode) return 1;
            if (document == null || document.Length == 0 || !IsConnected) return 0;
            var text = PrinterEncoding.GetString(document);
            if (!text.StartsWith("~")) text = CreateSequence(text);
            var reply = SendSequence(text, false, true, Math.Max(TimeoutSec * 1000, 10000));
            return (byte)(reply.EndsWith("ZOK") ? 1 : 0);
        }

        /// <summary>A backup's format (as GetPrintFormatBytes read it) is sent to the printer again.</summary>
        public override void SetFormat(int slotnumber, string sFormat, string sName) => SendDocument(PrinterEncoding.GetBytes(sFormat));

        public override void DeleteFormat(string formatName)
        {
            Command("FD" + formatName);
        }

        public override byte[] GetPrintFormatBytes(int number, string name = "")
        {
            if (name == "" || name == NoFormat)
            {
                var formats = Formats;
                if (number < 0 || number >= formats.Count) return new byte[0];
                name = formats[number];
            }
            var reply = SendSequence(CreateSequence("FO" + name));
            return reply.StartsWith("~") ? PrinterEncoding.GetBytes(reply) : new byte[0];
        }

        /// <summary>The format without its "~1nnnnnn" frame, which its callers (export, copy) put on again.</summary>
        public override string GetPrintFormat(int number) => Unframed(PrinterEncoding.GetString(GetPrintFormatBytes(number)));

        public override string GetPrintFormat(string formatname) => Unframed(PrinterEncoding.GetString(GetPrintFormatBytes(-1, formatname)));

        private static string Unframed(string format) => format.StartsWith("~") && format.Length >= 8 ? format.Substring(8) : format;

        /// <summary>
        /// The format screens name NG formats with their three-digit row number ("002NGVERB").
        /// </summary>
        public override bool RenameFormat(string oldName, string newName)
        {
            if (oldName.Length > 3 && !Formats.Contains(oldName))
            {
                oldName = oldName.Substring(3);
                newName = newName.Substring(3);
            }
            return base.RenameFormat(oldName, newName);
        }

        /// <summary>The printer keeps its settings with a format (FP name, 1) and sets them again when it loads it.</summary>
        public override bool LabelspecificParametersEnabled => true;

        /// <summary>FP + name: whether the format has settings of its own (ESC FP, name, 1 or 0).</summary>
        public override bool HasLabelspecificParameters(string formatName)
        {
            var f = Request("FP" + formatName);
            return f.Length > 2 && f[0] == "FP" && f[2] == "1";
        }

        /// <summary>FP + name, 1: the printer's settings become the format's own; 0 removes them.</summary>
        public override bool SetLabelspecificParameters(string formatName, bool enable) => Command("FP" + formatName + Ff + (enable ? "1" : "0"));

        public override void ReloadAktFormat()
        {
            var slot = SLotAndFormat.Substring(0, 3);
            SetSlot(slot);
        }

        #endregion

        #region Files

        /// <summary>UDT: the printer's fonts, built-in and sent, as number and name one after the other.</summary>
        public override List<string> FontList
        {
            get
            {
                var f = Request("UDT" + Ff);
                return f[0] == "UDT" ? f.Skip(1).ToList() : new List<string>();
            }
        }

        /// <summary>
        /// Stores a file on the printer: ESC "UFF", the name, 0xFF, the length and the byte sum of the
        /// data (4 bytes each, low byte first), the data, NUL.
        /// </summary>
        public override bool Upload(string fileNameOnPrinter, string localFileName)
        {
            if (!File.Exists(localFileName)) return false;
            var data = File.ReadAllBytes(localFileName);
            var sum = data.Aggregate(0, (current, b) => current + b);
            var frame = new List<byte>(PrinterEncoding.GetBytes("UFF" + fileNameOnPrinter + Ff));
            frame.AddRange(BitConverter.GetBytes(data.Length));
            frame.AddRange(BitConverter.GetBytes(sum));
            frame.AddRange(data);
            frame.Add(0);
            var command = PrinterEncoding.GetBytes("~1" + (frame.Count + 1).ToString("000000", CultureInfo.InvariantCulture) + Esc)
                .Concat(frame).ToArray();
            return SendSequence(command, false, true, Math.Max(TimeoutSec * 1000, 30000), true).EndsWith("ZOK");
        }

        /// <summary>The firmware file is stored on the printer under its own name; the printer installs it.</summary>
        public override bool UpdateFirmware(string fileName) => Upload(Path.GetFileName(fileName), fileName);

        #endregion

        #region Variables

        /// <summary>VL: name, value and maximum length (as the format defines it) of each variable of the loaded format.</summary>
        public override PrinterVariable[] Variables
        {
            get
            {
                var f = Request("VL");
                var variables = new List<PrinterVariable>();
                for (var i = 1; f[0] == "VL" && i + 2 < f.Length; i += 3)
                    variables.Add(new PrinterVariable { FullName = "VI" + f[i], Value = f[i + 1], MaxLength = Val(f[i + 2]) });
                return variables.ToArray();
            }
        }

        public override bool SetVariableContent(string varName, string value, string formatName = "")
        {
            var name = varName.StartsWith("VI") && !Variables.Any(v => v.Name == varName) ? varName.Substring(2) : varName;
            return Command("VS" + name + Ff + value);
        }

        public override PrinterVariable[] GlobalVariables => Pairs("GL").Select(p => new PrinterVariable { FullName = "VI" + p.Key, Value = p.Value, MaxLength = 255 }).ToArray();

        public override bool SetGlobalVariableContent(string variableName, string value)
        {
            var name = variableName.StartsWith("VI") ? variableName.Substring(2) : variableName;
            return Command("GS" + name + Ff + value);
        }

        public override bool DeleteGlobalVariable(string variableName)
        {
            var name = variableName.StartsWith("VI") ? variableName.Substring(2) : variableName;
            return Command("GD" + name);
        }

        private IEnumerable<KeyValuePair<string, string>> Pairs(string command)
        {
            var f = Request(command);
            if (f[0] != command) yield break;
            for (var i = 1; i + 1 < f.Length; i += 2)
                yield return new KeyValuePair<string, string>(f[i], f[i + 1]);
        }

        #endregion
    }
}
