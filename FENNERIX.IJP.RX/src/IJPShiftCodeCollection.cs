namespace FENNERIX.IJP.RX
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Class representing the ShiftCode.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("44F6117D-1450-4eb9-B12C-2AD27D80D8B9")]
	public class IJPShiftCodeCollection : IIJPShiftCodeCollection, System.Collections.Generic.IEnumerable<IJPShiftCode>, System.Collections.IEnumerable
	{
		/// <summary>
		/// The maximunm number of elements that IJPShiftCodeCollection can contain.
		/// </summary>
		public const int MaxShiftCodeCount = 49;

		/// <summary>
		/// List with ShiftCode elements.
		/// </summary>
		private List<IJPShiftCode> shiftCodeList = new List<IJPShiftCode>();

		/// <summary>
		/// Gets the count.
		/// </summary>
		public int Count
		{
			get
			{
				return this.shiftCodeList.Count;
			}
		}

		/// <summary>
		/// Sets the element of indexer.
		/// </summary>
		/// <param name="index">Element index.</param>
		/// <returns>Element.</returns>
		public IJPShiftCode this[int index]
		{
			get
			{
				// Out-of-range indexes throw from List<T>.
				return this.shiftCodeList[index];
			}

			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}

				if (value == null)
				{
					throw new ArgumentException();
				}

				// Unlike Add and Insert, this does not check the limit or duplicate start times.
				this.shiftCodeList[index] = value;
			}
		}

		/// <summary>
		/// Adds an element to the end of the IJPShiftCodeCollection.
		/// </summary>
		/// <param name="item">The element to be added to the end of IJPShiftCodeCollection.</param>
		public void Add(IJPShiftCode item)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			// The checks run in this order: null, capacity (at most MaxShiftCodeCount = 49
			// entries), then a duplicate StartTime. The list changes only if all of them pass.
			if (this.shiftCodeList.Count >= IJPShiftCodeCollection.MaxShiftCodeCount)
			{
				throw new InvalidOperationException();
			}

			if (item == null)
			{
				throw new ArgumentException();
			}

			if (this.ExistsSameStartTime(item.StartTime))
			{
				throw new ArgumentException();
			}

			this.shiftCodeList.Add(item);
		}

		/// <summary>
		/// Adds the elements collection to the end of the IJPShiftCodeCollection.
		/// </summary>
		/// <param name="items">The array containing the elements to be added to the end of IJPShiftCodeCollection.</param>
		public void AddRange(IJPShiftCode[] items)
		{
			if (items == null)
			{
				throw new ArgumentNullException();
			}

			// The capacity check covers the whole batch before anything is added. For example, 45
			// stored plus 5 new is 50, so the call is refused and nothing is added.
			if ((this.shiftCodeList.Count + items.Length) > IJPShiftCodeCollection.MaxShiftCodeCount)
			{
				throw new InvalidOperationException();
			}

			// Null entries are rejected before the first Add, so a null never leaves the
			// collection partly filled.
			foreach (IJPShiftCode item in items)
			{
				if (item == null)
				{
					throw new ArgumentException();
				}
			}

			foreach (IJPShiftCode item in items)
			{
				// Add still checks each item's start time. Items that share a start time with a
				// stored entry or an earlier item in the batch are rejected here.
				this.Add(item);
			}
		}

		/// <summary>
		/// Removes all elements from the IJPShiftCodeCollection.
		/// </summary>
		public void Clear()
		{
			this.shiftCodeList.Clear();
		}

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>An System.Collections.Generic.IEnumerator<IJPShiftCode> that can be used to iterate through the collection.</returns>
		System.Collections.Generic.IEnumerator<IJPShiftCode> System.Collections.Generic.IEnumerable<IJPShiftCode>.GetEnumerator()
		{
			foreach (IJPShiftCode item in this.shiftCodeList)
			{
				yield return item;
			}
		}

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>An System.Collections.IEnumerator that can be used to iterate through the collection.</returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// This calls the public GetEnumerator, which returns the List<T> enumerator. Changing
			// the list while enumerating therefore throws.
			return this.GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>An enumerator over the elements of the IJPShiftCodeCollection.</returns>
		public System.Collections.Generic.IEnumerator<IJPShiftCode> GetEnumerator()
		{
			return this.shiftCodeList.GetEnumerator();
		}

		/// <summary>
		/// Inserts an element into the IJPShiftCodeCollection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, IJPShiftCode item)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			// The checks match Add. The index is checked only by List<T>.Insert, after the
			// duplicate check.
			if (this.shiftCodeList.Count >= IJPShiftCodeCollection.MaxShiftCodeCount)
			{
				throw new InvalidOperationException();
			}

			if (item == null)
			{
				throw new ArgumentException();
			}

			if (this.ExistsSameStartTime(item.StartTime))
			{
				throw new ArgumentException();
			}

			this.shiftCodeList.Insert(index, item);
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the IJPShiftCodeCollection.
		/// </summary>
		/// <param name="item">The object to remove from the IJPShiftCodeCollection.</param>
		public void Remove(IJPShiftCode item)
		{
			if (item == null)
			{
				throw new ArgumentNullException();
			}

			if (item == null)
			{
				throw new ArgumentException();
			}

			// An item that is not found is ignored without an error.
			this.shiftCodeList.Remove(item);
		}

		/// <summary>
		/// Removes the element at the specified index of the IJPShiftCodeCollection.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		public void RemoveAt(int index)
		{
			// Explicit bounds check, so callers get ArgumentOutOfRangeException with no dependence
			// on List<T> behaviour.
			if ((0 > index) || (this.shiftCodeList.Count <= index))
			{
				throw new ArgumentOutOfRangeException();
			}

			this.shiftCodeList.RemoveAt(index);
		}

		/// <summary>
		/// Sorts the elements in the entire IJPShiftCodeCollection.
		/// </summary>
		public void Sort()
		{
			// Orders by StartTime ascending. Entries with equal start times compare as 0, and
			// List<T>.Sort is not stable, so their relative order is not kept.
			this.shiftCodeList.Sort(
				delegate(IJPShiftCode x, IJPShiftCode y)
				{
					int ret = 0;
					if (x.StartTime < y.StartTime)
					{
						ret = -1;
					}
					else if (x.StartTime > y.StartTime)
					{
						ret = 1;
					}

					return ret;
				});
		}

		/// <summary>
		/// Copies the elements of the IJPShiftCodeCollection to a new array.
		/// </summary>
		/// <returns>An array containing copies of the elements of the IJPShiftCodeCollection.</returns>
		public IJPShiftCode[] ToArray()
		{
			return this.shiftCodeList.ToArray();
		}

		/// <summary>
		/// Checks if an item with the same start time exists in the collection.
		/// </summary>
		/// <param name="startTime">The start time to find.</param>
		/// <returns>If an item with the same start time exists is true, otherwise false.</returns>
		protected bool ExistsSameStartTime(IJPShiftCodeTime startTime)
		{
			bool ret = false;

			// Linear search over at most 49 entries, using the == operator of IJPShiftCodeTime.
			int index = this.shiftCodeList.FindIndex(
				delegate(IJPShiftCode matchItem)
				{
					bool answer = false;
					if (matchItem.StartTime == startTime)
					{
						answer = true;
					}

					return answer;
				});

			if (index >= 0)
			{
				ret = true;
			}

			return ret;
		}
	}
}
