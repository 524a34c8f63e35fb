// Stand-in for the Windows Script Host object model (IWshRuntimeLibrary, a COM component of
// Windows) as the program uses it: a shortcut to aControl.exe in the autostart folder. The
// shortcut is written as a small text file (target, arguments, folder, icon, description), so
// that it exists, can be read back and deleted like the real one.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string WorkingDirectory { get; set; }
        string IconLocation { get; set; }
        string Description { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut(pathLink);
        }

        private class Shortcut : IWshShortcut
        {
            public Shortcut(string fullName)
            {
                FullName = fullName;
                if (!File.Exists(fullName)) return;
                var lines = File.ReadAllLines(fullName);
                if (lines.Length >= 5)
                {
                    TargetPath = lines[0]; Arguments = lines[1]; WorkingDirectory = lines[2]; IconLocation = lines[3]; Description = lines[4];
                }
            }

            public string FullName { get; }
            public string TargetPath { get; set; } = "";
            public string Arguments { get; set; } = "";
            public string WorkingDirectory { get; set; } = "";
            public string IconLocation { get; set; } = "";
            public string Description { get; set; } = "";

            public void Save()
            {
                File.WriteAllLines(FullName, new[] { TargetPath, Arguments, WorkingDirectory, IconLocation, Description });
            }
        }
    }
}
