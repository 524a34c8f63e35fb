using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace ac.aControl.Plugins.FirmwareUpdate.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings defaultInstance = (Settings) Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool PluginActive
        {
            get { return (bool) this["PluginActive"]; }
            set { this["PluginActive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TraceEnabled
        {
            get { return (bool) this["TraceEnabled"]; }
            set { this["TraceEnabled"] = value; }
        }
    }
}
