using TorviNor.Grid.VisualModels;

namespace TorviNor.Grid.Cells.Real
{
    /// <summary>A grid cell holding a value, shown as text in the colours and font of its visual model.</summary>
    public class Cell
    {
        /// <param name="editor">The cell's editor; the grid is read-only, so none is used.</param>
        public Cell(object value, object editor, Common visualModel)
        {
            Value = value;
            Editor = editor;
            VisualModel = visualModel;
        }

        public object Value { get; set; }
        public object Editor { get; set; }
        public Common VisualModel { get; set; }

        /// <summary>How many columns the cell covers, from its own to the right.</summary>
        public int ColumnSpan { get; set; } = 1;

        public string DisplayText => Value?.ToString() ?? "";
    }
}
