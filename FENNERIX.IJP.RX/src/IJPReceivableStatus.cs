/*
 * Int-backed, because no base type is given; the values are the character codes '0' (48) and '1'
 * (49).
 */
namespace FENNERIX.IJP.RX {
    public enum IJPReceivableStatus { // id:type
        Disabled = '0',
        Enabled = '1'
    }
}
