/*
 * Byte-backed EAN prefix input source; the default value 0 is CharacterInput.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPVariousPrintSetupEANPrefixInput : byte {  // id:type
        CharacterInput = 0, //0
        MessageFormat = 1   //1
    }
}
