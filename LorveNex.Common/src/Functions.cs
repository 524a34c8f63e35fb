using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace LorveNex
{
    /// <summary>
    /// Helper functions that Config calls.
    /// </summary>
    public class Functions
    {
        /// <summary>
        /// parses int from string with "string" | "number": joins every run of digits, a leading
        /// minus makes it negative, no digits give 0 (as LorveNexConverter.Val).
        /// </summary>
        public static int Val(string value)
        {
            if (value == null) return 0;

            string numberValue = Regex.Matches(value, @"\d+").Cast<Match>().Aggregate(String.Empty, (current, match) => current + match);
            if (numberValue == "") numberValue = "0";

            if (value.Trim().StartsWith("-", StringComparison.Ordinal))
                return -int.Parse(numberValue);
            return int.Parse(numberValue);
        }
    }
}
