/*
 * Indexed list of count conditions; entries can be read or replaced by position, but not added or
 * removed.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("E7B57AAC-FA27-46fc-828B-ED993C89A2CD")]
    public interface IIJPCountConditionCollection
    {
        int Count { get; }

        IJPCountCondition this[int index] { get; set; }
    }
}
