using System.Collections.Generic;
using System.Linq;
using Labelparser.MessageSymbols;
using Labelparser.UtilityFunctions;

namespace Labelparser.PrintableElements
{
    /// <summary>Print direction in degrees.</summary>
    public enum PrintDirections
    {
        Zero = 0,
        Ninety = 90,
        OneEighty = 180,
        TwoSeventy = 270
    }

    public enum CharacterAttribute
    {
        Normal = 0,
        Inverted = 1
    }

    /// <summary>
    /// An element that prints. Its data starts with X and Y (tenths of a millimetre) and the print
    /// direction (degrees); a message, where there is one, is the last field and may hold
    /// commas and tokens such as [|a,1|].
    /// </summary>
    public abstract class BasePrintableElement : IElement
    {
        public ElementCodeTypes ElementCode { get; set; }
        public byte[] ElementBytes { get; set; }
        public float XPosition { get; set; }
        public float YPosition { get; set; }
        public PrintDirections PrintDirection { get; set; }
        public string MessageContent { get; set; } = "";
        public List<BaseMessageSymbol> MessageSymbols { get; set; } = new List<BaseMessageSymbol>();

        /// <summary>Number of fields before the message; 0 when the element has no message.</summary>
        internal virtual int FieldCount => 0;

        internal virtual void ReadFields(string[] fields)
        {
            XPosition = Fields.Float(fields, 0);
            YPosition = Fields.Float(fields, 1);
            PrintDirection = (PrintDirections)Fields.Int(fields, 2);
            if (FieldCount > 0)
                MessageContent = string.Join(",", fields.Skip(FieldCount));
        }

        internal virtual string WriteFields()
        {
            return Fields.Join(XPosition, YPosition, (int)PrintDirection);
        }
    }
}
