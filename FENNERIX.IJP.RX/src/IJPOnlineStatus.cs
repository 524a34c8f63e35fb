/*
 * Byte-backed online status flag; the default value 0 is Offline.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPOnlineStatus : byte { // id:type
        Offline = 0, //0
        Online = 1 //1
    }
}
