/*
 * Renders a straight horizontal or vertical line element into a white 24-bit bitmap, choosing the
 * direction from the scaled width and height.
 */
using System.Drawing;
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing.Drawing2D;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    public class LineProxy : PrinterDriverDLL.DataSources.ViewLayer.PrintableObject
    {
        public override string ToString()
        {
            return "Line";
        }

        public override Bitmap ObjectToBitmap(float fPixelsPerDot)
        {
            
            // Only the width is rounded down to a multiple of 8 pixels; height and pen width are
            // just truncated.
            int iWidth = (int)(this.Width * fPixelsPerDot / 8) * 8;
            int iHeight = (int)(this.Height * fPixelsPerDot);
            int iLineWidth = (int)(this.PenWidth * fPixelsPerDot);

            if (iHeight <= 0) iHeight = iLineWidth;
            // A zero or negative width falls back to the pen width rounded down to a multiple of
            // 8, plus 8: pen 2 at 12 pixels per dot gives 24, so the width is 32. A zero or
            // negative height becomes the pen width.
            if (iWidth <= 0) iWidth = (int)(iLineWidth / 8) * 8 + 8;

            Pen p = new Pen(this.BorderColor, iLineWidth);
            p.DashStyle = this.DStyle;

            Bitmap bMap = null;

            bMap = new Bitmap(iWidth, iHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            this.setConvertedImageBounds(iWidth, iHeight);

            Graphics g = Graphics.FromImage(bMap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.Clear(Color.White);

            // An image wider than tall gets a horizontal line through its vertical middle;
            // otherwise a vertical line runs through its horizontal middle. The pen keeps its
            // default centred alignment on that line.
            if (iWidth >= iHeight)
                g.DrawLine(p, 0, iHeight / 2, iWidth, iHeight / 2);
            else
                g.DrawLine(p, iWidth / 2, iHeight, iWidth / 2, 0);
            p.Dispose();
            return bMap;
        }
    }
}
