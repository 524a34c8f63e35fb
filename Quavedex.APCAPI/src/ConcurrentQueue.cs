/*
 * A first-in first-out queue for sharing items between threads. Every member locks the same inner
 * queue, so each single call is atomic.
 */
using System.Collections;
using System.Collections.Generic;

namespace Quavedex.APCAPI
{
    /// <summary>
    /// A queue that several threads may fill and empty; enumerating gives a snapshot.
    /// </summary>
    public class ConcurrentQueue<T> : IEnumerable<T>
    {
        private readonly Queue<T> _queue = new Queue<T>();

        public int Count
        {
            get { lock (_queue) return _queue.Count; }
        }

        public void Enqueue(T item)
        {
            lock (_queue) _queue.Enqueue(item);
        }

        /// <summary>
        /// On an empty queue this throws, as Queue.Dequeue does; checking Count first is not atomic
        /// with this call.
        /// </summary>
        public T Dequeue()
        {
            lock (_queue) return _queue.Dequeue();
        }

        public void Clear()
        {
            lock (_queue) _queue.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            // The copy is taken under the lock, so enumeration never sees later changes to the
            // queue.
            lock (_queue) return new List<T>(_queue).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
