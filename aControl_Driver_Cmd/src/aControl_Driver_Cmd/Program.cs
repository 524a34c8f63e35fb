/*
 * Reads command-line switches into a printer command object, then runs printer commands against
 * one connected device, or loops as a client of a local broker port. Main copies each recognised
 * switch into the same-named string property of an NGPrinter. A few switches act at once: delay
 * sleeps, start launches a program and exits, help prints usage. With a broker port set, Main
 * keeps reconnecting a NativePrinter.Printer to the loopback address; otherwise NGPrinter.Parse
 * opens a serial or network connection, checks credentials when the configuration asks for them,
 * and runs every requested command in a fixed order. Received characters go through an event
 * handler that echoes them and raises a flag, and WaitResponse polls that flag so it returns only
 * after the device has gone quiet.
 */
using System.Diagnostics;
using System.Threading;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGForms;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.LorveNexModels;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ac.aControl;

namespace aControl_Driver_Cmd
{
    public static class Program
    {

        [MTAThread]
        public static void Main(string[] args)
        {


            // Each lookup below treats a null result as the switch being absent; a switch given
            // with an empty value is later treated as absent too, because Parse tests with
            // IsNullOrEmpty.
            ac.aControl.Classes.HelpWrappers.Arguments arg = new Arguments(args);

            // Timeout starts as "500", so unless -timeout replaces it, Parse always ends by
            // calling WaitResponse with this value, even when no command asked to wait.
            NGPrinter ngp = new NGPrinter { timeout = "500" };



            // The delay is in milliseconds and happens before any other switch is handled,
            // including -start and -help.
            if (arg["delay"] != null)
            {
                string sec = arg["delay"];
                try
                {
                    // A non-numeric or negative value makes this call throw; the empty catch lets
                    // the program continue without waiting.
                    Thread.Sleep(int.Parse(sec));
                }
                catch (Exception e)
                {


                }
            }
            // A -start whose file exists launches that program and returns, so no other switch is
            // processed; if the file is missing, processing falls through to the normal switches.
            if (arg["start"] != null)
            {
                string progtostart = arg["start"];
                if (File.Exists(progtostart))
                {
                    // The process is started without waiting for it to exit.
                    Process piProc = new Process();
                    piProc.StartInfo.FileName = progtostart;
                    piProc.Start();
                    return;
                }
            }

            // -? and -help both assign to the help property, whose setter prints the usage text.
            // After -? processing goes on, but -help returns at once, so the switches copied below
            // it are never read.
            if (arg["?"] != null)
                ngp.help = arg["?"];
            if (arg["ip"] != null)
                ngp.ip = arg["ip"];
            if (arg["comport"] != null)
                ngp.comport = arg["comport"];
            if (arg["brokerport"] != null)
                ngp.brokerport = arg["brokerport"];
            if (arg["input"] != null)
                ngp.input = arg["input"];
            if (arg["list"] != null)
                ngp.list = arg["list"];
            if (arg["listR"] != null)
                ngp.listR = arg["listR"];
            if (arg["disconnectclient"] != null)
                ngp.disconnectclient = arg["disconnectclient"];
            if (arg["listRW"] != null)
                ngp.listRW = arg["listRW"];
            if (arg["get"] != null)
                ngp.get = arg["get"];
            if (arg["set"] != null)
                ngp.set = arg["set"];
            if (arg["esc"] != null)
                ngp.esc = arg["esc"];
            if (arg["help"] != null)
            {
                ngp.help = arg["help"];
                return;
            }
            if (arg["timeout"] != null)
                ngp.timeout = arg["timeout"];
            if (arg["firmware"] != null)
                ngp.firmware = arg["firmware"];
            if (arg["send"] != null)
                ngp.send = arg["send"];
            if (arg["show"] != null)
                ngp.show = arg["show"];
            if (arg["fullresponse"] != null)
                ngp.fullresponse = arg["fullresponse"];
            if (arg["upload"] != null)
                ngp.upload = arg["upload"];
            if (arg["directory"] != null)
                ngp.directory = arg["directory"];
            if (arg["triggerprint"] != null)
                ngp.triggerprint = arg["triggerprint"];
            // The property is named @lock because lock is a C# keyword.
            if (arg["lock"] != null)
                ngp.@lock = arg["lock"];
            if (arg["unlock"] != null)
                ngp.unlock = arg["unlock"];
            if (arg["variablenames"] != null)
                ngp.variablenames = arg["variablenames"];
            if (arg["variableset"] != null)
                ngp.variableset = arg["variableset"];
            if (arg["variableget"] != null)
                ngp.variableget = arg["variableget"];
            if (arg["serialset"] != null)
                ngp.serialset = arg["serialset"];
            if (arg["serialdelete"] != null)
                ngp.serialdelete = arg["serialdelete"];
            if (arg["attributesnative"] != null)
                ngp.attributesnative = arg["attributesnative"];
            if (arg["listnative"] != null)
                ngp.listnative = arg["listnative"];
            if (arg["getnative"] != null)
                ngp.getnative = arg["getnative"];
            if (arg["setnative"] != null)
                ngp.setnative = arg["setnative"];
            if (arg["forceconnect"] != null)
                ngp.forceconnect = arg["forceconnect"];
            if (arg["username"] != null)
                ngp.username = arg["username"];
            if (arg["password"] != null)
                ngp.password = arg["password"];
            if (arg["printertype"] != null)
                ngp.printertype = arg["printertype"];

            // A non-empty broker port selects broker mode, and Parse is never called in that case.
            if (!string.IsNullOrEmpty(ngp.brokerport))
            {

                // One Printer instance is reused for every connection attempt in the loop.
                NativePrinter.Printer potral = new NativePrinter.Printer();
                // The loop has no normal exit: each pass reconnects and then sleeps 2 seconds.
                // Only an exception ends it, after its message has been printed.
                while (true)
                {
                    try
                    {
                        {
                            // Convert.ToInt16 throws on non-numeric text and on values above
                            // 32767. For example, -brokerport=40000 overflows, and the loop ends
                            // on its first pass with the exception message printed.
                            potral.Port = Convert.ToInt16(ngp.brokerport);
                            potral.IP = "127.0.0.1";
                            potral.NGPrinter = ngp;

                            NativePrinter.Printer.ConnectionState s = potral.Connect();

                            Thread.Sleep(2000);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                        break;
                    }
                }
            }
            else
            {
                // Parse does all of the connection and command work for the direct (non-broker)
                // mode.
                ngp.Parse();
            }
        }

        /// <summary>
        /// Holds one raw string per command-line switch. Parse turns the non-empty ones into driver
        /// calls, and the two driver event handlers report received text and progress back to the
        /// console.
        /// </summary>
        public class NGPrinter
        {
            /// <summary>
            /// Character 27 is ASCII ESC. The -esc handler puts it in front of the user's sequence.
            /// </summary>
            private readonly char _cEsc = Convert.ToChar(27);
            private readonly char _cFf = Convert.ToChar(255);
            private readonly char _cTer = Convert.ToChar(11);
            private readonly char _cZero = Convert.ToChar("0");

            /// <summary>
            /// Set by DriverOnCharacterRecieved and cleared by WaitResponse. This flag is how
            /// WaitResponse learns that output is still arriving.
            /// </summary>
            private bool _characterRecieved;
            /// <summary>
            /// These properties hold the switch values exactly as typed; Parse decides whether a
            /// command runs only by checking whether its value is null or empty.
            /// </summary>
            public string brokerport { get; set; }
            public string ip { get; set; }
            public string comport { get; set; }
            public string input { get; set; }
            public string set { get; set; }
            public string get { get; set; }
            public string esc { get; set; }
            public string list { get; set; }
            public string listR { get; set; }
            public string disconnectclient { get; set; }
            


            public string listRW { get; set; }
            public string timeout { get; set; }
            public string firmware { get; set; }
            public string send { get; set; }
            public string show { get; set; }
            public string fullresponse { get; set; }
            public string upload { get; set; }
            public string directory { get; set; }
            public string triggerprint { get; set; }
            public string postview { get; set; }
            public string @lock { get; set; }
            public string unlock { get; set; }
            public string variablenames { get; set; }
            public string variableset { get; set; }
            public string variableget { get; set; }
            public string serialset { get; set; }
            public string serialdelete { get; set; }
            public string attributesnative { get; set; }
            public string listnative { get; set; }
            public string getnative { get; set; }
            public string setnative { get; set; }
            public string forceconnect { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            /// <summary>
            /// Defaults to "" rather than null because the serial path calls printertype.ToLower.
            /// Any value other than "ng", including this empty default, gets the second serial
            /// parameter set.
            /// </summary>
            public string printertype { get; set; } = "";

            /// <summary>
            /// This property is write-only: assigning any value prints the usage text, and the
            /// value itself is ignored.
            /// </summary>
            public string help
            {
                set
                {
                    Console.WriteLine("NGT CommandLine " + VersionManager.GetInstance().ProductVersion());
                    Console.WriteLine("Valid commands are:");
                    Console.WriteLine();
                    Console.WriteLine("-ip={ipaddress:port}");
                    Console.WriteLine("-comport={COM1|COM2..}");
                    Console.WriteLine("-brokerport={port}");
                    Console.WriteLine("-printertype={NG|XL|TP}");
                    Console.WriteLine("-username={a:control user}");
                    Console.WriteLine("-password={a:control password}");
                    Console.WriteLine("-timeout={command timeout in ms}");
                    Console.WriteLine("-disconnectclient");
                    Console.WriteLine("-forceconnect");
                    Console.WriteLine("-input={path to inputfile}");
                    Console.WriteLine("-esc={ESC sequence}");
                    Console.WriteLine("-list");
                    Console.WriteLine("-listR");
                    Console.WriteLine("-listRW");
                    Console.WriteLine("-set={propertyname,propertyvalue}");
                    Console.WriteLine("-get={propertyname}");
                    Console.WriteLine("-firmware={path to ttng.exe}");
                    Console.WriteLine("-show");
                    Console.WriteLine("-send={path to *.txt|*.acc|*.lab}");
                    Console.WriteLine("-start={path to exe}");
                    Console.WriteLine("-delay={msseconds}");
                    Console.WriteLine("-fullresponse");
                    Console.WriteLine("-upload={filenameOnPrinter;localFileName}");
                    Console.WriteLine("-directory");
                    Console.WriteLine("-triggerprint");
                    Console.WriteLine("-variablenames");
                    Console.WriteLine("-variableset={variablename;variablevalue}");
                    Console.WriteLine("-variableget={variablename}");
                    Console.WriteLine("-serialset={variablename;variablevalue;...}");
                    Console.WriteLine("-serialdelete={variablename}");
                    Console.WriteLine("-listnative");
                    Console.WriteLine("-attributesnative={propertyname}");
                    Console.WriteLine("-getnative={propertyname}");
                    Console.WriteLine("-setnative={propertyname;propertyvalue}");
                    return;
                }
            }

            /// <summary>
            /// Empty until the first progress event arrives. It is never reset, so within one run
            /// only the first event prints a "Sending" line and all later events print dots.
            /// </summary>
            private string progress = "";

            /// <summary>
            /// Optionally kills running aControl processes first. It then derives a GUID from the
            /// connection string and series and searches the controller list for a printer with
            /// that ID. For the first match it installs a fresh driver of the matching series, cuts
            /// the list down to that one controller, and returns the driver. It returns null when
            /// no controller matches. An exception for one controller, such as a GUID string that
            /// new Guid cannot parse, is logged, and the search moves on to the next controller.
            /// </summary>
            private PrinterDriver GetDriver(string connectionstring, string printerseries)
            {

                if (!string.IsNullOrEmpty(forceconnect))
                    KillProcesses("aControl");
                string guid = ACPrinter.GetGuid(connectionstring, printerseries);

                foreach (FormController fc in FormControllerManager.DefInstance.ControllerList)
                    try
                    {
                        if (fc.Printer.ID == new Guid(guid))
                        {                            
                            // These checks are separate ifs, not else-ifs. If the series matches
                            // none of the four types, fc.Driver keeps its previous value, and that
                            // value is returned.
                            if (fc.Printer.PrinterSeries == Printer.TYPE_APC_Series)
                                fc.Driver = new APCPrinterDriver();
                            if (fc.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series)
                                fc.Driver = new LorveNexPrinterDriver();
                            if (fc.Printer.PrinterSeries == Printer.TYPE_NG_Series)
                                fc.Driver = new NGPrinterDriver();
                            if (fc.Printer.PrinterSeries == Printer.TYPE_53_Series)
                                fc.Driver = new NwPrinterDriver();

                            // After this assignment the manager's list holds only the matched
                            // controller.
                            FormControllerManager.DefInstance.ControllerList = new List<FormController>{fc};
                            return fc.Driver;
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Log(e, "", this);
                    }
                return null;
            }

            /// <summary>
            /// encode and decode let a separator be escaped with a backslash so Split leaves it
            /// alone. For example, with ",", the input a\,b,5 is encoded to a\~~~b,5, splits into
            /// a\~~~b and 5, and decodes to a\,b and 5; the backslash stays in the result. Input
            /// that already contains \~~~ comes back as a backslash followed by the separator.
            /// </summary>
            private string encode(string s, string encchar)
            {
                return s.Replace("\\" + encchar, "\\~~~");
            }

            private string decode(string s, string encchar)
            {
                return s.Replace("\\~~~", "\\" + encchar);
            }

            /// <summary>
            /// Matches ProcessName exactly, which is the executable name without its extension. An
            /// exception from Kill leaves the loop, so any processes after the failing one are left
            /// running; the failure is only logged.
            /// </summary>
            private static void KillProcesses(string sProgname)
            {
                try
                {
                    List<Process> processes = Process.GetProcesses().Where(proc => proc.ProcessName == sProgname).ToList();

                    // Call the Kill() method to stop the processes.
                    foreach (Process proc in processes)
                    {
                        proc.Kill();
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", "Killing Process exception:" + e.Message);
                }

            }


            /// <summary>
            /// Builds a connection from -comport and/or -ip and verifies credentials if required.
            /// It then runs each non-empty command switch in this method's order, waits for
            /// trailing output, and closes the connection if it opened it. Any exception is logged
            /// and ends the method.
            /// </summary>
            public void Parse()
            {
                try
                {
                    // breconn is true only when Parse created the connection itself. Only in that
                    // case is the connection destroyed at the end, so a driver that was already
                    // connected is left as it was.
                    bool breconn = false;
                    PrinterDriver driver = null;
                    bool bConnected = false;
                    string connectionstring = "";

                    // The port must start with "com" in any letter case. Text that already
                    // contains a comma is used as given, uppercased. Otherwise a default parameter
                    // string is appended: -comport=com3 with -printertype=NG gives
                    // COM3,115200,2,8,1,1, and any other printer type gives COM3,115200,2,8,1,2.
                    if (comport != null)
                        if (comport.ToLower(CultureInfo.InvariantCulture).StartsWith("com", StringComparison.Ordinal))
                        {
                            if (comport.Contains(','))
                            {
                                connectionstring = comport.ToUpper();
                            }
                            else
                            {
                                if (printertype.ToLower(CultureInfo.InvariantCulture) == "ng")
                                    connectionstring = comport.ToUpper() + ",115200,2,8,1,1";
                                else
                                    connectionstring = comport.ToUpper() + ",115200,2,8,1,2";
                            }

                            driver = GetDriver(connectionstring, printertype);
                            if (driver != null)
                                if (!driver.IsConnected)
                                {
                                    bConnected = driver.CreateConnection("Seriell", connectionstring, false);
                                    breconn = true;
                                }
                        }
                    // ipp records that an IP was given but no driver matched, so the failure
                    // message reads "no driver" instead of "no connection".
                    bool ipp = false;
                    // The IP text must contain a dot. When -comport and -ip are both given, this
                    // block runs second, and a driver found here replaces the serial one.
                    if (ip != null)
                        if (ip.Contains("."))
                        {
                            // With -disconnectclient, the device at this IP is rebooted through
                            // XPortUtils and Parse returns before any driver lookup. When only
                            // -comport is given, the switch has no effect.
                            if (!string.IsNullOrEmpty(disconnectclient))
                            {
                                XPortUtils.Reboot(ip, "");
                                Console.WriteLine("rebooting xport " + ip);
                                return;
                            }

                            connectionstring = ip.Trim();
                            driver = GetDriver(connectionstring, printertype);
                            if (driver != null)
                            {
                                if (!driver.IsConnected)
                                {
                                    // The driver's default port is always appended to the trimmed
                                    // IP text, giving iptext:DefaultPort.
                                    bConnected = driver.CreateConnection("Netzwerk", connectionstring + ":" + driver.DefaultPort, false);
                                    breconn = true;
                                }
                            }
                            else
                            {
                                ipp = true;
                            }
                        }

                    // Commands run only if this call opened the connection, because bConnected is
                    // set nowhere else. A driver that was already connected therefore ends here
                    // with "no connection", and so does a run with neither -comport nor -ip.
                    if (driver == null || !bConnected)
                    {

                        if (ipp)
                            Console.WriteLine("no driver");
                        else
                            Console.WriteLine("no connection");
                    }
                    else
                    {
                        bool auth = true;
                        // When password checking is configured on, both -username and -password
                        // must be non-empty. If either is missing, auth stays false and the
                        // failure message is printed.
                        if (AppConfig.GetInstance.Passwords)
                        {
                            auth = false;
                            if ((!string.IsNullOrEmpty(username)) && (!string.IsNullOrEmpty(password)))
                            {
                                Password.InitializePasswordTables();
                                Password.PW.CurrentUser = username;
                                // The password is stored as its MD5 hash before the remote-login
                                // right is checked.
                                Password.PW.CurrentPassword = Password.GetMD5Hash(password);
                                auth = Password.CheckPassword(Password.gREMOTE_LOGIN, true);
                            }

                            if (!auth)
                                Console.WriteLine("password authentification failed");
                        }

                        if (auth)
                        {


                            // While the handler is attached, every received chunk is echoed raw.
                            // Commands that print a parsed result detach it unless -fullresponse
                            // is given. Removing a handler that is not attached does nothing, so
                            // once detached it stays detached for every later command in this run.
                            driver.OnCharacterRecieved += DriverOnCharacterRecieved;

                            // bWaitResponse forces the final wait even without a timeout, and
                            // bcommandfound controls the "command not found" message.
                            bool bWaitResponse = false;
                            bool bcommandfound = false;


                            // Commands are not exclusive: every non-empty switch below runs in
                            // sequence on the same driver.
                            if (!string.IsNullOrEmpty(get))
                            {
                                // Without -fullresponse the returned value is printed. With it,
                                // the value is discarded, and only the raw echoed characters
                                // appear.
                                if (string.IsNullOrEmpty(fullresponse))
                                {
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                    Console.Write(new ACPrinter(driver).GetProperty(get));
                                }
                                else
                                    new ACPrinter(driver).GetProperty(get);
                                bcommandfound = true;
                            }
                            // The expected format is name,value, with \, escaping a comma. Fields
                            // after the second are ignored. A value without a comma makes ss[1]
                            // throw, which the outer catch logs, and that exit skips the
                            // DestroyConnection at the end.
                            if (!string.IsNullOrEmpty(set))
                            {
                                set = encode(set, ",");
                                string[] ss = set.Split(',');
                                string s1 = decode(ss[0], ",");
                                string s2 = decode(ss[1], ",");
                                ACPrinter acp = new ACPrinter(driver);
                                acp.SetProperty(s1, s2);
                                // The property is read back after writing and compared with the
                                // requested text: a match prints OK, and anything else prints
                                // "failed: " followed by what was read.
                                string r = acp.GetProperty(s1);
                                if (r == s2)
                                    Console.WriteLine("OK");
                                else
                                    Console.WriteLine("failed: " + r);

                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(firmware))
                            {
                                // The update runs only when the file exists and is named ttng.exe,
                                // compared case-insensitively. Otherwise nothing is sent, but the
                                // command still counts as found and still forces the wait.
                                if ((File.Exists(firmware)) && (new FileInfo(firmware).Name.ToLower(CultureInfo.InvariantCulture) == "ttng.exe"))
                                {
                                    Console.WriteLine("firmware update. please wait...");
                                    driver.OnProgress += DriverOnProgress;
                                    bool result = driver.UpdateFirmware(firmware);
                                    // The program waits a fixed 10 seconds after the update call
                                    // before rebooting the printer.
                                    Thread.Sleep(10000);
                                    driver.Reboot();
                                    Console.WriteLine("update finished " + result + " - please restart printer");

                                }

                                bWaitResponse = true;
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(send))
                            {
                                if (File.Exists(send))
                                {
                                    Console.WriteLine("sending document. please wait...");
                                    // The progress handler is attached here and for -firmware. If
                                    // both switches are given it is attached twice, so each
                                    // progress event prints twice.
                                    driver.OnProgress += DriverOnProgress;
                                    driver.SendFile(send, true);
                                }
                                bWaitResponse = true;
                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(esc))
                            {
                                if (!string.IsNullOrEmpty(show))
                                    Console.Write(esc + " : ");
                                // The ESC character is prepended, and the text is encoded with
                                // Windows code page 1252, which maps each character to one byte.
                                // With -show, the sequence is printed first, so the echoed reply
                                // follows it on the same line.
                                driver.SendRawData(Encoding.GetEncoding(1252).GetBytes(_cEsc + esc), false, true);
                                bWaitResponse = true;
                                bcommandfound = true;

                            }

                            if (!string.IsNullOrEmpty(input))
                            {
                                if (File.Exists(input))
                                {
                                    // The file's bytes are sent unchanged. The wait is forced only
                                    // when the file exists, but the command counts as found either
                                    // way.
                                    driver.SendRawData(File.ReadAllBytes(input), false, true);
                                    bWaitResponse = true;
                                }
                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(list))
                            {
                                ACPrinter acp = new ACPrinter(driver);
                                foreach (string r in acp.GetPropertyNames())
                                    Console.WriteLine(r);
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(listR))
                            {
                                ACPrinter acp = new ACPrinter(driver);
                                foreach (string r in acp.GetPropertyNames_Readonly())
                                    Console.WriteLine(r);
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(listRW))
                            {
                                ACPrinter acp = new ACPrinter(driver);
                                foreach (string r in acp.GetPropertyNames_RW())
                                    Console.WriteLine(r);
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(directory))
                            {
                                ACPrinter acp = new ACPrinter(driver);
                                foreach (string r in acp.GetDirectory())
                                    Console.WriteLine(r);
                                bcommandfound = true;
                            }

                            // The format is printerFileName;localFileName, with \; escaping a
                            // semicolon.
                            if (!string.IsNullOrEmpty(upload))
                            {
                                upload = encode(upload, ";");
                                string[] ss = upload.Split(";".ToCharArray()[0]);
                                ACPrinter acp = new ACPrinter(driver);
                                acp.Upload(decode(ss[0], ";"), decode(ss[1], ";"));
                                // Blocks until the driver no longer reports busy, checking every
                                // 100 ms.
                                while (acp.Driver.IsBusy)
                                    Thread.Sleep(100);

                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(triggerprint))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                Console.WriteLine(acp.triggerprint());
                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(@lock))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                Console.WriteLine(acp.lockprinter(true));
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(unlock))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                Console.WriteLine(acp.lockprinter(false));
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(variablenames))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                foreach (string r in acp.variablenames())
                                    Console.WriteLine(r);
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(variableget))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                Console.WriteLine(acp.variableget(variableget));
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(variableset))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                variableset = encode(variableset, ";");
                                string[] ss = variableset.Split(";".ToCharArray()[0]);
                                Console.WriteLine(acp.variableset(decode(ss[0], ";"), decode(ss[1], ";")));
                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(attributesnative))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                Console.WriteLine(acp.attributesnative(attributesnative));
                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(serialset))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                // Format is "name;value;...": each value is sent paired with the
                                // name, under the same escape rules as -variableset.
                                serialset = encode(serialset, ";");
                                string[] ss = serialset.Split(";".ToCharArray()[0]);
                                var variables = new List<KeyValuePair<string, string>>();
                                // The loop starts at 1 because ss[0] is the name. For example,
                                // v;1;2 yields the pairs (v,1) and (v,2), and v alone yields an
                                // empty list.
                                for (int i = 1; i < ss.Length; i++)
                                    variables.Add(new KeyValuePair<string, string>(decode(ss[0], ";"), decode(ss[i], ";")));
                                Console.WriteLine(acp.serialset(variables));
                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(serialdelete))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                // The value is not split, so a semicolon in it becomes part of the
                                // single name.
                                Console.WriteLine(acp.serialdelete(new List<string> { serialdelete }));
                                bcommandfound = true;
                            }
                            if (!string.IsNullOrEmpty(listnative))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);

                                foreach (string r in acp.listnative())
                                    Console.WriteLine(r);

                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(getnative))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                ACPrinter acp = new ACPrinter(driver);
                                string s = acp.getnative(getnative);
                                // Iterating a string yields its characters, so each character of
                                // the result is printed on its own line: "ab" prints a and then b.
                                foreach (var c in s)
                                    Console.WriteLine(c);
                                bcommandfound = true;
                            }

                            if (!string.IsNullOrEmpty(setnative))
                            {
                                if (string.IsNullOrEmpty(fullresponse))
                                    driver.OnCharacterRecieved -= DriverOnCharacterRecieved;
                                // Uses the same name;value format and escaping as -variableset.
                                setnative = encode(setnative, ";");
                                ACPrinter acp = new ACPrinter(driver);
                                string[] ss = setnative.Split(";".ToCharArray()[0]);
                                Console.WriteLine(acp.setnative(decode(ss[0], ";"), decode(ss[1], ";")));
                                bcommandfound = true;
                            }

                            // Printed when none of the command switches were non-empty. The
                            // default timeout still causes a wait afterwards.
                            if (!bcommandfound)
                                Console.WriteLine("command not found");

                            // WaitResponse does nothing for values of 0 or less, so the wait
                            // happens only when the converted timeout is positive.
                            if (!string.IsNullOrEmpty(timeout) || bWaitResponse)
                                WaitResponse(Functions.Val(timeout));
                        }
                    }
                    // Runs only when Parse opened the connection itself, and is skipped if an
                    // exception reached the catch below.
                    if (breconn)
                        driver.DestroyConnection();
                }
                catch (Exception e)
                {
                    // Failures are only logged; nothing is written to the console here.
                    Logger.Log(e, "", this);
                }
            }

            /// <summary>
            /// The first event prints "Sending" with its data and stores that data in progress.
            /// Every later event prints a single dot without a newline.
            /// </summary>
            private void DriverOnProgress(object sender, string eventdata)
            {
                if (progress == "")
                {
                    progress = eventdata;
                    Console.WriteLine("Sending " + eventdata);
                }
                else
                {
                    Console.Write(".");
                }
            }


            /// <summary>
            /// Waits for a quiet period rather than a fixed time, and returns once iTimeout ms pass
            /// with no received characters. For example, with 500, a reply arriving at 300 ms
            /// restarts the clock, so the method returns about 800 ms after it started. Checking
            /// the flag in the loop condition gives one more pass when a character arrives right at
            /// the deadline.
            /// </summary>
            private void WaitResponse(int iTimeout)
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // A timeout of 0 or less returns immediately and leaves the flag as it was.
                if (iTimeout > 0)
                    while (sw.ElapsedMilliseconds < iTimeout || _characterRecieved)
                    {
                        Thread.Sleep(1);
                        if (_characterRecieved)
                        {
                            _characterRecieved = false;

                            // Restarts the stopwatch from zero, so the deadline is measured from
                            // the most recent character.
                            sw.Reset();
                            sw.Start();
                        }
                    }
            }

            /// <summary>
            /// Writes the received text without a newline, so it appears just as the device sent
            /// it, then raises the flag that WaitResponse polls.
            /// </summary>
            private void DriverOnCharacterRecieved(object sender, string eventData)
            {
                Console.Write(eventData);
                _characterRecieved = true;
            }
        }
    }
}
