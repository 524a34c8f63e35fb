/*
 * Byte-backed printing management error levels; the default value 0 is Confirmation.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPPrintingManagementError : byte {  // id:type
        Confirmation = 0, //0
        Warning = 1   //1
    }
}
