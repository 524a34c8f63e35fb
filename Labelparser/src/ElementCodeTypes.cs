namespace Labelparser
{
    /// <summary>
    /// Element codes of a label: each element is one line CODE,DATA of the label; the SBn codes are
    /// definitions (variable content sources), the others printable elements.
    /// </summary>
    public enum ElementCodeTypes
    {
        SB1AlphaNumericVariable = 1,
        SB2Counter = 2,
        SB3Shiftcode = 3,
        SB4OneDayBatch = 4,
        SB5DateCalendar = 5,
        SB6Formula = 6,
        SB7SevenDayBatch = 7,
        SB8FreeVariable = 8,
        SB10NumericVariable = 10,
        SB12Time = 12,
        PTText = 101,
        PBBarcode = 102,
        PLLineFrame = 103,
        PGGraphic = 104
    }
}
