/*
 * Abstract base for command elements that keeps an element's label, message text, element code,
 * raw bytes, format flag and message symbols. Subclasses supply EvaluateMessage and
 * AssembleString, the latter returning a byte array.
 */
using System;
using System.Collections.Generic;

using Labelparser.DefinitionElement;
using Labelparser.MessageSymbols;

namespace Labelparser.CommandElement
{
    /// <summary>
    /// Base class for CommandElements
    /// </summary>
    public abstract class BaseCommandElement: IElement
    {
        public abstract void EvaluateMessage();
        public abstract Byte[] AssembleString();

        public Label AssociatedLabel { get; set; }
        public string Message { get; set; }
        public ElementCodeTypes ElementCode { get; set; }
        public Int32 ElementDataLength
        {
            get
            {
                // The length is read from ElementBytes on every call, so it throws
                // NullReferenceException until ElementBytes is assigned.
                return ElementBytes.Length;
            }
        }
        public Byte[] ElementBytes { get; set; }
        public bool IsInFormat { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is not null until something reassigns it.
        /// </summary>
        public List<BaseMessageSymbol> MessageSymbols = new List<BaseMessageSymbol>();
    }
}
