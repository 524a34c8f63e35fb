/*
 * Byte-backed external unit selection; the default value 0 is ArbitraryUnit.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPSpecifyExternalUnit : byte { // id:type
        ArbitraryUnit = 0,  //0
        SpecificUnit = 1    //1
    }
}
