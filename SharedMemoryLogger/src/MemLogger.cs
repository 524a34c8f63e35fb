/*
 * Keeps a fixed ring of log lines in a named, page-file-backed Windows memory mapping that several
 * processes can share. Write stamps each message with the time and the calling method, encodes it
 * as UTF-16, cuts it into 512-byte slots and copies them after a 2-byte head index, holding a
 * named mutex derived from the mapping name. Read opens the same name and returns every slot's
 * text in slot order, not in write order. An instance creates its mapping and mutex lazily on the
 * first Write, and Dispose only closes the mapping handle.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace SharedMemoryLogger
{
    public class SharedMemoryLogger : IDisposable
    {
        /// <summary>
        /// Protection and access flags passed to CreateFileMapping and MapViewOfFile.
        /// </summary>
        private const uint PAGE_READONLY = 0x02;
        private const uint PAGE_READWRITE = 0x04;
        private const uint PAGE_WRITECOPY = 0x08;
        private const uint PAGE_EXECUTE_READ = 0x20;
        private const uint PAGE_EXECUTE_READWRITE = 0x40;
        private const uint FILE_MAP_WRITE = 0x0002;
        private const uint FILE_MAP_READ = 0x0004;

        /// <summary>
        /// Layout of the shared block is a 2-byte head index, then maxLine slots of aLineLength
        /// bytes each, so one slot holds 256 UTF-16 characters.
        /// </summary>
        const int headerSize = 2;
        const int aLineLength = 512;
        const int maxLine = 200;
        const int logSize = 102401;

        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr hHandle);
        [DllImport("kernel32.dll")]
        static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr MapViewOfFile(IntPtr hMap, uint AccessMode, uint OffsetHigh, uint OffsetLow, uint MapSize);
        [DllImport("kernel32.dll")]
        static extern IntPtr OpenFileMapping(uint flProtect, bool bInheritHandle, string lpName);
        [DllImport("kernel32.dll")]
        static extern bool UnmapViewOfFile(IntPtr hMap);

        IntPtr hArea = IntPtr.Zero;
        string fileName = "";
        string mutexName = ""; 
        Mutex instanceMutex;
        public SharedMemoryLogger(string fileName)
        {
            this.fileName = fileName;
            // Every logger built with the same name gets the same mutex name, so writers in
            // different processes serialize on it.
            mutexName = fileName + "Mutex";
        }

        private SharedMemoryLogger() { }
        
        public void Dispose()
        {
            // A page-file-backed mapping lives only while some process holds a handle to it, so
            // closing the last handle discards the log.
            if (hArea != IntPtr.Zero) { CloseHandle(hArea); }
            hArea = IntPtr.Zero;
        }
        ~SharedMemoryLogger() { Dispose(); }

        static List<byte[]> FormatWriteData(string rawData)
        {
            StackTrace stackTrace = new StackTrace();
            // Frame 0 is this method and frame 1 is Write, so frame 2 is whoever called Write.
            string prev = stackTrace.GetFrame(2).GetMethod().Name;
            // The caller's name is left-aligned and padded to 20 characters so the columns line
            // up.
            prev = String.Format("{0,-20}", prev);
            string[] pieces = { DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff"), "|", prev, "|", rawData };
            string formatData = String.Concat(pieces);

            byte[] unicode = System.Text.Encoding.Unicode.GetBytes(formatData);

            int offset = 0;
            List<byte[]> fittedArrays = new List<byte[]>();
            int remainBytes = unicode.Length;
            int theseBytes = 0;
            do
            {
                //figure out how many bytes to copy
                if (remainBytes > aLineLength)
                {
                    theseBytes = aLineLength;
                    remainBytes -= aLineLength;
                }
                else
                {
                    theseBytes = remainBytes;
                }
                //copy it
                byte[] thisArray = new byte[aLineLength];//zero initialize
                Array.ConstrainedCopy(unicode, offset, thisArray, 0, theseBytes);
                fittedArrays.Add(thisArray);
                //get ready to copy the next bit
                offset += theseBytes;
            } while (offset < unicode.Length);//check if we still have some bytes to copy

            return fittedArrays;
        }

        public static string[] Read(string fileName)
        {
            List<string> allLines = new List<string>();

            // Handle -1 asks for page-file backing; if the name already exists, this opens that
            // log instead of making a new one.
            IntPtr hArea = CreateFileMapping(new IntPtr(-1), IntPtr.Zero, PAGE_READONLY, 0, logSize, fileName);

            if (hArea != IntPtr.Zero)
            {
                IntPtr map = MapViewOfFile(hArea, FILE_MAP_READ, 0, 0, 0);
                if (map != IntPtr.Zero)
                {
                    byte[] data = new byte[aLineLength];
                    for (int i = 0; i < maxLine; ++i)
                    {
                        // Slots are read from index 0 upward no matter where the head points, and
                        // each decoded string keeps the trailing NUL characters from zero padding.
                        IntPtr offset = new IntPtr(map.ToInt64() + headerSize + (i * aLineLength));
                        System.Runtime.InteropServices.Marshal.Copy(offset, data, 0, aLineLength);
                        allLines.Add(System.Text.Encoding.Unicode.GetString(data));
                    }
                }
                //close the handles
                UnmapViewOfFile(map);
                CloseHandle(hArea);
            }

            return allLines.ToArray();
        }


        public void Write(String data)
        {
            if (hArea == IntPtr.Zero)
            {
                // The mapping is created once per instance and reused; the lock is taken only
                // after this.
                hArea = CreateFileMapping(new IntPtr(-1), IntPtr.Zero, PAGE_READWRITE, 0, logSize, fileName);
            }

            if (instanceMutex == null)
            {
                instanceMutex = new System.Threading.Mutex(false, mutexName);
            }
            // Blocks until no other writer using this mutex name holds it.
            instanceMutex.WaitOne();

            //write
            if (hArea != IntPtr.Zero)
            {
                IntPtr map = MapViewOfFile(hArea, FILE_MAP_WRITE, 0, 0, 0);
                // The raw message goes to trace listeners before formatting, whether or not the
                // view maps.
                Trace.WriteLine(data);
                if (map != IntPtr.Zero)
                {
                    var fittedArrays = FormatWriteData(data);
                    //copy each bit into the buffer
                    for (int i = 0; i < fittedArrays.Count; ++i)
                    {
                        // The head is re-read for every slot, so a long message takes consecutive
                        // slots and wraps to slot 0 after slot 199.
                        short currentHead = System.Runtime.InteropServices.Marshal.ReadInt16(map);
                        if (currentHead >= maxLine) { currentHead = 0; }
                        IntPtr offset = new IntPtr(map.ToInt64() + headerSize + (currentHead * aLineLength));
                        System.Runtime.InteropServices.Marshal.Copy(fittedArrays[i], 0, offset, aLineLength);
                        // Only the low byte of the head is written; head + 1 is at most 200, so it
                        // fits in one byte.
                        System.Runtime.InteropServices.Marshal.WriteByte(map, (byte)(currentHead + 1));
                    }
                    UnmapViewOfFile(map);
                }
            }

            instanceMutex.ReleaseMutex();

        }



    }

    
}

//literally part of c# because it is (for whatever reason) missing from .NET framework
namespace System.Security
{
    /// <summary>
    /// A method-only attribute declared in the System.Security namespace, with no members beyond
    /// its empty constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    sealed class DynamicSecurityMethodAttribute : Attribute
    {
        public DynamicSecurityMethodAttribute()
        {
        }
    }
}
