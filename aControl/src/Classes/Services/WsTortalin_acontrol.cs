using FormatConverter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using ac.aControl;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGForms.Panels.ProgramPanels;
using static ac.aControl.Connector.ws_acontrol;
using ac.aControl.NGResources;
using ac.Licensing;
using ac.NGLibrary;
using System.Globalization;
using System.Windows.Forms;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.Services;
using ac.aControl.Properties;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;

namespace  ac.aControl.Classes.Services{
/// <summary>
/// Static-only facade whose public methods mostly match the REST paths that Help lists. All state
/// lives in static fields shared by every request, so every caller sees the same lists.
/// </summary>
public class WsTortalinAcontrol {

#region Properties

/// <summary>
/// Canonical property names for GetProperty and SetProperty. Those methods compare against
/// ToString().ToLower() of these members, so renaming a member changes the name clients must send.
/// Not every member has a getter or setter branch, and GetPropertyNames publishes only a subset.
/// </summary>
public enum PropertyNames{Guid,
IsLocked,AktFormat,AuditCode,AutoPrint,BackwardSpeed,CarriagePosition,ConnectionString,Country,Cpld,CurrentPrinterName,DateFormat,DateTable,DebugVar,Density,Diagnose,DimmPc,DocSpace,ErrorLevel,ErrorMessage,ErrorMessages,ErrorStatus,Firmware,FirmwareNetworkCard,FirmwareVersion,FirstWeekdaySunday,FoilSave,FontList,FormatName,FormatOrientation,FreeSpace,HeadVersion,Homesensor,HysteresisScaleFactor,
Idle,ImcmMode,InhibitLevel,Ip,IsCom1Handshaking,IsDemoMode,IsSerialConnected,FontListRequest,LastErrorNumber,LateralAdvance,LeisteMeterTotal,LowFoil,MachineSpeed,MaxFormatLength,MaxSerializationElements,MaxSpeed,Mes,MinSpeed,MonthType,NetworkFitted,NumberOfAdvances,Offset,PcModus,PendingErrorsCount,PostValveDelay,Preview,Postview,PrintCount,PrintDelay,PrintDelayEnd,PrinterBuffer,PrinterDateTime,PrinterDescription,PrinterId,PrintheadResistence,PrintheadSerialNumber,PrintInterrupt,PrintLevel,PrintMode,PrintPulse,PrintQuantity,PrintQuantityCounter,PrintSpeed,
Quantity,RelayLevel,Reboot,ResetError,ResetPrintKm,ResetPrintKmTotal,TotalPrintCounter,PrintCounter,Resistance,RibbonAdvance,RibbonDelay,RibbonCount,RibbonErrorStatus,RibbonLength,RibbonTotal,RibbonType,RibbonWarningState,SendError,Sensors,SevenDayBatch,Stop,Speed,Status,Suppressprintinterruptionerror,TerminalName,ThermalbarDelay,ThermalbarUpDelay,TimeOffset,TimeOutCom1Ms,TimeOutNetworkMs,TotalSpace,TouchScreenVersion,
VolatileMode,WarningRibbonLength,WatchedDirectory,YearFormat}

#endregion

/// <summary>
/// Private constructor: the class is only used through its static members.
/// </summary>
private WsTortalinAcontrol() {}

/// <summary>
/// Cached client-licence count. -1 means not read yet, and GetRegisteredCALs keeps rescanning while
/// no matching licence has been found.
/// </summary>
private static int RegisteredCALs = -1;
/// <summary>
/// Addresses of clients that passed Auth. CheckAuth treats any request from an address in this list
/// as authorized, so authorization is granted per address, not per printer or per connection.
/// </summary>
public static List<string> authentificatedIPs = new List<string>();

/// <summary>
/// Printer ids with a connect in progress. GetConnection answers "busy" and Connect returns false
/// while an id is present; Disconnect also removes the id when it finishes.
/// </summary>
private static List<string> _lockList = new List<string>();

/// <summary>
/// Shows the text on the boot message display, prefixed with the service label; nothing is shown
/// when no message window exists.
/// </summary>
public static void DisplayMessage(string message) {
	if (Program.Message != null) {
		Program.Message.BootMessageText(NGResource.StrService + ": " + message);
	}
}

public static string GetVersion() {
	string Result = VersionManager.GetInstance().SimpleVersion();
	DisplayMessage("GetVersion: " + Result);
	// Example result: the SimpleVersion text followed by "-R CAL:5" on an install with five client
	// licences, or "-R Broker" in broker mode. GetCals supplies the leading space.
	return Result + "-R" + GetCals();
}

public static string GetCals() {
	// In broker mode the licence count is not consulted at all.
	return Program.Broker ? " Broker" : " CAL:" + GetRegisteredCALs();
}

/// <summary>
/// Returns the ClientLicenses value of the Licensing.aControl entries in the configured licences,
/// caching it in RegisteredCALs. If several such entries exist, the last one in the list wins. When
/// none exists the result is -1 and the scan repeats on the next call.
/// </summary>
public static int GetRegisteredCALs() {
	if (RegisteredCALs < 0) {
		foreach (var item in Config.License.Licenses) {
			if (item.GetType() == typeof (Licensing.aControl)) {
				RegisteredCALs = ((Licensing.aControl) item).ClientLicenses;
			}
		}
	}
	return RegisteredCALs;
}


/// <summary>
/// Base URL that every Help and SearchPrinters link is built from. Broker mode uses fixed port 8090
/// under /printer/ on the host's own address. Otherwise the configured RestServicePath is used with
/// "localhost" replaced by that address, so remote clients get a reachable link, and a trailing
/// slash is ensured so paths can be appended directly.
/// </summary>
private static string Url() {
	string Ip = Network.RequestMyIp();
	if (Program.Broker) {
		string Result = string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/printer/", Ip, 8090);
		return Result;
	} else {
		string url = Config.AppConfig.GetInstance.RestServicePath.Replace("localhost", Ip);
		// Example: a configured path ending in "/rest" becomes "/rest/", so appending "Version"
		// gives "/rest/Version".
		if (!url.EndsWith("/")) {
			url += "/";
		}
		return url;
	}
}

/// <summary>
/// Builds the URL the same way as Url, but from the address returned by
/// Network.RequestMyBluetoothIp.
/// </summary>
private static string UrlBluetooth() {
    string Ip = Network.RequestMyBluetoothIp();
    if (Program.Broker)
    {
        string Result = string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/printer/", Ip, 8090);
        return Result;
    }
    else
    {
        string url = Config.AppConfig.GetInstance.RestServicePath.Replace("localhost", Ip);
        if (!url.EndsWith("/"))
        {
            url += "/";
        }
        return url;
    }
}

/// <summary>
/// Builds a plain-text usage listing. General URLs come first. Then, for each known printer, its
/// identity lines and the full command list with placeholders filled in. The collected text is
/// split into lines and blank lines are dropped, so the result has one entry per URL or info line.
/// </summary>
public static List<string> Help() {
	DisplayMessage("Help");
	var Result = new List<string>();
	string url = Url();
	var Help = new StringBuilder();
	// General, printer-independent URLs. Discovery is listed for NGT, XL, MLI and IJ, although
	// SearchPrinters compares against further type names.
	Help.AppendLine(url + "Version");
	Help.AppendLine(url + "SearchPrinters/NGT");
	Help.AppendLine(url + "SearchPrinters/XL");
	Help.AppendLine(url + "SearchPrinters/MLI");
	Help.AppendLine(url + "SearchPrinters/IJ");
	Help.AppendLine(url + "GetPrinterIDs");
	// A lone "-" line separates sections and survives the empty-line filter at the end.
	Help.AppendLine("-");
	// Command holds the template with {printerId}, {connectionID} and the other placeholders. It
	// is copied and substituted once per printer.
	var Command = new StringBuilder();
	// Auth takes either the derived token or the admin password as its second segment, and
	// "release" to log the caller's address out.
	Command.AppendLine(url + "Auth/{connectionID}/{authToken|admin-pw}");
	Command.AppendLine(url + "Auth/{connectionID}/release");
    Command.AppendLine(url + "GetConnection/{NGT|XL|MLI}/{COMPort|IP}");
    // The Bluetooth connection template is offered only on Linux in broker mode.
    if (Program.LinuxOS && Program.Broker) Command.AppendLine(url + "GetConnection/{NGT|XL|MLI}/{Bluetooth}");
    Command.AppendLine(url + "Connect/{printerId}");
	Command.AppendLine(url + "Disconnect/{printerId}");
	Command.AppendLine(url + "Delete/{printerId}");
	Command.AppendLine(url + "Lock/{printerId}/True");
	Command.AppendLine(url + "Lock/{printerId}/False");
	Command.AppendLine(url + "Unlock/{printerId}");
	Command.AppendLine(url + "GetPrinterInfo/{printerId}");

	Command.AppendLine(url + "GetConnectionStatus/{printerId}");
	Command.AppendLine(url + "TriggerPrint/{printerId}");
	Command.AppendLine(url + "ResetError/{printerId}");
	Command.AppendLine(url + "Reboot/{printerId}");
	Command.AppendLine(url + "Stop/{printerId}");
	Command.AppendLine(url + "GetErrorStatus/{printerId}");
	Command.AppendLine(url + "GetErrorDetails/{printerId}");
	Command.AppendLine(url + "GetPrintCounter/{printerId}");
	Command.AppendLine(url + "GetFormatNames/{printerId}");
	Command.AppendLine(url + "GetFontNames/{printerId}");
	Command.AppendLine(url + "GetFormat/{printerId}/{formatName}");
	Command.AppendLine(url + "SetFormat/{printerId}/{formatName}");
	Command.AppendLine(url + "RenameFormat/{printerId}/{oldFormatName}/{newFormatName}");
	Command.AppendLine(url + "PrintFormat/{printerId}/{formatName}");
	Command.AppendLine(url + "SendFormat/{printerId}/{formatName} POST{stream content}");
	Command.AppendLine(url + "GetPropertyNames/{printerId}");
	Command.AppendLine(url + "GetPropertyAttribute/{printerId}");
	Command.AppendLine(url + "GetProperty/{printerId}/{propertyName}");
	Command.AppendLine(url + "GetAllProperties/{printerId}");
	Command.AppendLine(url + "SetProperty/{printerId}/{propertyName}/{propertyValue}");
	Command.AppendLine(url + "SetPropertyValue/{printerId}/{propertyName} POST{stream content}");
	Command.AppendLine(url + "GetNativePropertyNames/{printerId}");
	Command.AppendLine(url + "GetNativePropertyAttributes/{printerId}/{propertyName}");
	Command.AppendLine(url + "GetNativeProperty/{printerId}/{propertyName}");
	Command.AppendLine(url + "GetAllNativeProperties/{printerId}");
	Command.AppendLine(url + "SetNativeProperty/{printerId}/{propertyName}/{propertyValue}");
	Command.AppendLine(url + "SetNativePropertyValue/{printerId}/{propertyName} POST{stream content}");
	Command.AppendLine(url + "GetNativeDeviceInfoNames/{printerId}");
	Command.AppendLine(url + "GetNativeDeviceInfoAttributes/{printerId}/{deviceInfoName}");
	Command.AppendLine(url + "GetNativeDeviceInfo/{printerId}/{deviceInfoName}");
	Command.AppendLine(url + "GetAllNativeDeviceInfos/{printerId}");
	Command.AppendLine(url + "GetVariableNames/{printerId}");
	Command.AppendLine(url + "GetVariable/{printerId}/{variableName}");
	Command.AppendLine(url + "SetVariable/{printerId}/{variableName}/{variableValue}");
	Command.AppendLine(url + "SetVariableValue/{printerId}/{variableName} POST{stream content}");
	Command.AppendLine("-");
	Command.AppendLine("-");
	// This value is replaced inside the loop before use. When no printer is known, the command
	// template is not appended at all.
	string Command1 = Command.ToString();
	var printerIDs = GetPrinterIDs_p();
	// ToArray iterates a copy of the pairs. GetPrinterIDs_p may already have removed duplicate
	// controllers from the shared list.
	foreach (var printer in printerIDs.ToArray()) {
		string printerType = "";
		string connectionString = "";
        // The Bluetooth address is fetched per printer and only fills the {Bluetooth} placeholder.
        string blueToothConnection = Network.RequestMyBluetoothIp();
        string connectionID = "";
		// Keys from GetPrinterIDs_p are GUID text, possibly with an underscore suffix; only the
		// part before the first underscore is parsed.
		Guid guid = new Guid(printer.Key.Split(new char[] {'_'})[0]) ;
		// The first controller whose printer matches supplies the type, interface and connection
		// token. When none matches, these stay empty and the placeholders below are replaced with
		// empty text.
		foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
			if (controller.Printer.ID == guid) {
				printerType = controller.Printer.PrinterType.ToString();
				connectionString = controller.Printer.PInterface;
				// connectionID is the token GetConnectionID derives from type and interface.
				// Clients pass it as the first segment of Auth.
				connectionID = GetConnectionID(printerType, connectionString);
				Help.AppendLine("PrinterName: " + controller.Printer.PrinterName);
				// printer is a KeyValuePair, so this line prints the pair's text form, "[id,
				// name]".
				Help.AppendLine("PrinterID: " + printer);
				Help.AppendLine("PrinterType: " + printerType);
				Help.AppendLine("Interface: " + connectionString);
				Help.AppendLine("ConnectionID: " + connectionID);
				Help.AppendLine("-");
				break;
			}
		}
		// Each printer starts again from the untouched template, so substitutions for one printer
		// do not leak into the next.
		Command1 = Command.ToString().Replace("{printerId}", printer.Key);
		Command1 = Command1.ToString().Replace("{connectionID}", connectionID);
		Command1 = Command1.Replace("{NGT|XL|MLI}", printerType);
		// The interface is shortened to its port or host. "COM3,9600" becomes "COM3" by the comma
		// rule, and "host:9100" becomes "host" by the colon rule.
		if (connectionString != "") {
			if (connectionString.Contains(",")) {
				connectionString = connectionString.Split(new char[] {','})[0];
			} else {
				connectionString = connectionString.Split(new char[] {':'})[0];
			}
		    // These two substitutions happen only when the interface is known; otherwise the
		    // literal placeholders stay in the output.
		    Command1 = Command1.Replace("{COMPort|IP}", connectionString);
            Command1 = Command1.Replace("{Bluetooth}", blueToothConnection);
		}
		Help.Append(Command1);
		Help.AppendLine("");
		Help.AppendLine("");
	}
	string Help1 = Help.ToString();
	// Splitting on both '\r' and '\n' yields an empty piece between each pair, which the filter
	// drops together with genuinely blank lines.
	foreach (string s in Help1.Split(Environment.NewLine.ToCharArray())) {
		if (s != "") Result.Add(s);
	}
	return Result;
}

/// <summary>
/// Public wrapper that logs the call. No authorization check is made here.
/// </summary>
public static List<KeyValuePair<string, string>> GetPrinterIDs() {
	DisplayMessage("GetPrinterIDs");
	return GetPrinterIDs_p();
}

/// <summary>
/// Runs a discovery through a freshly created PrinterOverviewForm and returns one pair per printer
/// found. The key joins type and interface with carriage returns, plus the configured name outside
/// broker mode. The value is a ready-to-call GetConnection URL.
/// </summary>
public static List<KeyValuePair<string, string>> SearchPrinters(string printerType) {
	DisplayMessage("SearchPrinters");
	var Result = new List<KeyValuePair<string, string>>();
	var printers = new List<Printer>();
	var ppof = new PrinterOverviewForm();
	// The argument is upper-cased and compared with enPrinterType member names. Each matching
	// branch passes a different pattern of boolean switches to SearchAddPrinters, and text
	// matching none of them enables all switches.
	if (printerType.ToUpper() == Printer.enPrinterType.NGT.ToString()) {
		printers = ppof.SearchAddPrinters(true, true, false, false, false, true, true, "");
	} else if (printerType.ToUpper() == Printer.enPrinterType.XL.ToString()) {
		printers = ppof.SearchAddPrinters(true, false, true, false, false, true, true, "");
	} else if (printerType.ToUpper() == Printer.enPrinterType.MLI.ToString()) {
		printers = ppof.SearchAddPrinters(true, false, false, true, false, true, true, "");
	} else if (printerType.ToUpper() == Printer.enPrinterType.XL7000.ToString()) {
		printers = ppof.SearchAddPrinters(true, false, false, false, true, true, true, "");
	} else if (printerType.ToUpper() == Printer.enPrinterType.Draviria.ToString()) {
		printers = ppof.SearchAddPrinters(true, false, false, false, false, true, true, "");
	} else if (printerType.ToUpper() == Printer.enPrinterType.IJ.ToString()) {
		printers = ppof.SearchAddPrinters(true, false, false, false, false, false, true, "");
	} else {
		printers = ppof.SearchAddPrinters(true, true, true, true, true, true, true, "");
	}
	foreach (var printer in printers) {
		// Only the part of the interface before the first ':' goes into the URL, so "host:9100"
		// yields ".../GetConnection/NGT/host". A COM interface without a colon is used whole.
		string Url = WsTortalinAcontrol.Url()
							+ "GetConnection/"
							+ printer.PrinterType.ToString() 
							+ "/"
							+ printer.PInterface.Split(new[] {':'})[0];
		// In broker mode the discovered data is returned as is. Otherwise the name of an already
		// configured controller with the same interface text and series replaces the discovered
		// name.
		if (Program.Broker) {
			Result.Add(new KeyValuePair<string, string>(printer.PrinterType + "\r" + printer.PInterface, Url));
		} else {
			List<FormController> controllers = FormControllerManager.DefInstance.ControllerListCal;
			foreach (var controller in controllers) {
				if (controller.Printer != null && controller.Printer.PInterface == printer.PInterface && controller.Printer.PrinterSeries == printer.PrinterSeries) {
					printer.PrinterName = controller.Printer.PrinterName;
					break;
				}
			}
			Result.Add(new KeyValuePair<string, string>(printer.PrinterType + "\r" + printer.PInterface + "\r" + printer.PrinterName, Url));
		}
	}
	return Result;
}

/// <summary>
/// Lists every configured printer as (id, name), with the id as upper-case GUID text without dashes
/// or braces. When an id occurs a second time, the first controller with that printer ID is
/// collected in real and removed from ControllerListCal after the scan, while the single pair
/// already in Result is kept.
/// </summary>
private static List<KeyValuePair<string, string>> GetPrinterIDs_p() {
	List<KeyValuePair<string, string>> Result = new List<KeyValuePair<string, string>>();
	List<FormController> real = new List<FormController>();
	// Example: a Printer.ID printed as "{1a2b-...}" becomes "1A2B..." with dashes and braces
	// removed, a form the Guid constructor accepts back.
	List<string> curContrIDs = ((from item in FormControllerManager.DefInstance.ControllerListCal
		where item.Printer != null
		select item.Printer.ID.ToString().ToUpper().Replace("-", "").Replace("{", "").Replace("}", "")).ToList());
	foreach (var id in curContrIDs) {
		foreach (var curContr in FormControllerManager.DefInstance.ControllerListCal) {
			// The inner scan stops at the first controller with this ID, so for duplicates the
			// same controller object is found each time.
			if (curContr.Printer != null && curContr.Printer.ID == new Guid(id.Split(new[] {'_'})[0])) {
				foreach (var item in Result) {
					if (item.Key == id) {
						real.Add(curContr);
					}
				}
				if (!real.Contains(curContr)) 
					Result.Add(new KeyValuePair<string, string>(id, curContr.Printer.PrinterName));
				break;
			}
		}
	}
	// Removal waits until the loops are done because the list is enumerated above.
	foreach(FormController item in real)
		FormControllerManager.DefInstance.ControllerListCal.Remove(item);
	return Result;
}

/// <summary>
/// Resolves an id, optionally with underscore suffixes, to the configured printer name for log
/// messages. When nothing matches, or the GUID part cannot be parsed, the id text itself is
/// returned.
/// </summary>
private static string PrinterName(string printerId) {
	try {
		foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
			if (item.Printer != null && item.Printer.ID == new Guid(printerId.Split(new[] {'_'})[0])) {
				return item.Printer.PrinterName;
			}
		}
	} catch (Exception ) {
		// ignored
	}
	return printerId;
}
/// <summary>Retrieving printer and driver information</summary>
/// <param name="printerId">Unique client identifier</param>
public static List<KeyValuePair<string, string>> GetPrinterInfo(string printerId) {
	// For an unauthorized caller CheckAuth returns the empty GUID's text, and the lookup below
	// runs with that instead of the requested id.
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	// PrinterName resolves the GUID part, so suffixed ids still log the printer's name.
	DisplayMessage("GetPrinterInfo: " + PrinterName(printerId));
	var Result = new List<KeyValuePair<string, string>>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		// Only the GUID before the first underscore identifies the printer; the remaining parts
		// select which fields to return.
		if (item.Printer != null && item.Printer.ID == new Guid(printerId.Split(new[] {'_'})[0])) {
			// A controller without a PrinterInfoButton contributes nothing.
			if (item.PrinterInfoButton != null) {
				// Suffix form, e.g. "<guid>_PrinterName_Status". Each underscore part is compared
				// case-insensitively with field names, and unknown parts, including the GUID
				// itself, add nothing.
				if (printerId.Split(new[] {'_'}).Length > 1) {
					foreach (string propertyName in printerId.Split(new[] {'_'})) {
						// In two cases the output key differs from the requested name:
						// "PrinterSeries" yields a "PrinterType" pair and "ErrorStatus" yields a
						// "Status" pair.
						if (propertyName.ToLower(CultureInfo.InvariantCulture) == "PrinterName".ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("PrinterName", item.Printer.PrinterName));
						else if (propertyName.ToLower(CultureInfo.InvariantCulture) == "PrinterSeries".ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("PrinterType", item.Printer.PrinterType.ToString()));
						else if (propertyName.ToLower(CultureInfo.InvariantCulture) == "PrinterGroup".ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("PrinterGroup", item.Printer.IsPrinterGroup.ToString()));
						else if (propertyName.ToLower(CultureInfo.InvariantCulture) == "Interface".ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("Interface", item.Printer.PInterface));
						else if (propertyName.ToLower(CultureInfo.InvariantCulture) == "ProxyPort".ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("ProxyPort", item.Printer.ProxyPort));
						// Driver-backed fields are read under the driver lock and only while the
						// driver reports a connection. For a disconnected printer they are left
						// out without notice.
						if (item.Driver != null) {
							lock (item.Driver) {
								if (item.Driver.IsConnected) {
									if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.PrinterDescription.ToString().ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("PrinterDescription", item.Driver.PrinterDescription));
									if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.Status.ToString().ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("Status", item.Driver.Status));
									else if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.ErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("Status", item.Driver.ErrorStatus));
									else if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.PrinterId.ToString().ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("PrinterID", item.Driver.PrinterID.ToString()));
									else if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.IsDemoMode.ToString().ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("IsDemoMode", item.Driver.IsDemoMode.ToString()));
									else if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.IsSerialConnected.ToString().ToLower(CultureInfo.InvariantCulture)) Result.Add(new KeyValuePair<string, string>("IsSerialConnected", item.Driver.IsSerialConnected.ToString()));
								}
							}
						}
					}
				} else {
					// Without suffixes, a fixed set of configuration fields is returned, followed
					// by driver fields when connected. The ID is rebuilt in the compact form
					// GetPrinterIDs_p uses.
					Result.Add(new KeyValuePair<string, string>("ID", item.Printer.ID.ToString().ToUpper().Replace("-", "").Replace("{", "").Replace("}", "")));
					Result.Add(new KeyValuePair<string, string>("PrinterName", item.Printer.PrinterName));
					Result.Add(new KeyValuePair<string, string>("PrinterType", item.Printer.PrinterType.ToString()));
					Result.Add(new KeyValuePair<string, string>("PrinterGroup", item.Printer.IsPrinterGroup.ToString()));
					Result.Add(new KeyValuePair<string, string>("Interface", item.Printer.PInterface));
					Result.Add(new KeyValuePair<string, string>("ProxyPort", item.Printer.ProxyPort));
					if (item.Driver != null) {
						lock (item.Driver) {
							if (item.Driver.IsConnected) {
								Result.Add(new KeyValuePair<string, string>("PrinterDescription", item.Driver.PrinterDescription));
								Result.Add(new KeyValuePair<string, string>("PrinterID", item.Driver.PrinterID.ToString()));
								Result.Add(new KeyValuePair<string, string>("IsDemoMode", item.Driver.IsDemoMode.ToString()));
								Result.Add(new KeyValuePair<string, string>("IsSerialConnected", item.Driver.IsSerialConnected.ToString()));
								Result.Add(new KeyValuePair<string, string>("Status", item.Driver.Status));
								Result.Add(new KeyValuePair<string, string>("ErrorStatus", item.Driver.ErrorStatus));
							}
						}
					}
				}
			}
		}
	}
	return Result;
}

/// <summary>
/// Returns IsConnected of the first matching controller that has a driver. The id is parsed as a
/// plain GUID here, so an id with underscore suffixes throws inside the try for each controller,
/// and the method ends with false.
/// </summary>
public static bool GetConnectionStatus(string printerId) {
	string tempid = CheckAuth(printerId);
	printerId = tempid;
	DisplayMessage("GetConnectionStatus: " + PrinterName(printerId));
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				bool Result = false;
				// The flag is read under the same driver lock the other methods here take, so the
				// read waits for a command already running on that printer.
				lock (controller.Driver) {
					Result = controller.Driver.IsConnected;
				}
				return Result;
			}
		} catch ( Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return false;
}

/// <summary>
/// Reads the remote address of the current WCF request: the RemoteEndpointMessageProperty address
/// when present, otherwise the host of the Via URI. Outside a service call, or on any exception,
/// the result is an empty string, which CheckAuth never accepts.
/// </summary>
private static string GetClientIP() {
	string Result = string.Empty;
	try {
		if (OperationContext.Current != null) {
			OperationContext context = OperationContext.Current;
			MessageProperties prop = context.IncomingMessageProperties;
			var endpoint = prop.ContainsKey(RemoteEndpointMessageProperty.Name)
				? prop[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty
				: null;
			Result = endpoint != null ? endpoint.Address : prop.Via.Host;
		}
	} catch (Exception exception) {
		Logger.Log(exception, "", "Ws_tortalin_acontrol");
	}
	return Result;
}

/// <summary>
/// Derives a short token from "&lt;type&gt;_&lt;interface&gt;". The ASCII bytes are encrypted by
/// Crypt with the same text as passphrase and Base64-encoded. '+', '=' and '/' are stripped, then
/// Length characters from index 1 are taken and upper-cased. The token is as long as the input,
/// e.g. 8 characters for "NGT_COM3". Substring throws if the stripped text is shorter than Length +
/// 1.
/// </summary>
private static string GetConnectionID(string printerType, string ip_com) {
	string ConnectionID = printerType + "_" + ip_com;
	var connectionBytes = Encoding.ASCII.GetBytes(ConnectionID);
	// Crypt.Passphrase is static state shared with Auth and GetAuth. Setting it right before
	// Encrypt ties the output to this input text.
	Crypt.Passphrase = ConnectionID;
	string b64 = Convert.ToBase64String(Crypt.DefInstance.Encrypt(connectionBytes));
	string authStr = b64.Replace("+", "")
	                    .Replace("=", "")
	                    .Replace("/", "")
	                    .Substring(1, ConnectionID.Length)
	                    .ToUpper();

	return authStr;
}

/// <summary>
/// Uses the same derivation as GetConnectionID and Auth. The token is returned only when the
/// password equals the value Functions.ShortGuid builds on this line; any other password gives an
/// empty string.
/// </summary>
public static string GetAuth(string printerId, string password) {
    if (password == Functions.ShortGuid(Guid.Parse("00000000-0000-0000-0000-000000000000"), 0)) {

        // Here the plaintext and the passphrase are both the printerId argument, so GetAuth(X,
        // ...) returns the token Auth expects for connection id X.
        var connectionBytes = Encoding.ASCII.GetBytes(printerId);
        Crypt.Passphrase = printerId;
        string b64 = Convert.ToBase64String(Crypt.DefInstance.Encrypt(connectionBytes));
        string authStr = b64.Replace("+", "")
                                .Replace("=", "")
                                .Replace("/", "")
                                .Substring(1, printerId.Length)
                                .ToUpper();

        return authStr;
    } else return "";
}

/// <summary>
/// Grants or revokes access for the caller's address. A new address is accepted when authToken
/// equals the token derived from connectionID, or when the token's MD5 hash validates as the admin
/// remote-login password. A token of "release" in any letter case, or any call from an address that
/// is already authenticated, removes the address; only "release" then returns true.
/// </summary>
public static bool Auth(string connectionID, string authToken) {
	DisplayMessage("Auth: " + connectionID);
	// Default used if GetClientIP itself throws. GetClientIP normally catches its own errors and
	// returns an empty string instead.
	string clientIP = "127.0.0.1";
	try {
		clientIP = GetClientIP();
		// The token check runs only for an address not yet in the list, and only when the token is
		// not "release".
		if (!authentificatedIPs.Contains(clientIP) && authToken.ToLower(CultureInfo.InvariantCulture) != "release") {
			var connectionBytes = Encoding.ASCII.GetBytes(connectionID);
			Crypt.Passphrase = connectionID;
			// Same derivation as GetConnectionID, applied to the connectionID text the client
			// sends, so the expected token depends only on that text.
			string b64 = Convert.ToBase64String(Crypt.DefInstance.Encrypt(connectionBytes));
			string authStr = b64.Replace("+", "")
								.Replace("=", "")
								.Replace("/", "")
								.Substring(1, connectionID.Length)
								.ToUpper();
			// Example: a client shown ConnectionID "ABCD" in Help must send the token derived from
			// "ABCD" by the same steps, which is what GetAuth returns for that id.
			if (authToken == authStr) {
				if (!authentificatedIPs.Contains(clientIP))
					authentificatedIPs.Add(clientIP);
				return true;
			}

			// Second route: the token is treated as the admin password and checked through its MD5
			// hash.
			if (Password.Validate("admin", Password.GetMD5Hash(authToken), Password.gREMOTE_LOGIN, false)) {
				authentificatedIPs.Add(clientIP);
				return true;
			}
		}

		// Reached when the token did not match, was "release", or the address was already
		// authenticated; in each case the address leaves the list.
		if (authentificatedIPs.Contains(clientIP))
			authentificatedIPs.Remove(clientIP);

		// "release" always returns true, whether or not the address had been authenticated.
		if (authToken.ToLower(CultureInfo.InvariantCulture) == "release") return true;
	} catch (Exception ex) {
		Logger.Log(ex, "Auth","");
	}
	// At this point the address is normally not in the list, so a failed or repeated
	// authentication returns false.
	return authentificatedIPs.Contains(clientIP);
}

/// <summary>
/// Used by most per-printer methods. It returns the id unchanged in broker mode, during
/// backup/restore, or when the caller's address passed Auth; otherwise it returns the empty GUID's
/// text. Callers replace their id with the result, so an unauthorized request runs against that
/// value instead of the requested printer. Connect compares against it and returns false.
/// </summary>
private static string CheckAuth(string authPrinter){
	// Broker mode and an active backup/restore skip the address check entirely.
	if (Program.Broker || FormControllerManager.DefInstance.BackupRestoreActive) return authPrinter;
	try {
		var clientIP = GetClientIP();
		// An empty address never passes, even if Auth stored an empty string after GetClientIP
		// returned one.
		if (clientIP.Length > 0 && authentificatedIPs.Contains(clientIP)) return authPrinter;
	}catch(Exception ex){
		Logger.Log(ex, "CheckAuth","");
	}
	// Returned in the dashed form Guid.ToString produces, which is the form Connect compares
	// against.
	return Guid.Empty.ToString();	
}

/// <summary>
/// Removes the matching controller through the manager, taking the printer out of the configured
/// set. Returns false when the id matches nothing or cannot be parsed.
/// </summary>
public static bool Delete(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("Delete: " + PrinterName(printerId));
	FormController controller = null;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
            // A parse failure is caught per controller and logged, so an invalid id logs once for
            // every entry in the list.
            if (item.Printer != null && item.Printer.ID == new Guid(printerId))
            {
				controller = item;
				break;
			}
		} catch(Exception e) {
			Logger.Log(e, "", "Ws_tortalin_acontrol");
		}
	}
	if (controller != null) {
		// The break above means only the first matching controller is removed.
		FormControllerManager.DefInstance.RemoveController(controller);
		return true;
	}
	return false;
}

/// <summary>
/// Sends a print trigger to the first matching controller that has a driver, under the driver lock.
/// True means only that the driver call returned without an exception.
/// </summary>
public static bool TriggerPrint(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("TriggerPrint: " + PrinterName(printerId));
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				lock (controller.Driver) {
					controller.Driver.TriggerPrint(true);
				}
				return true;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return false;
}

/// <summary>
/// Same pattern as TriggerPrint, calling the driver's ResetError.
/// </summary>
public static bool ResetError(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("ResetError: " + PrinterName(printerId));
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				lock (controller.Driver) {
					controller.Driver.ResetError();
				}
				return true;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return false;
}

/// <summary>
/// Same pattern as TriggerPrint, calling the driver's Reboot.
/// </summary>
public static bool Reboot(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("Reboot: " + PrinterName(printerId));
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				lock (controller.Driver) {
					controller.Driver.Reboot();
				}
				return true;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return false;
}

/// <summary>
/// Same pattern, calling StopAndWait while the driver lock is held; other requests that lock this
/// driver wait until the call returns.
/// </summary>
public static bool Stop(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("Stop: " + PrinterName(printerId));
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				lock (controller.Driver) {
					controller.Driver.StopAndWait();
				}
				return true;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return false;
}

/// <summary>
/// Returns the driver's ErrorStatus text. "not connected" also covers unknown ids, printers without
/// a driver and ids that do not parse.
/// </summary>
public static string GetErrorStatus(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetErrorStatus: " + PrinterName(printerId));
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				string Result = "";
				lock (controller.Driver) {
					Result = controller.Driver.ErrorStatus;
				}
				return Result;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return "not connected";
}

/// <summary>Query the current error status.</summary>
/// <param name="printerId">Unique client identifier</param>
/// <returns>A list of errornumber/description that could be present i.e. [FB3] Format Short error of printhead</returns>
public static List<string> GetErrorDetails(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	var Result = new List<string>();
	DisplayMessage("GetErrorDetails: " + PrinterName(printerId));
	// The loop does not stop at a match, so every controller with this printer ID adds its errors
	// to the same list.
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				lock (controller.Driver) {
					String[] pendingErrorDescriptions = controller.Driver.PendingErrorDescriptions();
					var errorCount = controller.Driver.PendingErrorsCount;
					var listIndex = -1;
					// PendingErrorDescriptions is read as consecutive pairs, two entries per
					// pending error, and errorCount pairs are consumed.
					for (int i = 0; i < errorCount; i++) {
						String errNumber, errDescription;
						// For the 53, APC and LorveNex series the pair is copied as is. For other
						// series the first entry carries a three-character code at positions 1 to
						// 3, which is looked up through ErrorDescription and shown as "[code]
						// text".
						if (controller.Printer != null && (controller.Printer.PrinterSeries == Printer.TYPE_53_Series || controller.Printer.PrinterSeries == Printer.TYPE_APC_Series || controller.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series)) {
							   // Pre-increment makes the reads use indexes 0 and 1 on the first
							   // pass, 2 and 3 on the second, and so on.
							   errNumber = pendingErrorDescriptions[++listIndex];
							   errDescription = pendingErrorDescriptions[++listIndex];
						}else {
							// Example: an entry "[E12] text" yields code "E12" and the number line
							// "[E12] " plus the driver's description for E12. An entry shorter
							// than four characters throws; the catch logs it and the list keeps
							// the errors added so far.
							string value = pendingErrorDescriptions[++listIndex].Substring(1,3);
							   errNumber = "[" + value + "] " +controller.Driver.ErrorDescription(value);
							   errDescription = pendingErrorDescriptions[++listIndex];
						}
						Result.Add(errNumber);
						Result.Add(errDescription);
					}
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>Query the print counter</summary>
public static long GetPrintCounter(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetPrintCounter: " + PrinterName(printerId));
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
			try {
				long Result = 0;
				lock (controller.Driver) {
					// PrintCounter is text; Functions.Val converts it and the cast truncates to
					// long. 0 is returned when no controller matches or the conversion throws.
					Result = (long) Functions.Val(controller.Driver.PrintCounter);
				}
				return Result;
			} catch (Exception ex01) {
				Logger.Log(ex01, "", "Ws_tortalin_acontrol");
			}
		}
	}
	return 0;
}

/// <summary>
/// Reconnects a printer by id. It refuses unauthorized callers, marks the id in _lockList and
/// disconnects first, then lets ApplicationForm.Connect reconnect through the printer's info
/// button. The optional connectionString overrides the driver's before connecting. The return value
/// is the connection state read afterwards through GetConnectionStatus.
/// </summary>
public static bool Connect(string printerId, string connectionString = ""){
	
	string tempId = CheckAuth(printerId);
	string tempGuid = System.Guid.Empty.ToString();
	// Unlike most methods, Connect checks the CheckAuth result explicitly and stops before
	// touching any controller.
	if (tempId == tempGuid) {
		DisplayMessage("No Auth: Connect " + PrinterName(printerId) + ", " + connectionString);
		return false;
	}
	printerId = tempId;
	DisplayMessage("Connecting: " + PrinterName(printerId) + ", " + connectionString);
	//verhindern das zwei Anfragen für den selben Printer ankommen
	if (_lockList.Contains(printerId))
		return false;
	// The mark lets a concurrent Connect or GetConnection see the id. Disconnect on the next line
	// removes it again when it finishes.
	_lockList.Add(printerId);
	// Disconnect runs CheckAuth again, logs, and clears _lockList for this id at its end.
	Disconnect(printerId);
	DisplayMessage("Connect: " + PrinterName(printerId) + ", " + connectionString);
	// Scans every controller; only those whose printer ID equals the GUID are touched.
	foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null) {
				if (controller.Printer.ID == new Guid(printerId)) {
					// Operator precedence reads this as "driver present and not connected" or "no
					// driver at all", so an already connected printer is left alone.
					if (controller.Driver != null && !controller.Driver.IsConnected || controller.Driver == null) {
						// A non-empty connectionString replaces the driver's before the connect
						// and stays on the driver afterwards.
						if (connectionString != "")
							controller.Driver.ConnectionString = connectionString;
						if (controller.PrinterInfoButton != null) {
							// The connect goes through the UI form using the controller's info
							// button, with all three flags set to true.
							bool result = ApplicationForm.DefInstance.Connect(
								controller.PrinterInfoButton,
								true,
								true,
								true);
							// Each of these removals releases the mark as soon as the matched
							// controller has been handled.
							if (_lockList.Contains(printerId))
								_lockList.Remove(printerId);
						}
						if (controller.Driver != null) {
							if (_lockList.Contains(printerId))
								_lockList.Remove(printerId);
						}
					}
				} else {
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	} //Ende
	//Lock Liste entfernen
	if (_lockList.Contains(printerId))
		_lockList.Remove(printerId);
	// The final state comes from the driver, so a connect that failed without an exception still
	// reports false here.
	return GetConnectionStatus(printerId);
}

/// <summary>
/// Finds a non-group printer whose type name contains printerseries, ignoring case, and whose
/// interface matches connectionstring. Its id is returned as upper-case GUID text without dashes;
/// when nothing matches, the text of Guid.Empty in that form is returned. Outside broker mode the
/// interface must equal the string, equal it plus the stored port, or, for COM ports, start with
/// it. In broker mode the first such printer with a port is taken, and its stored interface is
/// rewritten to the new string with the old port.
/// </summary>
public static string GetGuid(string connectionstring, string printerseries) {
	Guid buf = Guid.Empty;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		// The type check is a substring match, so "XL" also matches a type named XL7000. Group
		// printers are never returned.
		if (item.Printer.PrinterType.ToString().ToLower(CultureInfo.InvariantCulture).Contains(printerseries.ToLower(CultureInfo.InvariantCulture)) && !item.Printer.IsPrinterGroup) {
			//Nur für Bluetoothverbindung gedacht.
			string port = "";
			// Example: interface "host:9100" gives port "9100", so a non-broker request for "host"
			// matches through connectionstring + ":" + port.
			if(item.Printer.PInterface.Contains(":")){
				// In broker mode any matching printer with a port becomes the result before its
				// interface is compared.
				if (Program.Broker) buf = item.Printer.ID;
				port = item.Printer.PInterface.Split(':')[1];
			}
			if(Program.Broker){
				if(item.Printer.PInterface.Contains(":")){
					// The new address replaces the stored one on the Printer and, when a driver
					// exists, also its ConnectionString, so the next connect uses it.
					item.Printer.PInterface = connectionstring + ":"+port;// replace saved connectionstrings with /Bluetooth
					if(item.Driver != null){

						item.Driver.ConnectionString = connectionstring + ":"+port; // replace saved connectionstrings with /Bluetooth
					}	
					break;
				}else if(item.Printer.PInterface.StartsWith(connectionstring, StringComparison.Ordinal)) {
					buf = item.Printer.ID;
					break;
				}
			}else{
				// Without ':' in the stored interface, port stays empty and the second comparison
				// is against the string followed by a bare ':'.
				if (item.Printer.PInterface == connectionstring || item.Printer.PInterface == connectionstring +":"+ port ) {
					buf = item.Printer.ID;
					break;
				}else if(item.Printer.PInterface.StartsWith(connectionstring, StringComparison.Ordinal) && connectionstring.StartsWith("COM")){
					buf = item.Printer.ID;
					break;
				}
			}
		}
	}
	// Guid.ToString gives lower-case dashed text. Removing the dashes and upper-casing produces
	// the compact form used as printerId elsewhere.
	return buf.ToString().Replace("-", "").ToUpper();
}

/// <summary>
/// Entry point for clients that know only type and interface. It resolves the id with GetGuid,
/// connects if needed, and answers "&lt;id&gt;,&lt;connectionID&gt;", where connectionID is the
/// text to use with Auth for that printer. A concurrent call for the same id gets "busy" while
/// _lockList holds it. "no printer" means no controller matched or connecting failed.
/// </summary>
public static string GetConnection(string printerType, string connectionString) {
	DisplayMessage("GetConnection: " + printerType + ", " + connectionString);
	string id = GetGuid(connectionString, printerType);
	//verhindern das zwei Anfragen für den selben Printer ankommen
	if (_lockList.Contains(id))
		return "busy";
	_lockList.Add(id);
	// Rebuilds the printer view in broker mode or when no buttons exist yet. The connect below
	// only runs for controllers that have a PrinterInfoButton.
	if (Program.Broker || ApplicationForm.DefInstance.PrinterInfoButtons == null)
		ApplicationForm.DefInstance.ShowPrintersScrollable(AppConfig.GetInstance.ViewHorizontal, true);
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null) {
				// id is the 32-digit compact form, which the Guid constructor accepts.
				if (controller.Printer.ID == new Guid(id)) {
					// The token is derived from the stored type and full interface text, so it
					// equals what Help shows as ConnectionID.
					string connectionID = GetConnectionID(controller.Printer.PrinterType.ToString(),controller.Printer.PInterface);
					if (controller.Driver != null && !controller.Driver.IsConnected || controller.Driver == null) {
						if (controller.PrinterInfoButton != null) {
							// Disconnect clears this id from _lockList, so the mark is already
							// gone when ApplicationForm.Connect runs.
							Disconnect(id);
							bool result = ApplicationForm.DefInstance.Connect(controller.PrinterInfoButton, true, true, true);
							if (_lockList.Contains(id))
								_lockList.Remove(id);
							// A failed connect does not return here. The scan continues and ends
							// with "no printer" unless another controller matches.
							if (result)
                                return id + "," + connectionID;
						}
					}else if(controller.Driver != null && controller.Driver.IsConnected){
						if (_lockList.Contains(id))
							_lockList.Remove(id);
						return id + "," + connectionID;
					}
				} else {
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	// Lock Liste entfernen
	if (_lockList.Contains(id))
		_lockList.Remove(id);
	return "no printer";
}

/// <summary>Disconnects a printer connection. 
/// aControl will maintain the printer configuration.</summary>
public static bool Disconnect(string printerId) {
	// ok becomes true only for a matched non-group printer. For a printer group, the group is
	// disconnected, the scan continues and ok stays false.
	bool ok = false;
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("Disconnect: " + PrinterName(printerId));
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null) {
				if (item.Printer.ID == new Guid(printerId) && item.Driver != null) {
					if (item.Printer.IsPrinterGroup) {
						if (PrinterGroup.IsConnected(item)) {
							PrinterGroup.Disconnect(item);
						}

					} else {
						if (item.Driver.IsConnected) {
							// DisconnectDriver is called only while connected; a matched printer
							// that is already disconnected still counts as success.
							item.DisconnectDriver();
						}
						ok = true;
						break;
					}
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	} //Ende
	// Always clears the connect mark for this id; Connect and GetConnection rely on this when they
	// call Disconnect.
	if (_lockList.Contains(printerId))
		_lockList.Remove(printerId);
	return ok;
}

/// <summary>Unlock an printer</summary>
public static bool Unlock(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("Unlock: " + PrinterName(printerId));
	// Goes through SetProperty's IsLocked branch, which also applies the lock state to the
	// controller. CheckAuth therefore runs twice.
	return SetProperty(printerId, PropertyNames.IsLocked.ToString(), false.ToString());
}

/// <summary>Lock an printer</summary>
public static bool Lock(string printerId, string disconnect) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("Lock: " + PrinterName(printerId) + " disconnect: " + disconnect);
	// The disconnect text doubles as the lock value and is converted with Convert.ToBoolean.
	// "True" locks and "False" unlocks; any other text fails the conversion inside SetProperty and
	// yields false.
	bool Result = SetProperty(printerId, PropertyNames.IsLocked.ToString(), disconnect);
	// Only "true", in any letter case, also disconnects the printer after locking it.
	if (disconnect.ToLower(CultureInfo.InvariantCulture) == "true") Disconnect(printerId);
	return Result;
}

/// <summary>
/// POST variant of SetVariable. The body is read up to the limit of ReadStreamToEnd and decoded as
/// UTF-8. An empty or oversized body returns false without contacting the printer.
/// </summary>
public static bool SetVariableValue(string printerId, string variableName, Stream variableValue) {
	bool fail = false;
	byte[] buffer = ReadStreamToEnd(variableValue, ref fail);
	if (!fail && buffer.Length > 0) {
		string bufferText = Encoding.UTF8.GetString(buffer.ToArray());
		return SetVariable(printerId, variableName, bufferText);
	}
	return false;
}

/// <summary>
/// Sets every variable in Variables and FreeVariables whose FullName matches variableName, ignoring
/// case and surrounding spaces. A changed value is pushed to the printer with SetVariableContent
/// against LastSetFormat, the format chosen by the most recent SetFormat. Returns true when at
/// least one variable matched, even if its value was unchanged, and false after any exception, even
/// if a match happened earlier.
/// </summary>
public static bool SetVariable(string printerId, string variableName, string variableValue) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("SetVariable: " + PrinterName(printerId) + " variable: " + variableName + "=" + variableValue);
	bool Result = false;
	bool changed = false;
	// The null check comes after CheckAuth and the log line, so a null name is still logged before
	// the exception.
	if (variableName == null) throw new ArgumentNullException("variableName");
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					// Both collections are searched, so a name present in each is set in both
					// places.
					if (item.Driver.Variables != null) {
						foreach (var variable in item.Driver.Variables) {
							if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == variableName.ToLower(CultureInfo.InvariantCulture).Trim()) {
								Result = true;
								// An unchanged value is not sent to the printer again.
								if (variable.Value != variableValue) {
									variable.Value = variableValue;
									item.Driver.SetVariableContent(variable.FullName, variable.Value, item.Driver.LastSetFormat);
									changed = true;
								}
							}
						}
					}
					if (item.Driver.FreeVariables != null) {
						foreach (var variable in item.Driver.FreeVariables) {
							if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == variableName.ToLower(CultureInfo.InvariantCulture).Trim()) {
								Result = true;
								if (variable.Value != variableValue) {
									variable.Value = variableValue;
									item.Driver.SetVariableContent(variable.FullName, variable.Value, item.Driver.LastSetFormat);
									changed = true;
								}
							}
						}
					}
				}
			}
		} catch (Exception ex01) {
			Result = false;
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Returns the value of the first variable whose FullName matches, searching Variables before
/// FreeVariables. "" means the printer or name was not found, which a caller cannot tell from an
/// empty value.
/// </summary>
public static string GetVariable(string printerId, string variableName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetVariable: " + PrinterName(printerId) + " variable: " + variableName);
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					if (item.Driver.Variables != null) {
						foreach (var variable in item.Driver.Variables) {
							if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == variableName.ToLower(CultureInfo.InvariantCulture).Trim()) {
								return variable.Value;
							}
						}
					}
					if (item.Driver.FreeVariables != null) {
						foreach (var variable in item.Driver.FreeVariables) {
							if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == variableName.ToLower(CultureInfo.InvariantCulture).Trim()) {
								return variable.Value;
							}
						}
					}
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return "";
}

/// <summary>
/// Assigns in-memory variable values by FullName, ignoring case and surrounding spaces; unlike
/// SetVariable it does not call SetVariableContent. When the list holds the same name twice, the
/// later pair wins because the pairs are applied in order. Returns true unless an exception
/// occurred, also when no printer or variable matched.
/// </summary>
public static bool SetVariables(string printerId, List<KeyValuePair<string, string>> variables) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("SetVariables: " + PrinterName(printerId));
	bool Result = true;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					if (item.Driver.Variables != null) {
						foreach (var variable in item.Driver.Variables) {
							foreach (var kvp in variables) {
								if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == kvp.Key.ToLower(CultureInfo.InvariantCulture).Trim()) {
									variable.Value = kvp.Value;
								}
							}
						}
					}
					if (item.Driver.FreeVariables != null) {
						foreach (var variable in item.Driver.FreeVariables) {
							foreach (var kvp in variables) {
								if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == kvp.Key.ToLower(CultureInfo.InvariantCulture).Trim()) {
									variable.Value = kvp.Value;
								}
							}
						}
					}
				}
			}
		} catch (Exception ex01) {
			Result = false;
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Passes the whole list to the driver under its lock. The result is that of the last matching
/// controller, or false if none matched.
/// </summary>
public static bool AddSerializationData(string printerId, List<KeyValuePair<string, string>> variables) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("AddSerializationData: " + PrinterName(printerId));
	bool Result = false;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					Result = item.Driver.AddSerializationData(variables);
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Same as AddSerializationData but calls DeleteSerializationData on the driver; this method writes
/// no log line.
/// </summary>
public static bool DeleteSerializationData(string printerId, List<string> variables) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	bool Result = false;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					Result = item.Driver.DeleteSerializationData(variables);
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Returns (Name, Value) pairs from Variables, then FreeVariables. The short Name is used here,
/// while GetVariableNames, SetVariable and GetVariable work with FullName.
/// </summary>
public static List<KeyValuePair<string, string>> GetVariables(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetVariables: " + PrinterName(printerId));
	var Result = new List<KeyValuePair<string, string>>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					if (item.Driver.Variables != null) {
						Result.AddRange(item.Driver.Variables.Select(variable => new KeyValuePair<string, string>(variable.Name, variable.Value)));
					}
					if (item.Driver.FreeVariables != null) {
						Result.AddRange(item.Driver.FreeVariables.Select(variable => new KeyValuePair<string, string>(variable.Name, variable.Value)));
					}
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

#region Helper methods

/// <summary>
/// Reads the stream in 32-byte chunks into a growing list until Read returns 0. Once more than
/// 8388608 bytes (8 × 1024 × 1024) have been read, it sets fail and stops, returning only what was
/// read; callers check fail before using the data.
/// </summary>
private static byte[] ReadStreamToEnd(Stream stream, ref bool fail) {
	var buffer= new byte[32];
	int actBytes;
	int totalBytes = 0;
	List<byte> memStream = new List<byte>();
	do {
		actBytes = stream.Read(buffer, 0, (int) 32);
		if(actBytes > 0)
		memStream.AddRange(buffer.Take(actBytes));
		totalBytes += actBytes;
		// The limit is checked after appending, so up to 32 bytes past the limit are collected
		// before the loop stops.
		if (totalBytes > 8388608) {
			fail = true;
			break;
		} 
	} while (actBytes > 0);

	return memStream.ToArray();
}
#endregion

/// <summary>
/// POST variant of SetProperty with the same body limit and UTF-8 decoding; an empty or oversized
/// body returns false.
/// </summary>
public static bool SetPropertyValue(string printerId, string propertyName, Stream propertyValue) {
	bool fail = false;
	byte[] buffer = ReadStreamToEnd(propertyValue, ref fail);
	if (!fail && buffer.Length > 0) {
		return SetProperty(printerId, propertyName, Encoding.UTF8.GetString(buffer.ToArray()));
	}
	return false;
}

/// <summary>
/// Sets one named property. TerminalName is application-wide and saved to the configuration.
/// IsLocked works on the configured printer without needing a driver. All other names go to the
/// matched driver under its lock. Each driver branch writes the value and reads it back, returning
/// true only when the driver reports the same text, or the same number for the numeric ones.
/// Unknown names, unknown printers and exceptions end in false.
/// </summary>
public static bool SetProperty(string printerId, string propertyName, string propertyValue) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("SetProperty: " + PrinterName(printerId) + " propertyName: " + propertyName + " = " + propertyValue);
	if (propertyName == null) throw new ArgumentNullException("propertyName");
	// TerminalName ignores printerId entirely and is saved at once.
	if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.TerminalName.ToString().ToLower(CultureInfo.InvariantCulture)) {
		AppConfig.GetInstance.TerminalName = propertyValue;
		AppConfig.GetInstance.SaveConfig();
		return true;
	}
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Printer.ID == new Guid(printerId)) {
				// Lower-casing in place lets the branches compare against the lower-cased enum
				// names; later iterations see the already lowered name.
				propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
				if (propertyName == PropertyNames.IsLocked.ToString().ToLower(CultureInfo.InvariantCulture)) {
					// Convert.ToBoolean accepts "true" and "false" in any letter case. Other text
					// throws, is logged in the catch below, and the scan goes on.
					item.Printer.Locked=Convert.ToBoolean(propertyValue);
					// The flag is stored on the Printer first, then the controller applies it
					// through Lock.
					item.Lock(item.Printer.Locked);
					return true;
				}
			}
			// Every branch below needs a driver object, connected or not; a printer without one
			// falls through to false.
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
						// RibbonDelay has a setter and a getter but appears neither in
						// GetPropertyNames nor in GetPropertyNames_Rw.
						if (propertyName == PropertyNames.RibbonDelay.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonDelay = propertyValue;
						// Each branch returns at once, so only the first matching name is handled.
						return item.Driver.RibbonDelay == propertyValue; 
					}
						if (propertyName == PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// APC, Nw and LorveNex drivers select formats by plain name; other drivers
						// take slot and name together in SLotAndFormat.
						if (((item.Driver.GetType() == typeof (APCPrinterDriver) || (item.Driver.GetType() == typeof (NwPrinterDriver)) || (item.Driver.GetType() == typeof (LorveNexPrinterDriver)))))
						{
							item.Driver.FormatName = propertyValue;
							var result = item.Driver.FormatName; 
                                return result==propertyValue;
							}
						else
						{
							item.Driver.SLotAndFormat = propertyValue;
							var result = item.Driver.SLotAndFormat;
								return result == propertyValue;
						}
					}
						if (propertyName == PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.AuditCode = propertyValue;
						return item.Driver.AuditCode == propertyValue; 
}
						if (propertyName == PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.AutoPrint = propertyValue;
						return item.Driver.AutoPrint == propertyValue; 
}
						if (propertyName == PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.BackwardSpeed = propertyValue;
						return item.Driver.BackwardSpeed == propertyValue; 
}
						if (propertyName == PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.CarriagePosition = propertyValue;
						return item.Driver.CarriagePosition == propertyValue; 
}
						if (propertyName == PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.ConnectionString = propertyValue;
						return item.Driver.ConnectionString == propertyValue; 
}
						if (propertyName == PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.Country = propertyValue;
						return item.Driver.Country == propertyValue; 
}
						if (propertyName == PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.CurrentPrinterName = propertyValue;
						return item.Driver.CurrentPrinterName == propertyValue; 
}
						if (propertyName == PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.DateFormat = propertyValue;
						return item.Driver.DateFormat == propertyValue; 
}
						if (propertyName == PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.DebugVar = propertyValue;
						return item.Driver.DebugVar == propertyValue; 
}
						if (propertyName == PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.Density = propertyValue;
						return item.Driver.Density == propertyValue; 
}
						if (propertyName == PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.ErrorLevel = propertyValue;
						return item.Driver.ErrorLevel == propertyValue; 
}
						if (propertyName == PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.ErrorMessage = propertyValue;
						return item.Driver.ErrorMessage == propertyValue; 
}
						if (propertyName == PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.FirstWeekdaySunday = propertyValue;
						return item.Driver.FirstWeekdaySunday == propertyValue; 
}
						if (propertyName == PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.FoilSave = propertyValue;
						return item.Driver.FoilSave == propertyValue; 
}
						if (propertyName == PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.FormatOrientation = propertyValue;
						return item.Driver.FormatOrientation == propertyValue; 
}
						if (propertyName == PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.IMCMMode = propertyValue;
						return item.Driver.IMCMMode == propertyValue; 
}
						if (propertyName == PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.InhibitLevel = propertyValue;
						return item.Driver.InhibitLevel == propertyValue; 
}
						if (propertyName == PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.IsCOM1Handshaking = propertyValue;
						return item.Driver.IsCOM1Handshaking == propertyValue; 
}
						if (propertyName == PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// Numeric properties go through Functions.Val for both the write and the
						// comparison, so the check compares numbers, not text.
						item.Driver.LateralAdvance = Functions.Val(propertyValue);
						return item.Driver.LateralAdvance == Functions.Val(propertyValue); 
}
						if (propertyName == PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.LeisteMeterTotal = propertyValue;
						return item.Driver.LeisteMeterTotal == propertyValue; 
}
						if (propertyName == PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.LowFoil = propertyValue;
						return item.Driver.LowFoil == propertyValue; 
}
						if (propertyName == PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.MachineSpeed = propertyValue;
						return item.Driver.MachineSpeed == propertyValue; 
}
						if (propertyName == PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.MaxFormatLength = propertyValue;
						return item.Driver.MaxFormatLength == propertyValue; 
}
						if (propertyName == PropertyNames.MaxSerializationElements.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// MaxSerializationElements is writable here although GetPropertyNames_Rw
						// does not list it.
						item.Driver.MaxSerializationElements = Functions.Val(propertyValue);
						return item.Driver.MaxSerializationElements == Functions.Val(propertyValue); 
}
						if (propertyName == PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.MaxSpeed = propertyValue;
						return item.Driver.MaxSpeed == propertyValue; 
}
						if (propertyName == PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.MinSpeed = propertyValue;
						return item.Driver.MinSpeed == propertyValue; 
}
						if (propertyName == PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.MonthType = propertyValue;
						return item.Driver.MonthType == propertyValue; 
}
						if (propertyName == PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.NetworkFitted = propertyValue;
						return item.Driver.NetworkFitted == propertyValue; 
}
						if (propertyName == PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.HysteresisScaleFactor = propertyValue;
						return item.Driver.HysteresisScaleFactor == propertyValue; 
}
						if (propertyName == PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.NumberOfAdvances = Functions.Val(propertyValue);
						return item.Driver.NumberOfAdvances == Functions.Val(propertyValue); 
}
						if (propertyName == PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PCModus = propertyValue;
						return item.Driver.PCModus == propertyValue; 
}
						if (propertyName == PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PostValveDelay = propertyValue;
						return item.Driver.PostValveDelay == propertyValue; 
}
						if (propertyName == PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintCount = propertyValue;
						return item.Driver.PrintCount == propertyValue; 
}
						if (propertyName == PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintDelay = propertyValue;
						return item.Driver.PrintDelay == propertyValue; 
}
						if (propertyName == PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// PrintDelayEnd maps onto the driver's CycleEndDelay.
						item.Driver.CycleEndDelay = propertyValue;
						return item.Driver.CycleEndDelay == propertyValue; 
}
						if (propertyName == PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrinterBuffer = propertyValue;
						return item.Driver.PrinterBuffer == propertyValue; 
}
						if (propertyName == PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintheadResistence = propertyValue;
						return item.Driver.PrintheadResistence == propertyValue; 
}
						if (propertyName == PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintheadSerialNumber = propertyValue;
						return item.Driver.PrintheadSerialNumber == propertyValue; 
}
						if (propertyName == PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintInterrupt = propertyValue;
						return item.Driver.PrintInterrupt == propertyValue; 
}
						if (propertyName == PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintLevel = propertyValue;
						return item.Driver.PrintLevel == propertyValue; 
}
						if (propertyName == PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintPulse = propertyValue;
						return item.Driver.PrintPulse == propertyValue; 
}
						if (propertyName == PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintQuantity = propertyValue;
						return item.Driver.PrintQuantity == propertyValue; 
}
						if (propertyName == PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintQuantityCounter = propertyValue;
						return item.Driver.PrintQuantityCounter == propertyValue; 
}
						if (propertyName == PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintSpeed = propertyValue;
						return item.Driver.PrintSpeed == propertyValue; 
}
						if (propertyName == PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.Quantity = propertyValue;
						return item.Driver.Quantity == propertyValue; 
}
						if (propertyName == PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RelayLevel = propertyValue;
						return item.Driver.RelayLevel == propertyValue; 
}
						if (propertyName == PropertyNames.ResetError.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// Names that trigger an action ignore propertyValue and report true once
						// the driver call returns.
						item.Driver.ResetError();
						return true;
											}
						if (propertyName == PropertyNames.Reboot.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.Reboot();
						return true;
											}
						if (propertyName == PropertyNames.Stop.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// Stop here calls Stop(false), while the Stop endpoint calls StopAndWait.
						item.Driver.Stop(false);
						return true;
					}
						if (propertyName == PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.ResetPrintKm = propertyValue;
						return item.Driver.ResetPrintKm == propertyValue; 
}
						if (propertyName == PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.ResetPrintKmTotal = propertyValue;
						return item.Driver.ResetPrintKmTotal == propertyValue; 
}
						if (propertyName == PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.TotalPrintCounter = propertyValue;
						return item.Driver.TotalPrintCounter == propertyValue; 
}
						if (propertyName == PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.PrintCounter = propertyValue;
						return item.Driver.PrintCounter == propertyValue; 
}
						if (propertyName == PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.Resistance = propertyValue;
						return item.Driver.Resistance == propertyValue; 
}
						if (propertyName == PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonAdvance = propertyValue;
						return item.Driver.RibbonAdvance == propertyValue; 
}
						if (propertyName == PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonCount = propertyValue;
						return item.Driver.RibbonCount == propertyValue; 
}
						if (propertyName == PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonErrorStatus = propertyValue;
						return item.Driver.RibbonErrorStatus == propertyValue; 
}
						if (propertyName == PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonLength = propertyValue;
						return item.Driver.RibbonLength == propertyValue; 
}
						if (propertyName == PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonTotal = propertyValue;
						return item.Driver.RibbonTotal == propertyValue; 
}
						if (propertyName == PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonType = propertyValue;
						return item.Driver.RibbonType == propertyValue; 
}
						if (propertyName == PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.RibbonWarningState = propertyValue;
						return item.Driver.RibbonWarningState == propertyValue; 
}
						if (propertyName == PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.SendError = propertyValue;
						return item.Driver.SendError == propertyValue; 
}
						if (propertyName == PropertyNames.ErrorMessages.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.ErrorMessages = propertyValue;
						return item.Driver.ErrorMessages == propertyValue; 
}
						if (propertyName == PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.SevenDayBatch = propertyValue;
						return item.Driver.SevenDayBatch == propertyValue; 
}
						if (propertyName == PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.Speed = propertyValue;
						return item.Driver.Speed == propertyValue; 
}
						if (propertyName == PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.Suppressprintinterruptionerror = propertyValue;
						return item.Driver.Suppressprintinterruptionerror == propertyValue; 
}
						if (propertyName == PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.ThermalbarDelay = propertyValue;
						return item.Driver.ThermalbarDelay == propertyValue; 
}
						if (propertyName == PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// ThermalbarUpDelay maps onto the driver's PrintHeadUpAdvance.
						item.Driver.PrintHeadUpAdvance = propertyValue;
						return item.Driver.PrintHeadUpAdvance == propertyValue; 
}
						if (propertyName == PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.TimeOffset = propertyValue;
						return item.Driver.TimeOffset == propertyValue; 
}
						if (propertyName == PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.TimeOutCOM1Ms = propertyValue;
						return item.Driver.TimeOutCOM1Ms == propertyValue; 
}
						if (propertyName == PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.TimeOutNetworkMs = propertyValue;
						return item.Driver.TimeOutNetworkMs == propertyValue; 
}
						if (propertyName == PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.VolatileMode = propertyValue;
						return item.Driver.VolatileMode == propertyValue; 
}
						if (propertyName == PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.WarningRibbonLength = propertyValue;
						return item.Driver.WarningRibbonLength == propertyValue; 
}
						if (propertyName == PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.WatchedDirectory = propertyValue;
						return item.Driver.WatchedDirectory == propertyValue; 
}
						if (propertyName == PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture)) {
						item.Driver.YearFormat = propertyValue;
						return item.Driver.YearFormat == propertyValue; 
}
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	// Reached for unknown names, printers without a driver, or when no controller matched.
	return false;
}

/// <summary>
/// Collects every name from GetPropertyNames, with its value from GetProperty, into a dictionary.
/// Each GetProperty call repeats the authorization check and takes the driver lock separately.
/// Names without a getter branch, such as Reboot, Stop, ResetError or Idle, come back with empty
/// values. Preview and Postview are rendered to images as part of the call.
/// </summary>
public static List<KeyValuePair<string, string>> GetAllProperties(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetAllProperties: " + PrinterName(printerId));
	var props = new Dictionary<string, string>();
	var Result = new List<KeyValuePair<string, string>>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		// A driver is required here even though GetPropertyNames would list names without one.
		if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
			List<string> names = GetPropertyNames(printerId);
			foreach (var name in names) {
				// ContainsKey skips a name listed twice instead of letting Add throw.
				if (!props.ContainsKey(name)) props.Add(name, GetProperty(printerId, name));
			}
			break;
		}
	}
	// The result order follows the dictionary's enumeration.
	foreach (var kvp in props) Result.Add(kvp);
	return Result;
}

/// <summary>
/// Returns one property as text, matching the name case-insensitively against PropertyNames. "" is
/// returned for unknown names, unknown printers, printers without a driver and exceptions.
/// TerminalName is answered from the application configuration before any printer lookup.
/// </summary>
public static string GetProperty(string printerId, string propertyName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetProperty: " + printerId + " propertyName: " + propertyName);
	if (propertyName == null) throw new ArgumentNullException("propertyName");
	if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.TerminalName.ToString().ToLower(CultureInfo.InvariantCulture)) return AppConfig.GetInstance.TerminalName;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
					// Guid is the driver's own GUID, falling back to the configured printer at the
					// driver's IP; see GetGuid(PrinterDriver).
					if (propertyName == PropertyNames.Guid.ToString().ToLower(CultureInfo.InvariantCulture)) return GetGuid(item.Driver);
					if (propertyName == PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// Same driver split as in SetProperty: plain name for APC, Nw and
						// LorveNex, slot plus name otherwise.
						if (((item.Driver.GetType() == typeof (APCPrinterDriver) || (item.Driver.GetType() == typeof (NwPrinterDriver)) || (item.Driver.GetType() == typeof (LorveNexPrinterDriver))))){
							return (item.Driver.FormatName);}
						else
						{
							var result = item.Driver.SLotAndFormat;
							return result;

						}
					}
					// IsLocked is read from the configured Printer, not from the driver, but a
					// driver is still needed to reach this point.
					if (propertyName == PropertyNames.IsLocked.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Printer.Locked.ToString();
					if (propertyName == PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.AuditCode;
					if (propertyName == PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.AutoPrint;
					if (propertyName == PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.BackwardSpeed;
					if (propertyName == PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.CarriagePosition;
					if (propertyName == PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.ConnectionString;
					if (propertyName == PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Country;
					if (propertyName == PropertyNames.Cpld.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.CPLD;
					if (propertyName == PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.CurrentPrinterName;
					if (propertyName == PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.DateFormat;
					if (propertyName == PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.DebugVar;
					if (propertyName == PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Density;
					if (propertyName == PropertyNames.DimmPc.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.DimmPC;
					if (propertyName == PropertyNames.DocSpace.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.DocSpace;
					if (propertyName == PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.ErrorLevel;
					if (propertyName == PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.ErrorMessage;
					if (propertyName == PropertyNames.ErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.ErrorStatus;
					if (propertyName == PropertyNames.Firmware.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Firmware;
					if (propertyName == PropertyNames.FirmwareNetworkCard.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.FirmwareNetworkCard;
					// InvariantCulture keeps the decimal separator independent of the server's
					// locale for these numeric values.
					if (propertyName == PropertyNames.FirmwareVersion.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.FirmwareVersion.ToString(CultureInfo.InvariantCulture);
					if (propertyName == PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.FirstWeekdaySunday;
					if (propertyName == PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.FoilSave;
					if (propertyName == PropertyNames.FormatName.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.FormatName;
					if (propertyName == PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.FormatOrientation;
					if (propertyName == PropertyNames.FreeSpace.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.FreeSpace;
					if (propertyName == PropertyNames.HeadVersion.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.HeadVersion;
					if (propertyName == PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.HysteresisScaleFactor;
					if (propertyName == PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.IMCMMode;
					if (propertyName == PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.InhibitLevel;
					if (propertyName == PropertyNames.Ip.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.IP;
					if (propertyName == PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.IsCOM1Handshaking;
					if (propertyName == PropertyNames.IsDemoMode.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.IsDemoMode.ToString();
					if (propertyName == PropertyNames.IsSerialConnected.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.IsSerialConnected.ToString();
					if (propertyName == PropertyNames.LastErrorNumber.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture);
					// Plain ToString follows the thread's culture, unlike the invariant formatting
					// used for FirmwareVersion.
					if (propertyName == PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.LateralAdvance.ToString();
					if (propertyName == PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.LeisteMeterTotal;
					if (propertyName == PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.LowFoil;
					if (propertyName == PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.MachineSpeed;
					if (propertyName == PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.MaxFormatLength;
					if (propertyName == PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.MaxSpeed;
					if (propertyName == PropertyNames.MaxSerializationElements.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.MaxSerializationElements.ToString();
					if (propertyName == PropertyNames.Mes.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.MES2;
					if (propertyName == PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.MinSpeed;
					if (propertyName == PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.MonthType;
					if (propertyName == PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.NetworkFitted;
					if (propertyName == PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.NumberOfAdvances.ToString();
					// Offset is returned as "X;Y" in invariant culture, e.g. "3;-2" for an offset
					// of (3, -2).
					if (propertyName == PropertyNames.Offset.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Offset.X.ToString(CultureInfo.InvariantCulture) + ";" + item.Driver.Offset.Y.ToString(CultureInfo.InvariantCulture);
					if (propertyName == PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PCModus;
					if (propertyName == PropertyNames.PendingErrorsCount.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PendingErrorsCount.ToString(CultureInfo.InvariantCulture);
					if (propertyName == PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PostValveDelay;
					if (propertyName == PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintCount;
					if (propertyName == PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintDelay;
					if (propertyName == PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.CycleEndDelay;
					if (propertyName == PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrinterBuffer;
					// The pattern gives eight date digits, an underscore and six time digits.
					if (propertyName == PropertyNames.PrinterDateTime.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrinterDateTime.ToString("yyyyMMdd_HHmmss");
					if (propertyName == PropertyNames.PrinterDescription.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrinterDescription;
					if (propertyName == PropertyNames.PrinterId.ToString().ToLower(CultureInfo.InvariantCulture)) {
						// Two NW printer types are reported with fixed names instead of their enum
						// text.
						if (item.Driver.Series == PrinterDriver.PrinterSeries.NW && item.Driver.PrinterID == PrinterDriver.PrinterType.NW_53_XL_5000_CL) return "NW_53XL5000CL";
						if (item.Driver.Series == PrinterDriver.PrinterSeries.NW && item.Driver.PrinterID == PrinterDriver.PrinterType.NW_53_XL_5000) return "NW_53XL5000";
						return item.Driver.PrinterID.ToString();
					}
					if (propertyName == PropertyNames.Postview.ToString().ToLower(CultureInfo.InvariantCulture)) {
						string result = "";
						try {
							// Postview: the driver's post-view bitmap saved as BMP and returned as
							// Base64; any failure is logged and yields an empty string.
							Bitmap buf = item.Driver.PostViewImage(0, false, -1, "");
							var stream = new MemoryStream();
							buf.Save(stream, ImageFormat.Bmp);
							result = Convert.ToBase64String(stream.ToArray());
							stream.Close();
						} catch (Exception e) {
							Logger.Log(e, "", "WsTortalinAcontrol");
						}
						return result;
					}
					if (propertyName == PropertyNames.Preview.ToString().ToLower(CultureInfo.InvariantCulture)) {
						string result = "";
						try {
							// Preview renders the current format through PreViewImage. A rendering
							// failure still returns the placeholder image, not an empty string.
							Bitmap buf = PreViewImage(item.Driver);
							var stream = new MemoryStream();
							buf.Save(stream, ImageFormat.Bmp);
							result = Convert.ToBase64String(stream.ToArray());
							stream.Close();
						} catch (Exception e) {
							Logger.Log(e, "", "WsTortalinAcontrol");
						}
						return result;
					}
					if (propertyName == PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintheadResistence;
					if (propertyName == PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintheadSerialNumber;
					if (propertyName == PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintInterrupt;
					if (propertyName == PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintLevel;
					if (propertyName == PropertyNames.PrintMode.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintMode.ToString();
					if (propertyName == PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintPulse;
					if (propertyName == PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintQuantity;
					if (propertyName == PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintQuantityCounter;
					if (propertyName == PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintSpeed;
					if (propertyName == PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Quantity;
					if (propertyName == PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RelayLevel;
					if (propertyName == PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.ResetPrintKm;
					if (propertyName == PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.ResetPrintKmTotal;
					if (propertyName == PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.TotalPrintCounter;
					if (propertyName == PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintCounter;
					if (propertyName == PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Resistance;
					if (propertyName == PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonAdvance;
					if (propertyName == PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonCount;
					if (propertyName == PropertyNames.RibbonDelay.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonDelay;
					if (propertyName == PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonErrorStatus;
					if (propertyName == PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonLength;
					if (propertyName == PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonTotal;
					if (propertyName == PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonType;
					if (propertyName == PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.RibbonWarningState;
					if (propertyName == PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.SendError;
					if (propertyName == PropertyNames.Sensors.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Sensors;
					if (propertyName == PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.SevenDayBatch;
					if (propertyName == PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Speed;
					if (propertyName == PropertyNames.Status.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Status;
					if (propertyName == PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.Suppressprintinterruptionerror;
					if (propertyName == PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.ThermalbarDelay;
					if (propertyName == PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.PrintHeadUpAdvance;
					if (propertyName == PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.TimeOffset;
					if (propertyName == PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.TimeOutCOM1Ms;
					if (propertyName == PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.TimeOutNetworkMs;
					if (propertyName == PropertyNames.TotalSpace.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.TotalSpace;
					if (propertyName == PropertyNames.TouchScreenVersion.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.TouchScreenVersion;
					if (propertyName == PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.VolatileMode;
					if (propertyName == PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.WarningRibbonLength;
					if (propertyName == PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.WatchedDirectory;
					if (propertyName == PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture)) return item.Driver.YearFormat;
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return "";
}

/// <summary>
/// Renders a format to a bitmap, starting from a copy of the noImage resource so an image is
/// returned even when rendering fails. Without a file name it takes the driver's current format,
/// resolves its slot unless one is given, fetches the cached format bytes, and lets
/// Converter.GetRenderedImage draw into image through the ref parameter using the driver's
/// DefaultSuffix. Exceptions are swallowed and leave the placeholder.
/// </summary>
private static Bitmap PreViewImage(PrinterDriver driver, int slot = -1, string fileName = "") {
	Image image = (Bitmap) Resources.noImage.Clone();

	try {
		byte[] printFormat = new byte[0];
		if (fileName.Length > 0 && File.Exists(fileName)) {
			printFormat = File.ReadAllBytes(fileName);
		} else {
			string actFormatName = driver.FormatName;
			// slot -1 means "use the slot of the current FormatName".
			if (slot == -1) slot = PrinterDriver.Val(driver.GetSlot(actFormatName));
			printFormat = driver.CachedPrintFormatBytes(slot);


			var img = (Bitmap) Resources.noImage.Clone();
			byte[] actPrintFormat;
			// image is passed by ref; the converter puts the rendered picture there.
			actPrintFormat = Converter.GetRenderedImage(driver.DefaultSuffix,printFormat.ToArray(),ref image);
		}
	} catch (Exception) {
	}
	return (Bitmap) image;
}

/// <summary>
/// Returns the driver's GUID in compact upper-case form. When the driver has none, the first
/// non-group configured printer that has the driver's IP address supplies it.
/// </summary>
private static string GetGuid(PrinterDriver driver) {
	Guid Result = driver.Guid;
	if (Result == Guid.Empty) {
		foreach (var driverListItem in FormControllerManager.DefInstance.ControllerListCal) {
			// Group printers are skipped, so a group never claims the driver's address.
			if (!driverListItem.Printer.IsPrinterGroup && driverListItem.Printer.HasAddress(driver.IP)) {
				Result = driverListItem.Printer.ID;
				break;
			}
		}
	}
	return Result.ToString().Replace("-", "").ToUpper();
}

/// <summary>
/// Returns a fixed list of names for a matched printer, whether or not it has a driver; an unknown
/// printer gives an empty list. The list is a subset of PropertyNames (DateTable, for example, is
/// missing). It also includes names such as Reboot and Stop that only SetProperty acts on.
/// </summary>
public static List<string> GetPropertyNames(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetPropertyNames: " + PrinterName(printerId));
	var Result = new List<string>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Printer.ID == new Guid(printerId)) {
				Result.Add(PropertyNames.AktFormat.ToString());			// CRITICAL
				Result.Add(PropertyNames.IsLocked.ToString());			// CRITICAL
				Result.Add(PropertyNames.AuditCode.ToString());
				Result.Add(PropertyNames.AutoPrint.ToString());
				Result.Add(PropertyNames.BackwardSpeed.ToString());
				Result.Add(PropertyNames.CarriagePosition.ToString());
				Result.Add(PropertyNames.ConnectionString.ToString());	// CRITICAL
				Result.Add(PropertyNames.Country.ToString());
				Result.Add(PropertyNames.Cpld.ToString());
				Result.Add(PropertyNames.CurrentPrinterName.ToString());	// CRITICAL
				Result.Add(PropertyNames.DateFormat.ToString());
				Result.Add(PropertyNames.DebugVar.ToString());
				Result.Add(PropertyNames.Density.ToString());
				Result.Add(PropertyNames.DimmPc.ToString());
				Result.Add(PropertyNames.DocSpace.ToString());
				Result.Add(PropertyNames.ErrorLevel.ToString());	// CRITICAL	
				Result.Add(PropertyNames.ErrorMessage.ToString());	// CRITICAL
				Result.Add(PropertyNames.ErrorMessages.ToString());	// CRITICAL
				Result.Add(PropertyNames.ErrorStatus.ToString());	// CRITICAL
				Result.Add(PropertyNames.Firmware.ToString());
				Result.Add(PropertyNames.FirmwareNetworkCard.ToString());
				Result.Add(PropertyNames.FirmwareVersion.ToString());	// USED
				Result.Add(PropertyNames.FirstWeekdaySunday.ToString());
				Result.Add(PropertyNames.FoilSave.ToString());
				Result.Add(PropertyNames.FormatName.ToString());	// CRITICAL	
				Result.Add(PropertyNames.FormatOrientation.ToString());
				Result.Add(PropertyNames.FreeSpace.ToString());
				Result.Add(PropertyNames.Guid.ToString());	// CRITICAL	
				Result.Add(PropertyNames.HeadVersion.ToString());
				Result.Add(PropertyNames.HysteresisScaleFactor.ToString());	// CRITICAL
				Result.Add(PropertyNames.Idle.ToString());
				Result.Add(PropertyNames.ImcmMode.ToString());
				Result.Add(PropertyNames.InhibitLevel.ToString());
				Result.Add(PropertyNames.Ip.ToString());
				Result.Add(PropertyNames.IsCom1Handshaking.ToString());
				Result.Add(PropertyNames.IsDemoMode.ToString());	// CRITICAL
				Result.Add(PropertyNames.IsSerialConnected.ToString());	// CRITICAL
				Result.Add(PropertyNames.LastErrorNumber.ToString());
				Result.Add(PropertyNames.LateralAdvance.ToString());
				Result.Add(PropertyNames.LeisteMeterTotal.ToString());
				Result.Add(PropertyNames.LowFoil.ToString());
				Result.Add(PropertyNames.MachineSpeed.ToString());
				Result.Add(PropertyNames.MaxFormatLength.ToString());	// CRITICAL	
				Result.Add(PropertyNames.MaxSpeed.ToString());
				Result.Add(PropertyNames.Mes.ToString());
				Result.Add(PropertyNames.MinSpeed.ToString());
				Result.Add(PropertyNames.MonthType.ToString());
				Result.Add(PropertyNames.NetworkFitted.ToString());
				Result.Add(PropertyNames.NumberOfAdvances.ToString());
				Result.Add(PropertyNames.Offset.ToString());	// CRITICAL	
				Result.Add(PropertyNames.PcModus.ToString());
				Result.Add(PropertyNames.PendingErrorsCount.ToString());
				Result.Add(PropertyNames.PostValveDelay.ToString());
				Result.Add(PropertyNames.Preview.ToString());		// CRITICAL	
				Result.Add(PropertyNames.Postview.ToString());		// CRITICAL	
				Result.Add(PropertyNames.PrintCount.ToString());	// CRITICAL	
				Result.Add(PropertyNames.PrintDelay.ToString());	// CRITICAL	
				Result.Add(PropertyNames.PrintDelayEnd.ToString());
				Result.Add(PropertyNames.PrinterBuffer.ToString());
				Result.Add(PropertyNames.PrinterDateTime.ToString());
				Result.Add(PropertyNames.PrinterDescription.ToString());// CRITICAL	
				Result.Add(PropertyNames.PrinterId.ToString());		// CRITICAL	
				Result.Add(PropertyNames.PrintheadResistence.ToString());// CRITICAL
				Result.Add(PropertyNames.PrintheadSerialNumber.ToString());// CRITICAL
				Result.Add(PropertyNames.PrintInterrupt.ToString());// CRITICAL
				Result.Add(PropertyNames.PrintLevel.ToString());
				Result.Add(PropertyNames.PrintMode.ToString());		// CRITICAL
				Result.Add(PropertyNames.PrintPulse.ToString());
				Result.Add(PropertyNames.PrintQuantity.ToString());
				Result.Add(PropertyNames.PrintQuantityCounter.ToString());
				Result.Add(PropertyNames.PrintSpeed.ToString());
				Result.Add(PropertyNames.Quantity.ToString());
				Result.Add(PropertyNames.RelayLevel.ToString());
				Result.Add(PropertyNames.Reboot.ToString());		 // CRITICAL	
				Result.Add(PropertyNames.ResetError.ToString());	// CRITICAL	
				Result.Add(PropertyNames.ResetPrintKm.ToString());	// CRITICAL	
				Result.Add(PropertyNames.ResetPrintKmTotal.ToString());	// CRITICAL	
				Result.Add(PropertyNames.TotalPrintCounter.ToString());	// CRITICAL	
				Result.Add(PropertyNames.PrintCounter.ToString());	// CRITICAL	
				Result.Add(PropertyNames.Resistance.ToString());
				Result.Add(PropertyNames.RibbonAdvance.ToString());
				Result.Add(PropertyNames.RibbonCount.ToString());	// CRITICAL
				Result.Add(PropertyNames.RibbonErrorStatus.ToString());	// CRITICAL
				Result.Add(PropertyNames.RibbonLength.ToString());	// CRITICAL
				Result.Add(PropertyNames.RibbonTotal.ToString());	// CRITICAL
				Result.Add(PropertyNames.RibbonType.ToString());	// CRITICAL
				Result.Add(PropertyNames.RibbonWarningState.ToString());	// CRITICAL
				Result.Add(PropertyNames.SendError.ToString());
				Result.Add(PropertyNames.Stop.ToString());	// CRITICAL	
				Result.Add(PropertyNames.Sensors.ToString());		// CRITICAL
				Result.Add(PropertyNames.SevenDayBatch.ToString());
				Result.Add(PropertyNames.Speed.ToString());
				Result.Add(PropertyNames.Status.ToString());		// CRITICAL
				Result.Add(PropertyNames.Suppressprintinterruptionerror.ToString());	// CRITICAL
				Result.Add(PropertyNames.TerminalName.ToString());
				Result.Add(PropertyNames.ThermalbarDelay.ToString());
				Result.Add(PropertyNames.ThermalbarUpDelay.ToString());
				Result.Add(PropertyNames.TimeOffset.ToString());
				Result.Add(PropertyNames.TimeOutCom1Ms.ToString());
				Result.Add(PropertyNames.TimeOutNetworkMs.ToString());
				Result.Add(PropertyNames.TotalSpace.ToString());
				Result.Add(PropertyNames.TouchScreenVersion.ToString());
				Result.Add(PropertyNames.VolatileMode.ToString());
				Result.Add(PropertyNames.WarningRibbonLength.ToString());
				Result.Add(PropertyNames.WatchedDirectory.ToString());
				Result.Add(PropertyNames.YearFormat.ToString());
				break;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Lists FullName of each entry in Variables only; FreeVariables are not listed, though SetVariable
/// and GetVariable accept them. A null Variables list throws, is logged, and gives an empty result.
/// </summary>
public static List<string> GetVariableNames(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetVariableNames: " + PrinterName(printerId));
	var Result = new List<string>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					foreach (var variable in item.Driver.Variables) Result.Add(variable.FullName);
				}
				break;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Adds the driver's Formats list for every matching controller, since the loop does not stop at
/// the first match.
/// </summary>
public static List<string> GetFormatNames(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetFormatNames: " + PrinterName(printerId));
	var Result = new List<string>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					List<string> formatNames = item.Driver.Formats;
					Result.AddRange(formatNames);
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Accepts an uploaded format as bytes and checks that the data opens as an image. It writes the
/// data into a fresh temporary directory under a name cut to at most 14 characters, then starts
/// SendFormatThread to transfer it in the background. Returns true once the thread has started, so
/// the transfer's own outcome is not reported. Data that is not a readable image returns false.
/// </summary>
public static bool SendFormat(string printerId, string formatName, byte[] bytes) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("SendFormat: " + PrinterName(printerId));
	bool Result = false;
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				// The temporary upload file serves the image check and is deleted after it.
				string uploadFilePath = Path.GetTempFileName();
				File.WriteAllBytes(uploadFilePath, bytes.ToArray());
				var nativeFormat = new byte[0];
				try {
					var file = new MemoryStream(File.ReadAllBytes(uploadFilePath));
					// Image.FromStream throws for data it cannot decode, which jumps to the empty
					// catch and leaves Result false.
					Image image = Image.FromStream(file);
					file.Close();
					// Formatnamen sind vermutlich maximal 14 Zeichen lang,
					// werden hier aber auf 14 begrenzt und getrimt, da IOPort vermutlich nicht willig ist,
					// einen längeren namen anzunehmen oder die Leerzeichen mit zu nehmen
					string adaptedFormatName = formatName.Substring(0, Math.Min(14, formatName.Length)).Trim();

					// A random directory per upload keeps the plain format name as file name
					// without clashing with other uploads; SendFormatThread deletes the whole
					// directory afterwards.
					string nativeFormatDirectoryPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
					Directory.CreateDirectory(nativeFormatDirectoryPath);

					// Path.GetFileName strips any directory part in the name, so the file always
					// lands inside the new directory. Example: "Label_Production_A" is cut to
					// "Label_Producti".
					string nativeFormatPath = nativeFormatDirectoryPath + Path.DirectorySeparatorChar + Path.GetFileName(adaptedFormatName);
					// The full bytes are written; only the name is shortened.
					File.WriteAllBytes(nativeFormatPath, bytes);
					// The thread takes over the caller's culture settings.
					new Thread(() => SendFormatThread(controller, nativeFormatDirectoryPath, nativeFormatPath))
						{Name = "SendFormat", CurrentCulture = CultureInfo.CurrentCulture, CurrentUICulture = CultureInfo.CurrentUICulture}.Start();
					Result = true;
				} catch (Exception) {
				}
				File.Delete(uploadFilePath);
				// Only the first matching controller is used.
				break;
			}
		} catch(Exception e) {
			Logger.Log(e, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Stream variant of SendFormat. It reads the body in 32-byte chunks with the same 8388608-byte
/// limit as ReadStreamToEnd, then follows the byte-array variant's steps. An oversized body sends
/// nothing and returns false.
/// </summary>
public static bool SendFormat(string printerId, string formatName, Stream file) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("SendFormat: " + PrinterName(printerId));
	bool Result = false;
	foreach (var controller in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId)) {
				var buffer = new byte[32];
				int actBytes;
				int totalBytes = 0;
				bool fail = false;
				List<byte> uploadedStream = new List<byte>();
				do {
					actBytes = file.Read(buffer, 0, (int) 32);
					if (actBytes > 0) uploadedStream.AddRange(buffer.Take(actBytes));
					totalBytes += actBytes;
					if (totalBytes > 8388608) {
						fail = true;
						break;
					} 
				} while (actBytes > 0);
				if (!fail) {
					string uploadFilePath = Path.GetTempFileName();
					File.WriteAllBytes(uploadFilePath, uploadedStream.ToArray());
					var nativeFormat = new byte[0];
					try {
						var file1 = new MemoryStream(File.ReadAllBytes(uploadFilePath));
						Image image = Image.FromStream(file1);
						file1.Close();
						// Formatnamen sind vermutlich maximal 14 Zeichen lang,
						// werden hier aber auf 14 begrenzt und getrimt, da IOPort vermutlich nicht willig ist,
						// einen längeren namen anzunehmen oder die Leerzeichen mit zu nehmen
						string adaptedFormatName = formatName.Substring(0, Math.Min(14, formatName.Length)).Trim();

						string nativeFormatDirectoryPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
						Directory.CreateDirectory(nativeFormatDirectoryPath);
						string nativeFormatPath = nativeFormatDirectoryPath + Path.DirectorySeparatorChar + Path.GetFileName(adaptedFormatName);
						File.WriteAllBytes(nativeFormatPath, uploadedStream.ToArray());

						new Thread(() => SendFormatThread(controller, nativeFormatDirectoryPath, nativeFormatPath))
							{
								Name = "SendFormat",
								CurrentCulture = CultureInfo.CurrentCulture,
								CurrentUICulture = CultureInfo.CurrentUICulture
							}.Start();
						
						//Das ganze muss in einen anderen Thread aus, ansonsten gibt es einen Web Request timeout von 30 Minuten,
						//welcher, die Verbindung unterbricht
						
						Result = true;
					} catch (Exception) {
					}
					File.Delete(uploadFilePath);
				}
				break;
			}
		} catch (Exception exception1) {
			Logger.Log(exception1, "", "Ws_tortalin_acontrol");
			Result = false;
		}
	}
	return Result;
}

	/// <summary>
	/// The second argument, directory is necessary as cleanup so that after sending, the tempfile can be deleted
	/// together with its parent directory
	/// </summary>
	/// <param name="controller"></param>
	/// <param name="directory"></param>
	/// <param name="fileName"></param>
private static void SendFormatThread(FormController controller, string directory, string fileName) {
	// Errors are swallowed here, so the caller of SendFormat never learns whether the transfer
	// succeeded.
	try {
		if (!Program.Broker) ApplicationForm.DefInstance.ShowWaitmessage("");
		// The driver lock covers the whole transfer, so other requests for this printer wait until
		// it ends.
		lock (controller.Driver) {
			var sel = new SelectFormat(controller.Driver, controller);
			bool sent = sel.SendSelectedFormat(controller, fileName, FormatConverter.Converter.FormatConversion.None);
		}
		// Reached only when sending did not throw; an exception skips the directory removal.
		if (Directory.Exists(directory))
			Directory.Delete(directory, true);
	} catch(Exception) {
	}
	// Runs in every case, also in broker mode, where no wait message was shown.
	ApplicationForm.DefInstance.HideWaitmessage();
}

/// <summary>
/// Makes formatName the active format when the driver lists it. The name goes into LastSetFormat,
/// which SetVariable uses when pushing values; slot plus name go to SLotAndFormat; production
/// switches to Command mode. Returns whether the driver reports the new slot-and-format text, and
/// false for unknown names.
/// </summary>
public static bool SetFormat(string printerId, string formatName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("SetFormat: " + PrinterName(printerId));
	bool Result = false;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					List<string> formatNames = item.Driver.Formats;
					// Membership is checked case-sensitively against the driver's Formats list.
					if (formatNames.Contains(formatName)) {
						item.Driver.LastSetFormat = formatName;
						string slot = item.Driver.GetSlot(formatName);
						// Example: if GetSlot returns "3" for "LABEL", the driver receives
						// "3LABEL", and the read-back must match that text.
						item.Driver.SLotAndFormat = slot + formatName;
						Result = item.Driver.SLotAndFormat == slot + formatName;
						item.Driver.CurrentProductionMode = PrinterDriver.ProductionMode.Command;
					}
				}
				break;
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Renames a stored format after checking oldFormatName against the driver's list. For
/// NGPrinterDriver the list is rebuilt with a three-digit position prefix, so callers must pass the
/// prefixed name. With Formats ["A", "B"], "002B" is accepted and "B" is not.
/// </summary>
public static bool RenameFormat(string printerId, string oldFormatName, string newFormatName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("RenameFormat: " + PrinterName(printerId));
	bool Result = false;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					List<string> formatNames = item.Driver.Formats;
					if (item.Driver.GetType() == typeof (NGPrinterDriver)) {
						var prefixNames = new List<string>();
						int i = 1;
						foreach (var fn in formatNames) {
							// Position 1 becomes "001", so the prefix always has three digits up
							// to position 999.
							prefixNames.Add(i.ToString().PadLeft(3, '0') + fn);
							i++;
						}
						formatNames = prefixNames;
					}
					if(formatNames.Contains(oldFormatName)){
						// Production mode is switched to Command before the driver renames.
						item.Driver.CurrentProductionMode = PrinterDriver.ProductionMode.Command;
						Result = item.Driver.RenameFormat(oldFormatName, newFormatName);
					}
				}
				break;
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Selects the format like SetFormat, without touching LastSetFormat or production mode, and then
/// starts printing. 53-series printers receive a raw command text built from the format name;
/// others are switched to Online print mode. For the 53 series the result is the SendRawData
/// outcome, otherwise the read-back of the selection.
/// </summary>
public static bool PrintFormat(string printerId, string formatName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("PrintFormat: " + PrinterName(printerId));
	bool Result = false;
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					List<string> formatNames = item.Driver.Formats;
					if (formatNames.Contains(formatName)) {
						var slot = item.Driver.GetSlot(formatName);
						item.Driver.SLotAndFormat = slot + formatName;
						Result = item.Driver.SLotAndFormat == slot + formatName;
						// Only the 53 series gets the raw command, and its return value replaces
						// the selection result.
						if ((item.Printer.PrinterSeries == Printer.TYPE_53_Series)) {
							Result = item.Driver.SendRawData(Encoding.UTF8.GetBytes("C00<I," + formatName +",0>"),true,false); 
						} else {
							// Other series start printing by switching PrintMode to Online after
							// the selection.
							item.Driver.PrintMode = PrinterDriver.PrinterMode.Online;
						} 
					}
				}
				break;
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Builds a fixed-size font table and returns one "row,name" line per row, e.g. "1,---" for an
/// empty row. The table has 15 rows, 99 for LorveNex and 19 for the 53 series. A WinForms ListView
/// serves only as the in-memory table.
/// </summary>
public static List<string> GetFontNames(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetFontNames: " + PrinterName(printerId));
	var Result = new List<string>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			// Controllers without a configured printer are skipped.
			if(item.Printer == null){
				continue;
			}
			if (item.Printer.ID == new Guid(printerId)) {
				if (item.Driver != null) {
					var fontListView = new ListView();
					try {
						List<string> fonts = new List<string>();
						lock (item.Driver) {
							fonts = item.Driver.FontList;
						}
						int totalFonts = 15;
						if (item.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series) {
							totalFonts = 99;
						}
						if (item.Printer.PrinterSeries == Printer.TYPE_53_Series) {
							totalFonts = 19;
						}
						for (int i = 0; i < totalFonts; i++) {
							// Each row starts with its 1-based number and two "---" sub-items; the
							// first sub-item receives the font name.
							fontListView.Items.Add((i + 1).ToString(), 1);
							fontListView.Items[i].SubItems.Add("---");
							fontListView.Items[i].SubItems.Add("---");
						}
						// FontList is read as pairs (code, name). The first character of the code
						// minus '0' (48) is the row index, so code "3..." fills row index 3, which
						// is printed as row "4".
						for (int i = 0; i < fonts.Count; i += 2) {
							string fontstring = fonts[i];
							string fontname = fonts[i + 1];
							if (fontstring.Length > 0) {
								byte[] buf = Encoding.ASCII.GetBytes(fontstring.Substring(0, 1));
								int nIndex = buf[0] - Convert.ToByte(48);
								// Characters below '0' are skipped. An index beyond the table, or
								// an odd-length list, throws; the inner catch logs it and filling
								// stops, but the rows built so far are still returned.
								if (nIndex < 0) continue;
								fontListView.Items[nIndex].SubItems[1].Text = fontname;
								// The third column gets the index plus the rest of the code; only
								// the number and name columns go into the result.
								fontListView.Items[nIndex].SubItems[2].Text = nIndex.ToString(CultureInfo.InvariantCulture) + fontstring.Substring(1);

							}
						}
					} catch (Exception ex01) {
						Logger.Log(ex01, "", "Ws_tortalin_acontrol");
					}
					// Runs outside the inner try, so a partly filled table is still reported.
					foreach (ListViewItem fontItem in fontListView.Items) {
						Result.Add(fontItem.SubItems[0].Text + "," + fontItem.SubItems[1].Text);
					}
				}
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

/// <summary>
/// Returns the stored bytes of formatName as Base64, looked up by the slot GetSlot reports for that
/// name. "" means no controller with a driver matched or reading failed.
/// </summary>
public static string GetFormat(string printerId, string formatName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetFormat: " + PrinterName(printerId));
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				string Result = "";
				lock (item.Driver) {
					string slot = item.Driver.GetSlot(formatName);
					// Functions.Val turns the slot text into the numeric slot GetPrintFormatBytes
					// expects.
					byte[] bytes = item.Driver.GetPrintFormatBytes(Functions.Val(slot), "");
							Result = Convert.ToBase64String(bytes);
				}
				return Result;
			}
		} catch (Exception ex01) {
			Logger.Log(ex01, "", "Ws_tortalin_acontrol");
		}
	}
	return "";
}

/// <summary>Retrieving the AttributeName of a private Property</summary>
public static string GetPropertyAttribute(string propertyName) {
	if (GetPropertyNames_Rw().Contains(propertyName)) {
			return PropertyAttribute.ReadWrite.ToString();
	}
	return PropertyAttribute.Readonly.ToString();
}


/// <summary>Query the current property name list</summary>
public static List<string> GetPropertyNames_Readonly(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	var Result = new List<string>();
	List<string> Criterion = GetPropertyNames(printerId);
	foreach (var i in Criterion) {
		// Case-sensitive comparison; both lists use the exact enum spelling, so they line up.
		if (!GetPropertyNames_Rw().Contains(i)) {
			Result.Add(i);
		}
	}
	return Result;
}


/// <summary>Query the current readwrite property name list</summary>
public static List<string> GetPropertyNames_Rw() {
	var Result = new List<string>();
		Result.Add(PropertyNames.AktFormat.ToString());                   // CRITICAL
		Result.Add(PropertyNames.AuditCode.ToString());                   // CRITICAL
		Result.Add(PropertyNames.AutoPrint.ToString());                   // CRITICAL
		Result.Add(PropertyNames.BackwardSpeed.ToString());               // CRITICAL
		Result.Add(PropertyNames.CarriagePosition.ToString());            // CRITICAL
		Result.Add(PropertyNames.ConnectionString.ToString());            // CRITICAL
		Result.Add(PropertyNames.Country.ToString());                     // CRITICAL
		Result.Add(PropertyNames.CurrentPrinterName.ToString());          // CRITICAL
		Result.Add(PropertyNames.DateFormat.ToString());                  // CRITICAL
		Result.Add(PropertyNames.DebugVar.ToString());                    // CRITICAL
		Result.Add(PropertyNames.Density.ToString());                     // CRITICAL		 
		Result.Add(PropertyNames.ErrorLevel.ToString());                  // CRITICAL
		Result.Add(PropertyNames.ErrorMessage.ToString());                // CRITICAL
		Result.Add(PropertyNames.ErrorMessages.ToString());               // CRITICAL
		Result.Add(PropertyNames.FirstWeekdaySunday.ToString());          // CRITICAL
		Result.Add(PropertyNames.FoilSave.ToString());                    // CRITICAL
		Result.Add(PropertyNames.FormatOrientation.ToString());           // CRITICAL
		Result.Add(PropertyNames.ImcmMode.ToString());                    // CRITICAL
		Result.Add(PropertyNames.InhibitLevel.ToString());                // CRITICAL
		Result.Add(PropertyNames.IsCom1Handshaking.ToString());           // CRITICAL
		Result.Add(PropertyNames.LateralAdvance.ToString());              // CRITICAL
		Result.Add(PropertyNames.LeisteMeterTotal.ToString());            // CRITICAL
		Result.Add(PropertyNames.LowFoil.ToString());                     // CRITICAL
		Result.Add(PropertyNames.MachineSpeed.ToString());                // CRITICAL
		Result.Add(PropertyNames.MaxFormatLength.ToString());             // CRITICAL
		Result.Add(PropertyNames.MaxSpeed.ToString());                    // CRITICAL
		Result.Add(PropertyNames.MinSpeed.ToString());                    // CRITICAL
	Result.Add(PropertyNames.MonthType.ToString());                   // CRITICAL
		Result.Add(PropertyNames.NetworkFitted.ToString());               // CRITICAL
		Result.Add(PropertyNames.HysteresisScaleFactor.ToString());
		Result.Add(PropertyNames.NumberOfAdvances.ToString());            // CRITICAL
		Result.Add(PropertyNames.PcModus.ToString());                     // CRITICAL
		Result.Add(PropertyNames.PostValveDelay.ToString());              // CRITICAL
		Result.Add(PropertyNames.PrintCount.ToString());                  // CRITICAL
		Result.Add(PropertyNames.PrintDelay.ToString());                  // CRITICAL
		Result.Add(PropertyNames.PrintDelayEnd.ToString());               // CRITICAL
		Result.Add(PropertyNames.PrinterBuffer.ToString());               // CRITICAL
		Result.Add(PropertyNames.PrintheadResistence.ToString());         // CRITICAL
		Result.Add(PropertyNames.PrintheadSerialNumber.ToString());       // CRITICAL
		Result.Add(PropertyNames.PrintInterrupt.ToString());              // CRITICAL
		Result.Add(PropertyNames.PrintLevel.ToString());                  // CRITICAL
		Result.Add(PropertyNames.PrintPulse.ToString());                  // CRITICAL
		Result.Add(PropertyNames.PrintQuantity.ToString());               // CRITICAL
		Result.Add(PropertyNames.PrintQuantityCounter.ToString());        // CRITICAL
		Result.Add(PropertyNames.PrintSpeed.ToString());                  // CRITICAL
		Result.Add(PropertyNames.Quantity.ToString());                    // CRITICAL
		Result.Add(PropertyNames.RelayLevel.ToString());                  // CRITICAL
		Result.Add(PropertyNames.Reboot.ToString());                      // CRITICAL
		Result.Add(PropertyNames.ResetError.ToString());                  // CRITICAL
		Result.Add(PropertyNames.ResetPrintKm.ToString());                // CRITICAL
		Result.Add(PropertyNames.ResetPrintKmTotal.ToString());           // CRITICAL
		Result.Add(PropertyNames.Stop.ToString());                        // CRITICAL
		Result.Add(PropertyNames.TotalPrintCounter.ToString());           // CRITICAL
		Result.Add(PropertyNames.PrintCounter.ToString());                // CRITICAL
		Result.Add(PropertyNames.Resistance.ToString());                  // CRITICAL
		Result.Add(PropertyNames.RibbonAdvance.ToString());               // CRITICAL
		Result.Add(PropertyNames.RibbonCount.ToString());                 // CRITICAL 
		Result.Add(PropertyNames.RibbonErrorStatus.ToString());           // CRITICAL
		Result.Add(PropertyNames.RibbonLength.ToString());                // CRITICAL
		Result.Add(PropertyNames.RibbonTotal.ToString());                 // CRITICAL
		Result.Add(PropertyNames.RibbonType.ToString());                  // CRITICAL
		Result.Add(PropertyNames.RibbonWarningState.ToString());          // CRITICAL
		Result.Add(PropertyNames.SendError.ToString());                   // CRITICAL
		Result.Add(PropertyNames.SevenDayBatch.ToString());               // CRITICAL
		Result.Add(PropertyNames.Speed.ToString());                       // CRITICAL
		Result.Add(PropertyNames.Suppressprintinterruptionerror.ToString());  // CRITICAL
		Result.Add(PropertyNames.ThermalbarDelay.ToString());             // CRITICAL
		Result.Add(PropertyNames.ThermalbarUpDelay.ToString());           // CRITICAL
		Result.Add(PropertyNames.TimeOffset.ToString());                  // CRITICAL
		Result.Add(PropertyNames.TimeOutCom1Ms.ToString());               // CRITICAL
		Result.Add(PropertyNames.TimeOutNetworkMs.ToString());            // CRITICAL
		Result.Add(PropertyNames.VolatileMode.ToString());                // CRITICAL
		Result.Add(PropertyNames.WarningRibbonLength.ToString());         // CRITICAL 
		Result.Add(PropertyNames.WatchedDirectory.ToString());            // CRITICAL
		Result.Add(PropertyNames.YearFormat.ToString());  	// CRITICAL
		 
	return Result;
}

	/// <summary>Set a native configuration key value pair</summary>
public static bool SetNativePropertyValue(string printerId, string propertyName, Stream propertyValue) {
	bool fail = false;
	byte[] buffer = ReadStreamToEnd(propertyValue, ref fail);
	if (!fail && buffer.Length > 0) {
		return SetNativeProperty(printerId, propertyName, Encoding.UTF8.GetString(buffer.ToArray()));
	}
	return false;
}

	/// <summary>Set a native configuration key value pair</summary>
public static bool SetNativeProperty(string printerId, string propertyName, string propertyValue) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("SetNativeProperty: " + PrinterName(printerId) + " propertyName: " + propertyName + " = " + propertyValue);
	if (propertyName == null) throw new ArgumentNullException("propertyName");
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
				lock (item.Driver) {
					foreach (string key in item.Driver.RequestConfigurationKeys()) {
						// Keys match case-insensitively, but the driver's own spelling of the key
						// is passed on.
						if (key.ToLower(CultureInfo.InvariantCulture) == propertyName) {
							item.Driver.SetConfigurationString(key, propertyValue);
							string v = item.Driver.RequestConfigurationString(key);
							// Exact text comparison, so a driver that reformats the value makes
							// this report false.
							if (v == propertyValue) {
								return true;
							}
						}
					}
				}
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return false;
}

	/// <summary>Get a native configuration key value pair</summary>
public static string GetNativeProperty(string printerId, string propertyName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetNativeProperty: " + PrinterName(printerId) + " propertyName: " + propertyName);
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
				lock (item.Driver) {
					foreach (string key in item.Driver.RequestConfigurationKeys()) {
						if (key.ToLower(CultureInfo.InvariantCulture) == propertyName) {
							return item.Driver.RequestConfigurationString(key);
						}
					}
				}
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return "";
}

	/// <summary>Query all configuration key value pairs</summary>
public static List<KeyValuePair<string, string>> GetAllNativeProperties(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetAllNativeProperties: " + PrinterName(printerId));
	var props = new Dictionary<string, string>();
	var Result = new List<KeyValuePair<string, string>>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		
		if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
			List<string> names = GetNativePropertyNames(printerId);
			foreach (var name in names) props.Add(name, GetNativeProperty(printerId, name));
			break;
		}
	}
	foreach (var kvp in props) Result.Add(kvp);
	return Result;
}

	/// <summary>Get native configuration key attributes concatenated with ;</summary>
public static string GetNativePropertyAttributes(string printerId, string propertyName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetNativePropertyAttributes: " + PrinterName(printerId) + " propertyName: " + propertyName);
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
				foreach (string key in item.Driver.RequestConfigurationKeys()) {
					if (key.ToLower(CultureInfo.InvariantCulture) == propertyName) {
							return Encoding.UTF8.GetString(item.Driver.RequestConfigurationValueType(key)).Replace('\0', ';');
					}
				}
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return "";
}


	/// <summary>Query the available configuration key names</summary>
public static List<string> GetNativePropertyNames(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetNativePropertyNames: " + PrinterName(printerId));
	var Result = new List<string>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Printer.ID == new Guid(printerId)) {
				lock (item.Driver) {
					if (item.Driver != null) {
						foreach (string s in item.Driver.RequestConfigurationKeys()) if (s != "") Result.Add(s);
						return Result;
					}
				}
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

	
	/// <summary>Get a native device info key value pair</summary>
public static string GetNativeDeviceInfo(string printerId, string deviceInfoName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetNativeDeviceInfo: " + PrinterName(printerId) + " deviceInfoName: " + deviceInfoName);
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				deviceInfoName = deviceInfoName.ToLower(CultureInfo.InvariantCulture);
				lock (item.Driver) {
					foreach (string key in item.Driver.RequestDeviceConfigurationKeys()) {
						if (key.ToLower(CultureInfo.InvariantCulture) == deviceInfoName) {
							return item.Driver.RequestDeviceConfigurationString(key);
						}
					}
				}
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return "";
}

	/// <summary>Query all device info key value pairs</summary>
public static List<KeyValuePair<string, string>> GetAllNativeDeviceInfos(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetAllNativeDeviceInfos: " + PrinterName(printerId));
	var props = new Dictionary<string, string>();
	var Result = new List<KeyValuePair<string, string>>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		
		if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
			List<string> names = GetNativeDeviceInfoNames(printerId);
			foreach (var name in names) props.Add(name, GetNativeDeviceInfo(printerId, name));
			break;
		}
	}
	foreach (var kvp in props) Result.Add(kvp);
	return Result;
}

	/// <summary>Get device info key attributes concatenated with ;</summary>
public static string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetNativeDeviceInfoAttributes: " + PrinterName(printerId) + " deviceInfoName: " + deviceInfoName);
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Driver != null && item.Printer.ID == new Guid(printerId)) {
				deviceInfoName = deviceInfoName.ToLower(CultureInfo.InvariantCulture);
				lock (item.Driver) {
					foreach (string key in item.Driver.RequestDeviceConfigurationKeys()) {
						if (key.ToLower(CultureInfo.InvariantCulture) == deviceInfoName) {
							return Encoding.UTF8.GetString(item.Driver.RequestDeviceConfigurationValueType(key)).Replace('\0', ';');
						}
					}
				}
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return "";
}

	/// <summary>Query the available device info key names</summary>
public static List<string> GetNativeDeviceInfoNames(string printerId) {
	string tempId = CheckAuth(printerId);
	printerId = tempId;
	DisplayMessage("GetNativeDeviceInfoNames: " + PrinterName(printerId));
	var Result = new List<string>();
	foreach (var item in FormControllerManager.DefInstance.ControllerListCal) {
		try {
			if (item.Printer != null && item.Printer.ID == new Guid(printerId)) {
				if (item.Driver != null) {
					lock (item.Driver) {
						foreach (string s in item.Driver.RequestDeviceConfigurationKeys()) if (s != "") Result.Add(s);
					}
					return Result;
				}
			}
		} catch (Exception exception01) {
			Logger.Log(exception01, "", "Ws_tortalin_acontrol");
		}
	}
	return Result;
}

} // END CLASS
} // END NAMESPACE
