/*
 * Loads an XML format and draws each of its Object elements onto a white bitmap sized from the
 * print area. The drawing is scaled from document pixels (12 per mm) to the area's dots per mm.
 * Each object is moved to its X,Y and rotated by its Angle, then drawn by its Type. Text and
 * barcode content can come from DataSource elements, and formulas resolve recursively. Fonts are
 * cached across Create calls until Initialize disposes them, and the finished bitmap can be
 * thresholded to pure black and white.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using LorveNex.Label;

namespace LorveNex
{
    /// <summary>
    /// Draws a format in the ACC XML form (as LorveNexConverter writes it) into a bitmap with
    /// System.Drawing: texts, barcodes (as plain bars with their text), lines, rectangles and images.
    /// Object positions are in Document pixels (Document.DotsPerMm); the print area gives the
    /// bitmap's dots across its width in mm.
    /// </summary>
    public class Preview
    {
        /// <summary>
        /// Keyed by font name, size and style; a font stays alive after Create returns and is
        /// disposed only by Initialize.
        /// </summary>
        private readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();

        /// <summary>The part of the label to draw: Width and Length in mm, Dots across the width.</summary>
        public class PrintArea
        {
            public float Width { get; set; } = 53.3f;
            public float Length { get; set; } = 80f;
            /// <summary>
            /// With the defaults, 640 dots over 53.3 mm is about 12.0 dots per mm, so the drawing
            /// scale is close to 1.
            /// </summary>
            public int Dots { get; set; } = 640;
        }

        public class RenderOptions
        {
            public XmlDocument Format { get; set; }
            public bool Monochrome { get; set; } = true;
            public PrintArea PrintArea { get; set; } = new PrintArea();
        }

        /// <summary>Resets the renderer (drops the fonts kept from earlier previews).</summary>
        public void Initialize()
        {
            foreach (var font in _fonts.Values)
                font.Dispose();
            _fonts.Clear();
        }

        /// <summary>Render options for the ACC XML file at that path, its size taken from the format.</summary>
        public static RenderOptions GetRenderOptions(string accFile)
        {
            var doc = new XmlDocument();
            doc.Load(accFile);
            return new RenderOptions
            {
                Format = doc,
                PrintArea = new PrintArea
                {
                    Width = Number(doc.DocumentElement, "FormatWidth", 53.3f),
                    Length = Number(doc.DocumentElement, "FormatHeight", 80f)
                }
            };
        }

        /// <summary>Draws the format of the options.</summary>
        public Bitmap Create(ref RenderOptions options)
        {
            var area = options.PrintArea;
            // Example with the defaults: 640 / 53.3 ≈ 12.0075 dots per mm, and 80 mm × 12.0075
            // rounds to 961 rows.
            var dotsPerMm = area.Dots / area.Width;
            var scale = dotsPerMm / Document.DotsPerMm;
            var bitmap = new Bitmap(area.Dots, Math.Max(1, (int)Math.Round(area.Length * dotsPerMm)));
            var root = options.Format.DocumentElement;
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // Applied once before any object, so every XML coordinate and size is read in
                // document pixels.
                g.ScaleTransform(scale, scale);
                foreach (XmlElement obj in root.SelectNodes("Object"))
                {
                    // Each object's translation and rotation is undone at Restore, so they never
                    // add up from one object to the next.
                    var state = g.Save();
                    g.TranslateTransform(Number(obj, "X"), Number(obj, "Y"));
                    g.RotateTransform(Number(obj, "Angle"));
                    // Matching is exact and case-sensitive; an unknown Type draws nothing.
                    switch (Text(obj, "Type"))
                    {
                        case "Text":
                            DrawText(g, obj, ContentOf(root, obj, "Text"));
                            break;
                        case "Barcode":
                            DrawBarcode(g, obj, ContentOf(root, obj, "Value"));
                            break;
                        case "Linie":
                            // A missing or zero PenWidth still draws a 1-pixel line. The line runs
                            // from the object's origin to (Width, Height), so a horizontal line
                            // has Height 0.
                            using (var pen = new Pen(Color.Black, Math.Max(1, Number(obj, "PenWidth"))))
                                g.DrawLine(pen, 0, 0, Number(obj, "Width"), Number(obj, "Height"));
                            break;
                        case "Rectangle":
                            using (var pen = new Pen(Color.Black, Math.Max(1, Number(obj, "PenWidth"))))
                                g.DrawRectangle(pen, 0, 0, Number(obj, "Width"), Number(obj, "Height"));
                            break;
                        case "Image":
                            DrawImage(g, obj);
                            break;
                    }
                    g.Restore(state);
                }
            }
            // Thresholding comes after all drawing, so antialiased text edges also become pure
            // black or white.
            if (options.Monochrome)
                MakeMonochrome(bitmap);
            return bitmap;
        }

        private void DrawText(Graphics g, XmlElement obj, string text)
        {
            var size = Math.Max(1f, Number(obj, "FontSize", 10f));
            var style = FontStyle.Regular;
            // If parsing fails, Enum.TryParse sets style to its default value, Regular.
            Enum.TryParse(Text(obj, "FontStyle"), out style);
            var key = Text(obj, "FontName") + "|" + size + "|" + style;
            Font font;
            if (!_fonts.TryGetValue(key, out font))
                _fonts[key] = font = new Font(Text(obj, "FontName"), size, style, GraphicsUnit.Pixel);

            var state = g.Save();
            // Squeezes or stretches the text horizontally. At WidthPercent 50 the text, and the
            // inverted background measured under the same transform, are both drawn half as wide.
            g.ScaleTransform(Math.Max(1f, Number(obj, "WidthPercent", 100f)) / 100f, 1f);
            var measured = g.MeasureString(text, font);
            var inverted = Text(obj, "IsInverted") == "True";
            if (inverted)
                g.FillRectangle(Brushes.Black, 0, 0, measured.Width, measured.Height);
            g.DrawString(text, font, inverted ? Brushes.White : Brushes.Black, 0, 0);
            g.Restore(state);
        }

        private static void DrawBarcode(Graphics g, XmlElement obj, string value)
        {
            var width = Number(obj, "Width");
            var height = Number(obj, "Height");
            var module = Math.Max(1f, Number(obj, "LineWidth", 2f));
            // A missing Width or Height gives a square of 21 modules; LineWidth 3 makes it 63 by
            // 63.
            if (width <= 0 || height <= 0)
            {
                // 2D codes give a module size only: a square of 21 modules
                width = height = 21 * module;
            }
            var withText = Text(obj, "TextPosition") == "1";
            // With text, the bars take the top 80 percent and the text font fills the rest; a
            // height of 100 gives 80 of bars and a 20-pixel font.
            var barHeight = withText ? height * 0.8f : height;

            // Bars from the bits of the content, one module each, framed by start and stop bars.
            var bits = new List<bool> { true, false, true };
            // Each character adds its low 8 bits, most significant first, between 3 start and 3
            // stop modules. "AB" gives 22 modules, each a 22nd of the width.
            foreach (var c in value ?? "")
                for (int i = 7; i >= 0; i--)
                    bits.Add(((c >> i) & 1) == 1);
            bits.AddRange(new[] { true, false, true });
            var barWidth = width / bits.Count;
            for (int i = 0; i < bits.Count; i++)
                if (bits[i])
                    g.FillRectangle(Brushes.Black, i * barWidth, 0, barWidth, barHeight);
            if (withText)
                using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(1f, height - barHeight), GraphicsUnit.Pixel))
                    g.DrawString(value, font, Brushes.Black, 0, barHeight);
        }

        private static void DrawImage(Graphics g, XmlElement obj)
        {
            // OrginalImage holds PNG bytes, one char per byte
            var chars = Text(obj, "OrginalImage");
            if (chars.Length == 0)
                return;
            // Each char keeps only its low 8 bits as a byte.
            var bytes = chars.Select(c => (byte)c).ToArray();
            // The stream stays open until the image has been drawn, because Image.FromStream reads
            // from it while the image is in use.
            using (var ms = new MemoryStream(bytes))
            using (var image = Image.FromStream(ms))
                g.DrawImage(image, 0, 0, Math.Max(1, Number(obj, "Width", image.Width)), Math.Max(1, Number(obj, "Height", image.Height)));
        }

        /// <summary>
        /// The content an object shows: its own text, or, with variable data, the value of its data
        /// source; a formula joins its quoted texts and the values of the data sources it names.
        /// </summary>
        private static string ContentOf(XmlElement root, XmlElement obj, string element)
        {
            var own = Text(obj, element);
            // The flag must read exactly "True"; otherwise, or if the named source is missing, the
            // object's own text is shown.
            if (Text(obj, "HasVariableData") != "True")
                return own;
            var source = Source(root, Text(obj, "DataSourceName"));
            if (source == null)
                return own;
            return ValueOf(root, source, 0);
        }

        private static string ValueOf(XmlElement root, XmlElement source, int depth)
        {
            switch (Text(source, "Type"))
            {
                case "Formula":
                    // Stops a formula that names itself, directly or through others: depth 9
                    // yields an empty string instead of recursing without end.
                    if (depth > 8) return "";
                    var result = "";
                    foreach (var part in Text(source, "FormulaExpression").Split('&').Select(p => p.Trim()))
                    {
                        // Quoted parts are literal, and other parts are looked up as source names;
                        // an unknown name is inserted as written. Example: "LOT " & Batch, with
                        // Batch's Value 42, gives "LOT 42".
                        if (part.Length >= 2 && part.StartsWith("\"") && part.EndsWith("\""))
                            result += part.Substring(1, part.Length - 2);
                        else
                        {
                            var named = Source(root, part);
                            result += named != null ? ValueOf(root, named, depth + 1) : part;
                        }
                    }
                    return result;
                case "DateTime":
                    // The current date in the current culture's short form; the source's own
                    // settings are not read.
                    return DateTime.Now.ToShortDateString();
                case "Counter":
                    // Pads with zeros to MinLen, so Value 7 with MinLen 3 gives "007". An empty
                    // MinLen gives no padding, and a longer value is left as it is.
                    return Text(source, "Value").PadLeft(Text(source, "MinLen").Length > 0 ? (int)Number(source, "MinLen") : 0, '0');
                default:
                    return Text(source, "Value");
            }
        }

        private static XmlElement Source(XmlElement root, string name)
        {
            // Only direct DataSource children of the root are searched. With a duplicated name the
            // last one wins, and an empty name matches none.
            return root.SelectNodes("DataSource").Cast<XmlElement>().LastOrDefault(d => Text(d, "Name") == name && name != "");
        }

        private static void MakeMonochrome(Bitmap bitmap)
        {
            // GetBrightness is the HSL lightness: pure red (255,0,0) gives exactly 0.5 and turns
            // white, and anything darker turns black.
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    bitmap.SetPixel(x, y, bitmap.GetPixel(x, y).GetBrightness() < 0.5f ? Color.Black : Color.White);
        }

        private static string Text(XmlElement parent, string name)
        {
            // Takes the first child element of that name; a missing one reads as an empty string.
            var node = parent[name];
            return node != null ? node.InnerText : "";
        }

        /// <summary>Numbers are written in the current culture or the invariant one.</summary>
        private static float Number(XmlElement parent, string name, float fallback = 0)
        {
            var text = Text(parent, name);
            float value;
            // On a German system "1,5" parses through the current culture, and "1.5" fails there
            // but parses as invariant. Both give 1.5, and empty or unreadable text gives the
            // fallback.
            if (float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ||
                float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            return fallback;
        }
    }
}
