using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ac.aControl.Classes.HelpWrappers
{
    /// <summary>
    /// Reports USB sticks as they are plugged in: every two seconds the removable drives (and the
    /// mounts under /media on Linux) are compared with the ones seen before.
    /// </summary>
    public class DriveDetector
    {
        public class DriveDetectorEventArgs : EventArgs
        {
            /// <summary>The root folder of the drive, such as "E:\" or "/media/usb0".</summary>
            public string Drive = "";
            /// <summary>Set by a handler that wants to be asked before the drive is removed.</summary>
            public bool HookQueryRemove;
        }

        public delegate void DriveDetectorEventHandler(object sender, DriveDetectorEventArgs e);

        public static event DriveDetectorEventHandler DeviceArrived;
        public static event DriveDetectorEventHandler DeviceRemoved;

        private readonly Timer _timer = new Timer { Interval = 2000 };
        private HashSet<string> _drives;

        public DriveDetector()
        {
            _timer.Tick += (s, e) => Check();
        }

        public void Start()
        {
            _drives = new HashSet<string>(RemovableDrives());
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }

        public static List<string> RemovableDrives()
        {
            var drives = new List<string>();
            try
            {
                foreach (var drive in DriveInfo.GetDrives())
                {
                    var root = drive.RootDirectory.FullName;
                    if (drive.DriveType == DriveType.Removable || (Program.LinuxOS && root.StartsWith("/media/", StringComparison.Ordinal)))
                        if (drive.IsReady) drives.Add(root);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "RemovableDrives", "DriveDetector");
            }
            return drives;
        }

        private void Check()
        {
            var now = RemovableDrives();
            foreach (var drive in now.Where(d => !_drives.Contains(d)).ToList())
            {
                _drives.Add(drive);
                DeviceArrived?.Invoke(this, new DriveDetectorEventArgs { Drive = drive });
            }
            foreach (var drive in _drives.Where(d => !now.Contains(d)).ToList())
            {
                _drives.Remove(drive);
                DeviceRemoved?.Invoke(this, new DriveDetectorEventArgs { Drive = drive });
            }
        }
    }
}
