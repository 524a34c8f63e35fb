/*
 * Byte-backed power-up state codes 0 to 2; the default value 0 is Offline.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPStateAtPowerUp : byte {   // id:type
        Offline = 0,    //0
        Online = 1, //1
        OfflineFixation = 2 //2
    }
}
