/*
 * Codes 0 to 5 index the periods rather than giving minutes, so QuarterHour is 3, not 15.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPTimeCountConditionRenewalPeriod : byte { // id:type
        FiveMinutes = 0,    //0
        SixMinutes = 1, //1
        TenMinutes = 2, //2
        QuarterHour = 3,    //3
        TwentyMinutes = 4,  //4
        HalfHour = 5    //5
    }
}
