namespace Labelparser
{
    /// <summary>
    /// One element of a label: its code and the data bytes it was read from.
    /// </summary>
    public interface IElement
    {
        ElementCodeTypes ElementCode { get; set; }
        byte[] ElementBytes { get; set; }
    }
}
