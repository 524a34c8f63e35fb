namespace LorveNex.Label.Date
{
    /// <summary>
    /// One field of a date-code expression (day, month, week, free text ...), as DateEncoder
    /// splits it.
    /// </summary>
    public class DateFieldProxy
    {
        public DateFieldProxy(int fieldID, string name, bool supportsLeadingZero, bool isFreeText, int flags)
        {
            FieldID = fieldID;
            Name = name;
            SupportsLeadingZero = supportsLeadingZero;
            IsFreeText = isFreeText;
            Flags = flags;
        }

        public int FieldID { get; }
        public string Name { get; }
        public bool SupportsLeadingZero { get; }
        public bool IsFreeText { get; }
        public int Flags { get; set; }
        public bool HasLeadingZero { get; set; }

        /// <summary>The text of a free-text field.</summary>
        public string Value { get; set; }
    }
}
