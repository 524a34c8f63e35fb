/*
 * Gathers the bytes that a connection's own receive path passes to OnReceived into one shared
 * queue, and lets callers drain that queue with Read. Read either fills the caller's buffer or,
 * given an empty buffer, waits up to ReadTimeout and then hands back all bytes that arrived.
 * Subclasses open, close and send, and they report incoming data, errors and the loss of the link
 * through the three protected helpers, which raise the events.
 */
using System;
using System.Linq;
using System.Threading;

namespace Quavedex.APCAPI.Connection
{
    /// <summary>
    /// What the connections share: the queue of received bytes, Read and the events.
    /// </summary>
    public abstract class ConnectionBase : IConnection
    {
        /// <summary>
        /// Holds received bytes in arrival order until Read dequeues them; the receive side fills
        /// it and the reader drains it.
        /// </summary>
        protected readonly ConcurrentQueue<byte> Received = new ConcurrentQueue<byte>();

        public event EventHandler<OutOfBandErrorEventArgs> OutOfBandErrorEvent;
        public event DataReceivedEventHandler DataReceived;
        public event EventHandler Disconnected;

        public int ReadTimeout { get; set; } = 3000;
        public abstract bool IsConnected { get; }
        public abstract bool Open(string connectionString);
        public abstract void Close();
        public abstract void Send(byte[] data);

        public int Read(ref byte[] buffer, int offset)
        {
            if (buffer == null || buffer.Length == 0)
            {
                // Waiting ends at the first byte, at the timeout or when the link drops; the extra
                // 100 ms lets more of a burst join the queue before its count sizes the new
                // buffer.
                DateTime until = DateTime.Now.AddMilliseconds(ReadTimeout);
                while (Received.Count == 0 && DateTime.Now < until && IsConnected)
                    Thread.Sleep(1);
                Thread.Sleep(100);
                buffer = new byte[Received.Count];
                offset = 0;
            }
            int count = 0;
            // Example: a 10-byte buffer, offset 4 and 8 bytes waiting copies 6 and returns 6, and
            // 2 stay queued for the next Read.
            while (offset + count < buffer.Length && Received.Count > 0)
            {
                buffer[offset + count] = Received.Dequeue();
                count++;
            }
            return count;
        }

        protected void OnReceived(byte[] data, int count)
        {
            // Only the first count bytes are queued, and they are queued before DataReceived
            // fires, so a handler that calls Read finds them.
            foreach (byte b in data.Take(count))
                Received.Enqueue(b);
            DataReceived?.Invoke(this, count);
        }

        protected void OnError(Exception error)
        {
            Logger.Log(error, "", this);
            OutOfBandErrorEvent?.Invoke(this, new OutOfBandErrorEventArgs(error));
        }

        protected void OnDisconnected()
        {
            Disconnected?.Invoke(this, EventArgs.Empty);
        }
    }
}
