using System;

namespace ac.NGLibrary
{
    public class PrinterVariable
    {
        public PrinterVariable()
        {
            FullName = string.Empty;
            Prompt = string.Empty;
        }

        public string FullName { get; set; }
        public string Prompt { get; set; }
        /// <summary>
        /// Assumes FullName has at least two characters; a shorter value throws, and the first two
        /// characters are always dropped.
        /// </summary>
        public string Name => FullName.Substring(2);

        // Length restrictions
        public int MaxLength { get; set; } = 0;

        public int MinLength { get; set; } = 0;

        private string _value = string.Empty;

        public string? Value
        {
            get { return _value; }
            set { _value = ReplaceUnicode(value); }
        }

        public string? Formatvariable { get; set; }

        public static string? ReplaceUnicode(string inStr)
        {
            // The marker "\<UNIC(0xHEX)>" carries unpadded hex, e.g. "\<UNIC(0x100)>" for U+0100, so it
            // is decoded up to its ")>" here, before the rewrite below drops that end.
            inStr = System.Text.RegularExpressions.Regex.Replace(inStr, @"\\<UNIC\(0x([0-9A-F]{1,4})\)>", match => ((char)int.Parse(match.Groups[1].Value, System.Globalization.NumberStyles.HexNumber)).ToString());
            var newStr = inStr.Replace("<UNIC(0x", "u").Replace(")>", "");
            // The check runs on the rewritten text, so a backslash-u that only appears after
            // the marker rewrite is decoded as well.
            if (System.Text.RegularExpressions.Regex.Match(newStr, ".*\\\\u.*").Success)
            {
                var regex = new System.Text.RegularExpressions.Regex(@"\\[uU]([0-9A-F]{4})");
                newStr = regex.Replace(newStr, match => ((char)int.Parse(match.Value.Substring(2), System.Globalization.NumberStyles.HexNumber)).ToString());
            }
            return newStr;
        }

        public override string ToString()
        {
            return FullName.Substring(2);
        }

    }//class
}//namespace
