using System.Drawing;

namespace ac.NGLibrary.Font
{
    /// <summary>
    /// A screen font for a printer font name: the family registered under that name in
    /// FontFamilies.HtFonts (in a style it has), else the installed family of that name.
    /// </summary>
    public class PrivateFont
    {
        public PrivateFont(string fontName, float size, FontStyle style)
        {
            var family = FontFamilies.HtFonts[fontName] as FontFamily;
            if (family != null)
            {
                Font = new System.Drawing.Font(family, size, family.IsStyleAvailable(style) ? style : FontStyle.Regular);
                return;
            }
            Font = new System.Drawing.Font(fontName, size, style);
        }

        public System.Drawing.Font Font { get; }
    }
}
