/*
 * Holds the bitmap of an invert element in ProxyInvert, created in the constructor as a 10 by 10
 * 24-bit placeholder. This class draws nothing itself and keeps the inherited ObjectToBitmap.
 */
using PrinterDriverDLL.DataSources.ViewLayer;
using System.Drawing;

namespace PrinterDriverDLL.DataSources.ViewLayer
{
    public class InvertProxy : PrinterDriverDLL.DataSources.ViewLayer.PrintableObject
    {
        public InvertProxy()
        {
            this.ProxyInvert = new Bitmap(10, 10,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

        public Bitmap ProxyInvert
        {
            get;
            set;
        }

        public override string ToString()
        {
            return "Invert";
        }
    }
}
