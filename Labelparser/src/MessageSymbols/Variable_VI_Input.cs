/*
 * Message symbol that sets Symbol to VI and stores the given DefinitionVariable as its base
 * definition reference.
 */
using Labelparser.DefinitionElement;

namespace Labelparser.MessageSymbols
{
    public sealed class Variable_VI_Input : BaseMessageSymbol
    {
        public Variable_VI_Input(DefinitionVariable definitionElementReference)
        {
            DefinitionElementReference = definitionElementReference;
            Symbol = MessageSymbol.VI;
        }
    }
}
