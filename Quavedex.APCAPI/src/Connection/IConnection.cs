using System;

namespace Quavedex.APCAPI.Connection
{
    public delegate void DataReceivedEventHandler(object sender, int bufferSize);

    /// <summary>
    /// A byte channel to a printer. Received bytes are held until Read takes them; DataReceived
    /// tells how many are waiting.
    /// </summary>
    public interface IConnection
    {
        event EventHandler<OutOfBandErrorEventArgs> OutOfBandErrorEvent;
        event DataReceivedEventHandler DataReceived;
        event EventHandler Disconnected;

        bool IsConnected { get; }
        bool Open(string connectionString);
        void Close();
        void Send(byte[] data);

        /// <summary>
        /// Fills buffer from offset with waiting bytes and returns their count. An empty buffer
        /// waits up to ReadTimeout for the first bytes and is replaced by all that arrived.
        /// </summary>
        int Read(ref byte[] buffer, int offset);
    }

    public class OutOfBandErrorEventArgs : EventArgs
    {
        public OutOfBandErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; private set; }
    }
}
