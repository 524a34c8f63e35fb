/*
 * Message symbol that sets Symbol to VD and stores the given DefinitionDate as its base definition
 * reference.
 */
using Labelparser.DefinitionElement;

namespace Labelparser.MessageSymbols
{
    public sealed class Variable_VD_Date : BaseMessageSymbol
    {
        public Variable_VD_Date(DefinitionDate definitionElementReference)
        {
            Symbol = MessageSymbol.VD;
            DefinitionElementReference = definitionElementReference;
        }
    }
}
