/*
 * Accepts TCP clients on a background thread and passes each socket to the Connected handlers,
 * closing it as soon as they return. The volatile listener field is the shared switch between the
 * two threads. StopListening clears it and stops the listener, which makes the pending accept fail
 * and the loop end.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Quavedex.APCAPI.DemoServer.TCPLib
{
    public class ConnectionState
    {
        public Socket Connection { get; internal set; }
    }

    public class TcpServerEventArgs : EventArgs
    {
        public TcpServerEventArgs(ConnectionState connectionState)
        {
            ConnectionState = connectionState;
        }

        public ConnectionState ConnectionState { get; private set; }
    }

    /// <summary>
    /// Listens on endPoint and hands each accepted client to Connected, one client at a time: the
    /// next one is accepted when the handler returns.
    /// </summary>
    public class TcpServer
    {
        protected IPEndPoint endPoint;
        protected int pendingConnectionQueueSize = 10;
        protected volatile TcpListener listener;

        public event EventHandler<TcpServerEventArgs> Connected;

        /// <summary>
        /// The port listened on; with port 0 the one the system chose.
        /// </summary>
        public int Port
        {
            get { return listener != null ? ((IPEndPoint)listener.LocalEndpoint).Port : endPoint.Port; }
        }

        public void StartListening()
        {
            listener = new TcpListener(endPoint);
            listener.Start(pendingConnectionQueueSize);
            // The listener is handed to the thread, so the loop keeps checking against the one it
            // started with.
            new Thread(AcceptLoop) { IsBackground = true, Name = "TcpServer " + endPoint }.Start(listener);
        }

        public void StopListening()
        {
            TcpListener l = listener;
            listener = null;
            l?.Stop();
        }

        private void AcceptLoop(object state)
        {
            var l = (TcpListener)state;
            while (listener == l)
            {
                Socket socket;
                try
                {
                    socket = l.AcceptSocket();
                }
                catch (Exception)
                {
                    // A failed accept, as when StopListening stops the listener, ends the loop.
                    return;
                }
                try
                {
                    Connected?.Invoke(this, new TcpServerEventArgs(new ConnectionState { Connection = socket }));
                }
                finally
                {
                    // The socket is closed whether the handlers return or throw, so they must
                    // finish their work with it before returning.
                    socket.Close();
                }
            }
        }
    }
}
