// Stand-in for FormatConverter.NicelabelSDKHelper, which prints NiceLabel (.nlbl) labels to a printer
// command file through the NiceLabel SDK. The SDK is not installed here, so NicelabelInstalled is
// false and no command file is made.
using System.IO;

namespace FormatConverter
{
    public static class NicelabelSDKHelper
    {
        public static bool NicelabelInstalled()
        {
            return false;
        }

        /// <summary>The path of the printer command file made from the label; empty, as none is made.</summary>
        public static string Upload(FileInfo label)
        {
            return "";
        }

        /// <summary>Removes the files Upload made; there are none.</summary>
        public static void Cleanup()
        {
        }
    }
}
