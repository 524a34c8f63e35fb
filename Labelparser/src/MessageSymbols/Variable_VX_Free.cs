/*
 * Message symbol whose only constructor takes a DefinitionFreeVariable, stores it as the base
 * definition reference and sets Symbol to VX.
 */
using Labelparser.DefinitionElement;

namespace Labelparser.MessageSymbols
{
    /// <summary>
    /// Variable from type VX
    /// </summary>
    public sealed class Variable_VX_Free : BaseMessageSymbol
    {
        public Variable_VX_Free(DefinitionFreeVariable definitionElementReference)
        {
            DefinitionElementReference = definitionElementReference;
            Symbol = MessageSymbol.VX;
        }
    }
}
