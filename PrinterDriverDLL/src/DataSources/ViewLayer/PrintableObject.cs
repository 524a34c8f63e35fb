using System.Drawing;
using System.Drawing.Drawing2D;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    /// <summary>
    /// Base of every label element; subclasses override ObjectToBitmap(float) to render at a given
    /// pixel density.
    /// </summary>
    public class PrintableObject
    {
        /// <summary>
        /// Used as the pixels per dot factor by the parameterless ObjectToBitmap, not as dots per
        /// inch.
        /// </summary>
        public const int DEFAULT_DPI = 12;

        public float PenWidth { get; set; } = 2f;
        public DashStyle DStyle { get; set; } = DashStyle.Solid;
        public bool HasBorder { get; set; } = true;
        public Color BorderColor { get; set; } = Color.Black;
        public Color FillColor { get; set; } = Color.Transparent;
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Set by each render to the size of the bitmap last produced; RoundRectangleProxy reads it
        /// while drawing.
        /// </summary>
        public Rectangle ConvertedImageBounds { get; set; } = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// needed for syncing of TextElements between main-/subform
        /// </summary>
        public string UniqueName { get; set; } = "";

        public PrintableObject()
        {
            // -1 means no print head has been assigned yet.
            this.Printhead = -1; //u.a. für Select-Algorithmus
        }

        public bool IsGraphic
        {
            get;
            set;
        }

        public bool IsInverted
        {
            get;
            set;
        }

        public float X
        {
            get;
            set;
        }

        public float Y
        {
            get;
            set;
        }

        public float Width
        {
            get;
            set;
        }

        public float Height
        {
            get;
            set;
        }

        public float Angle //Rotation
        {
            get;
            set;
        }

        /// <summary>
        /// Anzahl der Druckelemtente entspricht X bei X Dots
        /// </summary>
        /// <value>The width of the print head region.</value>
        public int PrintheadRegionWidth
        {
            get;
            set;
        } //interessiert im Prinzip nur in der UI


        /// <summary>
        /// Printhead auf dem Element gedruckt wird. Wenn Elemente nicht alle auf eine Seite passen, zweiten Kopf verwenden
        /// </summary>
        /// <value>The printhead.</value>
        public int Printhead
        {
            get;
            set;

        }

        public bool IsFilled
        {
            get;
            set;

        }

        public bool IsGhost
        {
            get;
            set;
        }

        public void setConvertedImageBounds(int iWidth, int iHeight)
        {
            this.ConvertedImageBounds = new System.Drawing.Rectangle(0, 0, iWidth, iHeight);
        }

        /// <summary>
        /// Byte order Blue, Green, Red, then a fourth byte, matching a 32-bit pixel in memory.
        /// </summary>
        public struct PixelData
        {
            public byte Blue;
            public byte Green;
            public byte Red;

            public byte White;
        }

        public virtual Bitmap ObjectToBitmap()
        {
            return ObjectToBitmap(DEFAULT_DPI);
        }
        /// <summary>
        /// The default returns an empty 10x10 bitmap; shapes that can be printed override this.
        /// </summary>
        public virtual Bitmap ObjectToBitmap(float fPixelsPerDot)
        {
            return new Bitmap(10, 10);
        }
    }
}
