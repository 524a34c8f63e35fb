/*
 * Byte-backed calendar offset codes; the default value 0 is OneDayAgo, not None.
 */
namespace FENNERIX.IJP.RX {
    public enum IJPVariousPrintSetupCalendarOffset : byte { // id:type
        OneDayAgo = 0,  //0
        None = 1    //1
    }
}
