namespace PrinterDriverDLL
{
    /// <summary>
    /// Contract of a printer driver plug-in of the label designer; PrinterDriver is its base
    /// implementation.
    /// </summary>
    public interface IPrinterDriver
    {
    }
}
