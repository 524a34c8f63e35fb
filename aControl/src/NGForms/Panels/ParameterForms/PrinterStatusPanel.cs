/*
 * Reads the connected printer's identity, connection, parameters, status, hardware and error data
 * through PrinterDriver and FormController and shows it as a two-column key/value table. The Load
 * event and the refresh button both call RefreshGrid, which shows a wait message around
 * FillGridView. FillGridView gathers the values into separate key/value lists, then writes them
 * under section title rows with AddGridRows, which moves a shared row counter forward. A non-empty
 * Program.IVIEWMode changes which values are gathered, drops one section and changes where the
 * error section goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using ac.aControl.NGResources;
using ac.aControl.Classes.HelpWrappers;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
	public partial class PrinterStatusPanel : SubPanel
	{
		public PrinterStatusPanel()
		{
			InitializeComponent();
		}

		public PrinterStatusPanel(ac.NGLibrary.PrinterDriver driver, FormController formController)
			: base(driver, formController)
		{
			InitializeComponent();

			// In IVIEW mode every control inside groupBox1, which holds the grid and the refresh
			// button, gets a bold copy of its current font.
			if (Program.IVIEWMode.Length > 0)
			{
				foreach (Control child in groupBox1.Controls)
					child.Font = new System.Drawing.Font(child.Font, System.Drawing.FontStyle.Bold);
			}

			SetTranslation();
		}

		public sealed override void SetTranslation()
		{
			PanelTitle = NGResource.StrStatusPrinter;
		}

		#region Events
		private void StatusPanel_Load(object sender, EventArgs e)
		{
			RefreshGrid();
		}
		#endregion

		#region Methods
		/// <summary>
		/// The wait message is painted with Refresh and DoEvents before FillGridView runs on the UI
		/// thread, so it shows during the driver reads. Any exception from filling is logged, and
		/// the wait message and cursor are reset after the try block either way.
		/// </summary>
		private void RefreshGrid()
		{
			WaitMessage wait = new WaitMessage(NGResource.StrPleaseWait, false, null);
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				wait.Show();
				wait.Refresh();
				Application.DoEvents();

				FillGridView();
			}
			catch (Exception exc)
			{
				Application.DoEvents();
				Logger.Log(exc, "", this);
			}
			wait.Close();
			Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Returns "--" when the driver reports DateTime.MinValue. Otherwise it returns the short
		/// date and short time joined by a space. In IVIEW mode, if the printer clock is within 3
		/// seconds of local time, Program.SetTime is also called with the printer time.
		/// </summary>
		private string GetPrinterTime()
		{
			DateTime printerTime = PrinterDriver.PrinterDateTime; 
			string result = "--";
			if (printerTime != DateTime.MinValue)
			{ 
				if (Math.Abs(printerTime.Subtract(DateTime.Now).TotalSeconds) < 3)
				if (Program.IVIEWMode.Length > 0)
					Program.SetTime(printerTime);
				
				var culture = System.Globalization.CultureInfo.CurrentUICulture;
				result = Convert.ToDateTime(printerTime, culture).ToShortDateString() + " " + Convert.ToDateTime(printerTime, culture).ToShortTimeString();
			}
			return result;
		}
		/// <summary>
		/// Liest die Statusdaten vom Drucker und schreibt das Ergebnis in die Tabelle
		/// </summary>
		private void FillGridView()
		{
			// Section titles shown in order; each position matches one list in the loop at the
			// end. IVIEW mode has five titles and leaves out the device information section.
			List<string> titles = new List<string>() { NGResource.StrPrinter, NGResource.StrFormat, NGResource.StrInterface, NGResource.StrParameters, NGResource.StrDeviceInformation, NGResource.StrError };
			if (Program.IVIEWMode.Length > 0)
				titles = new List<string>() { NGResource.StrPrinter, NGResource.StrFormat, NGResource.StrInterface, NGResource.StrParameters, NGResource.StrError };

			List<KeyValuePair<string, string>> printerType = new List<KeyValuePair<string, string>>();
			List<KeyValuePair<string, string>> connectionList = new List<KeyValuePair<string, string>>();
			List<KeyValuePair<string, string>> interfaceList = new List<KeyValuePair<string, string>>();
			List<KeyValuePair<string, string>> ParameterList = new List<KeyValuePair<string, string>>();
			List<KeyValuePair<string, string>> statusList = new List<KeyValuePair<string, string>>();
			List<KeyValuePair<string, string>> errorList = new List<KeyValuePair<string, string>>();

			string fromFirmware = "";

			#region Types

			// With no connection, none of these lists is filled. The series-specific block further
			// down still runs, and titles with no entries appear as bare title rows.
			if (PrinterDriver.IsConnected)
			{
				#region Printer type

				bool isIM = PrinterDriver.IsIM;
				string IM = "";
				// Only the two print-head series get a "(CM)" or "(IM)" suffix. Any " CM" or " IM"
				// is first removed from the description, so "Model CM" with IsIM true becomes
				// "Model (IM)".
				if (PrinterDriver.Series == NGLibrary.PrinterDriver.PrinterSeries.NG_Printheader || PrinterDriver.Series == NGLibrary.PrinterDriver.PrinterSeries.NG_Draviria_Printheader)
				{
					IM = " (CM)";
					if (isIM)
						IM = " (IM)";
				}

				string printerDescription = PrinterDriver.PrinterDescription;
				printerDescription = printerDescription.Replace(" CM", "");
				printerDescription = printerDescription.Replace(" IM", "");
				printerType.Add(new KeyValuePair<string, string>(NGResource.StrPrinterType, printerDescription + IM));

				printerType.Add(new KeyValuePair<string, string>(NGResource.StrFirmwareVersion, PrinterDriver.Firmware));

				#endregion Printer type

				#region Interfaces

				if (Program.IVIEWMode.Length > 0)
				{
					#region Parameters
					string versionNumber = Classes.HelpWrappers.VersionManager.GetInstance().GetTouchVersion();
					// A touch version containing "XL7000" shows product version plus touch
					// version. Any other touch version uses the plain GetVersion text.
					if (versionNumber.Contains("XL7000"))
						fromFirmware = VersionManager.GetInstance().ProductVersion() + " - " + VersionManager.GetInstance().GetTouchVersion();
					else
						fromFirmware = VersionManager.GetInstance().GetVersion(false, false, false);
					#endregion Parameters

					// application version number and product number
					printerType.Add(new KeyValuePair<string, string>("App", fromFirmware));

					// firmware hash and own IP address
					printerType.Add(new KeyValuePair<string, string>(NGResource.StrSystem, VersionManager.GetInstance().FirmwareHash(this.FormController) + " ( -> " + Network.RequestMyIp() + ")"));

					// Interface, Parameter
					if (this.FormController.Driver != null)
					{
						#region Interface
						// A NetworkFitted value of "0" adds a serial row with the baud rate, and
						// "2" adds a USB row with an empty value. Any other value, including null,
						// is handled as Ethernet with IP and MAC rows.
						string network = this.FormController.Driver.NetworkFitted;
						switch(network)
						{
							case "0":	// RS232
								connectionList.Add(new KeyValuePair<string, string>(NGResource.StrSerial, this.FormController.Driver.RS232Config.Baudrate.ToString()));
								break;
							case "2":	// USB
								connectionList.Add(new KeyValuePair<string, string>(NGResource.StrUSB, ""));
								break;
							default:	// Ethernet
								connectionList.Add(new KeyValuePair<string, string>(NGResource.StrEthernet, this.FormController.Driver.IPConfig.IP));
								connectionList.Add(new KeyValuePair<string, string>(NGResource.StrMACID, this.FormController.Driver.MACID));
								break;
						}
						#endregion Interface
					}
				}
				else
				{
					printerType.Add(new KeyValuePair<string, string>("System", VersionManager.GetInstance().FirmwareHash(this.FormController)));

					// A PInterface containing "COM" is a local port. If the printer has a USB
					// value it is shown as USB; otherwise the text before the first comma of
					// PInterface is shown as the serial setting.
					if (this.FormController.Printer.PInterface.Contains("COM"))
					{
						if (this.FormController.Printer.USB != "")
						{
							connectionList.Add(new KeyValuePair<string, string>(NGResource.StrUSB, ""));
						}
						else
						{
							// Serial (COM1:9600 Baud)
							string config = this.FormController.Printer.PInterface.Split(',')[0];
							connectionList.Add(new KeyValuePair<string, string>(NGResource.StrSerial, config));
						}
					}
					else
					{
						// Ethernet (IP: 192.168.163.41, MAC: 123456789ABCDE)
						connectionList.Add(new KeyValuePair<string, string>(NGResource.StrEthernet, this.FormController.Printer.PInterface));

						// The hostname is only checked, and shown if non-empty, when a MAC address
						// is present.
						string mac = this.FormController.Driver.MACID;
						if (mac != "")
						{
							// Ethernet (IP: 192.168.163.41, MAC: 123456789ABCDE)
							connectionList.Add(new KeyValuePair<string, string>(NGResource.StrMACID, mac));

							string hostname = this.FormController.Driver.Hostname;
							if (hostname != "")
								connectionList.Add(new KeyValuePair<string, string>(NGResource.StrName, hostname));
						}
					}

				}
				#endregion Interfaces

				#region Parameters

				// The driver is switched to production mode before the status string is read.
				PrinterDriver.PrintMode = NGLibrary.PrinterDriver.PrinterMode.PRODUCTION;
				string status;
				status = PrinterDriver.Status;

				// The status string must have at least 46 characters, because fixed positions up
				// to 43–44 are read below. A shorter or empty status adds no parameter, status or
				// error rows.
				if (status == "" || status.Length < 46)
				{
				}
				else
				{
					// CM 
					// z.B. 000000512000512600644000000000000002600556e4n0*

					// IM  
					// z.B. 0000-0000-0768-0768-3-0753e4r2*

					// parameters
					ParameterList.Add(new KeyValuePair<string, string>(NGResource.StrFormat, status.Substring(0, 10)));


					// Fixed fields of the status string: chars 0–9 give the format, 20–24 the
					// quantity, 25–29 the print count, 30–33 the remaining ribbon, 39–42 the
					// resistance and 43–44 the error code.
					if (this.FormController.Printer.PrinterSeries == Printer.TYPE_IJ_Series)
					{
						string printStatus = PrinterDriver.PrintingStatus;
						ParameterList.Add(new KeyValuePair<string, string>(NGResource.StrStatus, printStatus));
					}


					if (this.FormController.Printer.PrinterSeries != Printer.TYPE_APC_Series)
					{
						// Printcount + Quantity
						ParameterList.Add(new KeyValuePair<string, string>(NGResource.StrPrintCount, status.Substring(25, 5)));
						ParameterList.Add(new KeyValuePair<string, string>(NGResource.StrQuantity, status.Substring(20, 5)));
					}

					if (this.FormController.Printer.PrinterSeries != Printer.TYPE_IJ_Series)
					{
						// Density
						ParameterList.Add(new KeyValuePair<string, string>(NGResource.StrDensity, PrinterDriver.Density + " %"));

						// Orientation
						string orientationM = (NGResource.StrOrientationNormal);
						// Orientation "2", "3" and "4" map to mirrored, 180° and mirrored 180°.
						// Any other value keeps the normal label.
						switch (PrinterDriver.FormatOrientation)
						{
							case "2": orientationM = (NGResource.StrOrientationMirrored); break;
							case "3": orientationM = (NGResource.StrOrientationNormal180 + "°"); break;
							case "4": orientationM = (NGResource.StrOrientationMirrored180 + "°"); break;
						}
						ParameterList.Add(new KeyValuePair<string, string>(NGResource.StrOrientationM, orientationM));
					}

					// Date
					statusList.Add(new KeyValuePair<string, string>(NGResource.StrDate + " (" + NGResource.StrPrinter + ")", GetPrinterTime()));

					// Only the NG series gets a maintenance reset row, which uses PrintCounter in
					// meters.
					if (this.FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
						statusList.Add(new KeyValuePair<string, string>(NGResource.StrResetMaint, PrinterDriver.PrintCounter + " m"));

					// Speed
					if (isIM)
						ParameterList.Add(new KeyValuePair<string, string>(NGResource.StrSpeed.Replace("\n",""), PrinterDriver.Speed + " mm/s"));

					// Ribbon
					if (this.FormController.Printer.PrinterSeries != Printer.TYPE_53_Series &&
						this.FormController.Printer.PrinterSeries != Printer.TYPE_Draviria_Series &&
						this.FormController.Printer.PrinterSeries != Printer.TYPE_IJ_Series)
					{
						// APC printers still get ribbon length, warning length and the other rows
						// from this block, but no remaining ribbon or ribbon type row.
						if (this.FormController.Printer.PrinterSeries != Printer.TYPE_APC_Series)
							statusList.Add(new KeyValuePair<string, string>(NGResource.StrRibbonRest, status.Substring(30, 4) + " m"));

						statusList.Add(new KeyValuePair<string, string>(NGResource.StrFoilLength, PrinterDriver.RibbonLength));
						statusList.Add(new KeyValuePair<string, string>(NGResource.StrRibbonWarnLength, PrinterDriver.WarningRibbonLength + " m"));

						if (this.FormController.Printer.PrinterSeries != Printer.TYPE_APC_Series)
						{
							// Ribbon type "0" is shown as resin/wax; any other value is shown as
							// resin.
							string type = (PrinterDriver.RibbonType == "0" ? NGResource.StrTypeResinWax : NGResource.StrTypeResin);
							statusList.Add(new KeyValuePair<string, string>(NGResource.StrFoilType, type));
						}
					}

					// The resistance row is left out in IVIEW mode and for the APC, Draviria and
					// IJ series.
					if (Program.IVIEWMode.Length == 0 && this.FormController.Printer.PrinterSeries != Printer.TYPE_APC_Series &&
						this.FormController.Printer.PrinterSeries != Printer.TYPE_Draviria_Series &&
						this.FormController.Printer.PrinterSeries != Printer.TYPE_IJ_Series)
						// Resistance
						statusList.Add(new KeyValuePair<string, string>(NGResource.StrResistance, status.Substring(39, 4) + " Ohm"));

					// Total printed meters
					string total = PrinterDriver.TotalMeters();
					// An empty total from TotalMeters means no total row.
					if (total != "")
						statusList.Add(new KeyValuePair<string, string>(NGResource.StrPrintCount + " (" + NGResource.StrTotal + ")", total + " m"));

					// Error
					string[] errors = PrinterDriver.PendingErrorDescriptions();
					// fromFirmware is reused to hold the first pending error description, or "---"
					// when there are none. The error row itself decodes the two status characters
					// at 43–44.
					fromFirmware = "---";
					if (errors != null && errors.Length > 0)
						fromFirmware = errors[0];

					errorList.Add(new KeyValuePair<string, string>(NGResource.StrError, PrinterDriver.ErrorDescription(status.Substring(43, 2))));
					errorList.Add(new KeyValuePair<string, string>(NGResource.StrErrorDetails, fromFirmware));
				}

				#endregion Parameters
			}

			// This block depends only on the series and runs whether or not the printer is
			// connected.
			if (this.FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
			{
				string temperature = "---";
				string voltage = "---";

				// Sensors is expected as a comma list with at least six fields: five sensor flags,
				// then temperature, then an optional voltage. If there is no comma, both values
				// stay "---".
				string result = PrinterDriver.Sensors;
				if (result.Contains(","))
				{
					//0,0,0,0,1,27.4,24.6    sensor1..5, Temp, Volt				
					string[] sensorStates = result.Split(',');
					bool sensor1 = sensorStates[0] != "0";
					bool sensor2 = sensorStates[1] != "0";
					bool sensor3 = sensorStates[2] != "0";
					bool sensor4 = sensorStates[3] != "0";
					bool sensor5 = sensorStates[4] != "0";
					temperature = sensorStates[5];
					if (sensorStates.Length > 6)
						voltage = sensorStates[6];
				}

				// Temperature and voltage
				interfaceList.Add(new KeyValuePair<string, string>(NGResource.StrTemperature, temperature + " °C"));
				interfaceList.Add(new KeyValuePair<string, string>(NGResource.StrVoltage, voltage + " V"));
			}
			else if (this.FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series)
			{
				printerType.Add(new KeyValuePair<string, string>("Head", PrinterDriver.HeadVersion));
			}
			else 
			{	
				if (this.FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
				{
					interfaceList.Add(new KeyValuePair<string, string>(NGResource.StrPressure, PrinterDriver.AirPressure + " bar"));
					interfaceList.Add(new KeyValuePair<string, string>(NGResource.StrVoltage, PrinterDriver.Voltage + " V"));

					string newCPLD;
					// CPLD and network-card firmware rows are only added above firmware 7.1, and
					// only when their text is not blank.
					if (PrinterDriver.FirmwareVersion > Convert.ToDecimal(7.1))
					{
						newCPLD = PrinterDriver.CPLD;
						if (newCPLD.Trim() != "")
							interfaceList.Add(new KeyValuePair<string, string>(NGResource.StrCPLD, newCPLD));

						string newFirmwareNetworkCard = PrinterDriver.FirmwareNetworkCard;
						if (newFirmwareNetworkCard.Trim() != "")
							interfaceList.Add(new KeyValuePair<string, string>(NGResource.StrECard, newFirmwareNetworkCard));
					}

					// MesHead
					string fDens = PrinterDriver.HeadVersion;
					interfaceList.Add(new KeyValuePair<string, string>("Head", fDens));

					// MesDimm
					string fDimm = PrinterDriver.DimmPC;
					// Dimm-PC is shown only when the head version does not already start with it.
					// An empty DimmPC value always matches, so no row is added.
					if (!fDens.StartsWith(fDimm))
						interfaceList.Add(new KeyValuePair<string, string>("Dimm-PC", fDimm));

					interfaceList.Add(new KeyValuePair<string, string>("MES", PrinterDriver.MES2));

					string tcv = PrinterDriver.TouchScreenVersion;
					// The touch screen row is skipped when the version is empty or "--".
					if (tcv != "" && tcv != "--")
						interfaceList.Add(new KeyValuePair<string, string>("Touch", tcv));
				}

			}

			#endregion Types

			#region Grid Data - Collecting all lists
			// One grid row is reserved per title and per list entry. For example, 6 titles plus 3
			// printer rows plus 2 connection rows gives 11 rows in 2 columns.
			int dataCount = titles.Count + printerType.Count + connectionList.Count + interfaceList.Count + 
							ParameterList.Count + statusList.Count + errorList.Count;

			grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 20);
			grid.Redim(dataCount, 2);

			// Title rows are SteelBlue with white 16pt bold text and span both columns. Keys are
			// 13pt bold on the grid background, and values are 13pt on white.
			TorviNor.Grid.VisualModels.Common captionTitle = new TorviNor.Grid.VisualModels.Common(false);
			captionTitle.BackColor = System.Drawing.Color.SteelBlue;
			captionTitle.ForeColor = System.Drawing.Color.White;
			captionTitle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

			TorviNor.Grid.VisualModels.Common caption = new TorviNor.Grid.VisualModels.Common(false);
			caption.BackColor = grid.BackColor;

			TorviNor.Grid.VisualModels.Common modelData = new TorviNor.Grid.VisualModels.Common(false);
			modelData.BackColor = System.Drawing.Color.White;
			string fontFamilyName = "Microsoft Sans Serif";

			modelData.Font = new System.Drawing.Font(fontFamilyName, 13.0f);
			caption.Font = new System.Drawing.Font(fontFamilyName, 13.0f, System.Drawing.FontStyle.Bold);
			captionTitle.Font = new System.Drawing.Font(fontFamilyName, 16.0f, System.Drawing.FontStyle.Bold);

			int row = 0;
			int index = 0;
			// index follows the position in titles: 0 printer, 1 parameters, 2 connection, 3
			// status, 4 interface outside IVIEW mode, and the error list at 5, or at 4 in IVIEW
			// mode. With 3 printer entries, the title is at row 0, the entries at rows 1–3, and
			// the next title at row 4.
			foreach (string title in titles)
			{
				grid[row, 0] = new TorviNor.Grid.Cells.Real.Cell(title, null, captionTitle) { ColumnSpan = 2 };
				row++;

				if (index == 0 && printerType.Count > 0)
					AddGridRows(printerType, ref row, caption, modelData);
				else if (index == 1 && ParameterList.Count > 0)
					AddGridRows(ParameterList, ref row, caption, modelData);
				else if (index == 2 && connectionList.Count > 0)
					AddGridRows(connectionList, ref row, caption, modelData);
				else if (index == 3 && statusList.Count > 0)
					AddGridRows(statusList, ref row, caption, modelData);
				else if (Program.IVIEWMode.Length == 0 && index == 4 && interfaceList.Count > 0)
					AddGridRows(interfaceList, ref row, caption, modelData);
					else if ((index == 5 || (Program.IVIEWMode.Length > 0 && index == 4)) && errorList.Count > 0)
					AddGridRows(errorList, ref row, caption, modelData);
				index++;
			}

			// Columns are sized to their content first, then stretched so the two columns fill the
			// grid width.
			grid.AutoSizeAll();
			grid.AutoStretchColumnsToFitWidth = true;
			grid.StretchColumnsToFitWidth();
			#endregion Data
			// The panel title is set again from the resource string after filling.
			SetTranslation();
		}

		/// <summary>
		/// Writes each key into column 0 and its value into column 1, one row per entry, and
		/// advances the caller's row through ref so the next section starts below. If setting a
		/// cell throws, the exception is swallowed and row is not advanced, so the next entry uses
		/// the same row.
		/// </summary>
		private void AddGridRows(List<KeyValuePair<string, string>> firmware, ref int row, 
									TorviNor.Grid.VisualModels.Common caption, TorviNor.Grid.VisualModels.Common captionValue)
		{
			foreach (var rows in firmware)
			{
				try
				{
					grid[row, 0] = new TorviNor.Grid.Cells.Real.Cell(rows.Key, null, caption);
					grid[row, 1] = new TorviNor.Grid.Cells.Real.Cell(rows.Value, null, captionValue);

					row++;
				}
				catch (Exception) { }
			}
		}


		/// <summary>
		/// Re-reads everything from the printer and rebuilds the grid, the same way the Load
		/// handler does.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshGrid();
		}


		#endregion Methods
	}
}
