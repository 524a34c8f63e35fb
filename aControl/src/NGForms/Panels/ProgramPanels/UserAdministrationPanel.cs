/*
 * Runs the user and role administration screen. A tab control chooses between users, roles and two
 * assignment views, and a shared edit panel shows either one editor row per user or role, or an
 * assignments control. Actions raised by the edit panel change the static password tables in PW:
 * names, users, user roles, roles and per-control access lists. FocusNewItem then saves those
 * tables, and LoadTabContent rebuilds the rows and returns the row to select. Focus events on each
 * row's text boxes drive ShowKeyboard, which in touch mode makes room for an on-screen keyboard by
 * shrinking the edit panel and tab control by its height.
 */
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using static ac.aControl.Password;
using static ac.aControl.NGResources.NGResource;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    /// <summary>
    /// Hosts the tab strip, the touch keyboard and the edit panel. The selected tab's Name string
    /// is what editPanel1_Action, LoadTabContent and SetFocus switch on.
    /// </summary>
    public class UserAdministrationPanel : SubPanel
    {
        private SplitContainer splitContainer3;
        /// <summary>
        /// The designer Names of its pages ("tabUser", "tabRoles", "tabAssignments_User_Role",
        /// "tabAssignments_Role_Function") must stay equal to the case labels in the handlers
        /// below, or those branches stop matching.
        /// </summary>
        private TabControl tabPassword;
        private TabPage tabUser;
        private TabPage tabRoles;
        /// <summary>
        /// Shown only in touch mode. While it is visible, editPanel1 and tabPassword are each
        /// shorter by its Height.
        /// </summary>
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        /// <summary>
        /// Raises EditPanelAction for Add, Delete, Copy, Apply, Up and Down. Its flEdit flow panel
        /// holds the rows that LoadTabContent builds.
        /// </summary>
        public EditPanel editPanel1;
        private TabPage tabAssignments_User_Role;
        private TabPage tabAssignments_Role_Function;
        private IContainer components = null;

        public UserAdministrationPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes the captions of the tab pages
            // created there.
            SetTranslation();
        }

        /// <summary>
        /// Set to false whenever the keyboard is hidden. While it is false, losing focus in a row
        /// does not hide the keyboard.
        /// </summary>
        public bool UseFocus { get; set; }

        public override void SetTranslation()
        {
            // Captions come from the NGResource strings imported statically, so the tabs follow
            // the current language.
            base.SetTranslation();

            tabUser.Text = StrUsers;
            tabRoles.Text = StrGroups;
            tabAssignments_User_Role.Text = StrUserRights;
            tabAssignments_Role_Function.Text = StrRoleRights;
        }

        private void UserAdministrationPanel_Load(object sender, EventArgs e)
        {
            BeginChanges("");
            // With LDAP passwords the users tab is taken out of the tab control, and the user Add,
            // Delete and Copy actions below are skipped as well. TabPages.Add appends, so a
            // re-added users tab ends up last.
            if (AppConfig.GetInstance.PasswordsLdap)
            {
                if (tabPassword.TabPages.Contains(tabUser))
                    tabPassword.TabPages.Remove(tabUser);
            }
            else
            {
                if (!tabPassword.TabPages.Contains(tabUser))
                    tabPassword.TabPages.Add(tabUser);
            }

            // Starts with the keyboard hidden. If it was shown before, this restores the heights
            // it took away.
            ShowKeyboard(false, null);
            var content = LoadTabContent("");


            // Touch mode hides the mouse cursor and doubles the tab font size, 18 points against
            // 9.75.
            if (Program.Touch)
            {
                Cursor.Hide();
                tabPassword.Font = new System.Drawing.Font("Tahoma", 18F);
            }
            else
            {
                tabPassword.Font = new System.Drawing.Font("Tahoma", 9.75F);
            }
        }

        /// <summary>
        /// In non-touch mode bShow is forced to false, so the keyboard can only appear in touch
        /// mode, while hiding and height restoring still run. The Visible checks make each show or
        /// hide change the heights only once: with a 200 px keyboard and a 600 px edit panel,
        /// showing gives 400 and hiding gives 600 again, however often either is called.
        /// </summary>
        private void ShowKeyboard(bool bShow, object sender)
        {
            if (Program.Touch)
            {

                // Sibling hiding happens only when a MaskedTextBox sender is passed. Up and Down
                // pass null, so they never change which rows are visible.
                if (sender != null && sender.GetType() == typeof(MaskedTextBox))
                {
                    MaskedTextBox tb = (MaskedTextBox)sender;
                    // The text box sits either directly in a UsersControl or three levels below
                    // one. Each case hides, or with bShow false shows again, every other row in
                    // the same flow panel, leaving only the edited row visible while the keyboard
                    // is up.
                    if (tb.Parent.GetType() == typeof(UsersControl))
                    {
                        UsersControl uecontrol = (UsersControl)tb.Parent;
                        if (uecontrol.Parent != null)
                        {
                            FlowLayoutPanel fp = (FlowLayoutPanel)uecontrol.Parent;
                            // The typed foreach casts every child, so the flow panel must hold
                            // only UsersControl rows here, and only RolesControl rows at the roles
                            // branch.
                            foreach (UsersControl fcontrol in fp.Controls)
                                if (fcontrol != uecontrol)
                                    fcontrol.Visible = !bShow;
                        }
                    }
                    else if (tb.Parent.Parent != null && tb.Parent.Parent.Parent.GetType() == typeof(UsersControl))
                    {
                        UsersControl uecontrol = (UsersControl)tb.Parent.Parent.Parent;
                        if (uecontrol.Parent != null)
                        {
                            FlowLayoutPanel fp = (FlowLayoutPanel)uecontrol.Parent;
                            foreach (UsersControl fcontrol in fp.Controls)
                                if (fcontrol != uecontrol)
                                    fcontrol.Visible = !bShow;
                        }
                    }
                    if (tb.Parent.GetType() == typeof(RolesControl))
                    {
                        RolesControl uecontrol = (RolesControl)tb.Parent;
                        if (uecontrol.Parent != null)
                        {
                            FlowLayoutPanel fp = (FlowLayoutPanel)uecontrol.Parent;
                            foreach (RolesControl fcontrol in fp.Controls)
                                if (fcontrol != uecontrol)
                                    fcontrol.Visible = !bShow;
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
                    // Both the edit panel and the tab control give up the keyboard's height, and
                    // the hide branch below adds the same amount back.
                    editPanel1.Height -= touchKeyboard1.Height;
                    tabPassword.Height -= touchKeyboard1.Height;

                }
            }
            else
            {
                if (touchKeyboard1.Visible)
                {
                    touchKeyboard1.Visible = false;
                    editPanel1.Height += touchKeyboard1.Height;
                    tabPassword.Height += touchKeyboard1.Height;
                    UseFocus = false;
                }
            }
        }

        private void editPanel1_Load(object sender, EventArgs e)
        {
            // Subscribes when the edit panel loads. Each later load of that panel would add one
            // more subscription.
            editPanel1.EditPanelAction += editPanel1_Action;
        }

        /// <summary>
        /// sName is the name passed by the edit panel, which oControl_GotFocus sets to the focused
        /// text box's text. Every change ends in FocusNewItem, which saves the tables and reloads
        /// the current tab.
        /// </summary>
        private void editPanel1_Action(EditPanel.Action action, string sName)
        {
            switch (tabPassword.SelectedTab.Name)
            {
                case "tabUser":
                    switch (action)
                    {
                        case EditPanel.Action.Up:
                            // Passing the keyboard's current visibility with no sender leaves the
                            // keyboard as it is.
                            SetFocus(touchKeyboard1.Visible, null);
                            break;
                        case EditPanel.Action.Down:
                            SetFocus(touchKeyboard1.Visible, null);
                            break;
                        case EditPanel.Action.Add:
                            if (!AppConfig.GetInstance.PasswordsLdap)
                            {
                                // Names are keyed in PW.Name in lower case, using the invariant
                                // culture. If the default "new user" name already exists, no
                                // second one is added and that existing row is focused instead.
                                string sInit = StrNewUser;
                                if (!PW.Name.ContainsKey(sInit.ToLower(CultureInfo.InvariantCulture)))
                                {
                                    Guid gNew = Guid.NewGuid();
                                    // A name found in the default name table reuses that table's
                                    // Guid instead of the random one, so a re-created default user
                                    // gets its known ID back.
                                    Dictionary<string, Guid> dDef = GetDefaultNameTable();
                                    if (dDef.ContainsKey(sInit.ToLower(CultureInfo.InvariantCulture)))
                                        gNew = dDef[sInit.ToLower(CultureInfo.InvariantCulture)];

                                    PW.Name.Add(sInit.ToLower(CultureInfo.InvariantCulture), gNew);
                                    // The user record is keyed by the same Guid that PW.Name maps
                                    // the name to. The two tables must be kept in step.
                                    PW.User.Add(gNew, GetDefaultUser(gNew, sInit.ToLower(CultureInfo.InvariantCulture), ""));

                                }
                                FocusNewItem(sInit.ToLower(CultureInfo.InvariantCulture));
                            }
                            break;
                        case EditPanel.Action.Delete:
                            if (!AppConfig.GetInstance.PasswordsLdap)
                            {
                                if (PW.Name.ContainsKey(sName.ToLower(CultureInfo.InvariantCulture)) &&
                                        PW.Name.ContainsKey(sName.ToLower(CultureInfo.InvariantCulture)))
                                    if (PW.User.ContainsKey(PW.Name[sName.ToLower(CultureInfo.InvariantCulture)]))
                                    {
                                        // The ID is looked up through the name, and the user
                                        // record must exist for the delete to go ahead.
                                        strucUser check = PW.User[PW.Name[sName.ToLower(CultureInfo.InvariantCulture)]];
                                        if (check.ID == gADMIN || check.ID == gAUTO)
                                        {
                                            // cannot delete "aControl admin"
                                        }
                                        else
                                        {
                                            // The user entry is removed first because its key is
                                            // read through PW.Name. Removing the name first would
                                            // make that lookup throw.
                                            PW.User.Remove(PW.Name[sName.ToLower(CultureInfo.InvariantCulture)]);
                                            PW.Name.Remove(sName.ToLower(CultureInfo.InvariantCulture));
                                        }
                                    }
                                FocusNewItem();
                            }

                            break;
                        case EditPanel.Action.Copy:
                            if (!AppConfig.GetInstance.PasswordsLdap)
                            {
                                try
                                {
                                    // For example, sName "anna" gives the key for StrCopyOf
                                    // followed by " anna", lower-cased. If that key already
                                    // exists, nothing is added and the existing copy is focused.
                                    string sCopy = StrCopyOf + " " + sName;
                                    if (!PW.Name.ContainsKey(sCopy.ToLower(CultureInfo.InvariantCulture)))
                                    {
                                        Guid gNew = Guid.NewGuid();
                                        // The source Guid is read before anything is added. A
                                        // missing source name throws here and is logged by the
                                        // catch, with no half-made copy left in the tables.
                                        Guid gSrc = PW.Name[sName.ToLower(CultureInfo.InvariantCulture)];
                                        PW.Name.Add(sCopy.ToLower(CultureInfo.InvariantCulture), gNew);
                                        // Only the name and the role are taken over; the new
                                        // record is built with an empty third argument from
                                        // GetDefaultUser.
                                        PW.User.Add(gNew, GetDefaultUser(gNew, sCopy.ToLower(CultureInfo.InvariantCulture), ""));

                                        // The copy takes the same role as its source user, if it has one.
                                        if (PW.UserRoles.ContainsKey(gSrc))
                                        {
                                            Guid gOld = PW.UserRoles[gSrc];
                                            PW.UserRoles.Add(gNew, gOld);
                                        }
                                    }
                                    FocusNewItem(sCopy.ToLower(CultureInfo.InvariantCulture));
                                }
                                catch (Exception ex1)
                                {
                                    // Failures are logged and the panel is not reloaded, since
                                    // FocusNewItem is skipped when an exception is thrown.
                                    Logger.Log(ex1, "", this);
                                }
                            }
                            break;
                        case EditPanel.Action.Apply:
                            FocusNewItem();
                            break;
                    }
                    break;
                case "tabRoles":
                    switch (action)
                    {
                        case EditPanel.Action.Up:
                            SetFocus(touchKeyboard1.Visible, null);
                            break;
                        case EditPanel.Action.Down:
                            SetFocus(touchKeyboard1.Visible, null);
                            break;
                        case EditPanel.Action.Add:
                            string sInit = StrNewRole;
                            Dictionary<Guid, strucRole> oRoles = PW.Roles;

                            // Role names are not lower-cased, unlike user names. An existing
                            // default role name is simply focused again.
                            if (!RoleExists(sInit))
                            {
                                strucRole oRole = GetRole(sInit);
                                PW.Roles.Add(oRole.ID, oRole);
                            }
                            FocusNewItem(sInit);
                            break;
                        case EditPanel.Action.Delete:
                            if (RoleExists(sName))
                            {
                                strucRole oRole = GetRole(sName);
                                // IDs listed in g_Role_ADMIN and g_Role_AUTOLOGIN are kept
                                // whatever the request.
                                if (oRole.ID == g_Role_ADMIN || oRole.ID == g_Role_AUTOLOGIN)
                                {
                                    // cannot delete "aControl admin" or "Autologin"
                                }
                                else
                                {
                                    // After the role is removed, its ID is also taken out of the
                                    // access list of each control from GetControlGuids, so no
                                    // control still grants access to the deleted role.
                                    PW.Roles.Remove(GetRoleId(oRole));

                                    foreach (Guid subj in GetControlGuids())
                                    {
                                        List<Guid> gAccess = PW.Controls[subj];
                                        if (gAccess.Contains(oRole.ID))
                                        {
                                            gAccess.Remove(oRole.ID);
                                            // Writes the list back under the same key.
                                            PW.Controls[subj] = gAccess;
                                        }
                                    }
                                }
                            }
                            FocusNewItem();
                            break;
                        case EditPanel.Action.Copy:
                            string sCopy = StrCopyOf + " " + sName;
                            if (!RoleExists(sCopy))
                            {
                                // The new role receives access on every control where the old role
                                // has it.
                                strucRole oRoleOld = GetRole(sName);
                                strucRole oRoleNew = GetRole(sCopy);
                                PW.Roles.Add(oRoleNew.ID, oRoleNew);

                                Guid gNew = oRoleNew.ID;
                                List<Guid> ctrlIds = GetControlGuids();
                                // Copying the admin role walks GetAllControlGuids instead of
                                // GetControlGuids and grants the copy every control, even where
                                // the admin ID is not listed. For example, a control whose list is
                                // [roleA] becomes [roleA, copy].
                                if (oRoleOld.ID == g_Role_ADMIN)
                                    ctrlIds = GetAllControlGuids();

                                foreach (Guid subj in ctrlIds)
                                {
                                    List<Guid> gAccess = PW.Controls[subj];
                                    // A null access list is replaced by a new one, which is stored
                                    // back under PW.Controls only if the copy is granted that
                                    // control.
                                    if (gAccess == null)
                                        gAccess = new List<Guid>();

                                    if (gAccess.Contains(oRoleOld.ID) || oRoleOld.ID == g_Role_ADMIN)
                                    {
                                        if (!gAccess.Contains(gNew))
                                            gAccess.Add(gNew);
                                        PW.Controls[subj] = gAccess;
                                    }
                                }
                            }
                            FocusNewItem(sCopy);
                            break;
                        case EditPanel.Action.Apply:
                            FocusNewItem();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves and reloads without selecting any row.
        /// </summary>
        private void FocusNewItem()
        {
            FocusNewItem("");
        }
        private void FocusNewItem(string sItem)
        {
            // Saving comes before reloading, so each edit-panel action is written out as soon as
            // it is made.
            SavePasswordTables();
            UserControl content = LoadTabContent(sItem);
            // An empty sItem means nothing is selected. Otherwise the matching row is focused, and
            // in its direct children the first MaskedTextBox whose text equals sItem has its text
            // selected.
            if (content != null && sItem.Length > 0)
            {
                content.Focus();
                foreach (Control c in content.Controls)
                    if (c.GetType() == typeof(MaskedTextBox))
                    {
                        MaskedTextBox mtb = (MaskedTextBox)c;
                        if (mtb.Text == sItem)
                        {
                            mtb.SelectAll();
                            break;
                        }
                    }
            }
        }


        /// <summary>
        /// Switching tabs hides the keyboard and rebuilds the edit panel for the new tab. DoEvents
        /// lets the rebuilt controls paint straight away.
        /// </summary>
        private void tabPassword_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowKeyboard(false, null);
            UserControl content = LoadTabContent("");
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the row whose Name equals sItem. With an empty sItem it returns the last row
        /// added, and it returns null on the assignment tabs or when nothing matches.
        /// </summary>
        private UserControl LoadTabContent(string sItem)
        {
            UserControl returnControl = null;

            // The wait message is created on every call but shown only on the assignment tabs. It
            // is closed at the end only if it became visible.
            WaitMessage wait = new WaitMessage(StrPleaseWait);
            Cursor.Current = Cursors.WaitCursor;

            // Resets the panel first: the assignments control is hidden, old rows are cleared and
            // the Delete, Copy and Add buttons are hidden until a branch shows them again.
            editPanel1.AssignmentsControl.Visible = false;

            editPanel1.flEdit.Controls.Clear();

            editPanel1.cmdDel.Visible = false;
            editPanel1.cmdCopy.Visible = false;
            editPanel1.cmdAdd.Visible = false;

            switch (tabPassword.SelectedTab.Name)
            {
                case "tabUser":
                    editPanel1.pnlEdit.Visible = true;
                    editPanel1.CurrentFunction = EditPanel.PanelFunction.User;

                    // Rows are sorted by user name. SortedDictionary.Add throws on a duplicate
                    // key, so two users with the same Name would stop the load.
                    SortedDictionary<string, strucUser> OrderedList = new SortedDictionary<string, strucUser>();
                    foreach (Guid a in PW.User.Keys)
                    {
                        // The buttons are shown only inside this loop, so with no users at all the
                        // Delete, Copy and Add buttons stay hidden.
                        editPanel1.cmdDel.Visible = true;
                        editPanel1.cmdCopy.Visible = true;
                        editPanel1.cmdAdd.Visible = true;

                        strucUser Uc = PW.User[a];
                        OrderedList.Add(Uc.Name, Uc);
                    }

                    foreach (KeyValuePair<string, strucUser> a in OrderedList)
                    {
                        UsersControl oControl = new UsersControl(a.Value);
                        // GotFocus on a text box brings up the keyboard and records the current
                        // name, and LostFocus may hide the keyboard. Each rebuild wires new rows,
                        // because the old ones were cleared.
                        oControl.txtName.GotFocus += oControl_GotFocus;
                        oControl.txtPassword.GotFocus += oControl_GotFocus;
                        oControl.txtPassword_Conf.GotFocus += oControl_GotFocus;

                        oControl.txtName.LostFocus += oControl_ReleaseFocus;
                        oControl.txtPassword.LostFocus += oControl_ReleaseFocus;
                        oControl.txtPassword_Conf.LostFocus += oControl_ReleaseFocus;

                        editPanel1.flEdit.Controls.Add(oControl);
                        editPanel1.cmdAdd.Visible = true;

                        if (a.Value.Name == sItem || sItem == "")
                            returnControl = oControl;
                    }
                    break;

                case "tabRoles":
                    editPanel1.pnlEdit.Visible = true;
                    editPanel1.cmdDel.Visible = true;
                    editPanel1.cmdCopy.Visible = true;
                    editPanel1.cmdAdd.Visible = true;
                    editPanel1.CurrentFunction = EditPanel.PanelFunction.Role;
                    // Roles follow the enumeration order of PW.Roles and are not sorted like
                    // users. The buttons show even when there are no roles.
                    foreach (Guid a in PW.Roles.Keys)
                    {
                        strucRole Uc = PW.Roles[a];
                        RolesControl oControl = new RolesControl(Uc);
                        oControl.txtCaption.GotFocus += oControl_GotFocus;
                        oControl.txtName.GotFocus += oControl_GotFocus;

                        oControl.txtCaption.LostFocus += oControl_ReleaseFocus;
                        oControl.txtName.LostFocus += oControl_ReleaseFocus;

                        editPanel1.flEdit.Controls.Add(oControl);
                        editPanel1.cmdAdd.Visible = true;
                        if (Uc.Name == sItem || sItem == "")
                            returnControl = oControl;
                    }
                    break;
                // Filling assignments can take a while. The wait message is shown, and DoEvents lets
                // it repaint first. The edit panel stays shown: entries added under a hidden panel
                // are not drawn when it is shown again (Mono).
                case "tabAssignments_User_Role":
                    wait.Show();
                    wait.Refresh();
                    wait.TopMost = true;
                    Application.DoEvents();

                    editPanel1.pnlEdit.Visible = false;
                    editPanel1.CurrentFunction = EditPanel.PanelFunction.UserRole;

                    editPanel1.AssignmentsControl.Visible = true;
                    // Both assignment tabs call FillAssignments(false). What they show depends on
                    // CurrentFunction, set just before.
                    editPanel1.AssignmentsControl.FillAssignments(false);
                    break;
                case "tabAssignments_Role_Function":
                    wait.Show();
                    wait.Refresh();
                    wait.TopMost = true;
                    Application.DoEvents();

                    editPanel1.pnlEdit.Visible = false;
                    editPanel1.CurrentFunction = EditPanel.PanelFunction.RoleFunction;

                    editPanel1.AssignmentsControl.Visible = true;
                    editPanel1.AssignmentsControl.FillAssignments(false);
                    break;
            }

            // Every branch ends with the edit panel visible.
            editPanel1.Visible = true;
            if (wait.Visible)
                wait.Close();

            // Cursor.Current is set back to the default before returning, because the wait cursor
            // was set at the start.
            Cursor.Current = Cursors.Default;
            return returnControl;
        }

        /// <summary>
        /// SetFocus runs first so the keyboard and sibling rows are set up before the text box
        /// takes focus again and is raised above its neighbours.
        /// </summary>
        private void oControl_GotFocus(object sender, EventArgs e)
        {
            SetFocus(true, sender);
            if (sender.GetType() == typeof(MaskedTextBox))
            {
                MaskedTextBox mtb = (MaskedTextBox)sender;
                // This text is the current name the edit panel works with, the one Delete and Copy
                // act on.
                editPanel1.CurrentName = mtb.Text;
                mtb.Focus();
                mtb.BringToFront();
            }
        }

        private void oControl_ReleaseFocus(object sender, EventArgs e)
        {
            // Without UseFocus, leaving a text box keeps the keyboard, so moving between text
            // boxes does not collapse and re-expand the layout.
            if (UseFocus)
                SetFocus(false, sender);
        }

        /// <summary>
        /// On the users and roles tabs this forwards to ShowKeyboard. A "tabFunctions" page also
        /// toggles the Delete button with bFocus and hides the keyboard. Any other tab name does
        /// nothing.
        /// </summary>
        public void SetFocus(bool bFocus, object sender)
        {
            switch (tabPassword.SelectedTab.Name)
            {
                case "tabUser":
                    ShowKeyboard(bFocus, sender);
                    break;
                case "tabRoles":
                    ShowKeyboard(bFocus, sender);
                    break;
                case "tabFunctions":
                    editPanel1.cmdDel.Visible = bFocus;
                    ShowKeyboard(false, sender);
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless something adds components to it, so it is
            // disposed only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAdministrationPanel));
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tabPassword = new System.Windows.Forms.TabControl();
            this.tabUser = new System.Windows.Forms.TabPage();
            this.tabRoles = new System.Windows.Forms.TabPage();
            this.tabAssignments_User_Role = new System.Windows.Forms.TabPage();
            this.tabAssignments_Role_Function = new System.Windows.Forms.TabPage();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.editPanel1 = new ParameterForms.FormatEditor.SubPanels.EditPanel();
            this.splitContainer3.SuspendLayout();
            this.tabPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            // 
            // tabPassword
            // 
            resources.ApplyResources(this.tabPassword, "tabPassword");
            this.tabPassword.Controls.Add(this.tabUser);
            this.tabPassword.Controls.Add(this.tabRoles);
            this.tabPassword.Controls.Add(this.tabAssignments_User_Role);
            this.tabPassword.Controls.Add(this.tabAssignments_Role_Function);
            this.tabPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabPassword.Name = "tabPassword";
            this.tabPassword.SelectedIndex = 0;
            this.tabPassword.SelectedIndexChanged += new System.EventHandler(this.tabPassword_SelectedIndexChanged);
            // 
            // tabUser
            // 
            this.tabUser.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tabUser, "tabUser");
            this.tabUser.Name = "tabUser";
            this.tabUser.UseVisualStyleBackColor = true;
            // 
            // tabRoles
            // 
            this.tabRoles.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tabRoles, "tabRoles");
            this.tabRoles.Name = "tabRoles";
            this.tabRoles.UseVisualStyleBackColor = true;
            // 
            // tabAssignments_User_Role
            // 
            resources.ApplyResources(this.tabAssignments_User_Role, "tabAssignments_User_Role");
            this.tabAssignments_User_Role.Name = "tabAssignments_User_Role";
            this.tabAssignments_User_Role.UseVisualStyleBackColor = true;
            // 
            // tabAssignments_Role_Function
            // 
            resources.ApplyResources(this.tabAssignments_Role_Function, "tabAssignments_Role_Function");
            this.tabAssignments_Role_Function.Name = "tabAssignments_Role_Function";
            this.tabAssignments_Role_Function.UseVisualStyleBackColor = true;
            // 
            // touchKeyboard1
            // 
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // editPanel1
            // 
            resources.ApplyResources(this.editPanel1, "editPanel1");
            this.editPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.editPanel1.CurrentFunction = ParameterForms.FormatEditor.SubPanels.EditPanel.PanelFunction.Role;
            this.editPanel1.CurrentName = null;
            this.editPanel1.Name = "editPanel1";
            this.editPanel1.Load += new System.EventHandler(this.editPanel1_Load);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.editPanel1);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.tabPassword);
            this.Name = "UserAdministrationPanel";
            this.Load += new System.EventHandler(this.UserAdministrationPanel_Load);
            this.splitContainer3.ResumeLayout(false);
            this.tabPassword.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
