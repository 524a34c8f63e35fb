using System;
using System.IO;
using System.Xml.Serialization;

namespace PrinterDriverDLL.HelpWrappers
{
    /// <summary>
    /// The settings saved for one printer (speed and density), kept as XML in
    /// LocalApplicationData/Tortalin/aDesign/Printers/&lt;printer name&gt;.xml.
    /// </summary>
    public class PrinterConfig
    {
        public PrinterConfig()
        {
            Speed = "";
            Density = "";
        }

        public PrinterConfig(string printerName, string printerModel) : this()
        {
            PrinterName = printerName;
            PrinterModel = printerModel;
        }

        public string PrinterName { get; set; }
        public string PrinterModel { get; set; }
        public string Speed { get; set; }
        public string Density { get; set; }

        /// <summary>The folder the printer settings are kept in; set it to keep them elsewhere.</summary>
        public static string ConfigPath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tortalin", "aDesign", "Printers");

        private string FileName
        {
            get { return Path.Combine(ConfigPath, PrinterDriver.RemoveSpecialCharacters(PrinterName ?? "") + ".xml"); }
        }

        /// <summary>Reads the saved settings of this printer, if any were saved.</summary>
        public void LoadPrinterConfig()
        {
            if (!File.Exists(FileName))
                return;
            using (var stream = File.OpenRead(FileName))
            {
                var saved = (PrinterConfig)new XmlSerializer(typeof(PrinterConfig)).Deserialize(stream);
                Speed = saved.Speed;
                Density = saved.Density;
            }
        }

        public void SavePrinterConfig()
        {
            Directory.CreateDirectory(ConfigPath);
            using (var stream = File.Create(FileName))
                new XmlSerializer(typeof(PrinterConfig)).Serialize(stream, this);
        }
    }
}
