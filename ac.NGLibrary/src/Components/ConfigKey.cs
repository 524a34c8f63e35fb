using LorveNex;

namespace ac.NGLibrary.Components
{
    /// <summary>
    /// A printer configuration key as text and bytes: its type and range come from the driver
    /// (RequestConfigurationValueType), the conversion is LorveNex.Config's.
    /// </summary>
    public class ConfigKey
    {
        public Config.strucColumnInfo GetColumnInfo(PrinterDriver driver, string key)
        {
            var type = driver.GetConfigType(key, driver.RequestConfigurationValueType(key));
            var info = Config.GetColumnInfo(new Config.ConfigurationEntry
            {
                TypeRange = type.TYPE_RANGE ?? "",
                Unit = type.UNIT ?? "",
                RestartRequired = type.RESTART_NEEDED,
                IdleOnly = type.IDLE_ONLY,
                Debug = type.DEBUG,
                DefaultValue = ""
            });
            info.Name = key;
            return info;
        }

        public byte[] GetBytesFromString(Config.strucColumnInfo columnInfo, string value, ref bool invalid) =>
            Config.GetBytesFromString(columnInfo, value, ref invalid);

        public string GetStringFromBytes(Config.strucColumnInfo columnInfo, byte[] value) =>
            Config.GetStringFromBytes(columnInfo, value);
    }
}
