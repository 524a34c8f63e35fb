/*
 * A panel that fills its background with a horizontal two-colour gradient on each paint. ColorDark
 * and ColorLight repaint the panel as soon as they are set, and GradientPosition, 0.8 by default,
 * sets where across the width the light colour peaks.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorviNor.Bars
{
        public class GradientTitleBar : Panel
        {
            public GradientTitleBar()
            {
                this.GradientPosition = 0.8f;
            }

            private Color colorOne = Color.Blue;
            private Color colorTwo = Color.LightBlue;

            public Color ColorDark
            {
                get
                {
                    return this.colorOne;
                }

                set
                {
                    this.colorOne = value;
                    this.Refresh();
                }
            }

            public Color ColorLight
            {
                get
                {
                    return this.colorTwo;
                }

                set
                {
                    this.colorTwo = value;
                    this.Refresh();
                }
            }

            public float GradientPosition { get; set; }

            protected override void OnPaint(PaintEventArgs e)
            {
                Rectangle r = new Rectangle(0, 0, this.Width, this.Height);

                // A LinearGradientBrush cannot be built on a zero-sized rectangle, so nothing is
                // painted then.
                if (this.Width > 0 && this.Height > 0)
                {
                    // FromArgb(255, ...) makes both colours opaque whatever alpha they carry.
                    LinearGradientBrush brush = new LinearGradientBrush(r,
                          Color.FromArgb(255, this.colorOne), Color.FromArgb(255, this.colorTwo),
                          LinearGradientMode.Horizontal);

                    // The dark colour sits at both edges and the light one at GradientPosition of
                    // the width; at 0.8 on a 500-pixel bar the lightest point is at pixel 400.
                    brush.SetBlendTriangularShape(this.GradientPosition);
                    e.Graphics.FillRectangle(brush, r);
                }
            }
        }
}
