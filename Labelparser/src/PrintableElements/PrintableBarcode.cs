/*
 * Reads and writes a barcode line (PB). The base reads x, y and direction, and because FieldCount
 * is 10 it rejoins every field from index 10 on as the message, so commas inside the message
 * survive. ReadFields then reads fields 3 to 9, and WriteFields appends them in the same order
 * with the message last.
 */
using Labelparser.UtilityFunctions;

namespace Labelparser.PrintableElements
{
    /// <summary>
    /// Field 3 is cast straight to this enum, so each member's position is its code in the label
    /// (EAN13 is 0, Code39 is 8, QRCode is 20). Reordering or inserting members changes what
    /// existing labels mean.
    /// </summary>
    public enum BarcodeTypes
    {
        EAN13,
        EAN8,
        UPCA,
        UPCE,
        CODE128,
        EAN128,
        JAN13,
        RSS14deprecated,
        Code39,
        Standard2of5,
        DUM14deprecated,
        PDF417,
        RSS14omnidirectional,
        RSS14Truncated,
        RSS14Limited,
        RSS14Stacked,
        RSS14StackedOmnidirectional,
        RSS14Expanded,
        RSS14ExpandedStacked,
        Datamatrix,
        QRCode
    }

    /// <summary>Human readable line of a barcode.</summary>
    public enum Readable
    {
        NO = 0,
        BELOW = 1,
        ABOVE = 2
    }

    /// <summary>
    /// A barcode (PB). Data: x,y,direction,barcode type,height (tenths of a mm),error correction
    /// level (2D codes),narrow bar (dots),ratio between bars,readable,attribute,message.
    /// </summary>
    public class PrintableBarcode : BasePrintableElement
    {
        public BarcodeTypes BarcodeType { get; set; }
        public float BarcodeHeightInMillimeters { get; set; }
        public int ErrorCorrection { get; set; }
        public int NarrowBar { get; set; } = 2;
        public double RatioBetweenBars { get; set; } = 3;
        public Readable HumanReadable { get; set; }
        public CharacterAttribute Attribute { get; set; }

        /// <summary>
        /// For example, the data "10,20,0,8,100,0,2,3,1,0,AB,C" gives the message "AB,C".
        /// </summary>
        internal override int FieldCount => 10;

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            BarcodeType = (BarcodeTypes)Fields.Int(fields, 3);
            BarcodeHeightInMillimeters = Fields.Float(fields, 4);
            ErrorCorrection = Fields.Int(fields, 5);
            NarrowBar = Fields.Int(fields, 6, 2);
            RatioBetweenBars = Fields.Float(fields, 7, 3);
            HumanReadable = (Readable)Fields.Int(fields, 8);
            Attribute = (CharacterAttribute)Fields.Int(fields, 9);
        }

        internal override string WriteFields()
        {
            // The enums are written as their integer codes, which ReadFields casts back.
            return Fields.Join(base.WriteFields(), (int)BarcodeType, BarcodeHeightInMillimeters, ErrorCorrection, NarrowBar,
                RatioBetweenBars, (int)HumanReadable, (int)Attribute, MessageContent);
        }
    }
}
