/*
 * Finds a Ghostscript console executable and uses it to render the first page of a PDF into a
 * grayscale bitmap. It first scans the two Program Files folders named by environment variables,
 * then falls back to the registry, using the highest numeric version subkey there. The private
 * constructor caches the found folder once, for the single shared instance that GetInstance hands
 * out. ConvertPDF runs the executable with the page streamed to standard output and reads that
 * stream straight into a Bitmap. It returns null when no path is found, the file is missing, or
 * the process or decoding fails.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;

using Microsoft.Win32;

namespace ac.NGLibrary
{
    public class GhostScriptWrapper : IDisposable
    {
        private const string EXE_NAME = "gswin32c.exe";
        private const string EXE_NAME64 = "gswin64c.exe";
        /// <summary>
        /// Rendering resolution passed as -r; ToString("00") leaves all three digits, giving
        /// "-r302".
        /// </summary>
        private const int GS_DPI = 302;

        /// <summary>
        /// Created lazily by GetInstance with no locking; PDFLoader locks on the returned object
        /// while it converts.
        /// </summary>
        private static GhostScriptWrapper _myInstance = null;
        private string _ghostScriptPath = string.Empty;
        private GhostScriptWrapper()
        {
            _ghostScriptPath = GetGhostScriptPath();
        }
        /// <summary>
        /// Has no body, so a using block around the shared instance leaves it usable for later
        /// calls.
        /// </summary>
        public void Dispose()
        {
  
        }

        public static GhostScriptWrapper GetInstance()
        {
            if (_myInstance == null)
            {
                _myInstance = new GhostScriptWrapper();
            }
            return _myInstance;
        }

        /// <summary>
        /// Returns the folder that holds the executable, a fixed default folder when the registry
        /// has no numeric version above 1.0, or null when the directory scans find nothing and
        /// neither registry key exists.
        /// </summary>
        public static string GetGhostScriptPath()
        {
            var folder32 = Environment.ExpandEnvironmentVariables("%ProgramW6432%");
            var folder64 = Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%");

            // A missing gs folder makes GetFiles throw; the empty catch turns that into a
            // fall-through to the next search.
            try
            {
                // 32bit
                foreach (var file in Directory.GetFiles(folder64 + "\\gs", "*.exe", SearchOption.AllDirectories))
                {
                    // The full path is lowercased before the suffix check, so the match ignores
                    // case.
                    if (file.ToLower().EndsWith(EXE_NAME))
                    {
                        return new FileInfo(file).Directory.FullName;
                    }
                }
            }
            catch (Exception) { }

            try
            {
                // 64bit
                foreach (var file in Directory.GetFiles(folder32 + "\\gs", "*.exe", SearchOption.AllDirectories))
                {
                    if (file.ToLower().EndsWith(EXE_NAME64))
                    {
                        return new FileInfo(file).Directory.FullName;
                    }
                }
            }
            catch (Exception) { }

            // The second registry path is opened only when this first key is absent.
            var registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GPL Ghostscript");
            // Starting value for the version scan; it stays "1.0" when no subkey parses to a
            // larger number, which selects the fixed default folder below.
            var versionMaxString = "1.0";

            if (registryKey == null)
            {
                try
                {
                    registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Artifex\GPL Ghostscript");
                }
                catch (Exception)
                { }
                if (registryKey == null)
                {
                    return null;
                }
            }

            var subKeyNames = registryKey.GetSubKeyNames();

            foreach (var subKeyName in subKeyNames)
            {
                // Subkey names are compared as floats, so of "9.26" and "9.50" the latter wins;
                // names that do not parse are skipped.
                if (isNumeric(subKeyName))
                {
                    if (float.Parse(subKeyName) > float.Parse(versionMaxString))
                    {
                        versionMaxString = subKeyName;
                    }
                }
            }

            if (versionMaxString != "1.0")
            {
                // GS_DLL names a file, so its directory is taken and a trailing backslash added;
                // without that value, the key's default value is used the same way.
                var myPath = Path.GetDirectoryName((string)registryKey.OpenSubKey(versionMaxString).GetValue("GS_DLL"));
                if (myPath != null)
                {
                    if (!myPath.EndsWith(@"\"))
                    {
                        myPath += @"\";
                    }
                }
                else
                {
                    myPath = Path.GetDirectoryName((string)registryKey.OpenSubKey(versionMaxString).GetValue(""));
                    if (myPath != null && !myPath.EndsWith(@"\"))
                    {
                        myPath += @"\";
                    }
                }
                return myPath;
            }
            else
            {
                return @"C:\Program Files\gs\gs8.64\bin\";
            }
        }

        public Bitmap? ConvertPDF(string PDFPath)
        {
            // Used here only as a null check; the executable itself comes from the path cached in
            // the constructor.
            var GSBinPath = GetGhostScriptPath();

            if (GSBinPath != null && File.Exists(PDFPath.Replace("\"", "")))
            {
                PDFPath = "\"" + PDFPath.Replace("\"", "") + "\"";

                // Output file "-" writes the image to standard output, and -sstdout=%stderr moves
                // Ghostscript's own messages to standard error, so the output stream holds only
                // bitmap data.
                var args = "-dQUIET -dNOPAUSE -dBATCH -sstdout=%stderr -sOutputFile=-";
                // Renders page 1 only, as an 8-bit grayscale BMP.
                args += " -dFirstPage=1 -dLastPage=1 -dDOINTERPOLATE -dMaxBitmap=10000000 -sDEVICE=bmpgray -r" + GS_DPI.ToString("00");
                args += " " + PDFPath;

                var proc = new Process();
                proc.StartInfo.CreateNoWindow = true;

                //For compatibiltiy with 64bit GS-Versions
                if (!_ghostScriptPath.EndsWith(@"\", System.StringComparison.Ordinal))
                {
                    _ghostScriptPath += @"\";
                }

                // The 32-bit name is tried first; when neither file exists, FileName stays unset,
                // Start throws, and the catch below leads to a null result.
                if (File.Exists(_ghostScriptPath + EXE_NAME))
                {
                    proc.StartInfo.FileName = _ghostScriptPath + EXE_NAME;
                }
                else if (File.Exists(_ghostScriptPath + EXE_NAME64))
                {
                    proc.StartInfo.FileName = _ghostScriptPath + EXE_NAME64;
                }

                proc.StartInfo.Arguments = args;
                proc.EnableRaisingEvents = false;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
                try
                {
                    proc.Start();
                    // The BMP is decoded directly from the redirected output stream.
                    var tempBitmap = (Bitmap)Image.FromStream(proc.StandardOutput.BaseStream);
                    return tempBitmap;
                }
                catch (Exception exc)
                {
                    Console.WriteLine(exc.Message);
                }

                proc.Dispose();
                proc = null;
            }
            return null;
        }

        /// <summary>
        /// Reports whether float.Parse accepts the string, which follows the current culture's
        /// number format.
        /// </summary>
        static bool isNumeric(string s)
        {
            var isValid = false;
            try
            {
                float.Parse(s);
                isValid = true;
            }
            catch
            {
                isValid = false;
            }
            return isValid;
        }
    }//class
}//namespace
