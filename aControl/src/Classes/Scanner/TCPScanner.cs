/*
 * Reads data from a scanner over a serial port and, separately, watches a scanner server over TCP
 * for new codes. Scanner owns a ScannerConnection, which parses a comma-separated setting string
 * and opens a SerialPort. Once the port is open, a reader thread pulls bytes from the port's
 * stream and groups bytes that arrive less than 50 ms apart into one message. It queues each
 * message for GetResponse and raises it as text, while a pool worker batches received bytes to
 * OnCharacterRecieved every 300 ms and reports when the port drops. The _runThread flag is the
 * shared stop signal for both workers and for GetResponse. TCPScanner runs its own background
 * thread that keeps reconnecting to the configured host:port and raises OnDataRecieved when a code
 * differs from the last one seen for that address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ac.aControl.Classes.Config;
using Logger = ac.aControl.Logger;

namespace ac.aControl.Classes.Scanner
{
    public class Scanner
    {
        public delegate void ScannerEvent(object sender, String EventData);

        /// <summary>
        /// Bytes read by the reader thread wait here until CheckTerminal decodes and clears them;
        /// both sides lock on the list itself.
        /// </summary>
        private readonly List<byte> _characterBuffer = new List<byte>(5000000);

        /// <summary>
        /// Complete messages in arrival order; GetResponse always takes index 0, and all access
        /// locks on this list.
        /// </summary>
        private readonly List<byte[]> _incomingMessages = new List<byte[]>(10);

        /// <summary>
        /// Runs every 10 s while GetResponse waits; its only effect, through ResponseTimerTick, is
        /// to stop itself once the port is gone.
        /// </summary>
        private readonly System.Timers.Timer _scannerTimer = new System.Timers.Timer();

        /// <summary>
        /// Holds the last value computed by the IsConnected getter; DestroyConnection resets it to
        /// false.
        /// </summary>
        private bool _isConnected = false;
        private Thread _recieveThread = null;
        /// <summary>
        /// Stop flag for the reader loop, CheckTerminal and GetResponse; set false on end of
        /// stream, read errors, a detected disconnect or DestroyRecicveThread.
        /// </summary>
        private bool _runThread = false;

        /// <summary>
        /// Only stores the settings; no port is opened until Connect or CreateConnection runs.
        /// </summary>
        public Scanner(string connectionString)
        {
            ConnectionString = connectionString;
        }

        protected string ErrorMessage { get; set; }

        protected string ConnectionString { get; set; }

        public ScannerConnection Connection { get; set; }

        /// <summary>
        /// True only when a connection object exists, has a stream and its port reports open; any
        /// exception is logged and counts as disconnected.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                try
                {
                    _isConnected = Connection != null && Connection.ConStream != null && Connection.IsConnected;
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", this);
                    _isConnected = false;
                }
                return _isConnected;
            }
        }

        /// <summary>
        /// OnDataRecieved carries each complete message as text, OnCharacterRecieved the batches
        /// from CheckTerminal, OnDisconnected a port found closed, and OnConnectionClosed a call to
        /// DestroyConnection.
        /// </summary>
        public event ScannerEvent OnDataRecieved;
        public event ScannerEvent OnConnectionClosed;
        public event ScannerEvent OnCharacterRecieved;
        public event ScannerEvent OnDisconnected;

        /// <summary>
        /// An empty string returns false without replacing Connection. On success the string is
        /// kept for Connect, and the reader thread starts; that thread is not marked background, so
        /// it keeps the process alive until its loop ends.
        /// </summary>
        public bool CreateConnection(string sConString)
        {
            bool blState = false;
            if (sConString != "")
            {
                Connection = new ScannerConnection();

                blState = Connection.OpenConnection(sConString);

                if (blState == true)
                {
                    try
                    {
                        ConnectionString = sConString;
                        _recieveThread = new Thread(CheckIncomingBuffers);
                        _runThread = true;
                        _recieveThread.Name = "checkScannerBuffers";
                        // The thread receives itself as its argument; CheckIncomingBuffers ignores
                        // the parameter.
                        _recieveThread.Start(_recieveThread);
                    }
                    catch (Exception o)
                    {
                        Logger.Log(o, "", this);
                        OnDataRecieved(this, o.Message);
                        return false;
                    }
                }
            }
            return blState;
        }

        /// <summary>
        /// Reuses the string from the constructor or the last successful CreateConnection; its
        /// result is dropped, so callers read IsConnected afterwards.
        /// </summary>
        public void Connect()
        {
            // Verbindung erstmal kappen
            DestroyConnection();

            // neue Verbindung aufbauen
            CreateConnection(ConnectionString);
        }

        /// <summary>
        /// Waits for the oldest queued message, with timeOut in milliseconds and 0 meaning wait as
        /// long as the reader runs. It returns null once the time passes or _runThread turns false.
        /// For example, timeOut 2000 with no data polls about every millisecond and returns null
        /// after 2000 ms.
        /// </summary>
        internal byte[] GetResponse(long timeOut)
        {
            _scannerTimer.Interval = 10000.0;
            // Removing the handler before adding it again keeps at most one subscription across
            // repeated calls; with timeOut 0 no handler is attached.
            _scannerTimer.Elapsed -= ResponseTimerTick;
            if (timeOut > 0L) _scannerTimer.Elapsed += ResponseTimerTick;
            _scannerTimer.Start();

            var watch = new Stopwatch();
            watch.Start();
            while ((watch.ElapsedMilliseconds < timeOut || timeOut == 0L) && _runThread)
            {
                lock (_incomingMessages)
                {
                    if (_incomingMessages.Count > 0)
                    {
                        byte[] oResults = _incomingMessages[0];
                        _incomingMessages.RemoveAt(0);
                        _scannerTimer.Stop();
                        return oResults;
                    }
                }
                Thread.Sleep(1);
            }
            _scannerTimer.Stop();

            // Timeout erreicht
            return null;
        }

        /// <summary>
        /// Does not end the wait in GetResponse; that loop ends only by timeout, a message or
        /// _runThread.
        /// </summary>
        private void ResponseTimerTick(object sender, EventArgs e)
        {
            if (!IsConnected) _scannerTimer.Stop();
        }

        /// <summary>
        /// Reader thread body. It blocks on ReadByte for the first byte of a message, then drains
        /// whatever the port reports as waiting until 50 ms pass with nothing new, and queues the
        /// result. For example, bytes at 0, 10 and 30 ms and then silence give one three-byte
        /// message closed at about 80 ms.
        /// </summary>
        private void CheckIncomingBuffers(object data)
        {
            if (Connection == null)
            {
                _runThread = false;
            }
            else
            {
                int byteCount = 0;
                var incomingData = new List<byte>(1024);
                string stringData = "";
                // The reader is used only for its BaseStream and as a lock object; no text is
                // decoded through it.
                var sr = new StreamReader(Connection.ConStream);

                var watchForDataSeparation = new Stopwatch();
                // An infinite timeout makes ReadByte block until a byte arrives, so the outer loop
                // idles between messages instead of polling.
                sr.BaseStream.ReadTimeout = -1; // (System.Threading.Timeout.Infinite);

                // Asynchrone Wiedergabe des Buffers als Ausgabecharakter
                ThreadPool.QueueUserWorkItem(CheckTerminal);

                try
                {
                    while (_runThread)
                    {
                        try
                        {
                            lock (sr)
                            {
                                // When the stream is unreadable or the port closed, the flag is
                                // cleared and byteCount keeps its previous value.
                                if (Connection.ConStream.CanRead && Connection.IsConnected)
                                    byteCount = sr.BaseStream.ReadByte();
                                else
                                    _runThread = false;
                            }
                            lock (_characterBuffer)
                            {
                                // Only the byte from this blocking read goes to the terminal
                                // buffer; bytes drained in the loop below reach messages only.
                                _characterBuffer.Add((byte)byteCount);
                            }

                        }
                        catch
                        {
                            _runThread = false;
                        }

                        // ReadByte returns -1 at end of stream; the loop stops and this pass
                        // queues nothing as a message.
                        if (byteCount == -1 || !_runThread)
                        {
                            _runThread = false;
                            continue;
                        }

                        incomingData.Add((byte)byteCount);

                        // clear buffer count
                        watchForDataSeparation.Reset();
                        watchForDataSeparation.Start();

                        // Spins without sleeping; each drained byte restarts the 50 ms window, so
                        // a message ends only after 50 ms with no waiting byte.
                        while (watchForDataSeparation.ElapsedMilliseconds < 50)
                        {
                            while (Connection.getReadByteCount() > 0)
                            {
                                // Reads the same stream as sr.BaseStream, but directly and without
                                // taking the sr lock.
                                incomingData.Add((byte)Connection.ConStream.ReadByte());
                                watchForDataSeparation.Reset();
                                watchForDataSeparation.Start();
                            }
                        }

                        if (incomingData.Count > 0)
                        {
                            lock (_incomingMessages)
                            {
                                // ToArray copies the bytes, so clearing incomingData below does
                                // not change the queued message.
                                _incomingMessages.Add(incomingData.ToArray());
                                try
                                {
                                    // Decodes with code page 1252 for the event text; incomingData
                                    // is cleared only after decoding succeeds.
                                    stringData = Encoding.GetEncoding(1252).GetString(incomingData.ToArray());
                                    incomingData.Clear();
                                }
                                catch (Exception e)
                                {
                                    Logger.Log(e, "", this);
                                }
                            }
                                // raise Event (Datapacket recieved)
                            if (OnDataRecieved != null) OnDataRecieved(this, stringData);
                            // Reset so the next message is raised with its own text only.
                            stringData = "";
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", this);
                    _runThread = false;
                }
            }
        }

        /// <summary>
        /// Every 300 ms passes all bytes gathered since the last pass as one string and clears
        /// them; with no subscriber the buffer is kept and keeps growing.
        /// </summary>
        private void CheckTerminal(object obj)
        {
            while (_runThread)
            {
                lock (_characterBuffer)
                {
                    if (_characterBuffer.Count > 0)
                        if (OnCharacterRecieved != null)
                        {
                            OnCharacterRecieved(this, Encoding.GetEncoding(1252).GetString(_characterBuffer.ToArray()));
                            _characterBuffer.Clear();
                        }
                }
                Thread.Sleep(300);

                // A lost port while a connection object exists stops both workers and raises
                // OnDisconnected once, since the loop then ends.
                var clientDied = !IsConnected;

                if (Connection != null && clientDied)
                {
                    _runThread = false;
                    if (OnDisconnected != null) OnDisconnected(this, "");
                }
            }
        }

        /// <summary>
        /// Writes in chunks of 1024 bytes with a flush after each; 2500 bytes go out as 1024, 1024
        /// and 452. The result is IsConnected after writing, an empty array writes nothing, and any
        /// exception, including a null Connection, is logged and gives false.
        /// </summary>
        public bool SendRawData(byte[] bData)
        {
            try
            {
                int pos = 0;
                int dataCount = bData.Length;

                while (pos < dataCount)
                {
                    if (((dataCount - pos)) >= 1024)
                    {
                        var b = new byte[1024];

                        for (int i = 0; i <= 1024 - 1; i++)
                        {
                            b[i] = bData[pos];
                            pos += 1;
                        }
                        Connection.ConStream.Write(b, 0, b.Length);
                        Connection.ConStream.Flush();
                    }
                    else
                    {
                        int count = (dataCount - pos);
                        var b = new byte[count];

                        for (int i = 0; i <= count - 1; i++)
                        {
                            b[i] = bData[pos];
                            pos += 1;
                        }
                        Connection.ConStream.Write(b, 0, b.Length);
                        Connection.ConStream.Flush();

                        // pos already equals dataCount after the copy; this ends the outer loop.
                        pos = dataCount;
                    }
                }

                return IsConnected;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                return false;
            }
        }

        /// <summary>
        /// Stops the workers by flag, raises OnConnectionClosed while the port is still open, then
        /// closes it; it always returns true. The reader sees the flag only after its pending
        /// ReadByte returns.
        /// </summary>
        public bool DestroyConnection()
        {
            try
            {
                DestroyRecicveThread();
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
            }

            try
            {
                if (_recieveThread != null)
                {
                    lock (_recieveThread)
                    {
                        _recieveThread.Abort();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
            }

            _isConnected = false;
            if (OnConnectionClosed != null) OnConnectionClosed(this, string.Empty);

            if (Connection != null)
                Connection.CloseConnection();

            return true;
        }

        /// <summary>
        /// Signals the stop and drops the reference without waiting for the thread to finish.
        /// </summary>
        private void DestroyRecicveThread()
        {
            try
            {
                _runThread = false;
                _recieveThread = null;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
            }
        }
    }

    /// <summary>
    /// Wraps a SerialPort built from a comma-separated setting string and exposes its BaseStream as
    /// ConStream.
    /// </summary>
    public class ScannerConnection : IDisposable
    {
        private string[] _comSettings;
        private bool _isConnected = false;
        /// <summary>
        /// Reaches the port only through the ConTimeout setter, which needs OpenConnection to have
        /// created SerialPort first.
        /// </summary>
        private int _timeout = 5000;

        public ScannerConnection()
        {
            ErrorMessage = "";
        }

        public SerialPort SerialPort { get; set; }

        internal Stream ConStream { get; private set; }

        internal string ErrorMessage { get; private set; }

        internal int ConTimeout
        {
            get { return _timeout; }
            set
            {
                _timeout = value;
                SerialPort.ReadTimeout = _timeout;
                SerialPort.WriteTimeout = _timeout;
            }
        }

        /// <summary>
        /// Recomputed from the port state on every read, so it turns false as soon as the port
        /// closes or is released.
        /// </summary>
        internal bool IsConnected
        {
            get
            {
                _isConnected = SerialPort != null && SerialPort.IsOpen;

                return (_isConnected && _isConnected);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// After the first call SerialPort is null, so later calls close nothing.
        /// </summary>
        public void Dispose()
        {
            CloseConnection();
        }

        #endregion

        /// <summary>
        /// Discards pending input by reading whatever BytesToRead reports until the port says none
        /// is left.
        /// </summary>
        internal void clearBuffer()
        {
            if (IsConnected)
                if (SerialPort != null)
                    while (SerialPort.BytesToRead > 0)
                    {
                        long length = SerialPort.BytesToRead;
                        if (length > 0)
                        {
                            byte[] bString = new byte[length];
                            SerialPort.BaseStream.Read(bString, 0, (int)length);
                        }
                    }
        }

        /// <summary>
        /// Fields are port name, baud rate, parity code 0 to 4, data bits, stop bits and handshake
        /// code 0 to 2. "COM3,9600,0,8,1,2" gives COM3 at 9600 baud, no parity, 8 data bits, one
        /// stop bit and no handshake. Fewer than six fields throw, which is logged, stored in
        /// ErrorMessage and returned as false; unknown parity or handshake codes keep the port
        /// defaults.
        /// </summary>
        internal bool OpenConnection(string pInterface)
        {
            bool blState = false;
            try
            {
                _comSettings = pInterface.Split(',');
                SerialPort = new SerialPort(_comSettings[0]);
                SerialPort.BaudRate = Convert.ToInt32(_comSettings[1]);

                //Parity
                if (_comSettings[2] == "0") SerialPort.Parity = Parity.None;
                else if (_comSettings[2] == "1") SerialPort.Parity = Parity.Even;
                else if (_comSettings[2] == "2") SerialPort.Parity = Parity.Odd;
                else if (_comSettings[2] == "3") SerialPort.Parity = Parity.Mark;
                else if (_comSettings[2] == "4") SerialPort.Parity = Parity.Space;

                SerialPort.DataBits = Convert.ToInt32(_comSettings[3]);
                // The number is truncated and cast to the StopBits enum, so "1" gives One and "2"
                // gives Two.
                SerialPort.StopBits = (StopBits)Convert.ToDouble(_comSettings[4]);

                //Flow Control
                if (_comSettings[5] == "0") SerialPort.Handshake = Handshake.XOnXOff;
                else if (_comSettings[5] == "1") SerialPort.Handshake = Handshake.RequestToSend;
                else if (_comSettings[5] == "2") SerialPort.Handshake = Handshake.None;
                // Open errors are swallowed here; success is decided by IsOpen below, so a failed
                // open returns false with ErrorMessage unchanged.
                try
                {
                    SerialPort.Open();
                }
                catch (Exception)
                {

                }

                if (SerialPort.IsOpen)
                {
                    ConStream = SerialPort.BaseStream;
                    blState = true;
                }
                return blState;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                ErrorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Nulls the port and stream so both IsConnected getters read false afterwards; returns
        /// true even when nothing was open.
        /// </summary>
        internal bool CloseConnection()
        {
            try
            {
                if (SerialPort != null)
                {
                    SerialPort.Close();
                    SerialPort = null;
                    ConStream = null;
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                return false;
            }
        }

        /// <summary>
        /// Bytes waiting in the port's receive buffer; 0 when there is no port, it is closed, or
        /// the query throws. The reader's drain loop depends on this.
        /// </summary>
        internal int getReadByteCount()
        {
            try
            {
                if (SerialPort != null)
                    if (SerialPort.IsOpen == true) return SerialPort.BytesToRead;
                return 0;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                return 0;
            }
        }

        /// <summary>
        /// Reads and drops one snapshot of waiting bytes; bytes arriving after the count is taken
        /// stay in the stream.
        /// </summary>
        internal bool clearConStream()
        {
            try
            {
                if (ConStream != null)
                {
                    var b = new byte[getReadByteCount()];
                    if (b.Length > 0) ConStream.Read(b, 0, b.Length);
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                return false;
            }
        }
    }

    public class TCPScanner
    {
        /// <summary>
        /// Maps each "host:port" to the last code reported from it, so repeats are not raised
        /// again.
        /// </summary>
        private readonly Dictionary<string, string> _scanServers = new Dictionary<string, string>();
        /// <summary>
        /// A received code equal to this value is never reported.
        /// </summary>
        private string _activatedCode = "";

        public event Scanner.ScannerEvent OnDataRecieved;


        /// <summary>
        /// Starts the thread only while the map is empty, which holds before the first connection
        /// and after the thread has ended.
        /// </summary>
        public void ScanAndActivate()
        {
            if (_scanServers.Count == 0)
            {
                var t = new Thread(() =>
                {
                    string cScannerServer = AppConfig.GetInstance.Scanner_IP_PORT;

                    while (Program.Running)
                    {
                        try
                        {
                            // Read again on every attempt, so a changed address applies on the
                            // next reconnect.
                            cScannerServer = AppConfig.GetInstance.Scanner_IP_PORT;
                            // Expects "host:port"; a string without a colon throws, lands in the
                            // outer catch and is retried after one second.
                            string server = cScannerServer.Split(':')[0];
                            int port = Functions.Val(cScannerServer.Split(':')[1]);
                            // Create a TcpClient.
                            // Note, for this client to work you need to have a TcpServer 
                            // connected to the same address as specified by the server, port
                            // combination.
                            var client = new TcpClient(server, port);

                            // Get a client stream for reading and writing.
                            NetworkStream stream = client.GetStream();

                            var data = new byte[1024];

                            // The address is added once; on a reconnect its last code is kept.
                            if (!_scanServers.ContainsKey(cScannerServer))
                                _scanServers.Add(cScannerServer, "");
                            while (Program.Running)
                            {
                                try
                                {
                                    // Blocks until data arrives; each read of up to 1024 bytes is
                                    // handled as one response.
                                    int bytes = stream.Read(data, 0, data.Length);
                                    if (bytes <= 0)
                                    {
                                        // A read of 0 bytes means the peer closed; the stream is
                                        // closed and the outer loop reconnects.
                                        break;
                                    }
                                    // Only the text before the first '|' counts, so "ABC123|x"
                                    // gives "ABC123".
                                    string responseData = Encoding.ASCII.GetString(data, 0, bytes).Split('|')[0];

                                    // A code is raised only when it is non-empty, does not contain
                                    // "error" in any case, and differs from the stored one.
                                    // Receiving "A1", "A1", "B2" raises A1 and B2.
                                    if (responseData != "" && !responseData.ToLower().Contains("error"))
                                    {
                                        if (_scanServers[server + ":" + port.ToString()] != responseData
                                            && _activatedCode != responseData)
                                        {
                                            _scanServers[server + ":" + port.ToString()] = responseData;

                                            if (OnDataRecieved != null)
                                                OnDataRecieved(this, responseData);
                                        }
                                    }
                                    else
                                    {
                                        // An error reply clears the stored code, so "A1", "error",
                                        // "A1" raises A1 twice; an empty reply leaves it stored.
                                        if (_scanServers[server + ":" + port.ToString()] != "" &&
                                            responseData.ToLower().Contains("error"))
                                        {
                                            _scanServers[server + ":" + port.ToString()] = "";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // Any read error leaves the inner loop, closes the connection
                                    // and lets the outer loop reconnect.
                                    break;
                                }
                            }
                            // Close everything.
                            stream.Close();
                            client.Close();
                        }
                        catch (Exception)
                        {
                            // The server is not reachable yet; wait before the next attempt.
                            Thread.Sleep(1000);
                        }
                    }
                    // Emptying the map when the program stops lets ScanAndActivate start a new
                    // thread.
                    _scanServers.Clear();
                })
                {
                    // As a background thread it does not keep the process alive.
                    Priority = ThreadPriority.Normal,
                    IsBackground = true,
                    Name = "TCPScannerThread"
                };
                t.Start();
            }
        }
    }
}
