/*
 * Byte-backed print job status codes 0 to 2; the default value 0 is Noncompletion.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPPrintingJobStatus : byte {    // id:type
        Noncompletion = 0,  // 0
        Completion = 1, // 1
        AbnormalEnd = 2,    // 2
    }
}
