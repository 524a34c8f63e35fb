namespace Labelparser.MessageSymbols
{
    /// <summary>
    /// Kinds of message symbols: counter, date, formula, input variable, free variable.
    /// </summary>
    public enum MessageSymbol
    {
        VC,
        VD,
        VF,
        VI,
        VX
    }
}
