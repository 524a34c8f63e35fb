/*
 * Counted list of message items, read or replaced by position through the indexer.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("A176D750-7EB2-43e0-8879-1D1F3D8F4CD7")]
    public interface IIJPMessageItemCollection
    {
        int Count { get; }

        IIJPMessageItem this[int index] { get; set; }
    }
}
