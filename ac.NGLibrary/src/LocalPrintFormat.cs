/*
 * Holds one print-format entry: a file or directory path, a display name padded to a fixed width,
 * the raw format bytes and a conversion setting. It converts implicitly to a FileInfo.
 */
using System;

namespace ac.NGLibrary
{
    public class LocalPrintFormat
    {
        /// <summary>
        /// Backing field for the name. The default constructor leaves it empty and unpadded, since
        /// only the setter pads.
        /// </summary>
        private string _fileName = String.Empty;
        public byte[] Format { get; set; } = new Byte[0];

        public LocalPrintFormat()
        {
            FullPath = System.String.Empty;
        }

        public LocalPrintFormat(string FullPath, string FileName, FormatConverter.Converter.FormatConversion formatConversion = FormatConverter.Converter.FormatConversion.No)
        {
            this.FullPath = System.String.Empty;
            this.FullPath = FullPath;

            this.FileName = FileName;

            this.FormatConversion = formatConversion;
        }

        public LocalPrintFormat(string FullPath, string FileName, bool IsDirectory, FormatConverter.Converter.FormatConversion formatConversion = FormatConverter.Converter.FormatConversion.No)
        {
            this.FullPath = System.String.Empty;
            this.FullPath = FullPath;

            this.FileName = FileName;
            this.IsDirectory = IsDirectory;
            this.FormatConversion = formatConversion;
        }

        public bool IsDirectory { get; set; }
        public bool FillEmptySlots { get; set; }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
                try
                {
                    // Pads to exactly 35 characters, so "abc" gets 32 spaces. A name longer than
                    // 35 gives a negative count, so the string constructor throws and the name
                    // stays unpadded.
                    _fileName = _fileName + new string(' ', 35 - _fileName.Length);
                }
                catch (Exception e)
                {
                    // A null name also lands here, through the Length access, and leaves the field
                    // null.
                    aControl.Logger.Log(e, "", this);
                }

            }
        }
        public long FileSize { get; set; }
        public string FullPath { get; set; }

        public FormatConverter.Converter.FormatConversion FormatConversion;

        /// <summary>The entry's file: the form in which PrinterDriver.SendDocument takes an entry.</summary>
        public static implicit operator System.IO.FileInfo(LocalPrintFormat format) =>
            format == null || string.IsNullOrEmpty(format.FullPath) ? null : new System.IO.FileInfo(format.FullPath);

        public override string ToString()
        {
            // Returns the padded name, so trailing spaces appear wherever the entry is displayed.
            return FileName;
        }
    }

}
