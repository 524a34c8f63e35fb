using System.Linq;
using Labelparser.UtilityFunctions;
using System.Xml.Serialization;

namespace Labelparser.DefinitionElement {
    /// <summary>
    /// An <see cref="BaseVariableDefinitionElement{T}" /> represents a definition element which
    /// takes some kind of variable content from another data source and inserts that variable content
    /// into the label.
    /// </summary>
    /// <typeparam name="T">The type of variable content that this element works with and generates the label's content from.</typeparam>
    public abstract class BaseVariableDefinitionElement<T>: BaseDefinitionElement
    {
        /// <summary>The current variable content (as provided by the last-invoked label generation call).</summary>
        public virtual T VariableContent
        {
            // Virtual so a derived element can validate or convert incoming content; holds the
            // default of T until a generation call sets it.
            get;
            set;
        }

        /// <summary>The current variable prompt.</summary>
        public virtual string VariablePrompt
        {
            // Starts null; virtual so derived elements can supply or format their own prompt text.
            get;
            set;
        }
    }
}
