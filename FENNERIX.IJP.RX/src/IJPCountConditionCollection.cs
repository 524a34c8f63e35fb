using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Defines a collection of IJPCountCondition.
    /// </summary>
    [Guid("6AEEE1A6-61DE-4ce3-9DC9-CF1A9C2D74C8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class IJPCountConditionCollection : IIJPCountConditionCollection, IEnumerable<IJPCountCondition>, System.Collections.IEnumerable
	{
        /// <summary>
        /// Get max value of count condition count.
        /// </summary>
        public const int MaxCountConditionCount = 8;

        /// <summary>
        /// Counting condition list.
        /// Elements is sorted by index.
        /// </summary>
        private List<IJPCountCondition> itemList = new List<IJPCountCondition>();

        internal void Add(IJPCountCondition item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("Input value is null reference.");
            }
            else if (MaxCountConditionCount <= Count)
            {
                throw new InvalidOperationException("Too much conditions.");
            }
            itemList.Add(item);
        }

        internal void AddRange(IJPCountCondition[] items)
        {
            if (items == null)
            {
                throw new ArgumentNullException("Input value is null reference.");
            }
            else if ((MaxCountConditionCount) < (Count + items.Length))
            {
                throw new InvalidOperationException("Too much conditions.");
            }

            // Items are added in array order after the current elements.
            foreach (var item in items)
            {
                itemList.Add(item);
            }
        }

		/// <summary>
		/// Gets the number of elements currently contained in the collection.
		/// </summary>
		public int Count
		{
			get { return itemList.Count; }
		}


        internal void Clear()
        {
            itemList.Clear();
        }

        internal void Insert(int index, IIJPCountCondition item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("Input value is null reference.");
            }
            else if (MaxCountConditionCount <= Count)
            {
                throw new InvalidOperationException("Too much conditions.");
            }
            // The cast throws InvalidCastException when the item does not derive from
            // IJPCountCondition. An index outside 0..Count makes List.Insert throw
            // ArgumentOutOfRangeException.
            itemList.Insert(index, (IJPCountCondition)item);
        }

        internal void Remove(IJPCountCondition item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("Input value is null reference.");
            }
            // Removes only the first match and does nothing when the item is absent.
            itemList.Remove(item);
        }

        internal void RemoveAt(int index)
        {
            // Only the upper bound is checked here. A negative index reaches List.RemoveAt, which
            // throws its own ArgumentOutOfRangeException.
            if (itemList.Count <= index)
            {
                throw new ArgumentOutOfRangeException("Input value is out of range.");
            }
            itemList.RemoveAt(index);
        }

        System.Collections.Generic.IEnumerator<IJPCountCondition> IEnumerable<IJPCountCondition>.GetEnumerator()
        {
            foreach (IJPCountCondition item in itemList)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Gets the IJPCountCondition at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index of the element to get. </param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Input value is out of range.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// Input value is null reference.
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// Too much counting conditions.
        /// </exception>
		public IJPCountCondition this[int index]
		{
            get { return itemList[index]; }
            // This setter does not reject null, unlike Add and Insert. It replaces an element
            // without changing Count, so the limit of 8 still holds.
            set { itemList[index] = value; }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the IJPCountConditionCollection. 
        /// </summary>
        /// <returns>
        /// An IEnumerator for the IJPCountConditionCollection.
        /// </returns>
        public System.Collections.Generic.IEnumerator<IJPCountCondition> GetEnumerator()
        {
            // The boxed List enumerator fails with InvalidOperationException if the collection
            // changes during enumeration.
            return (System.Collections.Generic.IEnumerator<IJPCountCondition>)this.itemList.GetEnumerator();
        }
	}
}
