/*
 * Runs the printer-group administration screen. It is a tab control with three tabs whose content
 * is drawn into the shared GroupEditPanel1. Changing tabs, or finishing an edit, rebuilds that
 * content through LoadTabContent, which branches on the selected tab's Name. Button actions raised
 * by GroupEditPanel1 are routed by the same tab name. On the groups tab, add, copy and delete
 * change the shared PrinterGroup.PG tables, and FocusNewItem then saves and reloads. On the
 * assignment tabs, the assignments control saves itself. In touch mode, focusing a name or caption
 * box shows touchKeyboard1 and shrinks the editor and tabs by its height.
 */
using System;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels;
using ac.aControl.NGResources;
using ac.NGLibrary;
using ac.aControl.NGResources.MessageBoxes;
using System.Collections;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
	/// <summary>
	/// SetTranslation fills the tab captions from NGResource, so the constructor can only call it
	/// after InitializeComponent has created the tab pages.
	/// </summary>
	public class GroupAdministrationPanel : SubPanel
	{
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.TabControl tabPrinterGroup;
		private System.Windows.Forms.TabPage tabPrinterGroups;
		private TorviNor.Others.TouchKeyboard touchKeyboard1;
		public GroupEditPanel GroupEditPanel1;
		private System.Windows.Forms.TabPage tabAssignments_Printer_PrinterGroups;
		private System.Windows.Forms.TabPage tabAssignments_PrinterGroup_Function;

		private System.ComponentModel.IContainer components = null;

		public GroupAdministrationPanel()
		{
			InitializeComponent();
			SetTranslation();
		}

		/// <summary>
		/// When true, a text box that loses focus hides the keyboard again. ShowKeyboard resets it
		/// to false whenever it hides the keyboard, and nothing in this class sets it to true.
		/// </summary>
		public bool UseFocus { get; set; }
		public override void SetTranslation()
		{
			base.SetTranslation();
			tabPrinterGroups.Text = NGResource.StrPrinterGroups;
			tabAssignments_Printer_PrinterGroups.Text = NGResource.StrPrinterAssignment;
			tabAssignments_PrinterGroup_Function.Text = NGResource.StrFunctions;

		}
		private void GroupAdministrationPanel_Load(object sender, EventArgs e)
		{
			// BeginChanges runs before the first LoadTabContent reads the PG tables and before any
			// edit reaches SavePrinterGroupTables.
			PrinterGroup.BeginChanges();
			// Hides touchKeyboard1 if it starts visible, and hands its height back to the editor
			// and the tab control.
			ShowKeyboard(false,null);
			LoadTabContent("");
			
			if (Program.Touch)
			{
				// Touch mode hides the mouse pointer and uses an 18-point tab font instead of
				// 9.75.
				Cursor.Hide();
				tabPrinterGroup.Font = new System.Drawing.Font("Tahoma", 18);
			}
			else
			{
				tabPrinterGroup.Font = new System.Drawing.Font("Tahoma", 9.75F);
			}
		}
		/// <summary>
		/// Outside touch mode any request is turned into a hide. In touch mode, a sender that is a
		/// MaskedTextBox inside a PrinterGroups control placed in a panel hides every sibling
		/// PrinterGroups while the keyboard shows, and shows them again when it hides. The Visible
		/// checks make repeated calls harmless: two show calls shrink the heights only once.
		/// </summary>
		private void ShowKeyboard(bool bShow, object sender)
		{
			// nur im Touchmodus anzeigen:
			if (Program.Touch)
			{
				if (sender != null)
				{
					if (sender.GetType() == typeof(MaskedTextBox))
					{
						MaskedTextBox poControl2 = (MaskedTextBox)sender;
						if (poControl2.Parent.GetType() == typeof(PrinterGroups))
						{
							PrinterGroups poP = (PrinterGroups)poControl2.Parent;
							if (poP.Parent != null)
							{
								FlowLayoutPanel Parent = (FlowLayoutPanel)poP.Parent;
								// Every child of that panel must be a PrinterGroups, because
								// foreach casts each one.
								foreach (PrinterGroups poFG in Parent.Controls)
								{
									if (poFG != poP) poFG.Visible = !bShow;
								}
							}
						}
					}
				}
			}
			else
			{
				bShow = false;
			}
			if (bShow)
			{
				if (!touchKeyboard1.Visible)
				{
					touchKeyboard1.Visible = true;
					touchKeyboard1.BackColor = this.BackColor;
					touchKeyboard1.SetColor();
					// The keyboard's height is taken from both the editor and the tab control, and
					// the hide branch below adds the same amount back.
					GroupEditPanel1.Height -= touchKeyboard1.Height;
					tabPrinterGroup.Height -= touchKeyboard1.Height;
				}
			}
			else
			{
				if (touchKeyboard1.Visible)
				{
					touchKeyboard1.Visible = false;
					GroupEditPanel1.Height += touchKeyboard1.Height;
					tabPrinterGroup.Height += touchKeyboard1.Height;
					UseFocus=false;
				}
			}
		}

		/// <summary>
		/// The action handler is attached only once GroupEditPanel1 has loaded.
		/// </summary>
		private void GroupEditPanel1_Load(object sender, EventArgs e)
		{
			// eigene Methode „GroupEditPanel1_Action“  an das Ereignis „Aktion“ anhängen:
			GroupEditPanel1.GroupEditPanelAction += new GroupEditPanel.GroupEditPanelActionEventHandler(GroupEditPanel1_Action);

		}

		/// <summary>
		/// On the groups tab each Action gets its own handling, with sName as the group to delete
		/// or copy. On either assignment tab, every action simply saves the assignments.
		/// </summary>
		private void GroupEditPanel1_Action(GroupEditPanel.Action Action, string sName)
		{
			switch (tabPrinterGroup.SelectedTab.Name)
			{
				case "tabPrinterGroups":
					switch (Action)
					{
						case GroupEditPanel.Action.Up:
							// Up and Down keep the keyboard in its current state; with a null
							// sender the sibling rows are left as they are.
							SetFocus(touchKeyboard1.Visible, null);
							break;
						case GroupEditPanel.Action.Down:
							SetFocus(touchKeyboard1.Visible, null);
							break;
						case GroupEditPanel.Action.Add:
							// Neue PrinterGroup hinzufügen:
							string psNewName;

							// The suggested name is the resource prefix plus the group count plus
							// one, so with 3 groups it ends in 4.
							psNewName = NGResource.StrNewPrinterGroup + (PrinterGroup.PG.PrinterGroups.Count + 1).ToString();
							InputMessage frmKeyboard = new InputMessage(psNewName);
							frmKeyboard.Refresh();
							frmKeyboard.TopMost = true;
							frmKeyboard.textBox1.Text = psNewName;
							frmKeyboard.textBox1.Focus();
							frmKeyboard.textBox1.SelectAll();
							frmKeyboard.ShowDialog();
							// A blank or whitespace-only entry falls back to the suggestion; any
							// other text is kept untrimmed.
							if (frmKeyboard.textBox1.Text.Trim() == "") frmKeyboard.textBox1.Text = psNewName;
							psNewName = frmKeyboard.textBox1.Text;


							Hashtable puPG = PrinterGroup.PG.PrinterGroups;

							// If the name already exists nothing is added, but FocusNewItem still
							// saves, reloads and selects the row with that name.
							if (!PrinterGroup.PrinterGroupExists(psNewName))
							{
								PrinterGroup.strucPrinterGroup pNewPG = PrinterGroup.GetPrinterGroup(psNewName);
								PrinterGroup.PG.PrinterGroups.Add(pNewPG.ID, pNewPG);

							}
							FocusNewItem(psNewName);
							break;
						case GroupEditPanel.Action.Delete:
							// Vorhandene PrinterGroup löschen:
							if (PrinterGroup.PrinterGroupExists(sName))
							{
								PrinterGroup.strucPrinterGroup pPG = PrinterGroup.GetPrinterGroup(sName);
								// The group is removed by its ID. Then that ID is stripped from
								// every control list in PG.Controls, and every
								// PrinterPrinterGroups entry mapping to it is removed.
								PrinterGroup.PG.PrinterGroups.Remove(
									PrinterGroup.GetPrinterGroupID(pPG));
								// alle Control-Assignments löschen:
								foreach (Guid oControlID in PrinterGroup.GetControlGuids())
								{
									ArrayList puPIDs = ((ArrayList)PrinterGroup.PG.Controls[oControlID]);
									if (puPIDs.Contains(pPG.ID))
									{
										puPIDs.Remove(pPG.ID);
										PrinterGroup.PG.Controls[oControlID] = puPIDs;
									}
								}
								// alle Printer-Assignments löschen:
								ArrayList plDel = new ArrayList();
								// Keys are collected first and removed afterwards, because a
								// Hashtable can't be changed while it is being enumerated.
								foreach (DictionaryEntry oDE in PrinterGroup.PG.PrinterPrinterGroups)
								{

									if (((PrinterGroup.strucPrinterGroup)PrinterGroup.PG.PrinterPrinterGroups[oDE.Key]).ID == pPG.ID)
										plDel.Add(oDE.Key);

								}
								foreach (Guid o in plDel)
									PrinterGroup.PG.PrinterPrinterGroups.Remove(o);

								foreach (Guid oControlID in PrinterGroup.GetControlGuids())
								{
									ArrayList puPIDs = ((ArrayList)PrinterGroup.PG.Controls[oControlID]);
									if (puPIDs.Contains(pPG.ID))
									{
										puPIDs.Remove(pPG.ID);
										PrinterGroup.PG.Controls[oControlID] = puPIDs;
									}
								}
							}
							// With an empty name, FocusNewItem saves and reloads but focuses no
							// row.
							FocusNewItem();
							break;
						case GroupEditPanel.Action.Copy:
							// Eine vorhandene PrinterGroup kopieren:

							string psCopyName = NGResource.StrNewPrinterGroup + (PrinterGroup.PG.PrinterGroups.Count + 1).ToString();

							frmKeyboard = new InputMessage(psCopyName);
							frmKeyboard.Refresh();
							frmKeyboard.TopMost = true;
							// The dialog proposes the copy-of text plus the source name, while an
							// empty entry falls back to the numbered default built above.
							frmKeyboard.textBox1.Text = NGResource.StrCopyOf + " " + sName;
							frmKeyboard.textBox1.Focus();
							frmKeyboard.textBox1.SelectAll();
							frmKeyboard.ShowDialog();
							if (frmKeyboard.textBox1.Text.Trim() == "") frmKeyboard.textBox1.Text = psCopyName;
							psCopyName = frmKeyboard.textBox1.Text;

							// The new group inherits the source's control assignments: each
							// control list holding the source ID gains the new ID once.
							// PrinterPrinterGroups entries are not copied.
							if (!PrinterGroup.PrinterGroupExists(psCopyName))
							{
								PrinterGroup.strucPrinterGroup pSourcePG = PrinterGroup.GetPrinterGroup(sName);
								PrinterGroup.strucPrinterGroup pNewPG = PrinterGroup.GetPrinterGroup(psCopyName);
								PrinterGroup.PG.PrinterGroups.Add(pNewPG.ID, pNewPG);
								Guid oNewID = pNewPG.ID;
								ArrayList pGuids = PrinterGroup.GetControlGuids();
								foreach (Guid oG in pGuids)
								{
									ArrayList puPIDs = ((ArrayList)PrinterGroup.PG.Controls[oG]);
									if (puPIDs == null) puPIDs = new ArrayList();
									if (puPIDs != null)
									{
										if (puPIDs.Contains(pSourcePG.ID))
										{
											if (!puPIDs.Contains(oNewID)) puPIDs.Add(oNewID);
											PrinterGroup.PG.Controls[oG] = puPIDs;
										}
									}
								}
							}
							FocusNewItem(psCopyName);

							break;
						case GroupEditPanel.Action.Apply:
							// Apply only saves the tables and reloads the list.
							FocusNewItem();
							break;
					}
					break;
				case "tabAssignments_Printer_PrinterGroups":
					GroupEditPanel1.GroupAssignmentsControl.SaveAssignments();
					break;
				case "tabAssignments_PrinterGroup_Function":
					GroupEditPanel1.GroupAssignmentsControl.SaveAssignments();
					break;
			}
		}

		private void FocusNewItem()
		{
			FocusNewItem("");
		}
		/// <summary>
		/// Saves the PG tables, then rebuilds the tab. If a name was given and a row came back, it
		/// focuses that row and selects the first MaskedTextBox whose text equals the name. Only
		/// the groups tab returns a row.
		/// </summary>
		private void FocusNewItem(string sItem)
		{
			PrinterGroup.SavePrinterGroupTables();
			UserControl poUserControl = LoadTabContent(sItem);
			if (poUserControl != null && sItem.Length > 0)
			{
				poUserControl.Focus();
				foreach (Control c in poUserControl.Controls)
				{
					if (c.GetType() == typeof(MaskedTextBox))
					{
						MaskedTextBox p = (MaskedTextBox)c;
						if (p.Text == sItem)
						{
							p.SelectAll();
							break;
						}
					}
				}
			}

		}

		#region tabs - changing the tabContent

		/// <summary>
		/// The keyboard is hidden before the rebuild, so the new content starts at full height.
		/// </summary>
		private void tabPrinterGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowKeyboard(false,null);
			LoadTabContent("");
		}

		/// <summary>
		/// Returns the row control to focus: on the groups tab, the last row whose name matches
		/// sItem, or the last row added when sItem is empty. It returns null on the assignment tabs
		/// or when no row matches. The edit list and the add, copy and delete buttons are cleared
		/// first, so only the groups tab shows them.
		/// </summary>
		private UserControl LoadTabContent(string sItem)
		{
			UserControl poUserControl = null;
			WaitMessage frmWaitMessage = new WaitMessage(NGResource.StrPleaseWait, false, (PrinterDriver)null);
			Cursor.Current = Cursors.WaitCursor;
			GroupEditPanel1.GroupAssignmentsControl.Visible = false;

			GroupEditPanel1.flEdit.Controls.Clear();
			GroupEditPanel1.cmdDel.Visible = false;
			GroupEditPanel1.cmdCopy.Visible = false;
			GroupEditPanel1.cmdAdd.Visible = false;

			switch (tabPrinterGroup.SelectedTab.Name)
			{
				case "tabPrinterGroups":
					PrinterGroup.CheckPrinterGroup(null, Guid.Empty);
					GroupEditPanel1.pnlEdit.Visible = true;
					GroupEditPanel1.cmdDel.Visible = true;
					GroupEditPanel1.cmdCopy.Visible = true;
					GroupEditPanel1.cmdAdd.Visible = true;
					GroupEditPanel1.CurrentFunction = GroupEditPanel.PanelFunction.PrinterGroup;

					// One PrinterGroupsControl is added per group, with focus handlers on its
					// caption and name boxes so touch editing can bring up the keyboard.
					foreach (Guid poI in PrinterGroup.PG.PrinterGroups.Keys)
					{
						PrinterGroup.strucPrinterGroup pG = ((PrinterGroup.strucPrinterGroup)PrinterGroup.PG.PrinterGroups[poI]);
						PrinterGroupsControl poPGC = new PrinterGroupsControl(pG);
						poPGC.txtCaption.GotFocus += oControl_GotFocus;
						poPGC.txtName.GotFocus += oControl_GotFocus;
						poPGC.txtCaption.LostFocus += oControl_ReleaseFocus;
						poPGC.txtName.LostFocus += oControl_ReleaseFocus;
						GroupEditPanel1.flEdit.Controls.Add(poPGC);
						GroupEditPanel1.cmdAdd.Visible = true;
						if (pG.Name == sItem || sItem == "") poUserControl = poPGC;

					}
					break;
				case "tabAssignments_Printer_PrinterGroups":
					frmWaitMessage.Show();
					frmWaitMessage.Refresh();
					frmWaitMessage.TopMost = true;
					GroupEditPanel1.Visible = false;
					// DoEvents lets the wait message paint before FillAssignments runs on the UI
					// thread.
					Application.DoEvents();

					GroupEditPanel1.pnlEdit.Visible = false;
					GroupEditPanel1.CurrentFunction =
						GroupEditPanel.PanelFunction.Printer_PrinterGroup;
					GroupEditPanel1.GroupAssignmentsControl.Visible = true;
					GroupEditPanel1.GroupAssignmentsControl.FillAssignments();


					break;
				case "tabAssignments_PrinterGroup_Function":
					frmWaitMessage.Show();
					frmWaitMessage.Refresh();
					frmWaitMessage.TopMost = true;
					GroupEditPanel1.Visible = false;
					Application.DoEvents();

					GroupEditPanel1.pnlEdit.Visible = false;
					GroupEditPanel1.CurrentFunction =
						GroupEditPanel.PanelFunction.PrinterGroup_Function;
					GroupEditPanel1.GroupAssignmentsControl.Visible = true;
					GroupEditPanel1.GroupAssignmentsControl.FillAssignments();
					break;


			}
			// GroupEditPanel1 is shown again on every path, after the assignment branches hid it
			// while filling.
			GroupEditPanel1.Visible = true;
			if (frmWaitMessage.Visible) frmWaitMessage.Close();
			Cursor.Current = Cursor.Current;
			return poUserControl;
		}

		#endregion

		#region GotFocus / LostFocus

		/// <summary>
		/// A focused caption or name box asks for the keyboard. A caption box also stores its Tag
		/// text as GroupEditPanel1.CurrentName.
		/// </summary>
		private void oControl_GotFocus(object sender, EventArgs e)
		{
			SetFocus(true, sender);
			if (sender.GetType() == typeof(MaskedTextBox))
			{
				MaskedTextBox poControl = (MaskedTextBox)sender;
				if (poControl.Name == "txtCaption")
					GroupEditPanel1.CurrentName = (poControl.Tag.ToString());
				poControl.Focus();
				poControl.BringToFront();
			}
		}

		/// <summary>
		/// Losing focus hides the keyboard only while UseFocus is true.
		/// </summary>
		private void oControl_ReleaseFocus(object sender, EventArgs e)
		{
			if (UseFocus) SetFocus(false, sender);
		}

		/// <summary>
		/// Acts only for tab names listed below; any other selected tab leaves the keyboard and
		/// buttons unchanged.
		/// </summary>
		private void SetFocus(bool bFocus, object sender)
		{
			switch (tabPrinterGroup.SelectedTab.Name)
			{
				case "tabPrinter":
					ShowKeyboard(bFocus, sender);
					break;
				case "tabPrinterGroups":
					ShowKeyboard(bFocus, sender);
					break;
				case "tabFunctions":
					GroupEditPanel1.cmdDel.Visible = bFocus;
					ShowKeyboard(false, sender);
					break;
			}
		}

		#endregion

		#region Code generated by the Windows Forms Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sizes and positions come from the resource file through ApplyResources, and the load and
		/// tab-change events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupAdministrationPanel));
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tabPrinterGroup = new System.Windows.Forms.TabControl();
            this.tabPrinterGroups = new System.Windows.Forms.TabPage();
            this.tabAssignments_Printer_PrinterGroups = new System.Windows.Forms.TabPage();
            this.tabAssignments_PrinterGroup_Function = new System.Windows.Forms.TabPage();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.GroupEditPanel1 = new ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels.GroupEditPanel();
            this.splitContainer3.SuspendLayout();
            this.tabPrinterGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            // 
            // tabPrinterGroup
            // 
            resources.ApplyResources(this.tabPrinterGroup, "tabPrinterGroup");
            this.tabPrinterGroup.Controls.Add(this.tabPrinterGroups);
            this.tabPrinterGroup.Controls.Add(this.tabAssignments_Printer_PrinterGroups);
            this.tabPrinterGroup.Controls.Add(this.tabAssignments_PrinterGroup_Function);
            this.tabPrinterGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabPrinterGroup.Name = "tabPrinterGroup";
            this.tabPrinterGroup.SelectedIndex = 0;
            this.tabPrinterGroup.SelectedIndexChanged += new System.EventHandler(this.tabPrinterGroup_SelectedIndexChanged);
            // 
            // tabPrinterGroups
            // 
            this.tabPrinterGroups.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tabPrinterGroups, "tabPrinterGroups");
            this.tabPrinterGroups.Name = "tabPrinterGroups";
            this.tabPrinterGroups.UseVisualStyleBackColor = true;
            // 
            // tabAssignments_Printer_PrinterGroups
            // 
            resources.ApplyResources(this.tabAssignments_Printer_PrinterGroups, "tabAssignments_Printer_PrinterGroups");
            this.tabAssignments_Printer_PrinterGroups.Name = "tabAssignments_Printer_PrinterGroups";
            this.tabAssignments_Printer_PrinterGroups.UseVisualStyleBackColor = true;
            // 
            // tabAssignments_PrinterGroup_Function
            // 
            resources.ApplyResources(this.tabAssignments_PrinterGroup_Function, "tabAssignments_PrinterGroup_Function");
            this.tabAssignments_PrinterGroup_Function.Name = "tabAssignments_PrinterGroup_Function";
            this.tabAssignments_PrinterGroup_Function.UseVisualStyleBackColor = true;
            // 
            // touchKeyboard1
            // 
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // GroupEditPanel1
            // 
            resources.ApplyResources(this.GroupEditPanel1, "GroupEditPanel1");
            this.GroupEditPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupEditPanel1.CurrentFunction = ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels.GroupEditPanel.PanelFunction.PrinterGroup;
            this.GroupEditPanel1.CurrentName = null;
            this.GroupEditPanel1.Name = "GroupEditPanel1";
            this.GroupEditPanel1.Load += new System.EventHandler(this.GroupEditPanel1_Load);
            // 
            // GroupAdministrationPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GroupEditPanel1);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.tabPrinterGroup);
            this.Name = "GroupAdministrationPanel";
            this.Load += new System.EventHandler(this.GroupAdministrationPanel_Load);
            this.splitContainer3.ResumeLayout(false);
            this.tabPrinterGroup.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
