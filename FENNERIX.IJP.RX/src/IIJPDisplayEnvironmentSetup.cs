/*
 * Operator display settings read with GetDisplayEnvironmentSetup and written back with
 * SetDisplayEnvironmentSetup: Arabic input direction, clock format, display-off time, icons and
 * keyboard layout.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("1722B527-F26C-4dc8-9C3A-16AE0164535E")]
    public interface IIJPDisplayEnvironmentSetup
    {
        IJPArabicInputMethod ArabicInputMethod { get; set; }

        IJPClockDisplayFormat ClockDisplayFormat { get; set; }

        bool ConformWindow { get; set; }

        IJPDisplayOffTime Display { get; set; }

        bool IconDisplay { get; set; }

        IJPKeyboardLayout KeyboardLayout { get; set; }
    }
}
