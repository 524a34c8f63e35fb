/*
 * Turns a bitmap into a packed one-bit-per-pixel array for a printer command. If needed, the
 * source is first redrawn onto a white 24-bit canvas whose width is a multiple of 8. Then each
 * pixel's average of red, green and blue is stored in a gray table. Averages of 200 or more count
 * as white and become 0 bits, darker ones become 1 bits. These are packed row by row, eight pixels
 * per byte, with the leftmost pixel in the highest bit. The result carries the padded width and
 * the height so the caller can build its header.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

namespace ac.NGLibrary
{
    public class MonoImageInfo
    {
        public byte[]? ByteArray { get; set;  }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class ImageConverter
    {
        /// <summary>
        /// Matches the blue, green, red byte order of one pixel in 24bpp GDI+ bitmap memory.
        /// </summary>
        private struct str_PixelData
        {
            public byte Blue;
            public byte Green;
            public byte Red;
        }

        public static unsafe MonoImageInfo? ConvertImageToByteArray(Bitmap osource)
        {
            StringBuilder? base2StringBuilder = null;
            int i = 0, j = 0, l = 0;
            byte[]? data = null;
            Bitmap? bank = null;

            if (osource == null)
            {
                return null;
            }

            // Changes the resolution of the caller's bitmap itself.
            osource.SetResolution(300, 300);

            Graphics graphics;
            try
            {
                graphics = Graphics.FromImage(osource);
            }
            catch (Exception)
            {
                // FromImage throws for indexed pixel formats; a 1x1 bitmap stands in for it then.
                graphics = Graphics.FromImage(new Bitmap(1, 1));
            }
            graphics.PageUnit = GraphicsUnit.Pixel;

            //make image width divisible by 8 to avoid printing errors
            if (osource.Width % 8 != 0 || osource.PixelFormat != PixelFormat.Format24bppRgb)
            {
                // Rounds the width up to the next multiple of 8, adding a full 8 when it already
                // is one: 801 becomes 808, and a 32bpp image 800 wide also becomes 808. The extra
                // columns stay white.
                bank = new Bitmap(((osource.Width / 8) + 1) * 8, osource.Height, PixelFormat.Format24bppRgb);
                Graphics bankgraphics = Graphics.FromImage(bank);
                bankgraphics.Clear(Color.White);
                bankgraphics.DrawImage(osource, 0, 0, osource.Width, osource.Height);
                bankgraphics.Dispose();

                osource = null;
                osource = bank;
            }

            int width = osource.Width;
            int height = osource.Height;

            //convert to binary and convert to array
            byte[,] baBitmap = new byte[width, height];

            // get color table
            i = j = 0;
            // Rows are addressed as width * 3 bytes; the width is a multiple of 8 here, so that
            // row size is a multiple of 4 and matches the bitmap's stride.
            var bitmapData = osource.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, osource.PixelFormat);
            var pixel = (byte*)bitmapData.Scan0.ToPointer();
            while (j < height)
            {
                while (i < width)
                {
                    var pPix = (str_PixelData*)(pixel + i * 3 + j * width * 3);
                    // Integer average: red 250, green 200, blue 150 gives 200, which counts as
                    // white below.
                    Byte value = (byte)(((*pPix).Red + (*pPix).Green + (*pPix).Blue) / 3);
                    baBitmap[i, j] = value;
                    ++i;
                }
                i = 0;
                ++j;
            }
            osource.UnlockBits(bitmapData);
            bank?.Dispose();

            // *** draw image rebuilt 
            i = j = 0;
            using (var bitmap = new Bitmap(width, height))
            {
                while (i < width) // watch it, GDI PIXEL function is the bottleneck !!!!!!
                {
                    while (j < height)
                    {
                        if (baBitmap[i, j] >= 200)
                        {
                            bitmap.SetPixel(i, j, Color.White);
                        }
                        else
                        {
                            bitmap.SetPixel(i, j, Color.Black);
                        }
                        ++j;
                    }
                    j = 0;
                    ++i;
                }
                i = j = 0;
            }// end using

            // construct data array for printer command
            base2StringBuilder = new StringBuilder();
            // Exactly width / 8 bytes per row, because the width is a multiple of 8 and every byte
            // ends inside its own row.
            data = new byte[(width / 8) * height];

            // i and j were reset after the drawing loop; l indexes data and advances once per
            // completed byte.
            while (j < height)
            {
                while (i < width)
                {
                    if (baBitmap[i, j] >= 200)
                    {
                        base2StringBuilder.Append("0"); // white
                    }
                    else
                    {
                        base2StringBuilder.Append("1"); // black
                    }

                    // Eight characters are parsed as base 2: black, six whites, black gives
                    // "10000001", which is 129.
                    if (base2StringBuilder.Length == 8)
                    {
                        // Each element starts at 0, so adding equals assigning.
                        data[l] += Convert.ToByte(base2StringBuilder.ToString(), 2);
                        base2StringBuilder.Remove(0, base2StringBuilder.Length);
                        ++l;
                    }
                    ++i;
                }
                i = 0;
                ++j;
            }

            return new MonoImageInfo
            {
                ByteArray = data,
                Width = width,
                Height = height
            }; // return the converted image within the passed byte array
        }

    }//class
}//namespace
