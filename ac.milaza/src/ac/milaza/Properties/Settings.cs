// The stick manager's settings (what a Settings.settings file would generate), with their defaults.
using System.Configuration;

namespace ac.milaza.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>The layout of SRAM_BKP.TXT written for an exported configuration (1: with the newer parameters).</summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int milaZa_FileVersion
        {
            get => (int)this["milaZa_FileVersion"];
            set => this["milaZa_FileVersion"] = value;
        }
    }
}
