/*
 * Message symbol that sets Symbol to VC and stores the given DefinitionCounter as its base
 * definition reference.
 */
using Labelparser.DefinitionElement;

namespace Labelparser.MessageSymbols
{
    public sealed class Variable_VC_Counter : BaseMessageSymbol
    {
        public Variable_VC_Counter(DefinitionCounter definitionElementReference)
        {
            DefinitionElementReference = definitionElementReference;
            Symbol = MessageSymbol.VC;
        }
    }
}
