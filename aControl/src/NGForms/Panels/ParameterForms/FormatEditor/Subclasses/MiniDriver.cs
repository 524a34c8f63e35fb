/*
 * Builds one escape-sequence string that describes a label format for a printer. Elements are
 * collected with AddElement. GetFormatSequence then writes a 10-character format name, one
 * variable header per variable element and one field record per element, in the order they were
 * added. Each field record gets its coordinates from GetPositionString, which adjusts barcode
 * content, measures text and keeps a running vertical offset that all fields share through a ref
 * parameter. AppendHeader closes the body with fixed trailer sequences and puts the body's own
 * six-digit length in front of it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.Subclasses;

namespace ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.Subclasses
{
    class MiniDriver
    {
        /// <summary>
        /// Format width in the same units as element X before the ×12 scaling; it is read only when
        /// an element is centred with X == -1.
        /// </summary>
        private readonly double _maxFormatWidth;
        /// <summary>
        /// Elements are kept by reference in insertion order, and that order decides both header
        /// order and vertical stacking. The content padding and text heights set while building a
        /// sequence therefore stay on the caller's objects.
        /// </summary>
        private readonly List<FormatElement> _elements = new List<FormatElement>(25);
        private readonly string ESC = '\x1B'.ToString();

        /// <summary>
        /// A width of 0 is treated as 2. Widths 2, 4 and 8, and any other value, give 26.65 times
        /// the width; case 2 and the default multiply in float precision. Width 6 is fixed at 160
        /// instead of the 159.9 the formula gives. Example: width 4 gives 106.6.
        /// </summary>
        public MiniDriver(int width)
        {
            if (width == 0)
                width = 2;

            switch (width)
            {
                case 2:
                    _maxFormatWidth = 26.65f * 2;
                    break;
                case 4:
                    _maxFormatWidth = 26.65 * 4;
                    break;
                case 6:
                    _maxFormatWidth = 160;
                    break;
                case 8:
                    _maxFormatWidth = 26.65 * 8;
                    break;
                default:
                    _maxFormatWidth = 26.65f * width;
                    break;
            }
        }

        public void AddElement(FormatElement element)
        {
            _elements.Add(element);
        }

        /// <summary>
        /// The name is cut to 10 characters and right-padded with spaces, so the name field is
        /// always exactly 10 characters. A null name throws. All variable headers are written
        /// before any field record.
        /// </summary>
        public string GetFormatSequence(string formatName, FormController controller)
        {
            var formatSequence = string.Empty;

            if (formatName.Length > 10)
                formatName = formatName.Substring(0, 10);

            formatSequence = ESC + @"F" + formatName.PadRight(10, ' ');

            foreach (var element in _elements)
                formatSequence += createVariableHeader(element);

            // Running vertical position, shared by every CreateFieldSequence call so that each
            // element is placed below the previous one. It restarts at 0 on each call.
            var y = 0;

            foreach (var element in _elements)
                formatSequence += CreateFieldSequence(element, ref y);

            formatSequence = AppendHeader(formatSequence);

            return formatSequence;
        }

        /// <summary>
        /// The trailer is added before the length is taken, so the six-digit count covers the whole
        /// body including the trailer, but not "~1" or the count itself. Example: a 120-character
        /// body becomes "~1000120" followed by the body.
        /// </summary>
        public string AppendHeader(string s)
        {
            s = s + ESC + @"S100" + ESC + "X07050ÿ" + ESC + "Q00000";
            var length = (long)s.Length;
            return "~1" + length.ToString("000000") + s;
        }

        /// <summary>
        /// Fixed elements return an empty string, so only variables produce a header. Its fields
        /// are separated by vertical tabs, and it ends with two of them.
        /// </summary>
        private string createVariableHeader(FormatElement element)
        {
            var escapeSequence = '\x1B'.ToString();
            var vTab = '\v';
            var header = string.Empty;

            if (element.IsVariable)
                header += escapeSequence + "VI" + element.Name + vTab.ToString() + element.Content + vTab.ToString() + element.Prompt + vTab.ToString() + "0 00000099" + vTab.ToString() + vTab.ToString();
            return header;
        }

        /// <summary>
        /// GetPositionString runs before the content is appended. Because it pads barcode content
        /// and sets text heights, the content written here is the adjusted one. Barcode IDs outside
        /// 0 to 4 get an empty type code and no height or width parameters.
        /// </summary>
        private string CreateFieldSequence(FormatElement element, ref int y)
        {
            var escapeSequence = '\x1B'.ToString();
            var vTab = '\v';
            var s = string.Empty;

            var width = 0;

            s += escapeSequence; //header
            if (element is BarcodeElement)
            {
                width = ((BarcodeElement)element).LineWidth;

                s += "#B"; // Barcode Marker
                s += getBarcodeID(element);
                s += GetPositionString(element, ref y); // the position is from left-lower-corner! + height - value considered!
                s += "0"; // flag for Variable?
                s += "0"; //flag1

                if (element.IsVariable)
                {
                    s += "VI";
                    s += element.Name + vTab.ToString();   //Variable Name
                } else
                {
                    s += "F";
                    s += element.Content + vTab.ToString();   //Fix Content
                }

                switch (element.ID)
                {
                    case 0:
                        // The height is scaled by 12 and written as five digits; for example,
                        // Height 10 gives "00120".
                        s += (element.Height * 12).ToString("00000"); //Barcode Height
                        s += ((BarcodeElement)element).LineWidth.ToString("00"); //CAs+Constant Ratio
                        s += "1";           //Symbol Type & Orientation
                        s += "0";           //BWratio
                        break;

                    case 1:
                        s += (element.Height * 12).ToString("00000"); //Barcode Height
                        s += ((BarcodeElement)element).LineWidth.ToString("00"); //CAs+Constant Ratio
                        s += "1";           //Symbol Type & Orientation
                        s += "0";           //BWratio
                        break;

                    case 2:
                        s += (element.Height * 12).ToString("00000"); //Barcode Height
                        s += ((BarcodeElement)element).LineWidth.ToString("00"); //CAs+Constant Ratio
                        s += "1";           //Symbol Type & Orientation
                        s += "0";           //BWratio
                        break;

                    case 3:
                        s += (element.Height * 12).ToString("00000"); //Barcode Height
                        s += ((BarcodeElement)element).LineWidth.ToString("00"); //CAs+Constant Ratio
                        s += "1";           //Symbol Type & Orientation
                        s += "0";           //BWratio
                        break;

                    case 4:
                        s += (element.Height * 12).ToString("00000"); //Barcode Height
                        s += ((BarcodeElement)element).LineWidth.ToString("00"); //CAs+Constant Ratio
                        s += "1";           //Symbol Type & Orientation
                        s += "0";           //BWratio
                        s += "00";
                        break;
                }
            }
            else
            {
                s += "#T"; //Escape Sequence
                // Text records write the element ID itself as a two-digit number.
                // GetPositionString maps this same ID to the font it measures with.
                s += element.ID.ToString("00");
                s += GetPositionString(element, ref y); //Position
                s += "0";//Single Variable Flag
                s += "0";//Multiple Variable Flag
                if (element.IsVariable)
                {
                    s += "VI";
                    s += element.Name;  //Variable Name
                }
                else
                {
                    s += "F";
                    s += element.Content; //Fix Content
                }
                s += vTab.ToString(); //Delimiter
                s += element.SizeFactor.ToString("00");    //Font Size
                s += "L"; //Sets the label orientation
                s += "000"; //Font Style
            }
            return s;
        }

        /// <summary>
        /// Maps the element ID to the printer code. The codes are not in ID order (2 gives "05", 4
        /// gives "04"), and any other ID gives an empty string.
        /// </summary>
        private string getBarcodeID(FormatElement element)
        {
            var barcodeId = string.Empty;

            switch (element.ID)
            {
                case 0:
                    barcodeId = "00"; // ordBAR IX_25 CODE        code 5 per 2
                    break;
                case 1:
                    barcodeId = "01"; // ordBAR TRIOPTIC (UPC-A) code 5 per 5
                    break;
                case 2:
                    barcodeId = "05"; // ordBAR CODE39           code 5 per 5
                    break;
                case 3:
                    barcodeId = "06"; // msiB  CODE MSI          code 5 per 5
                    break;
                case 4:
                    barcodeId = "04"; // ordBAR CODE 128         code 5 per 5
                    break;
            }

            return barcodeId;
        }

        /// <summary>
        /// Changes the element in place and returns the same instance. ID 0 is forced to exactly 7
        /// characters: "123" becomes "0000123" and "123456789" becomes "1234567". ID 1 is forced to
        /// exactly 12 characters. ID 2 is only padded, so longer content is kept. IDs 3 and 4 and
        /// all text elements pass through unchanged.
        /// </summary>
        public FormatElement ValidateElementContent(FormatElement element)
        {
            if (element is BarcodeElement)
            {
                switch (element.ID)
                {
                    case 0:
                        element.Content = element.Content.PadLeft(7, '0');
                        if (element.Content.Length > 7)
                            element.Content = element.Content.Substring(0, 7);
                        break;
                    case 1:
                        element.Content = element.Content.PadLeft(12, '0').Substring(0, 12);
                        break;
                    case 2:
                        element.Content = element.Content.PadLeft(7, '0');
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                }
            }
            return element;
        }

        private string GetPositionString(FormatElement element, ref int startY)
        {
            float width = 0;

            element = ValidateElementContent(element);

            if (element is BarcodeElement)
            {
                var barcodeElement = element as BarcodeElement;
                switch (element.ID)
                {
                    case 0:// ordBAR IX_25 CODE
                        // Barcode width is a per-type factor times LineWidth; for example, ID 0
                        // with LineWidth 2 gives 134.
                        width = 67 * barcodeElement.LineWidth;
                        break;
                    case 1:// ordBAR TRIOPTIC (UPC-A)
                        width = 106 * barcodeElement.LineWidth;
                        break;
                    case 2:// ordBAR CODE39
                        width = 113 * barcodeElement.LineWidth;
                        break;
                    case 3:// msiB  CODE MSI
                        width = 67 * barcodeElement.LineWidth;
                        break;
                    case 4:// ordBAR CODE 128
                        // This type's width depends on content length instead of LineWidth: 3
                        // characters give 34.
                        width = 11 * barcodeElement.Content.Length + 1;
                        break;
                }
            } else
            {
                var font = new NGLibrary.Font.InternalFont("arial").GetFontWithSize(element.SizeFactor);
                switch (element.ID)
                {
                    case 0:
                        font = new NGLibrary.Font.InternalFont("ocrb").GetFontWithSize(element.SizeFactor);
                        break;
                    case 1:
                        font = new NGLibrary.Font.InternalFont("gill sans bold").GetFontWithSize(element.SizeFactor);
                        break;
                    case 2:
                        font = new NGLibrary.Font.InternalFont("helvetica").GetFontWithSize(element.SizeFactor);
                        break;
                    case 3:
                        font = new NGLibrary.Font.InternalFont("century gothic").GetFontWithSize(element.SizeFactor);
                        break;
                    case 4:
                        font = new NGLibrary.Font.InternalFont("arial bold").GetFontWithSize(element.SizeFactor);
                        break;
                    case 5:
                        font = new NGLibrary.Font.InternalFont("arial").GetFontWithSize(element.SizeFactor);
                        break;
                    case 6:
                        font = new NGLibrary.Font.InternalFont("ocr-a").GetFontWithSize(element.SizeFactor);
                        break;
                }

                using (var g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    var length = g.MeasureString(element.Content, font);
                    
                    // The width is 2.5 times the measured width, so 40 gives 100. The element's
                    // Height is overwritten with twice the measured height, truncated, and is used
                    // below without further scaling.
                    width = (length.Width * 2) + ((length.Width * 2) / 2);
                    element.Height = (int)(length.Height * 2);
                }
            }

            // X == -1 centres the element. Example: format width 2 and element width 134 give
            // 53.3*12/2 - 67, which is 252. A centred element wider than the format is placed
            // at x 0.
            int x;
            if (element.X == -1)
                x = Math.Max(0, (int)((_maxFormatWidth * 12 / 2d) - (width / 2)));
            else
                x = element.X * 12;

            var height = element.Height;
            if (element is BarcodeElement)
                height = element.Height * 12;
            // Example: with startY 0, a barcode of Height 10 and VerticalDistance 2 gives height
            // 120, and startY becomes 144. The barcode is written at Y 24, which is startY minus
            // height. A following text element of height 30 with no gap moves startY to 174 and is
            // written at 174.
            startY = startY + height + (element.VerticalDistance * 12);
            var positionString = x.ToString("00000") + (startY - height).ToString("00000");
            if (!(element is BarcodeElement))
                positionString = x.ToString("00000") + startY.ToString("00000");
            return positionString;
        }
    }
}
