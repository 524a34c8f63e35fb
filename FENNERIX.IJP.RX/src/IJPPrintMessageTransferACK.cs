/*
 * Byte-backed codes for the print message transfer ACK setting; the default is FixedTime.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPPrintMessageTransferACK : byte {  // id:type
        FixedTime = 0,  //0
        SynchronizeWithPrinting = 1 //1
    }
}
