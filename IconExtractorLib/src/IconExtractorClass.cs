/*
 * Reads the first icon of a file through the Windows shell, turns it into a managed image and
 * releases the native icon handle; any failure gives null instead of an exception.
 */
namespace IconExtractorLib
{
    using System;
    using System.Runtime.InteropServices;

    public class IconExtractorClass
    {
        [DllImport("SHELL32.dll", EntryPoint="ExtractIcon")]
        public static extern IntPtr ExtractIcon(int hInstance, string FileName, int iconIndex);

        [DllImport("USER32.dll", EntryPoint="DestroyIcon")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        public System.Drawing.Image extractIcon(string exePath)
        {
            try
            {
                // Index 0 requests the file's first icon.
                IntPtr hIcon = ExtractIcon(0, exePath, 0);
                try
                {
                    return System.Drawing.Bitmap.FromHicon(hIcon);
                }
                finally
                {
                    // The finally releases the handle whether FromHicon returns or throws; a zero
                    // handle means no icon was obtained.
                    if (hIcon != IntPtr.Zero)
                    {
                        DestroyIcon(hIcon);
                    }
                }
            }
            catch
            {
                // Any exception ends in null, so callers must check for it.
                return null;
            }
        }
    }
}
