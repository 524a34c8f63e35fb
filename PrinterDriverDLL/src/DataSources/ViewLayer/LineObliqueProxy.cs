using System.Drawing;
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing.Drawing2D;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    public class LineObliqueProxy : PrintableObject
    {
        public PointF StartPoint
        {
            get;
            set;
        }

        public PointF EndPoint
        {
            get;
            set;
        }

        public override string ToString()
        {
            return "LineOblique";
        }

        /// <summary>
        /// Only the width is rounded down to a multiple of 8 pixels, with a minimum of 8; negative sizes are made
        /// positive. The start and end points are scaled by the same factor and are relative to the
        /// bitmap.
        /// </summary>
        public override Bitmap ObjectToBitmap(float fPixelsPerDot)
        {
            int iWidth = (int)(this.Width * fPixelsPerDot / 8) * 8;
            int iHeight = (int)(this.Height * fPixelsPerDot);
            int iLineWidth = (int)(this.PenWidth * fPixelsPerDot);

            if (iWidth < 0) iWidth *= -1;
            if (iHeight < 0) iHeight *= -1;
            if (iWidth == 0) iWidth = 8;

            // Width is already a multiple of 8, so this step does not change it.
            if ((iWidth % 8 != 0)) iWidth = iWidth / 8 * 8;

            setConvertedImageBounds(iWidth, iHeight);

            Pen p = new Pen(this.BorderColor, iLineWidth);
            p.DashStyle = this.DStyle;
            Bitmap bitmap = new Bitmap(iWidth, iHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(bitmap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.Clear(Color.White);

            p.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;

            PointF st = new PointF(this.StartPoint.X * fPixelsPerDot, this.StartPoint.Y * fPixelsPerDot);
            PointF end = new PointF(this.EndPoint.X * fPixelsPerDot, this.EndPoint.Y * fPixelsPerDot);
            g.DrawLine(p, st.X, st.Y, end.X, end.Y);
            p.Dispose();
            return bitmap;
        }

       
    }
}
