/*
 * Builds a complete printer job for one image, taken from the first page of a PDF or from an image
 * file. The constructor does all the work. It picks a ten-character format name and converts the
 * image to packed monochrome data. It wraps that data in a graphic header with position and size,
 * appends closing control codes and prefixes the total length. Strings and bytes are converted
 * through code page 1252, one byte per character, so the image data can travel through string
 * concatenation. Failures are logged and leave the result properties null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace ac.NGLibrary
{
    public class PrintFormatConverter
    {
        /// <summary>
        /// BmpToPdf shares value 2 with BitmapToNGT, so both take the same constructor branch.
        /// </summary>
        public enum ConversionType
        {
            None = 0,
            PdfToNGT = 1,
            BitmapToNGT = 2,
            BmpToPdf = BitmapToNGT
        }

        private readonly string ESC = ((char)27).ToString();
        /// <summary>
        /// Character 255, which code page 1252 encodes as the single byte 0xFF.
        /// </summary>
        private readonly string FF = ((char)255).ToString();
        private readonly string VT = ((char)0x0B).ToString();


        /// <summary>
        /// x and y are multiplied by 12 for the graphic header; angle only affects the PDF case.
        /// </summary>
        public PrintFormatConverter(ConversionType conversionType, string filePath, int angle = 0, int x = 1, int y = 1, string formatName = "")
        {
            try
            {
                // A missing file leaves every property null and logs nothing.
                if (File.Exists(filePath))
                {
                    FilePath = filePath;
                    FileInfo m_cFileInfo = new FileInfo(filePath);
                    if (formatName == "")
                    {
                        formatName = m_cFileInfo.Name;// name without path
                        // Drops the extension by its length: "label.pdf" becomes "label".
                        formatName = formatName.Substring(0, formatName.Length - m_cFileInfo.Extension.Length);// remove extension
                    }

                    switch (conversionType)
                    {
                        case ConversionType.PdfToNGT:
                            FormatName = EnsureFormatNameLength(formatName);
                            FormatHeader = ESC + "F" + FormatName;
                            // A null bitmap from the loader gives a null MonoImage, so the output
                            // properties stay null.
                            var bitmap = PDFLoader.CreateBitmap(filePath, angle);
                            Image = bitmap;
                            MonoImage = ImageConverter.ConvertImageToByteArray(bitmap);
                            if (MonoImage != null)
                            {
                                var data = MonoImage.ByteArray;
                                // Fields are five-digit and zero-padded: x = 1, y = 2 and an 808 x
                                // 100 image give "00012", "00024", "00101", "00100", then "0"; the
                                // third field is bytes per row.
                                var headerSetup = ESC
                                    + "G" + (x * 12).ToString("00000") + (y * 12).ToString("00000")
                                    + (MonoImage.Width / 8).ToString("00000") + MonoImage.Height.ToString("00000") + "0";

                                PrinterGraphic = headerSetup + Encoding.GetEncoding(1252).GetString(data);
                                // The length prefix below counts the bytes of this encoded body.
                                var buffer = Encoding.GetEncoding(1252).GetBytes(FormatHeader + PrinterGraphic + FF + ESC + "Q00000");
                                // "~1" plus the body length padded to six digits; a 10213-byte
                                // body gives "~1010213".
                                Format = "~1" + buffer.Length.ToString().PadLeft(6, '0') + Encoding.GetEncoding(1252).GetString(buffer);
                                FormatBytes = Encoding.GetEncoding(1252).GetBytes(Format);
                            }
                            break;
                            
                        case ConversionType.BitmapToNGT:
                            FormatName = EnsureFormatNameLength(formatName);
                            FormatHeader = ESC + "F" + FormatName;
                            var fs = new MemoryStream(File.ReadAllBytes(filePath));
                            // The stream stays open while the image is in use; GDI+ may need it
                            // later to read pixels.
                            Image = Image.FromStream(fs);

                            // Monochrome zum Drucker senden

                            MonoImage = ImageConverter.ConvertImageToByteArray((Bitmap)Image);
                            if (MonoImage != null)
                            {
                                // Same assembly as in the PDF case.
                                var data = MonoImage.ByteArray;
                                var headerSetup = ESC
                                    + "G" + (x * 12).ToString("00000") + (y * 12).ToString("00000")
                                    + (MonoImage.Width / 8).ToString("00000") + MonoImage.Height.ToString("00000") + "0";

                                PrinterGraphic = headerSetup + Encoding.GetEncoding(1252).GetString(data);
                                var buffer = Encoding.GetEncoding(1252).GetBytes(FormatHeader + PrinterGraphic + FF + ESC + "Q00000");
                                Format = "~1" + buffer.Length.ToString().PadLeft(6, '0') + Encoding.GetEncoding(1252).GetString(buffer);
                                FormatBytes = Encoding.GetEncoding(1252).GetBytes(Format);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ac.aControl.Logger.Log(ex, "PDFToPrintFormat", this);
            }
        }

        public MonoImageInfo? MonoImage{get;set;}
        public Image? Image { get; set; }
        public string? PrinterGraphic { get; set; }
        public string? FormatHeader { get; set; }
        public string? Format { get; set; }
        public string? FormatName { get; set; }
        public string? FilePath { get; set; }
        public byte[]? FormatBytes { get; set; }
        public static PrinterDriver? Driver { get; set; }

        /// <summary>
        /// Pads to ten characters, then cuts longer names to ten: "Label" gains five spaces, and
        /// "ShippingLabel" becomes "ShippingLa".
        /// </summary>
        private string EnsureFormatNameLength(string s)
        {
            s = s.PadRight(10, ' ');
            if (s.Length > 10)
            {
                return s.Substring(0, 10);
            }
            return s.PadRight(10, ' ');
        }

        /// <summary>
        /// Takes the smaller ratio so the result fits both limits and keeps its aspect: 1000 x 500
        /// into 200 x 200 gives ratio 0.2 and 200 x 100; smaller images are enlarged.
        /// </summary>
        public Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            double ratioX = maxWidth / (double)image.Width;
            double ratioY = maxHeight / (double)image.Height;
            double ratio = Math.Min(ratioX, ratioY);

            int newWidth = (int)(image.Width * ratio);
            int newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);
            Graphics.FromImage(newImage).DrawImage(image, 0, 0, newWidth, newHeight);
            return newImage;
        }

    }//class
}//namespace
