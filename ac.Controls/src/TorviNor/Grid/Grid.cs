/*
 * Draws a read-only table of text cells on a scrollable panel. Redim sizes the cell array and the
 * two size arrays together, the indexer places cells, and AutoSizeAll measures texts to set column
 * widths and row heights; each size change ends in UpdateLayout, which sets the scroll area and
 * repaints. OnPaint walks the cells with running x and y offsets, drawing spanning cells across
 * their columns and skipping the ones they cover. Stretching only grows sizes to fill the client
 * area, never shrinks them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorviNor.Grid.Cells.Real;

namespace TorviNor.Grid
{
    /// <summary>Which commands the grid's context menu offers.</summary>
    [Flags]
    public enum ContextMenuStyle
    {
        /// <summary>
        /// Flag values can be combined; 3 offers both commands.
        /// </summary>
        None = 0,
        ClearSelection = 1,
        CopyPasteSelection = 2
    }

    /// <summary>How the grid shows the focused cell.</summary>
    public enum FocusStyle
    {
        None = 0
    }

    /// <summary>The keys the grid handles itself.</summary>
    [Flags]
    public enum GridSpecialKeys
    {
        None = 0,
        Default = 1
    }

    /// <summary>
    /// A read-only table of text cells: Redim sets its size, the indexer places cells, AutoSizeAll fits
    /// the columns and rows to their texts, and the stretch settings spread them over the control.
    /// </summary>
    public class Grid : Panel
    {
        /// <summary>
        /// Indexed [row, column]; its two lengths match those of _rowHeights and _columnWidths,
        /// which Redim resizes together.
        /// </summary>
        private Cell[,] _cells = new Cell[0, 0];
        private int[] _columnWidths = new int[0];
        private int[] _rowHeights = new int[0];
        private const int CellPadding = 4;

        public Grid()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Floors for row heights and column widths; changing them resizes nothing until Redim or
        /// AutoSizeAll next runs.
        /// </summary>
        public int AutoSizeMinHeight { get; set; }
        public int AutoSizeMinWidth { get; set; }
        public bool AutoStretchColumnsToFitWidth { get; set; }
        public bool AutoStretchRowsToFitHeight { get; set; }
        public ContextMenuStyle ContextMenuStyle { get; set; }
        public bool CustomSort { get; set; }
        public FocusStyle FocusStyle { get; set; }
        public bool GridToolTipActive { get; set; }
        public GridSpecialKeys SpecialKeys { get; set; }

        public int RowsCount => _cells.GetLength(0);
        public int ColumnsCount => _cells.GetLength(1);

        /// <summary>Sets the number of rows and columns; cells that still fit are kept.</summary>
        public void Redim(int rows, int columns)
        {
            var cells = new Cell[rows, columns];
            // Copies only the overlap of old and new size, so shrinking drops the cells outside
            // it; Array.Resize keeps old sizes and adds zeros, which the loops below lift to the
            // minimums.
            for (int r = 0; r < Math.Min(rows, RowsCount); r++)
                for (int c = 0; c < Math.Min(columns, ColumnsCount); c++)
                    cells[r, c] = _cells[r, c];
            _cells = cells;
            Array.Resize(ref _columnWidths, columns);
            Array.Resize(ref _rowHeights, rows);
            for (int c = 0; c < columns; c++) _columnWidths[c] = Math.Max(_columnWidths[c], AutoSizeMinWidth);
            for (int r = 0; r < rows; r++) _rowHeights[r] = Math.Max(_rowHeights[r], AutoSizeMinHeight);
            UpdateLayout();
        }

        public Cell this[int row, int column]
        {
            get { return _cells[row, column]; }
            set { _cells[row, column] = value; Invalidate(); }
        }

        /// <summary>Fits each column and row to the widest and tallest text in it. A cell that spans columns only widens the last of them when it needs more.</summary>
        public void AutoSizeAll()
        {
            // Sizes start again from the minimums, so columns and rows can also narrow.
            for (int c = 0; c < ColumnsCount; c++) _columnWidths[c] = AutoSizeMinWidth;
            for (int r = 0; r < RowsCount; r++) _rowHeights[r] = AutoSizeMinHeight;
            using (Graphics g = CreateGraphics())
            {
                // Pass 0 measures only single-column cells and pass 1 only spanning ones, so a
                // spanning cell sees the final widths of its columns and adds only what they lack.
                // Example: a span of 2 over columns of 40 and 30, with text needing 90 including
                // padding, widens the second column by 20 to 50.
                for (int pass = 0; pass < 2; pass++)
                    for (int r = 0; r < RowsCount; r++)
                        for (int c = 0; c < ColumnsCount; c++)
                        {
                            Cell cell = _cells[r, c];
                            if (cell == null || (pass == 0) != (cell.ColumnSpan <= 1)) continue;
                            Size size = Size.Ceiling(g.MeasureString(cell.DisplayText, CellFont(cell)));
                            // A span reaching past the last column is cut at the grid's edge; a
                            // span of 0 or less counts as 1.
                            int last = Math.Min(c + Math.Max(cell.ColumnSpan, 1), ColumnsCount) - 1;
                            int width = 0;
                            for (int i = c; i <= last; i++) width += _columnWidths[i];
                            if (size.Width + 2 * CellPadding > width)
                                _columnWidths[last] += size.Width + 2 * CellPadding - width;
                            // The row takes the tallest text plus padding above and below.
                            _rowHeights[r] = Math.Max(_rowHeights[r], size.Height + 2 * CellPadding);
                        }
            }
            UpdateLayout();
        }

        /// <summary>Widens the columns evenly so that together they fill the visible width.</summary>
        public void StretchColumnsToFitWidth()
        {
            Stretch(_columnWidths, ClientSize.Width);
            UpdateLayout();
        }

        public void StretchRowsToFitHeight()
        {
            Stretch(_rowHeights, ClientSize.Height);
            UpdateLayout();
        }

        private static void Stretch(int[] sizes, int available)
        {
            int total = 0;
            foreach (int s in sizes) total += s;
            // An empty array returns before the division; sizes that already fill the space are
            // left as they are, so stretching never shrinks.
            if (sizes.Length == 0 || total >= available) return;
            int extra = available - total;
            // The remainder goes one pixel each to the first items: 10 extra over 3 columns adds
            // 4, 3 and 3.
            for (int i = 0; i < sizes.Length; i++)
                sizes[i] += extra / sizes.Length + (i < extra % sizes.Length ? 1 : 0);
        }

        private void UpdateLayout()
        {
            int width = 0, height = 0;
            foreach (int w in _columnWidths) width += w;
            foreach (int h in _rowHeights) height += h;
            // The scroll area is the sum of all sizes, so scroll bars appear once the table
            // exceeds the client area.
            AutoScrollMinSize = new Size(width, height);
            Invalidate();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Stretched sizes stay after the control shrinks again, since Stretch only grows them.
            if (AutoStretchColumnsToFitWidth) Stretch(_columnWidths, ClientSize.Width);
            if (AutoStretchRowsToFitHeight) Stretch(_rowHeights, ClientSize.Height);
            UpdateLayout();
        }

        private Font CellFont(Cell cell)
        {
            return cell.VisualModel?.Font ?? Font;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // AutoScrollPosition is negative when scrolled, so cells are laid out in table
            // coordinates and shifted into view.
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            int y = 0;
            for (int r = 0; r < RowsCount; r++)
            {
                int x = 0;
                for (int c = 0; c < ColumnsCount; c++)
                {
                    Cell cell = _cells[r, c];
                    int width = _columnWidths[c];
                    if (cell != null)
                    {
                        // The span is clamped as in AutoSizeAll; the covered columns' widths are
                        // added and the loop skips past them below, so cells under a span are
                        // never drawn.
                        int span = Math.Min(Math.Max(cell.ColumnSpan, 1), ColumnsCount - c);
                        for (int i = 1; i < span; i++) width += _columnWidths[c + i];
                        var rect = new Rectangle(x, y, width, _rowHeights[r]);
                        var model = cell.VisualModel;
                        using (var back = new SolidBrush(model != null ? model.BackColor : BackColor))
                            e.Graphics.FillRectangle(back, rect);
                        // The border is one pixel smaller so its right and bottom edges stay
                        // inside the cell.
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                        // The text loses the same padding that AutoSizeAll added to the measured
                        // size.
                        rect.Inflate(-CellPadding, -CellPadding);
                        TextRenderer.DrawText(e.Graphics, cell.DisplayText, CellFont(cell), rect,
                            model != null ? model.ForeColor : ForeColor, Flags(model != null ? model.TextAlignment : ContentAlignment.MiddleLeft));
                        x += width;
                        c += span - 1;
                        continue;
                    }
                    // A null cell draws nothing and only advances x, leaving the control's
                    // background.
                    x += width;
                }
                y += _rowHeights[r];
            }
        }

        private static TextFormatFlags Flags(ContentAlignment alignment)
        {
            // The alignment name is split into its vertical and horizontal part; Top and Left need
            // no flag, so TopLeft yields only WordBreak and BottomRight adds Bottom and Right.
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            string name = alignment.ToString();
            if (name.StartsWith("Middle")) flags |= TextFormatFlags.VerticalCenter;
            else if (name.StartsWith("Bottom")) flags |= TextFormatFlags.Bottom;
            if (name.EndsWith("Center")) flags |= TextFormatFlags.HorizontalCenter;
            else if (name.EndsWith("Right")) flags |= TextFormatFlags.Right;
            return flags;
        }
    }
}
