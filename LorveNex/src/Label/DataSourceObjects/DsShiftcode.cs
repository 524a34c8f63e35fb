using System;

namespace LorveNex.Label.DataSourceObjects
{
    /// <summary>
    /// The shifts of a shift-code data source, one slot per shift: Days (1 = used), Start and End
    /// (minutes of the day) and Date (the code printed during the shift).
    /// </summary>
    [Serializable]
    public class ShiftCodeInfo
    {
        public const int Slots = 21;

        public byte[] Days = new byte[Slots];
        public ushort[] Start = new ushort[Slots];
        public ushort[] End = new ushort[Slots];
        public string[] Date = new string[Slots];
    }

    /// <summary>A shift-code data source.</summary>
    public class DsShiftcode : DataSourceObject
    {
        public DsShiftcode()
        {
            Prompt = "Shiftcode";
        }

        public ShiftCodeInfo ShiftCodeInfo { get; } = new ShiftCodeInfo();
    }
}
