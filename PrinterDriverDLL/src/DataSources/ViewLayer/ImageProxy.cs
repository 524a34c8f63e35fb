/*
 * Holds the bitmap of an image element, created in the constructor as a 10 by 10 24-bit
 * placeholder so ProxyBitmap is not null after construction. Rendering uses the inherited
 * ObjectToBitmap.
 */
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    public class ImageProxy : PrinterDriverDLL.DataSources.ViewLayer.PrintableObject
    {
        public ImageProxy()
        {
            this.ProxyBitmap = new Bitmap(10, 10,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

        public Bitmap ProxyBitmap
        {
            get;
            set;
        }

        public override string ToString()
        {
            return "Image";
        }
    }
}
