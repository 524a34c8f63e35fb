/*
 * Renders a rectangle element into a white 24-bit bitmap, scaling its dot sizes by pixels per dot.
 * The pixel bounds are recorded before drawing, then the shape is filled, bordered or both
 * according to HasBorder and IsFilled, with a plain border when neither is set.
 */
using System.Drawing;
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing.Drawing2D;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    public class RectangleProxy : PrinterDriverDLL.DataSources.ViewLayer.PrintableObject
    {
        public float LineWidth
        {
            get;
            set;
        }

        public override string ToString()
        {
            return "Rectangle";
        }

        /// <summary>
        /// Only the width is rounded down to a multiple of 8 pixels, and a zero or negative width becomes 8. A
        /// zero or negative height becomes 1.
        /// </summary>
        public override Bitmap ObjectToBitmap(float fPixelsPerDot)
        {
            // For example, width 50 at 1.3 pixels per dot gives 65, which is cut down to 64.
            int iWidth = (int)(this.Width * fPixelsPerDot / 8) * 8;
            int iHeight = (int)(this.Height * fPixelsPerDot);
            // Truncated like the sizes, so PenWidth 0.5 at 1.3 pixels per dot gives 0.
            int iLineWidth = (int)(this.PenWidth * fPixelsPerDot);

            if (iWidth <= 0) iWidth = 8;
            if (iHeight <= 0) iHeight = 1;
            // Stored after the minimums are applied, so the recorded bounds match the returned
            // bitmap.
            this.setConvertedImageBounds(iWidth, iHeight);
            Pen pen = new Pen(this.BorderColor, iLineWidth);
            pen.DashStyle = this.DStyle;
            Bitmap bMap = new Bitmap(iWidth, iHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(bMap);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            graph.Clear(Color.White);

            // The rectangle spans the full bitmap, so a centered stroke would lose its right and
            // bottom halves past the edge.
            pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;

            // Fill is drawn first so the border stays on top of it.
            if (this.HasBorder && this.IsFilled)
            {
                graph.FillRectangle(new SolidBrush(this.FillColor), 0, 0, iWidth, iHeight);
                graph.DrawRectangle(pen, 0, 0, iWidth, iHeight);
            }
            else if (this.HasBorder)
            {
                graph.DrawRectangle(pen, 0, 0, iWidth, iHeight);

            }
            else if (this.IsFilled)
            {

                graph.FillRectangle(new SolidBrush(this.FillColor), 0, 0, iWidth, iHeight);
            }
            else
            {
                graph.DrawRectangle(pen, 0, 0, iWidth, iHeight);

            }

            pen.Dispose();
            pen = null;
            // Only the pen is disposed here; the caller owns the returned bitmap.
            return bMap;

        }



    }
}
