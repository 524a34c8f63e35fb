// The strongly typed access to Properties/Resources.resx (images are blank placeholders).
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace ac.aControl.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    [CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ac.aControl.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }

        internal static Bitmap _001_06 => (Bitmap)ResourceManager.GetObject("_001_06", Culture);
        internal static Bitmap _001_05 => (Bitmap)ResourceManager.GetObject("_001_05", Culture);
        internal static Bitmap downButton => (Bitmap)ResourceManager.GetObject("downButton", Culture);
        internal static Bitmap UpButton => (Bitmap)ResourceManager.GetObject("UpButton", Culture);
        internal static Bitmap UpBig => (Bitmap)ResourceManager.GetObject("UpBig", Culture);
        internal static Bitmap DownBig => (Bitmap)ResourceManager.GetObject("DownBig", Culture);
        internal static Bitmap UpSC => (Bitmap)ResourceManager.GetObject("UpSC", Culture);
        internal static Bitmap led_circle_black_th => (Bitmap)ResourceManager.GetObject("led_circle_black_th", Culture);
        internal static Bitmap encoderUse => (Bitmap)ResourceManager.GetObject("encoderUse", Culture);
        internal static Bitmap DownSC => (Bitmap)ResourceManager.GetObject("DownSC", Culture);
        internal static Bitmap _001_24 => (Bitmap)ResourceManager.GetObject("_001_24", Culture);
        internal static Bitmap _001_22 => (Bitmap)ResourceManager.GetObject("_001_22", Culture);
        internal static Bitmap cancel_481 => (Bitmap)ResourceManager.GetObject("cancel_481", Culture);
        internal static Bitmap DruckerTeste => (Bitmap)ResourceManager.GetObject("DruckerTeste", Culture);
        internal static Bitmap usb_48 => (Bitmap)ResourceManager.GetObject("usb_48", Culture);
        internal static Bitmap statusIcon => (Bitmap)ResourceManager.GetObject("statusIcon", Culture);
        internal static Bitmap led_circle_green_th => (Bitmap)ResourceManager.GetObject("led_circle_green_th", Culture);
        internal static Bitmap folder_48 => (Bitmap)ResourceManager.GetObject("folder_48", Culture);
        internal static Bitmap cloud => (Bitmap)ResourceManager.GetObject("cloud", Culture);
        internal static Bitmap _001_02 => (Bitmap)ResourceManager.GetObject("_001_02", Culture);
        internal static Bitmap number => (Bitmap)ResourceManager.GetObject("number", Culture);
        internal static Bitmap navigate_48 => (Bitmap)ResourceManager.GetObject("navigate_48", Culture);
        internal static Bitmap left1Button => (Bitmap)ResourceManager.GetObject("left1Button", Culture);
        internal static Bitmap _1IM_CM => (Bitmap)ResourceManager.GetObject("_1IM_CM", Culture);
        internal static Bitmap RibbonAdvance => (Bitmap)ResourceManager.GetObject("RibbonAdvance", Culture);
        internal static Bitmap Offset => (Bitmap)ResourceManager.GetObject("Offset", Culture);
        internal static Bitmap DruckerVariable => (Bitmap)ResourceManager.GetObject("DruckerVariable", Culture);
        internal static Bitmap DruckbildTest => (Bitmap)ResourceManager.GetObject("DruckbildTest", Culture);
        internal static Bitmap refresh2 => (Bitmap)ResourceManager.GetObject("refresh2", Culture);
        internal static Bitmap papermemory => (Bitmap)ResourceManager.GetObject("papermemory", Culture);
        internal static Bitmap max_druckbildlaenge => (Bitmap)ResourceManager.GetObject("max_druckbildlaenge", Culture);
        internal static Bitmap ipconfig => (Bitmap)ResourceManager.GetObject("ipconfig", Culture);
        internal static Bitmap hourglassPlus => (Bitmap)ResourceManager.GetObject("hourglassPlus", Culture);
        internal static Bitmap hourglassGo => (Bitmap)ResourceManager.GetObject("hourglassGo", Culture);
        internal static Bitmap _7DayBatch => (Bitmap)ResourceManager.GetObject("_7DayBatch", Culture);
        internal static Bitmap _1275293523_08_settings => (Bitmap)ResourceManager.GetObject("_1275293523_08_settings", Culture);
        internal static Bitmap LateralAdvances => (Bitmap)ResourceManager.GetObject("LateralAdvances", Culture);
        internal static Bitmap Help1 => (Bitmap)ResourceManager.GetObject("Help1", Culture);
        internal static Bitmap DruckbildjVariable => (Bitmap)ResourceManager.GetObject("DruckbildjVariable", Culture);
        internal static Bitmap DruckbildName => (Bitmap)ResourceManager.GetObject("DruckbildName", Culture);
        internal static Bitmap DruckbildListe => (Bitmap)ResourceManager.GetObject("DruckbildListe", Culture);
        internal static Bitmap status_unknown => (Bitmap)ResourceManager.GetObject("status_unknown", Culture);
        internal static Bitmap noImage => (Bitmap)ResourceManager.GetObject("noImage", Culture);
        internal static Bitmap _001_45 => (Bitmap)ResourceManager.GetObject("_001_45", Culture);
        internal static Bitmap ServiceIcon => (Bitmap)ResourceManager.GetObject("ServiceIcon", Culture);
        internal static Bitmap Quavedex => (Bitmap)ResourceManager.GetObject("Quavedex", Culture);
        internal static Bitmap typ => (Bitmap)ResourceManager.GetObject("typ", Culture);
        internal static Bitmap test3 => (Bitmap)ResourceManager.GetObject("test3", Culture);
        internal static Bitmap test2 => (Bitmap)ResourceManager.GetObject("test2", Culture);
        internal static Bitmap ribbonDelay => (Bitmap)ResourceManager.GetObject("ribbonDelay", Culture);
        internal static Bitmap resultset_previous1 => (Bitmap)ResourceManager.GetObject("resultset_previous1", Culture);
        internal static Bitmap printhead => (Bitmap)ResourceManager.GetObject("printhead", Culture);
        internal static Bitmap preheat => (Bitmap)ResourceManager.GetObject("preheat", Culture);
        internal static Bitmap minSpeed => (Bitmap)ResourceManager.GetObject("minSpeed", Culture);
        internal static Bitmap maxSpeed => (Bitmap)ResourceManager.GetObject("maxSpeed", Culture);
        internal static Bitmap kabel => (Bitmap)ResourceManager.GetObject("kabel", Culture);
        internal static Bitmap icons8_Counter_50 => (Bitmap)ResourceManager.GetObject("icons8_Counter_50", Culture);
        internal static Bitmap hysteresis => (Bitmap)ResourceManager.GetObject("hysteresis", Culture);
        internal static Bitmap hwdonsfb => (Bitmap)ResourceManager.GetObject("hwdonsfb", Culture);
        internal static Bitmap history1 => (Bitmap)ResourceManager.GetObject("history1", Culture);
        internal static Bitmap haDruck => (Bitmap)ResourceManager.GetObject("haDruck", Culture);
        internal static Bitmap globe => (Bitmap)ResourceManager.GetObject("globe", Culture);
        internal static Bitmap font_truetype => (Bitmap)ResourceManager.GetObject("font_truetype", Culture);
        internal static Bitmap foilLength => (Bitmap)ResourceManager.GetObject("foilLength", Culture);
        internal static Bitmap exit => (Bitmap)ResourceManager.GetObject("exit", Culture);
        internal static Bitmap druckverzoegerung => (Bitmap)ResourceManager.GetObject("druckverzoegerung", Culture);
        internal static Bitmap drive_disk => (Bitmap)ResourceManager.GetObject("drive_disk", Culture);
        internal static Bitmap dots11 => (Bitmap)ResourceManager.GetObject("dots11", Culture);
        internal static Bitmap calendar => (Bitmap)ResourceManager.GetObject("calendar", Culture);
        internal static Bitmap blue_speech_bubble_48 => (Bitmap)ResourceManager.GetObject("blue_speech_bubble_48", Culture);
        internal static Bitmap _53XL40 => (Bitmap)ResourceManager.GetObject("_53XL40", Culture);
        internal static Bitmap _2IM_CM => (Bitmap)ResourceManager.GetObject("_2IM_CM", Culture);
        internal static Bitmap _240ac_c_g => (Bitmap)ResourceManager.GetObject("_240ac_c_g", Culture);
        internal static Bitmap _001_01 => (Bitmap)ResourceManager.GetObject("_001_01", Culture);
        internal static Bitmap Widerstand => (Bitmap)ResourceManager.GetObject("Widerstand", Culture);
        internal static Bitmap TimeOffset => (Bitmap)ResourceManager.GetObject("TimeOffset", Culture);
        internal static Bitmap TEST1 => (Bitmap)ResourceManager.GetObject("TEST1", Culture);
        internal static Bitmap SignalPuffer => (Bitmap)ResourceManager.GetObject("SignalPuffer", Culture);
        internal static Bitmap RibbonRewind => (Bitmap)ResourceManager.GetObject("RibbonRewind", Culture);
        internal static Bitmap RSField => (Bitmap)ResourceManager.GetObject("RSField", Culture);
        internal static Bitmap PasswordIcon => (Bitmap)ResourceManager.GetObject("PasswordIcon", Culture);
        internal static Bitmap PRINTER_RESTORE => (Bitmap)ResourceManager.GetObject("PRINTER_RESTORE", Culture);
        internal static Bitmap PRINTER_BACKUP => (Bitmap)ResourceManager.GetObject("PRINTER_BACKUP", Culture);
        internal static Bitmap MotorAdvance => (Bitmap)ResourceManager.GetObject("MotorAdvance", Culture);
        internal static Bitmap Intensitaet => (Bitmap)ResourceManager.GetObject("Intensitaet", Culture);
        internal static Bitmap IC_Klein => (Bitmap)ResourceManager.GetObject("IC_Klein", Culture);
        internal static Bitmap HardwareIcon => (Bitmap)ResourceManager.GetObject("HardwareIcon", Culture);
        internal static Bitmap Farbbandl => (Bitmap)ResourceManager.GetObject("Farbbandl", Culture);
        internal static Bitmap DruckerMenge => (Bitmap)ResourceManager.GetObject("DruckerMenge", Culture);
        internal static Bitmap DruckerDL => (Bitmap)ResourceManager.GetObject("DruckerDL", Culture);
        internal static Bitmap Druckbild_world => (Bitmap)ResourceManager.GetObject("Druckbild_world", Culture);
        internal static Bitmap Druckbild_multi => (Bitmap)ResourceManager.GetObject("Druckbild_multi", Culture);
        internal static Bitmap DruckbildL => (Bitmap)ResourceManager.GetObject("DruckbildL", Culture);
        internal static Bitmap DruckbildEditor => (Bitmap)ResourceManager.GetObject("DruckbildEditor", Culture);
        internal static Bitmap Druckanzahl_Reset => (Bitmap)ResourceManager.GetObject("Druckanzahl_Reset", Culture);
        internal static Bitmap Ausrichtung => (Bitmap)ResourceManager.GetObject("Ausrichtung", Culture);
        internal static Bitmap xl5000 => (Bitmap)ResourceManager.GetObject("xl5000", Culture);
        internal static Bitmap user_group => (Bitmap)ResourceManager.GetObject("user_group", Culture);
        internal static Bitmap user => (Bitmap)ResourceManager.GetObject("user", Culture);
        internal static Bitmap tp4000 => (Bitmap)ResourceManager.GetObject("tp4000", Culture);
        internal static Bitmap printer_draviria => (Bitmap)ResourceManager.GetObject("printer_draviria", Culture);
        internal static Bitmap mli => (Bitmap)ResourceManager.GetObject("mli", Culture);
        internal static Bitmap hardwareSymbol => (Bitmap)ResourceManager.GetObject("hardwareSymbol", Culture);
        internal static Bitmap dia_round_small => (Bitmap)ResourceManager.GetObject("dia_round_small", Culture);
        internal static Bitmap copy => (Bitmap)ResourceManager.GetObject("copy", Culture);
        internal static Bitmap clock_48 => (Bitmap)ResourceManager.GetObject("clock_48", Culture);
        internal static Bitmap abc => (Bitmap)ResourceManager.GetObject("abc", Culture);
        internal static Bitmap _53XL80 => (Bitmap)ResourceManager.GetObject("_53XL80", Culture);
        internal static Bitmap _53Lti11 => (Bitmap)ResourceManager.GetObject("_53Lti11", Culture);
        internal static Bitmap _25XLI => (Bitmap)ResourceManager.GetObject("_25XLI", Culture);
        internal static Bitmap Tools => (Bitmap)ResourceManager.GetObject("Tools", Culture);
        internal static Bitmap Paste => (Bitmap)ResourceManager.GetObject("Paste", Culture);
        internal static Bitmap NG_8_cut_out => (Bitmap)ResourceManager.GetObject("NG_8_cut_out", Culture);
        internal static Bitmap NG_6_cut_out => (Bitmap)ResourceManager.GetObject("NG_6_cut_out", Culture);
        internal static Bitmap NG_4_cut_out => (Bitmap)ResourceManager.GetObject("NG_4_cut_out", Culture);
        internal static Bitmap NG2_64x64_HELL => (Bitmap)ResourceManager.GetObject("NG2_64x64_HELL", Culture);
        internal static Bitmap NG2_64x64_DEMO => (Bitmap)ResourceManager.GetObject("NG2_64x64_DEMO", Culture);
        internal static Bitmap ManagementIcon => (Bitmap)ResourceManager.GetObject("ManagementIcon", Culture);
        internal static Bitmap IJ4000 => (Bitmap)ResourceManager.GetObject("IJ4000", Culture);
        internal static Bitmap HomeIcon => (Bitmap)ResourceManager.GetObject("HomeIcon", Culture);
        internal static Bitmap Extras => (Bitmap)ResourceManager.GetObject("Extras", Culture);
        internal static Icon ac => (Icon)ResourceManager.GetObject("ac", Culture);
        internal static Icon tortalin1 => (Icon)ResourceManager.GetObject("tortalin1", Culture);
        internal static byte[] LicenseVerify => (byte[])ResourceManager.GetObject("LicenseVerify", Culture);
        internal static string servicebroker => ResourceManager.GetString("servicebroker", Culture);
        /// <summary>The printers' error help: blocks &lt;LANG&gt;;number;text&lt;/LANG&gt;.</summary>
        internal static string Help => ResourceManager.GetString("Help", Culture);
        internal static string Help53 => ResourceManager.GetString("Help53", Culture);
        internal static byte[] UpdateTool4_5 => (byte[])ResourceManager.GetObject("UpdateTool4_5", Culture);
        internal static Bitmap Farbbandlänge => (Bitmap)ResourceManager.GetObject("Farbbandlänge", Culture);
        internal static Bitmap DruckbildLöschen => (Bitmap)ResourceManager.GetObject("DruckbildLöschen", Culture);
        internal static string exclude => ResourceManager.GetString("exclude", Culture);
    }
}
