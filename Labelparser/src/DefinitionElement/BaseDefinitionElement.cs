using System;
using System.Collections.Generic;
using System.Linq;
using Labelparser.UtilityFunctions;

namespace Labelparser.DefinitionElement
{
    /// <summary>
    /// A definition element: a source of variable content (variable, counter, date, time, shift
    /// code, formula) that printable elements refer to by code and number, e.g. [|a,1|].
    /// Its data starts with the element number.
    /// </summary>
    public abstract class BaseDefinitionElement : IElement
    {
        public ElementCodeTypes ElementCode { get; set; }
        public byte[] ElementBytes { get; set; }
        public int ElementNumber { get; set; }

        /// <summary>Reads the comma-separated data fields; field 0 is the element number.</summary>
        internal virtual void ReadFields(string[] fields)
        {
            ElementNumber = Fields.Int(fields, 0);
        }

        /// <summary>Writes the data fields back, element number first.</summary>
        internal virtual string WriteFields(bool saveVariableContent)
        {
            return Fields.Join(ElementNumber);
        }

        /// <summary>Printing options are written joined by ';' in one field.</summary>
        protected static List<string> Options(string field)
        {
            return field.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        protected static string Options(IEnumerable<string> options)
        {
            return options == null ? "" : string.Join(";", options);
        }
    }
}
