namespace ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.Subclasses
{
    /// <summary>
    /// One element of a format built in the format editor (EditorPanel, NewElementPanel): its
    /// content, fixed or a variable with a name and a prompt, and where and how large it prints.
    /// MiniDriver turns the elements into the printer's format sequence.
    /// </summary>
    public class FormatElement
    {
        /// <summary>The font number for text, the barcode type for a barcode.</summary>
        public int ID { get; set; }
        public string Content { get; set; } = "";
        public bool IsVariable { get; set; }
        public string Name { get; set; } = "";
        public string Prompt { get; set; } = "";
        /// <summary>Horizontal position in mm; -1 when the element is centred.</summary>
        public int X { get; set; }
        public int VerticalDistance { get; set; }
        public int SizeFactor { get; set; }
        public int Height { get; set; }

        public override string ToString()
        {
            return IsVariable ? Name + " (" + Content + ")" : Content;
        }
    }

    /// <summary>A text element.</summary>
    public class TextElement : FormatElement
    {
    }

    /// <summary>A barcode element; LineWidth is the narrow bar width in 1/12 mm.</summary>
    public class BarcodeElement : FormatElement
    {
        public int LineWidth { get; set; }
    }
}
