/*
 * Wraps an APCAPI connection for request/reply traffic. Open picks a transport from the connection
 * string, hooks the data handler and clears the staging queue. DataReceived pushes every incoming
 * byte into Staging, and Answer drains it once a reply arrives or a timeout passes. Send(string)
 * empties Staging first, so Load, which sends and then waits, returns only bytes received after
 * that send. ResetConnection reopens the connection with the stored string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Quavedex.APCAPI;
using Quavedex.APCAPI.Connection;

namespace ac.aControl.Plugins.FirmwareUpdate.UI
{
    public class DeviceConnector
    {
        public readonly ManualResetEvent _responseWaitEvent = new(false);
        public IConnection Connection;
        public string ConnectionString { get; set; }

        public bool IsConnected { get; set; }
        public ConcurrentQueue<byte> Staging { get; } = new();

        public IConnection
            Open(string connectionstring) // "COM1;9600", "tcpip;10.1.1.21:9417", "c:\\temp\\commandset.txt"
        {
            IsConnected = false;
            // The transport is chosen by case-insensitive prefix: "tcpip…" gives TCP, "rs232…"
            // serial, an existing file path a file connection, and anything else, such as
            // "COM1;9600", serial.
            if (connectionstring.ToLower(CultureInfo.InvariantCulture).StartsWith("tcpip", StringComparison.Ordinal))
                Connection = new TCPConnection();
            else
            {
                if (connectionstring.ToLower(CultureInfo.InvariantCulture).StartsWith("rs232", StringComparison.Ordinal))
                    Connection = new SerialConnection();
                else
                {
                    if (File.Exists(connectionstring))
                        Connection = new FileConnection();
                    else
                        Connection = new SerialConnection();
                }
            }

            ConnectionString = connectionstring;
            // Removing each handler before adding it keeps one subscription per event.
            Connection.OutOfBandErrorEvent -= OnOutOfBandError;
            Connection.OutOfBandErrorEvent += OnOutOfBandError;
            Connection.DataReceived -= DataReceived;
            Connection.DataReceived += DataReceived;
            Connection.Disconnected -= Disconnected;
            Connection.Disconnected += Disconnected;

            // On failure this returns null with IsConnected false, while Connection keeps the
            // unopened object.
            if (!Connection.Open(connectionstring))
                return null;
            Initialize();
            IsConnected = Connection.IsConnected;
            return Connection;
        }

        /// <summary>
        /// Empties the staged bytes and resets the wait event under the Staging lock, the same lock
        /// Send and Answer use.
        /// </summary>
        internal void Initialize()
        {
            lock (Staging)
            {
                Staging.Clear();
                _responseWaitEvent.Reset();
            }
        }

        public void OnOutOfBandError(object sender, OutOfBandErrorEventArgs e)
        {
            
        }

        public void CloseDevice(bool raiseOnClosingEvent = true)
        {
            try
            {
                if (Connection != null)
                {
                    Connection.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }

            // Connection is cleared even when Close throws, so later byte sends do nothing.
            Connection = null;
        }

        public void Send(string payLoad)
        {
            lock (Staging)
            {
                // Clearing first drops leftover bytes, so the following Answer returns only what
                // arrived after this send.
                Staging.Clear();
            }

            Send(Encoding.UTF8.GetBytes(payLoad));
        }

        public byte[] Load(string payLoad, int timeout = 3000)
        {
            Send(payLoad);
            return Answer(timeout);
        }

        public void Send(byte[] payLoad)
        {
            Connection?.Send(payLoad);
        }

        /// <summary>
        /// Polls every 1 ms until a first byte is staged or timeout ms pass, then waits 100 ms more
        /// for the rest, and returns and clears all staged bytes; with nothing staged it returns an
        /// empty array. Example: with timeout 3000 and a first byte at 40 ms it returns after about
        /// 140 ms; with no reply, after about 3100 ms.
        /// </summary>
        internal byte[] Answer(int timeout = 3000)
        {
            Stopwatch sw = new();
            sw.Start();
            do
            {
                if (Staging.Count > 0) break;
                Thread.Sleep(1);
            } while (sw.ElapsedMilliseconds < timeout);

            sw.Stop();
            Thread.Sleep(100);
            lock (Staging)
            {
                if (Staging.Count > 0)
                {
                    List<byte> copy = Staging.ToList();
                    Staging.Clear();
                    return copy.ToArray();
                }
            }

            return new byte[] { };
        }

        public void Disconnected(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Reads bufferSize bytes from the connection and stages them one by one; nothing is read
        /// while Connection is null or bufferSize is 0 or less.
        /// </summary>
        public void DataReceived(object sender, int bufferSize)
        {
            if (Connection != null)
            {
                try
                {
                    if (bufferSize > 0)
                    {
                        byte[] dataRead = new byte[bufferSize];
                        Connection.Read(ref dataRead, 0);
                        if (dataRead.Length >= 0)
                            foreach (byte b in dataRead)
                                Staging.Enqueue(b);
                    }
                }
                catch (Exception ex)
                {
                    // On a read error the staged bytes are dropped, so no partial reply is
                    // returned.
                    Staging.Clear();
                    Logger.Log(ex, "", this);
                }
            }
        }

        /// <summary>
        /// Clears staging, then closes and reopens with the stored ConnectionString. Errors in
        /// either step are swallowed, and nothing is reopened when there is no connection.
        /// </summary>
        public void ResetConnection()
        {
            Initialize();
            if (Connection != null)
            {
                lock (Connection)
                {
                    try
                    {
                        CloseDevice(false);
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        Open(ConnectionString);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
