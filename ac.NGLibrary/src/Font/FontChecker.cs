using System.Collections;
using System.Drawing;
using System.Drawing.Text;

namespace ac.NGLibrary.Font
{
    internal class FontChecker
    {
        /// <summary>
        /// Filled by FillFonts during type initialization; FillFonts assigns the field itself, and
        /// the initializer then assigns the same table again.
        /// </summary>
        private static Hashtable _htFonts = FillFonts();

        /// <summary>
        /// For each family, adds an entry for each of the Strikeout, Italic, Underline and Bold
        /// styles it supports, plus one "_Regular" entry for every family. The stored fonts are
        /// created at size 10 in the default unit, points.
        /// </summary>
        private static Hashtable FillFonts()
        {
            _htFonts = new Hashtable();
            var objFont = new InstalledFontCollection();
            for (int i = 0; i < objFont.Families.Length; i++)
            {
                System.Drawing.Font objFontAux = null;
                if (objFont.Families[i].IsStyleAvailable(FontStyle.Strikeout))
                {
                    _htFonts.Add(objFont.Families[i].Name + "_" + FontStyle.Strikeout.ToString(), new System.Drawing.Font(objFont.Families[i], 10, FontStyle.Strikeout));
                    objFontAux = new System.Drawing.Font(objFont.Families[i], 10, FontStyle.Strikeout);
                }
                if (objFont.Families[i].IsStyleAvailable(FontStyle.Italic))
                {
                    _htFonts.Add(objFont.Families[i].Name + "_" + FontStyle.Italic.ToString(), new System.Drawing.Font(objFont.Families[i], 10, FontStyle.Italic));
                    objFontAux = new System.Drawing.Font(objFont.Families[i], 10, FontStyle.Italic);
                }
                if (objFont.Families[i].IsStyleAvailable(FontStyle.Underline))
                {
                    _htFonts.Add(
                        objFont.Families[i].Name + "_" + FontStyle.Underline.ToString(),
                        new System.Drawing.Font(
                        objFont.Families[i], 10, FontStyle.Underline));
                    objFontAux = new System.Drawing.Font(objFont.Families[i], 10, FontStyle.Underline);
                }
                if (objFont.Families[i].IsStyleAvailable(FontStyle.Bold))
                {
                    _htFonts.Add(
                        objFont.Families[i].Name + "_" + FontStyle.Bold.ToString(),
                        new System.Drawing.Font(
                        objFont.Families[i], 10, FontStyle.Bold));
                    objFontAux = new System.Drawing.Font(objFont.Families[i], 10, FontStyle.Bold);
                }
                // The Regular entry holds the Regular font when that style exists. Otherwise it
                // holds the font from the last earlier check that matched, so Bold wins over
                // Underline, Italic and Strikeout.
                if (objFont.Families[i].IsStyleAvailable(FontStyle.Regular))
                {
                    objFontAux = new System.Drawing.Font(objFont.Families[i], 10, FontStyle.Regular);
                }
                _htFonts.Add(objFont.Families[i].Name + "_" + FontStyle.Regular.ToString(), objFontAux);
            }
            return _htFonts;
        }
        /// <summary>
        /// Starts from Regular and ORs in, for each style name in the flags, that style's stored
        /// font style and the style of the family's Regular entry (Arial's when the family is
        /// missing). Example: "Arial" with Bold|Italic splits into "Bold" and "Italic", which
        /// contribute Bold and Italic; the Regular entry adds nothing, giving Bold|Italic. For a
        /// family with only a Bold face, the Regular entry holds Bold, so every request yields at
        /// least Bold.
        /// </summary>
        public static FontStyle CheckStyle(string fontname, FontStyle styles)
        {
            FontStyle output = FontStyle.Regular;
            // Combined flags print as "Bold, Italic"; removing the spaces lets each piece match a
            // key suffix.
            string[] chekStyles = styles.ToString().Replace(" ", "").Split(new[] {','});
            foreach (string style in chekStyles)
            {
                if (_htFonts.ContainsKey(fontname + "_" + style))
                {
                    output |= ((System.Drawing.Font) _htFonts[fontname + "_" + style]).Style;
                }
                if (_htFonts.ContainsKey(fontname + "_" + FontStyle.Regular.ToString()))
                {
                    output |= ((System.Drawing.Font) _htFonts[fontname + "_" + FontStyle.Regular.ToString()]).Style;
                }
                else
                {
                    output |= ((System.Drawing.Font) _htFonts["Arial_" + FontStyle.Regular.ToString()]).Style;
                }
            }
            return output;
        }

        /// <summary>
        /// Builds the font directly. Only when that constructor throws does it rebuild the style
        /// from the table and try once more; an exception from the second attempt reaches the
        /// caller.
        /// </summary>
        internal static System.Drawing.Font GetFont(string fontName, float fontSizeF, FontStyle styles)
        {
            try
            {
                return new System.Drawing.Font(fontName, fontSizeF, styles);
            }
            catch (System.Exception)
            {
                FontStyle newStyle = FontStyle.Regular;
                string[] chekStyles = styles.ToString().Split(new[] {','});
                // Each style piece contributes that style's stored font if the family has one,
                // else the family's Regular entry, else Arial's Regular entry.
                foreach (string style in chekStyles)
                {
                    if (_htFonts.ContainsKey(fontName + "_" + style))
                    {
                        newStyle |= ((System.Drawing.Font) _htFonts[fontName + "_" + style]).Style;
                    }
                    else if (_htFonts.ContainsKey(fontName + "_" + FontStyle.Regular.ToString()))
                    {
                        newStyle |= ((System.Drawing.Font) _htFonts[fontName + "_" + FontStyle.Regular.ToString()]).Style;
                    }
                    else
                    {
                        newStyle |= ((System.Drawing.Font) _htFonts["Arial_" + FontStyle.Regular.ToString()]).Style;
                    }
                }
                return new System.Drawing.Font(fontName, fontSizeF, newStyle);
            }
        }
    }
}
