/*
 * Converts between the comma-separated string fields of element data and typed values. Readers
 * take a field by index and fall back to a default, and Join writes values back. Numbers always
 * use the invariant culture, so the machine's locale never changes how they read or write.
 */
using System;
using System.Globalization;
using System.Text;

namespace Labelparser.UtilityFunctions
{
    /// <summary>
    /// Reading and writing the comma-separated fields of element data (code page 1252, invariant
    /// numbers).
    /// </summary>
    public static class Fields
    {
        public static readonly Encoding CodePage = Encoding.GetEncoding(1252);

        public static int Int(string[] fields, int index, int fallback = 0)
        {
            int value;
            // An index past the end, or text that is not a whole number after trimming, gives the
            // fallback; for example "3.0" fails under NumberStyles.Integer.
            return index < fields.Length && int.TryParse(fields[index].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        public static float Float(string[] fields, int index, float fallback = 0)
        {
            float value;
            return index < fields.Length && float.TryParse(fields[index].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        public static string Text(string[] fields, int index)
        {
            return index < fields.Length ? fields[index] : "";
        }

        /// <summary>Joins values with commas, numbers in invariant form.</summary>
        public static string Join(params object[] values)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0) sb.Append(',');
                var f = values[i] as IFormattable;
                // Enums are IFormattable and would come out by name, and a null value becomes an
                // empty field. Example: Join("10,20,0", 12.5f, 100f, 3, 1, "ABC") gives
                // "10,20,0,12.5,100,3,1,ABC".
                sb.Append(f != null ? f.ToString(null, CultureInfo.InvariantCulture) : Convert.ToString(values[i]));
            }
            return sb.ToString();
        }
    }
}
