/*
 * Reads and writes a PT text element: the base fields come first, then character height, width
 * percent, font number and attribute from fixed positions 3 to 6, and the message last.
 */
using Labelparser.UtilityFunctions;

namespace Labelparser.PrintableElements
{
    /// <summary>
    /// A text (PT). Data: x,y,direction,character height (tenths of a mm),width percent,
    /// font number,attribute,message.
    /// </summary>
    public class PrintableText : BasePrintableElement
    {
        public float CharHeight { get; set; }
        public float PercentWidthF { get; set; } = 100;
        public int NFont { get; set; }
        public CharacterAttribute CharAttribute { get; set; }

        internal override int FieldCount => 7;

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            CharHeight = Fields.Float(fields, 3);
            // A missing or unparsable width field gives 100 percent, the same as the property's
            // default, rather than 0.
            PercentWidthF = Fields.Float(fields, 4, 100);
            NFont = Fields.Int(fields, 5);
            CharAttribute = (CharacterAttribute)Fields.Int(fields, 6);
        }

        internal override string WriteFields()
        {
            // The attribute is cast to int because Join would otherwise write an enum member by
            // its name.
            return Fields.Join(base.WriteFields(), CharHeight, PercentWidthF, NFont, (int)CharAttribute, MessageContent);
        }
    }
}
