/*
 * Derives a short machine fingerprint by hashing the processor IDs and the volume serial number of
 * drive C:, both read through WMI, with SHA-512. The result is 16 uppercase hex characters taken
 * from the digest.
 */
using System;
using System.Management;
using System.Text;
using System.Security.Cryptography;
using System.Net.NetworkInformation;


namespace ac.aControl.Classes.Config
{
    public static class HardwareKeyGen
    {
        public const string HardwareKeyName = "HardwareFingerprint";

        public static string GenerateHardwareKey()
        {
            string temp;

            using (var sha = SHA512.Create())
            {
                var handshake = sha.ComputeHash(Encoding.UTF8.GetBytes(GetCpuId() + " === " + GetHdId()));

                var buffer = new StringBuilder();
                foreach (var blah in handshake)
                {
                    // The "x" format writes no leading zero, so each byte yields one or two digits
                    // and the joined string is 64 to 128 characters long.
                    buffer.Append(blah.ToString("x"));
                }
                // Takes 16 characters starting at index 9, which even the shortest 64-character
                // string always covers.
                temp = buffer.ToString(9, 16).ToUpper();
            }

            return temp;
        }

        private static string GetCpuId()
        {
            {

                string cpuID = string.Empty;
                ManagementClass mc = new ManagementClass("win32_processor");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Concatenates the ID of every processor instance, with no separator.
                    cpuID += mo.Properties["processorID"].Value.ToString();
                }
                return cpuID;
            }
        }

        private static string GetHdId()
        {
            {
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
                disk.Get();

                return disk["VolumeSerialNumber"].ToString();
            }
        }

    }
}
