/*
 * Keeps an ordered list of calendar conditions, capped at eight, that callers can count, index,
 * copy and enumerate. Only code in the same assembly can add, insert, remove or clear entries. The
 * private list is the only state, and every member reads or changes it directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FENNERIX.IJP;
using System.Runtime.InteropServices;
using System.Linq;

namespace FENNERIX.IJP.RX
{
	[ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("98552AD9-F467-41b1-9815-9234FB3011B6")]
    public class IJPCalendarConditionCollection : IIJPCalendarConditionCollection, IEnumerable<IJPCalendarCondition>, IEnumerable
    {
        IEnumerator<IJPCalendarCondition> IEnumerable<IJPCalendarCondition>.GetEnumerator()
        {
            foreach (IJPCalendarCondition o in itemList) yield return o;
        }
        /// <summary>
        /// Forwards to the public GetEnumerator, so non-generic enumeration uses the list's own
        /// enumerator rather than the iterator above.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
            => GetEnumerator();

		public int Count => this.itemList.Count;

		public const int MaxCalendarConditionCount = 8;

		public IJPCalendarCondition this[int index]
        {
            get { return itemList[index]; }
            // Replacing a slot leaves Count unchanged and does not go through the null and cap
            // checks that Add and Insert apply.
            set { itemList[index] = value; }
        }

		public IJPCalendarCondition[] ToArray()
            => itemList.ToArray();

        public IEnumerator<IJPCalendarCondition> GetEnumerator()
            => itemList.GetEnumerator();

		internal void Add(IJPCalendarCondition item)
        {
            if (item == null) throw new ArgumentNullException("Input value is null reference.");
            // Checked before adding: with eight held, 8 <= 8 throws, so the list never reaches
            // nine through this path.
            if (IJPCalendarConditionCollection.MaxCalendarConditionCount <= Count)
            {
                throw new InvalidOperationException("Too much conditions.");
            }
            itemList.Add(item);
        }

        internal void AddRange(IJPCalendarCondition[] items)
        {
            if (items == null) throw new ArgumentNullException("Input value is null reference.");
            // Checks the batch total up front: with five held, three items give 8 and pass, four
            // give 9 and throw before any item is added.
            if (IJPCalendarConditionCollection.MaxCalendarConditionCount < Count + items.Length)
            {
                throw new InvalidOperationException("Too much conditions.");
            }
            foreach (var i in items) itemList.Add(i);
        }

        internal void Clear()
            => itemList.Clear();

        internal void Insert(int index, IJPCalendarCondition item)
        {
            if (item == null) throw new ArgumentNullException("Input value is null reference.");
            if (IJPCalendarConditionCollection.MaxCalendarConditionCount <= Count)
            {
                throw new InvalidOperationException("Too much conditions.");
            }
            itemList.Insert(index, item);
        }

        internal void Remove(IJPCalendarCondition item)
        {
            if (item == null) throw new ArgumentNullException("Input value is null reference.");
            // List.Remove drops the first equal entry and leaves the list unchanged when none
            // matches.
            itemList.Remove(item);
        }

        internal void RemoveAt(int index)
        {
            if (itemList.Count <= index) throw new ArgumentOutOfRangeException("Input value is out of range.");
            itemList.RemoveAt(index);
        }

        private System.Collections.Generic.List<IJPCalendarCondition> itemList = new List<IJPCalendarCondition>();
    }
}
