using System.Drawing;

namespace TorviNor.Grid.VisualModels
{
    /// <summary>The look of grid cells: colours, font and text alignment. A null font means the grid's.</summary>
    public class Common
    {
        public Common(bool readOnly)
        {
            ReadOnly = readOnly;
        }

        public bool ReadOnly { get; private set; }
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public Font Font { get; set; }
    }
}
