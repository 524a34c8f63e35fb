/*
 * Which orientation change the operator may make, with 0 disabling it.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPChangeCharacterOrientation : byte
    {
        Disable = 0,

        ReverseDirectionPrinting = 1,

        NormalOrInverted = 2,

        CharacterOrientation0or3 = 3,
    }
}
