namespace PrinterDriverDLL.HelpWrappers
{
    /// <summary>
    /// A font installed in the printer (RequestFontList): its number there, its name and file.
    /// </summary>
    public class InstalledFontObj
    {
        public string Nr { get; set; }
        public string Fontname { get; set; }
        public string Fontfile { get; set; }
    }
}
