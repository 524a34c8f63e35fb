/*
 * Exposes calendar conditions to COM clients as a counted list, read or replaced by index or
 * copied out as an array.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("770F8C6A-91F4-4758-AAEA-09DCC9B6C981")]
    public interface IIJPCalendarConditionCollection
    {
        int Count { get; }

        IJPCalendarCondition this[int index] { get; set; }

        IJPCalendarCondition[] ToArray();
    }
}
