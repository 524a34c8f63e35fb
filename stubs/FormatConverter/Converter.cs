// Stand-in for FormatConverter.Converter, the outside label-format converter (NiceLabel .nge to .lbx,
// standardised formats to inkjet, images and PDF to printer formats, format previews) that can't be
// had here. It converts nothing: a format is handed on unchanged and no preview is rendered, which
// lets the program's loading, copying and preview paths run.
using System.Drawing;

namespace FormatConverter
{
    public static class Converter
    {
        /// <summary>The conversions the program asks for; No, NoConversion and None are the same "none".</summary>
        public enum FormatConversion
        {
            No = 0,
            NoConversion = No,
            None = No,
            WithoutChange,
            ReadAsis,
            NgeToLbx,
            PrismLabelEditor,
            PrismLabelEditor2ndGen,
            BmpToPdf,
            ReplaceExtObjects,
            ImageReplaceExtObjects,
            StandardifiedToIjet
        }

        /// <summary>
        /// Converts a format; the stand-in returns it unchanged, leaves the name as it is and hands the
        /// input on in outBytes too.
        /// </summary>
        public static byte[] ConvertFormat(byte[] input, FormatConversion conversion, ref string formatName, ref byte[] outBytes)
        {
            outBytes = input;
            return input;
        }

        /// <summary>
        /// Renders a preview of a format of the given file suffix; the stand-in renders none and
        /// leaves image as it was. Returns the format.
        /// </summary>
        public static byte[] GetRenderedImage(string suffix, byte[] format, ref Image image)
        {
            return format;
        }
    }
}
