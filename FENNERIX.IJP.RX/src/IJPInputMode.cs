/*
 * Input modes start at 1, so LocalLanguage is implicitly 2.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPInputMode : byte
    {
        Default = 1,

        LocalLanguage
    }
}
