/*
 * Read-only service data returned by GetServiceManagement as twenty-three numbered fields, Data01
 * to Data23, of mixed types, including a log type, a string and a double.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("AFF22FB9-0E9D-4271-AFF2-92F29B599D93")]
    public interface IIJPServiceManagement
    {
        IJPLogType Data01 { get; }

        bool Data02 { get; }

        byte Data03 { get; }

        bool Data04 { get; }

        bool Data05 { get; }

        /// <summary>
        /// Data06 and Data07 both use IJPCGType, whose only defined values are 1 and 2.
        /// </summary>
        IJPCGType Data06 { get; }

        IJPCGType Data07 { get; }

        bool Data08 { get; }

        uint Data09 { get; }

        uint Data10 { get; }

        uint Data11 { get; }

        short Data12 { get; }

        short Data13 { get; }

        string Data14 { get; }

        ushort Data15 { get; }

        byte Data16 { get; }

        byte Data17 { get; }

        bool Data18 { get; }

        double Data19 { get; }

        byte Data20 { get; }

        byte Data21 { get; }

        byte Data22 { get; }

        byte Data23 { get; }
    }
}
