using System.Text;
using System.Text.RegularExpressions;

namespace ac.NGLibrary
{
    /// <summary>Text helpers of the drivers and panels: printer bytes to text and back (code page 1252), Right, paths and names.</summary>
    public static class Conversion
    {
        private static readonly Encoding Encoding = Encoding.GetEncoding(1252);

        public static byte[] StringToByteArray(string value) => Encoding.GetBytes(value ?? "");

        public static string ByteArrayToString(byte[] bytes) => bytes == null ? "" : Encoding.GetString(bytes);

        /// <summary>The last length characters ("abcdef", 3 gives "def"); the whole text when shorter.</summary>
        public static string Right(string value, int length)
        {
            if (value == null) return "";
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>A folder path ending in one directory separator.</summary>
        public static string Backslash(string path)
        {
            path = path ?? "";
            var sep = System.IO.Path.DirectorySeparatorChar.ToString();
            return path.EndsWith(sep) ? path : path + sep;
        }

        /// <summary>Keeps letters, digits, '_', '-' and '.'.</summary>
        public static string RemoveSpecialCharacters(this string value) => Regex.Replace(value ?? "", @"[^\w\.\-]", "");
    }
}
