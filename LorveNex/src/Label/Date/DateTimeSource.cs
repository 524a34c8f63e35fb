using System;
using System.Collections.Generic;
using System.Linq;
using PrinterDriverDLL.DataSources.Sources;

namespace LorveNex.Label.Date
{
    /// <summary>
    /// The settings of a date data source that DateEncoder reads: offsets (OFFSET_CONST,
    /// OFFSET_1 .. OFFSET_6) and substitution codes (SUBSTI_*), each a DatePropertyProxy.
    /// </summary>
    public class DateTimeSource
    {
        public List<DatePropertyProxy> Properties { get; } = new List<DatePropertyProxy>();

        /// <summary>Substitution table in use; 255 means none (plain localized names).</summary>
        public byte TableNumber { get; set; } = byte.MaxValue;

        public bool HasSubstitutionRules { get; set; }

        /// <summary>The property of that name, or null.</summary>
        public DatePropertyProxy GetProperty(string name)
        {
            return Properties.FirstOrDefault(p => string.Equals(p.PropertyName, name, StringComparison.Ordinal));
        }
    }
}
