/*
 * Builds an NGBackup of a printer's settings from a file: creation date, active format slot, named
 * parameter values, print formats and fonts. LoadBackupInformation normally parses the file as
 * XML. A path containing both an NGBackup/FMT folder and a FORMAT.ESC segment is instead turned
 * into XML in memory by ConvertToXML, from the given driver's current settings, web service
 * properties and every file under the backup's root folder. Both routes share the same parsing, so
 * its rules, such as keeping the first of duplicate parameter names, apply to generated documents
 * too. GetAktFormatName and GetAktFormatData then look up the format whose slot equals AktFormat.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;

namespace ac.aControl.Classes.ItemClasses
{
    public class NGBackup
    {
        /// <summary>
        /// Every member starts empty rather than null, so a file missing any section still yields
        /// usable values; 25 is only the starting capacity.
        /// </summary>
        public NGBackup()
        {
            AktFormat = string.Empty;
            CreationDate = string.Empty;
            Formats = new List<BackupPrintFormat>();
            Fonts = new List<BackupFont>();
            Parameters = new Dictionary<string, string>(25);
        }

        /// <summary>
        /// Keys are element names, compared case-sensitively, and the first occurrence of a name
        /// wins.
        /// </summary>
        public Dictionary<string, string> Parameters { get; set; }
        internal List<BackupPrintFormat> Formats { get; set; }
        internal List<BackupFont> Fonts { get; set; }
        public string CreationDate { get; set; }
        /// <summary>
        /// Compared by ordinal string equality with each format's Slot; ConvertToXML always writes
        /// "1".
        /// </summary>
        public string AktFormat { get; set; }

        /// <summary>
        /// Returns the name of the first format in the active slot, or an empty string when no slot
        /// matches.
        /// </summary>
        public string GetAktFormatName()
        {
            foreach (var format in Formats)
                if (format.Slot == AktFormat)
                    return format.Name;

            return string.Empty;
        }

        /// <summary>
        /// Same lookup as GetAktFormatName, returning the decoded data text instead.
        /// </summary>
        public string GetAktFormatData()
        {
            foreach (var format in Formats)
                if (format.Slot == AktFormat)
                    return format.Data;

            return string.Empty;
        }

        /// <summary>
        /// Returns null only when the file does not exist; any existing file yields a backup,
        /// possibly holding only empty defaults. An XML parse error from LoadXml is not caught and
        /// goes to the caller.
        /// </summary>
        public static NGBackup LoadBackupInformation(string spath, PrinterDriver printerDriver)
        {
            var backup = new NGBackup();

            if (File.Exists(spath))
            {
                var xmlDocument = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched while loading.
                xmlDocument.XmlResolver = null;

                // Both path segments must appear, and then the file itself is not parsed but
                // replaced by a generated document. Any other file is read as code page 1252 text
                // and parsed.
                if (spath.Contains(Program.PathSep + "NGBackup" + Program.PathSep + "FMT" + Program.PathSep) && spath.Contains(Program.PathSep + "FORMAT.ESC"))
                    xmlDocument = ConvertToXML(spath, printerDriver);
                else
                    xmlDocument.LoadXml(File.ReadAllText(spath, Encoding.GetEncoding(1252)));

                // Date, AktFormatSlot and Parameters are read only when the document has a root
                // element.
                if (xmlDocument.DocumentElement != null)
                {
                    // Selects a direct child of the root; a missing Date leaves CreationDate
                    // empty.
                    var d = xmlDocument.DocumentElement.SelectSingleNode("Date");

                    if (d != null)
                        backup.CreationDate = d.InnerText;

                    XmlElement parameters;

                    try
                    {
                        // A failure reading the slot is logged and AktFormat stays empty.
                        var fs = xmlDocument.DocumentElement.SelectSingleNode("AktFormatSlot");

                        if (fs != null)
                            backup.AktFormat = fs.InnerText;
                    }
                    catch (System.Exception ex)
                    {
                        Logger.Log(ex, "", "NGBackup");
                    }

                    parameters = (XmlElement) xmlDocument.DocumentElement.SelectSingleNode("Parameters");

                    if (parameters != null)
                    {
                        // Only the first child with a given name is kept. ConvertToXML repeats
                        // CarriagePosition, MonthType and PrintDelay for some drivers, and the
                        // first value is the one stored.
                        foreach (XmlNode parameter in parameters.ChildNodes)
                            if (!backup.Parameters.ContainsKey(parameter.Name))
                                backup.Parameters.Add(parameter.Name, parameter.InnerText);
                    }
                }

                // One handler covers all formats and fonts. An exception that escapes the inner
                // handlers stops the remaining entries, but the backup is still returned with what
                // was read; one example is a child of Formats that is not an element and fails the
                // foreach cast.
                try
                {
                    if (xmlDocument.DocumentElement != null)
                    {
                        var formats = (XmlElement) xmlDocument.DocumentElement.SelectSingleNode("Formats");

                        // Each child of Formats gives one BackupPrintFormat, whether or not its
                        // Slot, Name or Data children exist.
                        if (formats != null)
                        {
                            // Documents
                            foreach (XmlElement format in formats.ChildNodes)
                            {
                                var doc = new BackupPrintFormat();

                                var s = format.SelectSingleNode("Slot");

                                if (s != null)
                                    doc.Slot = s.InnerText;

                                var n = format.SelectSingleNode("Name");

                                if (n != null)
                                    doc.Name = n.InnerText;

                                try
                                {
                                    var fd = format.SelectSingleNode("Data");

                                    if (fd != null)
                                    {
                                        // Data is Base64. Only a driver whose exact type is
                                        // NGPrinterDriver decodes the bytes as code page 1252; any
                                        // other type, including a subclass, uses UTF-8.
                                        if (printerDriver.GetType() != typeof(NGPrinterDriver))
                                            doc.Data = Encoding.UTF8.GetString(System.Convert.FromBase64String(fd.InnerText));
                                        else
                                            doc.Data = Encoding.GetEncoding(1252).GetString(System.Convert.FromBase64String(fd.InnerText));
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // When the text is not valid Base64, as with the raw file text
                                    // ConvertToXML writes unless it happens to parse as Base64,
                                    // the text is kept as it stands.
                                    Logger.Log(ex, "", "NGBackup");
                                    var fd = format.SelectSingleNode("Data");

                                    if (fd != null)
                                        doc.Data = fd.InnerText;
                                }

                                backup.Formats.Add(doc);
                            }
                        }

                        // Fonts
                        var fonts = (XmlElement) xmlDocument.DocumentElement.SelectSingleNode("Fonts");

                        // Each Fonts child gives one BackupFont holding Base64-decoded bytes.
                        if (fonts != null)
                        {
                            foreach (XmlElement font in fonts.ChildNodes)
                            {
                                var fon = new BackupFont();
                                var n = font.SelectSingleNode("Name");

                                if (n != null)
                                    fon.Name = n.InnerText;

                                try
                                {
                                    var d = font.SelectSingleNode("Data");

                                    if (d != null)
                                        fon.Data = System.Convert.FromBase64String(d.InnerText);
                                }
                                catch (System.Exception ex)
                                {
                                    // Invalid Base64 leaves the font with an empty byte array
                                    // instead of skipping it.
                                    Logger.Log(ex, "", "NGBackup");
                                    var d = font.SelectSingleNode("Data");
                                    
                                    if (d != null)
                                        fon.Data = new byte[0];
                                }

                                // Added even without Name or Data, so the font count matches the
                                // element count.
                                backup.Fonts.Add(fon);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Logger.Log(ex, "", "NGBackup");
                }

                return backup;
            }

            return null;
        }

        /// <summary>
        /// Returns the full paths of all files under sourceDirectory, at any depth.
        /// </summary>
        public static System.Collections.ArrayList milaZaBackups(string sourceDirectory)
        {
            var inhalt = new System.Collections.ArrayList();
            milaZaBackups(sourceDirectory, ref inhalt);

            return inhalt;
        }

        /// <summary>
        /// Depth-first: each subfolder's files are added before the folder's own files, in the
        /// order the file system returns them.
        /// </summary>
        static void milaZaBackups(string sourceDirectory, ref System.Collections.ArrayList al)
        {
            foreach (var strSubDir in Directory.GetDirectories(sourceDirectory))
                milaZaBackups(strSubDir, ref al);

            foreach (var strFile in Directory.GetFiles(sourceDirectory))
                al.Add(strFile);
        }

        /// <summary>
        /// Builds a document with the layout LoadBackupInformation reads: root, Date,
        /// AktFormatSlot, Parameters, Formats. The date is today's in dd.MM.yy form and the active
        /// slot is fixed at "1".
        /// </summary>
        static XmlDocument ConvertToXML(string spath, PrinterDriver printerDriver)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><root></root>");

            if (xmlDocument.DocumentElement != null)
            {
                xmlDocument.DocumentElement.AppendChild(CreateXMLNode("Date", System.DateTime.Today.ToString("dd.MM.yy"), xmlDocument));
                xmlDocument.DocumentElement.AppendChild(CreateXMLNode("AktFormatSlot", "1", xmlDocument));
            }

            // Each child's element name becomes the parameter key and the driver value its text.
            // Values passed without ToString are already strings, since CreateXMLNode only takes
            // strings.
            var parameters = CreateXMLNode("Parameters", string.Empty, xmlDocument); // OpenGroup (Parameters)
            parameters.AppendChild(CreateXMLNode("MemoryMode", printerDriver.PCModus, xmlDocument));
            parameters.AppendChild(CreateXMLNode("Speed", printerDriver.Speed, xmlDocument));
            parameters.AppendChild(CreateXMLNode("Density", printerDriver.Density, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintDelay", printerDriver.PrintDelay, xmlDocument));
            parameters.AppendChild(CreateXMLNode("ThermalbarDelay", printerDriver.ThermalbarDelay, xmlDocument));
            parameters.AppendChild(CreateXMLNode("CarriagePosition", printerDriver.CarriagePosition, xmlDocument));
            parameters.AppendChild(CreateXMLNode("Orientation", printerDriver.FormatOrientation, xmlDocument));
            parameters.AppendChild(CreateXMLNode("RibbonType", printerDriver.RibbonType, xmlDocument));
            parameters.AppendChild(CreateXMLNode("Resistance", printerDriver.Resistance, xmlDocument));
            parameters.AppendChild(CreateXMLNode("RibbonWarningLength", printerDriver.WarningRibbonLength, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintSignalLevel", printerDriver.PrintLevel, xmlDocument));
            parameters.AppendChild(CreateXMLNode("InhibitLevel", printerDriver.InhibitLevel, xmlDocument));
            parameters.AppendChild(CreateXMLNode("ErrorRelay", printerDriver.ErrorLevel, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintSignalBuffer", printerDriver.PrinterBuffer, xmlDocument));
            parameters.AppendChild(CreateXMLNode("Networkcard", printerDriver.NetworkFitted, xmlDocument));
            parameters.AppendChild(CreateXMLNode("IMCMMode", printerDriver.IMCMMode, xmlDocument));
            parameters.AppendChild(CreateXMLNode("MaxFormatLength", printerDriver.MaxFormatLength, xmlDocument));
            parameters.AppendChild(CreateXMLNode("MinSpeed", printerDriver.MinSpeed, xmlDocument));
            parameters.AppendChild(CreateXMLNode("DebugVar", printerDriver.DebugVar, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintPulse", printerDriver.PrintPulse, xmlDocument));
            parameters.AppendChild(CreateXMLNode("RelayLevel", printerDriver.RelayLevel, xmlDocument));
            parameters.AppendChild(CreateXMLNode("RibbonTotal", printerDriver.RibbonTotal, xmlDocument));
            parameters.AppendChild(CreateXMLNode("LeisteMeterTotal", printerDriver.LeisteMeterTotal, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintheadSerialNumber", printerDriver.PrintheadSerialNumber, xmlDocument));
            parameters.AppendChild(CreateXMLNode("RibbonCount", printerDriver.RibbonCount, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintQuantityCounter", printerDriver.PrintQuantityCounter, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintQuantity", printerDriver.PrintQuantity, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintheadResistence", printerDriver.PrintheadResistence, xmlDocument));
            parameters.AppendChild(CreateXMLNode("FoilSave", printerDriver.FoilSave, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintSpeed", printerDriver.PrintSpeed, xmlDocument));

            parameters.AppendChild(CreateXMLNode("DateFormat", printerDriver.DateFormat, xmlDocument));
            parameters.AppendChild(CreateXMLNode("MonthType", printerDriver.MonthType, xmlDocument));
            parameters.AppendChild(CreateXMLNode("YearFormat", printerDriver.YearFormat, xmlDocument));

            parameters.AppendChild(CreateXMLNode("Country", printerDriver.Country, xmlDocument));
            parameters.AppendChild(CreateXMLNode("IsCOM1Handshaking", printerDriver.IsCOM1Handshaking, xmlDocument));
            parameters.AppendChild(CreateXMLNode("PrintCount", printerDriver.PrintCount, xmlDocument));
            parameters.AppendChild(CreateXMLNode("LowFoil", printerDriver.LowFoil, xmlDocument));
            parameters.AppendChild(CreateXMLNode("TimeOutCOM1_ms", printerDriver.TimeOutCOM1Ms, xmlDocument));
            parameters.AppendChild(CreateXMLNode("TimeOutNetwork_ms", printerDriver.TimeOutNetworkMs, xmlDocument));

            parameters.AppendChild(CreateXMLNode("VolatileMode", printerDriver.VolatileMode, xmlDocument));
            parameters.AppendChild(CreateXMLNode("Suppressprintinterruptionerror", printerDriver.Suppressprintinterruptionerror, xmlDocument));
            parameters.AppendChild(CreateXMLNode("Postvalvedelay", printerDriver.PostValveDelay, xmlDocument));
            parameters.AppendChild(CreateXMLNode("RibbonErrorStatus", printerDriver.RibbonErrorStatus, xmlDocument));

            // && binds tighter than ||, so the firmware check applies only to NGPrinterDriver, and
            // the other three types always get these entries. An NGPrinterDriver at 7.25 gets the
            // blocks for 5, 7.2 and 7.206 but not those for 7.3 and above; at 4.9 it gets none of
            // them.
            if (printerDriver.GetType() == typeof(NwPrinterDriver) || 
                printerDriver.GetType() == typeof(LorveNexPrinterDriver) || 
                printerDriver.GetType() == typeof(APCPrinterDriver) ||
                printerDriver.GetType() == typeof(NGPrinterDriver) && printerDriver.FirmwareVersion >= 5)
            {
                parameters.AppendChild(CreateXMLNode("AutoPrint", printerDriver.AutoPrint, xmlDocument));
                parameters.AppendChild(CreateXMLNode("ErrorAnnounce", printerDriver.SendError, xmlDocument));
                parameters.AppendChild(CreateXMLNode("PrintInterrupt", printerDriver.PrintInterrupt, xmlDocument));
            }

            // Never written for NGPrinterDriver. CarriagePosition and MonthType here repeat names
            // added above, so on load the earlier values are kept.
            if (printerDriver.GetType() == typeof(NwPrinterDriver) || 
                printerDriver.GetType() == typeof(LorveNexPrinterDriver) ||
                printerDriver.GetType() == typeof(APCPrinterDriver))
            {
                parameters.AppendChild(CreateXMLNode("AdjustToFrame", printerDriver.AdjustToFrame, xmlDocument));
                parameters.AppendChild(CreateXMLNode("AuditCode", printerDriver.AuditCode, xmlDocument));
                parameters.AppendChild(CreateXMLNode("BackwardSpeed", printerDriver.BackwardSpeed, xmlDocument));
                parameters.AppendChild(CreateXMLNode("CarriagePosition", printerDriver.CarriagePosition, xmlDocument));
                parameters.AppendChild(CreateXMLNode("CycleEndDelay", printerDriver.CycleEndDelay, xmlDocument));
                parameters.AppendChild(CreateXMLNode("PrintsPerCycle", printerDriver.PrintsPerCycle, xmlDocument));
                parameters.AppendChild(CreateXMLNode("PrintHeadDownAdvance", printerDriver.PrintHeadDownAdvance, xmlDocument));
                parameters.AppendChild(CreateXMLNode("PrintHeadUpAdvance", printerDriver.PrintHeadUpAdvance, xmlDocument));
                parameters.AppendChild(CreateXMLNode("SeparationSteps", printerDriver.SeparationSteps, xmlDocument));
                parameters.AppendChild(CreateXMLNode("SevenDayBatch", printerDriver.SevenDayBatch, xmlDocument));
                parameters.AppendChild(CreateXMLNode("LateralAdvance", printerDriver.LateralAdvance.ToString(), xmlDocument));
                parameters.AppendChild(CreateXMLNode("NumberOfAdvances", printerDriver.NumberOfAdvances.ToString(), xmlDocument));
                parameters.AppendChild(CreateXMLNode("MotorAdvance", printerDriver.MotorAdvance, xmlDocument));
                parameters.AppendChild(CreateXMLNode("MonthType", printerDriver.MonthType, xmlDocument));
            }

            if (printerDriver.GetType() == typeof(NwPrinterDriver) || 
                printerDriver.GetType() == typeof(LorveNexPrinterDriver) || 
                printerDriver.GetType() == typeof(APCPrinterDriver) ||
                printerDriver.GetType() == typeof(NGPrinterDriver) && printerDriver.FirmwareVersion >= 7.2M)
                parameters.AppendChild(CreateXMLNode("FirstWeekdaySunday", (printerDriver.FirstWeekdaySunday), xmlDocument));

            if (printerDriver.GetType() == typeof(NwPrinterDriver) ||
                printerDriver.GetType() == typeof(LorveNexPrinterDriver) ||
                printerDriver.GetType() == typeof(APCPrinterDriver) ||
                printerDriver.GetType() == typeof(NGPrinterDriver) && printerDriver.FirmwareVersion >= 7.206M)
                parameters.AppendChild(CreateXMLNode("MachineSpeed", printerDriver.MachineSpeed, xmlDocument));

            if (printerDriver.GetType() == typeof(NwPrinterDriver) ||
               printerDriver.GetType() == typeof(LorveNexPrinterDriver) ||
               printerDriver.GetType() == typeof(APCPrinterDriver) ||
               printerDriver.GetType() == typeof(NGPrinterDriver) && printerDriver.FirmwareVersion >= 7.3M)
            {
                // PrintDelay repeats an earlier entry with the same source value; the loader keeps
                // the first.
                parameters.AppendChild(CreateXMLNode("PrintDelay", printerDriver.PrintDelay, xmlDocument));
                parameters.AppendChild(CreateXMLNode("MaxSpeed", printerDriver.MaxSpeed, xmlDocument));
            }

            if (printerDriver.GetType() == typeof(NwPrinterDriver) ||
                printerDriver.GetType() == typeof(LorveNexPrinterDriver) ||
                printerDriver.GetType() == typeof(APCPrinterDriver) ||
                printerDriver.GetType() == typeof(NGPrinterDriver) && printerDriver.FirmwareVersion >= 7.301M)
            {

                parameters.AppendChild(CreateXMLNode("OffsetX", printerDriver.Offset.X.ToString(), xmlDocument));
                parameters.AppendChild(CreateXMLNode("OffsetY", printerDriver.Offset.Y.ToString(), xmlDocument));
                // Differs in case from the Postvalvedelay added above, so both end up as separate
                // keys.
                parameters.AppendChild(CreateXMLNode("PostValveDelay", printerDriver.PostValveDelay, xmlDocument));
                parameters.AppendChild(CreateXMLNode("RibbonRewind", printerDriver.RibbonRewind, xmlDocument));
            }

            // Only NGPrinterDriver from 7.303 on writes this; the other driver types never do.
            if (printerDriver.GetType() == typeof(NGPrinterDriver) && printerDriver.FirmwareVersion >= 7.303M)
                parameters.AppendChild(CreateXMLNode("HysteresisScaleFactor", printerDriver.HysteresisScaleFactor, xmlDocument));

            // Webservice WSParameters
            var id = printerDriver.Guid.ToString();

            // Web service properties are looked up by the driver's Guid text. Read-write ones get
            // the ws_ prefix and read-only ones wsinfo_, and blank or whitespace-only values are
            // left out.
            foreach (var n in Services.WsTortalinAcontrol.GetPropertyNames_Rw())
            {
                var s = Services.WsTortalinAcontrol.GetProperty(id, n);

                if (s.Trim() != "")
                    parameters.AppendChild(CreateXMLNode("ws_" + n, s, xmlDocument));
            }

            // Webservice WSInfos
            foreach (var n in Services.WsTortalinAcontrol.GetPropertyNames_Readonly(id))
            {
                var s = Services.WsTortalinAcontrol.GetProperty(id, n);

                if (s.Trim() != "")
                    parameters.AppendChild(CreateXMLNode("wsinfo_" + n, s, xmlDocument));
            }

            // Appended after being filled, so the root receives the complete group.
            if (xmlDocument.DocumentElement != null) xmlDocument.DocumentElement.AppendChild(parameters); // CloseGroup (Parameters)

            var formats = CreateXMLNode("Formats", string.Empty, xmlDocument); // OpenGroup (Formats)

            if (xmlDocument.DocumentElement != null)
                xmlDocument.DocumentElement.AppendChild(formats);

            // Stays empty when the path test fails, but ConvertToXML is only called after that
            // same test passed, so milaZaBackups gets a real folder.
            var spath2 = "";

            if (spath.Contains(Program.PathSep + "NGBackup" + Program.PathSep + "FMT" + Program.PathSep) && spath.Contains(Program.PathSep + "FORMAT.ESC"))
            {
                var stemp = spath.Split(Program.PathSep.ToCharArray());

                // Keeps all but the last four segments. With / as separator,
                // /data/NGBackup/FMT/1/FORMAT.ESC splits into "", data, NGBackup, FMT, 1,
                // FORMAT.ESC, and the first two give /data/.
                for (var i = 0; i < stemp.Length - 4; i++)
                    spath2 = spath2 + stemp[i] + Program.PathSep;
            }
            
            // Every file under that folder becomes a format, not only FORMAT.ESC files.
            foreach (string current in milaZaBackups(spath2))
            {
                try
                {
                    var array = current.Split(Program.PathSep.ToCharArray());
                    // In the same example, the second-to-last segment 1 becomes the slot and the
                    // fifth from the end, data, becomes the name. A path with fewer than five
                    // segments throws and is logged below.
                    var text = array[array.Length - 2];
                    var name = array[array.Length - 5];
                    var text2 = File.ReadAllText(current);

                    // Empty files are skipped. Data keeps the text after its first 12 characters;
                    // a shorter file throws at Substring, which is logged below.
                    if (text2.Length > 0)
                    {
                        var format = CreateXMLNode("Format", string.Empty, xmlDocument); // OpenGroup (Format)
                        formats.AppendChild(format);
                        format.AppendChild(CreateXMLNode("Slot", text, xmlDocument));
                        format.AppendChild(CreateXMLNode("Name", name, xmlDocument));
                        format.AppendChild(CreateXMLNode("Data", text2.Substring(12), xmlDocument));
                    }
                }
                catch (System.Exception ex)
                {
                    // A failing file is logged and the remaining files are still converted.
                    Logger.Log(ex, "", "NGBackup");   
                }
            }

            return xmlDocument;
        }

        /// <summary>
        /// Creates an element without a namespace. Setting InnerText stores the value as escaped
        /// text, and an empty string leaves the element empty so children can be appended later.
        /// </summary>
        static XmlNode CreateXMLNode(string sName, string sInnerText, XmlDocument xmlDoc)
        {
            var node = xmlDoc.CreateNode(XmlNodeType.Element, sName, null);
            node.InnerText = sInnerText;

            return node;
        }
    }

    /// <summary>
    /// A font name with its raw bytes; the parameterless constructor gives an empty name and a
    /// zero-length array.
    /// </summary>
    class BackupFont
    {
        public BackupFont(string name, byte[] data)
        {
            Name = name;
            Data = data;
        }

        public BackupFont()
        {
            Name = string.Empty;
            Data = new byte[0];
        }

        public string Name { get; set; }
        public byte[] Data { get; set; }
    }

    /// <summary>
    /// One stored print format with slot text, display name and data text. Because the
    /// parameterless constructor leaves Slot empty, an empty AktFormat matches a format whose Slot
    /// element was missing.
    /// </summary>
    class BackupPrintFormat
    {
        public BackupPrintFormat(string slot, string name, string data)
        {
            Slot = slot;
            Data = data;
            Name = name;
        }

        public BackupPrintFormat()
        {
            Data = string.Empty;
            Name = string.Empty;
            Slot = string.Empty;
        }

        public string Slot { get; set; }
        public string Name { get; set; }
        public string Data { get; set; }
    }
}
