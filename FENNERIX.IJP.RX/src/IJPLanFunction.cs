/*
 * Byte-backed LAN function codes numbered 0 through 3, one per member.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPLanFunction : byte { // id:type
        Unused = 0, //0
        Tunnel = 1, //1
        Modbus = 2, //2
        HTTP = 3 //3
    }
}
