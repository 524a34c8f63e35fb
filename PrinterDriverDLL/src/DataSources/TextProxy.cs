/*
 * Describes a text element: its text, the already split lines in RealLines, per-line offsets,
 * spacing, kerning and alignment, plus an InternalFont from which a drawing Font is built.
 * LinePositions and LinePositions_X turn stored relative offsets into absolute coordinates.
 * GetBaseLineY derives a vertical offset from the font's metrics.
 */
using System.Drawing;


using System.Windows.Forms;  

using PrinterDriverDLL.Components;

using PrinterDriverDLL.DataSources.ViewLayer;
using PrinterDriverDLL.DataSources.Sources;

using System.Drawing.Drawing2D;

using PrinterDriverDLL.HelpWrappers;
using InternalFont = ac.NGLibrary.Font.InternalFont;
using PrivateFont = ac.NGLibrary.Font.PrivateFont;

namespace PrinterDriverDLL.DataSources
{
    public class TextProxy : ViewableSource
    {

        public TextProxy()
        {
            this.Text = "";
        }

        public  string Text
        {
            get;
            set;
        }

        public int WidthPercent
        {
            get;
            set;
        } = 100;

        public string[] RealLines
        {
            get;
            set;
        } = new string[] {};

        public InternalFont InternalFont
        {
            get;
            set;
        }

        public float LineDistance
        {
            get;
            set;
        }

        public float[] LinePositionList
        {
            get;
            set;
        }

        public float[] LinePositionList_X
        {
            get;
            set;
        }

        public System.Drawing.Size TrimSpace
        {
            get;
            set;
        }

        public Font Font
        {
            get 
            {
                // Builds a fresh font from InternalFont on every read and returns a clone, so
                // InternalFont must be set first and each caller gets its own Font object. The
                // style is always Regular here.
                PrivateFont pf = new PrivateFont(InternalFont.WindowsFontName, InternalFont.FontSize, FontStyle.Regular);
                return (Font)pf.Font.Clone(); 
            }
        }

        public HorizontalAlignment Alignment
        {
            get;
            set;
        }

        public float Kerning
        {
            get;
            set;
        }
        /// <summary>
        /// Adds fYStart to each stored offset and returns a new array, leaving LinePositionList
        /// unchanged. Example: offsets {0, 12.5} with fYStart 100 give {100, 112.5}.
        /// LinePositionList has no default, so it must be assigned before this call.
        /// </summary>
        public float[] LinePositions(float fYStart)
        {
            if (this.LinePositionList.Length == 0)
                return new float[0];

            int i = 0;
            int l = this.LinePositionList.Length;
            float[] f = new float[l];
            while (i < l)
            {
                f[i] = this.LinePositionList[i] + fYStart;
                i++;
            }
            return f;
        }

        /// <summary>
        /// Works the same way as LinePositions, but on the horizontal offsets in
        /// LinePositionList_X.
        /// </summary>
        public float[] LinePositions_X(float fxStart)
        {
            if (this.LinePositionList_X.Length == 0)
                return new float[0];

            int i = 0;
            int l = this.LinePositionList_X.Length;
            float[] f = new float[l];
            while (i < l)
            {
                f[i] = this.LinePositionList_X[i] + fxStart;
                i++;
            }
            return f;
        }

        public float GetBaseLineY(float textOriginY)
        {
            Font font = this.Font;
            FontFamily ff = font.FontFamily;
            float fAsc = ff.GetEmHeight(FontStyle.Regular);
            int iAsc = ff.GetLineSpacing(FontStyle.Regular);
            // Scales the family's line spacing from design units to the font size. Example: line
            // spacing 2355 over an em height of 2048 at size 10 gives about 11.5, which is added
            // to textOriginY.
            float fBaseLineY = iAsc * (font.Size / fAsc);
            // If the regular-style metrics give NaN, a bold font retries with bold metrics and any
            // other font gets a zero offset.
            if (float.IsNaN(fBaseLineY))
            {
                if (font.Bold)
                {
                    fAsc = ff.GetEmHeight(FontStyle.Bold);
                    iAsc = ff.GetLineSpacing(FontStyle.Bold);
                    fBaseLineY = iAsc * (font.Size / fAsc);
                }else
                {
                    fBaseLineY = 0;
                }
                
            }
                
            return textOriginY + fBaseLineY;
                
        }

        public string[] GetRealLines()
        {
            // Returns the stored array itself, not a copy, so changes made by the caller show up
            // in RealLines.
            return this.RealLines;
        }

        public override string ToString()
        {
            return "Text";
        }
    }
}
