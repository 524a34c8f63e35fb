/*
 * Holds one shared Hashtable, starting empty, that any code can read or change.
 */
using System.Collections;

namespace ac.NGLibrary.Font
{
    public static class FontFamilies
    {
        public static Hashtable HtFonts = new Hashtable();
    }
}
