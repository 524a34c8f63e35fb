namespace Labelparser.PrintableElements
{
    /// <summary>
    /// A picture (PG). Data: x,y,direction, then the bytes of the PCX picture.
    /// </summary>
    public class PrintableGraphic : BasePrintableElement
    {
        public byte[] ContentInByteOfThePicture { get; set; } = new byte[0];
    }
}
