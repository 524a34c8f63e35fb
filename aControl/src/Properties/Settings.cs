// The program's user settings (what a Settings.settings file would generate), with their defaults.
using System.Configuration;

namespace ac.aControl.Properties
{
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>The main window's size when it was last closed (0: the standard size).</summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int Width
        {
            get => (int)this["Width"];
            set => this["Width"] = value;
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Height
        {
            get => (int)this["Height"];
            set => this["Height"] = value;
        }

        /// <summary>The width of a printer window's navigation bar.</summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int BarWidth
        {
            get => (int)this["BarWidth"];
            set => this["BarWidth"] = value;
        }

        /// <summary>0 = printer, 1 = hard disk, 2 = cloud, 3 = USB.</summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int LastFormatSelectionScreen
        {
            get => (int)this["LastFormatSelectionScreen"];
            set => this["LastFormatSelectionScreen"] = value;
        }

        /// <summary>Data in the common application-data folder rather than the user's.</summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UseCommonAppDataPath
        {
            get => (bool)this["UseCommonAppDataPath"];
            set => this["UseCommonAppDataPath"] = value;
        }

        /// <summary>The SOAP service's address (Iws_acontrol).</summary>
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8087/acontrol/")]
        public string ServiceURL
        {
            get => (string)this["ServiceURL"];
            set => this["ServiceURL"] = value;
        }

        /// <summary>The REST service's address (Irs_tortalin_acontrol).</summary>
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8086/acontrol/")]
        public string RestURL
        {
            get => (string)this["RestURL"];
            set => this["RestURL"] = value;
        }
    }
}
