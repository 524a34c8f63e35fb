/*
 * Character set kinds; numbering starts at 1, so 0 has no name.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCGType : byte
    {
        JapaneseKanji = 1,

        ChineseKanji = 2,
    }
}
