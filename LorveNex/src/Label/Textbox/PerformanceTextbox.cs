using System;
using System.Drawing;

namespace LorveNex.Label.Textbox
{
    /// <summary>
    /// Measures a text in a font within a maximum size; Width and Height (pixels) follow the
    /// width percent once NormalizeSize is called.
    /// </summary>
    public class PerformanceTextbox
    {
        private readonly SizeF _maxSize;

        public PerformanceTextbox(string text, Font font, SizeF maxSize)
        {
            Text = text ?? "";
            Font = font;
            _maxSize = maxSize;
        }

        public string Text { get; }
        public Font Font { get; }
        public float WidthPercent { get; set; } = 100;
        public int Width { get; private set; }
        public int Height { get; private set; }

        /// <summary>Measures the text and scales its width by WidthPercent.</summary>
        public void NormalizeSize()
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                var size = g.MeasureString(Text, Font, _maxSize, StringFormat.GenericTypographic);
                Width = (int)Math.Ceiling(Math.Min(_maxSize.Width, size.Width * WidthPercent / 100f));
                Height = (int)Math.Ceiling(Math.Min(_maxSize.Height, Math.Max(size.Height, Font.GetHeight(g))));
            }
        }

        /// <summary>Y of the base line of a line of text, from the top of the box (in the font's size unit).</summary>
        public float GetBaseLineY(int line)
        {
            var family = Font.FontFamily;
            var ascent = Font.Size * family.GetCellAscent(Font.Style) / family.GetEmHeight(Font.Style);
            var lineHeight = Font.Size * family.GetLineSpacing(Font.Style) / family.GetEmHeight(Font.Style);
            return line * lineHeight + ascent;
        }
    }
}
