/*
 * The Win32 WM_MOUSEACTIVATE message number and the MA_ result codes a handler can return for it.
 */
namespace ac.Controls {
    static class NativeConstants {
        internal const uint WM_MOUSEACTIVATE = 0x0021;
        internal const uint MA_ACTIVATE = 1;
        internal const uint MA_ACTIVATEANDEAT = 2;
        internal const uint MA_NOACTIVATE = 3;
        internal const uint MA_NOACTIVATEANDEAT = 4;
    }
}
