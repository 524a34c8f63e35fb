/*
 * Keeps the printer-group tables and drives group behaviour for the application's printer
 * controllers. Four hashtables in the shared PG struct hold control assignments, groups, printer
 * names and printer-to-group links. They are SOAP-serialized into base64 elements of one hidden
 * XML file and read back from it; CheckPrinterGroup loads them on demand before it decides whether
 * a button stays enabled. The group helpers find a member's group controller, treat a group as
 * connected only when every member is, and disconnect or stop all members. File watchers copy
 * changed files into each member's watched directory or into the file-parser directory, and
 * BeginChanges, CommitChanges and RollBack guard edits of the table file with a .bak copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using ac.aControl.UserControls;
using ac.Controls;
using ac.NGLibrary;
using TorviNor.Buttons;

namespace ac.aControl
{
	public static class PrinterGroup
	{
		/// <summary>
		/// GetAllControls skips any type whose full name contains one of these substrings, so it
		/// never instantiates such types during its assembly scan.
		/// </summary>
		public const string FormsNameSpaceClassIdentifier = "frmMDIDialog";
		public const string PluginsNameSpaceClassIdentifier = ".Plugins.";
		public const string UserAdminPanelClassIdentifier = "UserAdministrationPanel";
		public const string UserAssignmentPanelClassIdentifier = "AssignmentsControl";
		public const string UserEditPanelClassIdentifier = "EditPanel";
		public const string GroupAdminPanelClassIdentifier = "GroupAdministrationPanel";
		public const string GroupAssignmentPanelClassIdentifier = "GroupAssignmentsControl";
		public const string GroupEditPanelClassIdentifier = "GroupEditPanel";
		public const string PasswordDLGClassIdentifier = "PasswordDialog";
		public static bool NoDisconnectDialog = false;
		/// <summary>
		/// Shared table state. InitializePrinterGroups, FillPrinterGroupTables and
		/// LoadPrinterGroupTables replace its hashtables, and CreatePrinterGroupTables writes them
		/// out. Assignments such as PG.Controls = ... change this static field directly, because no
		/// struct copy is involved.
		/// </summary>
		public static PrinterGroup.strucPG PG;
		public static bool m_bAllowNotDefinedObjects = true;
		/// <summary>
		/// Keyed by display name. Each CreatePrinterGroupInfo call overwrites the entry for its
		/// name, so the last call for a name wins.
		/// </summary>
		public static Hashtable htGuid = new Hashtable();

		/// <summary>
		/// Builds a new list on every call, so callers can change it without affecting other
		/// callers. It holds eleven role IDs and leaves out FormatLoaded and PrinterError.
		/// </summary>
		public static ArrayList OverViewControls()
		{
			ArrayList resultList =
				new ArrayList {
					g_ControlRole_Overview_Home, g_ControlRole_Overview_Production,
					g_ControlRole_Overview_Status, g_ControlRole_Overview_Format,
					g_ControlRole_Overview_Management, g_ControlRole_Overview_Service,
					g_ControlRole_Overview_Hardware, g_ControlRole_Overview_PrinterGroup,
					g_ControlRole_Overview_Extras, g_ControlRole_PrinterConnect,
					g_ControlRole_Overview_Help
				};
			return resultList;
		}

		/// <summary>
		/// Returns a new ArrayList on every call, built from the same static role fields as
		/// OverViewControls.
		/// </summary>
		public static ArrayList ActiveOverViewControls()
		{
			ArrayList resultList =
				new ArrayList
				{g_ControlRole_Overview_Home, g_ControlRole_Overview_Format, g_ControlRole_Overview_Format,g_ControlRole_Overview_Production,
					g_ControlRole_Overview_Management, g_ControlRole_Overview_Help
				};
			return resultList;
		}

		/// <summary>
		/// Each CreatePrinterGroupInfo call also stores its entry in htGuid under the given name,
		/// so calling this method refreshes the "Home", "PrintFormat" and "PrintMode" entries there
		/// as a side effect.
		/// </summary>
		public static ArrayList PrinterGroupInfo_Overview()
		{
			var resultList =
				new ArrayList {
					CreatePrinterGroupInfo(g_ControlRole_Overview_Home, "Home", "Overview"),
					CreatePrinterGroupInfo(g_ControlRole_Overview_Format, "PrintFormat", "Overview"),
					CreatePrinterGroupInfo(g_ControlRole_Overview_Production, "PrintMode", "Overview")
				};
			return resultList;
		}

		/// <summary>
		/// Replaces every table in PG with an empty one and points FileName at the table file under
		/// the application data directory. CurrentPrinterGroup is left unchanged. The file keeps
		/// its .bin name even though CreatePrinterGroupTables writes XML into it.
		/// </summary>
		public static void InitializePrinterGroups()
		{
			PG.Name = new Hashtable();
			PG.FileName = Program.ApplicationDataPath() + Program.PathSep + "PrinterGroups.bin";
			PG.Controls = new Hashtable();
			PG.PrinterGroups = new Hashtable();
			PG.PrinterPrinterGroups = new Hashtable();
		}

		/// <summary>
		/// Maps a controller to the watcher AddFileWatcher created for it. UpdateStatus treats an
		/// entry as a one-shot signal: when the group is connected it replays the files already in
		/// the watched directory and then removes the entry.
		/// </summary>
		private static readonly Hashtable htFileWatcher = new Hashtable();
        /// <summary>
        /// Collects FlexButtons from the direct children and from Panels inside FlowLayoutPanels.
        /// It runs the group check on each button, hides those left disabled, and then lets the
        /// driver check the buttons in the original collection.
        /// </summary>
        internal static void CheckPrinterGroupButtons(FormController formController, Control.ControlCollection controlCollection)
		{
            var controls = new List<Control>();
            foreach (Control control in controlCollection)
            {
                // Types are compared exactly, so controls of a type derived from FlexButton,
                // FlowLayoutPanel or Panel are not collected.
                if (control.GetType() == typeof(FlexButton))
                {
                    controls.Add(control);
                }
                if (control.GetType() == typeof(FlowLayoutPanel))
                {
                    // Only goes one level deep: FlowLayoutPanel, then Panel, then FlexButton.
                    // Buttons nested any deeper are not reached.
                    controls.AddRange(control.Controls.Cast<Control>()
                        .Where(item1 => item1.GetType() == typeof(Panel))
                        .SelectMany(item1 => item1.Controls.Cast<Control>(), (item1, item2) => new { item1, item2 })
                        .Where(b => b.item2.GetType() == typeof(FlexButton)).Select(b => b.item2));
                }
            }

            var alButtons = new ArrayList();
		    foreach (var control in controls)
		    {
                if (control.GetType() == typeof(FlexButton))
                {
                    var btn = (FlexButton)control;
                    // CheckPrinterGroupButton can only set Enabled to false and never back to
                    // true, so a button disabled earlier stays disabled after this call.
                    CheckPrinterGroupButton(formController, ref btn);

                    if (btn.Parent != null && btn.Parent.ToString().ToLower(CultureInfo.InvariantCulture) == "true")
                    {
                        btn.Parent.Visible = btn.Enabled;
                    }

                    // Visibility follows Enabled, so a button the group check rejects is hidden
                    // instead of shown greyed out.
                    btn.Visible = btn.Enabled;
                    if (btn.Visible) alButtons.Add(btn);
                }
            }


            // The driver check runs after the group filtering, on the whole original collection,
            // with SupportedPrinter.None.
            if (formController.Driver != null)
                formController.Driver.CheckButtons(controlCollection, SupportedPrinter.None);
        }

		/// <summary>
		/// For every group controller of this printer whose group contains formController, the
		/// button is disabled if CheckPrinterGroup rejects its group ID. If the printer has no
		/// group controllers, the button is left as it is.
		/// </summary>
		private static void CheckPrinterGroupButton(FormController formController, ref FlexButton btn)
		{
			if (formController.Printer.GroupControllers.Count > 0)
			{
				foreach (FormController controller in formController.Printer.GroupControllers)
				{
					if (controller.Printer.Group.Contains(formController))
					{
						if (!CheckPrinterGroup(formController, btn.PrinterGroup_ID))
						{
							btn.Enabled = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns true when at least one group containing formController passes CheckPrinterGroup
		/// for the button's ID. It returns false when the printer has no group controllers. The
		/// button itself is never changed.
		/// </summary>
		public static bool IsPrinterGroupButton(FormController formController, FlexButton btn)
		{
			bool printerGroups = false;

			if (formController.Printer.GroupControllers.Count > 0)
			{
				foreach (FormController controller in formController.Printer.GroupControllers)
				{
					if (controller.Printer.Group.Contains(formController))
					{
						if (CheckPrinterGroup(formController, btn.PrinterGroup_ID))
						{
							printerGroups = true;
						}
					}
				}
			}

			return printerGroups;
		}

		/// <summary>
		/// The order matters: the tables must be loaded before IsDefined reads PG.Controls. The
		/// feature switch is checked only after loading, so a failed load returns false even when
		/// printer groups are turned off. With the switch off, every load that succeeds returns
		/// true.
		/// </summary>
		public static bool CheckPrinterGroup(FormController FormController, Guid gPrinterGroupID)
		{
			// A missing file resets PG to empty tables. This throws away any tables held in
			// memory, and the empty Controls table then triggers the rebuild below.
			if (!File.Exists(PG.FileName)) InitializePrinterGroups();
			if (PG.Controls.Count == 0)
			{
				// If the loaded file holds an empty Controls table, the count stays zero and the
				// file is read again on every call.
				if (!InitializePrinterGroupTables()) return false;
			}
			if (!AppConfig.GetInstance.PrinterGroups)
			{
				return true;
			}
			return IsDefined(FormController, gPrinterGroupID);
		}

		/// <summary>
		/// Returns true only when all of these hold: the button has a group ID; that ID has a
		/// non-empty control list; the printer is linked to a group whose ID equals the printer ID
		/// of the first group controller; and the list contains that ID. Example: button G,
		/// PG.Controls[G] = [X], printer P linked to group X, GroupControllers[0].Printer.ID == X
		/// gives true.
		/// </summary>
		private static bool IsDefined(FormController FormController, Guid gPrinterGroupID)
		{
			if (FormController == null)
			{
				return false;
			}
			// A button with an empty group ID is never defined, so it always gives false here.
			if (gPrinterGroupID != Guid.Empty)
			{
				Guid gPrinterID = FormController.Printer.ID;
				var alControls = (ArrayList) PG.Controls[gPrinterGroupID];
				if (alControls != null)
				{
					// Indexes the first group controller, so the list must not be empty. The two
					// callers in this class check Count > 0 before they reach this point.
					Guid gPrinterGroupID_GroupControllers = FormController.Printer.GroupControllers[0].Printer.ID;
					Hashtable htPrinterGroups = PG.PrinterPrinterGroups;
					if (alControls.Count > 0 && htPrinterGroups.ContainsKey(gPrinterID))
					{
						if (((strucPrinterGroup) htPrinterGroups[gPrinterID]).ID == gPrinterGroupID_GroupControllers)
						{
							if (PG.Controls.ContainsKey(gPrinterGroupID))
							{
								var controlsList = (ArrayList) PG.Controls[gPrinterGroupID];
								if (controlsList.Contains(gPrinterGroupID_GroupControllers))
								{
									return true;
								}
							}
						}
					}
				}
			}
			return false;
		}


		/// <summary>
		/// When the file is missing, Name is seeded from the current non-group printers, the other
		/// tables are left empty, and the file is written before being read back. The result comes
		/// from the load alone.
		/// </summary>
		internal static bool InitializePrinterGroupTables()
		{
			if (!File.Exists(PG.FileName))
			{
				FillPrinterGroupTables();
				CreatePrinterGroupTables();
			}
			return LoadPrinterGroupTables();
		}

		/// <summary>
		/// Writes the current PG and then reloads it, so PG afterwards holds what deserializes from
		/// disk. A write that fails before the old file is deleted leaves that file in place, and
		/// the reload then returns the old tables.
		/// </summary>
		internal static bool SavePrinterGroupTables()
		{
			CreatePrinterGroupTables();
			return LoadPrinterGroupTables();
		}


		/// <summary>
		/// Builds a group record that is not stored anywhere, stamped with the current local time.
		/// Description and Tag stay null.
		/// </summary>
		private static strucPrinterGroup GetDefaultPrinterGroup(Guid gID, string sGroupName)
		{
		    var strucPrinterGroup = new strucPrinterGroup
		    {
		        ID = gID,
		        Name = sGroupName,
		        CreatedDate = DateTime.Now
		    };
		    return strucPrinterGroup;
		}

		/// <summary>
		/// Copies the keys into a separate list, so callers can add or remove PG.Controls entries
		/// while they walk the copy. The order is the hashtable's enumeration order.
		/// </summary>
		internal static ArrayList GetControlGuids()
		{
			var alControlGuids = new ArrayList();
			foreach (Guid gControlGuid in PG.Controls.Keys)
			{
				alControlGuids.Add(gControlGuid);
			}
			return alControlGuids;
		}


		/// <summary>
		/// Maps each non-group printer's name to its ID. Hashtable.Add throws on a duplicate name,
		/// which ends the build.
		/// </summary>
		private static Hashtable GetDefaultPrinterTable()
		{
			var htDefaultPrinterTable = new Hashtable();
			foreach (var item in FormControllerManager.DefInstance.ControllerList)
			{
				var formController = (FormController) item;
				if (!formController.Printer.IsPrinterGroup)
				{
					htDefaultPrinterTable.Add(formController.Printer.PrinterName, formController.Printer.ID);
				}
			}
			return htDefaultPrinterTable;
		}

		private static void FillPrinterGroupTables()
		{
			// Clone makes a shallow copy of the newly built table.
			PG.Name = (Hashtable) GetDefaultPrinterTable().Clone();
			PG.PrinterPrinterGroups = new Hashtable();
			PG.PrinterGroups = new Hashtable();
			PG.Controls = new Hashtable();
		}

		/// <summary>
		/// Names are compared without regard to case, through invariant lowercasing. A null
		/// argument or a stored group with a null Name throws a NullReferenceException.
		/// </summary>
		internal static bool PrinterGroupExists(string sPrinterGroupName)
		{
			return
				PG.PrinterGroups.Keys.Cast<Guid>()
					.Select(gPrinterGroupID => (strucPrinterGroup) PG.PrinterGroups[gPrinterGroupID])
					.Any(strucPrinterGroup => strucPrinterGroup.Name.ToLower(CultureInfo.InvariantCulture) == sPrinterGroupName.ToLower(CultureInfo.InvariantCulture));
		}

	    /// <summary>
	    /// The names come back in hashtable enumeration order, not in creation order.
	    /// </summary>
	    public static List<string> GetPrinterGroupNames()
	    {
            var groupNames = new List<string>();
            foreach (DictionaryEntry item in PG.PrinterGroups)
            {
                var sPrinterGroupName = ((strucPrinterGroup)item.Value).Name;
                groupNames.Add(sPrinterGroupName);
            }
            return groupNames;
        }

        /// <summary>
        /// Returns the key of the first group whose name matches without regard to case, in
        /// enumeration order. It returns Guid.Empty when no group matches.
        /// </summary>
        public static Guid GetPrinterGroupIDByName(string groupName)
        {
            foreach (DictionaryEntry item in PG.PrinterGroups)
            {
                var sPrinterGroupName = ((strucPrinterGroup)item.Value).Name.ToLower(CultureInfo.InvariantCulture);
                if (sPrinterGroupName == groupName.ToLower(CultureInfo.InvariantCulture))
                {
                    return (Guid) item.Key;
                }
            }
            return Guid.Empty;
        }

		/// <summary>
		/// Maps a record's ID to the table key that stores it. The key and the record ID are
		/// separate values, and the result is Guid.Empty when no stored record has that ID.
		/// </summary>
		internal static Guid GetPrinterGroupID(strucPrinterGroup strucPrinterGroup)
		{
			var result = Guid.Empty;
			foreach (Guid guid in PG.PrinterGroups.Keys)
			{
				if (((strucPrinterGroup) PG.PrinterGroups[guid]).ID == strucPrinterGroup.ID)
				{
					result = guid;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Looks a group up by name without regard to case. When nothing matches, it returns a new
		/// record whose ID comes from Printer.ToGuid of the name plus "__". That record is not
		/// added to PG.PrinterGroups.
		/// </summary>
		internal static strucPrinterGroup GetPrinterGroup(string sPrinterGroupName)
		{
			var result = default(strucPrinterGroup);
			foreach (Guid gPrinterGroupID in PG.PrinterGroups.Keys)
			{
				var i = (strucPrinterGroup) PG.PrinterGroups[gPrinterGroupID];
				if (i.Name.ToLower(CultureInfo.InvariantCulture) == sPrinterGroupName.ToLower(CultureInfo.InvariantCulture))
				{
					result = i;
					break;
				}
			}
			// The default struct has an empty ID, so this check means "not found". A stored group
			// whose ID is empty is also treated as not found.
			if (result.ID == Guid.Empty)
			{
				Guid gID = Printer.ToGuid(sPrinterGroupName + "__");
				result = GetDefaultPrinterGroup(gID, sPrinterGroupName);
			}
			return result;
		}


		/// <summary>
		/// All four elements are optional, and a missing element leaves the matching table in PG
		/// unchanged. The tables are replaced one at a time, so an exception partway through leaves
		/// the earlier ones replaced and the later ones as they were. The exception is logged and
		/// the method returns false.
		/// </summary>
		private static bool LoadPrinterGroupTables()
		{
			try
			{
				if (!File.Exists(PG.FileName))
				{
					return false;
				}
				var xmlDocument = new XmlDocument();
				xmlDocument.Load(PG.FileName);
				// The "//" path selects the first element with this name anywhere in the document,
				// so the order of the elements in the file does not matter.
				XmlNode xmlNode = xmlDocument.SelectSingleNode("//PrinterGroup_Controls");
				var surrogates = new SurrogateSelector();
				// The DateTime surrogate is registered only on this reading side;
				// CreatePrinterGroupTables serializes without it.
				surrogates.AddSurrogate(typeof(DateTime), new StreamingContext(StreamingContextStates.All), new DateTimeSurrogate());
				var soapFormatter = new SoapFormatter { SurrogateSelector = surrogates };
				if (xmlNode != null)
					PG.Controls =
						(Hashtable)
						soapFormatter.Deserialize(new MemoryStream(Convert.FromBase64String(xmlNode.InnerText)));
				xmlNode = xmlDocument.SelectSingleNode("//PrinterGroups");
				if (xmlNode != null)
					PG.PrinterGroups =
						(Hashtable)
						soapFormatter.Deserialize(new MemoryStream(Convert.FromBase64String(xmlNode.InnerText)));
				xmlNode = xmlDocument.SelectSingleNode("//Name");
				if (xmlNode != null)
					PG.Name = (Hashtable) soapFormatter.Deserialize(new MemoryStream(Convert.FromBase64String(xmlNode.InnerText)));
				xmlNode = xmlDocument.SelectSingleNode("//Printer_PrinterGroups");
				if (xmlNode != null)
					PG.PrinterPrinterGroups =
						(Hashtable)
						soapFormatter.Deserialize(new MemoryStream(Convert.FromBase64String(xmlNode.InnerText)));
				return true;
			}
			catch (Exception exception)
			{
				Logger.Log(exception, "", "PrinterGroup");
			}
			return false;
		}

		/// <summary>
		/// Each table is SOAP-serialized, read back as text, encoded as UTF-8 bytes and stored as
		/// base64 in its own element under NG_Root. The base64 keeps the nested SOAP XML from being
		/// parsed as part of the outer document. The element names must match the ones
		/// LoadPrinterGroupTables selects.
		/// </summary>
		private static void CreatePrinterGroupTables()
		{
			try
			{
				var memoryStream = new MemoryStream();
				var soapFormatter = new SoapFormatter();
				soapFormatter.Serialize(memoryStream, PG.Controls);
				// Rewinds the stream before reading it; without this, ReadToEnd starts at the end
				// and returns an empty string.
				memoryStream.Position = 0L;
				string text;
				using (StreamReader streamReader = new StreamReader(memoryStream))
				{
					text = streamReader.ReadToEnd();
				}
				memoryStream = new MemoryStream();
				soapFormatter = new SoapFormatter();
				soapFormatter.Serialize(memoryStream, PG.PrinterGroups);
				memoryStream.Position = 0L;
				string text2;
				using (StreamReader streamReader2 = new StreamReader(memoryStream))
				{
					text2 = streamReader2.ReadToEnd();
				}
				memoryStream = new MemoryStream();
				soapFormatter = new SoapFormatter();
				soapFormatter.Serialize(memoryStream, PG.Name);
				memoryStream.Position = 0L;
				string text3;
				using (StreamReader streamReader3 = new StreamReader(memoryStream))
				{
					text3 = streamReader3.ReadToEnd();
				}
				memoryStream = new MemoryStream();
				soapFormatter = new SoapFormatter();
				soapFormatter.Serialize(memoryStream, PG.PrinterPrinterGroups);
				memoryStream.Position = 0L;
				string text4;
				using (StreamReader streamReader4 = new StreamReader(memoryStream))
				{
					text4 = streamReader4.ReadToEnd();
				}
				var xmlDocument = new XmlDocument();
				XmlElement element;
				element = xmlDocument.CreateElement("NG_Root");
				xmlDocument.AppendChild(element);
				XmlElement xmlElement;
				xmlElement = xmlDocument.CreateElement("PrinterGroup_Controls");
				xmlElement.InnerText = Convert.ToBase64String(new UTF8Encoding().GetBytes(text));
				element.AppendChild(xmlElement);
				xmlElement = xmlDocument.CreateElement("PrinterGroups");
				xmlElement.InnerText = Convert.ToBase64String(new UTF8Encoding().GetBytes(text2));
				element.AppendChild(xmlElement);
				// The elements are written as Controls, PrinterGroups, Printer_PrinterGroups,
				// Name. The loader selects each one by name, so this order does not matter.
				xmlElement = xmlDocument.CreateElement("Printer_PrinterGroups");
				xmlElement.InnerText = Convert.ToBase64String(new UTF8Encoding().GetBytes(text4));
				element.AppendChild(xmlElement);
				xmlElement = xmlDocument.CreateElement("Name");
				xmlElement.InnerText = Convert.ToBase64String(new UTF8Encoding().GetBytes(text3));
				element.AppendChild(xmlElement);
				// File.Delete does nothing when the file is absent. Deleting first lets Save
				// create a new file even though the old one was marked hidden, because opening a
				// hidden file in create mode fails on Windows.
				File.Delete(PG.FileName);
				xmlDocument.Save(PG.FileName);
				File.SetAttributes(PG.FileName, FileAttributes.Hidden | FileAttributes.Archive);
			}
			catch (Exception exception)
			{
				Logger.Log(exception, "", "PrinterGroup");
				// Any failure is shown to the user as well as logged, and PG in memory is left
				// unchanged.
				MessageBox.Show(exception.Message);
			}
		}


		/// <summary>
		/// Flattens a control tree depth-first, putting each control before its descendants. For a
		/// TabControl, its pages of the exact ac.Controls TabPage type are added first.
		/// </summary>
		private static IEnumerable<Control> GetControls(IList ctrls)
		{
			var list = new List<Control>();
			TabControl tabControl;
			foreach (Control control in ctrls)
			{
				if (control.GetType() == typeof(TabControl))
				{
					tabControl = ((TabControl)control);
					// Only pages whose runtime type is exactly this TabPage class are taken;
					// Cast<Control> requires that this type derives from Control.
					list.AddRange(tabControl.TabPages.Cast<object>().Where(oTabPage=>oTabPage.GetType() == typeof (ac.Controls.Buttons.Others.TabPage)).Cast<Control>());
				}
				list.Add(control);
				IEnumerable<Control> controls = GetControls(control.Controls);
				list.AddRange(controls);
			}
			IEnumerable<Control> result = list;
			return result;
		}

		/// <summary>
		/// The first call scans the startup directory's assemblies, creates eligible form and
		/// control types, and caches the flattened controls in m_alAllControls for later calls. A
		/// scan that finds nothing leaves the cache empty, so the next call scans again.
		/// </summary>
		private static ArrayList GetAllControls()
		{
			if (m_alAllControls.Count > 0)
			{
				return m_alAllControls;
			}
			// The wait message and DoEvents let the window paint before the long scan blocks the
			// UI thread.
			var waitMessage = new WaitMessage(NGResource.StrPleaseWait);
			waitMessage.Show();
			Application.DoEvents();
			Cursor current = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			var arrayList = new ArrayList();
			var arrayList2 = new ArrayList();
			string[] files = Directory.GetFiles(Application.StartupPath, "*.dll");
			foreach (string text in files)
			{
				// Takes the assembly name from the path: the text between the last separator and
				// the first ".dll". Example: a path ending in "\Foo.Bar.dll" gives "Foo.Bar".
				string item = text.Substring(text.LastIndexOf(Program.PathSep, StringComparison.Ordinal) + 1, text.IndexOf(".dll", StringComparison.Ordinal) - text.LastIndexOf(Program.PathSep, StringComparison.Ordinal) - 1);
				arrayList2.Add(item);
			}
			files = Directory.GetFiles(Application.StartupPath, "*.exe");
			foreach (string text2 in files)
			{
				// Executables are skipped if their path contains "adesign" in any case, or
				// "QuickSupport" or "vshost" matched case-sensitively.
				if (!text2.ToLower().Contains("adesign") && !text2.Contains("QuickSupport") && !text2.Contains("vshost"))
				{
					string value =
						text2.Substring(text2.LastIndexOf(Program.PathSep, StringComparison.Ordinal) + 1, text2.IndexOf(".exe", StringComparison.Ordinal) - text2.LastIndexOf(Program.PathSep, StringComparison.Ordinal) - 1);
					arrayList2.Add(value);
				}
			}
			foreach (object obj in arrayList2)
			{
				var str = (string) obj;
				try
				{
					// Loads by display name. A file that is not a loadable assembly throws into
					// the empty outer catch, and the scan continues with the next name.
					Assembly assembly = Assembly.Load(str);
					if (assembly != null)
					{
						// GetTypes can throw, for example ReflectionTypeLoadException, which ends
						// the scan of this assembly in the outer catch.
						Type[] types = assembly.GetTypes();
						foreach (Type type in types)
						{
							try
							{
								// Because the condition is negated, a type is processed only when
								// its full name contains none of the identifier substrings.
								if (type.FullName == null ||
									!(
										type.FullName.Contains(FormsNameSpaceClassIdentifier) || type.FullName.Contains(PluginsNameSpaceClassIdentifier) ||
										type.FullName.Contains(UserAdminPanelClassIdentifier) || type.FullName.Contains(UserAssignmentPanelClassIdentifier) ||
										type.FullName.Contains(UserEditPanelClassIdentifier) || type.FullName.Contains(GroupAdminPanelClassIdentifier) ||
										type.FullName.Contains(GroupAssignmentPanelClassIdentifier) || type.FullName.Contains(GroupEditPanelClassIdentifier) ||
										type.FullName.Contains(PasswordDLGClassIdentifier)))
									{
										// Only the direct base type is compared. A form that
										// derives from another custom form class is not scanned.
										if (type.BaseType == typeof (Form))
										{
											// CreateInstance runs the type's constructor. A type
											// without a public parameterless constructor throws,
											// and the inner catch logs and skips it.
											var form = (Form) assembly.CreateInstance(type.FullName);
											if (form != null)
											{
												foreach (Control item2 in GetControls(form.Controls))
												{
													arrayList.Add(item2);
												}
											}
										}
										else
										{
											if (type.BaseType == typeof (UserControl))
											{
												var userControl = (UserControl) assembly.CreateInstance(type.FullName);
												if (userControl != null)
												{
													foreach (Control item3 in GetControls(userControl.Controls))
													{
														arrayList.Add(item3);
													}
												}
											}
											else
											{
												if (type.BaseType == typeof (SubPanel))
												{
													var subPanel = (SubPanel) assembly.CreateInstance(type.FullName);
													if (subPanel != null)
													{
														foreach (Control item4 in GetControls(subPanel.Controls))
														{
															arrayList.Add(item4);
														}
													}
												}
												else
												{
													if (type.BaseType == typeof (frmMDIChild))
													{
														var frmmdiChild = (frmMDIChild) assembly.CreateInstance(type.FullName);
														if (frmmdiChild != null)
														{
															foreach (Control item5 in GetControls(frmmdiChild.Controls))
															{
																arrayList.Add(item5);
															}
														}
													}
												}
											}
										}
									}
							}
							catch (Exception exception)
							{
                                Logger.Log(exception, "", "PrinterGroup");
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}
			// The cursor and the wait message are restored on the normal path only. Every
			// exception inside the loop is caught, so that path is reached.
			Cursor.Current = current;
			waitMessage.Close();
			m_alAllControls = arrayList;
			return arrayList;
		}

		private static ArrayList m_alAllControls = new ArrayList();
		/// <summary>
		/// Rebuilt from scratch on every PrinterGroupInfo call.
		/// </summary>
		private static Hashtable m_htPrinterGroupInfo = new Hashtable();

		/// <summary>
		/// For each scanned FlexButton that has a group ID and a category, the button's group
		/// properties are copied into its info and written back, and the info is collected. When
		/// several buttons share an ID, the first one in scan order is kept. Errors on a single
		/// control are ignored.
		/// </summary>
		internal static Hashtable PrinterGroupInfo()
		{
			var list = new List<strucPrinterGroupInfo>();
			foreach (Control item in GetAllControls())
			{
				try
				{
					if (item.GetType() == typeof(FlexButton))
					{
						var ngFlexButton = (FlexButton) item;
						if (ngFlexButton.PrinterGroup_ID != Guid.Empty)
						{
							if (ngFlexButton.PrinterGroup_Category != null)
							{
								// Follows a get, update, set, get-again sequence, so the list
								// holds what the button stores after the write-back.
								strucPrinterGroupInfo printerGroupInfo = ngFlexButton.GetPrinterGroupInfo();
								printerGroupInfo.Category = ngFlexButton.PrinterGroup_Category;
								printerGroupInfo.Name = ngFlexButton.PrinterGroup_Name;
								printerGroupInfo.ID = ngFlexButton.PrinterGroup_ID;
								ngFlexButton.SetPrinterGroupInfo(printerGroupInfo);
								list.Add(ngFlexButton.GetPrinterGroupInfo());
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}
			m_htPrinterGroupInfo = new Hashtable();
			foreach (strucPrinterGroupInfo strucPrinterGroupInfo in list)
			{
				if (!m_htPrinterGroupInfo.ContainsKey(strucPrinterGroupInfo.ID))
				{
					m_htPrinterGroupInfo.Add(strucPrinterGroupInfo.ID, strucPrinterGroupInfo);
				}
			}
			return m_htPrinterGroupInfo;
		}

		internal static strucPrinterGroupInfo CreatePrinterGroupInfo(Guid gID, string sName, string sCategory)
		{
			var strucPrinterGroupInfo = new strucPrinterGroupInfo
			{
				Category = sCategory,
				Name = sName,
				ID = gID
			};
			// An existing entry with the same name is replaced, even if it has a different ID.
			if (!htGuid.Contains(sName))
			{
				htGuid.Add(sName, strucPrinterGroupInfo);
			}
			else
			{
				htGuid[sName] = strucPrinterGroupInfo;
			}
			return strucPrinterGroupInfo;
		}

		/// <summary>
		/// Returns true only when the member's driver exists and is connected. Otherwise it shows
		/// the error with the printer's name, clears the current group's info button, hides every
		/// controller that has a form, and returns false. A null member returns false without any
		/// message.
		/// </summary>
		public static bool CheckGroupConnection(FormController grpMember)
		{
			if (grpMember != null)
			{
				try
				{
					if (grpMember.Driver != null && (grpMember.Driver).IsConnected)
					{
						return true;
					}
					ErrorMessage.ShowMessage(NGResource.StrNichtVerbunden + Environment.NewLine + grpMember.Printer.PrinterName);
					if (ApplicationForm.DefInstance.CurrentGroupController != null)
					{
						PrinterInfoButton printerInfoButton = ApplicationForm.DefInstance.CurrentGroupController.PrinterInfoButton;
						if (printerInfoButton != null) printerInfoButton.SetText("", "", false);
					}
					foreach (object obj in FormControllerManager.DefInstance.ControllerList)
					{
						var formController = (FormController) obj;
						// Hides every controller in ControllerList, not only the members of this
						// group.
						if (formController.Form != null) formController.Hide();
					}
				}
				catch (Exception exception)
				{
					Logger.Log(exception, "", "PrinterGroup");
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the controller itself if it is a group whose members are all connected.
		/// Otherwise it returns the first group in ControllerList order that contains it and is
		/// fully connected, or null if there is none.
		/// </summary>
		internal static FormController GetConnectedGroupController(FormController nGFormController)
		{
			if (nGFormController.Printer != null && nGFormController.Printer.IsPrinterGroup)
			{
				if (IsConnected(nGFormController.Printer.Group))
				{
					return nGFormController;
				}
			}
			foreach (FormController formController in FormControllerManager.DefInstance.ControllerList)
			{
				if (formController.Printer.IsPrinterGroup)
				{
					if (formController.Printer.Group.Contains(nGFormController))
					{
						if (IsConnected(formController.Printer.Group))
						{
							return formController;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Maps a watcher event back to its group by comparing watcher references, so the watcher
		/// must still be assigned to the controller's FileWatcher.
		/// </summary>
		internal static FormController GetGroupController(FileSystemWatcher fw)
		{
			foreach (FormController formController in FormControllerManager.DefInstance.ControllerList)
			{
				if (formController.Printer != null)
				{
					if (formController.Printer.IsPrinterGroup)
					{
						if (formController.FileWatcher == fw)
						{
							return formController;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// A group controller maps to itself. A member that belongs to several groups gets only the
		/// first group in ControllerList order.
		/// </summary>
		internal static FormController GetGroupController(FormController nGFormController)
		{
			if (nGFormController.Printer != null && nGFormController.Printer.IsPrinterGroup)
			{
				return nGFormController;
			}
			foreach (FormController formController in FormControllerManager.DefInstance.ControllerList)
			{
				if (formController.Printer != null)
				{
					if (formController.Printer.IsPrinterGroup)
					{
						if (formController.Printer.Group.Contains(nGFormController))
						{
							return formController;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// True only when the argument is a group controller found in ControllerList and all its
		/// members are connected. A controller that is not in the list, or is not a group, gives
		/// false.
		/// </summary>
		internal static bool IsConnected(FormController nGFormController)
		{
			bool result = false;
			foreach (FormController formController in FormControllerManager.DefInstance.ControllerList)
			{
				if (formController.Printer.IsPrinterGroup && formController == nGFormController)
				{
					if (IsConnected(formController.Printer.Group))
					{
						return true;
					}
					return false;
				}
			}
			return result;
		}

		/// <summary>
		/// An empty group counts as not connected. Every member must have a connected driver and a
		/// form, and must not itself be a group. Example: three members with one Form null gives
		/// false.
		/// </summary>
		internal static bool IsConnected(List<FormController> list)
		{
			if (list.Count == 0)
			{
				return false;
			}

            return list.All(controller => controller.Driver != null && !controller.Printer.IsPrinterGroup && controller.Driver.IsConnected && controller.Form != null);
		}

		/// <summary>
		/// The static flag makes any call that arrives while a disconnect is running return
		/// immediately. A group controller disconnects and tears down every member; a single member
		/// tears down only its own connection. A controller that is in no group is left alone.
		/// </summary>
		internal static void Disconnect(FormController controller)
		{
			if (disconnecting)
			{
				return;
			}
			disconnecting = true;
			FormController groupController = GetGroupController(controller);
			if (groupController != null)
			{
				if (controller == groupController)
				{
					foreach (FormController item in groupController.Printer.Group)
					{
						item.DisconnectDriver();
						DestroyConnection(item);
					}
				}
				else
				{
					DestroyConnection(controller);
				}

				if (groupController.PrinterInfoButton != null)
				{
					groupController.PrinterInfoButton.SetText(String.Empty, String.Empty, false);
				}
			}
			disconnecting = false;
		}

		/// <summary>
		/// On a connected driver, sets AutoPrint to "0" unless the printer is of the 53 series. It
		/// then removes the info button handlers and destroys the driver connection. Any exception
		/// is logged and the teardown of the next member continues.
		/// </summary>
		private static void DestroyConnection(FormController controller)
		{
			try
			{
				if (controller != null )
				{
					if(controller.Driver != null && controller.Driver.IsConnected )
					{
						if (controller.Printer != null && controller.Printer.PrinterSeries != Printer.TYPE_53_Series)
						{
							controller.Driver.AutoPrint = "0";
						}
					}
					
					DeleteHandlers(controller);
					if (controller.Driver != null)
					{
						controller.Driver.DestroyConnection();
					}
				}
			}
			catch (Exception exception)
			{
				Logger.Log(exception, "", "PrinterGroup");
			}
		}

		/// <summary>
		/// The info button handlers are removed and its text cleared only when the controller has a
		/// driver. A null controller throws, because no null check is made before the first access.
		/// </summary>
		public static void DeleteHandlers(FormController controller)
		{
		    if (controller.Driver != null && controller.Driver.IsConnected)
		    {
		        if (controller.Printer != null && controller.Printer.PrinterSeries != Printer.TYPE_53_Series)
		        {
		            controller.Driver.AutoPrint = "0";
		        }
		    }

		    if (controller.Driver != null)
			{
				
				PrinterInfoButton printerInfoButton = controller.PrinterInfoButton;
				if (printerInfoButton != null)
				{
					printerInfoButton.DeleteHandlers(controller);
					printerInfoButton.SetText(String.Empty, String.Empty, false);
				}
			}
		}

		/// <summary>
		/// Summarizes the members' status on the group's info button. Calls from other threads are
		/// sent back to the UI thread through BeginInvoke. Before the summary, a connected group
		/// first replays any files still waiting in its watched directory.
		/// </summary>
		internal static void UpdateStatus(FormController formController)
		{
			try
			{
				FormController groupController = GetGroupController(formController);
				if (groupController != null && groupController.PrinterInfoButton != null)
				{
					if (groupController.PrinterInfoButton.InvokeRequired)
					{
						// BeginInvoke returns at once; the same method then runs later on the UI
						// thread with the same argument.
						groupController.PrinterInfoButton.BeginInvoke(new delUpdateStatus(UpdateStatus), formController);
					}
					else
					{
						if(IsConnected(groupController))
						{
							// The key is the group controller itself, because AddFileWatcher adds
							// an entry only when it is called with the group controller.
							if (htFileWatcher.ContainsKey(groupController))
							{
								string[] files = Directory.GetFiles(groupController.FileWatcher.Path);
								foreach (string filename in files)
								{
									ReplicateToPrinters(groupController.FileWatcher, filename);
								}
								htFileWatcher.Remove(groupController);
							}

							bool bBlinking = false;
							string sInfoText = "";
							bool sPrinterInfoDifference = false;

							foreach (FormController item in groupController.Printer.Group)
							{
                                if (item.PrinterInfoButton != null)
                                {
                                    if (item.PrinterInfoButton.IsBlinking)
                                    {
                                        bBlinking = true;
                                    }
                                    // The first non-empty status text becomes the reference. An
                                    // empty text seen before it is ignored, but an empty text seen
                                    // after it counts as a difference.
                                    if (sInfoText == "")
                                    {
                                        sInfoText = item.PrinterInfoButton.StatusText.Text;
                                    }
                                    if (sInfoText != "" && sInfoText != item.PrinterInfoButton.StatusText.Text)
                                    {
                                        sPrinterInfoDifference = true;
                                    }
                                }
							}
							if (groupController.PrinterInfoButton != null)
							{
								// A blinking member takes priority over everything else.
								// Otherwise, matching texts are copied across: example "A","A"
								// shows "A" on lime. Differing texts, for example "A","B", show
								// the format error. If every text is empty, the result is also the
								// format error.
								if (bBlinking)
								{
									groupController.PrinterInfoButton.SetStatusText(NGResource.StrError,false);
									groupController.PrinterInfoButton.IsBlinking=true;
                                    groupController.PrinterInfoButton.PrintButton.Visible = true;
								}else
                                {
                                    if (!sPrinterInfoDifference && sInfoText != "")
								    {
								        if (sInfoText == NGResource.StrNichtVerbunden)
								        {
								            groupController.PrinterInfoButton.SetStatusText(sInfoText, false);
								            groupController.PrinterInfoButton.StatusText.BackColor =
								                groupController.PrinterInfoButton.LayoutPanel.BackColor;
								            groupController.PrinterInfoButton.IsBlinking = false;
								            groupController.PrinterInfoButton.PrintButton.Image =
								                Properties.Resources.led_circle_black_th;
								        }
								        else
								        {
								            groupController.PrinterInfoButton.StatusText.Text = sInfoText;
                                            groupController.PrinterInfoButton.StatusText.BackColor = Color.Lime;
								            groupController.PrinterInfoButton.IsBlinking = false;

								            // A black LED is shown when the shared text contains "
								            // - " plus PrinterDriver.NoFormat; otherwise the LED
								            // is green.
								            groupController.PrinterInfoButton.PrintButton.Image =
								                sInfoText.Contains(" - " + PrinterDriver.NoFormat) ? Properties.Resources.led_circle_black_th : Properties.Resources.led_circle_green_th;
								        }
								    }
								    else
								    {
								            groupController.PrinterInfoButton.PrintButton.Image =
								                Properties.Resources.led_circle_black_th;
								            groupController.PrinterInfoButton.SetStatusText(
								                NGResource.StrError + ": " + NGResource.StrFormat, false);
								            groupController.PrinterInfoButton.StatusText.BackColor =
								                groupController.PrinterInfoButton.LayoutPanel.BackColor;
								            groupController.PrinterInfoButton.IsBlinking = true;
								    }
                                    groupController.PrinterInfoButton.PrintButton.Visible = true;
								}
							}
						}
						else
						{
							if (groupController.PrinterInfoButton != null)
							{
								groupController.PrinterInfoButton.IsBlinking = false;
									groupController.PrinterInfoButton.SetStatusText(NGResource.StrNichtVerbunden,false);
									groupController.PrinterInfoButton.StatusText.BackColor = groupController.PrinterInfoButton.LayoutPanel.BackColor;
								    groupController.PrinterInfoButton.PrintButton.Visible = false;
							}
						}
                        // The ribbon length is hidden whether the group is connected or not.
                        if (groupController.PrinterInfoButton != null) groupController.PrinterInfoButton.RibbonLength.Visible = false;
					}
				}
			}
			catch (Exception exception)
			{
                Logger.Log(exception, "", "PrinterGroup");
			}
		}

		/// <summary>
		/// A watcher is created only for the group controller itself, only for a directory that
		/// exists, and only when the group has no watcher yet. It reacts to Changed events only,
		/// not to Created, Deleted or Renamed.
		/// </summary>
		internal static void AddFileWatcher(FormController formController, string path)
		{
			try
			{
				if (!htFileWatcher.ContainsKey(formController))
				{
					if (Directory.Exists(path))
					{
						FormController groupController = GetGroupController(formController);
						if (groupController != null)
						{
							if (groupController.FileWatcher == null)
							{
								if (formController == groupController)
								{
									groupController.FileWatcher = new FileSystemWatcher();
									// Removing the handler before adding it leaves exactly one
									// subscription in place.
									groupController.FileWatcher.Changed -= OnChanged;
									groupController.FileWatcher.Changed += OnChanged;
									groupController.FileWatcher.Path = path;

									groupController.FileWatcher.NotifyFilter =
										NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes |
										NotifyFilters.LastWrite | NotifyFilters.CreationTime | NotifyFilters.Security;

									// Events are switched on last, after Path and NotifyFilter are
									// set, so no event arrives with a partial setup.
									groupController.FileWatcher.EnableRaisingEvents = true;

									htFileWatcher.Add(formController, groupController.FileWatcher);
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				Logger.Log(exception, "AddFileWatcher", "PrinterGroup");
			}
		}

        public static List<FileSystemWatcher> MappedFileSystemWatcher = new List<FileSystemWatcher>();
        /// <summary>
        /// Unsubscribes and clears the previous watchers, then creates one watcher on the directory
        /// of each configured source file that exists. Each watcher covers its whole directory, and
        /// the handler then filters by full path. Two sources in the same directory get two
        /// watchers, and each of them fires the handler.
        /// </summary>
        internal static void AddMappedFileSystemWatcher()
        {
            try
            {
                foreach (var fw in MappedFileSystemWatcher)
                {
                    fw.Changed -= MappedFileSystemWatcherOnChanged;
                }
                MappedFileSystemWatcher.Clear();

                foreach (var source in AppConfig.GetInstance.FileParserXML)
                {
                    var fullName = source.Key;
                    if (File.Exists(fullName))
                    {
                        FileSystemWatcher fileSystemWatcher = new FileSystemWatcher();
                        fileSystemWatcher.Changed -= MappedFileSystemWatcherOnChanged;
                        fileSystemWatcher.Changed += MappedFileSystemWatcherOnChanged;
                        fileSystemWatcher.Path = new FileInfo(fullName).DirectoryName;
                        fileSystemWatcher.NotifyFilter =
                            NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes |
                            NotifyFilters.LastWrite | NotifyFilters.CreationTime | NotifyFilters.Security;
                        fileSystemWatcher.EnableRaisingEvents = true;
                        MappedFileSystemWatcher.Add(fileSystemWatcher);
                    }

                }
            }
            catch (Exception exception)
            {
                Logger.Log(exception, "AddFileWatcher", "PrinterGroup");
            }
        }
        /// <summary>
        /// When the changed path equals a configured source key, copies that source's mapped file
        /// into FileParserPath under its own name, overwriting any existing file. In changed-only
        /// mode the copy is skipped when the watched file's text equals the text seen last time.
        /// Example: the first event copies and records the text; a later event with the same text
        /// does not copy.
        /// </summary>
        private static void MappedFileSystemWatcherOnChanged(object sender, FileSystemEventArgs e)
        {
            // Waits before reading, giving the writer time to finish. A single write can raise
            // Changed more than once.
            Thread.Sleep(200);
            
            foreach (var source in AppConfig.GetInstance.FileParserXML)
            {
                string fullName = source.Key;
                var fileInfo = new FileInfo(e.FullPath);
                if (File.Exists(fullName) && fileInfo.FullName == fullName)
                {
                    string path = source.Value;
                    if (File.Exists(path))
                    {
                        fileInfo = new FileInfo(path);
                        var tempPath = AppConfig.GetInstance.FileParserPath;
                        // Adds a trailing separator so the file name is appended inside the
                        // directory instead of being joined onto its name.
                        if (!tempPath.EndsWith("" + Path.DirectorySeparatorChar))
                        {
                            tempPath = tempPath + Path.DirectorySeparatorChar;
                        }
                        tempPath += fileInfo.Name;
                        
                        if (AppConfig.GetInstance.FileparserXMLChangedOnly)
                        {
                            
                            var bAlert = true;
                            var newValue = File.ReadAllText(fullName);
                            // The text compared is the watched key file's content, but it is
                            // stored under the mapped path, which is the source's Value.
                            if (lastChanges.ContainsKey(path) && newValue == lastChanges[path]) bAlert = false;
                            if(bAlert) File.Copy(path, tempPath, true);
                            if (!lastChanges.ContainsKey(path))
                            {
                                lastChanges.Add(path, newValue);
                            }
                            else
                            {
                                lastChanges[path] = newValue;
                            }
                        }
                        else
                        {
                            File.Copy(path, tempPath, true);
                        }

                        
                    }
                }
            }
        }


        /// <summary>
        /// Maps a mapped-file path to the last text read from its watched source file.
        /// </summary>
        private static Dictionary<string, string> lastChanges = new Dictionary<string, string>(); 

		/// <summary>
		/// Shows a wait message naming the file while it is copied to every group member. The pause
		/// lets the writer finish before the copy starts.
		/// </summary>
		private static void OnChanged(object source, FileSystemEventArgs e)
		{
            Thread.Sleep(200);    
            var fileInfo = new FileInfo(e.FullPath);
		    var waitMessage = new WaitMessage(NGResource.StrPleaseWait + Environment.NewLine + fileInfo.Name);
			waitMessage.Show();
			waitMessage.BringToFront();
            Application.DoEvents();

			ReplicateToPrinters(source, e.FullPath);

		    waitMessage.Close();
		}

		/// <summary>
		/// The source must be the group controller's FileSystemWatcher. Members without a driver
		/// are connected first, and the file is then copied into each member driver's
		/// WatchedDirectory. bError stays true as long as no member has failed. The source file is
		/// deleted only if that flag is still true and the copy count equals the group size.
		/// Example: three members, one with no WatchedDirectory, gives a count of 2, so the file is
		/// kept.
		/// </summary>
		private static void ReplicateToPrinters(object source, string path)
		{
			int iPrinterCount = 0;
			FormController groupController = GetGroupController((FileSystemWatcher) source);
			if (groupController != null)
			{
				bool bError = true;

				foreach (FormController item in groupController.Printer.Group)
				{
					if (item.Driver == null)
					{
						item.Connect(true, true, true);
					}

					if (item.Driver == null)
					{
						// A member still without a driver is logged, and the flag is cleared so
						// the source file is not deleted.
						LogManager.GetInstance().AppendLogEntry("Replicate failed: Driver not connected: " + item.Printer.PrinterName , "AppLog",groupController.Printer.PrinterName);
						bError = false;
					}
					else
					{
						try
						{
                            var fileInfo = new FileInfo(path);

							if (File.Exists(path) && item.Driver.WatchedDirectory != null)
							{
                                // The target is WatchedDirectory with trailing separators trimmed,
                                // then Program.PathSep, then the file name. An existing file at
                                // that path is overwritten.
                                File.Copy(path, item.Driver.WatchedDirectory.TrimEnd(Path.DirectorySeparatorChar) + Program.PathSep + fileInfo.Name, true);

								iPrinterCount++;
							}
							// This entry is written even when the copy was skipped because the
							// file or the watched directory was missing.
							LogManager.GetInstance().AppendLogEntry("Replicate " + fileInfo.Name + " -- " + item.Printer.PrinterName, "AppLog",groupController.Printer.PrinterName);
						}
						catch (Exception exception)
						{
                            Logger.Log(exception, "", "PrinterGroup");
							LogManager.GetInstance().AppendLogEntry("ReplicateToPrinters failed: " + item.Driver.WatchedDirectory + "(" + exception.Message + ")", "AppLog",groupController.Printer.PrinterName);
							bError = false;
						}
					}
				}

				if (bError)
				{
					// The Count > 0 check stops an empty group from deleting the file with zero
					// copies made.
					if (iPrinterCount == groupController.Printer.Group.Count && groupController.Printer.Group.Count > 0)
					{
						try
						{
							LogManager.GetInstance().AppendLogEntry("Replicate success", "AppLog", groupController.Printer.PrinterName);
							File.Delete(path);
						}
						catch (Exception exception)
						{
                            Logger.Log(exception, "", "PrinterGroup");
							LogManager.GetInstance().AppendLogEntry("ReplicateToPrinters failed: " + path + "(" + exception.Message + ")", "AppLog",groupController.Printer.PrinterName);
						}
					}
				}
			}
		}

        /// <summary>
        /// Sets every member's driver to Stop mode. Members without a driver are skipped, and
        /// nothing happens when no group is found.
        /// </summary>
        public static void Stop(FormController controller)
        {
            FormController groupController = GetGroupController(controller);
		    if (groupController != null)
		    {
		        if (groupController.Printer != null && groupController.Printer.Group != null)
		        {
		            foreach (FormController item in groupController.Printer.Group)
		            {
		                if (item != null && item.Driver != null) item.Driver.PrintMode = PrinterDriver.PrinterMode.Stop;
		            }
		        }
		    }
        }
		/// <summary>
		/// Disconnects every other group that shares a printer with groupMembers. Printers are
		/// matched by the part of PInterface before the first ':'. Example: "A:1" and "A:2" both
		/// give "A", so they match.
		/// </summary>
		public static void DisconnectGroupsWithPrinters(FormController groupController, List<FormController> groupMembers)
		{
			var discList = new List<FormController>();

			foreach (FormController item in FormControllerManager.DefInstance.ControllerList)
			{
				if (item.Printer != null)
				{
					if (item.Printer.IsPrinterGroup && (item != groupController))
					{
						foreach (FormController c1 in item.Printer.Group)
						{
							foreach (FormController controller in groupMembers)
							{
								if (controller.Printer.PInterface.Split(":".ToCharArray())[0] == c1.Printer.PInterface.Split(":".ToCharArray())[0])
								{
									if (!discList.Contains(item))
									{
										discList.Add(item);
										// Break leaves only the loop over groupMembers. The check
										// against discList keeps each group in the list just once.
										break;
									}
								}
							}
						}
					}
				}
			}
			foreach (var item in discList)
			{
				if(item.PrinterInfoButton != null ) item.PrinterInfoButton.IsBlinking = false;
				// Calling Disconnect on a group controller disconnects all of that group's
				// members. Blinking is switched off first so the button does not keep flashing.
				Disconnect(item);
			}
		}

		/// <summary>
		/// Copies the table file to its .bak file, making up to five immediate attempts. Returns
		/// false when the file is missing or every attempt fails.
		/// </summary>
		internal static bool BeginChanges()
		{
			bool b = false;

			if (File.Exists(PG.FileName))
			{
				for (int i = 0; i < 5; i++)
				{
					try
					{
						File.Copy(PG.FileName, PG.FileName + ".bak", true);
						b = true;
					}
					catch (Exception exception)
					{
						Logger.Log(exception, "", "PrinterGroup");
						continue;
					}
					break;
				}
			}

			return b;
		}

		/// <summary>
		/// Deletes the .bak file, making up to five attempts. Returns false when no backup exists
		/// or every attempt fails.
		/// </summary>
		internal static bool CommitChanges()
		{
			bool b = false;
			if (File.Exists(PG.FileName + ".bak"))
			{
				for (int i = 0; i < 5; i++)
				{
					try
					{
						File.Delete(PG.FileName + ".bak");
						b = true;
					}
					catch (Exception exception)
					{
						Logger.Log(exception, "", "PrinterGroup");
						continue;
					}
					break;
				}
			}
			return b;
		}

		/// <summary>
		/// Copies the .bak file back over the table file. PG in memory is not reloaded here. When
		/// passwords are enabled, the password tables are set up again. The result reflects only
		/// the restore copy.
		/// </summary>
		internal static bool RollBack()
		{
			bool b = false;

			if (File.Exists(PG.FileName + ".bak"))
			{
				for (int i = 0; i < 5; i++)
				{
					try
					{
						File.Copy(PG.FileName + ".bak", PG.FileName, true);
						b = true;
					}
					catch (Exception exception)
					{
						Logger.Log(exception, "", "PrinterGroup");
						continue;
					}
					break;
				}
			}
			if (!AppConfig.GetInstance.Passwords) return b;
			Password.InitializePasswords("Rollback()");
			Password.InitializePasswordTables();

			return b;
		}

		/// <summary>
		/// PG is a mutable struct. A local copy of it shares the same hashtable objects, so changes
		/// to table contents are visible through PG, but assigning a new table to the copy is not.
		/// </summary>
		public struct strucPG
		{
			public string CurrentPrinterGroup;
			public string FileName;
			/// <summary>
			/// Keyed by a button's group ID; each value is an ArrayList of IDs that IsDefined
			/// searches.
			/// </summary>
			public Hashtable Controls;
			/// <summary>
			/// Printer name to printer ID, seeded by GetDefaultPrinterTable.
			/// </summary>
			public Hashtable Name;
			/// <summary>
			/// Table key to group record. The key and the record's ID can differ, which is why
			/// GetPrinterGroupID exists.
			/// </summary>
			public Hashtable PrinterGroups;
			/// <summary>
			/// Printer ID to the group record that printer is linked to.
			/// </summary>
			public Hashtable PrinterPrinterGroups;
		}

		/// <summary>
		/// SOAP serialization writes the field names into the file, so renaming a field stops
		/// existing files from filling it.
		/// </summary>
		[Serializable]
		public struct strucPrinterGroup
		{
			public DateTime CreatedDate;
			public string Description;
			public Guid ID;
			public string Name;
			public string Tag;
		}

		[Serializable]
		public struct strucPrinter
		{
			public Guid ID;
			public string Name;
		}

		#region Controls Roles

		/// <summary>
		/// These fields are static but not readonly. The list-building methods above read their
		/// current values each time they are called.
		/// </summary>
		public static Guid g_ControlRole_Overview_Home = new Guid("{A4DC0221-3347-4a3a-A8BD-BD0F22CE4E49}");
	    public static Guid g_ControlRole_Overview_Status = new Guid("{95789812-FABC-421e-B1BE-6437D77EA00A}");
		
        public static Guid g_ControlRole_Overview_Format = new Guid("{F5A6E36F-B0B7-4373-B712-A5086605A1BE}");
		public static Guid g_ControlRole_Overview_FormatLoaded = new Guid("{175C9CDB-58C8-439A-9B2C-23037E99E4FB}");
		public static Guid g_ControlRole_Overview_Management = new Guid("{B09048FD-E248-4d9c-AEF6-82D895A8A075}");
		public static Guid g_ControlRole_Overview_Service = new Guid("{28186B43-6A6B-4118-986F-B991932FB8DE}");
		public static Guid g_ControlRole_Overview_Hardware = new Guid("{51FDBFB9-C798-45b8-98A9-8F90A563CF56}");
		public static Guid g_ControlRole_Overview_PrinterGroup = new Guid("{D29E8C73-05F0-4255-AFEB-BA988FCF9403}");
        public static Guid g_ControlRole_Overview_Extras = new Guid("{188AB2E4-0E69-4c9c-8F8D-E2DD599571CE}");
		public static Guid g_ControlRole_PrinterConnect = new Guid("{7093898D-E5AD-4c7d-B86E-1EE8EE25DF60}");
		
        public static Guid g_ControlRole_PrinterError = new Guid("{a9d7c644-7159-4ce6-868f-18add25230ed}");
		public static Guid g_ControlRole_Overview_Help = new Guid("{65CF1943-7CFE-48d1-B40A-77CA3358AAFB}");
		public static Guid g_ControlRole_Overview_Production = new Guid("{2B20BDFC-9F5D-4941-93CD-D531242CF61D}");

        #endregion

		/// <summary>
		/// Matches UpdateStatus so that method can marshal itself onto the UI thread through
		/// BeginInvoke.
		/// </summary>
		public delegate void delUpdateStatus(FormController FormController);
	    public static bool Locked { get; set; }
	    /// <summary>
	    /// Set for the duration of a Disconnect call; it is what makes nested calls return early.
	    /// </summary>
	    private static bool disconnecting;

		/// <summary>
		/// Mono's SoapFormatter reads a DateTime field (strucPrinterGroup.CreatedDate) and then
		/// completes it as a serialized object without data, which throws; this keeps the value read.
		/// </summary>
		private sealed class DateTimeSurrogate : ISerializationSurrogate
		{
			/// <summary>
			/// Used only on the read side, so writing surrogate data is never needed.
			/// </summary>
			public void GetObjectData(object obj, SerializationInfo info, StreamingContext context) { }

			/// <summary>
			/// Returns the passed object unchanged and reads nothing from info.
			/// </summary>
			public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector) => obj;
		}
	}
}
