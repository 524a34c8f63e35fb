/*
 * Byte-backed remote operation commands 0 to 4, from Operate through Reset.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPRemoteOperation : byte {  // id:type
        Operate = 0, //0
        Suspend = 1, //1
        DeflectionVoltageON = 2, //2
        DeflectionVoltageOFF = 3, //3
        Reset = 4 //4
    }
}
