/*
 * One shift-code entry, pairing a string with the time it starts from.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("38E96B15-BE57-4c92-9E08-338F6164E1BF")]
    public interface IIJPShiftCode
    {
        IJPShiftCodeTime StartTime { get; set; }

        string String { get; set; }
    }
}
