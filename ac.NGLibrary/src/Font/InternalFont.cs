using System;
using System.Collections;
using System.Drawing;
using ac.aControl;


namespace ac.NGLibrary.Font
{
    public class InternalFont
    {
        /// <summary>
        /// Set only by the flag constructors; it stays Regular (zero) when no flag is given and in
        /// the single-argument constructor.
        /// </summary>
        readonly FontStyle _fontStyle;
        static readonly Hashtable _htFonts = new Hashtable();

        /// <summary>
        /// Builds a default entry: scale, offsets and size are all 1, the font number is empty, and
        /// all sizes are supported.
        /// </summary>
        public InternalFont(string printerFontName)
        {
            IsDefaultInternalFont = true;
            FontNr = "";
            SupportAllFontSizes = true;
            SupportedFontSizes = "";
            PrinterFontName = printerFontName;
            XOffset = 1.0F;
            YOffset = 1.0F;
            FontScaleFactor = 1.0F;
            FontSize = 1.0F;
        }

        /// <summary>
        /// Same as the twelve-argument overload, but with SupportAllFontSizes true and an empty
        /// SupportedFontSizes.
        /// </summary>
        public InternalFont(bool bIsDefaultInternalFont, string printerFontName, float xOffset, float yOffset,
            float fontScale, bool isBold, bool isItalic, bool isUnderlined, float fontSize, string sFontNr)
        {
            SupportAllFontSizes = true;
            SupportedFontSizes = "";
            IsDefaultInternalFont = bIsDefaultInternalFont;
            PrinterFontName = printerFontName;
            XOffset = xOffset;
            YOffset = yOffset;
            FontScaleFactor = fontScale;
            FontSize = fontSize;
            FontNr = sFontNr;
            if (isBold)
                _fontStyle |= FontStyle.Bold;
            if (isItalic)
                _fontStyle |= FontStyle.Italic;
            if (isUnderlined)
                _fontStyle |= FontStyle.Underline;
        }

        public InternalFont(bool bIsDefaultInternalFont, string printerFontName, float xOffset, float yOffset,
            float fontScale, bool isBold, bool isItalic, bool isUnderlined, float fontSize, string sFontNr,
            bool bSupportAllFontSizes, string sSupportedFontSizes)
        {
            IsDefaultInternalFont = bIsDefaultInternalFont;
            PrinterFontName = printerFontName;
            XOffset = xOffset;
            YOffset = yOffset;
            FontScaleFactor = fontScale;
            FontSize = fontSize;
            FontNr = sFontNr;
            SupportAllFontSizes = bSupportAllFontSizes;
            SupportedFontSizes = sSupportedFontSizes;

            if (isBold)
                _fontStyle |= FontStyle.Bold;
            if (isItalic)
                _fontStyle |= FontStyle.Italic;
            if (isUnderlined)
                _fontStyle |= FontStyle.Underline;
        }

        public float FontScaleFactor { get; private set; }


        public string WindowsFontName
        {
            get { return PrinterFontName; }
        }

        public string PrinterFontName { get; }

        /// <summary>
        /// Builds a new font on every read, so each read returns a separate Font object.
        /// </summary>
        public System.Drawing.Font DrawingFont
        {
            get { return new PrivateFont(PrinterFontName, FontSize, _fontStyle).Font; }
        }

        public float FontSize { get; set; }
        public float YOffset { get; set; }
        public float XOffset { get; set; }
        public string FontNr { get; set; }
        public bool SupportAllFontSizes { get; set; }
        public bool IsDefaultInternalFont { get; set; }
        public string SupportedFontSizes { get; set; }

        /// <summary>
        /// Replaces a zero FontScaleFactor with 1 on this instance before copying. The style flags
        /// are read through three DrawingFont reads, each building a new font. The copy comes from
        /// the ten-argument constructor, so it gets SupportAllFontSizes true and an empty
        /// SupportedFontSizes whatever this instance holds. On an exception it logs and returns
        /// null.
        /// </summary>
        public InternalFont Clone()
        {
            InternalFont objInternalFont = null;
            try
            {
                if (FontScaleFactor == 0)
                    FontScaleFactor = 1f;
                objInternalFont = new InternalFont(IsDefaultInternalFont, PrinterFontName, XOffset, YOffset,
                    FontScaleFactor, DrawingFont.Bold, DrawingFont.Italic, DrawingFont.Underline, FontSize, FontNr);
                objInternalFont.FontSize = FontSize;
            }
            catch (System.Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            return objInternalFont;
        }

        public System.Drawing.Font GetFontWithSize(float nFontSize)
        {
            return new PrivateFont(PrinterFontName, nFontSize, _fontStyle).Font;
        }


        /// <summary>
        /// FontSize is formatted with the current culture, so 10.5 gives "Arial;10.5" or
        /// "Arial;10,5" depending on locale.
        /// </summary>
        public override string ToString()
        {
            return (PrinterFontName + ";" + FontSize.ToString());
        }

        /// <summary>
        /// Scales the current size and keeps the name and style; for example, a 10-point font with
        /// zoom 1.5 becomes 15.
        /// </summary>
        public System.Drawing.Font GetFontWithZoomFactor(float zoomFactor)
        {
            PrivateFont privFont = null;
            try
            {
                privFont = new PrivateFont(DrawingFont.Name, DrawingFont.Size*zoomFactor, DrawingFont.Style);
            }
            catch (System.Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            return privFont.Font;
        }

        /// <summary>
        /// Example: for "Arial" with Regular, the first construction succeeds, the second repeats
        /// it, and Regular is cached under "ArialRegular". For a font whose only face is Bold
        /// Italic, Regular fails so Bold is added, Bold fails so Italic is added, and Bold|Italic
        /// succeeds and is cached and returned.
        /// </summary>
        public static FontStyle CheckStyle(string fontname, FontStyle style)
        {
            // The key uses the requested style, and the adjusted style is stored under that key.
            string key = fontname + style;
            lock (_htFonts)
            {
                if (_htFonts.ContainsKey(key))
                {
                    return (FontStyle) _htFonts[key];
                }
                // These names get Italic added before any construction is tried.
                if (fontname == "Monotype Corsiva" || fontname == "Brush Script MT" || fontname == "Harlow Solid Italic" ||
                    fontname == "Palace Script MT" || fontname == "Vivaldi")
                {
                    style |= FontStyle.Italic;
                }
                // This first attempt never returns; on success the next block repeats the same
                // construction and returns.
                try
                {
                    new System.Drawing.Font(fontname, 10f, style);
                }
                catch
                {
                    style |= FontStyle.Bold;
                }
                try
                {
                    new System.Drawing.Font(fontname, 10f, style);
                    _htFonts[key] = style;
                    return style;
                }
                catch
                {
                    style |= FontStyle.Italic;
                }
                try
                {
                    new System.Drawing.Font(fontname, 10f, style);
                    _htFonts[key] = style;
                    return style;
                }
                catch
                {
                    style |= FontStyle.Strikeout;
                }
                try
                {
                    new System.Drawing.Font(fontname, 10f, style);
                    _htFonts[key] = style;
                    return style;
                }
                catch
                {
                    style |= FontStyle.Underline;
                }
                try
                {
                    new System.Drawing.Font(fontname, 10f, style);
                    _htFonts[key] = style;
                    return style;
                }
                catch
                {
                    // Adding Regular changes nothing because Regular is zero; when every attempt
                    // failed, the accumulated flags are cached and returned below.
                    style |= FontStyle.Regular;
                }
            }
            // Runs outside the lock.
            _htFonts[key] = style;
            return style;
        }
    }
}
