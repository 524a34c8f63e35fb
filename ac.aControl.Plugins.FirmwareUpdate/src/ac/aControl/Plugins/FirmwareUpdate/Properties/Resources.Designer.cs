using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ac.aControl.Plugins.FirmwareUpdate.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("ac.aControl.Plugins.FirmwareUpdate.Properties.Resources",
                        typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap _001_01
        {
            get { return (Bitmap) ResourceManager.GetObject("_001_01", resourceCulture); }
        }

        internal static Bitmap _001_02
        {
            get { return (Bitmap) ResourceManager.GetObject("_001_02", resourceCulture); }
        }

        internal static Bitmap _001_05
        {
            get { return (Bitmap) ResourceManager.GetObject("_001_05", resourceCulture); }
        }

        internal static Bitmap _001_051
        {
            get { return (Bitmap) ResourceManager.GetObject("_001_051", resourceCulture); }
        }

        internal static Bitmap _001_06
        {
            get { return (Bitmap) ResourceManager.GetObject("_001_06", resourceCulture); }
        }

        internal static Bitmap _001_22
        {
            get { return (Bitmap) ResourceManager.GetObject("_001_22", resourceCulture); }
        }

        internal static Bitmap _001_45
        {
            get { return (Bitmap) ResourceManager.GetObject("_001_45", resourceCulture); }
        }

        internal static Bitmap Quavedex
        {
            get { return (Bitmap) ResourceManager.GetObject("Quavedex", resourceCulture); }
        }

        internal static Bitmap boot_acf_1024
        {
            get { return (Bitmap) ResourceManager.GetObject("boot_acf_1024", resourceCulture); }
        }

        internal static Bitmap boot_cyneza
        {
            get { return (Bitmap) ResourceManager.GetObject("boot_cyneza", resourceCulture); }
        }

        internal static Bitmap boot_cyneza_1024
        {
            get { return (Bitmap) ResourceManager.GetObject("boot_cyneza_1024", resourceCulture); }
        }

        internal static string font_re_eu
        {
            get { return ResourceManager.GetString("font_re_eu", resourceCulture); }
        }

        internal static Bitmap CYNEZA_svg
        {
            get { return (Bitmap) ResourceManager.GetObject("CYNEZA_svg", resourceCulture); }
        }

        internal static Bitmap login
        {
            get { return (Bitmap) ResourceManager.GetObject("login", resourceCulture); }
        }

        internal static string PluginException
        {
            get { return ResourceManager.GetString("PluginException", resourceCulture); }
        }

        internal static Bitmap SignalPuffer
        {
            get { return (Bitmap) ResourceManager.GetObject("SignalPuffer", resourceCulture); }
        }

        internal static Bitmap statusIcon
        {
            get { return (Bitmap) ResourceManager.GetObject("statusIcon", resourceCulture); }
        }

        internal static string StrPleaseWait
        {
            get { return ResourceManager.GetString("StrPleaseWait", resourceCulture); }
        }

        internal static string StrTabName
        {
            get { return ResourceManager.GetString("StrTabName", resourceCulture); }
        }
    }
}
