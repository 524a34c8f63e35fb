/*
 * Exposes printer management as static service operations that a web endpoint can call: listing
 * and searching printers, connecting and disconnecting, reading and writing properties, variables
 * and native configuration keys, and sending, selecting and printing formats. Nearly every
 * operation first passes its printer ID through CheckAuth. In broker mode, CheckAuth swaps the ID
 * for the Guid.Empty string unless the caller's IP is in authentificatedIPs. The operation then
 * scans FormControllerManager.DefInstance.ControllerListCal for the controller whose Printer.ID
 * matches, and works on its Driver while holding a lock on that driver object. Auth fills the IP
 * list from a token derived the same way as GetConnectionID. _lockList keeps Connect and
 * GetConnection from running twice at once for one printer. Most failures are logged and turned
 * into false, an empty string or an empty list.
 */
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using static ac.aControl.Connector.ws_garlavio_acontrol;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;
using FormatConverter;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ac.aControl.Classes.Services
{
	/// <summary>
	/// Static facade over the controller list. Methods locate a printer by ID on every call instead
	/// of caching controllers, so printers added or removed elsewhere are seen at once.
	/// </summary>
	public class WsGarlaVioAcontrol
	{
		/// <summary>
		/// Client IP addresses that passed Auth, shared by all request threads. CheckAuth and the
		/// TerminalName branch of SetProperty consult it in broker mode. An IP stays listed until
		/// Auth is called from that IP with the token release.
		/// </summary>
		public static List<string> authentificatedIPs = new List<string>();

		/// <summary>
		/// Printer IDs for which Connect or GetConnection is currently running. A second call for a
		/// listed ID gets false or busy at once. Both methods remove the ID again on their return
		/// paths.
		/// </summary>
		private static List<string> _lockList = new List<string>();

		/// <summary>
		/// Private constructor: all members of the class are static.
		/// </summary>
		private WsGarlaVioAcontrol()
		{
		}

		/// <summary>
		/// Shows a status line on the boot message window, prefixed with the localized service
		/// label. It does nothing while Program.Message is null, so calling it before that window
		/// exists is harmless.
		/// </summary>
		public static void DisplayMessage(string message)
		{
			if (Program.Message != null)
			{
				Program.Message.BootMessageText(NGResources.NGResource.StrService + ": " + message);
			}
		}

		/// <summary>
		/// Appends -R and the GetCals text to the simple version. Example: version text V and a
		/// license granting 5 clients, outside broker mode, give "V-R CAL:5". In broker mode the
		/// result is "V-R Broker".
		/// </summary>
		public static string GetVersion()
		{
			string version = VersionManager.GetInstance().SimpleVersion();
			DisplayMessage("GetVersion: " + version);
			return version + "-R" + WsGarlaVioAcontrol.GetCals();
		}

		/// <summary>
		/// Broker mode reports a fixed label instead of a license count. The leading space in both
		/// results becomes part of the text GetVersion appends after -R.
		/// </summary>
		public static string GetCals()
		{
			if (Program.Broker)
			{
				return " Broker";
			}
			return " CAL:" + WsGarlaVioAcontrol.GetRegisteredCALs();
		}

		/// <summary>
		/// Reads the client license count from the first license entity whose runtime type is
		/// exactly ac.Licensing.aControl. A subclass does not match, because the test compares
		/// GetType() instead of using is. With no such entity the result is 0.
		/// </summary>
		public static int GetRegisteredCALs()
		{
			int num = 0;
			foreach (QLicense.LicenseEntity license in Config.License.Licenses)
			{
				if (!(license.GetType() == typeof(ac.Licensing.aControl)))
				{
					continue;
				}
				// Returns at the first match, so later aControl entities are ignored.
				return ((ac.Licensing.aControl)license).ClientLicenses;
			}
			return num;
		}

		/// <summary>
		/// Builds the base URL shown to clients. The host is this machine's first resolved address,
		/// so the links in Help and SearchPrinters can be followed from other hosts.
		/// </summary>
		private static string Url()
		{
			string str = "localhost";
			try
			{
				// Dns.GetHostByName can throw, or return an empty list that makes the index throw.
				// The catch keeps the default localhost in either case.
				str = Dns.GetHostByName(Environment.MachineName).AddressList[0].ToString();
			}
			catch (Exception)
			{
			}
			// Broker mode uses a fixed port and path instead of the configured RestServicePath.
			if (Program.Broker)
			{
				return "http://" + str + ":8090/printer/";
			}
			// Only the literal text localhost in the configured path is replaced. A path that
			// names another host is kept as it is.
			string str1 = AppConfig.GetInstance.RestServicePath.Replace("localhost", str);
			// Adds a trailing slash when it is missing, so appending operation names such as
			// Version forms a valid path.
			if (!str1.EndsWith("/"))
			{
				str1 = string.Concat(str1, "/");
			}
			return str1;
		}

		/// <summary>
		/// Returns a plain-text usage listing. General URLs come first. Then, for each ID from
		/// GetPrinterIDs_p, come the printer's name, ID, type, interface and connection ID,
		/// followed by the per-printer URL templates with their placeholders filled in. The text is
		/// split into lines and empty lines are dropped.
		/// </summary>
		public static List<string> Help()
		{
			WsGarlaVioAcontrol.DisplayMessage("Help");
			List<string> strs = new List<string>();
			string str = WsGarlaVioAcontrol.Url();
			// stringBuilder collects the whole output. stringBuilder1 holds the URL templates,
			// which are copied once per printer.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(str + "Version");
			stringBuilder.AppendLine(str + "SearchPrinters/NGT");
			stringBuilder.AppendLine(str + "SearchPrinters/XL");
			stringBuilder.AppendLine(str + "SearchPrinters/MLI");
			stringBuilder.AppendLine(str + "SearchPrinters/IJ");
			stringBuilder.AppendLine(str + "GetPrinterIDs");
			// A lone dash separates blocks in the output. It is not empty, so it survives the
			// filter at the end.
			stringBuilder.AppendLine("-");
			StringBuilder stringBuilder1 = new StringBuilder();
			// Auth URLs are listed only in broker mode, the only mode in which CheckAuth enforces
			// authentication.
			if (Program.Broker)
			{
				stringBuilder1.AppendLine(str + "Auth/{connectionID}/{authToken}");
				stringBuilder1.AppendLine(str + "Auth/{connectionID}/release");
			}
			stringBuilder1.AppendLine(str + "GetConnection/{NGT|XL|MLI}/{COMPort|IP}");
			stringBuilder1.AppendLine(str + "Connect/{printerId}");
			stringBuilder1.AppendLine(str + "Disconnect/{printerId}");
			stringBuilder1.AppendLine(str + "Delete/{printerId}");
			stringBuilder1.AppendLine(str + "Lock/{printerId}/True");
			stringBuilder1.AppendLine(str + "Lock/{printerId}/False");
			stringBuilder1.AppendLine(str + "Unlock/{printerId}");
			stringBuilder1.AppendLine(str + "GetPrinterInfo/{printerId}");
			stringBuilder1.AppendLine(str + "GetConnectionStatus/{printerId}");
			stringBuilder1.AppendLine(str + "TriggerPrint/{printerId}");
			stringBuilder1.AppendLine(str + "ResetError/{printerId}");
			stringBuilder1.AppendLine(str + "Reboot/{printerId}");
			stringBuilder1.AppendLine(str + "Stop/{printerId}");
			stringBuilder1.AppendLine(str + "GetErrorStatus/{printerId}");
			stringBuilder1.AppendLine(str + "GetErrorDetails/{printerId}");
			stringBuilder1.AppendLine(str + "GetPrintCounter/{printerId}");
			stringBuilder1.AppendLine(str + "GetFormatNames/{printerId}");
			stringBuilder1.AppendLine(str + "GetFontNames/{printerId}");
			stringBuilder1.AppendLine(str + "GetFormat/{printerId}/{formatName}");
			stringBuilder1.AppendLine(str + "SetFormat/{printerId}/{formatName}");
			stringBuilder1.AppendLine(str + "RenameFormat/{printerId}/{oldFormatName}/{newFormatName}");
			stringBuilder1.AppendLine(str + "PrintFormat/{printerId}/{formatName}");
			stringBuilder1.AppendLine(str + "SendFormat/{printerId}/{formatName} POST{stream content}");
			stringBuilder1.AppendLine(str + "GetPropertyNames/{printerId}");
			stringBuilder1.AppendLine(str + "GetPropertyAttribute/{printerId}");
			stringBuilder1.AppendLine(str + "GetProperty/{printerId}/{propertyName}");
			stringBuilder1.AppendLine(str + "GetAllProperties/{printerId}");
			stringBuilder1.AppendLine(str + "SetProperty/{printerId}/{propertyName}/{propertyValue}");
			stringBuilder1.AppendLine(str + "SetPropertyValue/{printerId}/{propertyName} POST{stream content}");
			stringBuilder1.AppendLine(str + "GetNativePropertyNames/{printerId}");
			stringBuilder1.AppendLine(str + "GetNativePropertyAttributes/{printerId}/{propertyName}");
			stringBuilder1.AppendLine(str + "GetNativeProperty/{printerId}/{propertyName}");
			stringBuilder1.AppendLine(str + "GetAllNativeProperties/{printerId}");
			stringBuilder1.AppendLine(str + "SetNativeProperty/{printerId}/{propertyName}/{propertyValue}");
			stringBuilder1.AppendLine(str + "SetNativePropertyValue/{printerId}/{propertyName} POST{stream content}");
			stringBuilder1.AppendLine(str + "GetNativeDeviceInfoNames/{printerId}");
			stringBuilder1.AppendLine(str + "GetNativeDeviceInfoAttributes/{printerId}/{deviceInfoName}");
			stringBuilder1.AppendLine(str + "GetNativeDeviceInfo/{printerId}/{deviceInfoName}");
			stringBuilder1.AppendLine(str + "GetAllNativeDeviceInfos/{printerId}");
			stringBuilder1.AppendLine(str + "GetVariableNames/{printerId}");
			stringBuilder1.AppendLine(str + "GetVariable/{printerId}/{variableName}");
			stringBuilder1.AppendLine(str + "SetVariable/{printerId}/{variableName}/{variableValue}");
			stringBuilder1.AppendLine(str + "SetVariableValue/{printerId}/{variableName} POST{stream content}");
			// Two separator lines end each printer's template block.
			stringBuilder1.AppendLine("-");
			stringBuilder1.AppendLine("-");
			string str1 = stringBuilder1.ToString();
			// Calling GetPrinterIDs_p can remove duplicate controllers from ControllerListCal as a
			// side effect. Each key is the uppercase, dash-free ID it builds.
			foreach (KeyValuePair<string, string> keyValuePair in WsGarlaVioAcontrol.GetPrinterIDs_p().ToArray())
			{
				string key = "";
				string str2 = "";
				string str3 = "";
				foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
				{
					// Only the part before the first underscore is parsed. new Guid accepts the
					// 32-digit form without dashes that GetPrinterIDs_p produces.
					if (!(controllerListCal.Printer.ID == new Guid(keyValuePair.Key.Split(new char[] { '_' })[0])))
					{
						continue;
					}
					key = controllerListCal.Printer.PrinterType.ToString();
					str2 = controllerListCal.Printer.PInterface;
					// The connection ID is derived from type and interface exactly as
					// GetConnection reports it. It is therefore the value whose token Auth
					// expects.
					str3 = WsGarlaVioAcontrol.GetConnectionID(key, str2);
					stringBuilder.AppendLine(string.Concat("PrinterName: ", controllerListCal.Printer.PrinterName));
					StringBuilder stringBuilder2 = stringBuilder;
					string str4 = "PrinterID: ";
					KeyValuePair<string, string> keyValuePair1 = keyValuePair;
					// KeyValuePair.ToString prints the pair as [key, value], so this line shows
					// both the ID and the printer name.
					stringBuilder2.AppendLine(string.Concat(str4, keyValuePair1.ToString()));
					stringBuilder.AppendLine(string.Concat("PrinterType: ", key));
					stringBuilder.AppendLine(string.Concat("Interface: ", str2));
					stringBuilder.AppendLine(string.Concat("ConnectionID: ", str3));
					stringBuilder.AppendLine("-");
					break;
				}
				// Each printer starts from a fresh copy of the templates. Without a matching
				// controller, the connection ID and type placeholders become empty text and the
				// interface placeholder stays unchanged.
				str1 = stringBuilder1.ToString().Replace("{printerId}", keyValuePair.Key);
				str1 = str1.ToString().Replace("{connectionID}", str3);
				str1 = str1.Replace("{NGT|XL|MLI}", key);
				if (str2 != "")
				{
					// Reduces the interface to its address part: the text before the first comma
					// when there is one, otherwise the text before the first colon. Example:
					// HOST:9100 becomes HOST.
					str2 = (!str2.Contains(",") ? str2.Split(new char[] { ':' })[0] : str2.Split(new char[] { ',' })[0]);
					str1 = str1.Replace("{COMPort|IP}", str2);
				}
				stringBuilder.Append(str1);
				stringBuilder.AppendLine("");
				stringBuilder.AppendLine("");
			}
			// On Windows NewLine is CR LF. Splitting on both characters yields an empty entry at
			// every line end, and the loop below drops those entries together with any blank
			// lines.
			string[] strArrays = stringBuilder.ToString().Split(Environment.NewLine.ToCharArray());
			for (int i = 0; i < (int)strArrays.Length; i++)
			{
				string str5 = strArrays[i];
				if (str5 != "")
				{
					strs.Add(str5);
				}
			}
			return strs;
		}

		/// <summary>
		/// Public entry point that logs the call and then returns GetPrinterIDs_p's list. That
		/// method's removal of duplicate controllers happens here too.
		/// </summary>
		public static List<KeyValuePair<string, string>> GetPrinterIDs()
		{
			WsGarlaVioAcontrol.DisplayMessage("GetPrinterIDs");
			return WsGarlaVioAcontrol.GetPrinterIDs_p();
		}

		/// <summary>
		/// Runs a device search through a PrinterOverviewForm for the requested type and returns
		/// one pair per printer found. The key joins type and interface with carriage returns, plus
		/// the configured name outside broker mode. The value is a ready-made GetConnection URL.
		/// </summary>
		public static List<KeyValuePair<string, string>> SearchPrinters(string printerType)
		{
			WsGarlaVioAcontrol.DisplayMessage("SearchPrinters");
			List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
			List<Printer> printers = new List<Printer>();
			// The form instance exists only to call SearchAddPrinters. Its boolean arguments
			// select which printer families are searched, and each type uses the combination
			// written here.
			PrinterOverviewForm printerOverviewForm = new PrinterOverviewForm();
			// The request text is upper-cased before it is compared with the enum member names.
			if (printerType.ToUpper() == Printer.enPrinterType.NGT.ToString())
			{
				printers = printerOverviewForm.SearchAddPrinters(true, true, false, false, false, true, true, "");
			}
			else if (printerType.ToUpper() == Printer.enPrinterType.XL.ToString())
			{
				printers = printerOverviewForm.SearchAddPrinters(true, false, true, false, false, true, true, "");
			}
			else if (printerType.ToUpper() == Printer.enPrinterType.MLI.ToString())
			{
				printers = printerOverviewForm.SearchAddPrinters(true, false, false, true, false, true, true, "");
			}
			else if (printerType.ToUpper() == Printer.enPrinterType.XL7000.ToString())
			{
				printers = printerOverviewForm.SearchAddPrinters(true, false, false, false, true, true, true, "");
			}
			else if (printerType.ToUpper() == Printer.enPrinterType.Draviria.ToString())
			{
				printers = printerOverviewForm.SearchAddPrinters(true, false, false, false, false, true, true, "");
			}
			else if (printerType.ToUpper() == Printer.enPrinterType.IJ.ToString())
			{
				printers = printerOverviewForm.SearchAddPrinters(true, false, false, false, false, false, true, "");
			}
			else
			{
				// Any unrecognized type, including an empty one, searches with every flag set. A
				// null type throws at ToUpper before this point.
				printers = printerOverviewForm.SearchAddPrinters(true, true, true, true, true, true, true, "");
			}
			foreach (Printer printer in printers)
			{
				// Example: an XL printer on HOST:9100 gives Url() plus "GetConnection/XL/HOST".
				// Only the text before the first colon is used.
				string str = string.Concat(new string[] { WsGarlaVioAcontrol.Url(), "GetConnection/", printer.PrinterType.ToString(), "/", printer.PInterface.Split(new char[] { ':' })[0] });
				// In broker mode the key has no printer name, and configured controllers are not
				// consulted.
				if (Program.Broker)
				{
					keyValuePairs.Add(new KeyValuePair<string, string>(string.Concat(printer.PrinterType.ToString(), "\r", printer.PInterface), str));
				}
				else
				{
					// Copies the name of the first configured printer with the same interface and
					// series onto the search result, so a known printer is shown under its
					// configured name.
					foreach (FormController formController in FormControllerManager.DefInstance.ControllerListCal)
					{
						if (formController.Printer == null || !(formController.Printer.PInterface == printer.PInterface) || !(formController.Printer.PrinterSeries == printer.PrinterSeries))
						{
							continue;
						}
						printer.PrinterName = formController.Printer.PrinterName;
						break;
					}
					// Example key: XL, a carriage return, HOST:9100, a carriage return, then the
					// printer name.
					keyValuePairs.Add(new KeyValuePair<string, string>(string.Concat(new string[] { printer.PrinterType.ToString(), "\r", printer.PInterface, "\r", printer.PrinterName }), str));
				}
			}
			return keyValuePairs;
		}

		/// <summary>
		/// Lists configured printers as pairs of ID and name. The ID is the Guid in uppercase
		/// without dashes or braces. When several controllers share one ID, only one pair is
		/// produced, and the controller matched for each repeat is removed from the shared
		/// ControllerListCal.
		/// </summary>
		private static List<KeyValuePair<string, string>> GetPrinterIDs_p()
		{
			List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
			List<FormController> formControllers = new List<FormController>();
			// Projects every controller that has a printer onto its formatted ID. ToList fixes the
			// sequence before the loop starts, and an ID appears once for each controller that
			// carries it.
			foreach (string list in (from item in FormControllerManager.DefInstance.ControllerListCal
			where item.Printer != null
			select item into item
			select item.Printer.ID.ToString().ToUpper().Replace("-", "").Replace("{", "").Replace("}", "")).ToList<string>())
			{
				foreach (FormController formController in FormControllerManager.DefInstance.ControllerListCal)
				{
					// The first controller whose printer has this ID supplies the name and, when
					// the ID repeats, is the one queued for removal.
					if (formController.Printer == null || !(formController.Printer.ID == new Guid(list.Split(new char[] { '_' })[0])))
					{
						continue;
					}
					// A pair already present for this ID marks a repeat. The controller is queued
					// for removal instead of being listed twice.
					foreach (KeyValuePair<string, string> keyValuePair in keyValuePairs)
					{
						if (keyValuePair.Key != list)
						{
							continue;
						}
						formControllers.Add(formController);
					}
					if (formControllers.Contains(formController))
					{
						break;
					}
					// First occurrence of the ID: record it with the printer's configured name.
					keyValuePairs.Add(new KeyValuePair<string, string>(list, formController.Printer.PrinterName));
					break;
				}
			}
			// Removal waits until the loops are finished, because changing ControllerListCal while
			// a foreach enumerates it throws InvalidOperationException.
			foreach (FormController formController1 in formControllers)
			{
				FormControllerManager.DefInstance.ControllerListCal.Remove(formController1);
			}
			return keyValuePairs;
		}

		/// <summary>
		/// Resolves an ID for log messages. It returns the configured printer name when a
		/// controller matches, otherwise the ID itself. Text after the first underscore is ignored,
		/// and an ID that does not parse as a Guid comes back unchanged through the catch.
		/// </summary>
		private static string PrinterName(string printerId)
		{
			string str;
			try
			{
				foreach (FormController formController in FormControllerManager.DefInstance.ControllerListCal)
				{
					if (formController.Printer == null || !(formController.Printer.ID == new Guid(printerId.Split(new char[] { '_' })[0])))
					{
						continue;
					}
					return formController.Printer.PrinterName;
				}
				return printerId;
			}
			catch (Exception)
			{
				str = printerId;
			}
			return str;
		}

		/// <summary>
		/// Returns details of one printer as name-value pairs. A plain ID yields a fixed set of
		/// configuration fields, plus live driver fields while the printer is connected. An ID with
		/// underscore-separated suffixes yields only the fields those suffixes name. Example:
		/// ID_PrinterName_Status returns the printer name and, when connected, the driver status.
		/// </summary>
		public static List<KeyValuePair<string, string>> GetPrinterInfo(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetPrinterInfo: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				// Controllers without a PrinterInfoButton are skipped here, unlike in most other
				// lookups of this class.
				if (controller.Printer == null || !(controller.Printer.ID == new Guid(printerId.Split(new char[] { '_' })[0])) || controller.PrinterInfoButton == null)
				{
					continue;
				}
				// Split returns at least one element, so a length of 1 or less means the ID
				// carries no suffix and every field is reported.
				if (printerId.Split(new char[] { '_' }).Length <= 1)
				{
					keyValuePairs.Add(new KeyValuePair<string, string>("ID", controller.Printer.ID.ToString().ToUpper().Replace("-", "").Replace("{", "").Replace("}", "")));
					keyValuePairs.Add(new KeyValuePair<string, string>("PrinterName", controller.Printer.PrinterName));
					keyValuePairs.Add(new KeyValuePair<string, string>("PrinterType", controller.Printer.PrinterType.ToString()));
					keyValuePairs.Add(new KeyValuePair<string, string>("PrinterGroup", controller.Printer.IsPrinterGroup.ToString()));
					keyValuePairs.Add(new KeyValuePair<string, string>("Interface", controller.Printer.PInterface));
					keyValuePairs.Add(new KeyValuePair<string, string>("ProxyPort", controller.Printer.ProxyPort));
					// Driver fields are read under the driver lock and only while connected. A
					// disconnected printer therefore reports just its configuration fields.
					if (controller.Driver != null)
					{
						lock (controller.Driver)
						{
							if (controller.Driver.IsConnected)
							{
								keyValuePairs.Add(new KeyValuePair<string, string>("PrinterDescription", controller.Driver.PrinterDescription));
								keyValuePairs.Add(new KeyValuePair<string, string>("PrinterID", controller.Driver.PrinterID.ToString()));
								keyValuePairs.Add(new KeyValuePair<string, string>("IsDemoMode", controller.Driver.IsDemoMode.ToString()));
								keyValuePairs.Add(new KeyValuePair<string, string>("IsSerialConnected", controller.Driver.IsSerialConnected.ToString()));
								keyValuePairs.Add(new KeyValuePair<string, string>("Status", controller.Driver.Status));
								keyValuePairs.Add(new KeyValuePair<string, string>("ErrorStatus", controller.Driver.ErrorStatus));
							}
						}
					}
				}
				else
				{
					// Every segment, including the leading Guid, is compared with the field names
					// without regard to case. The Guid segment matches none of them and adds
					// nothing.
					string[] strArrays = printerId.Split(new char[] { '_' });
					for (int i = 0; i < (int)strArrays.Length; i++)
					{
						string str = strArrays[i];
						if (str.ToLower(CultureInfo.InvariantCulture) == "PrinterName".ToLower(CultureInfo.InvariantCulture))
						{
							keyValuePairs.Add(new KeyValuePair<string, string>("PrinterName", controller.Printer.PrinterName));
						}
						else if (str.ToLower(CultureInfo.InvariantCulture) == "PrinterSeries".ToLower(CultureInfo.InvariantCulture))
						{
							keyValuePairs.Add(new KeyValuePair<string, string>("PrinterType", controller.Printer.PrinterType.ToString()));
						}
						else if (str.ToLower(CultureInfo.InvariantCulture) == "PrinterGroup".ToLower(CultureInfo.InvariantCulture))
						{
							keyValuePairs.Add(new KeyValuePair<string, string>("PrinterGroup", controller.Printer.IsPrinterGroup.ToString()));
						}
						else if (str.ToLower(CultureInfo.InvariantCulture) == "Interface".ToLower(CultureInfo.InvariantCulture))
						{
							keyValuePairs.Add(new KeyValuePair<string, string>("Interface", controller.Printer.PInterface));
						}
						else if (str.ToLower(CultureInfo.InvariantCulture) == "ProxyPort".ToLower(CultureInfo.InvariantCulture))
						{
							keyValuePairs.Add(new KeyValuePair<string, string>("ProxyPort", controller.Printer.ProxyPort));
						}
						// Driver-backed fields need a driver and a live connection. Without them
						// the segment ends here, after any configuration field it matched has been
						// added.
						if (controller.Driver == null)
						{
							continue;
						}
						// The lock is taken separately for each segment, so other callers can use
						// the driver between segments.
						lock (controller.Driver)
						{
							if (!controller.Driver.IsConnected)
							{
								continue;
							}
							if (str.ToLower(CultureInfo.InvariantCulture) == "PrinterDescription".ToLower(CultureInfo.InvariantCulture))
							{
								keyValuePairs.Add(new KeyValuePair<string, string>("PrinterDescription", controller.Driver.PrinterDescription));
							}
							if (str.ToLower(CultureInfo.InvariantCulture) == "Status".ToLower(CultureInfo.InvariantCulture))
							{
								keyValuePairs.Add(new KeyValuePair<string, string>("Status", controller.Driver.Status));
								continue;
							}
							if (str.ToLower(CultureInfo.InvariantCulture) == "ErrorStatus".ToLower(CultureInfo.InvariantCulture))
							{
								keyValuePairs.Add(new KeyValuePair<string, string>("Status", controller.Driver.ErrorStatus));
								continue;
							}
							if (str.ToLower(CultureInfo.InvariantCulture) == "PrinterID".ToLower(CultureInfo.InvariantCulture))
							{
								keyValuePairs.Add(new KeyValuePair<string, string>("PrinterID", controller.Driver.PrinterID.ToString()));
								continue;
							}
							if (str.ToLower(CultureInfo.InvariantCulture) == "IsDemoMode".ToLower(CultureInfo.InvariantCulture))
							{
								keyValuePairs.Add(new KeyValuePair<string, string>("IsDemoMode", controller.Driver.IsDemoMode.ToString()));
								continue;
							}
							if (!(str.ToLower(CultureInfo.InvariantCulture) == "IsSerialConnected".ToLower(CultureInfo.InvariantCulture)))
							{
								continue;
							}
							keyValuePairs.Add(new KeyValuePair<string, string>("IsSerialConnected", controller.Driver.IsSerialConnected.ToString()));
						}
					}
				}
			}
			return keyValuePairs;
		}

		/// <summary>
		/// Reports whether the matching printer's driver is connected. It returns false when no
		/// controller with a driver matches. The ID must be a full Guid: new Guid throws
		/// FormatException on anything else, which is logged for each controller and leads to
		/// false.
		/// </summary>
		public static bool GetConnectionStatus(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetConnectionStatus: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer != null && controller.Driver != null && controller.Printer.ID == new Guid(printerId))
					{
						bool isConnected = false;
						lock (controller.Driver)
						{
							isConnected = controller.Driver.IsConnected;
						}
						// The state is read under the driver lock and returned after the lock is
						// released.
						return isConnected;
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return false;
		}

		/// <summary>
		/// Reads the caller's address from the current WCF operation context. Outside a service
		/// call OperationContext.Current is null. The resulting exception is logged and an empty
		/// string is returned.
		/// </summary>
		private static string GetClientIP()
		{
			string clientIP = string.Empty;
			try
			{
				clientIP = ((System.ServiceModel.Channels.RemoteEndpointMessageProperty)OperationContext.Current.IncomingMessageProperties[System.ServiceModel.Channels.RemoteEndpointMessageProperty.Name]).Address;
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				Logger.Log(exception, "", "Ws_garlavio_acontrol");
			}
			return clientIP;
		}

		/// <summary>
		/// Derives a short connection ID from printer type and interface. The ASCII bytes of
		/// type_interface are encrypted with that same text as the passphrase and Base64-encoded.
		/// Then +, = and / are removed, and a slice starting at index 1, as long as the input text,
		/// is upper-cased. Example: for XL_HOST:9100, which has 12 characters, the result has 12
		/// characters.
		/// </summary>
		private static string GetConnectionID(string printerType, string ip_com)
		{
			string str = printerType + "_" + ip_com;
			byte[] numArray = Encoding.ASCII.GetBytes(str);
			// Crypt.Passphrase is global state. It is set right before Encrypt so that the key
			// comes from the same text being encrypted. Auth and GetAuth repeat this sequence, so
			// equal input gives equal tokens.
			global::Crypt.Passphrase = str;
			// Substring needs the stripped Base64 text to be at least one character longer than
			// the input. Otherwise ArgumentOutOfRangeException reaches the caller.
			return Convert.ToBase64String(global::Crypt.DefInstance.Encrypt(numArray)).Replace("+", "").Replace("=", "").Replace("/", "").Substring(1, str.Length).ToUpper();
		}

		/// <summary>
		/// Produces the token that Auth accepts for the given text, using the GetConnectionID
		/// derivation. It returns an empty string unless password equals the ShortGuid text
		/// computed in the condition.
		/// </summary>
		public static string GetAuth(string printerId, string password)
		{
			if (password != Functions.ShortGuid(Guid.Parse("00000000-0000-0000-0000-000000000000"), 0))
			{
				return "";
			}
			byte[] numArray = Encoding.ASCII.GetBytes(printerId);
			global::Crypt.Passphrase = printerId;
			// The slice length is printerId.Length, so the token is as long as the text it was
			// derived from.
			return Convert.ToBase64String(global::Crypt.DefInstance.Encrypt(numArray)).Replace("+", "").Replace("=", "").Replace("/", "").Substring(1, printerId.Length).ToUpper();
		}

		/// <summary>
		/// Registers or releases the caller's IP. An IP that is not yet listed is added when
		/// authToken equals the token derived from connectionID. An IP that is already listed is
		/// not checked again. The token release removes the IP and returns true. Otherwise the
		/// result tells whether the IP is listed afterwards.
		/// </summary>
		public static bool Auth(string connectionID, string authToken)
		{
			WsGarlaVioAcontrol.DisplayMessage("Auth: " + connectionID);
			// GetClientIP returns an empty string instead of throwing when no address is
			// available. That value then replaces this default.
			string clientIP = "127.0.0.1";
			try
			{
				clientIP = WsGarlaVioAcontrol.GetClientIP();
				if (!WsGarlaVioAcontrol.authentificatedIPs.Contains(clientIP))
				{
					byte[] numArray = Encoding.ASCII.GetBytes(connectionID);
					global::Crypt.Passphrase = connectionID;
					// Same derivation as GetConnectionID and GetAuth, applied to connectionID.
					string upper = Convert.ToBase64String(global::Crypt.DefInstance.Encrypt(numArray)).Replace("+", "").Replace("=", "").Replace("/", "").Substring(1, connectionID.Length).ToUpper();
					if (authToken == upper && !WsGarlaVioAcontrol.authentificatedIPs.Contains(clientIP))
					{
						WsGarlaVioAcontrol.authentificatedIPs.Add(clientIP);
					}
					else if (WsGarlaVioAcontrol.authentificatedIPs.Contains(clientIP))
					{
						WsGarlaVioAcontrol.authentificatedIPs.Remove(clientIP);
					}
				}
				// release is compared without regard to case. The IP is removed if present, and
				// the result is true either way.
				if (authToken.ToLower(CultureInfo.InvariantCulture) == "release")
				{
					if (WsGarlaVioAcontrol.authentificatedIPs.Contains(clientIP))
					{
						WsGarlaVioAcontrol.authentificatedIPs.Remove(clientIP);
					}
					return true;
				}
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				Logger.Log(exception, "Auth", "");
			}
			// After an exception the result reflects the list as it stands, so a caller listed
			// before the failure still gets true.
			return WsGarlaVioAcontrol.authentificatedIPs.Contains(clientIP);
		}

		/// <summary>
		/// Authentication gate used by almost every printer operation. Outside broker mode it
		/// returns the ID unchanged. In broker mode it returns the ID only when the caller's IP is
		/// non-empty and listed. Otherwise it returns the Guid.Empty string, and the lookup that
		/// follows uses that value instead of the requested printer.
		/// </summary>
		private static string CheckAuth(string authPrinter)
		{
			if (!Program.Broker)
			{
				return authPrinter;
			}
			try
			{
				string clientIP = WsGarlaVioAcontrol.GetClientIP();
				// The length check keeps an empty address from passing, even if an empty string
				// was ever added to the list.
				if (clientIP.Length > 0 && WsGarlaVioAcontrol.authentificatedIPs.Contains(clientIP))
				{
					return authPrinter;
				}
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				Logger.Log(exception, "CheckAuth", "");
			}
			// Connect treats this value as a refusal and stops. The other methods go on and look
			// up a printer with this ID.
			return Guid.Empty.ToString();
		}

		/// <summary>
		/// Removes the first controller whose printer ID matches, through
		/// FormControllerManager.RemoveController, and reports whether one was found. Matching
		/// happens in the loop and removal after it, so the list is not changed while it is being
		/// enumerated.
		/// </summary>
		public static bool Delete(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("Delete: " + WsGarlaVioAcontrol.PrinterName(printerId));
			FormController formController = null;
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					formController = controllerListCal;
					break;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			if (formController == null)
			{
				return false;
			}
			FormControllerManager.DefInstance.RemoveController(formController);
			return true;
		}

		/// <summary>
		/// Triggers a print on the matching printer's driver under the driver lock and returns true
		/// after the first match. An exception for one controller is logged and the search
		/// continues, ending in false if no call succeeds.
		/// </summary>
		public static bool TriggerPrint(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("TriggerPrint: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						controller.Driver.TriggerPrint(true);
					}
					return true;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return false;
		}

		/// <summary>
		/// Same lookup and result rules as TriggerPrint, calling ResetError on the driver.
		/// </summary>
		public static bool ResetError(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("ResetError: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						controller.Driver.ResetError();
					}
					return true;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return false;
		}

		/// <summary>
		/// Same lookup and result rules as TriggerPrint, calling Reboot on the driver.
		/// </summary>
		public static bool Reboot(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("Reboot: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						controller.Driver.Reboot();
					}
					return true;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return false;
		}

		/// <summary>
		/// Same lookup and result rules as TriggerPrint, calling StopAndWait. The driver lock is
		/// held until that call returns, so other operations on this driver wait as well.
		/// </summary>
		public static bool Stop(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("Stop: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						controller.Driver.StopAndWait();
					}
					return true;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the driver's ErrorStatus for the first matching printer with a driver. The text
		/// not connected is produced here, not by the driver, when no such printer exists or every
		/// attempt threw.
		/// </summary>
		public static string GetErrorStatus(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetErrorStatus: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					string errorStatus = "";
					lock (controller.Driver)
					{
						errorStatus = controller.Driver.ErrorStatus;
					}
					return errorStatus;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return "not connected";
		}

		/// <summary>
		/// Returns pending errors as a flat list with two entries per error, read under the driver
		/// lock. Results from every matching controller are appended. An exception for one
		/// controller is logged, and the entries already added are kept.
		/// </summary>
		public static List<string> GetErrorDetails(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			List<string> strs = new List<string>();
			WsGarlaVioAcontrol.DisplayMessage("GetErrorDetails: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						// The array is consumed two entries per error, so it must hold at least
						// twice PendingErrorsCount entries. A shorter array throws
						// IndexOutOfRangeException, which is logged.
						string[] strArrays = controller.Driver.PendingErrorDescriptions();
						int pendingErrorsCount = controller.Driver.PendingErrorsCount;
						// num is the index of the last consumed entry. It starts at -1 so that the
						// first pre-increment reads index 0.
						int num = -1;
						for (int i = 0; i < pendingErrorsCount; i++)
						{
							string str = "";
							string str1 = "";
							// For these three series, both entries are passed through unchanged.
							if (controller.Printer != null && (controller.Printer.PrinterSeries == Printer.TYPE_53_Series || controller.Printer.PrinterSeries == Printer.TYPE_APC_Series || controller.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series))
							{
								num = num + 1;
								str = strArrays[num];
								num = num + 1;
								str1 = strArrays[num];
							}
							else
							{
								num = num + 1;
								// For other series, characters 1 to 3 of the first entry are taken
								// as an error code and expanded. Example: an entry X123 yields
								// code 123 and the line "[123] " followed by
								// ErrorDescription("123").
								string str2 = strArrays[num].Substring(1, 3);
								str = string.Concat(new string[] { "[", str2, "] ", controller.Driver.ErrorDescription(str2) });
								num = num + 1;
								str1 = strArrays[num];
							}
							strs.Add(str);
							strs.Add(str1);
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return strs;
		}

		/// <summary>
		/// Returns the driver's PrintCounter text, converted with Functions.Val, for the first
		/// matching printer. It returns 0 when none matches or every attempt throws.
		/// </summary>
		public static long GetPrintCounter(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetPrintCounter: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					long num = 0L;
					lock (controller.Driver)
					{
						num = Functions.Val(controller.Driver.PrintCounter);
					}
					return num;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return (long)0;
		}

		/// <summary>
		/// Connects a printer, optionally replacing its connection string first. A refusal by
		/// CheckAuth, or a Connect already running for this ID, returns false at once. The printer
		/// is disconnected first and then connected through its info button on the application
		/// form. A printer without that button only reports its current connection state.
		/// </summary>
		public static bool Connect(string printerId, string connectionString = "")
		{
			string str = WsGarlaVioAcontrol.CheckAuth(printerId);
			// Connect is the one operation that checks for the CheckAuth sentinel and stops. It
			// logs the original ID rather than the sentinel.
			if (str == Guid.Empty.ToString())
			{
				WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "No Auth: Connect ", WsGarlaVioAcontrol.PrinterName(printerId), ", ", connectionString }));
				return false;
			}
			printerId = str;
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "Connect: ", WsGarlaVioAcontrol.PrinterName(printerId), ", ", connectionString }));
			// Re-entry guard: a second Connect or GetConnection for the same ID is refused while
			// this one runs.
			if (WsGarlaVioAcontrol._lockList.Contains(printerId))
			{
				return false;
			}
			WsGarlaVioAcontrol._lockList.Add(printerId);
			// Disconnect runs CheckAuth again, with the same outcome, and drops any existing
			// connection so the loop below finds the driver disconnected.
			WsGarlaVioAcontrol.Disconnect(printerId);
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					// A driver that is still connected after the Disconnect call is left alone and
					// the search moves on, which ends in false.
					if (controller.Driver != null && controller.Driver.IsConnected)
					{
						continue;
					}
					// An empty connectionString keeps the driver's current setting.
					if (connectionString != "")
					{
						controller.Driver.ConnectionString = connectionString;
					}
					if (controller.PrinterInfoButton != null)
					{
						// ApplicationForm.Connect makes the connection. Its result is returned
						// after the ID leaves the lock list.
						bool flag = ApplicationForm.DefInstance.Connect(controller.PrinterInfoButton, true, true, true);
						if (WsGarlaVioAcontrol._lockList.Contains(printerId))
						{
							WsGarlaVioAcontrol._lockList.Remove(printerId);
						}
						return flag;
					}
					// Without an info button, a controller without a driver is skipped. A
					// controller with a driver returns its connection state without any connect
					// attempt.
					if (controller.Driver == null)
					{
						continue;
					}
					if (WsGarlaVioAcontrol._lockList.Contains(printerId))
					{
						WsGarlaVioAcontrol._lockList.Remove(printerId);
					}
					bool isConnected = false;
					lock (controller.Driver)
					{
						isConnected = controller.Driver.IsConnected;
					}
					return isConnected;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			// Reached when no controller produced a result. Clearing the lock entry keeps a later
			// Connect for this ID from being refused.
			if (WsGarlaVioAcontrol._lockList.Contains(printerId))
			{
				WsGarlaVioAcontrol._lockList.Remove(printerId);
			}
			return false;
		}

		/// <summary>
		/// Finds the ID of a non-group printer whose type name contains printerseries, compared
		/// without case, and whose interface fits connectionstring. Outside broker mode the
		/// interface must equal the connection string, with or without the printer's own port. In
		/// broker mode the first printer of that type decides: one with a port is retargeted to the
		/// new host, and one without a port must pass HasAddress. The result is the Guid in
		/// uppercase without dashes.
		/// </summary>
		public static string GetGuid(string connectionstring, string printerseries)
		{
			Guid printerGuid = Guid.Empty;
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				// Contains is used, not equality, so the series XL also matches a type whose name
				// contains XL, such as XL7000.
				if (!controllerListCal.Printer.PrinterType.ToString().ToLower(CultureInfo.InvariantCulture).Contains(printerseries.ToLower(CultureInfo.InvariantCulture)) || controllerListCal.Printer.IsPrinterGroup)
				{
					continue;
				}
				string port = "";
				// port is the text after the first colon of the configured interface, or empty
				// when it has no colon.
				if (controllerListCal.Printer.PInterface.Contains<char>(':'))
				{
					port = controllerListCal.Printer.PInterface.Split(new char[] { ':' })[1];
				}
				if (!Program.Broker)
				{
					// Example: interface HOST:9100 matches connectionstring HOST or HOST:9100.
					// With no colon, port is empty, so only exact equality or the text with a
					// trailing colon matches.
					if (!(controllerListCal.Printer.PInterface == connectionstring) && !(controllerListCal.Printer.PInterface == string.Concat(connectionstring, ":", port)))
					{
						continue;
					}
					printerGuid = controllerListCal.Printer.ID;
					break;
				}
				else
				{
					// This writes the new host into both the printer settings and the driver's
					// connection string. It changes shared configuration, not just the lookup
					// result.
					if (controllerListCal.Printer.PInterface.Contains<char>(':'))
					{
						printerGuid = controllerListCal.Printer.ID;
						controllerListCal.Printer.PInterface = string.Concat(connectionstring, ":", port);
						if (controllerListCal.Driver == null)
						{
							break;
						}
						controllerListCal.Driver.ConnectionString = string.Concat(connectionstring, ":", port);
						break;
					}
					// A printer without a port matches only when HasAddress accepts the connection
					// string.
					if (!controllerListCal.Printer.HasAddress(connectionstring))
					{
						continue;
					}
					printerGuid = controllerListCal.Printer.ID;
					break;
				}
			}
			// Guid.ToString gives the dashed form. Removing the dashes and upper-casing gives the
			// 32-character ID the other operations use. With no match this is the Guid.Empty value
			// in that form.
			return printerGuid.ToString().Replace("-", "").ToUpper();
		}

		/// <summary>
		/// Returns "ID,connectionID" for the printer at the given type and address, connecting it
		/// through the application form first if it is not connected. busy means another Connect or
		/// GetConnection holds this ID. no printer means nothing matched or every match was
		/// skipped. No CheckAuth is applied here, and the connection ID returned is the text from
		/// which Auth derives its expected token.
		/// </summary>
		public static string GetConnection(string printerType, string connectionString)
		{
			WsGarlaVioAcontrol.DisplayMessage("GetConnection: " + printerType + ", " + connectionString);
			string guid = WsGarlaVioAcontrol.GetGuid(connectionString, printerType);
			// The lock list is keyed by the formatted Guid, which is the same form Connect
			// receives when a client passes this ID back.
			if (WsGarlaVioAcontrol._lockList.Contains(guid))
			{
				return "busy";
			}
			WsGarlaVioAcontrol._lockList.Add(guid);
			// Builds the printer buttons on the application form when they are missing, and on
			// every call in broker mode. The connect path below skips controllers without a
			// PrinterInfoButton.
			if (Program.Broker || ApplicationForm.DefInstance.PrinterInfoButtons == null)
			{
				ApplicationForm.DefInstance.ShowPrintersScrollable(AppConfig.GetInstance.ViewHorizontal, true);
			}
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || !(controller.Printer.ID == new Guid(guid)))
					{
						continue;
					}
					string connectionId = WsGarlaVioAcontrol.GetConnectionID(controller.Printer.PrinterType.ToString(), controller.Printer.PInterface);
					// Disconnected or driverless: connect through the info button, skipping
					// controllers that have none. The pair is returned whatever
					// ApplicationForm.Connect reports.
					if (controller.Driver != null && !controller.Driver.IsConnected || controller.Driver == null)
					{
						if (controller.PrinterInfoButton == null)
						{
							continue;
						}
						WsGarlaVioAcontrol.Disconnect(guid);
						ApplicationForm.DefInstance.Connect(controller.PrinterInfoButton, true, true, true);
						// Both paths return the same text. The check only decides whether the lock
						// entry still needs removing.
						if (!WsGarlaVioAcontrol._lockList.Contains(guid))
						{
							return guid + "," + connectionId;
						}
						WsGarlaVioAcontrol._lockList.Remove(guid);
						return guid + "," + connectionId;
					}
					else if (controller.Driver != null && controller.Driver.IsConnected)
					{
						if (!WsGarlaVioAcontrol._lockList.Contains(guid))
						{
							return guid + "," + connectionId;
						}
						WsGarlaVioAcontrol._lockList.Remove(guid);
						return guid + "," + connectionId;
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			// No usable controller was found. The ID is released before no printer is reported.
			if (WsGarlaVioAcontrol._lockList.Contains(guid))
			{
				WsGarlaVioAcontrol._lockList.Remove(guid);
			}
			return "no printer";
		}

		/// <summary>
		/// Disconnects the matching printer. A single printer returns true once found, and its
		/// driver is disconnected only if it is connected. A printer group is disconnected when
		/// connected, but the search goes on, so the result is true only for a matching non-group
		/// printer.
		/// </summary>
		public static bool Disconnect(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("Disconnect: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					if (!controller.Printer.IsPrinterGroup)
					{
						if (controller.Driver.IsConnected)
						{
							controller.DisconnectDriver();
						}
						return true;
					}
					else
					{
						if (PrinterGroup.IsConnected(controller))
						{
							PrinterGroup.Disconnect(controller);
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return false;
		}

		/// <summary>
		/// Clears the lock flag through SetProperty's IsLocked branch. SetProperty runs CheckAuth
		/// on the ID again.
		/// </summary>
		public static bool Unlock(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("Unlock: " + WsGarlaVioAcontrol.PrinterName(printerId));
			return WsGarlaVioAcontrol.SetProperty(printerId, "IsLocked", "False");
		}

		/// <summary>
		/// Sets the lock flag from the disconnect text and, when that text is true in any case,
		/// also disconnects the printer. The result is SetProperty's result. Text that
		/// Convert.ToBoolean cannot parse makes it false and skips the disconnect unless the text
		/// is true.
		/// </summary>
		public static bool Lock(string printerId, string disconnect)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "Lock: ", WsGarlaVioAcontrol.PrinterName(printerId), " disconnect: ", disconnect }));
			bool locked = WsGarlaVioAcontrol.SetProperty(printerId, "IsLocked", disconnect);
			if (disconnect.ToLower(CultureInfo.InvariantCulture) == "true")
			{
				WsGarlaVioAcontrol.Disconnect(printerId);
			}
			return locked;
		}

		/// <summary>
		/// Reads the request body as UTF-8 text and passes it to SetVariable. A body over the
		/// ReadStreamToEnd limit, or an empty body, returns false without touching the printer.
		/// </summary>
		public static bool SetVariableValue(string printerId, string variableName, Stream variableValue)
		{
			bool flag = false;
			byte[] numArray = WsGarlaVioAcontrol.ReadStreamToEnd(variableValue, ref flag);
			if (flag || (int)numArray.Length == 0)
			{
				return false;
			}
			return WsGarlaVioAcontrol.SetVariable(printerId, variableName, Encoding.UTF8.GetString(((IEnumerable<byte>)numArray).ToArray<byte>()));
		}

		/// <summary>
		/// Writes a value to every variable whose full name matches, ignoring case and surrounding
		/// spaces, in both Variables and FreeVariables of the matching printer. It returns true
		/// when a variable matched, even if the value was already equal. SetVariableContent, with
		/// the driver's last set format, is sent only for changed values.
		/// </summary>
		public static bool SetVariable(string printerId, string variableName, string variableValue)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "SetVariable: ", WsGarlaVioAcontrol.PrinterName(printerId), " variable: ", variableName, "=", variableValue }));
			bool flag = false;
			bool flag1 = false;
			// The null check comes after the log message. string.Concat treats null as empty, so
			// the logging cannot fail on it.
			if (variableName == null)
			{
				throw new ArgumentNullException("variableName");
			}
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						if (controller.Driver.Variables != null)
						{
							foreach (PrinterVariable printerVariable in
								from variable in controller.Driver.Variables
								where variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == variableName.ToLower(CultureInfo.InvariantCulture).Trim()
								select variable)
							{
								flag = true;
								// An equal value is skipped, so the printer is not sent an
								// unchanged variable.
								if (printerVariable.Value == variableValue)
								{
									continue;
								}
								printerVariable.Value = variableValue;
								controller.Driver.SetVariableContent(printerVariable.FullName, printerVariable.Value, controller.Driver.LastSetFormat);
								flag1 = true;
							}
						}
						if (controller.Driver.FreeVariables != null)
						{
							foreach (PrinterVariable freeVariable in
								from variable in controller.Driver.FreeVariables
								where variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() == variableName.ToLower(CultureInfo.InvariantCulture).Trim()
								select variable)
							{
								flag = true;
								if (freeVariable.Value == variableValue)
								{
									continue;
								}
								freeVariable.Value = variableValue;
								controller.Driver.SetVariableContent(freeVariable.FullName, freeVariable.Value, controller.Driver.LastSetFormat);
								flag1 = true;
							}
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					// An exception on any matching controller resets the result to false, even
					// after an earlier match. A later successful match sets it back to true.
					flag = false;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
					continue;
				}
			}
			return flag;
		}

		/// <summary>
		/// Returns the value of the first variable whose full name matches, ignoring case and
		/// surrounding spaces. Variables are searched before FreeVariables, and an empty string
		/// means no match.
		/// </summary>
		public static string GetVariable(string printerId, string variableName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "GetVariable: ", WsGarlaVioAcontrol.PrinterName(printerId), " variable: ", variableName }));
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						if (controller.Driver.Variables != null)
						{
							foreach (PrinterVariable variable in controller.Driver.Variables)
							{
								if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() != variableName.ToLower(CultureInfo.InvariantCulture).Trim())
								{
									continue;
								}
								return variable.Value;
							}
						}
						if (controller.Driver.FreeVariables != null)
						{
							foreach (PrinterVariable freeVariable in controller.Driver.FreeVariables)
							{
								if (freeVariable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() != variableName.ToLower(CultureInfo.InvariantCulture).Trim())
								{
									continue;
								}
								return freeVariable.Value;
							}
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return "";
		}

		/// <summary>
		/// Assigns values from name-value pairs to matching variables of the printer, matched as in
		/// SetVariable. It only changes the Value property of the PrinterVariable objects and makes
		/// no SetVariableContent call. The result is true unless an exception occurred, even when
		/// nothing matched or no printer was found.
		/// </summary>
		public static bool SetVariables(string printerId, List<KeyValuePair<string, string>> variables)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("SetVariables: " + WsGarlaVioAcontrol.PrinterName(printerId));
			bool flag = true;
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						if (controller.Driver.Variables != null)
						{
							foreach (PrinterVariable variable in controller.Driver.Variables)
							{
								// Every pair is checked against every variable. When two pairs
								// name the same variable, the later pair's value remains.
								foreach (KeyValuePair<string, string> variable1 in variables)
								{
									if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() != variable1.Key.ToLower(CultureInfo.InvariantCulture).Trim())
									{
										continue;
									}
									variable.Value = variable1.Value;
								}
							}
						}
						if (controller.Driver.FreeVariables != null)
						{
							foreach (PrinterVariable freeVariable in controller.Driver.FreeVariables)
							{
								foreach (KeyValuePair<string, string> keyValuePair in variables)
								{
									if (freeVariable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() != keyValuePair.Key.ToLower(CultureInfo.InvariantCulture).Trim())
									{
										continue;
									}
									freeVariable.Value = keyValuePair.Value;
								}
							}
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					// One failing controller makes the whole result false. Later controllers are
					// still processed.
					flag = false;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
					continue;
				}
			}
			return flag;
		}

		/// <summary>
		/// Passes serialization data to the driver of every matching printer and combines the
		/// results with a logical AND. With no matching printer the result stays true. An exception
		/// is logged and leaves the result unchanged.
		/// </summary>
		public static bool AddSerializationData(string printerId, List<KeyValuePair<string, string>> variables)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("AddSerializationData: " + WsGarlaVioAcontrol.PrinterName(printerId));
			bool flag = true;
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						flag = flag & controller.Driver.AddSerializationData(variables);
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return flag;
		}

		/// <summary>
		/// Counterpart of AddSerializationData that deletes entries through the driver, with the
		/// same combination of results. It writes no status message.
		/// </summary>
		public static bool DeleteSerializationData(string printerId, List<string> variables)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			bool flag = true;
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						flag = flag & controller.Driver.DeleteSerializationData(variables);
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return flag;
		}

		/// <summary>
		/// Lists the matching printer's variables as pairs of short Name and Value, Variables first
		/// and then FreeVariables. It uses Name rather than FullName, and duplicate names are kept.
		/// </summary>
		public static List<KeyValuePair<string, string>> GetVariables(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetVariables: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						if (controller.Driver.Variables != null)
						{
							keyValuePairs.AddRange(
								from variable in controller.Driver.Variables
								select new KeyValuePair<string, string>(variable.Name, variable.Value));
						}
						if (controller.Driver.FreeVariables != null)
						{
							keyValuePairs.AddRange(
								from variable in controller.Driver.FreeVariables
								select new KeyValuePair<string, string>(variable.Name, variable.Value));
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return keyValuePairs;
		}

		/// <summary>
		/// Reads a stream in 32-byte chunks until Read returns 0. Once the running total exceeds
		/// 8388608 bytes (8 × 1024 × 1024), it sets fail and stops. The bytes read so far,
		/// including the chunk that crossed the limit, are still returned.
		/// </summary>
		private static byte[] ReadStreamToEnd(Stream stream, ref bool fail)
		{
			int num;
			byte[] numArray = new byte[32];
			int num1 = 0;
			List<byte> nums = new List<byte>();
			do
			{
				num = stream.Read(numArray, 0, 32);
				if (num > 0)
				{
					// Read may fill less than the 32-byte buffer, so Take copies only the bytes
					// actually read.
					nums.AddRange(((IEnumerable<byte>)numArray).Take<byte>(num));
				}
				num1 += num;
				if (num1 <= 8388608)
				{
					continue;
				}
				fail = true;
				break;
			}
			while (num > 0);
			return nums.ToArray();
		}

		/// <summary>
		/// Stream variant of SetProperty. The body is read with the same size limit and empty check
		/// as SetVariableValue and decoded as UTF-8.
		/// </summary>
		public static bool SetPropertyValue(string printerId, string propertyName, Stream propertyValue)
		{
			bool flag = false;
			byte[] numArray = WsGarlaVioAcontrol.ReadStreamToEnd(propertyValue, ref flag);
			if (flag || (int)numArray.Length == 0)
			{
				return false;
			}
			return WsGarlaVioAcontrol.SetProperty(printerId, propertyName, Encoding.UTF8.GetString(((IEnumerable<byte>)numArray).ToArray<byte>()));
		}

		/// <summary>
		/// Sets a named property and returns whether reading it back gives the written value.
		/// TerminalName is stored in the application config rather than on a printer. IsLocked
		/// works on the printer settings even without a driver. Every other name needs a driver and
		/// is handled under its lock. Names are compared without case, and an unknown name or an
		/// exception leads to false.
		/// </summary>
		public static bool SetProperty(string printerId, string propertyName, string propertyValue)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "SetProperty: ", WsGarlaVioAcontrol.PrinterName(printerId), " propertyName: ", propertyName, " = ", propertyValue }));
			if (propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}
			// In broker mode TerminalName is changed only for an authenticated IP. If that test
			// fails, the name falls through to the printer branches, none of which handles
			// TerminalName, so the result is false.
			if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.TerminalName.ToString().ToLower(CultureInfo.InvariantCulture) && (!Program.Broker || WsGarlaVioAcontrol.authentificatedIPs.Contains(WsGarlaVioAcontrol.GetClientIP())))
			{
				AppConfig.GetInstance.TerminalName = propertyValue;
				AppConfig.GetInstance.SaveConfig();
				return true;
			}
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					// IsLocked is tested before the driver checks, so a printer without a driver
					// can still be locked. Convert.ToBoolean accepts true or false in any case and
					// throws FormatException on other text, which the catch below logs.
					if (controller.Printer != null && controller.Printer.ID == new Guid(printerId))
					{
						// propertyName is lowered in place. Later iterations compare the already
						// lowered text, and every comparison in this method is on lowered names.
						propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
						if (propertyName == PropertyNames.IsLocked.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Printer.Locked = Convert.ToBoolean(propertyValue);
							controller.Lock(controller.Printer.Locked);
							return true;
						}
					}
					if (controller.Printer == null)
					{
						continue;
					}
					if (controller.Driver == null)
					{
						continue;
					}
					if (controller.Printer.ID != new Guid(printerId))
					{
						continue;
					}
					lock (controller.Driver)
					{
						propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
						// RibbonDelay is writable here and readable in GetProperty, but
						// GetPropertyNames does not list it.
						if (propertyName == PropertyNames.RibbonDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonDelay = propertyValue;
							return controller.Driver.RibbonDelay == propertyValue;
						}
						// AktFormat writes FormatName for the three driver types named below and
						// SLotAndFormat for all others. GetProperty reads it back the same way.
						if (propertyName == PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							// These are exact type checks, so a subclass of these drivers takes
							// the SLotAndFormat path.
							if (controller.Driver.GetType() == typeof(APCPrinterDriver) || controller.Driver.GetType() == typeof(NwPrinterDriver) || controller.Driver.GetType() == typeof(LorveNexPrinterDriver))
							{
								controller.Driver.FormatName = propertyValue;
								return controller.Driver.FormatName == propertyValue;
							}
							controller.Driver.SLotAndFormat = propertyValue;
							return controller.Driver.SLotAndFormat == propertyValue;
						}
						if (propertyName == PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.AuditCode = propertyValue;
							return controller.Driver.AuditCode == propertyValue;
						}
						if (propertyName == PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.AutoPrint = propertyValue;
							return controller.Driver.AutoPrint == propertyValue;
						}
						if (propertyName == PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.BackwardSpeed = propertyValue;
							return controller.Driver.BackwardSpeed == propertyValue;
						}
						if (propertyName == PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.CarriagePosition = propertyValue;
							return controller.Driver.CarriagePosition == propertyValue;
						}
						if (propertyName == PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ConnectionString = propertyValue;
							return controller.Driver.ConnectionString == propertyValue;
						}
						if (propertyName == PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Country = propertyValue;
							return controller.Driver.Country == propertyValue;
						}
						if (propertyName == PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.CurrentPrinterName = propertyValue;
							return controller.Driver.CurrentPrinterName == propertyValue;
						}
						if (propertyName == PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.DateFormat = propertyValue;
							return controller.Driver.DateFormat == propertyValue;
						}
						if (propertyName == PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.DebugVar = propertyValue;
							return controller.Driver.DebugVar == propertyValue;
						}
						if (propertyName == PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Density = propertyValue;
							return controller.Driver.Density == propertyValue;
						}
						if (propertyName == PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ErrorLevel = propertyValue;
							return controller.Driver.ErrorLevel == propertyValue;
						}
						if (propertyName == PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ErrorMessage = propertyValue;
							return controller.Driver.ErrorMessage == propertyValue;
						}
						if (propertyName == PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.FirstWeekdaySunday = propertyValue;
							return controller.Driver.FirstWeekdaySunday == propertyValue;
						}
						if (propertyName == PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.FoilSave = propertyValue;
							return controller.Driver.FoilSave == propertyValue;
						}
						if (propertyName == PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.FormatOrientation = propertyValue;
							return controller.Driver.FormatOrientation == propertyValue;
						}
						if (propertyName == PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.IMCMMode = propertyValue;
							return controller.Driver.IMCMMode == propertyValue;
						}
						if (propertyName == PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.InhibitLevel = propertyValue;
							return controller.Driver.InhibitLevel == propertyValue;
						}
						if (propertyName == PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.IsCOM1Handshaking = propertyValue;
							return controller.Driver.IsCOM1Handshaking == propertyValue;
						}
						// LateralAdvance, MaxSerializationElements and NumberOfAdvances are
						// numeric on the driver. The text goes through Functions.Val both for the
						// write and for the comparison.
						if (propertyName == PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.LateralAdvance = Functions.Val(propertyValue);
							return controller.Driver.LateralAdvance == Functions.Val(propertyValue);
						}
						if (propertyName == PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.LeisteMeterTotal = propertyValue;
							return controller.Driver.LeisteMeterTotal == propertyValue;
						}
						if (propertyName == PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.LowFoil = propertyValue;
							return controller.Driver.LowFoil == propertyValue;
						}
						if (propertyName == PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.MachineSpeed = propertyValue;
							return controller.Driver.MachineSpeed == propertyValue;
						}
						if (propertyName == PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.MaxFormatLength = propertyValue;
							return controller.Driver.MaxFormatLength == propertyValue;
						}
						if (propertyName == PropertyNames.MaxSerializationElements.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.MaxSerializationElements = Functions.Val(propertyValue);
							return controller.Driver.MaxSerializationElements == Functions.Val(propertyValue);
						}
						if (propertyName == PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.MaxSpeed = propertyValue;
							return controller.Driver.MaxSpeed == propertyValue;
						}
						if (propertyName == PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.MinSpeed = propertyValue;
							return controller.Driver.MinSpeed == propertyValue;
						}
						if (propertyName == PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.MonthType = propertyValue;
							return controller.Driver.MonthType == propertyValue;
						}
						if (propertyName == PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.NetworkFitted = propertyValue;
							return controller.Driver.NetworkFitted == propertyValue;
						}
						if (propertyName == PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.HysteresisScaleFactor = propertyValue;
							return controller.Driver.HysteresisScaleFactor == propertyValue;
						}
						if (propertyName == PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.NumberOfAdvances = Functions.Val(propertyValue);
							return controller.Driver.NumberOfAdvances == Functions.Val(propertyValue);
						}
						if (propertyName == PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PCModus = propertyValue;
							return controller.Driver.PCModus == propertyValue;
						}
						if (propertyName == PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PostValveDelay = propertyValue;
							return controller.Driver.PostValveDelay == propertyValue;
						}
						if (propertyName == PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintCount = propertyValue;
							return controller.Driver.PrintCount == propertyValue;
						}
						if (propertyName == PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintDelay = propertyValue;
							return controller.Driver.PrintDelay == propertyValue;
						}
						// PrintDelayEnd maps to the driver's CycleEndDelay property, which
						// GetProperty also reads for this name.
						if (propertyName == PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.CycleEndDelay = propertyValue;
							return controller.Driver.CycleEndDelay == propertyValue;
						}
						if (propertyName == PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrinterBuffer = propertyValue;
							return controller.Driver.PrinterBuffer == propertyValue;
						}
						if (propertyName == PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintheadResistence = propertyValue;
							return controller.Driver.PrintheadResistence == propertyValue;
						}
						if (propertyName == PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintheadSerialNumber = propertyValue;
							return controller.Driver.PrintheadSerialNumber == propertyValue;
						}
						if (propertyName == PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintInterrupt = propertyValue;
							return controller.Driver.PrintInterrupt == propertyValue;
						}
						if (propertyName == PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintLevel = propertyValue;
							return controller.Driver.PrintLevel == propertyValue;
						}
						if (propertyName == PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintPulse = propertyValue;
							return controller.Driver.PrintPulse == propertyValue;
						}
						if (propertyName == PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintQuantity = propertyValue;
							return controller.Driver.PrintQuantity == propertyValue;
						}
						if (propertyName == PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintQuantityCounter = propertyValue;
							return controller.Driver.PrintQuantityCounter == propertyValue;
						}
						if (propertyName == PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintSpeed = propertyValue;
							return controller.Driver.PrintSpeed == propertyValue;
						}
						if (propertyName == PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Quantity = propertyValue;
							return controller.Driver.Quantity == propertyValue;
						}
						if (propertyName == PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RelayLevel = propertyValue;
							return controller.Driver.RelayLevel == propertyValue;
						}
						// ResetError, Reboot and Stop are commands. The value is ignored, and true
						// is returned once the driver call returns. Stop here calls Stop(false),
						// not the StopAndWait used by the Stop operation.
						if (propertyName == PropertyNames.ResetError.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ResetError();
							return true;
						}
						if (propertyName == PropertyNames.Reboot.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Reboot();
							return true;
						}
						if (propertyName == PropertyNames.Stop.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Stop(false);
							return true;
						}
						if (propertyName == PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ResetPrintKm = propertyValue;
							return controller.Driver.ResetPrintKm == propertyValue;
						}
						if (propertyName == PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ResetPrintKmTotal = propertyValue;
							return controller.Driver.ResetPrintKmTotal == propertyValue;
						}
						if (propertyName == PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.TotalPrintCounter = propertyValue;
							return controller.Driver.TotalPrintCounter == propertyValue;
						}
						if (propertyName == PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintCounter = propertyValue;
							return controller.Driver.PrintCounter == propertyValue;
						}
						if (propertyName == PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Resistance = propertyValue;
							return controller.Driver.Resistance == propertyValue;
						}
						if (propertyName == PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonAdvance = propertyValue;
							return controller.Driver.RibbonAdvance == propertyValue;
						}
						if (propertyName == PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonCount = propertyValue;
							return controller.Driver.RibbonCount == propertyValue;
						}
						if (propertyName == PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonErrorStatus = propertyValue;
							return controller.Driver.RibbonErrorStatus == propertyValue;
						}
						if (propertyName == PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonLength = propertyValue;
							return controller.Driver.RibbonLength == propertyValue;
						}
						if (propertyName == PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonTotal = propertyValue;
							return controller.Driver.RibbonTotal == propertyValue;
						}
						if (propertyName == PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonType = propertyValue;
							return controller.Driver.RibbonType == propertyValue;
						}
						if (propertyName == PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.RibbonWarningState = propertyValue;
							return controller.Driver.RibbonWarningState == propertyValue;
						}
						if (propertyName == PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.SendError = propertyValue;
							return controller.Driver.SendError == propertyValue;
						}
						if (propertyName == PropertyNames.ErrorMessages.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ErrorMessages = propertyValue;
							return controller.Driver.ErrorMessages == propertyValue;
						}
						if (propertyName == PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.SevenDayBatch = propertyValue;
							return controller.Driver.SevenDayBatch == propertyValue;
						}
						if (propertyName == PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Speed = propertyValue;
							return controller.Driver.Speed == propertyValue;
						}
						if (propertyName == PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.Suppressprintinterruptionerror = propertyValue;
							return controller.Driver.Suppressprintinterruptionerror == propertyValue;
						}
						if (propertyName == PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.ThermalbarDelay = propertyValue;
							return controller.Driver.ThermalbarDelay == propertyValue;
						}
						// ThermalbarUpDelay maps to PrintHeadUpAdvance, as in GetProperty.
						if (propertyName == PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.PrintHeadUpAdvance = propertyValue;
							return controller.Driver.PrintHeadUpAdvance == propertyValue;
						}
						if (propertyName == PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.TimeOffset = propertyValue;
							return controller.Driver.TimeOffset == propertyValue;
						}
						if (propertyName == PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.TimeOutCOM1Ms = propertyValue;
							return controller.Driver.TimeOutCOM1Ms == propertyValue;
						}
						if (propertyName == PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.TimeOutNetworkMs = propertyValue;
							return controller.Driver.TimeOutNetworkMs == propertyValue;
						}
						if (propertyName == PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.VolatileMode = propertyValue;
							return controller.Driver.VolatileMode == propertyValue;
						}
						if (propertyName == PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.WarningRibbonLength = propertyValue;
							return controller.Driver.WarningRibbonLength == propertyValue;
						}
						if (propertyName == PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.WatchedDirectory = propertyValue;
							return controller.Driver.WatchedDirectory == propertyValue;
						}
						if (propertyName == PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							controller.Driver.YearFormat = propertyValue;
							return controller.Driver.YearFormat == propertyValue;
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			// Reached when no controller matched, the name had no branch, or every match threw.
			return false;
		}

		/// <summary>
		/// Collects every property of the matching printer: GetPropertyNames supplies the names and
		/// GetProperty supplies each value. The dictionary drops repeated names and keeps the first
		/// value. Each GetProperty call runs CheckAuth and logs on its own. The printer test here
		/// is outside any try, so an ID that is not a Guid throws FormatException to the caller.
		/// </summary>
		public static List<KeyValuePair<string, string>> GetAllProperties(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetAllProperties: " + WsGarlaVioAcontrol.PrinterName(printerId));
			Dictionary<string, string> strs = new Dictionary<string, string>();
			List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
				{
					continue;
				}
				foreach (string propertyName in WsGarlaVioAcontrol.GetPropertyNames(printerId))
				{
					if (strs.ContainsKey(propertyName))
					{
						continue;
					}
					strs.Add(propertyName, WsGarlaVioAcontrol.GetProperty(printerId, propertyName));
				}
				// Only the first controller with a driver and a matching ID is used.
				break;
			}
			foreach (KeyValuePair<string, string> str in strs)
			{
				keyValuePairs.Add(str);
			}
			return keyValuePairs;
		}

		/// <summary>
		/// Reads a named property of the matching printer as text. TerminalName is answered from
		/// the application config without a printer lookup. Other names need a printer with a
		/// driver and are read under the driver lock. Names without a branch here, such as Idle or
		/// ErrorMessages, and unmatched printers return an empty string.
		/// </summary>
		public static string GetProperty(string printerId, string propertyName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			// This log line shows the raw ID rather than the printer name used elsewhere.
			WsGarlaVioAcontrol.DisplayMessage("GetProperty: " + printerId + " propertyName: " + propertyName);
			if (propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}
			if (propertyName.ToLower(CultureInfo.InvariantCulture) == PropertyNames.TerminalName.ToString().ToLower(CultureInfo.InvariantCulture))
			{
				return AppConfig.GetInstance.TerminalName;
			}
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
						// Returns the driver's Guid or, when that is empty, the ID of the first
						// non-group printer at the driver's IP, in uppercase without dashes.
						if (propertyName == PropertyNames.Guid.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return WsGarlaVioAcontrol.GetGuid(controller.Driver);
						}
						if (propertyName == PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							if (controller.Driver.GetType() == typeof(APCPrinterDriver) || controller.Driver.GetType() == typeof(NwPrinterDriver) || controller.Driver.GetType() == typeof(LorveNexPrinterDriver))
							{
								return controller.Driver.FormatName;
							}
							return controller.Driver.SLotAndFormat;
						}
						if (propertyName == PropertyNames.IsLocked.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Printer.Locked.ToString();
						}
						if (propertyName == PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.AuditCode;
						}
						if (propertyName == PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.AutoPrint;
						}
						if (propertyName == PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.BackwardSpeed;
						}
						if (propertyName == PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.CarriagePosition;
						}
						if (propertyName == PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.ConnectionString;
						}
						if (propertyName == PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Country;
						}
						if (propertyName == PropertyNames.Cpld.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.CPLD;
						}
						if (propertyName == PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.CurrentPrinterName;
						}
						if (propertyName == PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.DateFormat;
						}
						if (propertyName == PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.DebugVar;
						}
						if (propertyName == PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Density;
						}
						if (propertyName == PropertyNames.DimmPc.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.DimmPC;
						}
						if (propertyName == PropertyNames.DocSpace.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.DocSpace;
						}
						if (propertyName == PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.ErrorLevel;
						}
						if (propertyName == PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.ErrorMessage;
						}
						if (propertyName == PropertyNames.ErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.ErrorStatus;
						}
						if (propertyName == PropertyNames.Firmware.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Firmware;
						}
						if (propertyName == PropertyNames.FirmwareNetworkCard.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.FirmwareNetworkCard;
						}
						if (propertyName == PropertyNames.FirmwareVersion.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							// Formatted with the invariant culture, so the text does not depend on
							// the server's locale.
							return controller.Driver.FirmwareVersion.ToString(CultureInfo.InvariantCulture);
						}
						if (propertyName == PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.FirstWeekdaySunday;
						}
						if (propertyName == PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.FoilSave;
						}
						if (propertyName == PropertyNames.FormatName.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.FormatName;
						}
						if (propertyName == PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.FormatOrientation;
						}
						if (propertyName == PropertyNames.FreeSpace.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.FreeSpace;
						}
						if (propertyName == PropertyNames.HeadVersion.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.HeadVersion;
						}
						if (propertyName == PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.HysteresisScaleFactor;
						}
						if (propertyName == PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.IMCMMode;
						}
						if (propertyName == PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.InhibitLevel;
						}
						if (propertyName == PropertyNames.Ip.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.IP;
						}
						if (propertyName == PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.IsCOM1Handshaking;
						}
						if (propertyName == PropertyNames.IsDemoMode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.IsDemoMode.ToString();
						}
						if (propertyName == PropertyNames.IsSerialConnected.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.IsSerialConnected.ToString();
						}
						if (propertyName == PropertyNames.LastErrorNumber.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture);
						}
						if (propertyName == PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.LateralAdvance.ToString();
						}
						if (propertyName == PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.LeisteMeterTotal;
						}
						if (propertyName == PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.LowFoil;
						}
						if (propertyName == PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.MachineSpeed;
						}
						if (propertyName == PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.MaxFormatLength;
						}
						if (propertyName == PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.MaxSpeed;
						}
						if (propertyName == PropertyNames.MaxSerializationElements.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.MaxSerializationElements.ToString();
						}
						if (propertyName == PropertyNames.Mes.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.MES;
						}
						if (propertyName == PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.MinSpeed;
						}
						if (propertyName == PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.MonthType;
						}
						if (propertyName == PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.NetworkFitted;
						}
						if (propertyName == PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.NumberOfAdvances.ToString();
						}
						// Offset is returned as X;Y with invariant formatting. Example: an offset
						// of 3 and 5 gives 3;5.
						if (propertyName == PropertyNames.Offset.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return string.Concat(controller.Driver.Offset.X.ToString(CultureInfo.InvariantCulture), ";", controller.Driver.Offset.Y.ToString(CultureInfo.InvariantCulture));
						}
						if (propertyName == PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PCModus;
						}
						if (propertyName == PropertyNames.PendingErrorsCount.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PendingErrorsCount.ToString(CultureInfo.InvariantCulture);
						}
						if (propertyName == PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PostValveDelay;
						}
						if (propertyName == PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintCount;
						}
						if (propertyName == PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintDelay;
						}
						if (propertyName == PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.CycleEndDelay;
						}
						if (propertyName == PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrinterBuffer;
						}
						// Fixed layout: four-digit year, month and day, an underscore, then
						// 24-hour hours, minutes and seconds.
						if (propertyName == PropertyNames.PrinterDateTime.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrinterDateTime.ToString("yyyyMMdd_HHmmss");
						}
						if (propertyName == PropertyNames.PrinterDescription.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrinterDescription;
						}
						// Two specific combinations of series and type values get fixed names.
						// Every other case uses the enum text of PrinterID.
						if (propertyName == PropertyNames.PrinterId.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							if (controller.Driver.Series == (PrinterDriver.PrinterSeries)4 && controller.Driver.PrinterID == (PrinterDriver.PrinterType)23)
							{
								return "NW_53XL5000CL";
							}
							if (controller.Driver.Series == (PrinterDriver.PrinterSeries)4 && controller.Driver.PrinterID == (PrinterDriver.PrinterType)22)
							{
								return "NW_53XL5000";
							}
							return controller.Driver.PrinterID.ToString();
						}
						// Renders the driver's post-view image, encodes it as BMP and returns the
						// bytes as Base64. Any failure is logged and gives an empty string.
						if (propertyName == PropertyNames.Postview.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							string str = "";
							try
							{
								Bitmap image = controller.Driver.PostViewImage(0, false, -1, "");
								MemoryStream memoryStream = new MemoryStream();
								image.Save(memoryStream, ImageFormat.Bmp);
								str = Convert.ToBase64String(memoryStream.ToArray());
								memoryStream.Close();
							}
							catch (Exception exception1)
							{
								Exception exception = exception1;
								Logger.Log(exception, "", "WsGarlaVioAcontrol");
							}
							return str;
						}
						// Same encoding as Postview, but the picture comes from PreViewImage,
						// which falls back to a placeholder image.
						if (propertyName == PropertyNames.Preview.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							string str1 = "";
							try
							{
								Bitmap bitmap = WsGarlaVioAcontrol.PreViewImage(controller.Driver, -1, "");
								MemoryStream memoryStream1 = new MemoryStream();
								bitmap.Save(memoryStream1, ImageFormat.Bmp);
								str1 = Convert.ToBase64String(memoryStream1.ToArray());
								memoryStream1.Close();
							}
							catch (Exception exception3)
							{
								Exception exception2 = exception3;
								Logger.Log(exception2, "", "WsGarlaVioAcontrol");
							}
							return str1;
						}
						if (propertyName == PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintheadResistence;
						}
						if (propertyName == PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintheadSerialNumber;
						}
						if (propertyName == PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintInterrupt;
						}
						if (propertyName == PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintLevel;
						}
						if (propertyName == PropertyNames.PrintMode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintMode.ToString();
						}
						if (propertyName == PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintPulse;
						}
						if (propertyName == PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintQuantity;
						}
						if (propertyName == PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintQuantityCounter;
						}
						if (propertyName == PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintSpeed;
						}
						if (propertyName == PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Quantity;
						}
						if (propertyName == PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RelayLevel;
						}
						if (propertyName == PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.ResetPrintKm;
						}
						if (propertyName == PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.ResetPrintKmTotal;
						}
						if (propertyName == PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.TotalPrintCounter;
						}
						if (propertyName == PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintCounter;
						}
						if (propertyName == PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Resistance;
						}
						if (propertyName == PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonAdvance;
						}
						if (propertyName == PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonCount;
						}
						if (propertyName == PropertyNames.RibbonDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonDelay;
						}
						if (propertyName == PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonErrorStatus;
						}
						if (propertyName == PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonLength;
						}
						if (propertyName == PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonTotal;
						}
						if (propertyName == PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonType;
						}
						if (propertyName == PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.RibbonWarningState;
						}
						if (propertyName == PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.SendError;
						}
						if (propertyName == PropertyNames.Sensors.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Sensors;
						}
						if (propertyName == PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.SevenDayBatch;
						}
						if (propertyName == PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Speed;
						}
						if (propertyName == PropertyNames.Status.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Status;
						}
						if (propertyName == PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.Suppressprintinterruptionerror;
						}
						if (propertyName == PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.ThermalbarDelay;
						}
						if (propertyName == PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.PrintHeadUpAdvance;
						}
						if (propertyName == PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.TimeOffset;
						}
						if (propertyName == PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.TimeOutCOM1Ms;
						}
						if (propertyName == PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.TimeOutNetworkMs;
						}
						if (propertyName == PropertyNames.TotalSpace.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.TotalSpace;
						}
						if (propertyName == PropertyNames.TouchScreenVersion.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.TouchScreenVersion;
						}
						if (propertyName == PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.VolatileMode;
						}
						if (propertyName == PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.WarningRibbonLength;
						}
						if (propertyName == PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.WatchedDirectory;
						}
						if (propertyName == PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture))
						{
							return controller.Driver.YearFormat;
						}
					}
				}
				catch (Exception exception4)
				{
					Exception exception1 = exception4;
					Logger.Log(exception1, "", "Ws_garlavio_acontrol");
				}
			}
			return "";
		}

		/// <summary>
		/// Renders a preview of the driver's current format. When slot is -1 the slot is looked up
		/// from FormatName. The cached bytes of that slot, with the driver's default suffix, go to
		/// Converter.GetRenderedImage. Any exception leaves the placeholder picture. The only
		/// caller in this class passes an empty fileName, so the file branch is not taken there.
		/// </summary>
		private static Bitmap PreViewImage(PrinterDriver driver, int slot = -1, string fileName = "")
		{
			// Clone gives this call its own copy of the placeholder picture, which is returned
			// when rendering fails.
			Image image = (Bitmap)ac.aControl.Properties.Resources.noImage.Clone();
			try
			{
				byte[] numArray = new byte[0];
				if (fileName.Length > 0 && File.Exists(fileName))
				{
					numArray = File.ReadAllBytes(fileName);
				}
				else
				{
					string formatName = driver.FormatName;
					if (slot == -1)
					{
						slot = PrinterDriver.Val(driver.GetSlot(formatName));
					}
					numArray = driver.CachedPrintFormatBytes(slot);
					// image is passed by ref, so the converter can replace the placeholder with
					// the rendered result.
					Converter.GetRenderedImage(driver.DefaultSuffix, numArray.ToArray<byte>(), ref image);
				}
			}
			catch (Exception)
			{
			}
			return (Bitmap)image;
		}

		/// <summary>
		/// Returns the driver's Guid or, when it is empty, the ID of the first non-group printer
		/// whose address matches the driver's IP. The result is in uppercase without dashes, and is
		/// Guid.Empty in that form when nothing matches.
		/// </summary>
		private static string GetGuid(PrinterDriver driver)
		{
			Guid guid = driver.Guid;
			if (guid == Guid.Empty)
			{
				foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
				{
					if (controllerListCal.Printer.IsPrinterGroup || !controllerListCal.Printer.HasAddress(driver.IP))
					{
						continue;
					}
					guid = controllerListCal.Printer.ID;
					break;
				}
			}
			return guid.ToString().Replace("-", "").ToUpper();
		}

		/// <summary>
		/// Returns a fixed list of property names when a printer with this ID exists, with or
		/// without a driver, and an empty list otherwise. The list is kept apart from GetProperty
		/// and SetProperty, so a name added here needs matching branches there.
		/// </summary>
		public static List<string> GetPropertyNames(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetPropertyNames: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<string> strs = new List<string>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					strs.Add(PropertyNames.AktFormat.ToString());
					strs.Add(PropertyNames.IsLocked.ToString());
					strs.Add(PropertyNames.AuditCode.ToString());
					strs.Add(PropertyNames.AutoPrint.ToString());
					strs.Add(PropertyNames.BackwardSpeed.ToString());
					strs.Add(PropertyNames.CarriagePosition.ToString());
					strs.Add(PropertyNames.ConnectionString.ToString());
					strs.Add(PropertyNames.Country.ToString());
					strs.Add(PropertyNames.Cpld.ToString());
					strs.Add(PropertyNames.CurrentPrinterName.ToString());
					strs.Add(PropertyNames.DateFormat.ToString());
					strs.Add(PropertyNames.DebugVar.ToString());
					strs.Add(PropertyNames.Density.ToString());
					strs.Add(PropertyNames.DimmPc.ToString());
					strs.Add(PropertyNames.DocSpace.ToString());
					strs.Add(PropertyNames.ErrorLevel.ToString());
					strs.Add(PropertyNames.ErrorMessage.ToString());
					strs.Add(PropertyNames.ErrorMessages.ToString());
					strs.Add(PropertyNames.ErrorStatus.ToString());
					strs.Add(PropertyNames.Firmware.ToString());
					strs.Add(PropertyNames.FirmwareNetworkCard.ToString());
					strs.Add(PropertyNames.FirmwareVersion.ToString());
					strs.Add(PropertyNames.FirstWeekdaySunday.ToString());
					strs.Add(PropertyNames.FoilSave.ToString());
					strs.Add(PropertyNames.FormatName.ToString());
					strs.Add(PropertyNames.FormatOrientation.ToString());
					strs.Add(PropertyNames.FreeSpace.ToString());
					strs.Add(PropertyNames.Guid.ToString());
					strs.Add(PropertyNames.HeadVersion.ToString());
					strs.Add(PropertyNames.HysteresisScaleFactor.ToString());
					strs.Add(PropertyNames.Idle.ToString());
					strs.Add(PropertyNames.ImcmMode.ToString());
					strs.Add(PropertyNames.InhibitLevel.ToString());
					strs.Add(PropertyNames.Ip.ToString());
					strs.Add(PropertyNames.IsCom1Handshaking.ToString());
					strs.Add(PropertyNames.IsDemoMode.ToString());
					strs.Add(PropertyNames.IsSerialConnected.ToString());
					strs.Add(PropertyNames.LastErrorNumber.ToString());
					strs.Add(PropertyNames.LateralAdvance.ToString());
					strs.Add(PropertyNames.LeisteMeterTotal.ToString());
					strs.Add(PropertyNames.LowFoil.ToString());
					strs.Add(PropertyNames.MachineSpeed.ToString());
					strs.Add(PropertyNames.MaxFormatLength.ToString());
					strs.Add(PropertyNames.MaxSpeed.ToString());
					strs.Add(PropertyNames.Mes.ToString());
					strs.Add(PropertyNames.MinSpeed.ToString());
					strs.Add(PropertyNames.MonthType.ToString());
					strs.Add(PropertyNames.NetworkFitted.ToString());
					strs.Add(PropertyNames.NumberOfAdvances.ToString());
					strs.Add(PropertyNames.Offset.ToString());
					strs.Add(PropertyNames.PcModus.ToString());
					strs.Add(PropertyNames.PendingErrorsCount.ToString());
					strs.Add(PropertyNames.PostValveDelay.ToString());
					strs.Add(PropertyNames.Preview.ToString());
					strs.Add(PropertyNames.Postview.ToString());
					strs.Add(PropertyNames.PrintCount.ToString());
					strs.Add(PropertyNames.PrintDelay.ToString());
					strs.Add(PropertyNames.PrintDelayEnd.ToString());
					strs.Add(PropertyNames.PrinterBuffer.ToString());
					strs.Add(PropertyNames.PrinterDateTime.ToString());
					strs.Add(PropertyNames.PrinterDescription.ToString());
					strs.Add(PropertyNames.PrinterId.ToString());
					strs.Add(PropertyNames.PrintheadResistence.ToString());
					strs.Add(PropertyNames.PrintheadSerialNumber.ToString());
					strs.Add(PropertyNames.PrintInterrupt.ToString());
					strs.Add(PropertyNames.PrintLevel.ToString());
					strs.Add(PropertyNames.PrintMode.ToString());
					strs.Add(PropertyNames.PrintPulse.ToString());
					strs.Add(PropertyNames.PrintQuantity.ToString());
					strs.Add(PropertyNames.PrintQuantityCounter.ToString());
					strs.Add(PropertyNames.PrintSpeed.ToString());
					strs.Add(PropertyNames.Quantity.ToString());
					strs.Add(PropertyNames.RelayLevel.ToString());
					strs.Add(PropertyNames.Reboot.ToString());
					strs.Add(PropertyNames.ResetError.ToString());
					strs.Add(PropertyNames.ResetPrintKm.ToString());
					strs.Add(PropertyNames.ResetPrintKmTotal.ToString());
					strs.Add(PropertyNames.TotalPrintCounter.ToString());
					strs.Add(PropertyNames.PrintCounter.ToString());
					strs.Add(PropertyNames.Resistance.ToString());
					strs.Add(PropertyNames.RibbonAdvance.ToString());
					strs.Add(PropertyNames.RibbonCount.ToString());
					strs.Add(PropertyNames.RibbonErrorStatus.ToString());
					strs.Add(PropertyNames.RibbonLength.ToString());
					strs.Add(PropertyNames.RibbonTotal.ToString());
					strs.Add(PropertyNames.RibbonType.ToString());
					strs.Add(PropertyNames.RibbonWarningState.ToString());
					strs.Add(PropertyNames.SendError.ToString());
					strs.Add(PropertyNames.Stop.ToString());
					strs.Add(PropertyNames.Sensors.ToString());
					strs.Add(PropertyNames.SevenDayBatch.ToString());
					strs.Add(PropertyNames.Speed.ToString());
					strs.Add(PropertyNames.Status.ToString());
					strs.Add(PropertyNames.Suppressprintinterruptionerror.ToString());
					strs.Add(PropertyNames.TerminalName.ToString());
					strs.Add(PropertyNames.ThermalbarDelay.ToString());
					strs.Add(PropertyNames.ThermalbarUpDelay.ToString());
					strs.Add(PropertyNames.TimeOffset.ToString());
					strs.Add(PropertyNames.TimeOutCom1Ms.ToString());
					strs.Add(PropertyNames.TimeOutNetworkMs.ToString());
					strs.Add(PropertyNames.TotalSpace.ToString());
					strs.Add(PropertyNames.TouchScreenVersion.ToString());
					strs.Add(PropertyNames.VolatileMode.ToString());
					strs.Add(PropertyNames.WarningRibbonLength.ToString());
					strs.Add(PropertyNames.WatchedDirectory.ToString());
					strs.Add(PropertyNames.YearFormat.ToString());
					break;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return strs;
		}

		/// <summary>
		/// Lists the full names of the matching printer's Variables, not FreeVariables, under the
		/// driver lock. A null Variables collection throws inside the loop, and the catch logs it
		/// before the search continues.
		/// </summary>
		public static List<string> GetVariableNames(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetVariableNames: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<string> strs = new List<string>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controllerListCal.Driver)
					{
						foreach (PrinterVariable variable in controllerListCal.Driver.Variables)
						{
							strs.Add(variable.FullName);
						}
					}
					// Stops after the first matching printer with a driver.
					break;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return strs;
		}

		/// <summary>
		/// Appends the format list of every matching printer with a driver. There is no break, so
		/// several controllers sharing one ID contribute repeated names.
		/// </summary>
		public static List<string> GetFormatNames(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetFormatNames: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<string> strs = new List<string>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controllerListCal.Driver)
					{
						List<string> formats = controllerListCal.Driver.Formats;
						strs.AddRange(formats);
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return strs;
		}

		/// <summary>
		/// Stores an uploaded format for the matching printer and sends it on a background thread.
		/// The bytes must decode as an image: Image.FromStream throws otherwise, the inner catch
		/// swallows that, and the result stays false. On success the result is true as soon as the
		/// thread starts, before the printer has received anything.
		/// </summary>
		public static bool SendFormat(string printerId, string formatName, byte[] bytes)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("SendFormat: " + WsGarlaVioAcontrol.PrinterName(printerId));
			bool flag = false;
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					// The temporary file exists only for the image check and is deleted
					// afterwards.
					string tempFileName = Path.GetTempFileName();
					File.WriteAllBytes(tempFileName, bytes);
					try
					{
						MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tempFileName));
						Image.FromStream(memoryStream);
						memoryStream.Close();
						// The file name is the first 14 characters of formatName, trimmed, with
						// any directory part removed by Path.GetFileName. Example:
						// LongFormatName_v2 becomes LongFormatName.
						string fileName = Path.GetFileName(formatName.Substring(0, Math.Min(14, formatName.Length)).Trim());
						// Each upload gets a new random directory, so concurrent uploads with the
						// same name do not collide. SendFormatThread deletes the directory after
						// sending.
						string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
						Directory.CreateDirectory(tempDir);
						string formatPath = string.Concat(tempDir, Path.DirectorySeparatorChar, fileName);
						// The thread takes the request thread's culture settings, so formatting
						// during the send matches that thread.
						File.WriteAllBytes(formatPath, bytes);
						(new Thread(() => WsGarlaVioAcontrol.SendFormatThread(controllerListCal, tempDir, formatPath))
						{
							Name = "SendFormat",
							CurrentCulture = CultureInfo.CurrentCulture,
							CurrentUICulture = CultureInfo.CurrentUICulture
						}).Start();
						flag = true;
					}
					catch (Exception)
					{
					}
					// Deleted whether or not the image check passed. The break ends the search
					// after the first matching printer.
					File.Delete(tempFileName);
					break;
				}
				catch (Exception exception2)
				{
					Exception exception1 = exception2;
					Logger.Log(exception1, "", "Ws_garlavio_acontrol");
				}
			}
			return flag;
		}

		/// <summary>
		/// Stream variant of SendFormat. The body is read in 32-byte chunks with the same
		/// 8388608-byte limit as ReadStreamToEnd. Past the limit nothing is sent and the result is
		/// false.
		/// </summary>
		public static bool SendFormat(string printerId, string formatName, Stream file)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("SendFormat: " + WsGarlaVioAcontrol.PrinterName(printerId));
			bool flag = false;
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					byte[] numArray = new byte[32];
					int num = 0;
					int num1 = 0;
					List<byte> nums = new List<byte>();
					bool flag1 = false;
					do
					{
						num = file.Read(numArray, 0, 32);
						if (num > 0)
						{
							nums.AddRange(((IEnumerable<byte>)numArray).Take<byte>(num));
						}
						num1 += num;
						if (num1 <= 8388608)
						{
							continue;
						}
						flag1 = true;
						break;
					}
					while (num > 0);
					if (!flag1)
					{
						string str = Path.GetTempFileName();
						File.WriteAllBytes(str, nums.ToArray());
						try
						{
							MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(str));
							Image.FromStream(memoryStream);
							memoryStream.Close();
							// The format file name is formatName cut to at most 14 characters and
							// trimmed.
							string str1 = formatName.Substring(0, Math.Min(14, formatName.Length)).Trim();
							string str2 = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
							Directory.CreateDirectory(str2);
							string str3 = string.Concat(str2, Path.DirectorySeparatorChar, str1);
							File.WriteAllBytes(str3, nums.ToArray());
							(new Thread(() => WsGarlaVioAcontrol.SendFormatThread(controllerListCal, str2, str3))
							{
								Name = "SendFormat",
								CurrentCulture = CultureInfo.CurrentCulture,
								CurrentUICulture = CultureInfo.CurrentUICulture
							}).Start();
							flag = true;
						}
						catch (Exception)
						{
						}
						File.Delete(str);
					}
					break;
				}
				catch (Exception exception2)
				{
					Exception exception1 = exception2;
					Logger.Log(exception1, "", "Ws_garlavio_acontrol");
					// An exception outside the inner image check is logged and resets the result
					// to false.
					flag = false;
				}
			}
			return flag;
		}

		/// <summary>
		/// Body of the background send. Outside broker mode it shows a wait message, then sends the
		/// file through SelectFormat.SendSelectedFormat without conversion and removes the
		/// temporary directory. Exceptions are swallowed so the thread ends quietly, and
		/// HideWaitmessage runs even after a failed send or in broker mode.
		/// </summary>
		private static void SendFormatThread(FormController controller, string directory, string fileName)
		{
			try
			{
				if (!Program.Broker)
				{
					ApplicationForm.DefInstance.ShowWaitmessage("");
				}
				// Holding the driver lock keeps other service calls off this printer until the
				// send completes.
				lock (controller.Driver)
				{
					(new SelectFormat(controller.Driver, controller)).SendSelectedFormat(controller, fileName, Converter.FormatConversion.WithoutChange);
				}
				if (Directory.Exists(directory))
				{
					Directory.Delete(directory, true);
				}
			}
			catch (Exception)
			{
			}
			ApplicationForm.DefInstance.HideWaitmessage();
		}

		/// <summary>
		/// Selects a stored format on the matching printer. It records the format as LastSetFormat,
		/// writes slot plus name to SLotAndFormat, reports whether reading it back gives the same
		/// text, and then changes CurrentProductionMode. A format missing from the driver's list
		/// leaves the result false. Only the first matching printer with a driver is tried.
		/// </summary>
		public static bool SetFormat(string printerId, string formatName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("SetFormat: " + WsGarlaVioAcontrol.PrinterName(printerId));
			bool flag = false;
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						if (controller.Driver.Formats.Contains(formatName))
						{
							controller.Driver.LastSetFormat = formatName;
							string slot = controller.Driver.GetSlot(formatName);
							// If GetSlot returns S for format F, SLotAndFormat receives S followed
							// directly by F, with no separator.
							controller.Driver.SLotAndFormat = string.Concat(slot, formatName);
							flag = controller.Driver.SLotAndFormat == string.Concat(slot, formatName);
							controller.Driver.CurrentProductionMode = (PrinterDriver.ProductionMode)2;
						}
					}
					break;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return flag;
		}

		/// <summary>
		/// Renames a format through the driver when the old name is in its list, after setting the
		/// same production mode as SetFormat, and returns the driver's RenameFormat result. Only
		/// the first matching printer with a driver is tried.
		/// </summary>
		public static bool RenameFormat(string printerId, string oldFormatName, string newFormatName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("RenameFormat: " + WsGarlaVioAcontrol.PrinterName(printerId));
			bool flag = false;
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						if (controller.Driver.Formats.Contains(oldFormatName))
						{
							controller.Driver.CurrentProductionMode = (PrinterDriver.ProductionMode)2;
							flag = controller.Driver.RenameFormat(oldFormatName, newFormatName);
						}
					}
					break;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return flag;
		}

		/// <summary>
		/// Selects a format and starts printing it. Outside the 53 series the format is selected
		/// and PrintMode is set. For the 53 series the selection result is replaced by the result
		/// of sending a raw command built from the format name. Only the first matching printer
		/// with a driver is tried.
		/// </summary>
		public static bool PrintFormat(string printerId, string formatName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("PrintFormat: " + WsGarlaVioAcontrol.PrinterName(printerId));
			bool flag = false;
			foreach (FormController controller in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controller.Printer == null || controller.Driver == null || !(controller.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					lock (controller.Driver)
					{
						if (controller.Driver.Formats.Contains(formatName))
						{
							string slot = controller.Driver.GetSlot(formatName);
							controller.Driver.SLotAndFormat = string.Concat(slot, formatName);
							flag = controller.Driver.SLotAndFormat == string.Concat(slot, formatName);
							if (controller.Printer.PrinterSeries != Printer.TYPE_53_Series)
							{
								controller.Driver.PrintMode = (PrinterDriver.PrinterMode)0;
							}
							else
							{
								flag = controller.Driver.SendRawData(Encoding.UTF8.GetBytes(string.Concat("C00<I,", formatName, ",0>")), true, false);
							}
						}
					}
					break;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return flag;
		}

		/// <summary>
		/// Returns one entry per font row as rowNumber,fontName, with --- where no font is known.
		/// There are 15 rows, or 99 for the LorveNex series and 19 for the 53 series. The driver's
		/// font list holds pairs of code and name. Rows are appended for every matching printer
		/// with a driver.
		/// </summary>
		public static List<string> GetFontNames(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetFontNames: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<string> strs = new List<string>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Printer.ID != new Guid(printerId) || controllerListCal.Driver == null)
					{
						continue;
					}
					// The WinForms ListView is used only as an in-memory table of rows and is
					// never shown.
					ListView listViews = new ListView();
					try
					{
						List<string> fontLists = new List<string>();
						lock (controllerListCal.Driver)
						{
							fontLists = controllerListCal.Driver.FontList;
						}
						int num = 15;
						if (controllerListCal.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series)
						{
							num = 99;
						}
						if (controllerListCal.Printer.PrinterSeries == Printer.TYPE_53_Series)
						{
							num = 19;
						}
						for (int i = 0; i < num; i++)
						{
							listViews.Items.Add((i + 1).ToString(), 1);
							listViews.Items[i].SubItems.Add("---");
							listViews.Items[i].SubItems.Add("---");
						}
						// fontLists is read in steps of two, so an odd count throws on the last
						// pair. The inner catch logs it, and the rows filled so far are still
						// returned.
						for (int j = 0; j < fontLists.Count; j = j + 2)
						{
							string item = fontLists[j];
							string str = fontLists[j + 1];
							if (item.Length > 0)
							{
								// The code's first character selects the row: its ASCII value
								// minus 48 is its digit value. Example: code 3X puts the name into
								// Items[3], whose row number text is 4. A character below 0 gives
								// a negative value and is skipped; one past the last row throws
								// ArgumentOutOfRangeException, caught below.
								int num1 = Encoding.ASCII.GetBytes(item.Substring(0, 1))[0] - 48;
								if (num1 >= 0)
								{
									listViews.Items[num1].SubItems[1].Text = str;
									// The third column stores the code, but only the first two
									// columns reach the result.
									listViews.Items[num1].SubItems[2].Text = string.Concat(num1.ToString(CultureInfo.InvariantCulture), item.Substring(1));
								}
							}
						}
					}
					catch (Exception exception)
					{
						Exception exception1 = exception;
						Logger.Log(exception1, "", "Ws_garlavio_acontrol");
					}
					foreach (ListViewItem items in listViews.Items)
					{
						strs.Add(string.Concat(items.SubItems[0].Text, ",", items.SubItems[1].Text));
					}
				}
				catch (Exception exception2)
				{
					Exception exception3 = exception2;
					Logger.Log(exception3, "", "Ws_garlavio_acontrol");
				}
			}
			return strs;
		}

		/// <summary>
		/// Returns the stored bytes of the named format as Base64. The slot comes from GetSlot, is
		/// converted with Functions.Val and is passed to GetPrintFormatBytes. The first matching
		/// printer with a driver answers, and an empty string means no match or a failure.
		/// </summary>
		public static string GetFormat(string printerId, string formatName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetFormat: " + WsGarlaVioAcontrol.PrinterName(printerId));
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					string base64String = "";
					lock (controllerListCal.Driver)
					{
						string slot = controllerListCal.Driver.GetSlot(formatName);
						base64String = Convert.ToBase64String(controllerListCal.Driver.GetPrintFormatBytes(Functions.Val(slot), ""));
					}
					return base64String;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return "";
		}

		/// <summary>
		/// Classifies a property name as writable or not: one PropertyAttribute value for names in
		/// GetPropertyNames_Rw, the other value otherwise. The lookup is case-sensitive, so the
		/// name must be spelled exactly like the enum member.
		/// </summary>
		public static string GetPropertyAttribute(string propertyName)
		{
			if (WsGarlaVioAcontrol.GetPropertyNames_Rw().Contains(propertyName))
			{
				return ((PropertyAttribute)1).ToString();
			}
			return ((PropertyAttribute)2).ToString();
		}

		/// <summary>
		/// Returns the printer's property names that are not in the writable list. The result is
		/// empty when GetPropertyNames finds no printer. CheckAuth runs here and again inside
		/// GetPropertyNames.
		/// </summary>
		public static List<string> GetPropertyNames_Readonly(string printerId)
		{
			List<string> strs;
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			List<string> strs1 = new List<string>();
			foreach (string propertyName in WsGarlaVioAcontrol.GetPropertyNames(printerId))
			{
				if (WsGarlaVioAcontrol.GetPropertyNames_Rw().Contains(propertyName))
				{
					continue;
				}
				strs1.Add(propertyName);
			}
			strs = strs1;
			return strs;
		}

		/// <summary>
		/// Names reported as writable. The list is kept separately from SetProperty's branches, so
		/// a name added to one is not added to the other. A new list is built on every call.
		/// </summary>
		public static List<string> GetPropertyNames_Rw()
		{
			return new List<string>()
			{
				PropertyNames.AktFormat.ToString(),
				PropertyNames.AuditCode.ToString(),
				PropertyNames.AutoPrint.ToString(),
				PropertyNames.BackwardSpeed.ToString(),
				PropertyNames.CarriagePosition.ToString(),
				PropertyNames.ConnectionString.ToString(),
				PropertyNames.Country.ToString(),
				PropertyNames.CurrentPrinterName.ToString(),
				PropertyNames.DateFormat.ToString(),
				PropertyNames.DebugVar.ToString(),
				PropertyNames.Density.ToString(),
				PropertyNames.ErrorLevel.ToString(),
				PropertyNames.ErrorMessage.ToString(),
				PropertyNames.ErrorMessages.ToString(),
				PropertyNames.FirstWeekdaySunday.ToString(),
				PropertyNames.FoilSave.ToString(),
				PropertyNames.FormatOrientation.ToString(),
				PropertyNames.ImcmMode.ToString(),
				PropertyNames.InhibitLevel.ToString(),
				PropertyNames.IsCom1Handshaking.ToString(),
				PropertyNames.LateralAdvance.ToString(),
				PropertyNames.LeisteMeterTotal.ToString(),
				PropertyNames.LowFoil.ToString(),
				PropertyNames.MachineSpeed.ToString(),
				PropertyNames.MaxFormatLength.ToString(),
				PropertyNames.MaxSpeed.ToString(),
				PropertyNames.MinSpeed.ToString(),
				PropertyNames.MonthType.ToString(),
				PropertyNames.NetworkFitted.ToString(),
				PropertyNames.HysteresisScaleFactor.ToString(),
				PropertyNames.NumberOfAdvances.ToString(),
				PropertyNames.PcModus.ToString(),
				PropertyNames.PostValveDelay.ToString(),
				PropertyNames.PrintCount.ToString(),
				PropertyNames.PrintDelay.ToString(),
				PropertyNames.PrintDelayEnd.ToString(),
				PropertyNames.PrinterBuffer.ToString(),
				PropertyNames.PrintheadResistence.ToString(),
				PropertyNames.PrintheadSerialNumber.ToString(),
				PropertyNames.PrintInterrupt.ToString(),
				PropertyNames.PrintLevel.ToString(),
				PropertyNames.PrintPulse.ToString(),
				PropertyNames.PrintQuantity.ToString(),
				PropertyNames.PrintQuantityCounter.ToString(),
				PropertyNames.PrintSpeed.ToString(),
				PropertyNames.Quantity.ToString(),
				PropertyNames.RelayLevel.ToString(),
				PropertyNames.Reboot.ToString(),
				PropertyNames.ResetError.ToString(),
				PropertyNames.ResetPrintKm.ToString(),
				PropertyNames.ResetPrintKmTotal.ToString(),
				PropertyNames.Stop.ToString(),
				PropertyNames.TotalPrintCounter.ToString(),
				PropertyNames.PrintCounter.ToString(),
				PropertyNames.Resistance.ToString(),
				PropertyNames.RibbonAdvance.ToString(),
				PropertyNames.RibbonCount.ToString(),
				PropertyNames.RibbonErrorStatus.ToString(),
				PropertyNames.RibbonLength.ToString(),
				PropertyNames.RibbonTotal.ToString(),
				PropertyNames.RibbonType.ToString(),
				PropertyNames.RibbonWarningState.ToString(),
				PropertyNames.SendError.ToString(),
				PropertyNames.SevenDayBatch.ToString(),
				PropertyNames.Speed.ToString(),
				PropertyNames.Suppressprintinterruptionerror.ToString(),
				PropertyNames.ThermalbarDelay.ToString(),
				PropertyNames.ThermalbarUpDelay.ToString(),
				PropertyNames.TimeOffset.ToString(),
				PropertyNames.TimeOutCom1Ms.ToString(),
				PropertyNames.TimeOutNetworkMs.ToString(),
				PropertyNames.VolatileMode.ToString(),
				PropertyNames.WarningRibbonLength.ToString(),
				PropertyNames.WatchedDirectory.ToString(),
				PropertyNames.YearFormat.ToString()
			};
		}

		/// <summary>
		/// Stream variant of SetNativeProperty, with the same size limit, empty check and UTF-8
		/// decoding as SetPropertyValue.
		/// </summary>
		public static bool SetNativePropertyValue(string printerId, string propertyName, Stream propertyValue)
		{
			bool flag = false;
			byte[] numArray = WsGarlaVioAcontrol.ReadStreamToEnd(propertyValue, ref flag);
			if (flag || (int)numArray.Length == 0)
			{
				return false;
			}
			return WsGarlaVioAcontrol.SetNativeProperty(printerId, propertyName, Encoding.UTF8.GetString(((IEnumerable<byte>)numArray).ToArray<byte>()));
		}

		/// <summary>
		/// Sets a driver configuration key found by case-insensitive match against
		/// RequestConfigurationKeys, writing with the key's own spelling. It returns true only when
		/// the value read back equals the written text exactly. A mismatch moves on to the next key
		/// and printer and ends in false.
		/// </summary>
		public static bool SetNativeProperty(string printerId, string propertyName, string propertyValue)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "SetNativeProperty: ", WsGarlaVioAcontrol.PrinterName(printerId), " propertyName: ", propertyName, " = ", propertyValue }));
			if (propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
					lock (controllerListCal.Driver)
					{
						List<string> strs = controllerListCal.Driver.RequestConfigurationKeys();
						foreach (string str in strs)
						{
							if (str.ToLower(CultureInfo.InvariantCulture) != propertyName)
							{
								continue;
							}
							controllerListCal.Driver.SetConfigurationString(str, propertyValue);
							if (controllerListCal.Driver.RequestConfigurationString(propertyName) != propertyValue)
							{
								continue;
							}
							return true;
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return false;
		}

		/// <summary>
		/// Reads a driver configuration value by case-insensitive key match under the driver lock.
		/// The result is empty when no key matches or no printer with a driver is found.
		/// </summary>
		public static string GetNativeProperty(string printerId, string propertyName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "GetNativeProperty: ", WsGarlaVioAcontrol.PrinterName(printerId), " propertyName: ", propertyName }));
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
					lock (controllerListCal.Driver)
					{
						List<string> strs = controllerListCal.Driver.RequestConfigurationKeys();
						foreach (string str in strs)
						{
							if (str.ToLower(CultureInfo.InvariantCulture) != propertyName)
							{
								continue;
							}
							return controllerListCal.Driver.RequestConfigurationString(str);
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return "";
		}

		/// <summary>
		/// Collects all configuration keys and values of the matching printer through
		/// GetNativePropertyNames and GetNativeProperty. Dictionary.Add throws ArgumentException on
		/// a repeated key. Neither that call nor the Guid parse is inside a try here, so such
		/// failures reach the caller.
		/// </summary>
		public static List<KeyValuePair<string, string>> GetAllNativeProperties(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetAllNativeProperties: " + WsGarlaVioAcontrol.PrinterName(printerId));
			Dictionary<string, string> strs = new Dictionary<string, string>();
			List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
				{
					continue;
				}
				foreach (string nativePropertyName in WsGarlaVioAcontrol.GetNativePropertyNames(printerId))
				{
					strs.Add(nativePropertyName, WsGarlaVioAcontrol.GetNativeProperty(printerId, nativePropertyName));
				}
				break;
			}
			foreach (KeyValuePair<string, string> str in strs)
			{
				keyValuePairs.Add(str);
			}
			return keyValuePairs;
		}

		/// <summary>
		/// Returns the value-type description of a configuration key: the driver's bytes decoded as
		/// UTF-8, with each NUL turned into a semicolon. Example: the bytes A, NUL, B give A;B.
		/// This method does not take the driver lock.
		/// </summary>
		public static string GetNativePropertyAttributes(string printerId, string propertyName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "GetNativePropertyAttributes: ", WsGarlaVioAcontrol.PrinterName(printerId), " propertyName: ", propertyName }));
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);
					List<string> strs = controllerListCal.Driver.RequestConfigurationKeys();
					foreach (string str in strs)
					{
						if (str.ToLower(CultureInfo.InvariantCulture) != propertyName)
						{
							continue;
						}
						return Encoding.UTF8.GetString(controllerListCal.Driver.RequestConfigurationValueType(str)).Replace('\0', ';');
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return "";
		}

		/// <summary>
		/// Lists the non-empty configuration keys of the first matching printer that has a driver.
		/// </summary>
		public static List<string> GetNativePropertyNames(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetNativePropertyNames: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<string> strs = new List<string>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					// The lock comes before the null test. Locking a null Driver throws
					// ArgumentNullException, which the catch logs, and the search moves to the
					// next controller.
					lock (controllerListCal.Driver)
					{
						if (controllerListCal.Driver != null)
						{
							foreach (string str in controllerListCal.Driver.RequestConfigurationKeys())
							{
								if (!(str != ""))
								{
									continue;
								}
								strs.Add(str);
							}
							// break inside the lock leaves the foreach, and the lock is released
							// on the way out.
							break;
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return strs;
		}

		/// <summary>
		/// Device-information counterpart of GetNativeProperty, using
		/// RequestDeviceConfigurationKeys and RequestDeviceConfigurationString under the driver
		/// lock.
		/// </summary>
		public static string GetNativeDeviceInfo(string printerId, string deviceInfoName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "GetNativeDeviceInfo: ", WsGarlaVioAcontrol.PrinterName(printerId), " deviceInfoName: ", deviceInfoName }));
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					deviceInfoName = deviceInfoName.ToLower(CultureInfo.InvariantCulture);
					lock (controllerListCal.Driver)
					{
						List<string> strs = controllerListCal.Driver.RequestDeviceConfigurationKeys();
						foreach (string str in strs)
						{
							if (str.ToLower(CultureInfo.InvariantCulture) != deviceInfoName)
							{
								continue;
							}
							return controllerListCal.Driver.RequestDeviceConfigurationString(str);
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return "";
		}

		/// <summary>
		/// Device-information counterpart of GetAllNativeProperties. A repeated key or an invalid
		/// ID fails the same way, without a catch.
		/// </summary>
		public static List<KeyValuePair<string, string>> GetAllNativeDeviceInfos(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetAllNativeDeviceInfos: " + WsGarlaVioAcontrol.PrinterName(printerId));
			Dictionary<string, string> strs = new Dictionary<string, string>();
			List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
				{
					continue;
				}
				foreach (string nativeDeviceInfoNames in WsGarlaVioAcontrol.GetNativeDeviceInfoNames(printerId))
				{
					strs.Add(nativeDeviceInfoNames, WsGarlaVioAcontrol.GetNativeDeviceInfo(printerId, nativeDeviceInfoNames));
				}
				break;
			}
			foreach (KeyValuePair<string, string> str in strs)
			{
				keyValuePairs.Add(str);
			}
			return keyValuePairs;
		}

		/// <summary>
		/// Device-information counterpart of GetNativePropertyAttributes. This one holds the driver
		/// lock.
		/// </summary>
		public static string GetNativeDeviceInfoAttributes(string printerId, string deviceInfoName)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage(string.Concat(new string[] { "GetNativeDeviceInfoAttributes: ", WsGarlaVioAcontrol.PrinterName(printerId), " deviceInfoName: ", deviceInfoName }));
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Driver == null || !(controllerListCal.Printer.ID == new Guid(printerId)))
					{
						continue;
					}
					deviceInfoName = deviceInfoName.ToLower(CultureInfo.InvariantCulture);
					lock (controllerListCal.Driver)
					{
						List<string> strs = controllerListCal.Driver.RequestDeviceConfigurationKeys();
						foreach (string str in strs)
						{
							if (str.ToLower(CultureInfo.InvariantCulture) != deviceInfoName)
							{
								continue;
							}
							return Encoding.UTF8.GetString(controllerListCal.Driver.RequestDeviceConfigurationValueType(str)).Replace('\0', ';');
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return "";
		}

		/// <summary>
		/// Lists the non-empty device-information keys of the first matching printer with a driver.
		/// Here the driver is checked for null before it is locked.
		/// </summary>
		public static List<string> GetNativeDeviceInfoNames(string printerId)
		{
			printerId = WsGarlaVioAcontrol.CheckAuth(printerId);
			WsGarlaVioAcontrol.DisplayMessage("GetNativeDeviceInfoNames: " + WsGarlaVioAcontrol.PrinterName(printerId));
			List<string> strs = new List<string>();
			foreach (FormController controllerListCal in FormControllerManager.DefInstance.ControllerListCal)
			{
				try
				{
					if (controllerListCal.Printer == null || controllerListCal.Printer.ID != new Guid(printerId) || controllerListCal.Driver == null)
					{
						continue;
					}
					lock (controllerListCal.Driver)
					{
						foreach (string str in controllerListCal.Driver.RequestDeviceConfigurationKeys())
						{
							if (!(str != ""))
							{
								continue;
							}
							strs.Add(str);
						}
					}
					break;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					Logger.Log(exception, "", "Ws_garlavio_acontrol");
				}
			}
			return strs;
		}

		/// <summary>
		/// Property names accepted over the service. Members are matched by their ToString text
		/// compared without case, so renaming a member changes the name clients must send.
		/// DateTable, Diagnose, FontList, Homesensor and FontListRequest have no branch in
		/// GetProperty or SetProperty.
		/// </summary>
		public enum PropertyNames
		{
			Guid,
			/// <summary>
			/// Stored on the Printer settings object rather than on the driver, so it works without
			/// a driver.
			/// </summary>
			IsLocked,
			AktFormat,
			AuditCode,
			AutoPrint,
			BackwardSpeed,
			CarriagePosition,
			ConnectionString,
			Country,
			Cpld,
			CurrentPrinterName,
			DateFormat,
			DateTable,
			DebugVar,
			Density,
			Diagnose,
			DimmPc,
			DocSpace,
			ErrorLevel,
			ErrorMessage,
			ErrorMessages,
			ErrorStatus,
			Firmware,
			FirmwareNetworkCard,
			FirmwareVersion,
			FirstWeekdaySunday,
			FoilSave,
			FontList,
			FormatName,
			FormatOrientation,
			FreeSpace,
			HeadVersion,
			Homesensor,
			HysteresisScaleFactor,
			Idle,
			ImcmMode,
			InhibitLevel,
			Ip,
			IsCom1Handshaking,
			IsDemoMode,
			IsSerialConnected,
			FontListRequest,
			LastErrorNumber,
			LateralAdvance,
			LeisteMeterTotal,
			LowFoil,
			MachineSpeed,
			MaxFormatLength,
			MaxSerializationElements,
			MaxSpeed,
			Mes,
			MinSpeed,
			MonthType,
			NetworkFitted,
			NumberOfAdvances,
			Offset,
			PcModus,
			PendingErrorsCount,
			PostValveDelay,
			Preview,
			Postview,
			PrintCount,
			PrintDelay,
			PrintDelayEnd,
			PrinterBuffer,
			PrinterDateTime,
			PrinterDescription,
			PrinterId,
			PrintheadResistence,
			PrintheadSerialNumber,
			PrintInterrupt,
			PrintLevel,
			PrintMode,
			PrintPulse,
			PrintQuantity,
			PrintQuantityCounter,
			PrintSpeed,
			Quantity,
			RelayLevel,
			Reboot,
			ResetError,
			ResetPrintKm,
			ResetPrintKmTotal,
			TotalPrintCounter,
			PrintCounter,
			Resistance,
			RibbonAdvance,
			RibbonDelay,
			RibbonCount,
			RibbonErrorStatus,
			RibbonLength,
			RibbonTotal,
			RibbonType,
			RibbonWarningState,
			SendError,
			Sensors,
			SevenDayBatch,
			Stop,
			Speed,
			Status,
			Suppressprintinterruptionerror,
			/// <summary>
			/// Application-wide setting kept in AppConfig and not tied to any printer ID.
			/// </summary>
			TerminalName,
			ThermalbarDelay,
			ThermalbarUpDelay,
			TimeOffset,
			TimeOutCom1Ms,
			TimeOutNetworkMs,
			TotalSpace,
			TouchScreenVersion,
			VolatileMode,
			WarningRibbonLength,
			WatchedDirectory,
			YearFormat
		}
	}
}
