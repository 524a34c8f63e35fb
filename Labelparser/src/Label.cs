using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Labelparser.DefinitionElement;
using Labelparser.MessageSymbols;
using Labelparser.PrintableElements;
using Labelparser.UtilityFunctions;

namespace Labelparser
{
    /// <summary>
    /// A label as the printer stores it: one upload command (code page 1252)
    /// &lt;LI,NAME,NAME;N,printHeight,printWidth,Xoffset,Yoffset,ribbonAdvance,ribbonRewind,saveVariableFields;
    /// followed by one line per element, CODE,DATA, the lines separated by CR, and a closing &gt;.
    /// The printer answers a label request with the part after LI,NAME, which still names the label.
    /// N is the number of elements; lengths are in mm, saveVariableFields 0 or 1. The definitions
    /// (SB1 .. SB12) are the variable content sources, the others (PT, PB, PL, PG) print.
    /// Printable messages refer to definitions by tokens [|letter,number|]: a alphanumeric variable,
    /// n numeric variable, c or i counter, k shift code, d one-day batch, f date, h seven-day
    /// batch, w time, m formula, x free variable. A picture's PCX bytes are written in hex.
    /// No line holds CR or &gt;, no name a comma or ';'.
    /// </summary>
    public class Label
    {
        private const string Upload = "LI";

        private static readonly Dictionary<string, ElementCodeTypes> Codes = new Dictionary<string, ElementCodeTypes>
        {
            { "SB1", ElementCodeTypes.SB1AlphaNumericVariable },
            { "SB2", ElementCodeTypes.SB2Counter },
            { "SB3", ElementCodeTypes.SB3Shiftcode },
            { "SB4", ElementCodeTypes.SB4OneDayBatch },
            { "SB5", ElementCodeTypes.SB5DateCalendar },
            { "SB6", ElementCodeTypes.SB6Formula },
            { "SB7", ElementCodeTypes.SB7SevenDayBatch },
            { "SB8", ElementCodeTypes.SB8FreeVariable },
            { "SB10", ElementCodeTypes.SB10NumericVariable },
            { "SB12", ElementCodeTypes.SB12Time },
            { "PT", ElementCodeTypes.PTText },
            { "PB", ElementCodeTypes.PBBarcode },
            { "PL", ElementCodeTypes.PLLineFrame },
            { "PG", ElementCodeTypes.PGGraphic }
        };

        private static readonly Dictionary<char, ElementCodeTypes> Tokens = new Dictionary<char, ElementCodeTypes>
        {
            { 'a', ElementCodeTypes.SB1AlphaNumericVariable },
            { 'n', ElementCodeTypes.SB10NumericVariable },
            { 'c', ElementCodeTypes.SB2Counter },
            { 'i', ElementCodeTypes.SB2Counter },
            { 'k', ElementCodeTypes.SB3Shiftcode },
            { 'd', ElementCodeTypes.SB4OneDayBatch },
            { 'f', ElementCodeTypes.SB5DateCalendar },
            { 'h', ElementCodeTypes.SB7SevenDayBatch },
            { 'w', ElementCodeTypes.SB12Time },
            { 'm', ElementCodeTypes.SB6Formula },
            { 'x', ElementCodeTypes.SB8FreeVariable }
        };

        private static readonly Regex TokenPattern = new Regex(@"\[\|([A-Za-z]),(\d+)");

        // Elements in label order; lines of an unknown code are kept as they are.
        private readonly List<object> _elements = new List<object>();

        public Label()
        {
        }

        public Label(byte[] labelBytes)
        {
            Load(labelBytes);
        }

        public string LabelName { get; set; } = "";

        /// <summary>Print length of the label in mm.</summary>
        public float printHeigh { get; set; }

        /// <summary>Print width of the label in mm.</summary>
        public float PrintWidth { get; set; }

        public float RibbonAdvance { get; set; }

        public float RibbonRewind { get; set; }

        /// <summary>When set, the current contents of the variables are written into the label.</summary>
        public bool SaveVariableField { get; set; }

        public float XOffset { get; set; }

        public float YOffset { get; set; }

        /// <summary>The label's upload command &lt;LI,..&gt;, as read or as last rebuilt.</summary>
        public byte[] LabelContentBytes { get; private set; } = new byte[0];

        /// <summary>
        /// Parses a label, as uploaded or as the printer answers it. The bytes may hold more around
        /// it; only the first frame is read. Throws FormatException when no label header is found.
        /// </summary>
        public void Load(byte[] labelBytes)
        {
            var text = Fields.CodePage.GetString(labelBytes);
            var start = text.IndexOf('<');
            var end = start < 0 ? -1 : text.IndexOf('>', start);
            if (end < 0)
                throw new FormatException("No label frame <...> found.");
            var body = text.Substring(start + 1, end - start - 1);

            if (body.StartsWith(Upload + ",", StringComparison.Ordinal))
            {
                var nameEnd = body.IndexOf(',', Upload.Length + 1);
                if (nameEnd < 0)
                    throw new FormatException("Label without header.");
                body = body.Substring(nameEnd + 1);
            }

            var parts = body.Split(new[] { ';' }, 3);
            var header = parts.Length == 3 ? parts[1].Split(',') : new string[0];
            if (header.Length != 8)
                throw new FormatException("Label without header.");
            var name = parts[0];

            LabelName = name;
            printHeigh = Fields.Float(header, 1);
            PrintWidth = Fields.Float(header, 2);
            XOffset = Fields.Float(header, 3);
            YOffset = Fields.Float(header, 4);
            RibbonAdvance = Fields.Float(header, 5);
            RibbonRewind = Fields.Float(header, 6);
            SaveVariableField = Fields.Int(header, 7) != 0;

            _elements.Clear();
            foreach (var line in parts[2].Split('\r', '\n').Where(l => l.Trim().Length > 0))
            {
                var comma = line.IndexOf(',');
                var element = comma < 0 ? null : CreateElement(line.Substring(0, comma), line.Substring(comma + 1));
                _elements.Add(element ?? (object)line);
            }

            foreach (var printable in GetPrintableElements())
                printable.MessageSymbols = GetMessageSymbols(printable.MessageContent);

            LabelContentBytes = Fields.CodePage.GetBytes("<" + Upload + "," + LabelName + "," + body + ">");
        }

        /// <summary>Assembles the label from its current values; LabelContentBytes then holds the result.</summary>
        public byte[] Rebuild()
        {
            var sb = new StringBuilder();
            sb.Append('<').Append(Upload).Append(',').Append(LabelName).Append(',').Append(LabelName).Append(';');
            sb.Append(Fields.Join(_elements.Count, printHeigh, PrintWidth, XOffset, YOffset, RibbonAdvance, RibbonRewind, SaveVariableField ? 1 : 0));
            sb.Append(';');
            foreach (var element in _elements)
            {
                var definition = element as BaseDefinitionElement;
                var graphic = element as PrintableGraphic;
                var printable = element as BasePrintableElement;
                sb.Append('\r');
                if (definition != null)
                    sb.Append(CodeOf(definition.ElementCode)).Append(',').Append(definition.WriteFields(SaveVariableField));
                else if (graphic != null)
                    sb.Append("PG,").Append(graphic.WriteFields()).Append(',').Append(string.Concat(graphic.ContentInByteOfThePicture.Select(b => b.ToString("X2"))));
                else if (printable != null)
                    sb.Append(CodeOf(printable.ElementCode)).Append(',').Append(printable.WriteFields());
                else
                    sb.Append((string)element);
            }
            sb.Append('>');
            LabelContentBytes = Fields.CodePage.GetBytes(sb.ToString());
            return LabelContentBytes;
        }

        public List<BaseDefinitionElement> GetDefinitionElements()
        {
            return _elements.OfType<BaseDefinitionElement>().ToList();
        }

        public List<BasePrintableElement> GetPrintableElements()
        {
            return _elements.OfType<BasePrintableElement>().ToList();
        }

        /// <summary>The definition of that code and element number, or null.</summary>
        public BaseDefinitionElement GetADefinitionElement(ElementCodeTypes elementCode, int elementNumber)
        {
            return _elements.OfType<BaseDefinitionElement>().FirstOrDefault(d => d.ElementCode == elementCode && d.ElementNumber == elementNumber);
        }

        /// <summary>One message symbol for each token of the message whose definition the label holds.</summary>
        public List<BaseMessageSymbol> GetMessageSymbols(string message)
        {
            var symbols = new List<BaseMessageSymbol>();
            foreach (Match m in TokenPattern.Matches(message ?? ""))
            {
                ElementCodeTypes code;
                if (!Tokens.TryGetValue(char.ToLowerInvariant(m.Groups[1].Value[0]), out code))
                    continue;
                var definition = GetADefinitionElement(code, int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
                if (definition is DefinitionCounter)
                    symbols.Add(new Variable_VC_Counter((DefinitionCounter)definition));
                else if (definition is DefinitionDate)
                    symbols.Add(new Variable_VD_Date((DefinitionDate)definition));
                else if (definition is DefinitionFormula)
                    symbols.Add(new Variable_VF_Formula((DefinitionFormula)definition));
                else if (definition is DefinitionVariable)
                    symbols.Add(new Variable_VI_Input((DefinitionVariable)definition));
                else if (definition is DefinitionFreeVariable)
                    symbols.Add(new Variable_VX_Free((DefinitionFreeVariable)definition));
            }
            return symbols;
        }

        private static object CreateElement(string code, string data)
        {
            ElementCodeTypes type;
            if (!Codes.TryGetValue(code, out type))
                return null;

            IElement element;
            switch (type)
            {
                case ElementCodeTypes.SB1AlphaNumericVariable: element = new DefinitionAlphaNumeric(); break;
                case ElementCodeTypes.SB2Counter: element = new DefinitionCounter(); break;
                case ElementCodeTypes.SB3Shiftcode: element = new DefinitionShiftCode(); break;
                case ElementCodeTypes.SB4OneDayBatch: element = new DefinitionOneDayBatch(); break;
                case ElementCodeTypes.SB5DateCalendar: element = new DefinitionVariableDateCalendar(); break;
                case ElementCodeTypes.SB6Formula: element = new DefinitionFormula(); break;
                case ElementCodeTypes.SB7SevenDayBatch: element = new DefinitionSevenDayBatch(); break;
                case ElementCodeTypes.SB8FreeVariable: element = new DefinitionFreeVariable(); break;
                case ElementCodeTypes.SB10NumericVariable: element = new DefinitionNumeric(); break;
                case ElementCodeTypes.SB12Time: element = new DefinitionTime(); break;
                case ElementCodeTypes.PTText: element = new PrintableText(); break;
                case ElementCodeTypes.PBBarcode: element = new PrintableBarcode(); break;
                case ElementCodeTypes.PLLineFrame: element = new PrintableLineFrame(); break;
                case ElementCodeTypes.PGGraphic: element = new PrintableGraphic(); break;
                default: return null;
            }
            element.ElementCode = type;
            element.ElementBytes = Fields.CodePage.GetBytes(data);

            var definition = element as BaseDefinitionElement;
            var graphic = element as PrintableGraphic;
            var fields = data.Split(',');
            if (definition != null)
                definition.ReadFields(fields);
            else if (graphic != null)
            {
                // x,y,direction, then the picture bytes in hex
                graphic.ReadFields(fields);
                var hex = Fields.Text(fields, 3).Trim();
                graphic.ContentInByteOfThePicture = Enumerable.Range(0, hex.Length / 2)
                    .Select(i => byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
            }
            else
                ((BasePrintableElement)element).ReadFields(fields);
            return element;
        }

        private static string CodeOf(ElementCodeTypes type)
        {
            return Codes.First(c => c.Value == type).Key;
        }
    }
}
