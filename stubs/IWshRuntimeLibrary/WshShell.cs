// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary) as the program uses it: a shortcut
// to the program, made for the autostart. Windows .lnk files can't be written here, so Save writes the
// shortcut as a small text file (target, working folder, icon, description) at the shortcut's path.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string Description { get; set; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string IconLocation { get; set; }
        string Arguments { get; set; }
        void Save();
    }

    public class WshShell
    {
        /// <summary>A shortcut at the given path; nothing is written until Save.</summary>
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut(pathLink);
        }

        private sealed class Shortcut : IWshShortcut
        {
            public Shortcut(string fullName)
            {
                FullName = fullName;
            }

            public string FullName { get; }
            public string Description { get; set; } = "";
            public string TargetPath { get; set; } = "";
            public string WorkingDirectory { get; set; } = "";
            public string IconLocation { get; set; } = "";
            public string Arguments { get; set; } = "";

            public void Save()
            {
                File.WriteAllText(FullName, "[Shortcut]\r\nTarget=" + TargetPath + "\r\nArguments=" + Arguments +
                                            "\r\nWorkingDirectory=" + WorkingDirectory + "\r\nIcon=" + IconLocation +
                                            "\r\nDescription=" + Description + "\r\n");
            }
        }
    }
}
