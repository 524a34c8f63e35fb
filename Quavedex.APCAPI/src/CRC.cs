/*
 * Computes checksums for firmware data in two independent ways. Get runs a table-driven CRC-32
 * over any sequence whose items convert to bytes, using the lookup table the constructor builds
 * once per instance. CalculateChecksum instead runs an embedded helper executable on the firmware
 * bytes and parses its output into the public StartAddress, Len and Crc fields, which callers read
 * after it returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Quavedex.APCAPI
{
    public class CRC
    {
        /// <summary>
        /// Reflected form of the standard CRC-32 polynomial, so bits are processed
        /// least-significant first.
        /// </summary>
        private const uint S_GENERATOR = 0xEDB88320;
        public ushort Crc;
        public uint Len;
        private readonly uint[] _mChecksumTable;
        public uint StartAddress;

        public CRC()
        {
            // Each of the 256 entries is the remainder of one byte value after eight shift-and-xor
            // steps; entry 0 stays 0.
            _mChecksumTable = Enumerable.Range(0, 256).Select(i =>
            {
                var tableEntry = (uint) i;
                for (var j = 0; j < 8; ++j)
                    tableEntry = ((tableEntry & 1) != 0)
                        ? (S_GENERATOR ^ (tableEntry >> 1))
                        : (tableEntry >> 1);

                return tableEntry;
            }).ToArray();
        }

        public uint Get<T>(IEnumerable<T> byteStream)
        {
            try
            {
                // Register starts at all ones and is inverted at the end; each item indexes the
                // table with the register's low byte xor the item, then shifts the register down
                // eight bits. An empty sequence yields ~0xFFFFFFFF = 0.
                return ~byteStream.Aggregate(
                    0xFFFFFFFF, (checksumRegister, currentByte) =>
                        (_mChecksumTable[(checksumRegister & 0xFF) ^ Convert.ToByte(currentByte)] ^
                         (checksumRegister >> 8)));
            }
            catch (FormatException formatEx)
            {
                // Convert.ToByte failures (unparsable text, unconvertible types, values outside 0
                // to 255) are rewrapped with the original as the inner exception.
                throw new Exception("Could not read the stream out as bytes.", formatEx);
            }
            catch (InvalidCastException castEx)
            {
                throw new Exception("Could not read the stream out as bytes.", castEx);
            }
            catch (OverflowException overflowEx)
            {
                throw new Exception("Could not read the stream out as bytes.", overflowEx);
            }
        }

        public bool CalculateChecksum(byte[] picFirmwareBytes)
        {
            try
            {
                string CRCExe = Path.GetTempFileName() + ".exe";

                // The helper is written from an embedded resource so Process can start it
                // directly, since shell execution is off.
                File.WriteAllBytes(CRCExe, Properties.Resources.PIC_CRC);

                string tempFile = Path.GetTempFileName();
                File.WriteAllBytes(tempFile, picFirmwareBytes);

                if (File.Exists(tempFile))
                {
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo = new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = CRCExe,
                        Arguments = "\"" + tempFile + "\"",
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        CreateNoWindow = true
                    };
                    proc.Start();
                    // Reads until the helper closes its output; lines without a START:, LEN: or
                    // CRC: prefix are ignored, and a value that fails to parse jumps to the catch
                    // below.
                    while (!proc.StandardOutput.EndOfStream)
                    {
                        string line = proc.StandardOutput.ReadLine();
                        if (line.StartsWith("START:"))
                        {
                            StartAddress = UInt32.Parse(line.Replace("START:", "").Trim());
                        }
                        else if (line.StartsWith("LEN:"))
                        {
                            Len = UInt32.Parse(line.Replace("LEN:", "").Trim());
                        }
                        else if (line.StartsWith("CRC:"))
                        {
                            Crc = UInt16.Parse(line.Replace("CRC:", "").Trim());
                        }
                    }
                    proc.Close();

                    Thread.Sleep(200);
                }

                if (File.Exists(CRCExe))
                    File.Delete(CRCExe);

                if (File.Exists(tempFile))
                    File.Delete(tempFile);

                // Reaching here is the only success path; every failure, parse errors included,
                // becomes an APCException, so false is never returned.
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
                throw new APCException("PIC Update failed - CRC generation failed");
            }
        }
    }
}
