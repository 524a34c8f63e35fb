namespace Labelparser.DefinitionElement
{
    using System.Collections.Generic;
    using System.Text;
    using Labelparser.MessageSymbols;

    /// <summary>Barcode (definition) element that outputs EAN8 barcodes.</summary>
    public class Barcode_EAN8 : BaseDefinitionElement
    {
        protected Barcode_EAN8()
        {
        }

        public Barcode_EAN8(Label label, byte[] elementBytes)
        {
            this.Label = label;
            this.ElementBytes = elementBytes;

            // This element consists entirely of a single string literal (its barcode content).
            this.BarcodeContent = Encoding.GetEncoding(1252).GetString(elementBytes);
            this.ParseProperties();
        }

        public Label Label { get; set; }

        public string BarcodeContent { get; set; }

        /// <summary>The definitions that the tokens of the content refer to.</summary>
        public List<BaseMessageSymbol> MessageSymbols { get; private set; } = new List<BaseMessageSymbol>();

        /// <summary>Resolves the tokens ([|a,1|] ...) of the content against the label's definitions.</summary>
        protected void ParseProperties()
        {
            MessageSymbols = Label != null ? Label.GetMessageSymbols(BarcodeContent) : new List<BaseMessageSymbol>();
        }
    }
}
