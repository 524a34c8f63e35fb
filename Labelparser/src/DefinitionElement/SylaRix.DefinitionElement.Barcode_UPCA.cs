namespace Labelparser.DefinitionElement {
    using System.Text;

    /// <summary>Barcode (definition) element that outputs UPCA barcodes.</summary>
    public sealed class Barcode_UPCA : Barcode_EAN8
    {
        /// <summary>
        /// Inherits EAN8 handling; the raw bytes become the barcode content directly.
        /// </summary>
        public Barcode_UPCA(Label label, byte[] elementBytes)
        {
            this.Label = label;
            this.ElementBytes = elementBytes;
            
            // This element consists entirely of a single string literal (its barcode content).
            this.BarcodeContent = Encoding.GetEncoding(1252).GetString(elementBytes);
            // Runs last so parsing sees the label, raw bytes and decoded content already assigned.
            this.ParseProperties();
        }
    }
}
