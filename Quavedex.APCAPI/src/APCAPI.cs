/*
 * Connects to an MLi printer over TCP, a serial port or a file, sends framed commands, pairs them
 * with their answers and turns incoming bytes back into messages. Open picks and opens the
 * connection and hooks DataReceived to it. DataReceived cuts complete packets out of the staged
 * bytes and passes each message to Received. Received either queues a response for the waiting
 * Send or applies a notification to State and raises OnNotification. Send holds a lock for the
 * whole exchange, so only one command is in flight at a time. UpdatePrinterFirmware uses the
 * Commands helpers to push a firmware package and reports bytes sent through OnProgress.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Quavedex.APCAPI.Connection;
using Quavedex.APCAPI.Messages;

namespace Quavedex.APCAPI
{
    /// <summary>
    /// The host side of the MLi protocol: opens a connection, frames commands into packets, matches
    /// each response to its command and raises the printer's notifications.
    /// </summary>
    public partial class APCAPI
    {
        /// <summary>
        /// previousState is the value State had before this notification was applied, so a handler
        /// can see the transition.
        /// </summary>
        public delegate void NotificationEventHandler(object sender, NOTIFICATIONID id, byte[] data, PrinterState previousState);
        /// <summary>
        /// total and progress are byte counts; during a part-by-part firmware update, progress adds
        /// up all parts sent so far.
        /// </summary>
        public delegate void ProgressEventHandler(object sender, string caption, int total, int progress);

        public event NotificationEventHandler OnNotification;
        public event ProgressEventHandler OnProgress;
        public event EventHandler<string> OnLog;

        /// <summary>
        /// Held by Send from sending until the response is matched, so concurrent callers queue up
        /// behind one another.
        /// </summary>
        private readonly object _sendLock = new object();
        /// <summary>
        /// Received bytes not yet parsed into packets; they can end in a partial packet that the
        /// next read completes.
        /// </summary>
        private readonly List<byte> _staging = new List<byte>();
        /// <summary>
        /// Responses parsed but not yet claimed by a waiting Send; one that matches no waiting
        /// command stays here until Open clears the list.
        /// </summary>
        private readonly List<ResponseMessage> _responses = new List<ResponseMessage>();
        /// <summary>
        /// Set after each response is queued to wake a waiting Send early rather than after its
        /// full 100 ms slice.
        /// </summary>
        private readonly AutoResetEvent _responseArrived = new AutoResetEvent(false);
        /// <summary>
        /// Last sequence number given out; Send assigns the next one to each command that has none.
        /// </summary>
        private ushort _sequence;

        /// <summary>
        /// With useCaching the Commands keep key lists and values until the next STOP.
        /// </summary>
        public APCAPI(bool useCaching)
        {
            UseCaching = useCaching;
            Commands = new Commands(this);
            Methods = new Methods.APCMethods(this);
        }

        public bool UseCaching { get; set; }
        public Commands Commands { get; private set; }
        public Methods.APCMethods Methods { get; private set; }
        public IConnection Connection { get; private set; }
        public string ConnectionString { get; private set; }
        /// <summary>
        /// Starts as Unknown and is changed only by the notifications handled in Received.
        /// </summary>
        public PrinterState State { get; private set; }

        public bool IsConnected
        {
            get { return Connection != null && Connection.IsConnected; }
        }

        /// <summary>
        /// Opens "tcpip://host:port", "rs232://COM1:115200,8,N,1,None" or an existing file. The
        /// web service path, user and password are for the SOAP service, which this build leaves out.
        /// </summary>
        public bool Open(string connectionString, string webServicePath = "", string userName = "", string password = "")
        {
            // Any earlier connection is closed first, so one instance never holds two connections.
            CloseDevice(false);
            string lower = connectionString.ToLower(CultureInfo.InvariantCulture);
            IConnection connection;
            if (lower.StartsWith("tcpip", StringComparison.Ordinal))
                connection = new TCPConnection();
            else if (File.Exists(connectionString))
                connection = new FileConnection();
            else
                connection = new SerialConnection();
            ConnectionString = connectionString;
            // Leftover bytes or responses from an earlier connection are dropped so they cannot be
            // parsed into, or matched with, the new session.
            lock (_staging)
                _staging.Clear();
            lock (_responses)
                _responses.Clear();
            // The handler is attached before opening so data the device sends right away is not
            // missed. It is detached again if opening fails.
            connection.DataReceived += DataReceived;
            if (!connection.Open(connectionString))
            {
                connection.DataReceived -= DataReceived;
                return false;
            }
            // Connection is set only on success, so IsConnected stays false after a failed Open
            // even though ConnectionString was updated.
            Connection = connection;
            return true;
        }

        public void CloseDevice(bool raiseOnClosingEvent = true)
        {
            IConnection connection = Connection;
            // Cleared before closing, so a concurrent Send sees no connection and throws rather
            // than writing to a closing one.
            Connection = null;
            if (connection == null)
                return;
            connection.DataReceived -= DataReceived;
            try
            {
                connection.Close();
            }
            catch (Exception ex)
            {
                // Errors while closing are logged instead of thrown, so CloseDevice can always be
                // called, including from Open.
                Logger.Log(ex, "", this);
            }
        }

        internal void RaiseLogEvent(string text)
        {
            OnLog?.Invoke(this, text);
        }

        /// <summary>
        /// Sends one command and, when awaitingResponse, waits up to timeoutMs (0 = 4 s) for the
        /// response with the same command id and sequence number.
        /// </summary>
        public IMessage Send(CommandMessage command, int timeoutMs = 0, bool awaitingResponse = true)
        {
            IConnection connection = Connection;
            if (connection == null || !connection.IsConnected)
                throw new APCException("Message send error: not connected");
            lock (_sendLock)
            {
                // Zero means no number has been assigned yet. A caller that sets its own number
                // keeps it, for example when resending.
                if (command.SequenceID == 0)
                {
                    // Wraps from 65535 to 1 and skips 0, which would read as unassigned.
                    _sequence = (ushort)(_sequence == ushort.MaxValue ? 1 : _sequence + 1);
                    command.SequenceID = _sequence;
                }
                command.ResponseExpected = awaitingResponse;
                connection.Send(new Packet(command.GetBytes(), MessageFlags.None).GetBytes());
                if (!awaitingResponse)
                    return null;

                // A timeoutMs of 0 or less gives the 4000 ms default.
                DateTime until = DateTime.Now.AddMilliseconds(timeoutMs > 0 ? timeoutMs : 4000);
                while (true)
                {
                    lock (_responses)
                    {
                        // Matching needs both the command id and the sequence number, so a late
                        // answer to an earlier command with the same id is not taken.
                        ResponseMessage response = _responses.FirstOrDefault(r =>
                            r.Response.COMMAND_ID == command.Command.COMMAND_ID && r.SequenceID == command.SequenceID);
                        if (response != null)
                        {
                            _responses.Remove(response);
                            response.BaseMessage = command;
                            command.ResponseMessage = response;
                            return response;
                        }
                    }
                    TimeSpan left = until - DateTime.Now;
                    if (left <= TimeSpan.Zero)
                        throw new APCException("Timeout: no response to " + command.Command.PLAIN);
                    // Waits at most 100 ms at a time. The list is rechecked even if a signal was
                    // consumed by an earlier pass, and the deadline is rechecked after each wait.
                    _responseArrived.WaitOne(left < TimeSpan.FromMilliseconds(100) ? left : TimeSpan.FromMilliseconds(100));
                }
            }
        }

        private void DataReceived(object sender, int bufferSize)
        {
            IConnection connection = sender as IConnection;
            if (connection == null || bufferSize <= 0)
                return;
            byte[] data = new byte[bufferSize];
            // Read may return fewer bytes than bufferSize; only count bytes are staged.
            int count = connection.Read(ref data, 0);
            lock (_staging)
            {
                _staging.AddRange(data.Take(count));
                // Every packet starts with this byte; bytes before it cannot begin a packet and
                // are dropped.
                byte magic = (byte)(0x80 + Packet.ProtocolNumber);
                while (true)
                {
                    int start = _staging.IndexOf(magic);
                    if (start < 0)
                    {
                        // With no start byte anywhere, none of the staged bytes can begin a
                        // packet, so all are discarded.
                        _staging.Clear();
                        return;
                    }
                    if (start > 0)
                        _staging.RemoveRange(0, start);
                    // The 4-byte header is magic, flags and a big-endian payload length. For
                    // example, length bytes 0x01 0x02 give 258, so 262 staged bytes are needed.
                    if (_staging.Count < 4)
                        return;
                    int length = _staging[2] * 256 + _staging[3];
                    if (_staging.Count < 4 + length)
                        return;
                    PacketData packetData = new PacketData
                    {
                        Magic = _staging[0],
                        Flags = _staging[1],
                        LengthHigh = _staging[2],
                        LengthLow = _staging[3],
                        Payload = _staging.Skip(4).Take(length).ToArray()
                    };
                    // The packet is removed before it is processed, so a packet that fails to
                    // decode or process is logged and skipped rather than retried forever.
                    _staging.RemoveRange(0, 4 + length);
                    try
                    {
                        // This runs with _staging locked, so notification handlers run on the
                        // receiving thread and further data is not parsed until they return.
                        Received(new Packet(packetData).Message);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }
            }
        }

        private void Received(IMessage message)
        {
            if (message == null)
                return;
            RaiseLogEvent(Logger.Log(message, Logger.FileLogMode.IN));
            message.ProcessMessage();
            if (message is ResponseMessage response)
            {
                lock (_responses)
                    _responses.Add(response);
                _responseArrived.Set();
            }
            else if (message is NotificationMessage notification)
            {
                // Every notification is also kept in Commands.NOTIFICATIONS_LIST, whatever its id.
                Commands.NOTIFICATIONS_LIST.Add(notification);
                PrinterState previous = State;
                // Ids not listed here leave State unchanged but are still passed to
                // OnNotification.
                switch ((NOTIFICATIONID)notification.Notification.NOTIFICATION_ID)
                {
                    case NOTIFICATIONID.NOTIFY_INIT:
                    case NOTIFICATIONID.NOTIFY_HELLO:
                        State = PrinterState.Initialized;
                        break;
                    case NOTIFICATIONID.NOTIFY_IDLE:
                        State = PrinterState.Idle;
                        break;
                    case NOTIFICATIONID.NOTIFY_READY:
                        State = PrinterState.Ready;
                        break;
                    case NOTIFICATIONID.NOTIFY_PRINTED:
                        State = PrinterState.Printing;
                        break;
                }
                OnNotification?.Invoke(this, (NOTIFICATIONID)notification.Notification.NOTIFICATION_ID, notification.GetData(), previous);
            }
        }

        /// <summary>
        /// UPLOAD_FILE stores the package as one file on the printer, which unpacks it itself.
        /// UPLOAD_FRMWR sends each part of the package (a zip) with its own command: FPGA and fonts
        /// with their CRC-32, the PIC parts through the PIC update sequence, the rest as files.
        /// </summary>
        public bool UpdatePrinterFirmware(string fileName, bool raiseProgress, Action action)
        {
            if (!File.Exists(fileName))
                return false;
            // The handler list is captured once, so subscribing or unsubscribing during the update
            // has no effect on it.
            ProgressEventHandler progress = raiseProgress ? OnProgress : null;
            try
            {
                if (action == Action.UPLOAD_FILE)
                {
                    byte[] bytes = File.ReadAllBytes(fileName);
                    progress?.Invoke(this, "sending...", bytes.Length, 0);
                    Commands.FILE_STORAGE_PUT(Path.GetFileName(fileName), bytes);
                    progress?.Invoke(this, "sending...", bytes.Length, bytes.Length);
                    return true;
                }

                FirmwareBytes fw = new FirmwareBytes();
                var others = new List<KeyValuePair<string, byte[]>>();
                // Each entry is read whole into memory and sorted by its lower-cased name prefix;
                // entries with no known prefix are sent as plain files.
                using (ZipArchive zip = ZipFile.OpenRead(fileName))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        byte[] bytes;
                        using (var ms = new MemoryStream())
                        {
                            using (Stream s = entry.Open())
                                s.CopyTo(ms);
                            bytes = ms.ToArray();
                        }
                        string name = entry.Name.ToLower(CultureInfo.InvariantCulture);
                        if (name.StartsWith("fpga_", StringComparison.Ordinal)) fw.FPGA = bytes;
                        else if (name.StartsWith("picr_", StringComparison.Ordinal)) fw.PICROHM = bytes;
                        else if (name.StartsWith("pic_", StringComparison.Ordinal)) fw.PIC = bytes;
                        else if (name.StartsWith("font2_", StringComparison.Ordinal)) fw.FONT2 = bytes;
                        else if (name.StartsWith("font_", StringComparison.Ordinal)) fw.FONT = bytes;
                        else others.Add(new KeyValuePair<string, byte[]>(entry.Name, bytes));
                        fw.TotalBytes += bytes.Length;
                    }
                }

                int done = 0;
                CRC crc = new CRC();
                // The order is fixed: plain files, then FPGA, PIC, PIC-ROHM and the two fonts.
                foreach (var file in others)
                {
                    Commands.FILE_STORAGE_PUT(file.Key, file.Value);
                    progress?.Invoke(this, "sending " + file.Key, (int)fw.TotalBytes, done += file.Value.Length);
                }
                if (fw.FPGA != null)
                {
                    Commands.FPGA_UPDATE(crc.Get(fw.FPGA), fw.FPGA);
                    progress?.Invoke(this, "FPGA", (int)fw.TotalBytes, done += fw.FPGA.Length);
                }
                foreach (byte[] pic in new[] { fw.PIC, fw.PICROHM }.Where(p => p != null))
                {
                    // CalculateChecksum fills StartAddress, Len and Crc, which the finalize
                    // command then sends after all chunks.
                    crc.CalculateChecksum(pic);
                    Commands.PIC_UPDATESTART();
                    // The image is sent in DefaultPacketSize chunks. At 1024 bytes, a 2500-byte
                    // image goes as 1024, 1024 and 452.
                    for (int pos = 0; pos < pic.Length; pos += DefaultPacketSize)
                    {
                        byte[] packet = pic.Skip(pos).Take(DefaultPacketSize).ToArray();
                        Commands.PIC_UPDATEPKT((ushort)packet.Length, packet);
                    }
                    Commands.PIC_UPDATEFINALIZE(crc.StartAddress, crc.Len, crc.Crc);
                    progress?.Invoke(this, "PIC", (int)fw.TotalBytes, done += pic.Length);
                }
                uint slot = 1;
                foreach (byte[] font in new[] { fw.FONT, fw.FONT2 })
                {
                    if (font != null)
                    {
                        Commands.FONT_UPDATE_SELECTSLOT(slot);
                        Commands.FONT_UPDATE(crc.Get(font), font);
                        progress?.Invoke(this, "FONT", (int)fw.TotalBytes, done += font.Length);
                    }
                    // The slot advances even when FONT is absent, so FONT2 always goes to slot 2.
                    slot++;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failing step ends the update with false; parts already sent stay on the
                // printer.
                Logger.Log(ex, "", this);
                return false;
            }
        }
    }
}
