/*
 * Message symbol that sets Symbol to VF and stores the given DefinitionFormula as its base
 * definition reference.
 */
using Labelparser.DefinitionElement;

namespace Labelparser.MessageSymbols
{
    public sealed class Variable_VF_Formula : BaseMessageSymbol
    {
        public Variable_VF_Formula(DefinitionFormula definitionElementReference)
        {
            DefinitionElementReference = definitionElementReference;
            Symbol = MessageSymbol.VF;
        }
    }
}
