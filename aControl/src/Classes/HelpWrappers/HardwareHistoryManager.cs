/*
 * Records a printer's hardware settings as tab-separated lines appended to a text file named by
 * the upper-cased printer ID, and writes a chosen line's settings back through the printer driver.
 * ReadEntry takes the driver's current values with a timestamp. addHistoryEntry appends them,
 * optionally only when they differ from the newest stored line. getHistoryEntries parses the file
 * back newest first, and restoreEntry sets the driver properties from an entry. Values fixes the
 * column order that both writing and comparing use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ac.aControl.Classes.PrinterObject;
using ac.NGLibrary;

namespace ac.aControl.Classes.HelpWrappers
{
    /// <summary>
    /// Keeps each printer's hardware settings (signals, relay, buffer, network card, IM/CM mode,
    /// format length, minimum speed) as a history in History/&lt;printer id&gt;.txt, one entry a
    /// line, so that an earlier state can be written back to the printer.
    /// </summary>
    internal class HardwareHistoryManager
    {
        private static HardwareHistoryManager _instance;

        public static HardwareHistoryManager getInstance()
        {
            return _instance ?? (_instance = new HardwareHistoryManager());
        }

        private static string FileName(Printer printer)
        {
            return Program.ApplicationDataPath() + Program.PathSep + "History" + Program.PathSep + printer.ID.ToString().ToUpper() + ".txt";
        }

        private static string[] Values(HistoryEntry e)
        {
            // This is the column order of every line: the timestamp first, then the eight
            // settings. getHistoryEntries reads f[0] to f[8] in this same order, so a change here
            // must be made there as well.
            return new[] { e.EntryTime, e.PrinterBuffer, e.InhibitSignal, e.ErrorRelay, e.PrintBuffer, e.NetworkcardFitted, e.IM_CMMode, e.MaxFormatLength, e.MinSpeed };
        }

        /// <summary>The printer's current settings.</summary>
        public static HistoryEntry ReadEntry(PrinterDriver driver)
        {
            // Null driver values become "" so that Values can be joined and compared without a
            // null check.
            return new HistoryEntry
            {
                EntryTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                PrinterBuffer = driver.PrintLevel ?? "",
                ErrorRelay = driver.ErrorLevel ?? "",
                PrintBuffer = driver.PrinterBuffer ?? "",
                InhibitSignal = driver.InhibitLevel ?? "",
                NetworkcardFitted = driver.NetworkFitted ?? "",
                IM_CMMode = driver.IMCMMode ?? "",
                MaxFormatLength = driver.MaxFormatLength ?? "",
                MinSpeed = driver.MinSpeed ?? ""
            };
        }

        /// <summary>Stores the current settings; with onlyIfChanged nothing is stored when they equal the last entry.</summary>
        public HistoryEntry addHistoryEntry(Printer printer, PrinterDriver driver, bool onlyIfChanged = false)
        {
            var entry = ReadEntry(driver);
            try
            {
                var entries = getHistoryEntries(printer, driver);
                // entries[0] is the newest line because getHistoryEntries reverses the file.
                // Skip(1) leaves out the timestamp, so two readings that differ only in time count
                // as unchanged and nothing is appended.
                if (onlyIfChanged && entries.Length > 0 && Values(entries[0]).Skip(1).SequenceEqual(Values(entry).Skip(1)))
                    return entry;
                var file = FileName(printer);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // A tab inside a value becomes a space, because otherwise the line would split
                // into more than nine fields on reading. The returned entry still holds the
                // unaltered values, also when writing fails.
                File.AppendAllText(file, string.Join("\t", Values(entry).Select(v => v.Replace("\t", " "))) + Environment.NewLine);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "addHistoryEntry", printer.PrinterName);
            }
            return entry;
        }

        /// <summary>The stored entries, newest first.</summary>
        public HistoryEntry[] getHistoryEntries(Printer printer, PrinterDriver driver)
        {
            var file = FileName(printer);
            if (!File.Exists(file)) return new HistoryEntry[0];
            // Lines with fewer than nine fields are dropped, and fields past the ninth are
            // ignored. Since the file is appended oldest first, Reverse puts the newest entry at
            // index 0.
            return File.ReadAllLines(file).Select(l => l.Split('\t')).Where(f => f.Length >= 9).Select(f => new HistoryEntry
            {
                EntryTime = f[0], PrinterBuffer = f[1], InhibitSignal = f[2], ErrorRelay = f[3], PrintBuffer = f[4],
                NetworkcardFitted = f[5], IM_CMMode = f[6], MaxFormatLength = f[7], MinSpeed = f[8]
            }).Reverse().ToArray();
        }

        /// <summary>Writes an entry's settings back to the printer.</summary>
        public bool restoreEntry(PrinterDriver driver, HistoryEntry entry)
        {
            try
            {
                // The properties are set one after another. If one setter throws, the ones before
                // it are already written and the method returns false.
                driver.PrintLevel = entry.PrinterBuffer;
                driver.ErrorLevel = entry.ErrorRelay;
                driver.PrinterBuffer = entry.PrintBuffer;
                driver.InhibitLevel = entry.InhibitSignal;
                driver.NetworkFitted = entry.NetworkcardFitted;
                driver.IMCMMode = entry.IM_CMMode;
                driver.MaxFormatLength = entry.MaxFormatLength;
                driver.MinSpeed = entry.MinSpeed;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "restoreEntry", driver);
                return false;
            }
        }
    }
}
