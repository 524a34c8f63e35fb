/*
 * Operation-time counters of the circulation parts, the same shape
 * SetCirculationControlOperationTimes accepts. Only InkFilter, IntakeFilter, MakeupFilter and
 * RecoveryFilter have setters, so those four are the only values a client can change here.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("CB82306C-37A6-4e92-B6FA-306F9B3F2044")]
    public interface IIJPCirculationControlOperationTimes
    {
        ushort HeatingUnit { get; }

        /// <summary>
        /// Ink, Makeup and PrintCount are 32-bit unsigned values; every other counter here is
        /// 16-bit.
        /// </summary>
        uint Ink { get; }

        ushort InkFilter { get; set; }

        ushort IntakeFilter { get; set; }

        uint Makeup { get; }

        ushort MakeupFilter { get; set; }

        ushort MV1 { get; }

        ushort MV11 { get; }

        ushort MV12 { get; }

        ushort MV2 { get; }

        ushort MV3 { get; }

        ushort MV4 { get; }

        ushort MV5 { get; }

        ushort MV6 { get; }

        ushort MV7 { get; }

        ushort MV8 { get; }

        ushort MV9 { get; }

        ushort MV9Filter { get; }

        uint PrintCount { get; }

        ushort Pump { get; }

        ushort RecoveryFilter { get; set; }

        ushort ViscometerFilter { get; }
    }
}
