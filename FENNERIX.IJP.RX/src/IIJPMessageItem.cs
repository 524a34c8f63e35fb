using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// One item of a message, holding text, a barcode and layout values.
    /// </summary>
    [ComVisible(true)]
    [Guid("E6AAE08E-E4C7-4fb7-89F6-049251D36EE2")]
    public interface IIJPMessageItem
    {
        /// <summary>
        /// Gets or sets barcode type.
        /// </summary>
        IJPBarcode Barcode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether item is bold.
        /// And set Bold Factor.
        /// </summary>
        byte Bold { get; set; }

        /// <summary>
        /// Set with CalendarBlockNumber.
        /// </summary>
        byte CalendarBlockCount { get; set; }

        /// <summary>
        /// Gets or sets the order in which Calendar Block was input.
        /// </summary>
        byte CalendarBlockNumber { get; set; }

        /// <summary>
        /// Set with CountBlockNumber.
        /// </summary>
        byte CountBlockCount { get; set; }

        /// <summary>
        /// Gets or sets the sequence number of Count Block.
        /// </summary>
        byte CountBlockNumber { get; set; }

        /// <summary>
        /// Gets or sets fixed character dot size.
        /// </summary>
        IJPDotMatrix DotMatrix { get; set; }

        /// <summary>
        /// A byte, 0-255.
        /// </summary>
        byte InterCharacterSpace { get; set; }

        /// <summary>
        /// A byte, 0-255.
        /// </summary>
        byte LineSpacing { get; set; }

        /// <summary>
        /// A System.Drawing.Point, so X and Y are ints.
        /// </summary>
        Point Position { get; set; }

        /// <summary>
        /// Set with IIJPVariousPrintSetup.EANPrefix.
        /// </summary>
        byte EANPrefix { get; set; }

        /// <summary>
        /// Read-only.
        /// </summary>
        byte PrintLine { get; }

        /// <summary>
        /// Gets or sets, readable character string being added to the Bar Code.
        /// </summary>
        IJPReadableCode ReadableCode { get; set; }

        /// <summary>
        /// Gets or sets text.
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Gets setting of the distance between characters.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="length">The length.</param>
        /// <returns>The setting of distance between characters.</returns>
        byte[] GetInterCharacterAdjustment(int start, int length);

        /// <summary>
        /// Writes value to length characters from start; it is read back by
        /// GetInterCharacterAdjustment.
        /// </summary>
        void SetInterCharacterAdjustment(int start, int length, byte value);
    }
}
