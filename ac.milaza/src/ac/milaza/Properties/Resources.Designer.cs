// The stick manager's resources (what Resources.resx's designer would generate): placeholder
// images, the autoexec.bat texts written to a prepared stick, the firmware file filter and the
// BKPREST.EXE tool (a small placeholder file, the DOS tool is not available).
namespace ac.milaza.Properties {
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    internal class Resources {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ac.milaza.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Image(string name) => (Bitmap)ResourceManager.GetObject(name, Culture);

        internal static Bitmap LeftBig => Image("LeftBig");
        internal static Bitmap PRINTER_USB => Image("PRINTER_USB");
        internal static Bitmap Settings_USB => Image("Settings_USB");
        internal static Bitmap USB_CHIP => Image("USB_CHIP");
        internal static Bitmap USB_DRUCKBILD => Image("USB_DRUCKBILD");
        internal static Bitmap USB_PRINTER => Image("USB_PRINTER");
        internal static Bitmap USB_Restore => Image("USB_Restore");
        internal static Bitmap usbpendrive_small => Image("usbpendrive_small");

        internal static string autoexec_backup => ResourceManager.GetString("autoexec_backup", Culture);
        internal static string autoexec_restore => ResourceManager.GetString("autoexec_restore", Culture);
        internal static string autoexecFW => ResourceManager.GetString("autoexecFW", Culture);
        internal static string autoexec_touchpanel => ResourceManager.GetString("autoexec_touchpanel", Culture);
        internal static string txtFilterTTNG => ResourceManager.GetString("txtFilterTTNG", Culture);

        internal static byte[] bkprest => (byte[])ResourceManager.GetObject("bkprest", Culture);
    }
}
