using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace ac.NGLibrary
{
    /// <summary>
    /// The link of a driver to its printer: a TCP connection to "host:port" or a serial port. Drivers
    /// read and write Stream; GetReadByteCount tells how many received bytes wait to be read.
    /// </summary>
    public class ConnectionManager
    {
        public enum ConnectionType
        {
            None,
            Network,
            Serial
        }

        private TcpClient _client;

        public ConnectionType Connection { get; private set; } = ConnectionType.None;
        public Stream Stream { get; private set; }
        public SerialPort SerialPort { get; private set; }
        public string Host { get; private set; } = "";
        public int Port { get; private set; }
        /// <summary>Address and port the link really goes to (a proxy's, when one sits in between).</summary>
        public string ProxyIp { get; set; } = "";
        public int ProxyPort { get; set; }
        public int TimeoutMs { get; set; } = 3000;
        public string LastError { get; private set; } = "";

        /// <summary>A serial link is asked for by a type naming a serial/COM port, or by a "COMn" / "/dev/..." string.</summary>
        public static bool IsSerialType(string connectionType, string connectionString)
        {
            var t = (connectionType ?? "").ToLowerInvariant();
            var c = (connectionString ?? "").Trim().ToUpperInvariant();
            return t.Contains("serial") || t.Contains("rs232") || t.Contains("com") || c.StartsWith("COM") || c.StartsWith("/DEV/");
        }

        public bool OpenNetwork(string connectionString, int defaultPort)
        {
            var parts = (connectionString ?? "").Trim().Split(':');
            Host = parts[0];
            Port = parts.Length > 1 ? PrinterDriver.Val(parts[1]) : defaultPort;
            ProxyIp = Host;
            ProxyPort = Port;
            try
            {
                _client = new TcpClient { NoDelay = true };
                var result = _client.BeginConnect(Host, Port, null, null);
                if (!result.AsyncWaitHandle.WaitOne(TimeoutMs) || !_client.Connected)
                {
                    LastError = "No connection to " + Host + ":" + Port;
                    _client.Close();
                    _client = null;
                    return false;
                }
                _client.EndConnect(result);
                Stream = _client.GetStream();
                Connection = ConnectionType.Network;
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                _client = null;
                return false;
            }
        }

        /// <summary>Opens "COM1" or "COM1:9600" (8 data bits, no parity, one stop bit; 9600 baud by default).</summary>
        public bool OpenSerial(string connectionString)
        {
            var parts = (connectionString ?? "").Trim().Split(':', ',');
            try
            {
                SerialPort = new SerialPort(parts[0], parts.Length > 1 && PrinterDriver.Val(parts[1]) > 0 ? PrinterDriver.Val(parts[1]) : 9600,
                    Parity.None, 8, StopBits.One) { ReadTimeout = TimeoutMs, WriteTimeout = TimeoutMs };
                SerialPort.Open();
                Stream = SerialPort.BaseStream;
                Connection = ConnectionType.Serial;
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                SerialPort = null;
                return false;
            }
        }

        public bool IsConnected
        {
            get
            {
                try
                {
                    if (Connection == ConnectionType.Serial) return SerialPort != null && SerialPort.IsOpen;
                    if (_client == null || !_client.Connected) return false;
                    var s = _client.Client;
                    // Readable with nothing to read means the other side closed.
                    return !(s.Poll(0, SelectMode.SelectRead) && s.Available == 0);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>Bytes received and waiting to be read; 0 when the link is closed.</summary>
        public int GetReadByteCount()
        {
            try
            {
                if (Connection == ConnectionType.Serial) return SerialPort != null && SerialPort.IsOpen ? SerialPort.BytesToRead : 0;
                return _client != null && _client.Connected ? _client.Available : 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public void Close()
        {
            try
            {
                Stream?.Close();
                _client?.Close();
                if (SerialPort != null && SerialPort.IsOpen) SerialPort.Close();
            }
            catch (Exception)
            {
            }
            Stream = null;
            _client = null;
            Connection = ConnectionType.None;
        }
    }
}
