using Labelparser.DefinitionElement;

namespace Labelparser.MessageSymbols
{
    /// <summary>
    /// Base class for a message symbol
    /// </summary>
    public abstract class BaseMessageSymbol
    {
        /// <summary>
        /// Each subclass constructor sets this to the definition it was built from.
        /// </summary>
        public BaseDefinitionElement DefinitionElementReference { get; set; }
        public MessageSymbol Symbol { get; set; }
    }
}
