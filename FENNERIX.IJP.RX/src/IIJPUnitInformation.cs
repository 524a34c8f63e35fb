/*
 * Fixed capabilities of the unit returned by GetUnitInformation: type and ink names, serial
 * number, supported dot matrices, and limits on blocks, characters, columns, rules and stored
 * messages.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("9D7A4FCD-B508-40d8-BE4F-8C3073F8BA75")]
    public interface IIJPUnitInformation
    {
        IJPDotMatrix[] DotMatrixKind { get; }

        string InkTypeName { get; }

        IJPInputMode InputMode { get; }

        byte MaxBlockCount { get; }

        ushort MaxCharacterCount { get; }

        short MaxColumn { get; }

        byte MaxRuleCount { get; }

        ushort MaxSaveMessageCount { get; }

        uint SerialNumber { get; }

        string TypeName { get; }

        /// <summary>
        /// These three flags report which optional special calendar, special print and
        /// two-dimensional barcode features the unit has.
        /// </summary>
        bool UseOfSpecialCalendar { get; }

        bool UseOfSpecialPrint { get; }

        bool UseOfTwoDimensionalBarCode { get; }
    }
}
