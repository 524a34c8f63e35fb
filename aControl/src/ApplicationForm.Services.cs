/*
 * Starts the SOAP and REST service hosts once the password tables are loaded, reports their state,
 * and on a Linux broker fills an HTML status page and serves it from a small web server.
 * BackgroundInitialization drives the flow: it attaches handler delegates to the service objects,
 * builds bindings and hosts, stores the public URLs in the two static path properties, optionally
 * starts discovery on a background task, and finally calls StartOPCServer. The helper methods turn
 * the message broker printer list into HTML lines, map printer types and languages to ports, and
 * query system services. Outside broker mode, the REST endpoint gets a behavior that wraps its
 * operation invokers so each request's basic credentials are checked before the operation runs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Text;
using System.Xml.Serialization;

using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.Services;
using ac.aControl.NGResources;
using ac.aControl.Connector;
using ac.aControl.Helper;

#endregion

namespace ac.aControl
{
    public sealed partial class ApplicationForm : frmMDIChild, IPluginHost
    {
        /// <summary>
        /// BackgroundInitialization sets this to the configured REST path with "localhost" replaced
        /// by the machine address, before "help" is appended.
        /// </summary>
        public static string RestServicePath { get; set; }

        /// <summary>
        /// BackgroundInitialization sets this to the SOAP base address with "localhost" replaced by
        /// the machine address, keeping the trailing slash and before the wsdl suffix is added.
        /// </summary>
        public static string WebServicePath { get; set; }

        /// <summary>
        /// content is the status page template, and its %NAME% placeholders are filled and served
        /// only on a Linux broker. Service setup runs only when the web service flag is on, the
        /// process has administrator rights, and either the mode string is empty or the instance is
        /// a broker.
        /// </summary>
        internal void BackgroundInitialization(string content)
        {
            // === INITIALIZE PASSWORD TABLE :=
            Password.IsInitializing = true;
            // The Password flag is true only while the tables load and is cleared right after.
            Password.InitializePasswordTables();
            Password.IsInitializing = false;
            if (Program.WebService && IsAdministrator() && (Program.IVIEWMode.Length == 0 || IsBroker()))
            {
                string ip = "";
                string httpPrefixes = "";
                // CloseHost is called on every pass, including passes where the hosts are already
                // initialized and the setup block is skipped.
                CloseHost();
                if (!_serviceInitialized)
                {
                    try
                    {
                        if (Program.Message != null)
                        {
                            Program.Message.BootMessageText(
                                NGResource.StrService);
                            Program.Message.ExecuteExePath = "mono /home/share/messagebroker/client/ClientApp.exe";
                        }
                        // Passing an object to ServiceHost makes WCF serve that single instance,
                        // so its handler events have to be attached before the host is built
                        // around it.
                        AddServiceHandlers_ws(_ws_acontrol);
                        string s = AppConfig.GetInstance.WebServicePath;
                        if (!s.EndsWith("/")) s += "/";
                        if (IsBroker()) s = s.Replace("acontrol", "printer");
                        // Any earlier host is aborted before a new host is created on the same
                        // address.
                        _webservice?.Abort();
                        Uri webserviceUri = new Uri(s);
                        _webservice = new ServiceHost(_ws_acontrol, new Uri[] { webserviceUri });
                        // TransportCredentialOnly sends basic credentials over plain HTTP without
                        // message security. In buffered transfer WCF requires MaxBufferSize to
                        // equal MaxReceivedMessageSize, so the size limits are changed together.
                        BasicHttpBinding webserviceBindingBasicHttp = new BasicHttpBinding
                        {
                            Namespace = Constants.Namespace,
                            Security = { Mode = BasicHttpSecurityMode.TransportCredentialOnly, Transport = { ClientCredentialType = HttpClientCredentialType.Basic } },
                            MaxReceivedMessageSize = 524288000, // 500MB
                            MaxBufferSize = 524288000,          // 500MB
                            MaxBufferPoolSize = 524288000,      // 500MB
                        };
                        // A broker's SOAP endpoint takes calls without credentials, so both the
                        // security mode and the credential type are cleared.
                        if (IsBroker())
                        {
                            webserviceBindingBasicHttp.Security.Mode = BasicHttpSecurityMode.None;
                            webserviceBindingBasicHttp.Security.Transport.ClientCredentialType = HttpClientCredentialType.None; // Mono asks for it in mode None too
                        }
                        // The empty relative address puts the endpoint directly at the base
                        // address.
                        _webservice.AddServiceEndpoint(typeof(Iws_acontrol),
                            webserviceBindingBasicHttp, "");
                        // In Custom mode WCF passes the basic-auth user name and password to
                        // ServiceValidator instead of checking them against Windows accounts.
                        _webservice.Credentials.UserNameAuthentication.UserNamePasswordValidationMode = System.ServiceModel.Security.UserNamePasswordValidationMode.Custom;
                        _webservice.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new ServiceValidator();
                        _webservice.Description.Behaviors.Add(new ServiceCredentialsParameter());
                        // The REST step overwrites this value, and it is set to true after setup,
                        // so inside this block only an exception leaves it false.
                        _serviceInitialized = Addbehaviors(_webservice, webserviceUri);
                        AddServiceHandlers_rs(_rs_acontrol);
                        // The REST binding uses the same credential scheme and size limits as the
                        // SOAP binding.
                        WebHttpBinding restWebBinding = new WebHttpBinding() {
                            Namespace = Constants.Namespace,
                            Security = { Mode = WebHttpSecurityMode.TransportCredentialOnly, Transport = { ClientCredentialType = HttpClientCredentialType.Basic } },
                            MaxReceivedMessageSize = 524288000, // 500MB
                            MaxBufferSize = 524288000,          // 500MB
                            MaxBufferPoolSize = 524288000,      // 500MB
                        };
                        string restServicePath = AppConfig.GetInstance.RestServicePath;
                        // For a broker the REST path gets the same "acontrol" to "printer" rename
                        // and drops transport security. Unlike the SOAP binding, its credential
                        // type is left as Basic.
                        if (IsBroker())
                        {
                            restServicePath = restServicePath.Replace("acontrol", "printer");
                            restWebBinding.Security.Mode = WebHttpSecurityMode.None;
                        }
                        Uri restserviceUri = new Uri(restServicePath);
                        _restservice?.Abort();
                        // WebServiceHost adds the web HTTP behavior to its endpoints when it
                        // opens, so REST dispatch needs no behavior added here.
                        _restservice = new WebServiceHost(_rs_acontrol, new Uri[] { restserviceUri });
                        var restEndpoint = _restservice.AddServiceEndpoint(typeof(Irs_tortalin_acontrol), restWebBinding, "");
                        // The credential-checking invoker wrapper goes only on non-broker
                        // endpoints, which matches the broker's unsecured binding.
                        if (!IsBroker()) restEndpoint.Behaviors.Add(new RestAuthentication());
                        _restservice.Credentials.UserNameAuthentication.UserNamePasswordValidationMode = System.ServiceModel.Security.UserNamePasswordValidationMode.Custom;
                        _restservice.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new ServiceValidator();
                        _serviceInitialized = Addbehaviors(_restservice, restserviceUri);
                        // The address returned here replaces "localhost" in the published URLs.
                        ip = Classes.PrinterObject.Network.RequestMyIp();
                        httpPrefixes = new Uri(s).ToString().Replace("localhost", ip);
                        WebServicePath = httpPrefixes;
                        if (httpPrefixes.EndsWith("/")) httpPrefixes += "?wsdl";
                        else httpPrefixes += "/wsdl";
                        string homePage = new Uri(restServicePath).ToString().Replace("localhost", ip);
                        RestServicePath = homePage;
                        if (homePage.EndsWith("/")) homePage += "help";
                        else homePage += "/help";
                        // The combined text holds the WSDL link and the help link, separated by a
                        // blank line.
                        httpPrefixes = httpPrefixes + Environment.NewLine + Environment.NewLine + homePage;
                    }
                    catch (Exception exp)
                    {
                        // A setup failure is logged and shown as inactive, and the method returns
                        // before discovery, the status web server and the OPC server are started.
                        Logger.Log(exp, "", this);
                        if (Program.Message != null)
                            Program.Message.BootMessageText(NGResource.StrService + ": "
                                + NGResource.StrInactive + Environment.NewLine + exp.Message);
                        _serviceInitialized = false;
                        return;
                    }
                }
                if (Program.Message != null)
                {
                    var ipPrint = "http://" + ip;
                    Program.Message.BootMessageText(NGResource.StrService + ": "
                        + NGResource.StrActive, ipPrint, false);
                }
                // The outer condition already requires the web service flag and administrator
                // rights, so here the result depends on UseWebservice alone.
                bool doRegisterForDiscovery = false;
                if (AppConfig.GetInstance.UseWebservice && Program.WebService && IsAdministrator())
                {
                    doRegisterForDiscovery = true;
                }
                // The non-short-circuit | evaluates both operands, which are plain values here, so
                // the result matches ||.
                if (Program.Broker | doRegisterForDiscovery)
                {
                    // The task is not awaited, so setup goes on while discovery starts. The worker
                    // thread gets the application culture so any culture-dependent text or
                    // formatting in discovery matches the UI.
                    var task1 = System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        System.Threading.Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;
                        System.Threading.Thread.CurrentThread.CurrentUICulture = System.Windows.Forms.Application.CurrentCulture;
                        Discovery.StartDiscovery();
                    });
                }
                // Each Replace returns a new string and leaves the template unchanged wherever a
                // placeholder does not appear.
                if (Program.Broker && Program.LinuxOS)
                {
                    var localIp = Classes.PrinterObject.Network.RequestMyIp();
                    content = content.Replace("%VERSION%", WsTortalinAcontrol.GetVersion());
                    content = content.Replace("%MESSAGEBROKER%", localIp + ":8088");
                    content = content.Replace("%URL_NODERED%", localIp + ":1880");
                    content = content.Replace("%UI_NODERED%", localIp + ":1880/ui");
                    // IsServiceActive returns " (active)" or " (inactive)" with a leading space,
                    // so the result is appended directly after the label.
                    content = content.Replace("%ACTIVE_NODERED%", IsServiceActive("nodered"));
                    content = content.Replace("%TEXT_NODERED%", localIp + ":1880");
                    content = content.Replace("%WEBSERVICE%", localIp + ":8089/printer/?wsdl");
                    content = content.Replace("%RESTSERVICE%", localIp + ":8090/printer/help");
                    Logger.LogInfo("RestService: " + localIp + ":8090/printer/help", "Service");
                    Logger.LogInfo("WebService: " + localIp + ":8089/printer/?wsdl", "Service");
                    string dockerImageList = ShellScripts.Execute("docker image list", 0);
                    // The five line placeholders receive empty header and data cells.
                    string content1 = "<th></th>";
                    string content2 = "<td></td>";
                    string content3 = "<th></th>";
                    string content4 = "<td></td>";
                    string content5 = "<td></td>";
                    content = content.Replace("%LINE1%", content1);
                    content = content.Replace("%LINE2%", content2);
                    content = content.Replace("%LINE3%", content3);
                    content = content.Replace("%LINE4%", content4);
                    content = content.Replace("%LINE5%", content5);
                    // The broker text comes back HTML-ready, with spaces turned into &nbsp; and
                    // lines ending in <br>.
                    string messageBroker = GetConfiguredMessageBroker(localIp);
                    content = content.Replace("%MESSAGEBROKER_CONFIGURED%", messageBroker);
                    string opcUA = GetConfigureOPCUA(localIp);
                    // The plain placeholder is blanked, while the configured one receives the OPC
                    // UA endpoint URL.
                    content = content.Replace("%OPCUA%", "");
                    content = content.Replace("%OPCUA_CONFIGURED%", opcUA);
                    content = content.Replace("%URL_DOCKER%", localIp + ":9000");
                    content = content.Replace("%TEXT_DOCKER%", localIp + ":9000");
                    content = content.Replace("%ACTIVE_DOCKER%", IsServiceActive("docker"));
                    // For the log the &nbsp; entities are turned back into spaces, while the <br>
                    // tags remain.
                    Logger.LogInfo(messageBroker.Replace("&nbsp;", " "), "Service");
                    // The handler lambda returns the captured content, so every request gets the
                    // same page as it was built here. A BeagleBone listens on port 81, and every
                    // other system listens on port 80.
                    if (Program.BeagleBone)
                    {
                        _webserver = new WebServer(request => content, new string[] { "http://" + localIp + ":81/" });
                    }
                    else
                    {
                        _webserver = new WebServer(request => content, new string[] { "http://" + localIp + ":80/" });
                    }
                    _webserver.Run();
                }
                else
                {
                    Logger.LogInfo("RestService: " + RestServicePath, "Service");
                    Logger.LogInfo("WebService: " + WebServicePath, "Service");
                }
                // Reached on both branches, so the flag is true once hosts are set up or were
                // already set up.
                _serviceInitialized = true;
                Logger.LogInfo("ServiceInitialized: " + _serviceInitialized.ToString(), "Service");
                // start integrated plc server additional
                StartOPCServer();
            }
        }

        /// <summary>
        /// Writes the output of "service &lt;name&gt; status" to a temp file, reads it, deletes it,
        /// and looks for "Active: active". If the file is missing or the text is absent, the result
        /// is " (inactive)".
        /// </summary>
        private string IsServiceActive(string serviceName)
        {
            string isActive = " (inactive)";
            string content = "/home/share/temp/" + serviceName + ".txt";
            ShellScripts.Execute("service " + serviceName + " status > " + content, 0);
            if (File.Exists(content))
            {
                string text = File.ReadAllText(content);
                File.Delete(content);
                if (text.Contains("Active: active"))
                {
                    isActive = " (active)";
                }
            }
            return isActive;
        }

        /// <summary>
        /// Does nothing on Linux. When OPC UA is enabled and the executable exists, it is started
        /// elevated through the shell, and the "runas" verb requires UseShellExecute. When OPC UA
        /// is disabled, processes with that file name are killed. Any exception is logged and not
        /// rethrown, for example when the elevation prompt is declined.
        /// </summary>
        public static void StartOPCServer()
        {
            if (Program.LinuxOS) return;
            try
            {
                string fileName = "CYRELIX.OPCServer.exe";
                if (AppConfig.GetInstance.OPCUA)
                {
                    Logger.LogInfo("Starting OPCServer", "Service");
                    string path = Application.StartupPath + Program.PathSep + "OPCServer";
                    string fullPath = path + Program.PathSep + fileName;
                    if (File.Exists(fullPath))
                    {
                        var process1 = new System.Diagnostics.ProcessStartInfo()
                        {
                            Arguments = "",
                            UseShellExecute = true,
                            FileName = fullPath,
                            WorkingDirectory = path,
                            Verb = "runas", // run as administrator
                            WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                        };
                        // OPCServerStarted becomes true once Process.Start returns, and only on
                        // this path.
                        var process2 = System.Diagnostics.Process.Start(process1);
                        OPCServerStarted = true;
                    }
                }
                else
                {
                    KillProcesses(fileName);
                }
            }
            catch (Exception exp)
            {
                Logger.Log(exp, "StartOPCServer", "ApplicationForm");
            }
        }

        /// <summary>
        /// Builds the fixed OPC UA endpoint URL for the given address on port 62557.
        /// </summary>
        public static string GetConfigureOPCUA(string ip)
        {
            return "opc.tcp://" + ip + ":62557/CYRELIX/OPCServer";
        }

        /// <summary>
        /// Reads the message broker printer list as JSON from the common application data folder
        /// and writes one or two HTML lines per printer. A missing file gives an empty result, and
        /// any exception gives "---".
        /// </summary>
        private string GetConfiguredMessageBroker(string ip)
        {
            string retVal = "";
            try
            {
                List<MessageBrokerPrinter> msgPrinter = new List<MessageBrokerPrinter>();
                string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                    Path.DirectorySeparatorChar + "Tortalin" + Path.DirectorySeparatorChar +
                    "MessageBroker" + Path.DirectorySeparatorChar + "printers.json";
                if (File.Exists(path))
                {
                    var json = File.ReadAllText(path);
                    msgPrinter = Functions.Deserialize<List<MessageBrokerPrinter>>(json);
                    foreach (MessageBrokerPrinter p in msgPrinter)
                    {
                        string content = " <--> ";
                        // A printer with a serial port is labelled by type and port. Any other
                        // printer, including one whose ComPort is null, is labelled by type plus
                        // ip and default port.
                        if (p.ComPort != "")
                        {
                            string printer = ((PrinterType)p.PrinterType).ToString() + " " + p.ComPort;
                            // A nonzero language first adds a Native line on the default port,
                            // then an indented arrow line for the language's own port. Traced for
                            // type NGT on "COM3": "NGT COM3 <--> <ip>:<NGT port> (Native, multiple
                            // connections)<br>", then 16 spaces and "   '-> <ip>:<language port>
                            // (...)".
                            if (p.PrinterLanguage != 0)
                            {
                                retVal = retVal + printer + content + ip + ":" +
                                    ((int)DefaultPort((PrinterType)p.PrinterType)) +
                                    " (" + PrinterLanguage.Native.ToString() + ", multiple connections)" + "<br>";
                                content = "   '-> ";
                                // This builds a run of spaces twice the label's length, so "NGT
                                // COM3" with 8 characters gives 16 spaces.
                                printer = Enumerable.Repeat(" ", printer.Length * 2).Aggregate("", (s, c) => s + c);
                            }
                            retVal = retVal + printer + content + ip + ":" +
                                ((int)ForeignPort((PrinterLanguage)p.PrinterLanguage)) +
                                " (" + ((PrinterLanguage)p.PrinterLanguage).ToString() + ", multiple connections)" + "<br>";
                        }
                        else
                        {
                            string printer = ((PrinterType)p.PrinterType).ToString() + " " + ip + ":" +
                                ((int)DefaultPort((PrinterType)p.PrinterType));
                            if (p.PrinterLanguage != 0)
                            {
                                retVal = retVal + printer + content + ip + ":" +
                                    ((int)DefaultPort((PrinterType)p.PrinterType)) +
                                    " (" + PrinterLanguage.Native.ToString() + ", multiple connections)" + "<br>";
                                content = "   '-> ";
                                printer = Enumerable.Repeat(" ", printer.Length * 2).Aggregate("", (s, c) => s + c);
                            }
                            // With language 0, only this line is written, using the unchanged
                            // label and " <--> ".
                            retVal = retVal + printer + content + ip + ":" +
                                ((int)ForeignPort((PrinterLanguage)p.PrinterLanguage)) +
                                " (" + ((PrinterLanguage)p.PrinterLanguage).ToString() + ", multiple connections)" + "<br>";
                        }
                    }
                }
            }
            catch (Exception) { retVal = "---"; }
            // Every space, including those inside the text, becomes &nbsp; so the HTML keeps the
            // indentation.
            return retVal.Replace(" ", "&nbsp;");
        }

        /// <summary>
        /// Callers print the numeric value of the returned PrinterPort, so the port shown is the
        /// number each member holds. Unlisted languages get None.
        /// </summary>
        private static PrinterPort ForeignPort(PrinterLanguage printerLanguage)
        {
            switch (printerLanguage)
            {
                case PrinterLanguage.NGT_TXT: return PrinterPort.NGT;
                case PrinterLanguage.MLi_MLI: return PrinterPort.XL;
                case PrinterLanguage.XL_IMP: return PrinterPort.XL;
                case PrinterLanguage.XL7000_ACC: return PrinterPort.NGT;
                default: return PrinterPort.None;
            }
        }

        /// <summary>
        /// MLi shares the XL port and XL7000 shares the NGT port, while unlisted types get None.
        /// </summary>
        private static PrinterPort DefaultPort(PrinterType printerType)
        {
            switch (printerType)
            {
                case PrinterType.NGT: return PrinterPort.NGT;
                case PrinterType.XL: return PrinterPort.XL;
                case PrinterType.MLi: return PrinterPort.XL;
                case PrinterType.XL7000: return PrinterPort.NGT;
                default: return PrinterPort.None;
            }
        }

        /// <summary>
        /// Every += adds another subscription, so calling this twice on the same object would run
        /// each handler twice per event. BackgroundInitialization calls it only while
        /// _serviceInitialized is false.
        /// </summary>
        private void AddServiceHandlers_rs(rs_acontrol rs)
        {
            // public rs_help&
            rs.HelpEvent += new rs_acontrol.HelpHandler(WsTortalinAcontrol.Help);
            // public rs_about&
            rs.GetVersionEvent += new rs_acontrol.GetVersionHandler(WsTortalinAcontrol.GetVersion);
            rs.SearchPrintersEvent += new rs_acontrol.SearchPrintersHandler(WsTortalinAcontrol.SearchPrinters);
            // public rs_auth
            rs.AuthEvent += new rs_acontrol.AuthHandler(WsTortalinAcontrol.Auth);
            rs.GetAuthEvent += new rs_acontrol.GetAuthHandler(WsTortalinAcontrol.GetAuth);
            rs.GetPrinterIDsEvent += new rs_acontrol.GetPrinterIDsHandler(WsTortalinAcontrol.GetPrinterIDs);
            // public rs_connect
            rs.ConnectEvent += new rs_acontrol.ConnectHandler(WsTortalinAcontrol.Connect);
            rs.GetConnectionEvent += new rs_acontrol.GetConnectionHandler(WsTortalinAcontrol.GetConnection);
            // public rs_disconnect
            rs.DisconnectEvent += new rs_acontrol.DisconnectHandler(WsTortalinAcontrol.Disconnect);
            // public rs_deleteprinter
            rs.DeleteEvent += new rs_acontrol.DeleteHandler(WsTortalinAcontrol.Delete);
            // public rs_lockprinter
            rs.LockEvent += new rs_acontrol.LockedHandler(WsTortalinAcontrol.Lock);
            // public rs_unlockprinter
            rs.UnlockEvent += new rs_acontrol.UnlockedHandler(WsTortalinAcontrol.Unlock);
            // public rs_getprinterinfo&
            rs.GetPrinterInfoEvent += new rs_acontrol.GetPrinterInfoHandler(WsTortalinAcontrol.GetPrinterInfo);
            // public rs_getconnectionstatus&
            rs.GetConnectionStatusEvent += new rs_acontrol.GetConnectionStatusHandler(WsTortalinAcontrol.GetConnectionStatus);
            // public rs_print&
            rs.TriggerPrintEvent += new rs_acontrol.TriggerPrintHandler(WsTortalinAcontrol.TriggerPrint);
            // public rs_resetprinterstatus&
            rs.ResetErrorEvent += new rs_acontrol.ResetErrorHandler(WsTortalinAcontrol.ResetError);
            rs.RebootEvent += new rs_acontrol.RebootHandler(WsTortalinAcontrol.Reboot);
            rs.StopEvent += new rs_acontrol.StopHandler(WsTortalinAcontrol.Stop);
            // public rs_geterrorstatus&
            rs.GetErrorStatusEvent += new rs_acontrol.GetErrorStatusHandler(WsTortalinAcontrol.GetErrorStatus);
            // public rs_geterrordetails&
            rs.GetErrorDetailsEvent += new rs_acontrol.GetErrorDetailsHandler(WsTortalinAcontrol.GetErrorDetails);
            // public rs_getprintcounter&
            rs.GetPrintCounterEvent += new rs_acontrol.GetPrintCounterHandler(WsTortalinAcontrol.GetPrintCounter);
            // public rs_getformatnames&
            rs.GetFormatNamesEvent += new rs_acontrol.GetFormatNamesHandler(WsTortalinAcontrol.GetFormatNames);
            // public rs_getpropertyattribute&
            rs.GetPropertyAttributeEvent += new rs_acontrol.GetPropertyAttributeHandler(WsTortalinAcontrol.GetPropertyAttribute);
            // public rs_getpropertynames&
            rs.GetPropertyNamesEvent += new rs_acontrol.GetPropertyNamesHandler(WsTortalinAcontrol.GetPropertyNames);
            // public rs_getproperty&
            rs.GetPropertyEvent += new rs_acontrol.GetPropertyHandler(WsTortalinAcontrol.GetProperty);
            // public rs_getallproperties&
            rs.GetAllPropertiesEvent += new rs_acontrol.GetAllPropertiesHandler(WsTortalinAcontrol.GetAllProperties);
            // public rs_putproperty&
            rs.SetPropertyEvent += new rs_acontrol.SetPropertyHandler(WsTortalinAcontrol.SetProperty);
            // public rs_putpropertyvalue&
            rs.SetPropertyValueEvent += new rs_acontrol.SetPropertyValueHandler(WsTortalinAcontrol.SetPropertyValue);
            // public rs_getvariablenames&
            rs.GetVariableNamesEvent += new rs_acontrol.GetVariableNamesHandler(WsTortalinAcontrol.GetVariableNames);
            // public rs_getvariable&
            rs.GetVariableEvent += new rs_acontrol.GetVariableHandler(WsTortalinAcontrol.GetVariable);
            // public rs_putvariable&
            rs.SetVariableEvent += new rs_acontrol.SetVariableHandler(WsTortalinAcontrol.SetVariable);
            // public rs_putvariablevalue&
            rs.SetVariableValueEvent += new rs_acontrol.SetVariableValueHandler(WsTortalinAcontrol.SetVariableValue);
            // public rs_getformat&
            rs.GetFormatEvent += new rs_acontrol.GetFormatHandler(WsTortalinAcontrol.GetFormat);
            // public rs_setformat&
            rs.SetFormatEvent += new rs_acontrol.SetFormatHandler(WsTortalinAcontrol.SetFormat);
            // public rs_renameformat&
            rs.RenameFormatEvent += new rs_acontrol.RenameFormatHandler(WsTortalinAcontrol.RenameFormat);
            // public rs_printformat&
            rs.PrintFormatEvent += new rs_acontrol.PrintFormatHandler(WsTortalinAcontrol.PrintFormat);
            // public rs_sendformat&
            rs.SendFormatEvent += new rs_acontrol.SendFormatHandler(WsTortalinAcontrol.SendFormat);
            // public rs_getfontnames&
            rs.GetFontNamesEvent += new rs_acontrol.GetFontNamesHandler(WsTortalinAcontrol.GetFontNames);
            // public rs_getnativepropertyattributes&
            rs.GetNativePropertyAttributesEvent += new rs_acontrol.GetNativePropertyAttributesHandler(WsTortalinAcontrol.GetNativePropertyAttributes);
            // public rs_getnativepropertynames&
            rs.GetNativePropertyNamesEvent += new rs_acontrol.GetNativePropertyNamesHandler(WsTortalinAcontrol.GetNativePropertyNames);
            // public rs_getnativeproperty&
            rs.GetNativePropertyEvent += new rs_acontrol.GetNativePropertyHandler(WsTortalinAcontrol.GetNativeProperty);
            // public rs_getallnativeproperties&
            rs.GetAllNativePropertiesEvent += new rs_acontrol.GetAllNativePropertiesHandler(WsTortalinAcontrol.GetAllNativeProperties);
            // public rs_putnativeproperty&
            rs.SetNativePropertyEvent += new rs_acontrol.SetNativePropertyHandler(WsTortalinAcontrol.SetNativeProperty);
            // public rs_putnativepropertyvalue&
            rs.SetNativePropertyValueEvent += new rs_acontrol.SetNativePropertyValueHandler(WsTortalinAcontrol.SetNativePropertyValue);
            // public rs_getnativedeviceinfoattributes&
            rs.GetNativeDeviceInfoAttributesEvent += new rs_acontrol.GetNativeDeviceInfoAttributesHandler(WsTortalinAcontrol.GetNativeDeviceInfoAttributes);
            // public rs_getnativedeviceinfonames&
            rs.GetNativeDeviceInfoNamesEvent += new rs_acontrol.GetNativeDeviceInfoNamesHandler(WsTortalinAcontrol.GetNativeDeviceInfoNames);
            // public rs_getnativedeviceinfo&
            rs.GetNativeDeviceInfoEvent += new rs_acontrol.GetNativeDeviceInfoHandler(WsTortalinAcontrol.GetNativeDeviceInfo);
            // public rs_getallnativedeviceinfos&
            rs.GetAllNativeDeviceInfosEvent += new rs_acontrol.GetAllNativeDeviceInfosHandler(WsTortalinAcontrol.GetAllNativeDeviceInfos);
        }

        /// <summary>
        /// Mono's WebHttpBinding leaves its HTTP transport anonymous, whatever its security says, so the REST
        /// service would serve any caller. Each REST operation therefore checks the caller's basic login with
        /// the ServiceValidator first and answers 401 without running. On .NET the transport checks it, and
        /// WCF sets the operations' invokers only after this behavior.
        /// </summary>
        private sealed class RestAuthentication : IEndpointBehavior
        {
            /// <summary>
            /// Each existing invoker is kept inside the wrapper, so an authenticated request runs
            /// the operation exactly as before.
            /// </summary>
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                foreach (var operation in endpointDispatcher.DispatchRuntime.Operations)
                    if (operation.Invoker != null) operation.Invoker = new AuthenticatedInvoker(operation.Invoker);
            }

            /// <summary>
            /// The remaining IEndpointBehavior members have nothing to do for a server-side check.
            /// </summary>
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }

            public void Validate(ServiceEndpoint endpoint) { }
        }

        /// <summary>
        /// Wraps an operation invoker and runs the synchronous Invoke only after the request's
        /// basic credentials pass ServiceValidator.
        /// </summary>
        private sealed class AuthenticatedInvoker : IOperationInvoker
        {
            private readonly IOperationInvoker _invoker;

            public AuthenticatedInvoker(IOperationInvoker invoker) { _invoker = invoker; }

            /// <summary>
            /// Forwarding IsSynchronous lets the dispatcher choose the same call path it would
            /// choose for the wrapped invoker.
            /// </summary>
            public bool IsSynchronous => _invoker.IsSynchronous;

            /// <summary>
            /// Forwarding keeps the input array shaped the way the wrapped operation expects.
            /// </summary>
            public object[] AllocateInputs() => _invoker.AllocateInputs();

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                // outputs must be assigned before returning. On refusal it stays empty and the
                // null result goes out with the 401 status and no body, while on success the inner
                // Invoke replaces it.
                outputs = new object[0];
                return Authenticated() ? _invoker.Invoke(instance, inputs, out outputs) : null;
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) => _invoker.InvokeBegin(instance, inputs, callback, state);

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) => _invoker.InvokeEnd(instance, out outputs, result);

            /// <summary>
            /// Expects a header of the form "Basic &lt;base64 of user:password&gt;" and splits the
            /// decoded text at the first colon, so a password may contain colons. ServiceValidator
            /// signals rejection by throwing. A missing header becomes "", decodes to "", and then
            /// Substring(0, -1) throws, so the request is refused.
            /// </summary>
            private static bool Authenticated()
            {
                try
                {
                    var header = WebOperationContext.Current.IncomingRequest.Headers[HttpRequestHeader.Authorization] ?? "";
                    var login = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(header.IndexOf(' ') + 1)));
                    new ServiceValidator().Validate(login.Substring(0, login.IndexOf(':')), login.Substring(login.IndexOf(':') + 1));
                    return true;
                }
                catch (Exception)
                {
                    // Answers 401 with a Basic challenge so clients can retry with credentials,
                    // and suppresses the body because the operation never ran.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    WebOperationContext.Current.OutgoingResponse.Headers[HttpResponseHeader.WwwAuthenticate] = "Basic realm=\"\"";
                    WebOperationContext.Current.OutgoingResponse.SuppressEntityBody = true;
                    return false;
                }
            }
        }
    }
}
