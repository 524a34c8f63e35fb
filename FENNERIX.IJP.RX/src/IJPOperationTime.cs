/*
 * Byte-backed indexes 0 to 3 naming the four filters with operation times.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPOperationTime : byte {
        InkFilter = 0, //0
        MakeupFilter = 1,  //1
        RecoveryFilter = 2,    //2
        IntakeFilter = 3//3
    }
}
