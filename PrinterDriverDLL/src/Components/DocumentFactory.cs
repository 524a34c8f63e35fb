using System.Drawing;

namespace PrinterDriverDLL.Components
{
    /// <summary>
    /// Holds the document being printed: the designer puts its rendered preview here, and a
    /// driver that prints images (WinPrinterDriver) prints it.
    /// </summary>
    public class DocumentFactory
    {
        private static readonly DocumentFactory _instance = new DocumentFactory();

        public static DocumentFactory GetInstance()
        {
            return _instance;
        }

        public Bitmap PreviewImage { get; set; }
    }
}
