/*
 * Drives one shared LabelManager2 COM application to load label files, fill their variables,
 * select a printer and print or export. getInstance keeps one CodesoftInterface per PrinterDriver
 * in a static list, but all of them use the single static CodeSoftApplication. Each public
 * operation first calls OpenTransaction, which copies the label into a temp folder and opens the
 * copy as _document, reusing it while the same file is asked for. Print then runs SetPrinter,
 * writes variables and calls print, reporting problems through Reason and _codesoftError. The
 * close methods quit the shared application, and getInstance reopens it on demand.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using ac.aControl;
using ac.Controls;

namespace ac.NGLibrary.Components
{
    public class CodesoftInterface
    {
        #region variables
        /// <summary>
        /// Set when a print reports failure or the application could not be created. Only
        /// OpenCodesoft clears it, and only while CodeSoftApplication is null, so once set every
        /// later Print returns false until the shared application is closed and recreated.
        /// </summary>
        private bool _codesoftError;
        /// <summary>
        /// The open temp copy of the current label. It is null until OpenTransaction succeeds and
        /// again after CloseCodesoft; ChangeVariables, SetVariables and GetCodesoftVars use it
        /// directly.
        /// </summary>
        private LabelManager2.Document _document;
        private LabelManager2.Variables _variables;
        /// <summary>
        /// Neue Version des Codesoft
        /// </summary>
        public static LabelManager2.Application CodeSoftApplication;
        private List<string> _listVariablesNew = new List<string>();
        private List<string> _listVariablesOld = new List<string>();
        /// <summary>
        /// Holds the source label path last requested, while _transactionFileReturn holds its temp
        /// copy, or an empty string when copying failed; OpenTransaction compares both to decide
        /// whether to reload.
        /// </summary>
        private string _transactionFile = "";
        private string _transactionFileReturn = "";

        /// <summary>
        /// One entry per PrinterDriver, matched with == by getInstance and closeInstance.
        /// </summary>
        private static readonly List<CodesoftInterface> _instances = new List<CodesoftInterface>();
        /// <summary>
        /// Switches the LogInfo trace lines of this class; exceptions are logged regardless.
        /// </summary>
        public static bool LogCodesoft = true;

        #endregion variables

        /// <summary>
        /// Private, so instances come only from getInstance. NewLog is subscribed so newEntry has a
        /// handler when print raises it, and the shared application is created if none exists.
        /// </summary>
        private CodesoftInterface(PrinterDriver printerDriver)
        {
            newEntry += NewLog;
            PrinterDriver = printerDriver;
            OpenCodesoft();
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "create");
        }

        public PrinterDriver PrinterDriver { get; set; }

        public string Reason { get; set; }

        public bool UseProxy { get; set; }


        /// <summary>
        /// Returns the registered instance for driver, or creates and registers one. If the shared
        /// application was quit meanwhile, for example by another driver's closeInstance, the found
        /// instance drops its document and source path and recreates the application, so its next
        /// OpenTransaction reloads the label.
        /// </summary>
        public static CodesoftInterface getInstance(PrinterDriver driver)
        {
            foreach (CodesoftInterface i in _instances)
            {
                if (i.PrinterDriver == driver)
                {
                    if (CodeSoftApplication == null)
                    {
                        i._document = null;
                        i._transactionFile = "";
                        i.OpenCodesoft();
                    }
                    return i;
                }
            }
            CodesoftInterface c = new CodesoftInterface(driver);
            _instances.Add(c);
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "getInstance");
            return c;
        }

        /// <summary>
        /// CloseCodesoft quits the application shared by all remaining instances; their next
        /// getInstance call sees it null and reopens it.
        /// </summary>
        public static void closeInstance(PrinterDriver driver)
        {
            CodesoftInterface c = null;
            foreach (CodesoftInterface i in _instances)
            {
                if (i.PrinterDriver == driver)
                {
                    c = i;
                    break;
                }
            }

            if (c != null)
            {
                _instances.Remove(c);
                c.CloseCodesoft();
                c.DeleteFile();
            }
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "closeInstance");
        }

        /// <summary>
        /// Only the first CloseCodesoft actually quits the application; the rest find it null. Then
        /// every "Lppa" process is killed and the thread waits 200 ms.
        /// </summary>
        public static void closeAllInstances()
        {
            foreach (CodesoftInterface i in _instances)
            {
                i.CloseCodesoft();
            }
            _instances.Clear();
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "closeAllInstances");
            KillProcesses("Lppa");
            System.Threading.Thread.Sleep(200);
        }



        public delegate void delLogFile(string message);
        /// <summary>
        /// Raised by print with "LabelCorrect" or "LabelNotChanged"; CloseCodesoft removes all
        /// subscribers.
        /// </summary>
        public event delLogFile newEntry;

        /// <summary>
        /// Returns the temp copy path of myFile, or an empty string when copying failed. Asking
        /// again for the same file while its copy exists reuses the open document, including
        /// earlier variable values. A new file, or a vanished copy, closes the document without
        /// saving, deletes the old copy and reloads through SetLabel.
        /// </summary>
        public string OpenTransaction(string myFile, string imagePath = "")
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "OpenTransaction");
            if (_transactionFile != myFile || !File.Exists(_transactionFileReturn))
            {
                _document?.Close(false);
                _document = null;
                DeleteFile(_transactionFileReturn);
                _transactionFile = myFile;
                _transactionFileReturn = SetLabel(myFile, imagePath);
            }
            return _transactionFileReturn;
        }

        /// <summary>
        /// Prints quantity labels, or exports one label when savePath is not empty. Returns true
        /// only when a printer was selected, print succeeded and _codesoftError is clear; any
        /// exception is logged and becomes false.
        /// </summary>
        public bool Print(string myFile, Dictionary<string, string> variables, Dictionary<string, string> parameters, int quantity = 0, string savePath = "", bool keepFile = true, string imagePath = "")
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "Print");
            try
            {
                Reason = "";
                OpenTransaction(myFile, imagePath);
                bool printed = false;
                // Fields are filled and printing happens only once a printer is selected;
                // otherwise the label is still fed and the method reports failure.
                if (SetPrinter())
                {
                    // ChangeVariables blanks every variable missing from the dictionary, while a
                    // null or empty dictionary leaves the previous call's values on the label.
                    if (variables != null && variables.Count > 0)
                        ChangeVariables(variables);
                    if (parameters != null && parameters.Count > 0)
                        ChangeParameters(parameters);

                    try
                    {
                        // A failed export or a throw fails this call only; a failed print sets
                        // the error flag directly inside print.
                        printed = print(quantity, savePath);
                    }
                    catch (Exception e)
                    {
                        Logger.Log(e, "", this);
                        return false;
                    }
                }

                // Exports skip the form feed; otherwise it follows any print that did not throw,
                // including one that failed.
                if (_document != null && savePath == "")
                    _document.FormFeed();
                // Deletes the caller's source label, not the temp copy, which stays open.
                if (!keepFile)
                    DeleteFile(myFile);
                return printed && !_codesoftError;
            }
            catch (COMException ex)
            {
                Logger.Log(ex, "", this);
                return false;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                return false;
            }
        }

        /// <summary>
        /// Returns null when no document opened, the clipboard held no image, or an exception was
        /// logged. SetVariables keeps variables absent from the dictionary at their current values,
        /// unlike Print, and the clipboard contents are replaced.
        /// </summary>
        public Image PreviewImage(string myFile, Dictionary<string, string> variables, string ImagePath = "")
        {
            Image img = null;
            try
            {
                OpenTransaction(myFile, ImagePath);
                if (_document != null)
                {
                    SetVariables(variables);
                    _document.CopyToClipboard();
                    if (Clipboard.ContainsImage())
                        img = Clipboard.GetImage();
                }
            }
            catch (COMException ex)
            {
                Logger.Log(ex, "", this);
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
            }

            return img;
        }

        /// <summary>
        /// Yields an empty list when the label could not be opened, because GetCodesoftVars catches
        /// the failure on a null document.
        /// </summary>
        public List<string> GetVariableNames(string myFile)
        {
            List<string> lstVar = new List<string>();
            try
            {
                OpenTransaction(myFile);

                lstVar = GetCodesoftVars();
            }
            catch (COMException ex)
            {
                Logger.Log(ex, "", this);
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
            }

            return lstVar;
        }


        #region Internal functions

        void DeleteFile()
        {
            DeleteFile(_transactionFileReturn);
        }

        /// <summary>
        /// Up to five attempts 100 ms apart, about half a second, give a locked file several
        /// chances; errors are swallowed, so the file may remain.
        /// </summary>
        void DeleteFile(string tempLabel)
        {
            if (File.Exists(tempLabel))
            {
                int i = 0;
                while (i < 5)
                {
                    try
                    {
                        File.Delete(tempLabel);
                        if (!File.Exists(tempLabel)) break;
                    }
                    catch (Exception)
                    {
                    }
                    i++;
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Reason records failures: "LabelIncorrect" for an empty or non-.lab path, "LoadError"
        /// when Open returns null, and "LabelNotChanged" for other exceptions. A copy that exists
        /// but failed to open is still returned with _document null.
        /// </summary>
        string SetLabel(string labelPath, string imagePath = "")
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "SetLabel:" + labelPath + ",imagePath: " + imagePath);
            // Every instance shares this folder and it is wiped on each load, so another
            // instance's copy disappears and its next OpenTransaction reloads.
            string tempDir = Path.GetTempPath() + "CodesoftTemp";
            if (Directory.Exists(tempDir))
                Directory.Delete(tempDir, true);
            System.Threading.Thread.Sleep(500);
            Directory.CreateDirectory(tempDir);

            FileInfo f = new FileInfo(labelPath);
            string tempLabel = tempDir + Path.DirectorySeparatorChar + f.Name;
            try
            {
                // "Label.LAB" passes because of the lowercasing. "label.txt" goes to the
                // LabelIncorrect branch before copying, so an empty string is returned.
                if (labelPath.Trim() == "" || labelPath.Trim().ToLower(CultureInfo.InvariantCulture).EndsWith(".lab") == false)
                {
                    throw new IndexOutOfRangeException();
                }
                File.Copy(labelPath, tempLabel);

                if (Directory.Exists(imagePath) && imagePath.Length > 0)
                    CodeSoftApplication.Options.DefaultImagePath = imagePath;

                _document = CodeSoftApplication.Documents.Open(tempLabel, false);
                if (_document != null)
                    CodeSoftApplication.Documents.Add(_document.Name);
                else
                    Reason = "LoadError";
            }
            catch (IndexOutOfRangeException e)
            {
                Logger.Log(e, "", this);
                Reason = "LabelIncorrect";
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                Reason = "LabelNotChanged";
            }

            if (File.Exists(tempLabel))
                return tempLabel;
            return "";
        }

        /// <summary>
        /// Selects the printer of the active document. An empty IPAddress first tries the first
        /// listed printer containing "NG" plus "COM" or "-&gt;". Otherwise, or without such a
        /// match, the list is searched by host and port or COM name. Failing that, a printer named
        /// from PrinterDescriptionCs is added and kept only if the application reports exactly that
        /// name.
        /// </summary>
        bool SetPrinter()
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "SetPrinter: IP=" + PrinterDriver.IPAddress);
            bool result = false;
            //for serial
            if (PrinterDriver.IPAddress == "")
            {
                LabelManager2.Strings strings = CodeSoftApplication.PrinterSystem().Printers(LabelManager2.enumKindOfPrinters.lppxAllPrinters);
                for (int i = 0; i < strings.Count; i++)
                {
                    var thisone = strings.Item(i);
                    if (LogCodesoft)
                        Logger.LogInfo("CodesoftInterface", "EvaluatePrinter:" + i + "=" + thisone);
                    if (thisone.Contains("NG") && (thisone.Contains("COM") || thisone.Contains("->")))
                    {
                        if (LogCodesoft)
                            Logger.LogInfo("CodesoftInterface", "SwitchTo:" + thisone);
                        CodeSoftApplication.ActiveDocument.Printer.SwitchTo(thisone);
                        System.Threading.Thread.Sleep(200);
                        return true;
                    }
                }
            }

            string ip = "";
            string COM = "";
            string port = "";
            // "COM3,9600" gives COM "COM3". "host:6101" gives ip "host", and the port always comes
            // from PrinterDriver.Port, never from the text after the colon.
            if (PrinterDriver.IPAddress.Contains("COM"))
                COM = PrinterDriver.IPAddress.Split(",".ToCharArray())[0];
            else
            {
                ip = PrinterDriver.IPAddress.Split(":".ToCharArray())[0];
                port = PrinterDriver.Port;
            }
            // The proxy replaces only host and port; a COM name stays set alongside them.
            if (UseProxy)
            {
                if (PrinterDriver.Connection?.ProxyIp != null)
                {
                    ip = PrinterDriver.Connection.ProxyIp;
                    port = PrinterDriver.Connection.ProxyPort.ToString(CultureInfo.InvariantCulture);
                }
            }
            try
            {
                string myPD = PrinterDriver.PrinterDescriptionCs();
                LabelManager2.Document ad = CodeSoftApplication?.ActiveDocument;
                if (ad != null && myPD != "")
                {
                    LabelManager2.PrinterSystem ps = CodeSoftApplication.PrinterSystem();
                    string myPrinter = "";
                    if (ps != null)
                    {
                        LabelManager2.Strings strings = ps.Printers(LabelManager2.enumKindOfPrinters.lppxAllPrinters);
                        // Only indices 0, 2, 4 and so on are examined. A match needs "NG" plus
                        // ",->host:port" or the COM name.
                        for (int i = 0; i < strings.Count; i += 2)
                        {
                            var thisone = strings.Item(i);
                            if (LogCodesoft)
                                Logger.LogInfo("CodesoftInterface", "EvaluatePrinter:" + i + "=" + thisone);

                            bool ipExists = ip != "" && thisone.Contains("NG") && thisone.Contains(",->" + ip + ":" + port);
                            bool comExists = COM != "" && thisone.Contains("NG") && thisone.Contains(COM);
                            if (ipExists || comExists)
                            {
                                myPrinter = thisone;
                                if (LogCodesoft)
                                    Logger.LogInfo("CodesoftInterface", thisone + " is selected");
                                break;
                            }
                        }
                    }

                    if (myPrinter != "")
                    {
                        if (LogCodesoft)
                            Logger.LogInfo("CodesoftInterface", "SwitchTo:" + myPrinter);
                        ad.Printer.SwitchTo(myPrinter);
                        System.Threading.Thread.Sleep(200);
                        result = true;
                    }
                    else
                    {
                        // For a description "D", host "h" and port "9100", this creates
                        // "D,->h:9100". If FullName then differs, the printer is not used and
                        // Reason names the reported one.
                        myPrinter = myPD + ",->" + ip + ":" + port;
                        if (ps != null)
                            ps.Add(myPrinter, port);
                        if (LogCodesoft)
                            Logger.LogInfo("CodesoftInterface", "SwitchTo:" + myPrinter + " Port:" + port);
                        ad.Printer.SwitchTo(myPrinter, port);
                        var myP = ad.Printer;
                        if (myP.FullName == myPrinter)
                        {
                            if (LogCodesoft)
                                Logger.LogInfo("CodesoftInterface", "SwitchTo:" + myPrinter);
                            ad.Printer.SwitchTo(myPrinter);
                            System.Threading.Thread.Sleep(200);
                            result = true;
                        }
                        else
                            Reason = "PrinterExistsWith " + myP.FullName;
                    }
                }
            }
            catch (IndexOutOfRangeException e)
            {
                Logger.Log(e, "", this);
                Reason = "PrinterNotFound";
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                Reason = "PrinterNotChanged";
            }
            return result;
        }

        /// <summary>
        /// Returns false when the export file was not created or printing threw; a failed print
        /// sets _codesoftError instead.
        /// </summary>
        bool print(int quantity = 0, string savePath = "")
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "print");
            bool retValue = true;
            bool reopenSerial = false;
            // The driver's serial port is closed for printing and reopened after it. Errors on
            // either step are only logged, and printing proceeds.
            if (PrinterDriver.IsSerialConnected && PrinterDriver.Connection.SerialPort.IsOpen)
            {
                try
                {
                    reopenSerial = true;
                    PrinterDriver.Connection.SerialPort.Close();
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", this);
                }
            }
            try
            {
                // Deletes any earlier file first so a stale one cannot count as success; quantity
                // is ignored for exports.
                if (savePath != "")
                {
                    DeleteFile(savePath);
                    CodeSoftApplication?.ActiveDocument.PrintLabel(1, 1, 1, 1, 1, savePath);
                    retValue = File.Exists(savePath);
                }
                else
                {
                    // Only a return of 1 counts as success; other values leave retValue true and
                    // rely on the error flag.
                    if (_document.PrintDocument(quantity) == 1)
                        newEntry("LabelCorrect");
                    else
                    {
                        _codesoftError = true;
                        newEntry("LabelNotChanged");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                retValue = false;
            }
            // The serial port is reopened after printing, also after an exception.
            if (reopenSerial)
            {
                try
                {
                    PrinterDriver.Connection.SerialPort.Open();
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", this);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Walks the 1-based COM collection and assigns every variable. Variables A and B with {A:
        /// "1"} become A = "1" and B = "".
        /// </summary>
        void ChangeVariables(Dictionary<string, string> variables)
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "ChangeVariables");
            for (int i = 0; i < _document.Variables.Count; i++)
            {
                string value = "";
                string name = _document.Variables.Item(i + 1).Name;
                if (variables.ContainsKey(name))
                    value = variables[name];
                _document.Variables.Item(i + 1).Value = value;
            }
        }

        void ChangeParameters(Dictionary<string, string> parameters)
        {

        }

        /// <summary>
        /// Caches the collection in _variables. Any failure, including a null _document, is logged
        /// and returns the names read so far.
        /// </summary>
        List<string> GetCodesoftVars()
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "GetCodesoftVars");
            List<string> lstVar = new List<string>();
            try
            {
                _variables = _document.Variables;
                for (int i = 0; i < _variables.Count; i++)
                {
                    lstVar.Add(_variables.Item(i + 1).Name);
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
            }
            return lstVar;
        }

        /// <summary>
        /// On failure the flag is set and the application stays null, so later loads end with
        /// Reason "LabelNotChanged" until getInstance tries again.
        /// </summary>
        void OpenCodesoft()
        {
            if (CodeSoftApplication != null)
                return;
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "OpenCodesoft");
            try
            {
                if (CodeSoftApplication == null)
                {
                    CodeSoftApplication = new LabelManager2.Application();
                }
                _codesoftError = false;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);
                _codesoftError = true;
                CodeSoftApplication = null;
            }
        }

        /// <summary>
        /// Quits the application for all instances after closing its documents unsaved, and nulls
        /// it even when Quit throws. killAllInstances also kills "Lppa" processes, and the temp
        /// copy is deleted last.
        /// </summary>
        public void CloseCodesoft(bool killAllInstances = false)
        {
            if (LogCodesoft)
                Logger.LogInfo("CodesoftInterface", "CloseCodesoft");
            _document = null;
            newEntry -= NewLog;
            newEntry = null;
            _listVariablesNew?.Clear();
            _listVariablesNew = null;
            _listVariablesOld?.Clear();
            _listVariablesOld = null;
            if (CodeSoftApplication != null)
            {
                try
                {
                    try
                    {
                        if (CodeSoftApplication.Documents != null)
                            CodeSoftApplication.Documents.CloseAll(false);
                    }
                    catch (Exception)
                    {
                    }
                    System.Threading.Thread.Sleep(200);
                    CodeSoftApplication.EnableEvents = false;
                    CodeSoftApplication.Quit();
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", this);
                }
                finally
                {
                    CodeSoftApplication = null;
                }
            }
            if (killAllInstances)
                KillProcesses("Lppa");
            DeleteFile(_transactionFileReturn);
        }

        /// <summary>
        /// Matches the process name exactly, without extension. The first exception ends the loop
        /// and is logged, so later matches survive.
        /// </summary>
        public static void KillProcesses(string sProgname)
        {
            try
            {
                foreach (var process in Process.GetProcesses().Where(proc => proc.ProcessName == sProgname).ToList())
                {
                    process.Kill();
                }
            }
            catch (Exception e)
            {
                LogManager.GetInstance().AppendLogEntry("Killing Process exception:" + e.Message, "AppLog", "Program", true);
            }
        }

        public static int CountProcess(string sProgname)
        {
            int iReturn = 0;

            try
            {
                Process[] processes = Process.GetProcesses();
                iReturn += processes.Count(process => process.ProcessName == sProgname);
            }
            catch (Exception e)
            {
                LogManager.GetInstance().AppendLogEntry("Killing Process exception:" + e.Message, "AppLog", "Program", true);
            }
            return iReturn;
        }

        public void NewLog(string message)
        {
        }
        #endregion

        /// <summary>
        /// Set Variables in a already opened document
        /// use with OpenTransaction
        /// </summary>
        /// <param name="variables">variables to set</param>
        public void SetVariables(Dictionary<string, string> variables)
        {
            // Unlike ChangeVariables, absent names keep their values: with A, B and {A: "1"}, B is
            // unchanged. Refresh follows the writes.
            for (int i = 0; i < _document.Variables.Count; i++)
            {
                string name = _document.Variables.Item(i + 1).Name;
                if (variables.ContainsKey(name))
                    _document.Variables.Item(i + 1).Value = variables[name];
            }
            _document.Variables.Refresh();
        }
    }
}
