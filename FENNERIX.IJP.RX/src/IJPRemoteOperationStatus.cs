/*
 * Byte-backed remote operation status codes whose values are the ASCII codes of the characters in
 * each member's first comment, starting at 48 for '0'. The trailing comment number is the member's
 * position in the list, not its stored value, so PumpMotorFault has the value 94 but is at
 * position 42. The values are not contiguous, and the default value 0 matches no member. A byte
 * with no listed value, such as 64, still casts to this type, but Enum.IsDefined reports false for
 * it.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPRemoteOperationStatus : byte {    // id:type
        Suspend = 48,//'0' ,    //0
        Warmingup = 49,//'1', //1
        Printable = 50,//'2', //2
        DeflectionVoltageFault = 51,//'3', //3
        MainInkTankTooFull = 52,//'4', //4
        BlankPrintItems = 53,//'5', //5
        InkDropChargeTooLow = 54,//'6', //6
        InkDropChargeTooHigh = 55,//'7', //7
        PrintHeadCoverOpen = 56,//'8', //8
        TargetSensorFault = 57,//'9', //9
        NoiseFault_C = 58,//':', //10
        TargetSpacingTooClose = 59,//';', //11
        ImproperSensorPosition = 60,//'<', //12
        NoiseFault_M = 61,//'=', //13
        ChargeVoltageFault = 62,//'>', //14
        BarcodeShortOnNumbers = 63,//'?', //15
        /// <summary>
        /// Value 64, the '@' character, has no member, so from here on each value exceeds its
        /// position by 49 rather than 48.
        /// </summary>
        MultiDCPowerSupplyFanFault = 65,//'A', //16
        DeflectionVoltageLeakage = 66,//'B', //17
        PrintOverlapFault = 67,//'C', //18
        InkLowFault = 68,//'D', //19
        MakeupInkLowFault = 69,//'E', //20
        PrintDataChangeoverInProgress_M = 70,//'F', //21
        ExcessiveFormatCount = 71,//'G', //22
        MakeupInkReplenishmentTimeout = 72,//'H', //23
        Suspending = 73,//'I', //24
        InkReplenishmentTimeout = 74,//'J', //25
        NoInkDropCharge = 75,//'K', //26
        InkHeatingUnitTooHigh = 76,//'L', //27
        InkHeatingUnitTemperatureSensorFault = 77,//'M', //28
        InkHeatingUnitOverCurrent = 78,//'N', //29
        InternalCommunicationError_C = 79,//'O', //30
        InternalCommunicationError_M = 80,//'P', //31
        InternalCommunicationError_S = 81,//'Q', //32
        NoiseFault_S = 82,//'R', //33
        F_MemoryFault_C = 83,//'S', //34
        F_MemoryFault_M = 84,//'T', //35
        AmbientTemperatureSensorFault = 85,//'U', //36
        CoolingFanFault = 86,//'V', //37
        /// <summary>
        /// Values 87 and 88 are skipped, so positions and values drift further apart from this
        /// member on.
        /// </summary>
        PrintDataChangeoverInProgress_S = 89,//'Y', //38
        PrintDataChangeoverInProgress_V = 90,//'Z', //39
        /// <summary>
        /// Value 91, the '[' character, is also skipped before this member.
        /// </summary>
        Maintain = 92,//'\', //40
        F_MemoryFault_S = 93,//']', //41
        PumpMotorFault = 94,//'^', //42
        ViscometerInkTemperatureSensorFault = 95,//'_', //43
        ExternalCommunicationError = 96,//'`', //44
        ExternalSignalError = 97,//'a', //45
        F_MemoryFault_118 = 98,//'b', //46
        InkHeatingUnitTemperatureLow = 99,//'c', //47
        Model_keyFault = 100,//'d', //48
        Language_keyFault = 101,//'e', //49
        CommunicationBufferFault = 102,//'f', //50
        ShutdownFault = 103,//'g', //51
        CountOverflow = 104,//'h', //52
        DataChangeoverTimingFault = 105,//'i', //53
        CountChangeoverTimingFault = 106,//'j', //54
        PrintStartTimingFault = 107,//'k',    //55
    }
}
