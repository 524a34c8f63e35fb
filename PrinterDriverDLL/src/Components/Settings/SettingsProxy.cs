namespace PrinterDriverDLL.Components.Settings
{
    /// <summary>
    /// The designer's settings the drivers read: the selected Windows printer, whether printer
    /// settings are saved, and the master passwords (none is set in this copy, so only the
    /// driver's own password list opens DriverPasswordDialog).
    /// </summary>
    public class SettingsProxy
    {
        private static readonly SettingsProxy _instance = new SettingsProxy();

        private SettingsProxy()
        {
            PrinterName = "";
        }

        public static SettingsProxy GetInst()
        {
            return _instance;
        }

        public string PrinterName { get; set; }
        public bool SavePrinterSettings { get; set; }
        public string MasterPassword { get; set; }
        public string MasterPassword2 { get; set; }
    }
}
