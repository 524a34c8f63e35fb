namespace LorveNex.Label.LabelObjects
{
    /// <summary>
    /// Base of the barcode objects: content, module width (LineWidth, dots) and the quiet zone left
    /// of the code (AreaLeft, modules).
    /// </summary>
    public abstract class MyBarcode
    {
        public string Value { get; set; } = "";
        public int LineWidth { get; set; } = 2;
        public int AreaLeft { get; set; } = 10;
    }
}
