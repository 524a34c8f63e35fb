using System;
using System.Text;

namespace LorveNex.LTIConverter
{
    /// <summary>
    /// Converts a layout stored by the file printers (XL, TP4000, TP4100), the upload command
    /// {FI,NAME,m;n,h,w,x,y,ribbon,..;lines}, into the label form that Labelparser.Label reads,
    /// &lt;LI,NAME,NAME;n,h,w,x,y,ribbonAdvance,ribbonRewind,saveVariableFields;lines&gt;. The header
    /// keeps the size and offsets, the one ribbon value gives advance and rewind, and the element
    /// lines are kept as they are.
    /// </summary>
    public static class LTIConverter
    {
        private static readonly Encoding CodePage = Encoding.GetEncoding(1252);

        public static byte[] ConvertToLtuFormat(byte[] content)
        {
            var text = CodePage.GetString(content);
            var start = text.IndexOf("{FI,", StringComparison.OrdinalIgnoreCase);
            if (start < 0)
                return content;
            var end = text.IndexOf('}', start);
            var body = text.Substring(start + 4, (end < 0 ? text.Length : end) - start - 4);

            var nameEnd = body.IndexOf(',');
            var name = nameEnd < 0 ? body : body.Substring(0, nameEnd);
            var parts = (nameEnd < 0 ? "" : body.Substring(nameEnd + 1)).Split(new[] { ';' }, 3);
            var header = parts.Length > 1 ? parts[1].Split(',') : new string[0];
            var field = new Func<int, string>(i => i < header.Length ? header[i].Trim() : "0");
            var ltuHeader = string.Join(",", new[] { field(0), field(1), field(2), field(3), field(4), field(5), field(5), "0" });
            return CodePage.GetBytes("<LI," + name + "," + name + ";" + ltuHeader + ";" + (parts.Length > 2 ? parts[2] : "") + ">");
        }
    }
}
