/*
 * What is output on completion: nothing, the message, or a completion code.
 */
namespace FENNERIX.IJP.RX
{
    public enum IJPCompletionOutputKind : byte
    {
        Nothing = 0,

        Message = 1,

        PrintingCompletionCode = 2,
    }
}
