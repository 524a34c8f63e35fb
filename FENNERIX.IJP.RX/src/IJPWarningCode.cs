/*
 * Byte-backed warning codes whose values are the ASCII codes of the characters in their comments,
 * starting at 48 for '0', so NoWarning is 48 rather than 0. The values 58 (':'), 66 and 67 have no
 * member, so those bytes cast to unnamed values, and the default value 0 is unnamed too.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPWarningCode : byte { // id:type
        NoWarning = 48, //0
        InkLowWarning = 49, //1
        MakeupInkLowWarning = 50 ,  //2
        InkShelfLifeExceeded = 51 ,//3
        BatteryLow_M = 52 ,//4
        InkPressureHigh = 53 ,//5
        ProductSpeedMatchingError = 54,//6
        ExternalCommunicationError = 55,//7
        AmbientTemperatureTooHigh = 56,//8
        AmbientTemperatureTooLow = 57,//9
        ExternalSignalError= 59,//;
        InkPressureLow = 60,//<
        ExcitationVrefReview = 61,//=
        ViscosityReadingInstability = 62,//>
        ViscosityReadingsOutOfRange = 63,//?
        HighInkViscosity = 64,//@
        LowInkViscosity = 65,//A
        BatteryLow_C = 68, //D
        CalendarContentInaccurate = 69, //E
        ExcitationVrefCharHeightReview = 70, //F
        InkShelfLifeInformation = 71, //G
        MakeupShelfLifeInformation = 72,//H
        ModelKeyFailure = 73, //I
        LanguageKeyFailure = 74 //J
    }
}
