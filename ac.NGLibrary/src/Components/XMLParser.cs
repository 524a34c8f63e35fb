/*
 * Reads an aControl XML job, from a file or from a string, and applies it to one printer driver.
 * Parse walks the Printer elements that match the driver in two passes: the first stores
 * parameters, variables and counters in the instance lists, and the second loads configurations
 * and formats. Apply runs Parse twice. The first run, with IsConfigured false, transfers formats;
 * the second, with it true, records the stored values and pushes them to the printer. Values can
 * be looked up in SQL Server, OLE DB, SQLite or XML sources named by the active configuration, and
 * SaveParserXml writes a driver's current state back out as a job.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using ac.aControl;
using ac.aControl.XML;
using ac.Controls.Buttons.Others;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;

namespace ac.NGLibrary.Components
{
    /// <summary>
    /// Each instance owns one parsed job and one driver. It subscribes to the driver's
    /// OnPrintRelease event in the constructor and must be disposed to unsubscribe. The lists of
    /// stored values last across Parse calls until ClearVariables runs or a later definition
    /// replaces an entry of the same name.
    /// </summary>
    public class XMLParser : IDisposable
    {
        /// <summary>
        /// Number of times the print-release handler sends the variables after each release event.
        /// </summary>
        public const int MAX_RETRY = 5;
        /// <summary>
        /// Shared by every instance. Apply stores the working format name in slot 0 when that slot
        /// is empty and otherwise in slot 1. For an NwPrinterDriver, two different non-null names
        /// make Apply clear both slots and return false. Apply clears both slots on every path that
        /// reaches its end.
        /// </summary>
        public static string[] labelNameRemember = new string[2];

        /// <summary>
        /// Directory separator as a one-character string, used to build the error log path in
        /// ReadValue.
        /// </summary>
        public static string PathSep = Path.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Static, so it serialises the NwPrinterDriver format selection across all parser
        /// instances, not just this one.
        /// </summary>
        private static readonly Mutex _mutex = new Mutex();
        private static Mutex _lockLoadFormat = new Mutex();
        /// <summary>
        /// Static list that collects each format name selected through the NwPrinterDriver branch
        /// of Apply; nothing here removes entries.
        /// </summary>
        public static List<string> _XML_Label_Vector = new List<string>();
        /// <summary>
        /// Stays null when a file fails to load, so Parse then returns false and Apply reports
        /// failure.
        /// </summary>
        private readonly Connector _connector;
        private readonly PrinterDriver _printerDriver;
        /// <summary>
        /// Left empty when the constructor is given XML text rather than a path.
        /// </summary>
        private readonly string _xmlFile = "";

        //Configuration information
        private CMDType _currentCommand;

        /// <summary>
        /// Counters from SetCounter; SendVariables also uses their names to switch a variable's
        /// prefix.
        /// </summary>
        private List<CounterType> _currentConfigCounters;
        /// <summary>
        /// Parameters from configurations and from SetParameter, one per name; SendParameters
        /// pushes them to the printer.
        /// </summary>
        private List<ParameterType> _currentConfigParameters;
        /// <summary>
        /// Configuration element last matched by ReadConfiguration. ReadValue takes its database,
        /// dbtype and sql attributes, and the release handler reads its keyfield, duration and stop
        /// attributes.
        /// </summary>
        private CMDType _currentConfiguration;
        /// <summary>
        /// Variables sent with the VI or VC prefix.
        /// </summary>
        private List<VariableType> _currentConfigVariables;
        /// <summary>
        /// Free variables sent with the VX prefix.
        /// </summary>
        private List<VariableType> _currentFreeConfigVariables;
        /// <summary>
        /// Variables flagged global; ClearVariables leaves this list intact.
        /// </summary>
        private List<VariableType> _currentGlobalVariables;
        /// <summary>
        /// Row index into _databaseKeys chosen by the last print-release event.
        /// </summary>
        private int _currentPrintRelease;
        /// <summary>
        /// Key column name, leading asterisk included, set by the release handler; ReadValue uses
        /// the keyed lookup only when this starts with an asterisk.
        /// </summary>
        private string _databaseKeyField = "";
        /// <summary>
        /// Key values loaded once from the first OLE DB result and kept for the life of the
        /// instance.
        /// </summary>
        private List<string> _databaseKeys;
        /// <summary>
        /// Per-instance lock taken around the first Parse pass in Apply.
        /// </summary>
        private readonly Mutex lockXML = new Mutex();

        /// <summary>
        /// Names compared in lower case against the configuration's dbtype attribute in ReadValue.
        /// </summary>
        private enum DBType
        {
            None,
            SQLServer,
            OleDB
        }

        /// <summary>
        /// When isXML is true, sFileName holds the XML text itself and FileName stays unset. A file
        /// that cannot be loaded is moved into an invalid subfolder beside it, and the exception
        /// message is written there, for example to job.xml.log for job.xml. The constructor then
        /// returns normally with no connector.
        /// </summary>
        public XMLParser(string sFileName, PrinterDriver printerDriver, bool isXML = false)
        {
            this._printerDriver = printerDriver;

            // Begins a driver transaction before anything is loaded; Apply ends it only on the
            // configured pass with no failed variables.
            _printerDriver.BeginTransaction();

            if (isXML)
                _connector = Connector.LoadFromString(sFileName);
            else
            {
                FileName = sFileName;
                this._xmlFile = sFileName;
                try
                {
                    _connector = Connector.LoadFromFile(this._xmlFile);
                }
                catch (Exception ex)
                {
                    try
                    {
                        // MoveToInvalidFiles returns the invalid folder path with a trailing
                        // separator, so the log lands next to the moved file.
                        var inv = MoveToInvalidFiles(this._xmlFile);
                        var dir = Path.DirectorySeparatorChar;
                        var errorfile = new StreamWriter(inv + dir + new FileInfo(this._xmlFile).Name + ".log");
                        errorfile.Write(ex.Message);
                        errorfile.Close();
                    }
                    catch (Exception e)
                    {
                        Logger.Log(e, "", this);
                    }
                }
            }
            IsConfigured = false;
            // Removing before adding ensures this instance's handler is attached exactly once.
            this._printerDriver.OnPrintRelease -= _printerDriver_OnPrintRelease;
            this._printerDriver.OnPrintRelease += _printerDriver_OnPrintRelease;
        }

        /// <summary>
        /// False during Apply's first Parse pass, which skips SetVariable, SetFreeVariable and
        /// SetCounter and makes SendBase64 transfer format bytes; true on the second pass.
        /// </summary>
        public bool IsConfigured { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Static and shared by all instances. When true, SendBase64 returns at once for drivers
        /// other than NwPrinterDriver, and the NwPrinterDriver paths skip deleting and sending
        /// formats.
        /// </summary>
        public static bool FormatTransferDisabled { get; set; }
        /// <summary>
        /// When true, a database error in ReadValue leaves the source file in place instead of
        /// moving it to the invalid folder.
        /// </summary>
        public bool KeepFile { get; set; }

        /// <summary>
        /// Only unsubscribes from the print-release event; the driver is not otherwise touched.
        /// </summary>
        public void Dispose()
        {
            this._printerDriver.OnPrintRelease -= _printerDriver_OnPrintRelease;
        }

        /// <summary>
        /// Moves a file into an invalid subfolder of its own directory, creating the folder and
        /// replacing any file of the same name. For a/job.xml the file ends up as a/invalid/job.xml
        /// and the method returns a/invalid/ with its trailing separator. When the source no longer
        /// exists, only the folder is created.
        /// </summary>
        internal static string MoveToInvalidFiles(string sPath)
        {
            var fi = new FileInfo(sPath);
            var invalidpath = fi.Directory + Path.DirectorySeparatorChar.ToString() + "invalid" +
                              Path.DirectorySeparatorChar;
            if (!Directory.Exists(invalidpath))
            {
                Directory.CreateDirectory(invalidpath);
            }
            if (File.Exists(invalidpath + fi.Name))
            {
                File.Delete(invalidpath + fi.Name);
            }
            if (File.Exists(sPath))
            {
                File.Move(sPath, invalidpath + fi.Name);
            }
            return invalidpath;
        }

        /// <summary>
        /// Puts the driver in Editing mode, empties its queue and stops it, then parses twice: once
        /// unconfigured to transfer formats and once configured to store and send values. Returns
        /// true only if the first parse found the document's printer list and no variable failed.
        /// Any exception is logged and counted as a failure. The printerDriver argument is used for
        /// PrintMode and EndTransaction, while the field is used everywhere else.
        /// </summary>
        public bool Apply(PrinterDriver printerDriver, bool keepFile = false)
        {
            this.KeepFile = keepFile;
            var invalidLabels = 0;
            try
            {
                if (this._printerDriver != null)
                {
                    // Waits up to 5 seconds for the instance lock before the first pass.
                    lockXML.WaitOne(5000);
                    this._printerDriver.WorkingFormatName = "";
                    printerDriver.PrintMode = PrinterDriver.PrinterMode.Editing;
                    this._printerDriver.ClearPrintQueue();
                    this._printerDriver.Stop(false);
                    IsConfigured = false;
                    // First pass: IsConfigured is false here, so Set commands for variables and
                    // counters are skipped and SendBase64 transfers raw format data. The result
                    // only reports whether the document had printers.
                    IsConfigured = Parse();
                    // For an NwPrinterDriver, a job that selected no format name is treated as
                    // failed right away.
                    if ((this._printerDriver.GetType() == typeof(NwPrinterDriver))
                        && (this._printerDriver.WorkingFormatName == ""))
                    {
                        return false;
                    }
                    // Records this job's format name for the comparison made later in the
                    // NwPrinterDriver branch.
                    if (labelNameRemember[0] == null)
                    {
                        labelNameRemember[0] = this._printerDriver.WorkingFormatName;
                    }
                    else
                    {
                        labelNameRemember[1] = this._printerDriver.WorkingFormatName;
                    }

                    lockXML.ReleaseMutex();
                    // Second pass with IsConfigured true: SetVariable, SetFreeVariable and
                    // SetCounter now store their values, and SendBase64 sends counters, variables
                    // and parameters instead of format bytes.
                    if (IsConfigured)
                    {
                        Parse();
                        // Pushes the stored variables once more; each returned list holds the
                        // variables the printer refused.
                        var invalidVariables = SendVariables();
                        invalidLabels += invalidVariables.Count;
                        invalidVariables = SendFreeVariables();
                        invalidLabels += invalidVariables.Count;
                        if ((invalidLabels > 0) && (this._printerDriver != null))
                        {
                            this._printerDriver.RaiseErrorOnParserExeption(invalidVariables);
                        }
                        // EndTransaction is only attempted when nothing failed. A false result
                        // raises the parser error with the last list, which is empty at that
                        // point.
                        if ((invalidLabels == 0) && !printerDriver.EndTransaction())
                        {
                            if (this._printerDriver != null)
                                this._printerDriver.RaiseErrorOnParserExeption(invalidVariables);
                        }
                        // Only NwPrinterDriver jobs that set a working format go through the
                        // format selection step.
                        if ((this._printerDriver.GetType() == typeof(NwPrinterDriver))
                            && (this._printerDriver.WorkingFormatName != ""))
                        {
                            if (!FormatTransferDisabled)
                            {
                                this._printerDriver.ClearPrintQueue();
                                this._printerDriver.Stop(false);
                                Thread.Sleep(2500);
                            }

                            // Holds the static mutex while comparing the remembered names and
                            // selecting the format, so parser instances do not interleave here.
                            _mutex.WaitOne();
                            // Two different remembered names end the call with false after
                            // clearing both slots. The same name twice, or a slot still empty,
                            // lets the selection go ahead.
                            if ((labelNameRemember[0] != null) && (labelNameRemember[1] != null) &&
                                !(labelNameRemember[0] == labelNameRemember[1]))
                            {
                                Array.Clear(labelNameRemember, 0, labelNameRemember.Length);
                                _mutex.ReleaseMutex();
                                return false;
                            }
                            _XML_Label_Vector.Add(this._printerDriver.WorkingFormatName);
                            // Selects the working format with a sequence built around its name,
                            // then pauses 3 seconds while processing window messages before
                            // signalling that the file was parsed.
                            this._printerDriver.SendSequence("<I," + this._printerDriver.WorkingFormatName + ",0>");
                            Application.DoEvents();
                            Thread.Sleep(3000);
                            this._printerDriver.RaiseOnFileParserFinished(this._printerDriver, "", true);
                            _mutex.ReleaseMutex();
                            // Cleared so the next job starts without a working format.
                            this._printerDriver.WorkingFormatName = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
                invalidLabels++;
            }
            // Reached on every path except the early returns above, so both remembered names are
            // reset for the next Apply.
            Array.Clear(labelNameRemember, 0, labelNameRemember.Length);
            // A failed first parse always yields false, even with no counted errors.
            return IsConfigured ? invalidLabels == 0 : false;
        }

        /// <summary>
        /// Full parse with no skipped actions and without the PrintRelease suffix.
        /// </summary>
        private bool Parse()
        {
            return Parse(new List<string>(), false);
        }

        /// <summary>
        /// Normalises GUID text for comparison: upper case, with braces and hyphens removed.
        /// Guid.Empty becomes 32 zeros.
        /// </summary>
        private string ShortGUID(object guid)
        {
            return guid.ToString().ToUpper().Replace("{", "").Replace("}", "").Replace("-", "");
        }

        /// <summary>
        /// Runs over the matching Printer elements twice. The first pass handles GetInfo,
        /// ClearVariables, SetParameter, SetVariable, SetFreeVariable and SetCounter. The second
        /// handles CreateFormat, SendFormat, LoadFormat, LoadImage and LoadConfiguration, so stored
        /// values are in place before any format is loaded. With printRelease true, every action
        /// name must carry the PrintRelease suffix, as in SetVariablePrintRelease. Returns true
        /// whenever the document has an aControl element with printers, even if none matched.
        /// </summary>
        private bool Parse(List<string> invalidTags, bool printRelease)
        {
            var bResult = false;
            // Check for aControl Element with Printer (and printersname) elements!
            if ((_connector != null) && (_connector.aControl != null) && (_connector.aControl.First != null) &&
                (_connector.aControl.First.Printer != null) && _connector.aControl.Exists &&
                _connector.aControl.First.Printer.Exists)
            {
                //Search for Printers
                foreach (var printer in _connector.aControl.First.Printer)
                {
                    // Keeps letters, digits, underscores and dots, then upper-cases. A name of
                    // Line-1 A becomes LINE1A, which is then compared without case to the driver's
                    // current printer name.
                    var printerName = Regex.Replace(printer.name.Value, @"[^\w\._1234567890]", "").ToUpper();
                    // A Printer matches by GUID, by name, by the empty GUID meaning any printer,
                    // or by an id equal to the printer name. With hyphens stripped, the empty GUID
                    // id becomes 32 zeros.
                    var printerID = Regex.Replace(printer.id.Value.ToUpper(), @"[^\w\._1234567890]", "").ToUpper();
                    if ((ShortGUID(_printerDriver.Guid) == ShortGUID(printer.id.Value))
                        || (printerName.ToLower(CultureInfo.InvariantCulture) ==
                            _printerDriver.CurrentPrinterName.ToLower(CultureInfo.InvariantCulture))
                        || (printerID == ShortGUID(Guid.Empty)) || (printerID == _printerDriver.CurrentPrinterName))
                    {
                        foreach (var cmd in printer.CMD)
                        {
                            //IF we have actions!
                            if (cmd.action.Exists())
                            {
                                // Remembered for LoadConfiguration, which takes the configuration
                                // id or name from the current command.
                                _currentCommand = cmd;

                                //There is a configuration element in CMD type element
                                if (cmd.configuration.Exists() && IsGuid(cmd.configuration.Value))
                                    ReadConfiguration(cmd.configuration.Value);

                                // The two passes check disjoint action names, so a known action
                                // runs in just one of them; the continue statements only skip the
                                // remaining comparisons.
                                if (cmd.action.Exists() && !invalidTags.Contains(cmd.action.Value))
                                {
                                    var rel = "";
                                    if (printRelease)
                                        rel += "PrintRelease";

                                    // Writes the driver's current state, without format data, to
                                    // info/ID.xml beside the source file, where ID is the cleaned
                                    // printer id, replacing any earlier file. Errors are logged
                                    // and parsing continues.
                                    if (cmd.action.Value == "GetInfo" + rel)
                                    {
                                        try
                                        {
                                            var fi = new FileInfo(_xmlFile);

                                            if (
                                                !Directory.Exists(fi.Directory?.ToString() + Path.DirectorySeparatorChar + "info"))
                                            {
                                                Directory.CreateDirectory(fi.Directory?.ToString() +
                                                                          Path.DirectorySeparatorChar + "info");
                                            }

                                            var filename = fi.Directory?.ToString() + Path.DirectorySeparatorChar + "info" +
                                                           Path.DirectorySeparatorChar + printerID + ".xml";

                                            if (File.Exists(filename))
                                            {
                                                File.Delete(filename);
                                            }
                                            var sinfo = "FileParser printer info: " + printerID;
                                            SaveParserXml(new List<PrinterDriver> {this._printerDriver}, filename, sinfo,
                                                false, false, "");
                                        }
                                        catch (Exception e)
                                        {
                                            Logger.Log(e, "", this);
                                        }
                                    }

                                    // Drops the config variables, free variables and counters
                                    // stored so far; global variables and parameters stay.
                                    if (cmd.action.Value == "ClearVariables" + rel)
                                        ClearVariables();

                                    //Set parameter
                                    if (cmd.action.Value == "SetParameter" + rel)
                                    {
                                        // Parameters are stored on both passes, unlike variables
                                        // and counters, which wait for the configured pass.
                                        SetParameter(cmd);
                                        continue;
                                    }

                                    //Set variable configurationspecific and global with support to specific layouts...
                                    if (cmd.action.Value == "SetVariable" + rel)
                                    {
                                        if (IsConfigured)
                                            SetVariable(cmd);
                                        continue;
                                    }

                                    if (cmd.action.Value == "SetFreeVariable" + rel)
                                    {
                                        if (IsConfigured)
                                            SetFreeVariable(cmd);
                                        continue;
                                    }

                                    if (cmd.action.Value == "SetCounter" + rel)
                                        if (IsConfigured)
                                            SetCounter(cmd);
                                }
                            }
                        }
                    }
                }

                //Search for Printers
                foreach (var printer in _connector.aControl.First.Printer)
                {
                    // Matching here differs from the first pass: the id is not compared to the
                    // printer name.
                    var printerName = Regex.Replace(printer.name.Value, @"[^\w\._1234567890]", "").ToUpper();
                    if ((ShortGUID(printer.id.Value) == ShortGUID(Guid.Empty)) ||
                        (ShortGUID(_printerDriver.Guid) == ShortGUID(printer.id.Value)) ||
                        (printerName.ToLower(CultureInfo.InvariantCulture) ==
                         _printerDriver.CurrentPrinterName.ToLower(CultureInfo.InvariantCulture)))
                    {
                        foreach (var cmd in printer.CMD)
                        {
                            if (cmd.action.Exists())
                            {
                                _currentCommand = cmd;
                                //There is a configuration element in CMD type element
                                if (cmd.configuration.Exists() && IsGuid(cmd.configuration.Value))
                                    ReadConfiguration(cmd.configuration.Value);

                                if (cmd.action.Exists() && !invalidTags.Contains(cmd.action.Value))
                                {
                                    var rel = "";
                                    if (printRelease)
                                        rel += "PrintRelease";
                                    if (cmd.action.Value == "CreateFormat" + rel)
                                    {
                                        CreateFormat();
                                        continue;
                                    }

                                    //global Send Format....
                                    if (cmd.action.Value == "SendFormat" + rel)
                                    {
                                        SendFormat();
                                        continue;
                                    }

                                    //just send an existing Format
                                    if (cmd.action.Value == "LoadFormat" + rel)
                                    {
                                        // Either transfers format data or just selects a named
                                        // format already on the printer; see LoadFormat.
                                        LoadFormat(cmd);
                                        continue;
                                    }

                                    if (cmd.action.Value == "LoadImage" + rel)
                                        LoadImage();

                                    // Configuration to use and send...
                                    if (cmd.action.Value == "LoadConfiguration" + rel)
                                        LoadConfiguration();
                                }
                            }
                        }
                    }
                }
                // Set once the document structure exists, whether or not any printer or action
                // matched.
                bResult = true;
            }
            return bResult;
        }

        /// <summary>
        /// Goes through every Configuration command and loads each one whose id (when the argument
        /// is a GUID) or name equals the argument, ignoring case. Several matches are all loaded in
        /// document order, and the last one stays current.
        /// </summary>
        private void ReadConfiguration(string configurationID)
        {
            if (_connector.aControl.Exists && _connector.aControl.First.Configuration.Exists &&
                _connector.aControl.First.Configuration.First.CMD.Exists)
            {
                foreach (var child in _connector.aControl.First.Configuration.First.CMD)
                {
                    if (child.action.Exists() && (child.action.Value == "Configuration"))
                    {
                        var found = false;
                        if (IsGuid(configurationID))
                        {
                            if (child.id.Exists() && (child.id.Value.ToLower(CultureInfo.InvariantCulture) ==
                                                      configurationID.ToLower(CultureInfo.InvariantCulture)))
                                found = true;
                        }
                        else
                        {
                            if (child.name.Exists() && child.name.Value.ToLower(CultureInfo.InvariantCulture) ==
                                configurationID.ToLower(CultureInfo.InvariantCulture))
                                found = true;
                        }

                        if (found)
                        {
                            // Must be set before ReadVariables, whose ReadValue calls resolve
                            // values against this configuration's database.
                            _currentConfiguration = child;
                            ReadParameters();
                            ReadVariables();
                            ReadImages();
                        }
                    }
                }
            }
        }

        // no action yet, because the user has to choose one... 
        #region ReadImages

        private void ReadImages()
        {
            if (_currentConfiguration.Image.Exists)
            {
            }
        }

        #endregion

        #region Read Variables

        /// <summary>
        /// Adds the configuration's variables to the config list, resolving each value through
        /// ReadValue. A name already present is removed first, so the latest definition wins and
        /// moves to the end of the list.
        /// </summary>
        private void ReadVariables()
        {
            if (_currentConfigVariables == null)
                _currentConfigVariables = new List<VariableType>();
            //Are there several variable tags
            var v = _currentConfiguration.Variables;
            if (v.Exists && v.First.Variable.Exists)
            {
                //Iterate all variables
                foreach (var item in v.First.Variable)
                {
                    //Create new one and resolve value.
                    var newvar = new VariableType(item.Node)
                    {
                        value2 =
                        {
                            Value = ReadValue(item.value2.Exists() ? item.value2.Value : ""
                                , item.fields.Exists() ? item.fields.Value : ""
                                , item.keyfield.Exists() ? item.keyfield.Value : ""
                                , item.table.Exists() ? item.table.Value : ""
                                , item.sql.Exists() ? item.sql.Value : "")
                        }
                    };
                    // Replaces any earlier variable of the same name instead of keeping
                    // duplicates.
                    _currentConfigVariables.RemoveAll(x => x.name.Value == newvar.name.Value);
                    _currentConfigVariables.Add(newvar);
                }
            }
        }

        #endregion

        #region Read Parameters

        /// <summary>
        /// Same merge as ReadVariables, but the parameter value is taken literally, without a
        /// database lookup.
        /// </summary>
        private void ReadParameters()
        {
            if (_currentConfigParameters == null)
                _currentConfigParameters = new List<ParameterType>();
            var v = _currentConfiguration.Parameters;
            if (v.Exists && v.First.Parameter.Exists)
            {
                foreach (var item in v.First.Parameter)
                {
                    var newvar = new ParameterType(item.Node)
                    {
                        value2 = {Value = item.value2.Exists() ? item.value2.Value : ""},
                        name = item.name
                    };
                    _currentConfigParameters.RemoveAll(x => x.name.Value == newvar.name.Value);
                    _currentConfigParameters.Add(newvar);
                }
            }
        }

        #endregion

        #region SetCounter

        /// <summary>
        /// Stores a counter only when both name and value are non-empty. The value goes through
        /// Convert.ToInt32, so a non-numeric value throws out of Parse. Start, stop, step and
        /// duration default to 0 when their attributes are absent.
        /// </summary>
        private void SetCounter(CMDType cmd)
        {
            var name = "";
            var value = "";
            var start = 0;
            var stop = 0;
            var step = 0;
            var duration = 0;

            if (cmd.name.Exists())
            {
                name = cmd.name.Value;
            }
            if (cmd.value2.Exists())
            {
                value = cmd.value2.Value;
            }
            if (cmd.start.Exists())
                start = Convert.ToInt32(cmd.start.Value);
            if (cmd.start.Exists())
                start = cmd.start.Value;
            if (cmd.stop.Exists())
                stop = cmd.stop.Value;
            if (cmd.step.Exists())
                step = cmd.step.Value;
            if (cmd.duration.Exists())
                duration = cmd.duration.Value;

            if ((name != "") && (value != ""))
            {
                if (_currentConfigCounters == null)
                {
                    _currentConfigCounters = new List<CounterType>();
                }
                var found = false;
                // The loop does not stop at the first hit, so every entry with that name gets the
                // new values.
                foreach (var v in _currentConfigCounters)
                {
                    if (v.name.Value == name)
                    {
                        found = true;
                        //Overwrite value
                        v.value2.Value = Convert.ToInt32(value);
                        v.start.Value = start;
                        v.stop.Value = stop;
                        v.step.Value = step;
                        v.duration.Value = duration;
                    }
                }

                if (!found)
                {
                    var newvar = new CounterType(cmd.Node)
                    {
                        name = {Value = name},
                        value2 = {Value = Convert.ToInt32(value)},
                        start = {Value = start},
                        stop = {Value = stop},
                        step = {Value = step},
                        duration = {Value = duration}
                    };
                    _currentConfigCounters.Add(newvar);
                }
            }
        }

        #endregion

        #region SetVariable

        /// <summary>
        /// Resolves the value through ReadValue and stores it in the global or the config list. An
        /// empty name or an empty resolved value stores nothing; this includes the empty string
        /// ReadValue returns after a database error. An entry with the same name is overwritten
        /// rather than duplicated.
        /// </summary>
        private void SetVariable(CMDType cmd)
        {
            var name = "";
            var value = "";
            var global = "";

            if (cmd.name.Exists())
            {
                name = cmd.name.Value;
            }
            if (cmd.value2.Exists())
            {
                value = ReadValue(cmd.value2.Exists() ? cmd.value2.Value : ""
                                  , cmd.fields.Exists() ? cmd.fields.Value : ""
                                  , cmd.keyfield.Exists() ? cmd.keyfield.Value : ""
                                  , cmd.table.Exists() ? cmd.table.Value : ""
                                  , cmd.sql.Exists() ? cmd.sql.Value : "");
            }
            if (cmd.global.Exists())
            {
                global = cmd.global.Value;
            }

            // Only the text true, ignoring case, selects the global list; a missing or other value
            // goes to the config list.
            if (global.ToLower(CultureInfo.InvariantCulture) == "true")
            {
                if ((name != "") && (value != ""))
                {
                    if (_currentGlobalVariables == null)
                    {
                        _currentGlobalVariables = new List<VariableType>();
                    }
                    var found = false;
                    foreach (var v in _currentGlobalVariables)
                    {
                        if (v.name.Value == name)
                        {
                            found = true;
                            //Overwrite value
                            v.value2.Value = value;
                        }
                    }

                    if (!found)
                    {
                        var newvar = new VariableType(cmd.Node)
                        {
                            name = {Value = name},
                            value2 = {Value = value}
                        };
                        _currentGlobalVariables.Add(newvar);
                    }
                }
            }
            else
            {
                if ((name != "") && (value != ""))
                {
                    if (_currentConfigVariables == null)
                    {
                        _currentConfigVariables = new List<VariableType>();
                    }
                    var found = false;
                    foreach (var v in _currentConfigVariables)
                    {
                        if (v.name.Value == name)
                        {
                            found = true;
                            //Overwrite value
                            v.value2.Value = value;
                        }
                    }

                    if (!found)
                    {
                        var newvar = new VariableType(cmd.Node)
                        {
                            name = {Value = name},
                            value2 = {Value = value}
                        };
                        _currentConfigVariables.Add(newvar);
                    }
                }
            }
        }

        #endregion

        #region SetFreeVariable

        /// <summary>
        /// Same as the non-global branch of SetVariable, but into the free-variable list, which
        /// SendFreeVariables sends with the VX prefix.
        /// </summary>
        private void SetFreeVariable(CMDType cmd)
        {
            var name = "";
            var value = "";

            if (cmd.name.Exists())
            {
                name = cmd.name.Value;
            }
            if (cmd.value2.Exists())
            {
                value = ReadValue(cmd.value2.Exists() ? cmd.value2.Value : ""
                                  , cmd.fields.Exists() ? cmd.fields.Value : ""
                                  , cmd.keyfield.Exists() ? cmd.keyfield.Value : ""
                                  , cmd.table.Exists() ? cmd.table.Value : ""
                                  , cmd.sql.Exists() ? cmd.sql.Value : "");
            }

            if ((name != "") && (value != ""))
            {
                if (_currentFreeConfigVariables == null)
                {
                    _currentFreeConfigVariables = new List<VariableType>();
                }
                var found = false;
                foreach (var v in _currentFreeConfigVariables)
                {
                    if (v.name.Value == name)
                    {
                        found = true;
                        //Overwrite value
                        v.value2.Value = value;
                    }
                }

                if (!found)
                {
                    var newvar = new VariableType(cmd.Node) {name = {Value = name}, value2 = {Value = value}};
                    _currentFreeConfigVariables.Add(newvar);
                }
            }
        }

        #endregion

        #region LoadConfiguration

        /// <summary>
        /// Selects the configuration named by the current command: its id when that is a GUID,
        /// otherwise its name. Lower-casing the GUID makes no difference, since ReadConfiguration
        /// compares without case.
        /// </summary>
        private void LoadConfiguration()
        {
            //Load configuration defined in printer command element ... until a new configuration is parsed
            if (_currentCommand.id.Exists() && IsGuid(_currentCommand.id.Value))
                ReadConfiguration(_currentCommand.id.Value.ToLower(CultureInfo.InvariantCulture));
            else if (_currentCommand.name.Exists())
                ReadConfiguration(_currentCommand.name.Value);
        }


        #endregion

        #region LoadImage

        private void LoadImage()
        {
        }

        #endregion

        #region LoadFormat

        /// <summary>
        /// Tries the Content entries of the first Format element in turn. Inline base64 is sent
        /// under the command's name. An sql lookup result is sent as base64 when it decodes,
        /// otherwise as a file path. Other text is treated as a possibly quoted file path; if no
        /// such file exists, the command's own value lookup is sent as base64. Only when no entry
        /// was used does it fall back to the command's value or name as a file path, and finally to
        /// selecting an existing format by name.
        /// </summary>
        private void LoadFormat(CMDType cmd)
        {
            bool loadedFormatAlready = false;

            if (cmd.Format.Count > 0)
            {
                if (cmd.Format.First.Content.Exists)
                {
                    //Iterate all potential formats in element...
                    foreach (var b64 in cmd.Format.First.Content)
                    {
                        if (b64.base64.Exists() && (b64.base64.Value.Length > 0))
                        {
                            var b = b64.base64.Value;

                            if (cmd.name != null) SendBase64(b, cmd.name.Value);
                            else SendBase64(b);
                            loadedFormatAlready = true;
                        }
                        else if (b64.sql.Exists() && (b64.sql.Value.Length > 0))
                        {
                            var r = ReadValue("", b64.fields.Exists() ? b64.fields.Value : ""
                                              , b64.keyfield.Exists() ? b64.keyfield.Value : ""
                                              , b64.table.Exists() ? b64.table.Value : ""
                                              , b64.sql.Exists() ? b64.sql.Value : "");
                            if (IsBase64(r))
                                SendBase64(r);
                            else SendFile(r);
                            loadedFormatAlready = true;
                        }
                        else if (b64.Node.InnerText != "")
                        {
                            // Quotes are removed so that a quoted path is found on disk.
                            var fileToLoad = b64.Node.InnerText.Replace("\"", "");
                            if (File.Exists(fileToLoad))
                            {
                                SendFile(fileToLoad);
                            }
                            else
                            {
                                fileToLoad = ReadValue(cmd.value2.Exists() ? cmd.value2.Value : ""
                                                       , cmd.fields.Exists() ? cmd.fields.Value : ""
                                                       , cmd.keyfield.Exists() ? cmd.keyfield.Value : ""
                                                       , cmd.table.Exists() ? cmd.table.Value : ""
                                                       , cmd.sql.Exists() ? cmd.sql.Value : "");
                                // SendBase64 ignores text that does not decode, so a lookup that
                                // yields no base64 sends nothing.
                                SendBase64(fileToLoad);
                            }


                            // Counted as loaded even if nothing was sent, which suppresses the
                            // fallbacks below.
                            loadedFormatAlready = true;
                        }
                    }
                }
            }

            if (!loadedFormatAlready)
            {
                if (cmd.value2.Exists() && File.Exists(cmd.value2.Value))
                {
                    SendFile(cmd.value2.Value);
                }
                else if (cmd.name.Exists() && File.Exists(cmd.name.Value))
                {
                    SendFile(cmd.name.Value);
                }
                else if (cmd.name.Exists())
                    LoadFormatName(cmd.name.Value);
            }
        }

        /// <summary>
        /// Selects a format already on the printer without transferring data: it sets both format
        /// names and leaves the driver ready to print. Apply's NwPrinterDriver step then uses the
        /// working name.
        /// </summary>
        private void LoadFormatName(string formatName)
        {
            this._printerDriver.FormatName = formatName;
            this._printerDriver.WorkingFormatName = formatName;
            this._printerDriver.PrintMode = PrinterDriver.PrinterMode.ReadyToPrint;
        }

        #endregion

        #region SendFormat

        private void SendFormat()
        {
        }

        #endregion Send format

        #region Global

        /// <summary>
        /// True only when the text decodes to at least one byte. An empty string decodes to no
        /// bytes and gives false. abc throws because its length is not a multiple of four, so it
        /// gives false. A plain word such as Test decodes and gives true.
        /// </summary>
        private bool IsBase64(string sBase64)
        {
            bool bResult = false;
            try
            {
                // some ISO-CHARS result in base64 FALSE positive!! so check the byte lenght due to conversion.
                if (Convert.FromBase64String(sBase64).Length > 0)
                    bResult = true;
            }
            catch (Exception)
            {
            }
            return bResult;
        }

        #endregion

        #region Send Configuration

        #region SendParameters

        /// <summary>
        /// Sends every stored parameter and returns the ones that failed. Quantity, Speed and
        /// Density go through their own driver setters and fail when the reply contains error in
        /// any case. Every parameter is also compared, ignoring case, with the driver's
        /// configuration keys; a match is converted with ConfigKey, written, read back, and counted
        /// as failed when the returned text differs. One parameter can appear in the result more
        /// than once.
        /// </summary>
        private List<ParameterType> SendParameters()
        {
            var results = new List<ParameterType>();
            if (_currentConfigParameters != null)
            {
                foreach (var item in _currentConfigParameters)
                {
                    if (item.name.Exists() && (item.name.Value.ToLower(CultureInfo.InvariantCulture) == "quantity") &&
                        item.value2.Exists())
                        if (_printerDriver.SetQuantity(item.value2.Value)
                            .ToLower(CultureInfo.InvariantCulture)
                            .Contains("error"))
                        {
                            results.Add(item);
                        }

                    if (item.name.Exists() && (item.name.Value.ToLower(CultureInfo.InvariantCulture) == "speed") &&
                        item.value2.Exists())
                        if (_printerDriver.SetSpeed(item.value2.Value)
                            .ToLower(CultureInfo.InvariantCulture)
                            .Contains("error"))
                        {
                            results.Add(item);
                        }

                    if (item.name.Exists() && (item.name.Value.ToLower(CultureInfo.InvariantCulture) == "density") &&
                        item.value2.Exists())
                        if (_printerDriver.SetDensity(item.value2.Value)
                            .ToLower(CultureInfo.InvariantCulture)
                            .Contains("error"))
                        {
                            results.Add(item);
                        }

                    // The key list is requested again for each parameter.
                    var configkeys = _printerDriver.RequestConfigurationKeys();
                    foreach (var key in configkeys)
                    {
                        if (item.name.Exists() &&
                            (item.name.Value.ToLower(CultureInfo.InvariantCulture) ==
                             key.ToLower(CultureInfo.InvariantCulture)) && item.value2.Exists())
                        {
                            try
                            {
                                var configKey = new ConfigKey();
                                // The key's type and range come from the driver and decide how the
                                // text is turned into bytes.
                                var columnInfo = configKey.GetColumnInfo(_printerDriver, key);
                                var Invalid = false;
                                var bytes = configKey.GetBytesFromString(columnInfo, item.value2.Value, ref Invalid);
                                // Text that the conversion flags as invalid is reported without
                                // writing anything.
                                if (!Invalid)
                                {
                                    //Store Value in Printer...
                                    var retb = _printerDriver.SetConfiguration(key, bytes);
                                    var retv = configKey.GetStringFromBytes(columnInfo, retb);
                                    // Ordinal comparison, so a value that reads back in a
                                    // different text form is reported as failed.
                                    if (retv != item.value2.Value)
                                    {
                                        results.Add(item);
                                    }
                                }
                                else
                                {
                                    results.Add(item);
                                }
                            }
                            catch (Exception)
                            {
                                results.Add(item);
                            }
                        }
                    }
                }
            }
            return results;
        }

        #endregion

        #region SetParameter

        /// <summary>
        /// Stores a parameter with its value resolved through ReadValue. As in SetVariable, empty
        /// names or values are ignored and an existing name is overwritten.
        /// </summary>
        private void SetParameter(CMDType cmd)
        {
            string name = "";
            string value = "";

            if (cmd.name.Exists())
            {
                name = cmd.name.Value;
            }
            if (cmd.value2.Exists())
            {
                value = ReadValue(cmd.value2.Exists() ? cmd.value2.Value : ""
                    , cmd.fields.Exists() ? cmd.fields.Value : ""
                    , cmd.keyfield.Exists() ? cmd.keyfield.Value : ""
                    , cmd.table.Exists() ? cmd.table.Value : ""
                    , cmd.sql.Exists() ? cmd.sql.Value : "");
            }

            if ((name != "") && (value != ""))
            {
                if (_currentConfigParameters == null)
                {
                    _currentConfigParameters = new List<ParameterType>();
                }
                bool found = false;
                foreach (ParameterType v in _currentConfigParameters)
                {
                    if (v.name.Value == name)
                    {
                        found = true;
                        //Overwrite value
                        v.value2.Value = value;
                    }
                }

                if (!found)
                {
                    ParameterType newvar = new ParameterType(cmd.Node);
                    newvar.name.Value = name;
                    newvar.value2.Value = value;
                    _currentConfigParameters.Add(newvar);
                }
            }
        }

        #endregion

        #region Command DB


        #endregion

        #region ClearVariables

        /// <summary>
        /// Setting the lists to null is enough: every Send method treats a null list as empty, and
        /// the Set methods recreate the lists.
        /// </summary>
        private void ClearVariables()
        {
            _currentFreeConfigVariables = null;
            _currentConfigVariables = null;
            _currentConfigCounters = null;
        }

        #endregion

        #region SendVariables

        /// <summary>
        /// Writes config variables and then global variables to the printer and returns those the
        /// printer refused. A variable the current format does not contain is skipped without being
        /// reported.
        /// </summary>
        private List<PrinterVariable> SendVariables()
        {
            var results = new List<PrinterVariable>();
            if (_currentConfigVariables != null)
            {
                foreach (var item in _currentConfigVariables)
                {
                    var prefix = "VI";
                    // The prefix becomes VC when a counter has the same name, or the same name
                    // with VC in front. A counter VCSerial and a variable Serial give VCSerial;
                    // with no such counter the name is VISerial.
                    if (_currentConfigCounters != null)
                    {
                        foreach (var counter in _currentConfigCounters)
                        {
                            if (counter.name.Value == item.name.Value)
                            {
                                prefix = "VC";
                                break;
                            }
                            if (counter.name.Value.StartsWith("VC") && counter.name.Value.Substring(2) == item.name.Value)
                            {
                                prefix = "VC";
                                break;
                            }
                        }
                    }
                    if (_printerDriver.VariableExists(prefix + item.name.Value) &&
                        !_printerDriver.SetVariableContent(prefix + item.name.Value, item.value2.Value, ""))
                    {
                        var invalid = new PrinterVariable {FullName = prefix + item.name.Value, Value = item.value2.Value};
                        results.Add(invalid);
                    }
                }
            }

            if (_currentGlobalVariables != null)
            {
                foreach (var item in _currentGlobalVariables)
                {
                    var prefix = "VI";
                    // Global variables only switch to VC on an exact name match.
                    if (_currentConfigCounters != null &&
                        _currentConfigCounters.Any(counter => counter.name.Value == item.name.Value))
                    {
                        prefix = "VC";
                    }
                    if (_printerDriver.VariableExists(prefix + item.name.Value) &&
                        !_printerDriver.SetVariableContent(prefix + item.name.Value, item.value2.Value, ""))
                    {
                        var invalid = new PrinterVariable {FullName = prefix + item.name.Value, Value = item.value2.Value};
                        results.Add(invalid);
                    }
                }
            }
            return results;
        }

        #endregion

        #region SendFreeVariables

        /// <summary>
        /// Writes free variables under the VX prefix, so a variable Lot is written as VXLot, and
        /// returns those the printer refused. Names that are not in the format are skipped.
        /// </summary>
        private List<PrinterVariable> SendFreeVariables()
        {
            var results = new List<PrinterVariable>();
            if (_currentFreeConfigVariables != null)
            {
                foreach (var item in _currentFreeConfigVariables)
                {
                    var prefix = "VX";
                    if (_printerDriver.VariableExists(prefix + item.name.Value) &&
                        !_printerDriver.SetVariableContent(prefix + item.name.Value, item.value2.Value, ""))
                    {
                        var invalid = new PrinterVariable {FullName = prefix + item.name.Value, Value = item.value2.Value};
                        results.Add(invalid);
                    }
                }
            }
            return results;
        }

        #endregion

        #region SendCounters

        private List<CounterType> _localCounters = new List<CounterType>();


        /// <summary>
        /// Copies each stored counter into a CounterProxyObject as text and hands it to the driver
        /// with its index, returning the counters the driver refused.
        /// </summary>
        private List<CounterProxyObject> SendCounters()
        {
            var results = new List<CounterProxyObject>();
            if (_currentConfigCounters != null)
            {
                foreach (var item in _currentConfigCounters)
                {
                    //to Keep Counter Format..
                    var counterProxy = new CounterProxyObject();
                    counterProxy.Start = item.start.Value.ToString();
                    counterProxy.Stop = item.stop.Value.ToString();
                    counterProxy.Step = item.step.Value.ToString();
                    counterProxy.Duration = item.duration.Value.ToString();
                    counterProxy.Value = item.value2.Value.ToString();
                    counterProxy.CounterName = item.name.Value;
                    //Set Counter in Printer
                    var cntID = _printerDriver.Counters.TakeWhile<CounterProxyObject>(counter => counter.CounterName != counterProxy.CounterName).Count<CounterProxyObject>();
                    if (!_printerDriver.SetCounterInformation(counterProxy, cntID))
                    {
                        results.Add(counterProxy);
                    }
                }
            }
            return results;
        }

        #endregion

        #region SendFIle

        /// <summary>
        /// A file ending in .lab, in any case, goes to SendToCodeSoft with all stored values. Any
        /// other file is sent as a document, and the result is true only if counters, variables and
        /// parameters all report no failure. A missing file sends nothing and returns true.
        /// </summary>
        private bool SendFile(string sFileName)
        {
            bool bResult = true;
            if (File.Exists(sFileName))
            {
                var fileInfo = new FileInfo(sFileName);
                if (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture) == ".lab")
                {
                    bResult = SendToCodeSoft(sFileName);
                }
                else
                {
                    this._printerDriver.PrintMode = PrinterDriver.PrinterMode.Editing;
                    this._printerDriver.SendDocument(sFileName);
                    // Counters go first, then variables, then parameters, each only after the
                    // document is on the printer.
                    bResult = (SendCounters().Count == 0);
                    bResult &= (this.SendVariables().Count == 0);
                    bResult &= (SendParameters().Count == 0);
                    this._printerDriver.PrintMode = PrinterDriver.PrinterMode.ReadyToPrint;
                }
            }
            return bResult;
        }

        #endregion

        #region SendBase64Format

        /// <summary>
        /// Decodes the text and handles it by driver type. The checks are exact type checks, so
        /// derived driver types take the generic branch. On the unconfigured pass it transfers
        /// format bytes; on the configured pass it sends the stored values instead. Text that does
        /// not decode is ignored.
        /// </summary>
        private void SendBase64(string sBase64, string name = "")
        {
            // With format transfer disabled, only NwPrinterDriver continues, and there only format
            // selection happens.
            if (FormatTransferDisabled && (_printerDriver.GetType() != typeof(NwPrinterDriver))) return;


            if (IsBase64(sBase64))
            {
                byte[] bytes = Convert.FromBase64String(sBase64);
                this._printerDriver.PrintMode = PrinterDriver.PrinterMode.Editing;


                if (_printerDriver.GetType() == typeof(APCPrinterDriver))
                {
                    if (!IsConfigured)
                    {
                        // Bytes are sent only when the driver resolves the name to a format
                        // number. The slot and format that were current before the transfer are
                        // restored afterwards.
                        if (((APCPrinterDriver) _printerDriver).GetFormatNumberFromName1(name))
                        {
                            string slotformat = _printerDriver.RequestSlotAndFormat();
                            _printerDriver.SendRawData(bytes, true, true);
                            ((APCPrinterDriver) _printerDriver).SetSlotAndFormat1(slotformat);
                        }
                    }
                    else
                    {
                        SendCounters();
                        SendVariables();
                        SendParameters();
                        _printerDriver.PrintMode = PrinterDriver.PrinterMode.ReadyToPrint;
                    }
                }
                else if (_printerDriver.GetType() == typeof(LorveNexPrinterDriver))
                {
                    if (!IsConfigured)
                    {
                        if (((LorveNexPrinterDriver) _printerDriver).GetFormatNumberFromName1(name))
                        {
                            string slotformat = _printerDriver.RequestSlotAndFormat();
                            _printerDriver.SendRawData(bytes, true, true);
                            ((LorveNexPrinterDriver) _printerDriver).SetSlot(slotformat);
                        }
                    }
                    else
                    {
                        SendCounters();
                        SendVariables();
                        SendParameters();
                        _printerDriver.PrintMode = PrinterDriver.PrinterMode.ReadyToPrint;
                    }
                }
                else if (_printerDriver.GetType() == typeof(NwPrinterDriver))
                {
                    // A non-empty name becomes the working format, which Apply later selects.
                    if (name != "")
                    {
                        _printerDriver.WorkingFormatName = name;
                    }

                    if (!IsConfigured)
                    {
                        if (!FormatTransferDisabled)
                        {
                            SendParameters();
                            // Parameters are sent first, then the existing format of that name is
                            // deleted before the new bytes go out.
                            _printerDriver.DeleteFormat(name);
                            (_printerDriver as NwPrinterDriver)?.SendSequence(bytes, false, true);
                        }
                    }
                    else
                    {
                        if (!FormatTransferDisabled)
                        {
                            // Configured pass: opens a transaction, turns off format caching,
                            // waits one second, selects the format by name and sends counters.
                            // Variables are left to Apply.
                            _printerDriver.BeginTransaction();
                            _printerDriver.CacheFormats = false;
                            Thread.Sleep(1000);
                            ((NwPrinterDriver) _printerDriver).GetFormatNumberFromName1(name);
                            SendCounters();
                        }
                        else
                        {
                            ((NwPrinterDriver) _printerDriver).GetFormatNumberFromName1(name);
                        }
                    }
                }
                else
                {
                    // Other drivers send bytes only on the unconfigured pass, but send counters,
                    // variables and parameters on both passes.
                    if (!IsConfigured)
                    {
                        _printerDriver.SendRawData(bytes, false, true);
                    }

                    SendCounters();
                    SendVariables();
                    SendParameters();
                    _printerDriver.PrintMode = PrinterDriver.PrinterMode.ReadyToPrint;
                }
            }
        }

        #endregion

        #region CreateFormat

        private void CreateFormat()
        {
        }

        #endregion
        /// <summary>
        /// Prints a .lab file through the CodesoftInterface instance for this driver. Config and
        /// free variables go in as fixed elements and parameters as static elements. The instance
        /// is then closed and the driver left ready to print. Dictionary.Add throws on a repeated
        /// key, so a free variable that shares a name with a config variable raises
        /// ArgumentException.
        /// </summary>
        private bool SendToCodeSoft(string CS_Filename)
        {
            var cs = CodesoftInterface.getInstance(this._printerDriver);
            var fixedElements = new Dictionary<string, string>();
            var staticElements = new Dictionary<string, string>();

            if (_currentConfigVariables != null)
            {
                foreach (VariableType item in _currentConfigVariables)
                {
                    fixedElements.Add(item.name.Value, ResolveValue(item));
                }
            }

            if (_currentFreeConfigVariables != null)
            {
                foreach (VariableType item in _currentFreeConfigVariables)
                {
                    fixedElements.Add(item.name.Value, ResolveValue(item));
                }
            }

            if (_currentConfigParameters != null)
            {
                foreach (ParameterType item in _currentConfigParameters)
                {
                    staticElements.Add(item.name.Value, item.value2.Value);
                }
            }

            bool res = cs.Print(CS_Filename, fixedElements, staticElements, 0, "", true);
            this._printerDriver.PrintMode = PrinterDriver.PrinterMode.ReadyToPrint;
            CodesoftInterface.closeInstance(this._printerDriver);
            return res;
        }

        /// <summary>
        /// Picks the value source by attribute: an sql attribute wins, then table together with
        /// fields, and otherwise the stored value is used.
        /// </summary>
        private string ResolveValue(VariableType item)
        {
            if (item.sql.Exists())
            {
                return GetValueBySQL(item.sql);
            }

            if (item.table.Exists() && item.fields.Exists())
            {
                return GetValueByTableFields(item.sql);
            }

            //Just standard value.
            return item.value2.Value;
        }

        private string GetValueByTableFields(VariableType.MemberAttribute_sql memberAttribute_sql)
        {
            return "";
        }

        private string GetValueBySQL(VariableType.MemberAttribute_sql memberAttribute_sql)
        {
            return "";
        }

        /// <summary>
        /// Accepts any text the Guid constructor parses, with or without braces and hyphens; other
        /// text ends in FormatException and gives false.
        /// </summary>
        private bool IsGuid(string p)
        {
            try
            {
                var guid = new Guid(p);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a new aControl job that describes each driver's current state and saves it. Each
        /// Printer element starts with a LoadConfiguration command pointing at one random
        /// configuration id shared by all printers. SetVariable, SetFreeVariable and SetCounter
        /// commands follow, then the format and parameter commands. Returns false when saveFileName
        /// is empty or anything throws; errors are logged.
        /// </summary>
        public static bool SaveParserXml(List<PrinterDriver> printerDrivers, string saveFileName, string sInfo,
            bool addFormat = true, bool allPrinters = false, string sSaveDirectory = "")
        {
            // Upper-case GUID without hyphens or braces. The same id is written on the
            // configuration element at the end, so LoadConfiguration finds it on reload.
            var randomConfigID = Guid.NewGuid().ToString().ToUpper().Replace("-", "")
                .Replace("{", "").Replace("}", "");

            var formatFilename = sSaveDirectory;

            if (saveFileName != "")
            {
                try
                {
                    // The comment text of the template is replaced by sInfo.
                    var c = Connector.LoadFromString("<?xml version='1.0' encoding='UTF-8'?><!--exported --><aControl xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='aControl.xsd'/>"
                        .Replace("\"", "").Replace("exported", sInfo));
                    foreach (var printer in printerDrivers)
                    {
                        var p = c.aControl.First.Printer.Append();
                        // With allPrinters the empty GUID is written, which Parse treats as
                        // matching any printer.
                        p.id.Value = allPrinters
                            ? Guid.Empty.ToString().ToUpper()
                            : printer.Guid.ToString().ToUpper();
                        p.name.Value = printer.CurrentPrinterName;

                        var action = p.CMD.Append();
                        action.action.Value = "LoadConfiguration";
                        action.id.Value = randomConfigID;

                        printer.PrintMode = PrinterDriver.PrinterMode.Editing;

                        //Check if we have any variables stored inside printer driver...
                        if (printer.Variables != null)
                        {
                            foreach (var variable in printer.Variables)
                            {
                                //Only Configuration Variables are supported...
                                var action2 = p.CMD.Append();
                                action2.action.Value = "SetVariable";
                                action2.name.Value = variable.Name;
                                action2.value2.Value = variable.Value;
                                action2.global.Value = "false";
                                action2.sql.Value = "";
                            }
                        }

                        if (printer.FreeVariables != null)
                        {
                            foreach (var variable in printer.FreeVariables)
                            {
                                var action2 = p.CMD.Append();
                                action2.action.Value = "SetFreeVariable";
                                action2.name.Value = variable.Name;
                                action2.value2.Value = variable.Value;
                                action2.global.Value = "false";
                                action2.sql.Value = "";
                            }
                        }

                        if (printer.Counters != null)
                        {
                            foreach (var counter in printer.Counters)
                            {
                                var action2 = p.CMD.Append();
                                action2.action.Value = "SetCounter";
                                action2.name.Value = counter.CounterName;
                                // Counter fields are text converted with Convert.ToInt32, so a
                                // non-numeric start, stop, step or duration throws and the save
                                // fails.
                                action2.start.Value = Convert.ToInt32(counter.Start);
                                action2.stop.Value = Convert.ToInt32(counter.Stop);
                                action2.step.Value = Convert.ToInt32(counter.Step);
                                action2.duration.Value = Convert.ToInt32(counter.Duration);
                                action2.value2.Value = counter.Value;
                            }
                        }

                        //check if configParameters exist and set them
                        if (printer is NwPrinterDriver)
                        {
                            // For NwPrinterDriver, Speed, Density and Quantity are written before
                            // LoadFormat. Parse runs SetParameter in its first pass either way, so
                            // the order only shows in the file.
                            var action2 = p.CMD.Append();
                            action2.action.Value = "SetParameter";
                            action2.name.Value = "Speed";
                            action2.value2.Value = printer.Speed;
                            action2.global.Value = "false";
                            action2.sql.Value = "";

                            var action3 = p.CMD.Append();
                            action3.action.Value = "SetParameter";
                            action3.name.Value = "Density";
                            action3.value2.Value = printer.Density;
                            action3.global.Value = "false";
                            action3.sql.Value = "";

                            var action4 = p.CMD.Append();
                            action4.action.Value = "SetParameter";
                            action4.name.Value = "Quantity";
                            action4.value2.Value = printer.Quantity;
                            action4.global.Value = "false";
                            action4.sql.Value = "";

                            var action3a = p.CMD.Append();
                            action3a.action.Value = "LoadFormat";
                            // The format name is everything after the first three characters,
                            // trimmed; those three characters are the slot GetBase64Format reads.
                            // For 001 LABEL1 the name is LABEL1.
                            action3a.name.Value = printer.SLotAndFormat.Substring(3).Trim();
                            if (addFormat)
                            {
                                // When a save directory is given, the last printer's format name
                                // decides the output file.
                                formatFilename = sSaveDirectory + action3a.name.Value + ".xml";
                                var cont = action3a.Format.Append().Content.Append();
                                cont.sql.Value = "";
                                cont.base64.Value = GetBase64Format(printer);
                            }
                        }
                        else
                        {
                            // Other drivers write LoadFormat first, then Speed and Density,
                            // without Quantity.
                            var action3a = p.CMD.Append();
                            action3a.action.Value = "LoadFormat";
                            action3a.name.Value = printer.SLotAndFormat.Substring(3).Trim();
                            if (addFormat)
                            {
                                formatFilename = sSaveDirectory + action3a.name.Value + ".xml";
                                var cont = action3a.Format.Append().Content.Append();
                                cont.sql.Value = "";
                                cont.base64.Value = GetBase64Format(printer);
                            }
                            var action2 = p.CMD.Append();
                            action2.action.Value = "SetParameter";
                            action2.name.Value = "Speed";
                            action2.value2.Value = printer.Speed;
                            action2.global.Value = "false";
                            action2.sql.Value = "";

                            var action3 = p.CMD.Append();
                            action3.action.Value = "SetParameter";
                            action3.name.Value = "Density";
                            action3.value2.Value = printer.Density;
                            action3.global.Value = "false";
                            action3.sql.Value = "";
                        }
                    }


                    //Set parameters in configuration
                    var configsettings = c.aControl.First.Configuration.Append().CMD.Append();
                    configsettings.action.Value = "Configuration";
                    configsettings.id.Value = randomConfigID;
                    configsettings.database.Value = "";
                    // This dbtype text equals none of the names ReadValue checks, so a reloaded
                    // job passes its values through unchanged.
                    configsettings.dbtype.Value = "SQLite|OleDB|SQLServer|XML";
                    // A save directory together with a format file name takes precedence over
                    // saveFileName.
                    if (sSaveDirectory != "" && formatFilename != "")
                    {
                        c.SaveToFile(formatFilename, true);
                    }
                    else
                    {
                        c.SaveToFile(saveFileName, true);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", "SaveParserXML");
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the format in the driver's current slot as base64, or an empty string when the
        /// slot cannot be read. For NGPrinterDriver the slot text is framed as ~1, then a six-digit
        /// length, then the text: 250 characters give ~1000250 followed by the text. Text shorter
        /// than 12 characters yields an empty string.
        /// </summary>
        private static string GetBase64Format(PrinterDriver driver)
        {
            try
            {
                byte[] bytes = null;

                if (driver.GetType() == typeof(NGPrinterDriver))
                {
                    int slot = Convert.ToInt16(driver.SLotAndFormat.Substring(0, 3));
                    string sfile = driver.GetPrintFormat(slot);
                    if (sfile.Length >= 12)
                    {
                        bytes = Conversion.StringToByteArray("~1" + sfile.Length.ToString("000000") + sfile);
                    }
                    if (bytes != null)
                    {
                        return Convert.ToBase64String(bytes);
                    }
                }
                else if ((driver is NwPrinterDriver) || (driver is APCPrinterDriver) || (driver is LorveNexPrinterDriver))
                {
                    // The slot and format text must be longer than the three slot characters.
                    if (driver.SLotAndFormat.Length > 3)
                    {
                        var slot = driver.SLotAndFormat.Substring(0, 3);
                        return Convert.ToBase64String(driver.GetPrintFormatBytes(Convert.ToInt32(slot)));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", "GetBase64Format");
            }
            return "";
        }


        /// <summary>
        /// On each print release, when configured and the configuration has a database attribute,
        /// reads keyfield, duration and stop from the configuration node. Only a keyfield starting
        /// with an asterisk is acted on. The release count divided by duration picks the row index,
        /// a PrintRelease-only parse stores the values for that row, and the variables are sent
        /// MAX_RETRY times. Missing attributes or non-numeric data throw and are silently ignored.
        /// </summary>
        private void _printerDriver_OnPrintRelease(object sender, string eventData)
        {
            if (IsConfigured && _currentConfiguration != null && _currentConfiguration.database != null &&
                _currentConfiguration.database.Exists())
            {
                try
                {
                    //check if we find our special keyfield...
                    if (_currentConfiguration.Node.Attributes != null)
                    {
                        var keyfield = _currentConfiguration.Node.Attributes["keyfield"].Value;
                        var duration = _currentConfiguration.Node.Attributes["duration"].Value;
                        var stop = _currentConfiguration.Node.Attributes["stop"].Value;
                        //*col is the marker for a relative release var column
                        if (keyfield.StartsWith("*"))
                        {
                            _databaseKeyField = keyfield;
                            var dur = Convert.ToInt32(duration);
                            // A zero duration is treated as 1 to avoid dividing by zero.
                            if (dur == 0) dur = 1;
                            // Integer division happens before rounding: release 7 with duration 3
                            // gives 2, so Math.Round has nothing left to round.
                            double res = Convert.ToInt32(eventData) / dur;
                            _currentPrintRelease = Convert.ToInt32(Math.Round(res));
                            // Only actions with the PrintRelease suffix run, and ReadValue now
                            // selects rows by _currentPrintRelease.
                            Parse(new List<string>(), true);
                            // Every one of the MAX_RETRY rounds sends the variables and raises the
                            // error event if any fail; there is no early exit on success.
                            for (var i = 0; i < MAX_RETRY; i++)
                            {
                                var invalidVariables = SendVariables();
                                if (invalidVariables.Count > 0)
                                {
                                    this._printerDriver.RaiseErrorOnParserExeption(invalidVariables);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the given value unless the current configuration has both database and dbtype
        /// attributes. In that case dbtype selects SQL Server, XML, OLE DB or SQLite, and the first
        /// value found replaces it. Any exception is logged, a log file is written beside the
        /// source, the source is moved to the invalid folder unless KeepFile is set, and an empty
        /// string is returned.
        /// </summary>
        private string ReadValue(string value, string fields, string keyfield, string table, string sql)
        {
            string retValue = value;

            if (_currentConfiguration != null && _currentConfiguration.database.Exists() &&
                _currentConfiguration.dbtype.Exists())
            {
                try
                {
                    string dbpath = _currentConfiguration.database.Value;
                    // dbtype is trimmed and compared without case, so SQLServer, sqlserver and
                    // SqlServer with surrounding spaces all select this branch.
                    if (_currentConfiguration.dbtype.Value.ToLower(CultureInfo.InvariantCulture).Trim() ==
                        DBType.SQLServer.ToString().ToLower(CultureInfo.InvariantCulture))
                    {
                        String sSQL = GetSQL(sql, table, fields, keyfield);
                        if (sSQL != null)
                        {
                            using (
                                var cnn = new SqlConnection(dbpath))
                            {
                                cnn.Open();
                                using (var command = new SqlCommand(sSQL, cnn))
                                {
                                    var reader = command.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        // Only the first column of the first row is used.
                                        retValue = string.Format("{0}", reader[0]);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (_currentConfiguration.dbtype.Value.ToLower(CultureInfo.InvariantCulture).Trim() ==
                             "XML".ToLower(CultureInfo.InvariantCulture))
                    {
                        // XML source: returns the text of the first top-level element whose local
                        // name equals the sql argument, so an element named Lot holding 42 gives
                        // 42 for sql Lot. Otherwise the given value is returned.
                        if (File.Exists(dbpath))
                        {
                            // DTD processing is prohibited and no resolver is set, so no DTD or
                            // external resource is loaded while reading.
                            var settings = new XmlReaderSettings
                            {
                                DtdProcessing = DtdProcessing.Prohibit,
                                XmlResolver = null
                            };
                            using (var xmlReader = XmlReader.Create(dbpath, settings))
                            {
                                var xElement = XElement.Load(xmlReader);
                                foreach (var element in xElement.Elements())
                                {
                                    if (sql == element.Name.LocalName)
                                    {
                                        return element.Value;
                                    }
                                }
                            }
                        }
                        return value;
                    }
                    else if (_currentConfiguration.dbtype.Value.ToLower(CultureInfo.InvariantCulture).Trim() ==
                             DBType.OleDB.ToString().ToLower(CultureInfo.InvariantCulture))
                    {
                        String sSQL = GetSQL(sql, table, fields, keyfield);
                        // In C#, null concatenated with a string yields that string, so this
                        // proceeds when a query was built or fields is non-empty.
                        if (sSQL + fields != "")
                        {
                            var cnstring = "";
                            // An existing file gets a connection string chosen by its extension,
                            // matched case-sensitively; an unknown extension leaves it empty and
                            // nothing is queried. Text that is not a file path is used as the
                            // connection string itself.
                            if (File.Exists(dbpath))
                            {
                                var _filename = dbpath;
                                var ext = _filename.Split('.');
                                switch (ext[ext.Length - 1])
                                {
                                    case "mdb":
                                        cnstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + _filename +
                                                   "; Persist Security Info=False;";
                                        break;
                                    case "accdb":
                                        cnstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + _filename +
                                                   "; Persist Security Info=False;";
                                        cnstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + _filename +
                                                   "; Persist Security Info=False;";
                                        break;
                                    case "xls":
                                        cnstring =
                                            "Provider=Microsoft.ACE.OLEDB.12.0;Driver={Microsoft Excel-Treiber (*.xls, *.xlsx, *.xlsm, *.xlsb)};DBQ=" +
                                            _filename + ";Extended Properties=\"Excel 14.0;HDR=Yes;IMEX=1\";";
                                        break;
                                    case "xlsx":
                                        cnstring =
                                            "Provider=Microsoft.ACE.OLEDB.12.0;Driver={Microsoft Excel-Treiber (*.xls, *.xlsx, *.xlsm, *.xlsb)};DBQ=" +
                                            _filename + ";Extended Properties=\"Excel 14.0;HDR=Yes;IMEX=1\";";
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                cnstring = dbpath;
                            }
                            if (cnstring.Length > 0)
                            {
                                using (var cnn = new OleDbConnection(cnstring))
                                {
                                    cnn.Open();

                                    // Without a built query, the configuration's sql attribute is
                                    // used, with [*] and * replaced by the bracketed fields:
                                    // select * from T with fields Name becomes select [Name] from
                                    // T.
                                    if (sSQL == null && _currentConfiguration.sql != null &&
                                        _currentConfiguration.sql.Exists())
                                    {
                                        sSQL = _currentConfiguration.sql.Value.Replace("[*]", "*");
                                        sSQL = sSQL.Replace("*", "[" + fields + "]");
                                    }
                                    var mdb = new OleDbDataAdapter(sSQL, cnn);
                                    var _ds = new DataSet();
                                    mdb.Fill(_ds);
                                    // Key values come from the first column of every row, loaded
                                    // only once per instance and only when the key field starts
                                    // with an asterisk.
                                    if (_databaseKeys == null && _databaseKeyField.StartsWith("*", StringComparison.Ordinal))
                                    {
                                        _databaseKeys = new List<string>();
                                        for (var i = 0; i <= _ds.Tables[0].Rows.Count - 1; i++)
                                        {
                                            _databaseKeys.Add(_ds.Tables[0].Rows[i].ItemArray[0].ToString());
                                        }
                                    }

                                    // Keyed lookup: the key field minus its asterisk becomes a
                                    // parameter condition. With query Select ID as
                                    // aControlKeyField, Name from Items, key field *ID and release
                                    // index 2, the command ends in from Items where ID=? with the
                                    // third key, and the second column of the first row is
                                    // returned.
                                    if ((_databaseKeys != null) && _databaseKeyField.StartsWith("*", StringComparison.Ordinal) &&
                                        (_databaseKeys.Count > 0))
                                    {
                                        //Take Value from keyfield row with... currentPosition
                                        try
                                        {
                                            //add where clause, or join the key condition to the one given
                                            if ((sSQL != null) && sSQL.IndexOf(" where ", StringComparison.OrdinalIgnoreCase) < 0)
                                                sSQL = sSQL + " where ";
                                            else if (sSQL != null)
                                                sSQL = sSQL + " and ";
                                            //execute statement in database
                                            var keyCommand = new OleDbCommand(sSQL + _databaseKeyField.Substring(1) + "=?", cnn);
                                            // An index past the loaded keys throws, which the
                                            // inner catch only logs, keeping the previous value.
                                            keyCommand.Parameters.AddWithValue("@key", _databaseKeys[_currentPrintRelease]);
                                            var mdb2 = new OleDbDataAdapter(keyCommand);
                                            _ds = new DataSet();
                                            mdb2.Fill(_ds);
                                            //take fist found value                                
                                            for (var i = 0; i <= _ds.Tables[0].Rows.Count - 1; i++)
                                            {
                                                if ((_ds.Tables[0].Rows[i].ItemArray.Length <= 1) ||
                                                    (_ds.Tables[0].Rows[i].ItemArray.Length <= 1))
                                                    break;
                                                retValue = _ds.Tables[0].Rows[i].ItemArray[1].ToString();
                                                break;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Log(ex, "", this);
                                        }
                                    }
                                    else
                                    {
                                        //take fist found value
                                        for (var i = 0; i <= _ds.Tables[0].Rows.Count - 1; i++)
                                        {
                                            // Unkeyed lookup returns the first column of the first
                                            // row, or keeps the given value when there are no
                                            // rows.
                                            if (_ds.Tables[0].Rows.Count <= i)
                                                break;
                                            var x = _ds.Tables[0].Rows[i].ItemArray;
                                            if (x.Length == 0) break;
                                            retValue = x[0].ToString();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (_currentConfiguration.dbtype.Value.ToLower(CultureInfo.InvariantCulture).Trim() ==
                             "SQLite".ToLower(CultureInfo.InvariantCulture))
                    {
                        // SQLite uses the database attribute directly as the connection string and
                        // returns the first column of the first row.
                        string sSQL = GetSQL(sql, table, fields, keyfield);
                        if (sSQL != null)
                        {
                            SQLiteConnection m_dbConnection = null;
                            m_dbConnection = new SQLiteConnection {ConnectionString = dbpath};
                            m_dbConnection.Open();
                            using (var command = new SQLiteCommand(m_dbConnection))
                            {
                                command.CommandText = sSQL;
                                var reader = command.ExecuteReader();
                                while (reader.Read())
                                {
                                    retValue = string.Format("{0}", reader[0]);
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);

                    try
                    {
                        FileInfo fi = new FileInfo(_xmlFile);
                        if (!KeepFile)
                        {
                            MoveToInvalidFiles(this._xmlFile);
                        }

                        // Unlike the constructor's log, this one is written beside the original
                        // path, not in the invalid folder.
                        var errorfile =
                            new StreamWriter(fi.Directory?.ToString() + PathSep + new FileInfo(_xmlFile).Name + ".log");
                        errorfile.Write(ex.Message);
                        errorfile.Close();
                    }
                    catch (Exception e)
                    {
                        Logger.Log(e, "", this);
                    }

                    // An empty value tells SetVariable, SetFreeVariable and SetParameter to store
                    // nothing.
                    retValue = "";
                }
            }
            return retValue;
        }

        /// <summary>
        /// An explicit sql value wins. Otherwise a query is built only when table, fields and
        /// keyfield are all non-empty, and null is returned if not. Table Items, fields Name and
        /// keyfield ID give Select ID as aControlKeyField, Name from Items, with the key as the
        /// first column, which is why the keyed OLE DB lookup reads the second column.
        /// </summary>
        private string GetSQL(string sql, string table, string fields, string keyfield)
        {
            string sSQL = null;
            if ((sql != ""))
            {
                sSQL = sql;
            }
            else if ((table != "") && (fields != "") && (keyfield != ""))
            {
                sSQL = "Select " + keyfield + " as aControlKeyField, " + fields + " from " + table;
            }
            return sSQL;
        }

        #endregion
    }
}
