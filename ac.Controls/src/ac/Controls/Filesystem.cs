using System;
using System.IO;
using System.Windows.Forms;

namespace ac.Controls
{
    /// <summary>
    /// The program's data folders and folder copies (modelled on SysRegister.License.ApplicationDataPath).
    /// </summary>
    public static class Filesystem
    {
        public const string ProgramName = "aControl";

        /// <summary>Setting this beforehand overrides the common data folder.</summary>
        public static string DataPathCommon { get; set; }

        /// <summary>Setting this beforehand overrides the local (per-user) data folder.</summary>
        public static string DataPathLocal { get; set; }

        public static bool IsWinVistaOrHigher()
        {
            OperatingSystem OS = Environment.OSVersion;
            return (OS.Platform == PlatformID.Win32NT) && (OS.Version.Major >= 6);
        }

        /// <summary>ProgramData\Tortalin\aControl on Vista and later, else the startup folder.</summary>
        public static string ApplicationDataPath()
        {
            if (String.IsNullOrEmpty(DataPathCommon))
                DataPathCommon = IsWinVistaOrHigher()
                    ? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + "Tortalin" + Path.DirectorySeparatorChar + ProgramName
                    : Application.StartupPath;
            return EnsureFolder(DataPathCommon);
        }

        /// <summary>AppData\Local\Tortalin\aControl on Vista and later, else the startup folder.</summary>
        public static string LocalApplicationDataPath()
        {
            if (String.IsNullOrEmpty(DataPathLocal))
                DataPathLocal = IsWinVistaOrHigher()
                    ? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + "Tortalin" + Path.DirectorySeparatorChar + ProgramName
                    : Application.StartupPath;
            return EnsureFolder(DataPathLocal);
        }

        private static string EnsureFolder(string folderPath)
        {
            try
            {
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);
            }
            catch (Exception ex)
            {
                // Not through Logger: its file lies in this folder.
                Console.WriteLine("Filesystem | " + folderPath + " | " + ex.Message);
            }
            return folderPath;
        }

        /// <summary>Copies a folder with its subfolders; existing files are overwritten.</summary>
        public static void CopyDirectory(string sourcePath, string destinationPath)
        {
            CopyDirectory(sourcePath, destinationPath, true);
        }

        /// <summary>
        /// Moves a folder's contents into the destination (created if missing; it may be on another drive)
        /// and removes the source. Without overwrite a file that already stands there stops the move.
        /// </summary>
        public static void MoveDirectory(string sourcePath, string destinationPath, bool overwrite = false)
        {
            if (!Directory.Exists(sourcePath)) return;
            CopyDirectory(sourcePath, destinationPath, overwrite);
            Directory.Delete(sourcePath, true);
        }

        private static void CopyDirectory(string sourcePath, string destinationPath, bool overwrite)
        {
            var source = new DirectoryInfo(sourcePath);
            if (!source.Exists) return;
            Directory.CreateDirectory(destinationPath);
            foreach (FileInfo file in source.GetFiles())
                file.CopyTo(Path.Combine(destinationPath, file.Name), overwrite);
            foreach (DirectoryInfo dir in source.GetDirectories())
                CopyDirectory(dir.FullName, Path.Combine(destinationPath, dir.Name), overwrite);
        }
    }
}
