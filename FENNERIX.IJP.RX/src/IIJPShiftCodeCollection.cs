using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// List-style editing of a message's shift codes.
    /// </summary>
    [ComVisible(true)]
    [Guid("246F2B0B-8751-4a61-9DC5-B70DF2827B37")]
    public interface IIJPShiftCodeCollection
    {
        /// <summary>
        /// Gets the count of the shift table.
        /// </summary>
        /// <value>The count.</value>
        int Count { get; }

        /// <summary>
        /// Gets the <see cref="IJPShiftCode"/> at the specified index.
        /// </summary>
        IJPShiftCode this[int index] { get; set; }

        /// <summary>
        /// Appends one shift code.
        /// </summary>
        void Add(IJPShiftCode item);

        /// <summary>
        /// Appends shift codes in array order.
        /// </summary>
        void AddRange(IJPShiftCode[] items);

        /// <summary>
        /// Leaves the collection empty.
        /// </summary>
        void Clear();

        /// <summary>
        /// index must be within the collection bounds.
        /// </summary>
        void Insert(int index, IJPShiftCode item);

        /// <summary>
        /// Removes by reference.
        /// </summary>
        void Remove(IJPShiftCode item);

        /// <summary>
        /// index must be within Count.
        /// </summary>
        void RemoveAt(int index);

        /// <summary>
        /// Sorting rules are set by the implementation.
        /// </summary>
        void Sort();

        /// <summary>
        /// Returns the shift codes as an array.
        /// </summary>
        IJPShiftCode[] ToArray();
    }
}
