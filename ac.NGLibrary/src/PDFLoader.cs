/*
 * Renders the first page of a PDF through the shared Ghostscript wrapper, thresholds it to pure
 * black and white, and optionally rotates it. Errors are not thrown to the caller; they are stored
 * in the static Exception property and null is returned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ac.NGLibrary
{
    public class PDFLoader
    {
        private static readonly int DPI = 304;

        public static Exception? Exception { get; set; }

        public static Bitmap? CreateBitmap(string sPDF, int angle)
        {
            try
            {
                Bitmap? returnValue = null;
                // The lock serializes conversions on the single wrapper instance; leaving the
                // using block does nothing to it, since Dispose is empty.
                using (var myGS = GhostScriptWrapper.GetInstance())
                {
                    lock (myGS)
                    {
                        var converted = myGS.ConvertPDF(sPDF);
                        // When ConvertPDF yields null, Make_bw records an error and returns null.
                        // SetResolution then throws, and the outer catch records that exception
                        // instead, so null is returned.
                        returnValue = Make_bw(converted);
                        converted?.Dispose();
                        returnValue.SetResolution(96, 96);
                        // Angles 1, 2 and 3 rotate clockwise by 90, 180 and 270 degrees; any other
                        // value leaves the image as is.
                        switch(angle)
                        {
                            case 1:
                                returnValue.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                break;

                            case 2:
                                returnValue.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                break;

                            case 3:
                                returnValue.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                break;
                        }
                    }
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                Exception = ex;
            }
            return null;
        }

        /// <summary>
        /// Builds a new bitmap pixel by pixel; on failure it records the exception and returns
        /// whatever image exists, which is null when the input is null.
        /// </summary>
        public static Bitmap Make_bw(Bitmap original)
        {
            Bitmap? image = null;
            try
            {
                // Create a new bitmap the same size as the original.
                image = new Bitmap(original.Width, original.Height);
                for (int i = 0; i < original.Width; i++)
                {
                    for (int j = 0; j < original.Height; j++)
                    {
                        var temp_pixel = original.GetPixel(i, j);
                        // Same average-below-200 threshold as ImageConverter, so that later pass
                        // keeps exactly this black and white split.
                        if ((temp_pixel.R + temp_pixel.B + temp_pixel.G) / 3 < 200)
                        {
                            image.SetPixel(i, j, Color.Black);
                        }
                        else
                        {
                            image.SetPixel(i, j, Color.White);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Exception = ex;
            }
            return image;
        }
    }//class
}//namespace
