// Stand-in for the printers that 018's drivers talk to (no device here): one TCP server on 127.0.0.1 that speaks
// - the NG protocol of NGPrinterDriver: commands "~1"/"~0" + six-digit length + ESC + code (or a bare ESC + code),
//   replies ESC + code with 0xFF-separated fields ended by VT, stored formats sent back "~1" framed;
// - the 53-series protocol of NwPrinterDriver: "<CMD,...>" (or "{...}") frames and the bare C00/C11/C12/C20 codes,
//   every framed command answered by one "<...>" frame, format uploads (FI/LI) by none.
// It keeps the formats, variables, counters, settings and parameter blocks it is sent and answers from them.
// An error set on it is pushed to its NG clients as the printer's notice; it keeps a clock (NG ZT) as an offset from the PC's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    public class StandInPrinter : IDisposable
    {
        const char Esc = (char)27, Vt = (char)11, Ff = (char)255;
        static readonly Encoding Enc = Encoding.GetEncoding(1252);

        readonly object _lock = new object();
        TcpListener _listener;
        Thread _acceptThread;
        readonly List<TcpClient> _clients = new List<TcpClient>();
        volatile bool _running;

        // Shared printer state.
        /// <summary>Settings by name (NG PR/PS).</summary>
        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>
        {
            { "Speed", "100" }, { "Density", "5" }, { "PrintDelay", "0" }, { "Quantity", "0" },
            // IM/CM mode 1, where an NG printer takes a speed, and its speed range.
            { "IMCMMode", "1" }, { "MinSpeed", "50" }, { "MaxSpeed", "500" }
        };
        /// <summary>Stored formats by name, in the order they came (their slot).</summary>
        public List<KeyValuePair<string, string>> Formats { get; } = new List<KeyValuePair<string, string>>();
        /// <summary>Variable values of each format.</summary>
        public Dictionary<string, Dictionary<string, string>> FormatVariables { get; } = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>The maximum length of each variable of each format, as the format defines it.</summary>
        public Dictionary<string, Dictionary<string, int>> VariableLengths { get; } = new Dictionary<string, Dictionary<string, int>>();
        /// <summary>The settings kept with a format (NG FP), set again when the format is loaded.</summary>
        public Dictionary<string, Dictionary<string, string>> FormatParameters { get; } = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>The printer's built-in fonts, numbered from 0 (NG UDT); the font files sent (UFF *.ttf) follow them.</summary>
        public static readonly string[] BuiltInFonts = { "ocr-b_3", "gill", "helvet_2", "gothic_2", "aribd_2", "arial_2", "ocr-a_2" };
        public Dictionary<string, string> GlobalVariables { get; } = new Dictionary<string, string>();
        /// <summary>Files stored by name (NG UFF).</summary>
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();
        /// <summary>53-series parameter blocks (PT, AT, PO, PA, P7, PS, PG, PC, DT) by code: fields 1 onwards.</summary>
        public Dictionary<string, string[]> Blocks { get; } = new Dictionary<string, string[]>();
        public Dictionary<string, string> Graphics { get; } = new Dictionary<string, string>();
        public Dictionary<int, string[]> Counters { get; } = new Dictionary<int, string[]>();
        public Dictionary<int, string[]> DateTables { get; } = new Dictionary<int, string[]>();
        public string LoadedFormat { get; private set; } = "";
        /// <summary>0 stopped, 1 ready to print, 2 editing.</summary>
        public int Mode { get; private set; }
        public int PrintCount { get; private set; }
        /// <summary>The error code, "00" for none; an error set here is pushed to the NG clients as the printer's notice (ESC ZERROR + code).</summary>
        public string Error
        {
            get { return _error; }
            set
            {
                _error = value;
                if (value == "00") return;
                lock (_ngStreams)
                    foreach (var stream in _ngStreams) try { Reply(stream, Esc + "ZERROR" + value + Vt); } catch (Exception) { }
            }
        }
        string _error = "00";
        /// <summary>The links that speak NG, to which notices go.</summary>
        readonly HashSet<Stream> _ngStreams = new HashSet<Stream>();
        /// <summary>The printer's clock: its offset from the PC's (NG ZT).</summary>
        public TimeSpan ClockOffset { get; set; }
        /// <summary>The 53-series model it answers ZV with (XL, LTU, TP4000, ...).</summary>
        public string Series53 { get; set; } = "XL";

        public int Port { get; private set; }

        public StandInPrinter()
        {
            ResetBlocks("");
        }

        /// <summary>Listens on 127.0.0.1:port (0 takes a free port; Port tells which).</summary>
        public void Start(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _running = true;
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "PrinterStandIn accept" };
            _acceptThread.Start();
        }

        public void Stop()
        {
            _running = false;
            try { _listener?.Stop(); } catch (Exception) { }
            lock (_clients)
            {
                foreach (var c in _clients) try { c.Close(); } catch (Exception) { }
                _clients.Clear();
            }
        }

        public void Dispose() => Stop();

        void AcceptLoop()
        {
            while (_running)
            {
                try
                {
                    var client = _listener.AcceptTcpClient();
                    client.NoDelay = true;
                    lock (_clients) _clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "PrinterStandIn client" }.Start();
                }
                catch (Exception)
                {
                    if (!_running) return;
                }
            }
        }

        void Serve(TcpClient client)
        {
            var stream = client.GetStream();
            var buffer = new StringBuilder();
            var chunk = new byte[65536];
            try
            {
                while (_running)
                {
                    int n;
                    try
                    {
                        stream.ReadTimeout = buffer.Length > 0 ? 300 : Timeout.Infinite;
                        n = stream.Read(chunk, 0, chunk.Length);
                    }
                    catch (IOException)
                    {
                        // Quiet with a bare ESC command pending: that command is complete.
                        if (buffer.Length > 0 && buffer[0] == Esc)
                        {
                            Reply(stream, HandleNg(buffer.ToString(1, buffer.Length - 1)));
                            buffer.Clear();
                            continue;
                        }
                        if (!client.Connected) break;
                        continue;
                    }
                    if (n <= 0) break;
                    buffer.Append(Enc.GetString(chunk, 0, n));
                    if (buffer[0] == '~' || buffer[0] == Esc) lock (_ngStreams) _ngStreams.Add(stream);
                    string reply;
                    while ((reply = Next(buffer)) != null)
                        Reply(stream, reply);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                lock (_clients) _clients.Remove(client);
                lock (_ngStreams) _ngStreams.Remove(stream);
                client.Close();
            }
        }

        static void Reply(Stream stream, string reply)
        {
            if (string.IsNullOrEmpty(reply)) return;
            var b = Enc.GetBytes(reply);
            lock (stream)
            {
                stream.Write(b, 0, b.Length);
                stream.Flush();
            }
        }

        /// <summary>Takes the next whole command from buffer and answers it: the reply, "" for none, null while incomplete.</summary>
        string Next(StringBuilder buffer)
        {
            while (buffer.Length > 0 && (buffer[0] == '\r' || buffer[0] == '\n' || buffer[0] == ' ' || buffer[0] == '\0'))
                buffer.Remove(0, 1);
            if (buffer.Length == 0) return null;
            var s = buffer.ToString();
            switch (s[0])
            {
                case '~':
                {
                    if (s.Length < 8) return null;
                    var len = int.Parse(s.Substring(2, 6), CultureInfo.InvariantCulture);
                    if (s.Length < 8 + len) return null;
                    buffer.Remove(0, 8 + len);
                    var body = s.Substring(8, len);
                    lock (_lock)
                    {
                        var reply = HandleNg(body.Length > 0 && body[0] == Esc ? body.Substring(1) : body);
                        return s[1] == '0' ? "" : reply;
                    }
                }
                case (char)27:
                {
                    // A bare command runs to the next frame; the last one is taken once the line is quiet.
                    var end = s.IndexOfAny(new[] { Esc, '~' }, 1);
                    if (end < 0) return null;
                    buffer.Remove(0, end);
                    lock (_lock) return HandleNg(s.Substring(1, end - 1));
                }
                case '<':
                case '{':
                {
                    var close = s[0] == '<' ? '>' : '}';
                    string body;
                    int used;
                    if (s.StartsWith(s[0] + "YI,"))
                    {
                        // Font upload: <YI,family,file,length,bytes>
                        var f = s.Split(new[] { ',' }, 5);
                        if (f.Length < 5) return null;
                        var len = int.Parse(f[3], CultureInfo.InvariantCulture);
                        var head = f[0].Length + f[1].Length + f[2].Length + f[3].Length + 4;
                        if (s.Length < head + len + 1) return null;
                        body = s.Substring(1, head - 1 + len);
                        used = head + len + 1;
                    }
                    else
                    {
                        var end = s.IndexOf(close);
                        if (end < 0) return null;
                        body = s.Substring(1, end - 1);
                        used = end + 1;
                    }
                    buffer.Remove(0, used);
                    lock (_lock)
                    {
                        var reply = Handle53(body);
                        return reply == null ? "" : s[0] + reply + close;
                    }
                }
                case 'C':
                    if (s.Length < 3) return null;
                    buffer.Remove(0, 3);
                    lock (_lock) return Handle53Code(s.Substring(0, 3));
                default:
                    buffer.Remove(0, 1);
                    return "";
            }
        }

        #region NG

        string NgReply(params string[] fields) => Esc + string.Join(Ff.ToString(), fields) + Vt;

        string Ok => Esc + "ZOK" + Vt;

        string HandleNg(string cmd)
        {
            // A format: ESC F name(10) and its further ESC commands.
            if (cmd.StartsWith("F") && cmd.IndexOf(Esc) > 0)
                return StoreNgFormat(cmd);
            if (cmd.StartsWith("UFF")) return StoreFile(cmd.Substring(3));
            var code = cmd.Length >= 2 ? cmd.Substring(0, 2) : cmd;
            var arg = cmd.Length >= 2 ? cmd.Substring(2) : "";
            var args = arg.Split(Ff);
            switch (code)
            {
                case "ZR":
                    // Firmware 5.12: the program backs up the formats of an NG printer from firmware 5 on.
                    if (cmd.StartsWith("ZRS"))
                        return NgReply("ZRS", "NGT4  5.12", Mode.ToString(CultureInfo.InvariantCulture), SlotAndFormat(), Error,
                            PrintCount.ToString(CultureInfo.InvariantCulture));
                    Mode = 0;
                    return Ok;
                case "PR":
                {
                    string v;
                    Settings.TryGetValue(arg, out v);
                    return NgReply("PR", arg, v ?? "");
                }
                case "PS":
                    Settings[args[0]] = args.Length > 1 ? args[1] : "";
                    return NgReply("PR", args[0], Settings[args[0]]);
                case "FL":
                    return NgReply(new[] { "FL" }.Concat(Formats.Select(f => f.Key)).ToArray());
                case "FS":
                {
                    var slot = int.Parse(arg.Trim(), CultureInfo.InvariantCulture);
                    if (slot < 0 || slot >= Formats.Count) return Esc + "ZERROR52" + Vt;
                    LoadedFormat = Formats[slot].Key;
                    Dictionary<string, string> parameters;
                    if (FormatParameters.TryGetValue(LoadedFormat, out parameters))
                        foreach (var p in parameters) Settings[p.Key] = p.Value;
                    return Ok;
                }
                case "FP":
                {
                    // FP name: whether the format keeps settings; FP name 0xFF 1 keeps the current ones, 0 drops them.
                    if (Formats.All(f => f.Key != args[0])) return Esc + "ZERROR52" + Vt;
                    if (args.Length == 1) return NgReply("FP", args[0], FormatParameters.ContainsKey(args[0]) ? "1" : "0");
                    if (args[1] == "1") FormatParameters[args[0]] = new Dictionary<string, string>(Settings);
                    else FormatParameters.Remove(args[0]);
                    return Ok;
                }
                case "UD":
                    // UDT: number and name of each font.
                    return NgReply(new[] { "UDT" }.Concat(BuiltInFonts.Concat(Files.Keys.Where(k => k.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase)).Select(Path.GetFileNameWithoutExtension))
                        .SelectMany((n, i) => new[] { i.ToString(CultureInfo.InvariantCulture), n })).ToArray());
                case "FD":
                    DeleteFormat(arg.Trim());
                    return Ok;
                case "FO":
                {
                    var f = Formats.FirstOrDefault(x => x.Key == arg.Trim());
                    if (f.Key == null) return NgReply("FO");
                    return "~1" + f.Value.Length.ToString("000000", CultureInfo.InvariantCulture) + f.Value;
                }
                case "VL":
                {
                    var fields = new List<string> { "VL" };
                    Dictionary<string, string> vars;
                    Dictionary<string, int> lengths;
                    VariableLengths.TryGetValue(LoadedFormat, out lengths);
                    int length;
                    if (FormatVariables.TryGetValue(LoadedFormat, out vars))
                        foreach (var v in vars) { fields.Add(v.Key); fields.Add(v.Value); fields.Add(lengths != null && lengths.TryGetValue(v.Key, out length) ? length.ToString(CultureInfo.InvariantCulture) : "0"); }
                    return NgReply(fields.ToArray());
                }
                case "VS":
                {
                    Dictionary<string, string> vars;
                    if (!FormatVariables.TryGetValue(LoadedFormat, out vars) || !vars.ContainsKey(args[0]))
                        return Esc + "ZERROR53" + Vt;
                    vars[args[0]] = args.Length > 1 ? args[1] : "";
                    return Ok;
                }
                case "GL":
                    return NgReply(new[] { "GL" }.Concat(GlobalVariables.SelectMany(g => new[] { g.Key, g.Value })).ToArray());
                case "GS":
                    GlobalVariables[args[0]] = args.Length > 1 ? args[1] : "";
                    return Ok;
                case "GD":
                    GlobalVariables.Remove(arg);
                    return Ok;
                case "ZP":
                    if (LoadedFormat == "") return Esc + "ZERROR52" + Vt;
                    PrintCount++;
                    return Ok;
                case "ZS":
                    Mode = 0;
                    return Ok;
                case "ZM":
                    Mode = int.Parse(arg.Trim(), CultureInfo.InvariantCulture);
                    return Ok;
                case "ZT":
                    // ZT reads the clock, ZT yyyyMMddHHmmss sets it.
                    if (arg == "") return NgReply("ZT", (DateTime.Now + ClockOffset).ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture));
                    ClockOffset = DateTime.ParseExact(arg, "yyyyMMddHHmmss", CultureInfo.InvariantCulture) - DateTime.Now;
                    return Ok;
                case "ZE":
                    Error = "00";
                    return Esc + "ZERCLR" + Vt;
                case "ng":
                    // ng010: the directory, the stored formats and files.
                    return NgReply(new[] { "ng010" }.Concat(Formats.Select(f => f.Key)).Concat(Files.Keys).ToArray());
                default:
                    return Ok;
            }
        }

        /// <summary>name 0xFF length(4) sum(4) data NUL: stored when length and sum match.</summary>
        string StoreFile(string frame)
        {
            var sep = frame.IndexOf(Ff);
            if (sep < 0 || frame.Length < sep + 9) return Esc + "ZERROR04" + Vt;
            var head = Enc.GetBytes(frame.Substring(sep + 1, 8));
            var length = BitConverter.ToInt32(head, 0);
            var sum = BitConverter.ToInt32(head, 4);
            if (frame.Length < sep + 9 + length) return Esc + "ZERROR04" + Vt;
            var data = Enc.GetBytes(frame.Substring(sep + 9, length));
            if (data.Aggregate(0, (current, b) => current + b) != sum) return Esc + "ZERROR04" + Vt;
            Files[frame.Substring(0, sep)] = data;
            return Ok;
        }

        string SlotAndFormat()
        {
            var i = Formats.FindIndex(f => f.Key == LoadedFormat);
            return i < 0 ? "000" : i.ToString("000", CultureInfo.InvariantCulture) + LoadedFormat;
        }

        /// <summary>
        /// ESC F name(10) ... : stores the format and its variables (ESC VI name VT content VT prompt VT
        /// "0 00000099" VT VT: the field after the prompt ends with the maximum length).
        /// </summary>
        string StoreNgFormat(string cmd)
        {
            var name = (cmd.Length > 11 ? cmd.Substring(1, 10) : cmd.Substring(1)).Trim();
            var body = Esc + cmd;
            StoreFormat(name, body);
            // The format received becomes the loaded one, as the program expects: the variables it sets next are this format's.
            LoadedFormat = name;
            var vars = new Dictionary<string, string>();
            var lengths = new Dictionary<string, int>();
            foreach (var part in cmd.Split(Esc).Where(p => p.StartsWith("VI")))
            {
                var f = part.Substring(2).Split(Vt);
                if (f.Length > 1) vars[f[0]] = f[1];
                int length;
                if (f.Length > 3 && int.TryParse(f[3].Split(' ').Last(), NumberStyles.None, CultureInfo.InvariantCulture, out length)) lengths[f[0]] = length;
            }
            FormatVariables[name] = vars;
            VariableLengths[name] = lengths;
            return Ok;
        }

        void StoreFormat(string name, string body)
        {
            var i = Formats.FindIndex(f => f.Key == name);
            if (i >= 0) Formats[i] = new KeyValuePair<string, string>(name, body);
            else Formats.Add(new KeyValuePair<string, string>(name, body));
        }

        void DeleteFormat(string name)
        {
            Formats.RemoveAll(f => f.Key == name);
            FormatVariables.Remove(name);
            VariableLengths.Remove(name);
            FormatParameters.Remove(name);
            if (LoadedFormat == name) LoadedFormat = "";
        }

        #endregion

        #region 53 series

        static readonly Dictionary<string, string[]> DefaultBlocks = new Dictionary<string, string[]>
        {
            { "PT", new[] { "10", "0", "18", "0", "0", "0" } },  // print delay, advances / thermal bar, ribbon, cycle end, motor advance
            { "AT", new[] { "0", "0", "1", "0" } },              // ribbon warning, lateral advance / encoder, advances
            { "PO", new[] { "0", "0" } },                        // time offset
            { "PA", new[] { "A", "B", "C" } },                    // audit code
            { "P7", new[] { "1", "2", "3" } },                    // seven-day batch
            { "PS", new[] { "0", "0" } },
            { "PG", new[] { "0", "0" } },
            { "PC", new[] { "1", "4", "127", "0", "0", "1", "255", "255", "255", "0", "0", "0", "0", "0" } }, // network mode, baud, ip, mask, gateway
        };

        void ResetBlocks(string code)
        {
            foreach (var b in DefaultBlocks.Where(b => code == "" || b.Key == code))
                Blocks[b.Key] = (string[])b.Value.Clone();
            if (code == "")
                Blocks["DT"] = DateTime.Now.ToString("dd,MM,yy,HH,mm,ss", CultureInfo.InvariantCulture).Split(',');
        }

        /// <summary>The bare codes: C00 stop, C11 error state, C12 status, C20 print.</summary>
        string Handle53Code(string code)
        {
            switch (code)
            {
                case "C00":
                    Mode = 0;
                    return "";
                case "C20":
                    if (LoadedFormat != "")
                    {
                        PrintCount++;
                        Settings["Quantity"] = PrintCount.ToString(CultureInfo.InvariantCulture);
                    }
                    return "";
                case "C11":
                    return "<C11," + Mode + "," + Error + ">";
                case "C12":
                {
                    var slot = Formats.FindIndex(f => f.Key == LoadedFormat);
                    string speed, quantity;
                    Settings.TryGetValue("Speed", out speed);
                    Settings.TryGetValue("Quantity", out quantity);
                    return "<C12," + (slot < 0 ? 0 : slot) + "," + LoadedFormat + "," + Mode + "," + Error + "," + speed + "," + quantity + "," + PrintCount + ">";
                }
                default:
                    return "";
            }
        }

        /// <summary>Answers one framed command (without its brackets); null: no answer.</summary>
        string Handle53(string body)
        {
            var f = body.Split(',');
            var cmd = f[0].Trim();
            if (cmd.Length == 3 && cmd[0] == 'C' && char.IsDigit(cmd[1]))
            {
                var reply = Handle53Code(cmd);
                return reply.Length > 0 ? reply.Trim('<', '>') : "Y";
            }
            // Parameter blocks: XXO reads, XXI writes, XX* resets.
            if (cmd.Length == 3 && Blocks.ContainsKey(cmd.Substring(0, 2)))
            {
                var code = cmd.Substring(0, 2);
                switch (cmd[2])
                {
                    case 'O':
                        return cmd + "," + string.Join(",", Blocks[code]);
                    case 'I':
                    {
                        var values = f.Skip(1).ToList();
                        if (code == "PC" && values.Count > 0 && (values[0] == "14" || values[0] == "PCO")) values.RemoveAt(0);
                        Blocks[code] = values.ToArray();
                        return "Y";
                    }
                    case '*':
                        ResetBlocks(code);
                        return "Y";
                }
            }
            switch (cmd)
            {
                case "ZV":
                    return "ZV," + Series53 + ",53" + Series53 + " stand-in,1.0";
                case "FL":
                    return "FL," + string.Concat(Formats.Select(x => x.Key + "\r"));
                case "LL":
                    return "LL," + string.Join(",", Formats.Select(x => x.Key));
                case "FI":
                case "LI":
                    // <FI,name,content>: stored as it is; the upload gets no answer.
                    if (f.Length > 2)
                    {
                        var name = f[1];
                        StoreFormat(name, body.Substring(cmd.Length + name.Length + 2));
                    }
                    return null;
                case "FO":
                case "LO":
                {
                    var x = Formats.FirstOrDefault(p => p.Key == (f.Length > 1 ? f[1] : ""));
                    return x.Key == null ? "" : x.Value;
                }
                case "FD":
                case "LD":
                    if (f.Length > 1) DeleteFormat(f[1]);
                    return "Y";
                case "I":
                    if (f.Length > 1 && Formats.Any(x => x.Key == f[1]))
                    {
                        LoadedFormat = f[1];
                        Mode = 1;
                        return "Y";
                    }
                    return "N";
                case "VL":
                    return GlobalVariables.Count + "," + string.Concat(GlobalVariables.Keys.Select(k => k + "\r"));
                case "VO":
                {
                    string v;
                    GlobalVariables.TryGetValue(f.Length > 1 ? f[1] : "", out v);
                    return v ?? "";
                }
                case "VI":
                    if (f.Length > 1) GlobalVariables[f[1]] = f.Length > 2 ? string.Join(",", f.Skip(2)) : "";
                    return "Y";
                case "VD":
                    if (f.Length > 1) GlobalVariables.Remove(f[1]);
                    return "Y";
                case "CL":
                    return "CL," + string.Join(",", Counters.Keys);
                case "CO":
                {
                    string[] c;
                    Counters.TryGetValue(f.Length > 1 ? int.Parse(f[1], CultureInfo.InvariantCulture) : -1, out c);
                    return "CO," + (f.Length > 1 ? f[1] : "") + "," + string.Join(",", c ?? new string[0]);
                }
                case "G?":
                    return Graphics.ContainsKey(f.Length > 1 ? f[1] : "") ? "Y" : "N";
                case "GO":
                {
                    string g;
                    Graphics.TryGetValue(f.Length > 1 ? f[1] : "", out g);
                    return "GO," + (g ?? "");
                }
                case "GI":
                    if (f.Length > 3) Graphics[f[1]] = string.Join(",", f.Skip(3));
                    return "Y";
                case "GD":
                    if (f.Length > 1) Graphics.Remove(f[1]);
                    return "Y";
                case "JO":
                {
                    string[] t;
                    if (!DateTables.TryGetValue(f.Length > 1 ? int.Parse(f[1], CultureInfo.InvariantCulture) : 0, out t))
                        t = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedDayNames
                            .Concat(CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames.Take(12)).ToArray();
                    return string.Join(",", t);
                }
                case "JI":
                    if (f.Length > 1) DateTables[int.Parse(f[1], CultureInfo.InvariantCulture)] = f.Skip(2).ToArray();
                    return "Y";
                case "QL":
                    return "QL," + string.Join(",", Formats.Select(x => x.Key));
                case "QD":
                    if (f.Length > 1) DeleteFormat(f[1]);
                    return "Y";
                default:
                    if (cmd.StartsWith("CI") && cmd.Length > 2)
                    {
                        Counters[int.Parse(cmd.Substring(2), CultureInfo.InvariantCulture)] = f.Skip(1).ToArray();
                        return "Y";
                    }
                    return "Y";
            }
        }

        #endregion
    }
}
