using Labelparser.UtilityFunctions;

namespace Labelparser.PrintableElements
{
    /// <summary>
    /// A line or frame (PL). Data: x,y,direction,length,height,thickness (tenths of a mm); a
    /// frame with no height or length is a line.
    /// </summary>
    public class PrintableLineFrame : BasePrintableElement
    {
        public float Length { get; set; }
        public float Height { get; set; }
        public float Thickness { get; set; }

        internal override void ReadFields(string[] fields)
        {
            base.ReadFields(fields);
            Length = Fields.Float(fields, 3);
            Height = Fields.Float(fields, 4);
            Thickness = Fields.Float(fields, 5);
        }

        internal override string WriteFields()
        {
            return Fields.Join(base.WriteFields(), Length, Height, Thickness);
        }
    }
}
