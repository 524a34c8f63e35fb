/*
 * Connects a TCP client within a time limit and runs a background thread that copies everything
 * received into the shared queue until the stream ends or fails. The client stored in _client is
 * what that thread compares against. Close clears it first, so a reader whose client was closed on
 * purpose ends without raising the error or Disconnected events, while a link dropped from the
 * other side raises them.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace Quavedex.APCAPI.Connection
{
    /// <summary>
    /// "tcpip://host:port" (or "tcpip;host:port"): a TCP client with a reader thread.
    /// </summary>
    public class TCPConnection : ConnectionBase
    {
        private TcpClient _client;
        private NetworkStream _stream;

        public int ConnectTimeout { get; set; } = 3000;

        public override bool IsConnected
        {
            get { return _client != null && _client.Connected; }
        }

        public override bool Open(string connectionString)
        {
            string address = connectionString.Substring("tcpip".Length).TrimStart(':', '/', ';');
            string[] parts = address.TrimEnd('/').Split(':');
            int port;
            if (parts.Length < 2 || !int.TryParse(parts[1], out port))
                return false;
            var client = new TcpClient { NoDelay = true };
            try
            {
                // Waits at most ConnectTimeout ms; a connect still pending or not connected closes
                // the client and returns false.
                if (!client.ConnectAsync(parts[0], port).Wait(ConnectTimeout) || !client.Connected)
                {
                    client.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, connectionString, this);
                client.Close();
                return false;
            }
            _client = client;
            _stream = client.GetStream();
            // Background, so the thread does not keep the process alive; the client is passed in
            // so the thread keeps its own reference for the comparisons below.
            new Thread(ReadLoop) { IsBackground = true, Name = "TCPConnection " + address }.Start(client);
            return true;
        }

        private void ReadLoop(object state)
        {
            var client = (TcpClient)state;
            byte[] buffer = new byte[8192];
            try
            {
                NetworkStream stream = client.GetStream();
                int count;
                // A zero-byte read means the peer closed the connection, and it ends the loop.
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    OnReceived(buffer, count);
            }
            catch (Exception ex)
            {
                if (client == _client)
                    OnError(ex);
            }
            if (client == _client)
            {
                client.Close();
                OnDisconnected();
            }
        }

        public override void Close()
        {
            TcpClient client = _client;
            _client = null;
            _stream = null;
            client?.Close();
        }

        public override void Send(byte[] data)
        {
            NetworkStream stream = _stream;
            if (stream == null)
                throw new APCException("not connected");
            // Locking the stream keeps the bytes of concurrent Sends from interleaving.
            lock (stream)
                stream.Write(data, 0, data.Length);
        }
    }
}
