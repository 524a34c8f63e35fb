namespace Labelparser.DefinitionElement
{
    using System.Text;

    /// <summary>Barcode (definition) element that outputs 2 of 5 barcodes.</summary>
    public sealed class Barcode_2of5 : Barcode_Code39
    {
        /// <summary>
        /// Reuses the Code39 element's behaviour; only the content source differs.
        /// </summary>
        public Barcode_2of5(Label label, byte[] elementBytes)
        {
            this.Label = label;
            this.ElementBytes = elementBytes;
            
            // This element consists entirely of a single string literal (its barcode content).
            this.BarcodeContent = Encoding.GetEncoding(1252).GetString(elementBytes);
            // Runs last because parsing may depend on Label, ElementBytes and BarcodeContent being
            // set.
            this.ParseProperties();
        }
    }
}
