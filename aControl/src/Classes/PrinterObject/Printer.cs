/*
 * Models one configured printer: its connection, series and display settings, and the identifiers
 * derived from them. A fixed ID is hashed from name, series and interface, and IDString, AuthCode,
 * QRScan and IDDongle are all built on that ID, so changing any of those three properties changes
 * every derived key. Group membership is read from the shared PrinterGroup.PG table and from the
 * controller list of FormControllerManager.DefInstance, which PrinterNameExists and GetNewName
 * also scan for name clashes. Interface display text is resolved through the Program.Hostnames
 * cache and DNS.
 */
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using QRCoder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace ac.aControl.Classes.PrinterObject
{
    public class Printer
    {

        public static string TYPE_NETWORK = "Netzwerk";
        public static string TYPE_SERIAL = "Seriell";
        public static string TYPE_USB = "USB";
        public static string TYPE_NG_Series = "NG";
        public static string TYPE_53_Series = "53LT/53XL";
        public static string TYPE_APC_Series = "TP+";
        public static string TYPE_LORVENEX_Series = "LorveNex";
        public static string TYPE_Draviria_Series = "Draviria";
        public static string TYPE_IJ_Series = "IJ";

        public string HostName { get; set; } = "";

        /// <summary>
        /// Every string property is set to empty so that string-based getters such as ID and
        /// PrinterType can call string methods without meeting null.
        /// </summary>
        public Printer()
        {
            PrinterName = "";
            ProxyPort = "";
            PrinterDriverName = "";
            PrinterSeries = "";
            PrinterModel = "";
            Firmware = "";
            PInterfaceType = "";
            PInterface = "";

            AlwaysConnected = false;
        }

        public Printer(string sPrinterName)
        {

            // Blanks every other string property for the same reason, since ID and PrinterType
            // read PInterface and PrinterSeries.
            ProxyPort = ""; PrinterDriverName = ""; PrinterSeries = ""; PrinterModel = ""; Firmware = ""; PInterfaceType = ""; PInterface = "";

            PrinterName = sPrinterName;
        }

        /// <summary>
        /// The last four booleans default to false, so shorter calls leave the e-mail,
        /// always-connected and task flags off; Clone passes false for AlwaysConnected.
        /// </summary>
        public Printer(string sPrinterName, string sPrinterDriverName, string sPrinterModel, string sInterfaceType,
            string sInterface, bool bAutoConnect, string sProxyPort, bool bPrintCounter, bool bRibbonLenght, bool bGroupStandbyOnError, string firmware, string printerSeries, bool bLeaveReadyToPrint, bool bFormatPreview, bool bSendErrorEmail = false, bool bAlwaysConnected = false
        , bool bTasK2 = false, bool bTask1AndTask2 = false)
        {
            Firmware = firmware;
            PrinterSeries = printerSeries;
            ShowRibbonLenght = bRibbonLenght;
            LeaveReadyToPrint = bLeaveReadyToPrint;
            FormatPreview = bFormatPreview;

            PrinterName = sPrinterName;
            PrinterDriverName = sPrinterDriverName;
            PrinterModel = sPrinterModel;            

            PInterfaceType = sInterfaceType;
            PInterface = sInterface;
            AutoConnect = bAutoConnect;
            AlwaysConnected = bAlwaysConnected;
            SendErrorEmail = bSendErrorEmail;
            GroupStandbyOnError = bGroupStandbyOnError;

            ProxyPort = sProxyPort;

            ShowPrintCounter = bPrintCounter;
            Task2 = bTasK2;
            Task1AndTask2 = bTask1AndTask2;

        }


        public Guid ID
        {
            get
            {
                string istr = PInterface;
                if (PInterface.StartsWith("COM") == false && PInterface.Length > 0)
                {
                    string[] interfaceParts = PInterface.Split(':');
                    string inter1 = interfaceParts[0];
                    string inter2 = interfaceParts[1];

                    istr = inter1 + ":" + inter2;
                }
                return ToGuid(PrinterName + "_" + PrinterSeries + "_" + istr);
            }
        }

        public bool IsPrinterGroup { get; set; }

        public bool IsCurrentPrinterGroup { get; set; }

        public bool IsInPrinterGroup { get; set; }

        /// <summary>
        /// Encodes AuthCode, not the encrypted text computed above it, as a QR image at error
        /// correction level Q with 20 pixels per module. The ID text is first assigned to the
        /// shared Crypt.Passphrase, which stays set after this getter returns.
        /// </summary>
        public Bitmap QRScan
        {
            get
            {
                string text = ID.ToString().ToUpper().Replace("{", "").Replace("}", "").Replace("-", "");

                global::Crypt.Passphrase = text;
                string crypted = Convert.ToBase64String(global::Crypt.DefInstance.Encrypt(Encoding.ASCII.GetBytes(text)));

                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(AuthCode, QRCodeGenerator.ECCLevel.Q);
                QRCode qrCode = new QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(20);

                return qrCodeImage;
            }
        }

        public string AuthCode
        {
            get
            {
                string crypted = Convert.ToBase64String(global::Crypt.DefInstance.Encrypt(Encoding.ASCII.GetBytes(IDString)));

                // Strips '+', '=' and '/', then takes IDString.Length characters (32) starting at
                // index 1 and uppercases them, so the code is as long as IDString.
                return crypted.Replace("+", "").Replace("=", "").Replace("/", "").Substring(1, IDString.Length).ToUpper();
            }

        }

        /// <summary>
        /// Guid.ToString gives 36 characters with hyphens and no braces; removing the hyphens
        /// leaves 32 uppercase hex digits.
        /// </summary>
        public string IDString => ID.ToString().ToUpper().Replace("{", "").Replace("}", "").Replace("-", "");

        /// <summary>
        /// Builds a machine-bound key from the first processor's processorID, then IDString, then
        /// the Name of every processor from a WMI query, hashed with ToGuid and shortened by
        /// Functions.ShortGuid. If WMI throws, the error is logged and whatever was gathered before
        /// it is still hashed.
        /// </summary>
        public string IDDongle
        {
            get
            {
                string printerIDBase = "";
                try
                {
                    string sCPUInfo = String.Empty;
                    ManagementClass mc = new ManagementClass("win32_processor");
                    ManagementObjectCollection moc = mc.GetInstances();
                    foreach (ManagementObject mo in moc)
                    {
                        if (sCPUInfo == "")
                        {
                            //Get only the first CPU's ID
                            sCPUInfo = mo.Properties["processorID"].Value.ToString();
                            break;
                        }
                    }
                    printerIDBase += sCPUInfo;

                    printerIDBase += IDString;

                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");

                    foreach (ManagementObject obj in searcher.Get())
                    {
                        printerIDBase += obj["Name"]?.ToString();
                    }                    
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", "GetHWKey");
                }

                return Functions.ShortGuid(ToGuid(printerIDBase), 0);
            }
        }

        private List<FormController> m_groupControllers;
        public List<FormController> GroupControllers
        {
            // Created on first read, so callers get a list unless null is assigned through the
            // setter.
            get => m_groupControllers ?? (m_groupControllers = new List<FormController>());
            set => m_groupControllers = value;
        }

        /// <summary>
        /// Collects the keys of the printer-to-group table whose value, cast to Guid, equals this
        /// printer's ID.
        /// </summary>
        public ArrayList ParentGroup
        {
            get
            {
                ArrayList retval = new ArrayList();
                foreach (DictionaryEntry de in PrinterGroup.PG.PrinterPrinterGroups)
                {
                    if ((Guid)de.Value == ID)
                        retval.Add(de.Key);
                }
                return retval;
            }
        }

        /// <summary>
        /// Only a printer that is itself a group gets members. A table value is either a group Guid
        /// or a strucPrinterGroup whose ID is used; when it equals this ID, every controller whose
        /// printer ID equals the entry's key is added. Reading this property also sets
        /// IsInPrinterGroup on each member found.
        /// </summary>
        public List<FormController> Group
        {
            get
            {

                var retval = new List<FormController>();
                if (IsPrinterGroup)
                {
                    foreach (DictionaryEntry de in PrinterGroup.PG.PrinterPrinterGroups)
                    {
                        Guid grpID;
                        if (de.Value is PrinterGroup.strucPrinterGroup)
                        {
                            grpID = ((PrinterGroup.strucPrinterGroup)de.Value).ID;
                        }
                        else
                        {
                            grpID = (Guid)de.Value;
                        }
                        if (grpID == ID)
                        {
                            foreach (FormController fmc in FormControllerManager.DefInstance.ControllerList)
                                if (fmc.Printer.ID == (Guid)de.Key)
                                {
                                    retval.Add(fmc);
                                    fmc.Printer.IsInPrinterGroup = true;
                                }
                        }
                    }
                }
                return retval;
            }
        }

        public string PrinterName { get; set; }
        public string ProxyPort { get; set; }
        public string PrinterDriverName { get; set; }

        private string m_sPrinterSeries;
        public string PrinterSeries
        {
            get => m_sPrinterSeries;
            set => m_sPrinterSeries = value;
        }

        public bool Task2 { get; set; }
        public bool Task1AndTask2 { get; set; }

        public enum enPrinterType
        {
            NONE = 0,
            MLI = 1,
            NGT = 2,
            XL = 3,
            XL7000 = 4,
            Draviria = 5,
            IJ = 6
        }

        public enPrinterType PrinterType
        {
            get
            {
                // Tests run in this order on the uppercased series and the first match wins, so
                // "TP+" gives MLI and "53LT/53XL" gives XL; anything unmatched is NONE.
                if (PrinterSeries.ToUpper().StartsWith("TP")) return enPrinterType.MLI;
                else if (PrinterSeries.ToUpper().Contains("LORVENEX")) return enPrinterType.XL7000;
                else if (PrinterSeries.ToUpper().StartsWith("NG")) return enPrinterType.NGT;
                else if (PrinterSeries.ToUpper().StartsWith("53")) return enPrinterType.XL;
                else if (PrinterSeries.ToUpper().StartsWith("HIT")) return enPrinterType.Draviria;
                else if (PrinterSeries.ToUpper().StartsWith("IJ")) return enPrinterType.IJ;
                else return enPrinterType.NONE;
            }
        }

        public string PrinterModel { get; set; }
        public string Firmware { get; set; }

        public string PInterfaceType { get; set; }
        public string PInterface { get; set; }
        /// <summary>
        /// With Program.UseUSBPorts set and PInterface containing a port name from
        /// Functions.Ports(true), returns "USB-" plus the first comma-separated part without "COM",
        /// e.g. "COM5,9600" gives "USB-5"; otherwise empty.
        /// </summary>
        public string USB
        {
            get
            {
                if (Program.UseUSBPorts)
                {
                    foreach (string name in Functions.Ports(true).Keys)
                    {
                        if (PInterface.Contains(name))
                            return "USB-" + PInterface.Split(',')[0].Replace("COM", "");
                    }
                }
                return "";
            }
        }

        public bool GroupStandbyOnError { get; set; }

        public bool AutoConnect { get; set; }
        public bool ShowPrintCounter { get; set; }
        public int SortOrder { get; set; }
        public bool ShowRibbonLenght { get; set; }
        public bool SendErrorEmail { get; set; }
        public bool AlwaysConnected { get; set; }
        public bool LeaveReadyToPrint { get; set; }
        public bool FormatPreview { get; set; }
        public bool Locked { get; set; }

        /// <summary>
        /// SHA-1 yields 20 bytes and Array.Resize keeps the first 16, the size a Guid needs.
        /// </summary>
        public static Guid ToGuid(string src)
        {
            byte[] stringbytes = Encoding.UTF8.GetBytes(src);
            byte[] hashedBytes = new
                SHA1CryptoServiceProvider().ComputeHash(stringbytes);
            Array.Resize(ref hashedBytes, 16);
            return new Guid(hashedBytes);
        }

        /// <summary>
        /// Rewrites PInterface to a resolved address while keeping its port.
        /// </summary>
        internal void UpdatePInterface()
        {
            // Goes on only when not on Linux and HostName is non-empty and not already an IP
            // address.
            if (!(!Program.LinuxOS && !Network.IsIP(HostName)) || HostName == "")
                return;
            Int32 port = 0;
            var portArray = PInterface.Split(':');
            // The port is the second colon-separated part; without one it stays 0 and nothing
            // changes.
            if (portArray.Length > 1)
                port = Functions.Val(portArray[1]);
            if (HostName != "" && port > 0)
                try
                {
                    IPHostEntry hostName = Dns.GetHostEntry(HostName.Split(':')[0]);
                    var ip = Network.RequestMyIp();
                    // An address equal to Network.RequestMyIp wins; otherwise the first IPv4
                    // address is used. Resolution errors are swallowed and leave PInterface
                    // unchanged.
                    foreach (IPAddress item in hostName.AddressList)
                    {
                        if (item.ToString() == ip)
                        {
                            PInterface = item + ":" + port;
                            return;
                        }
                    }

                    foreach (IPAddress item in hostName.AddressList)
                    {
                        if (!item.IsIPv6LinkLocal && item.AddressFamily == AddressFamily.InterNetwork)
                        {
                            PInterface = item + ":" + port;
                            return;
                        }
                    }
                }
                catch (Exception) { }
        }

        /// <summary>
        /// True when the interface is that address, alone or followed by its port or settings
        /// (":", ","), so "192.168.1.2" does not match the interface "192.168.1.20:9100".
        /// </summary>
        public bool HasAddress(string address)
        {
            if (!PInterface.StartsWith(address, StringComparison.Ordinal)) return false;
            if (PInterface.Length == address.Length) return true;
            char next = PInterface[address.Length];
            return !char.IsLetterOrDigit(next) && next != '.' && next != '-' && next != '_';
        }

        /// <summary>
        /// COM ports return unchanged; in demo mode the raw address is hidden and only a cached
        /// host name can be shown.
        /// </summary>
        public string InterfaceText(string sInterface)
        {
            if (sInterface.StartsWith("COM"))
                return sInterface;

            string sRetVal = Program.DemoMode ? "" : sInterface;
            string[] itemparts = sInterface.Split(':');
            string sip = itemparts[0];
            string sPort= "";
            try
            {
                if (itemparts.Length >=1)
                sPort = itemparts[1];
                // Names are looked up in Program.Hostnames first; a non-IP name that is not cached
                // and does not answer a 200 ms ping is returned without a DNS lookup.
                if (Program.UseHostNames)
                {
                    if (!Network.IsIP(sip))
                    {

                        if (Program.Hostnames.ContainsKey(sip))
                        {
                            sRetVal = Program.Hostnames[sip] + ":" + sPort;
                            return sRetVal;
                        }

                        if (!new cPing().Ping(sip, 200))
                            return sRetVal;
                    }

                    if (Program.Hostnames.ContainsKey(sip))
                    {
                        sRetVal = Program.Hostnames[sip] + ":" + sPort;
                        return sRetVal;
                    }
                    // Reverse DNS runs only when this printer's HostName is set and not an IP; the
                    // result is cached under the address part, so later calls return "name:port"
                    // from the cache.
                    if (HostName != "")
                        if (!Network.IsIP(HostName))
                        {
                            IPHostEntry hostName = Dns.GetHostEntry(sip);
                            var printerHostName = hostName.HostName;
                            sRetVal = printerHostName;
                            Program.Hostnames.Add(sip, printerHostName);
                        }
                }
            }
            catch (System.Exception)
            {
                // On any failure the bare address part is cached as its own name, so later calls
                // for that address return it from the cache.
                if (!Program.Hostnames.ContainsKey(sip))
                    Program.Hostnames.Add(sip, sInterface.Split(':')[0]);                
            }
            
            return sRetVal;
        }

        /// <summary>
        /// Exact, case-sensitive match against the printer of every listed controller.
        /// </summary>
        public static bool PrinterNameExists(string sName)
        {
            foreach (FormController fmc in FormControllerManager.DefInstance.ControllerList)
                if (fmc.Printer.PrinterName == sName)
                    return true;
            return false;
        }

        /// <summary>
        /// The copy gets a free name from GetNewName and, since the name feeds ID, a different ID.
        /// </summary>
        public Printer Clone()
        {
            Printer newPrinter = new Printer(PrinterName, PrinterDriverName, PrinterModel, PInterfaceType, PInterface, AutoConnect, ProxyPort, ShowPrintCounter, ShowRibbonLenght, GroupStandbyOnError, Firmware, PrinterSeries,LeaveReadyToPrint, FormatPreview, SendErrorEmail, false, Task2, Task1AndTask2)
            {
                PrinterName = GetNewName(PrinterName)
            };

            return newPrinter;
        }

        /// <summary>
        /// First tries raising an existing " (i)" suffix: for "Line (2)", i = 1 changes nothing and
        /// the name is taken, then i = 2 gives "Line (3)" if free. A name without such a suffix
        /// stays unchanged through all 99 tries, and a name not in use is returned as is.
        /// </summary>
        public static string GetNewName(string printerName)
        {
            for (int i = 1; i < 100; i++)
            {

                string newPrinterName = printerName.Replace(" (" + i + ")", " (" + (i + 1) + ")");

                if (!PrinterNameExists(newPrinterName))
                    return newPrinterName;
            }

            // Appends " (n)" with the lowest free n, e.g. "Line" becomes "Line (1)".
            int n = 1;
            while (PrinterNameExists(printerName + " (" + n + ")"))
                n++;
            return printerName + " (" + n + ")";
        }


    }
}
