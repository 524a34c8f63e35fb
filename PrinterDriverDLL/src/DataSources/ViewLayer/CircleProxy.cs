/*
 * Renders a circle or ellipse element as a white-backed 24-bit bitmap, sized as the element's size
 * times fPixelsPerDot, and records that size in ConvertedImageBounds.
 */
using System.Drawing;
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing.Drawing2D;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    public class CircleProxy : PrinterDriverDLL.DataSources.ViewLayer.PrintableObject
    {
        public CircleProxy()
        {
           
           
        }

        public override string ToString()
        {
            return "CircleElipse";
        }

        /// <summary>
        /// Width and height are cut down to multiples of 8 pixels, e.g. 50 x 1.3 = 65 gives 64; a
        /// result of 0 or less becomes 8 so the bitmap is never empty.
        /// </summary>
        public override Bitmap ObjectToBitmap(float fPixelsPerDot)
        {
            // Fixed at 1, so only fPixelsPerDot scales the size.
            float fScaleFactor = 1;
            int iWidth = (int)(this.Width * fScaleFactor * fPixelsPerDot / 8) * 8;
            int iHeight = (int)(this.Height * fScaleFactor * fPixelsPerDot / 8) * 8;
            // Pen width in pixels is truncated; for example, 2 dots at 1.3 pixels per dot give 2.
            int iLineWidth = (int)(this.PenWidth * fPixelsPerDot);

            if (iWidth <= 0) iWidth = 8;
            if (iHeight <= 0) iHeight = 8;
            
            this.setConvertedImageBounds(iWidth, iHeight);
            Pen pen = new Pen(this.BorderColor, iLineWidth);
            pen.DashStyle = this.DStyle;
            Bitmap bMap = new Bitmap(iWidth, iHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(bMap);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            // Leaves white wherever nothing is painted, including the inside when FillColor keeps
            // its Transparent default.
            graph.Clear(Color.White);

            // Inset keeps the stroke inside the 0, 0, iWidth, iHeight box, so the outline is not
            // clipped at the bitmap edges.
            pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;

            // The fill is drawn before the outline so the border stays on top. With neither border
            // nor fill the outline is still drawn, the same as in the border-only case.
            if (this.HasBorder && this.IsFilled)
            {
                graph.FillEllipse(new SolidBrush(this.FillColor), 0, 0, iWidth, iHeight);
                graph.DrawEllipse(pen, 0, 0, iWidth, iHeight);
            }
            else if (this.HasBorder)
            {
                graph.DrawEllipse(pen, 0, 0, iWidth, iHeight);

            }
            else if (this.IsFilled)
            {

                graph.FillEllipse(new SolidBrush(this.FillColor), 0, 0, iWidth, iHeight);
            }
            else
            {
                graph.DrawEllipse(pen, 0, 0, iWidth, iHeight);

            }
            pen.Dispose();
            return bMap;

        }



    }
}
