using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Message for IJP.
    /// </summary>
    [ComVisible(true)]
    [Guid("BFEAAF55-ACA8-47c7-9841-A2216869D8FA")]
    public interface IIJPMessage
    {
        /// <summary>
        /// Get-only collection; its items change, not the collection reference.
        /// </summary>
        IJPCalendarConditionCollection CalendarConditions { get; }

        /// <summary>
        /// A byte, 0-255.
        /// </summary>
        byte CharacterHeight { get; set; }

        /// <summary>
        /// Gets or sets character orientation.
        /// </summary>
        IJPCharacterOrientation CharacterOrientation { get; set; }

        /// <summary>
        /// A ushort, while CharacterHeight is a byte.
        /// </summary>
        ushort CharacterWidth { get; set; }

        /// <summary>
        /// Gets the condition used JYS (final number of western calendar year), JY0 (Tencent cypher number of western calendar), JM0 (10 low of month), JD0 (1 low of day), JK0 (Shift), and ccc (Count value).
        /// </summary>
        IJPCountConditionCollection CountConditions { get; }

        /// <summary>
        /// A byte, 0-255.
        /// </summary>
        byte DistancePrintHeadAndWork { get; set; }

        /// <summary>
        /// Read-only here; change it with SetFormatSetup.
        /// </summary>
        IJPFormatSetup FormatSetup { get; }

        /// <summary>
        /// HM, NM or QM, used as they stand.
        /// </summary>
        IJPHiSpeedPrintType HiSpeedPrint { get; set; }

        /// <summary>
        /// Normal, DotMixed or Mixed.
        /// </summary>
        IJPInkDropChargeRule InkDropChargeRule { get; set; }

        /// <summary>
        /// A byte, 0-255.
        /// </summary>
        byte InkDropUse { get; set; }

        /// <summary>
        /// Get-only; change the items with AddItem, RemoveItem and RemoveItemAt.
        /// </summary>
        IJPMessageItemCollection Items { get; }

        /// <summary>
        /// A ushort, 0-65535.
        /// </summary>
        ushort LineSpeed { get; set; }

        /// <summary>
        /// Read-only; SetRow changes the rows per column.
        /// </summary>
        byte MaxRow { get; }

        /// <summary>
        /// Name of the message.
        /// </summary>
        string Nickname { get; set; }

        /// <summary>
        /// Registration data, as returned by ListMessage.
        /// </summary>
        IJPMessageInfo MessageInfo { get; set; }

        /// <summary>
        /// Gets or sets enable print distance with meter.
        /// </summary>
        ushort PrintWidth { get; set; }

        /// <summary>
        /// Gets or sets print start delay forward.
        /// </summary>
        ushort PrintStartDelayForward { get; set; }

        /// <summary>
        /// A ushort, like PrintStartDelayForward.
        /// </summary>
        ushort ReverseDirection { get; set; }

        /// <summary>
        /// A ushort, 0-65535.
        /// </summary>
        ushort PrintTargetWidth { get; set; }

        /// <summary>
        /// Product speed matching setting, an enum.
        /// </summary>
        IJPProductSpeedMatching ProductSpeedMatching { get; set; }

        /// <summary>
        /// A ushort, 0-65535.
        /// </summary>
        ushort PulseRateDivisionFactor { get; set; }

        /// <summary>
        /// Read together with RepeatIntervals.
        /// </summary>
        ushort RepeatCount { get; set; }

        /// <summary>
        /// A uint, while RepeatCount is a ushort.
        /// </summary>
        uint RepeatIntervals { get; set; }

        /// <summary>
        /// Get-only; edit it through the collection's own methods.
        /// </summary>
        IJPShiftCodeCollection ShiftCodes { get; }

        /// <summary>
        /// Pairs with SpeedCompensationControl.
        /// </summary>
        IJPSpeedCompensation SpeedCompensation { get; set; }

        /// <summary>
        /// Signed, unlike most settings here.
        /// </summary>
        short SpeedCompensationControl { get; set; }

        /// <summary>
        /// The value is set separately in TargetSensorFilterValue.
        /// </summary>
        IJPSensorFilter TargetSensorFilter { get; set; }

        /// <summary>
        /// A ushort, 0-65535.
        /// </summary>
        ushort TargetSensorTimer { get; set; }

        /// <summary>
        /// Time count condition; its ranges and reset are strings.
        /// </summary>
        IJPTimeCountCondition TimeCount { get; set; }

        /// <summary>
        /// Gets or sets target sensor filter value (point).
        /// </summary>
        ushort TargetSensorFilterValue { get; set; }

        /// <summary>
        /// Barcode, calendar offset, DIN, EAN prefix and QR settings.
        /// </summary>
        IJPVariousPrintSetup VariousPrintSetup { get; set; }

        /// <summary>
        /// Returns an int; the interface does not define its meaning.
        /// </summary>
        int AddColumn();

        /// <summary>
        /// Adds the item.
        /// </summary>
        void AddItem();

        /// <summary>
        /// nPos selects the column. Returns an int.
        /// </summary>
        int DeleteColumn(int nPos);

        /// <summary>
        /// Inserts at nPos. Returns an int, like DeleteColumn.
        /// </summary>
        int InsertColumn(int nPos);

        /// <summary>
        /// Removes by reference.
        /// </summary>
        void RemoveItem(IIJPMessageItem item);

        /// <summary>
        /// index must be within Items.Count.
        /// </summary>
        void RemoveItemAt(int index);

        /// <summary>
        /// The only way to change FormatSetup.
        /// </summary>
        void SetFormatSetup(IJPFormatSetup setup);

        /// <summary>
        /// rowCount is a byte. Returns an int.
        /// </summary>
        int SetRow(int colPos, byte rowCount);
    }
}
