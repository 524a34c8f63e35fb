/*
 * Renders a rounded-rectangle element. ObjectToBitmap fixes the pixel size, stores it with
 * setConvertedImageBounds and then calls DrawRoundedRectangle. That method reads those bounds,
 * draws the shape into a separate bitmap kept in the oImage field, and leaves it for
 * ObjectToBitmap to copy onto the white result. The bounds must therefore be set before
 * DrawRoundedRectangle runs.
 */
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    public class RoundRectangleProxy : PrinterDriverDLL.DataSources.ViewLayer.PrintableObject
    {
        public int CornerRadius { get; set; } = 40;
        /// <summary>
        /// Replaced by each DrawRoundedRectangle call and read by ObjectToBitmap straight
        /// afterwards.
        /// </summary>
        private Image oImage;

        public RoundRectangleProxy()
        {
        }

        public override string ToString()
        {
            return "RoundRectangle";
        }

        public void DrawRoundedRectangle(int x, int y, int cornerRadius, SolidBrush fillBrush, Pen linePen)
        {
            // Create the arc for the rectangle sides and declare
            // a graphics path object for the drawing.
            Bitmap bmp = null;
            Graphics g = null;
            GraphicsPath aPath = new GraphicsPath();
            int width = 0;
            int height = 0;

            // Ghost elements are drawn in light gray by recolouring the brush and pen passed in,
            // so the caller's objects change too.
            if (this.IsGhost)
            {
                if (fillBrush != null)
                    fillBrush.Color = Color.LightGray;
                if (linePen != null)
                    linePen.Color = Color.LightGray;
            }
            width = this.ConvertedImageBounds.Width;
            height = this.ConvertedImageBounds.Height;
            // Bounds are made positive and at least 1 pixel so the bitmap below can be created.
            if (width < 0)
                width *= -1;
            if (height < 0)
                height *= -1;
            if (height == 0)
                height = 1;
            if (width == 0)
                width = 1;

            // One extra pixel in each direction leaves room for edges drawn at x + width and y +
            // height.
            bmp = new Bitmap((width + 1), (height + 1));
            linePen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;

            oImage = bmp;
            g = Graphics.FromImage(oImage);

            // These are the top-left corners of the right and bottom arc boxes; a radius larger
            // than the side makes them negative.
            float aBogenPosX = x + width - cornerRadius;
            float aBogenPosY = y + height - cornerRadius;
            //Wenn cornerRadius zu groß wird erstellt er der Kreis Fehlerhaft
            //Deswegen wird getestet ob groß genug
            if (aBogenPosX < aBogenPosY)
            {
                // With x and y equal, as ObjectToBitmap passes them, this branch handles a width
                // smaller than the height. A radius above the width is cut to the width and the
                // arc boxes are recomputed. Example: 64 by 200 pixels with radius 480 gives
                // positions -416 and -280, so the radius becomes 64 and the positions 0 and 136.
                if (aBogenPosX < cornerRadius)
                    if (width < cornerRadius)
                        //Wenn er aus Draufsicht größer wie ZeichenBereich wird dann auf fixen Wert begrenzen
                    {
                        if (width <= 0)
                            cornerRadius = 5;
                        else
                            cornerRadius = width;

                        if (aBogenPosX <= aBogenPosY)
                        {
                            aBogenPosX = x + width - cornerRadius;
                            aBogenPosY = y + height - cornerRadius;
                        }
                    }
            }
            else
            {
                // The same clamp applies here against the height, for a height no larger than the
                // width; equal sides land in this branch.
                if (aBogenPosY < cornerRadius)
                    if (height < cornerRadius)
                        //Wenn er aus Draufsicht größer wie ZeichenBereich wird dann auf fixen Wert begrenzen
                    {
                        if (height <= 0)
                            cornerRadius = 5;
                        else
                            cornerRadius = height;

                        if (aBogenPosY <= aBogenPosX)
                        {
                            aBogenPosY = y + height - cornerRadius;
                            aBogenPosX = x + width - cornerRadius;
                        }
                    }



            }



            // Quarter arcs run clockwise from the top-right corner (start 270°) through
            // bottom-right, bottom-left and top-left. The path joins consecutive arcs with
            // straight sides, and CloseFigure adds the last side.
            aPath.AddArc(aBogenPosX, y, cornerRadius, cornerRadius, 270, 90);


            aPath.AddArc(aBogenPosX, aBogenPosY, cornerRadius, cornerRadius, 0, 90);
            aPath.AddArc(x, aBogenPosY, cornerRadius, cornerRadius, 90, 90);
            aPath.AddArc(x, y, cornerRadius, cornerRadius, 180, 90);
            aPath.CloseFigure();
            // Draw the path and fill it.

            if (fillBrush != null)
                g.FillPath(fillBrush, aPath);

            if (linePen != null)
                g.DrawPath(linePen, aPath);

            aPath.Dispose();
        }

        /// <summary>
        /// Both sides are rounded down to multiples of 8 pixels, with zero or less becoming 8, before the
        /// bounds are stored for DrawRoundedRectangle.
        /// </summary>
        public override Bitmap ObjectToBitmap(float fPixelsPerDot)
        {
            int iWidth = (int)(this.Width * fPixelsPerDot / 8) * 8;
            int iHeight = (int)(this.Height * fPixelsPerDot / 8) * 8;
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
            graph.Clear(Color.White);

            pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;

            // The corner radius is scaled like the sides, so the default 40 becomes 480 pixels at
            // 12 pixels per dot before clamping. The fill uses FillColor, whose Transparent
            // default leaves the white background visible.
            this.DrawRoundedRectangle(0, 0, (int)(this.CornerRadius * fPixelsPerDot), new SolidBrush(this.FillColor), pen);
            // Stretches oImage, which is one pixel larger in each direction, into the iWidth by
            // iHeight bitmap. Its unpainted pixels are transparent, so the white background shows
            // through.
            graph.DrawImage(this.oImage, 0, 0, iWidth, iHeight);
            pen.Dispose();
            pen = null;
            return bMap;
        }      
    }
}
