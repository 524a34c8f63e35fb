using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels;
using ac.Controls;
using TorviNor.Buttons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Config = ac.aControl.Classes.Config;
using PanelFunction = ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels.EditPanel.PanelFunction;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class AssignmentsControl : UserControl
    {
        private Hashtable _copypaste = new Hashtable();
        private readonly List<PermissionTableEntry> _permissionTable = new List<PermissionTableEntry>();

        public AssignmentsControl()
        {
            InitializeComponent();
            splitContainer1.Dock = DockStyle.Fill;
            SetTranslation();
            pbDomain.Visible = Config.AppConfig.GetInstance.PasswordsLdap;
            _controls = FillAssignments();
        }

        public void SetTranslation()
        {
        }

        public void FillControls()
        {
            try
            {
                pbPaste.Visible = false;
                pbCopy.Visible = false;
                if (splitContainer1.Panel1.Controls.Contains(pnlUser))
                {
                    splitContainer1.Panel1.Controls.Remove(pnlUser);
                }

                if (splitContainer1.Panel1.Controls.Contains(pnlRoles))
                {
                    splitContainer1.Panel1.Controls.Remove(pnlRoles);
                }

                if (splitContainer1.Panel2.Controls.Contains(pnlRoles))
                {
                    splitContainer1.Panel2.Controls.Remove(pnlRoles);
                }

                if (splitContainer1.Panel2.Controls.Contains(pnlFunctions))
                {
                    splitContainer1.Panel2.Controls.Remove(pnlFunctions);
                }

                if (_currentFunction == PanelFunction.UserRole)
                {
                    splitContainer1.Panel1.Controls.Add(pnlUser);
                    splitContainer1.Panel2.Controls.Add(pnlRoles);
                    pnlUser.Visible = true;
                    pnlRoles.Visible = true;
                    pnlFunctions.Visible = false;
                }
                else if (_currentFunction == PanelFunction.RoleFunction)
                {
                    splitContainer1.Panel1.Controls.Add(pnlRoles);
                    splitContainer1.Panel2.Controls.Add(pnlFunctions);
                    pnlUser.Visible = false;
                    pnlRoles.Visible = true;
                    pbPaste.Visible = true;
                    pbCopy.Visible = true;
                    pnlFunctions.Visible = true;
                }

                pnlUser.Dock = DockStyle.Fill;
                pnlRoles.Dock = DockStyle.Fill;
                pnlFunctions.Dock = DockStyle.Fill;
                splitContainer1.Dock = DockStyle.Fill;
                SetWidth();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "AssignmentsControl", this);
            }
        }

        public SortedList FillAssignments(bool currentgroupOnly = false)
        {
            var oWaitMessage = new WaitMessage(NGResources.NGResource.StrPleaseWait, false);
            oWaitMessage.Show();
            oWaitMessage.Refresh();
            oWaitMessage.TopMost = true;
            Application.DoEvents();
            SuspendLayout();
            Cursor.Current = Cursors.WaitCursor;
            SortedList controls = new SortedList();
            try
            {
                flUser.Controls.Clear();
                SortedList userDic = new SortedList();
                if (Config.AppConfig.GetInstance.PasswordsLdap)
                {
                    var allGroups = Ldap.GetAllGroups(Config.AppConfig.GetInstance.LdapDomain);
                    var allGroups2 = allGroups;
                    if (currentgroupOnly)
                    {
                        allGroups2 = Ldap.GetGroupsForUser(Password.LastUser, Config.AppConfig.GetInstance.LdapDomain);
                    }

                    foreach (var group in allGroups2)
                    {
                        var guid = new Guid(group.NativeGuid);
                        if (!Password.PW.UserRoles.ContainsKey(guid))
                        {
                            Password.PW.UserRoles.Add(guid, Ldap.IsAdminGroup(group) ? Password.g_Role_ADMIN : Password.g_Role_AUTOLOGIN);
                        }

                        var name = group.Name.Split("=".ToCharArray()[0])[1];
                        var user = new Password.strucUser()
                        {
                            ID = guid,
                            Password = Guid.NewGuid().ToString(),
                            Name = name
                        };
                        var ap = new AssignmentPanel(user)
                        {
                            Button =
                             {
                                 ControlText = name
                             }
                        };
                        addClickHandlers(ap.Button);
                        userDic.Add(user.Name + user.ID, ap);
                    }

                    foreach (AssignmentPanel pnl in userDic.Values)
                    {
                        flUser.Controls.Add(pnl);
                    }
                }
                else
                {
                    foreach (Guid guid in Password.PW.User.Keys)
                    {
                        Password.strucUser user = Password.PW.User[guid];
                        var panel = new AssignmentPanel(user)
                        {
                            Button =
                            {
                                ControlText = user.Name
                            }
                        };
                        addClickHandlers(panel.Button);
                        userDic.Add(user.Name + user.ID, panel);
                    }

                    foreach (AssignmentPanel pnl in userDic.Values)
                    {
                        flUser.Controls.Add(pnl);
                    }
                }

                flRoles.Controls.Clear();
                SortedList roleDic = new SortedList();
                foreach (Guid guid in Password.PW.Roles.Keys)
                {
                    Password.strucRole role = Password.PW.Roles[guid];
                    var panel = new AssignmentPanel(role)
                    {
                        Button =
                        {
                            ControlText = role.Name
                        }
                    };
                    panel.Button.Enabled = CurrentFunction == PanelFunction.RoleFunction;
                    addClickHandlers(panel.Button);
                    roleDic.Add(role.Name + role.ID, panel);
                }

                foreach (AssignmentPanel pnl in roleDic.Values)
                {
                    flRoles.Controls.Add(pnl);
                }

                flRoles.Refresh();
                flFunctions.Controls.Clear();
                Dictionary<Guid, strucPasswordInfo> passwordGuids = Password.PasswordGuids();
                foreach (Guid guid in passwordGuids.Keys)
                {
                    try
                    {
                        strucPasswordInfo info = passwordGuids[guid];
                        if (!string.IsNullOrEmpty(info.Name))
                        {
                            var panel = new AssignmentPanel(info)
                            {
                                Button =
                                {
                                    ControlText = info.Category + " " + info.Name
                                }
                            };
                            panel.Button.Enabled = false;
                            panel.Button.IsSelectable = false;
                            panel.Button.IsSelected = false;
                            var pnl = panel;
                            addClickHandlers(pnl.Button);

                            if ((pnl.Button.ControlText.Trim() != ""))
                            {
                                if (!controls.ContainsKey(pnl.Button.ControlText)) controls.Add(pnl.Button.ControlText, pnl);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }

                foreach (AssignmentPanel pnl in controls.Values)
                {
                    flFunctions.Controls.Add(pnl);
                }

                SetWidth();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }

            ResumeLayout();
            oWaitMessage.Close();
            Application.DoEvents();
            Cursor.Current = Cursors.Default;
            return controls;
        }

        private void addClickHandlers(FlexButton btn)
        {
            btn.Click -= btn_Click;
            btn.Click += btn_Click;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(FlexButton))
            {
                object tag = null;
                var btn = (FlexButton)sender;
                if (btn.Tag is Password.strucUser)
                {
                    SelectedUser = (Password.strucUser)btn.Tag;
                }
                else if (btn.Tag is Password.strucRole)
                {
                    SelectRole((Password.strucRole)btn.Tag, true);
                }
                else if (btn.Tag is strucPasswordInfo)
                {
                    tag = btn.Tag;
                    btn.IsSelected = !btn.IsSelected;
                }

                SaveAssignments(tag);
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            SetWidth();
        }

        private void SetWidth()
        {
            int height = 0;
            int heightOffset = 6;
            int rowCount = 6;
            if (_currentFunction == PanelFunction.UserRole)
            {
                foreach (Control ctrl in flUser.Controls)
                {
                    var pnl = (AssignmentPanel)ctrl;
                    pnl.Width = splitContainer1.Panel1.Width - pnlScroll1.Width;
                    height = pnl.Height;
                }

                flUser.Height = rowCount * (height + heightOffset);
                flUser.VerticalScroll.Maximum = flUser.Height;
                foreach (Control ctrl in flUser.Controls)
                {
                    flUser.SetFlowBreak(ctrl, true);
                    flUser.VerticalScroll.Maximum += ctrl.Height;
                }

                if (flUser.Controls.Count > 0) flUser.Height -= flUser.Controls[0].Height;
                flUser.WrapContents = true;
                flUser.FlowDirection = FlowDirection.LeftToRight;
                foreach (Control ctrl in flRoles.Controls)
                {
                    var pnl = (AssignmentPanel)ctrl;
                    pnl.Width = splitContainer1.Panel2.Width - pnlScroll2.Width;
                    height = pnl.Height;
                }

                flRoles.Height = rowCount * (height + heightOffset);
                flRoles.VerticalScroll.Maximum = flRoles.Height;
                foreach (Control ctrl in flRoles.Controls)
                {
                    flRoles.SetFlowBreak(ctrl, true);
                    flRoles.VerticalScroll.Maximum += ctrl.Height;
                }

                if (flRoles.Controls.Count > 0) flRoles.Height -= flRoles.Controls[0].Height;
                flRoles.FlowDirection = FlowDirection.LeftToRight;
                flRoles.WrapContents = true;
            }
            else if (_currentFunction == PanelFunction.RoleFunction)
            {
                foreach (Control ctrl in flRoles.Controls)
                {
                    var pnl = (AssignmentPanel)ctrl;
                    pnl.Width = splitContainer1.Panel1.Width - pnlScroll1.Width;
                    height = pnl.Height;
                }

                flRoles.Height = rowCount * (height + heightOffset);
                flRoles.VerticalScroll.Maximum = flRoles.Height;
                foreach (Control ctrl in flRoles.Controls)
                {
                    flRoles.SetFlowBreak(ctrl, true);
                    flRoles.VerticalScroll.Maximum += ctrl.Height;
                }

                if (flRoles.Controls.Count > 0) flRoles.Height -= flRoles.Controls[0].Height;
                flRoles.FlowDirection = FlowDirection.LeftToRight;
                flRoles.WrapContents = true;
                foreach (Control ctrl in flFunctions.Controls)
                {
                    var pnl = (AssignmentPanel)ctrl;
                    pnl.Width = splitContainer1.Panel2.Width - pnlScroll2.Width;
                    height = pnl.Height;
                }

                flFunctions.Height = rowCount * (height + heightOffset);
                flFunctions.VerticalScroll.Maximum = flFunctions.Height;
                foreach (Control ctrl in flFunctions.Controls)
                {
                    flFunctions.SetFlowBreak(ctrl, true);
                    flFunctions.VerticalScroll.Maximum += ctrl.Height;
                }

                if (flFunctions.Controls.Count > 0) flFunctions.Height -= flFunctions.Controls[0].Height;
                flFunctions.FlowDirection = FlowDirection.LeftToRight;
                flFunctions.WrapContents = true;
            }

            // Alle Faces auf Gleiche Größe bringen
            MakeEqualSize(flFunctions);
            MakeEqualSize(flRoles);
            MakeEqualSize(flUser);
        }

        private void MakeEqualSize(FlowLayoutPanel pnl)
        {
            var width = 100000;
            foreach (AssignmentPanel pnlUser in pnl.Controls)
            {
                if (pnlUser.Width < width)
                {
                    width = pnlUser.Width;
                }
            }

            foreach (AssignmentPanel pnlUser in pnl.Controls)
            {
                pnlUser.Button.Width = width - 10;
            }
        }

        private void ClearRole()
        {
            foreach (AssignmentPanel pnlRole in flRoles.Controls)
            {
                pnlRole.Button.IsSelected = false;
            }
        }

        private void SelectFunction(Guid gRoleId)
        {
            foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
            {
                if (gRoleId == Password.g_Role_ADMIN)
                {
                    pnlFunction.Button.IsSelected = true;
                }
                else
                {
                    pnlFunction.Button.IsSelected = false;
                }
            }

            if (gRoleId == Password.g_Role_ADMIN)
                return;
            foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
            {
                pnlFunction.Button.IsSelected = false;
                if (Password.PW.Controls.ContainsKey(pnlFunction.StrucPasswordInfo.ID))
                {
                    List<Guid> _ = Password.PW.Controls[pnlFunction.StrucPasswordInfo.ID];
                    if (_.Contains(gRoleId))
                    {
                        pnlFunction.Button.IsSelected = true;
                    }
                    else
                    {
                        pnlFunction.Button.IsSelected = false;
                    }
                }
            }
        }

        private void SelectChilds(strucPasswordInfo oPasswordInfo, bool isSelected)
        {
            foreach (strucPasswordInfo info in Password.GetPasswordInfoByCategory(oPasswordInfo.Name))
            {
                foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                {
                    if (pnlFunction.StrucPasswordInfo.ID == info.ID)
                    {
                        if (!Password.PasswordInfo_Overview().Contains(pnlFunction.StrucPasswordInfo))
                        {
                            pnlFunction.Button.IsSelected = isSelected;
                        }
                    }
                }
            }
        }

        private void SelectParent(strucPasswordInfo oPasswordInfo)
        {
            if (oPasswordInfo.Category != "Overview")
            {
                foreach (strucPasswordInfo info in Password.GetPasswordInfoByCategory(oPasswordInfo.Category))
                {
                    if (info.Category == "Overview")
                    {
                        foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                        {
                            if (pnlFunction.StrucPasswordInfo.ID == info.ID)
                            {
                                pnlFunction.Button.IsSelected = true;
                            }
                        }
                    }
                }
            }
        }

        public void SaveAssignments(object tag = null)
        {
            if (tag != null)
            {
                _currentPwInfo = (strucPasswordInfo)tag;
            }
            else
            {
                _currentPwInfo = default;
            }

            List<string> list = AllFunctions;
            var oSelectedUser = SelectedUser;
            var oSelectedRole = SelectedRole;
            IEnumerable<strucPasswordInfo> oSelectedFunctions = SelectedFunctions;
            if (oSelectedUser.ID != Guid.Empty)
            {
                if (Password.PW.UserRoles.ContainsKey(oSelectedUser.ID))
                {
                    Password.PW.UserRoles[oSelectedUser.ID] = Password.GetRoleId(oSelectedRole);
                }
                else
                {
                    Password.PW.UserRoles.Add(oSelectedUser.ID, Password.GetRoleId(oSelectedRole));
                }
            }

            // Alle Einträge vom Password-Manager, die nicht aktiv sind
            // Meint: SelectedFunctions beinhaltet alle eingeschalteten FlexButtons
            // Meint: Wenn eingeschaltete Button in einer PasswordInfo drin hängen,
            // dann abspeichern, ansonsten Info entfernen
            if (oSelectedRole.ID != Guid.Empty)
            {
                foreach (strucPasswordInfo info in UnSelectedFunctions)
                {
                    if (!Password.PW.Controls.ContainsKey(info.ID))
                        continue;
                    var roleList = Password.PW.Controls[info.ID];
                    if (roleList != null && roleList.Contains(oSelectedRole.ID))
                    {
                        // Alle anderen Rollen MÜSSEN übernommen werden
                        roleList.Remove(oSelectedRole.ID);
                        Password.PW.Controls[info.ID] = roleList;
                    }
                }

                foreach (strucPasswordInfo info in oSelectedFunctions)
                {
                    List<Guid> r;
                    if (Password.PW.Controls.ContainsKey(info.ID) && Password.PW.Controls[info.ID] != null)
                        r = Password.PW.Controls[info.ID];
                    else
                        r = new List<Guid>();
                    if (r.Contains(oSelectedRole.ID))
                    {
                        r.Remove(oSelectedRole.ID);
                    }

                    r.Add(oSelectedRole.ID);
                    Password.PW.Controls[info.ID] = r;
                }
            }

            Password.SavePasswordTables();
        }

        private void MoveListCursor(int p)
        {
            if (p < 0)
            {
                Functions.ScrollUp(_flowLayoutPanelActive, true);
            }
            else
            {
                Functions.ScrollDown(_flowLayoutPanelActive, true);
            }

            _flowLayoutPanelActive.Focus();
        }

        private void cmdUp_R_Click(object sender, EventArgs e)
        {
            _flowLayoutPanelActive = _currentFunction == PanelFunction.RoleFunction ? flFunctions : flRoles;
            MoveListCursor(-1);
        }

        private void cmdDown_R_Click(object sender, EventArgs e)
        {
            if (_currentFunction == PanelFunction.RoleFunction)
            {
                _flowLayoutPanelActive = flFunctions;
            }
            else
            {
                _flowLayoutPanelActive = flRoles;
            }

            MoveListCursor(1);
        }

        private void cmdUp_L_Click(object sender, EventArgs e)
        {
            if (_currentFunction == PanelFunction.UserRole)
            {
                _flowLayoutPanelActive = flUser;
            }
            else
            {
                _flowLayoutPanelActive = flRoles;
            }

            MoveListCursor(-1);
        }

        private void cmdDown_L_Click(object sender, EventArgs e)
        {
            _flowLayoutPanelActive = _currentFunction == PanelFunction.UserRole ? flUser : flRoles;

            MoveListCursor(1);
        }

        private void picSelectAll_Click(object sender, EventArgs e)
        {
            if (_controls != null)
            {
                foreach (DictionaryEntry entry in _controls)
                {
                    var pnl = (AssignmentPanel)entry.Value;
                    if (pnl != null && pnl.Button != null)
                    {
                        foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                        {
                            if (pnlFunction.Button.Enabled && pnlFunction.Button.Text == pnl.Button.Text)
                            {
                                pnlFunction.Button.IsSelected = _selectAll;
                            }
                        }
                    }
                }
            }

            _selectAll = !_selectAll;
            SaveAssignments();
        }

        private void pbPaste_Click(object sender, EventArgs e)
        {
            if (_copypaste.Count > 0 && _controls != null)
            {
                var m = new YesNoMessage(NGResources.NGResource.StrPaste, "", "", "");
                if (m.ShowDialog() == DialogResult.Yes)
                {
                    foreach (DictionaryEntry entry in _controls)
                    {
                        var pnl = (AssignmentPanel)entry.Value;
                        if (pnl != null && pnl.Button != null)
                        {
                            foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                            {
                                if (pnlFunction.Button.Enabled && pnlFunction.Button.Text == pnl.Button.Text)
                                {
                                    if (_copypaste.ContainsKey(pnlFunction.Button.Text))
                                    {
                                        pnlFunction.Button.IsSelected = (bool)_copypaste[pnlFunction.Button.Text];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void pbCopy_Click(object sender, EventArgs e)
        {
            _copypaste = new Hashtable();
            if (_controls != null)
            {
                foreach (DictionaryEntry entry in _controls)
                {
                    var pnl = (AssignmentPanel)entry.Value;
                    if (pnl != null && pnl.Button != null)
                    {
                        foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                        {
                            if (pnlFunction.Button.Enabled && pnlFunction.Button.Text == pnl.Button.Text)
                            {
                                if (!_copypaste.ContainsKey(pnlFunction.Button.Text))
                                {
                                    _copypaste.Add(pnlFunction.Button.Text, pnlFunction.Button.IsSelected);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ExportAssignments();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }

            Cursor.Current = Cursors.Default;
        }

        private Password.strucUser SelectedUser
        {
            get
            {
                _selectedUser = new Password.strucUser();
                foreach (AssignmentPanel pnlUser in flUser.Controls)
                {
                    if (pnlUser.Button.IsSelected)
                    {
                        _selectedUser = (Password.strucUser)pnlUser.Button.Tag;
                    }
                }

                return _selectedUser;
            }
            set
            {
                bool bFound = false;
                foreach (Control pnlRole in flRoles.Controls)
                {
                    var pnl = (AssignmentPanel)pnlRole;
                    if (pnl.Button.IsSelected)
                    {
                        bFound = true;
                        break;
                    }
                }

                if (bFound)
                {
                    SaveAssignments();
                }

                foreach (Control pnlRole in flRoles.Controls)
                {
                    var pnl = (AssignmentPanel)pnlRole;
                    pnl.Button.Enabled = true;
                }

                foreach (Control pnlFunction in flFunctions.Controls)
                {
                    var pnl = (AssignmentPanel)pnlFunction;
                    pnl.Button.Enabled = false;
                }

                foreach (AssignmentPanel pnlUser in flUser.Controls)
                {
                    pnlUser.Button.IsSelected = false;
                }

                foreach (AssignmentPanel pnlUser in flUser.Controls)
                {
                    pnlUser.Button.IsSelected = false;
                    if (pnlUser.StrucUser.ID == value.ID)
                    {
                        pnlUser.Button.IsSelected = true;
                        if (Password.PW.UserRoles.ContainsKey(value.ID))
                        {
                            Guid roleId = Password.PW.UserRoles[value.ID];
                            if (Password.PW.Roles.ContainsKey(roleId))
                            {
                                Password.strucRole role = Password.PW.Roles[roleId];
                                SelectedRole = role;
                            }
                            else
                            {
                                ClearRole();
                            }
                        }
                    }
                }
            }
        }

        // Returns a List of all the selected Passwordinfos
        private IEnumerable<strucPasswordInfo> SelectedFunctions
        {
            get
            {
                var list = new List<strucPasswordInfo>();
                bool oFlag = true;
                foreach (strucPasswordInfo info in Password.PasswordInfo_Overview())
                {
                    if (info.ID == _currentPwInfo.ID)
                    {
                        oFlag = false;
                        if (!info.Selected)
                        {
                            SelectChilds(_currentPwInfo, false);
                        }
                    }
                }

                foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                {
                    if (pnlFunction.Button.IsSelected)
                    {
                        if (oFlag)
                        {
                            SelectParent(pnlFunction.StrucPasswordInfo);
                        }

                        list.Add((strucPasswordInfo)pnlFunction.Button.Tag);
                    }
                }

                return list;
            }
        }

        private IEnumerable<strucPasswordInfo> UnSelectedFunctions
        {
            get
            {
                var list = new List<strucPasswordInfo>();
                foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                {
                    if (!pnlFunction.Button.IsSelected)
                    {
                        list.Add((strucPasswordInfo)pnlFunction.Button.Tag);
                    }
                }

                return list;
            }
        }

        private List<string> AllFunctions
        {
            get
            {
                var ba = new List<string>();
                foreach (AssignmentPanel pnlFunction in flFunctions.Controls)
                {
                    string selected = "-";
                    if (pnlFunction.Button.IsSelected)
                    {
                        selected = "X";
                    }

                    ba.Add(pnlFunction.Button.Text + " " + selected);
                    try
                    {
                        var pwinfo = (strucPasswordInfo)pnlFunction.Button.Tag;
                        var to_delete = new List<PermissionTableEntry>();
                        foreach (PermissionTableEntry entry in _permissionTable)
                        {
                            if (entry.category == pwinfo.Category && entry.key == pwinfo.Name && entry.role == _role.Name)
                            {
                                to_delete.Add(entry);
                            }
                        }

                        foreach (PermissionTableEntry entry in to_delete)
                        {
                            _ = _permissionTable.Remove(entry);
                        }

                        _permissionTable.Add(new PermissionTableEntry
                        {
                            isSelected = selected,
                            key = pwinfo.Name,
                            category = pwinfo.Category,
                            role = _role.Name
                        });
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }

                return ba;
            }
        }

        private Password.strucRole SelectedRole
        {
            get
            {
                foreach (AssignmentPanel pnlRole in flRoles.Controls)
                {
                    if (pnlRole.Button.IsSelected)
                    {
                        return (Password.strucRole)pnlRole.Button.Tag;
                    }
                }

                var a = new Password.strucRole();
                return a;
            }
            set
            {
                SelectRole(value, false);
            }
        }

        public PanelFunction CurrentFunction
        {
            get
            {
                return _currentFunction;
            }

            set
            {
                _currentFunction = value;
                FillControls();
            }
        }

        private void SelectRole(Password.strucRole strucRole, bool bSave)
        {
            _role = strucRole;
            SaveAssignments();
            ClearRole();
            foreach (AssignmentPanel p in flRoles.Controls)
            {
                p.Button.IsSelected = false;
                if (p.StrucRole.ID == strucRole.ID)
                {
                    p.Button.IsSelected = true;
                    SelectFunction(strucRole.ID);
                }
            }

            foreach (Control pnlFunction in flFunctions.Controls)
            {
                var pnl = (AssignmentPanel)pnlFunction;
                pnl.Button.Enabled = true;
            }
        }

        #region Export

        private struct PermissionTableEntry
        {
            public string category;
            public string realName;
            public string role;
            public string key;
            public string isSelected;
        }

        public struct strucOutput
        {
            public string Category;
            public string Key;
            public string Description;
        }

        private void ExportAssignments()
        {
            var list = new List<strucOutput>();

            // get all forms
            var forms = GetAllFormsInproject();
            foreach (Form form in forms)
            {
                var flexButtons = new List<FlexButton>();
                GetFlexButtons(form, ref flexButtons);
                foreach (FlexButton btn in flexButtons)
                {
                    PrintPWInfos(btn, ref list);
                }
            }
            // get all UserControls
            List<UserControl> uctrs = GetAllUserControlsInproject();
            foreach (UserControl uctr in uctrs)
            {
                var flexButtons = new List<FlexButton>();
                GetFlexButtons(uctr, ref flexButtons);
                foreach (FlexButton btn in flexButtons)
                {
                    PrintPWInfos(btn, ref list);
                }
            }
            // get all SubPanels
            List<SubPanel> subs = GetAllSubPanelsInproject();
            foreach (SubPanel sub in subs)
            {
                var flexButtons = new List<FlexButton>();
                GetFlexButtons(sub, ref flexButtons);
                foreach (FlexButton btn in flexButtons)
                {
                    PrintPWInfos(btn, ref list);
                }
            }

            // add all roles
            var roles = new List<string>();
            foreach (var entry in _permissionTable)
            {
                if (entry.role != null && !roles.Contains(entry.role))
                {
                    roles.Add(entry.role);
                }
            }

            // add descriptions
            foreach (var data in list)
            {
                var tmp_table = new List<PermissionTableEntry>();
                foreach (var entry in _permissionTable)
                {
                    if (entry.category == data.Category && entry.key == data.Key)
                    {
                        tmp_table.Add(entry);
                    }
                }

                foreach (var entry in tmp_table)
                {
                    _ = _permissionTable.Remove(entry);
                    var new_entry = new PermissionTableEntry
                    {
                        category = entry.category,
                        isSelected = entry.isSelected,
                        key = entry.key,
                        realName = data.Description,
                        role = entry.role
                    };
                    _permissionTable.Add(new_entry);
                }
            }

            // make unique
            var keys = new List<string>();
            foreach (var entry in _permissionTable)
            {
                if (!keys.Contains(entry.key))
                {
                    keys.Add(entry.key);
                }
            }

            // create file
            var sb = new StringBuilder();
            sb.Append("Category;Key;Description");

            foreach (var rolename in roles)
            {
                sb.Append(";" + rolename);
            }

            sb.AppendLine();
            foreach (var key in keys)
            {
                bool first = true;
                foreach (var rolename in roles)
                {
                    foreach (var entry in _permissionTable)
                    {
                        if (entry.role == rolename && entry.key == key)
                        {
                            try
                            {
                                if (first)
                                {
                                    sb.Append(entry.category + ";" + entry.key + ";" + entry.realName);
                                    first = false;
                                }

                                sb.Append(";" + entry.isSelected);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                sb.AppendLine();
            }

            sb.AppendLine();

            var oSaveDialog = new SaveFileDialog
            {
                FileName = "permissions_" + Config.AppConfig.GetInstance.Language,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                // Vorbelegung
                Filter = "CSV (*.csv)|*.csv" + "|" + "Alle Dateien (*.*)|*.*"
                // Filterfunktion
            };

            if (oSaveDialog.ShowDialog(frmMDI.DefInstance()) == DialogResult.OK)
            {
                string sFileName = oSaveDialog.FileName;
                var sw = new System.IO.StreamWriter(sFileName, false, Encoding.UTF8);
                sw.Write(sb.ToString());
                sw.Close();
            }
        }

        private void PrintPWInfos(FlexButton btn, ref List<strucOutput> list)
        {
            if (btn.Password_ID.ToString().ToUpper() != Guid.Empty.ToString().ToUpper())
            {
                if ((btn.Password_Category ?? "") != "" && (btn.Password_Name ?? "") != "")
                {
                    var oStrucOutput = new strucOutput()
                    {
                        Category = btn.Password_Category,
                        Description = btn.Password_Name,
                        Key = btn.Text
                    };

                    list.Add(oStrucOutput);
                }
            }
        }

        public void GetFlexButtons(Control parent, ref List<FlexButton> flexButtons)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is FlexButton)
                {
                    flexButtons.Add((FlexButton)ctrl);
                }

                if (ctrl.Controls.Count > 0)
                {
                    GetFlexButtons(ctrl, ref flexButtons);
                }
            }
        }

        public static List<UserControl> GetAllUserControlsInproject()
        {
            var uctrs = new List<UserControl>();
            Assembly assemblyInstance = Assembly.GetEntryAssembly();
            Type[] allControlTypes = assemblyInstance.GetTypes();
            foreach (Type oType in allControlTypes)
            {
                if (oType.BaseType == null)
                {
                    continue;
                }

                if (oType.BaseType.FullName == "System.Windows.Forms.UserControl")
                {
                    try
                    {
                        var uctr = (UserControl)Activator.CreateInstance(oType);
                        uctrs.Add(uctr);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return uctrs;
        }

        public static List<SubPanel> GetAllSubPanelsInproject()
        {
            var uctrs = new List<SubPanel>();
            Assembly assemblyInstance = Assembly.GetEntryAssembly();
            Type[] allControlTypes = assemblyInstance.GetTypes();
            foreach (Type oType in allControlTypes)
            {
                if (oType.BaseType == null)
                {
                    continue;
                }

                if (oType.BaseType.FullName == "ac.aControl.SubPanel")
                {
                    try
                    {
                        var uctr = (SubPanel)Activator.CreateInstance(oType);
                        try
                        {
                            string methodname = "SetTranslation";
                            MethodInfo translation = oType.GetMethod(methodname);

                            if (translation != null)
                                translation.Invoke(uctr, new object[] { });
                        }
                        catch (Exception)
                        {
                        }
                        uctrs.Add(uctr);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return uctrs;
        }

        public static IEnumerable<Form> GetAllFormsInproject()
        {
            var forms = new List<Form>();
            Assembly assemblyInstance = Assembly.GetEntryAssembly();
            Type[] allControlTypes = assemblyInstance.GetTypes();
            foreach (Type oType in allControlTypes)
            {
                if (oType.BaseType == null)
                {
                    continue;
                }

                if (oType.BaseType.FullName == "System.Windows.Forms.Form")
                {
                    try
                    {
                        var frm = (Form)Activator.CreateInstance(oType);
                        forms.Add(frm);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return forms;
        }

        #endregion Export

        private void pbDomain_Click(object sender, EventArgs e)
        {
            MyDomain = !MyDomain;
            _ = FillAssignments(MyDomain);
        }

        public static bool MyDomain;

        private PictureBox pictureBox1;
        public FlowLayoutPanel flUser;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        public FlowLayoutPanel flRoles;
        public FlowLayoutPanel flFunctions;
        private SplitContainer splitContainer1;
        private Panel pnlScroll1;
        private FlexButton cmdUp_L;
        private FlexButton cmdDown_L;
        private Panel pnlUser;
        private Panel pnlRoles;
        private Panel pnlFunctions;
        private Panel pnlScroll2;
        private FlexButton cmdUp_R;
        private FlexButton cmdDown_R;
        private SplitContainer scButtons_L;
        private SplitContainer scButtons_R;
        private Panel pnlCopyPaste;
        private PictureBox pbPaste;
        private PictureBox pbCopy;
        private PictureBox pbDomain;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            flUser = new FlowLayoutPanel();
            flRoles = new FlowLayoutPanel();
            flFunctions = new FlowLayoutPanel();
            splitContainer1 = new SplitContainer();
            pnlScroll1 = new Panel();
            scButtons_L = new SplitContainer();
            cmdUp_L = new FlexButton();
            cmdDown_L = new FlexButton();
            pnlScroll2 = new Panel();
            scButtons_R = new SplitContainer();
            cmdUp_R = new FlexButton();
            cmdDown_R = new FlexButton();
            pictureBox3 = new PictureBox();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            pnlUser = new Panel();
            pnlRoles = new Panel();
            pnlCopyPaste = new Panel();
            pbCopy = new PictureBox();
            pbPaste = new PictureBox();
            pnlFunctions = new Panel();
            pbDomain = new PictureBox();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            pnlScroll1.SuspendLayout();
            ((ISupportInitialize)scButtons_L).BeginInit();
            scButtons_L.Panel1.SuspendLayout();
            scButtons_L.Panel2.SuspendLayout();
            scButtons_L.SuspendLayout();
            pnlScroll2.SuspendLayout();
            ((ISupportInitialize)scButtons_R).BeginInit();
            scButtons_R.Panel1.SuspendLayout();
            scButtons_R.Panel2.SuspendLayout();
            scButtons_R.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            pnlUser.SuspendLayout();
            pnlRoles.SuspendLayout();
            pnlCopyPaste.SuspendLayout();
            ((ISupportInitialize)pbCopy).BeginInit();
            ((ISupportInitialize)pbPaste).BeginInit();
            pnlFunctions.SuspendLayout();
            ((ISupportInitialize)pbDomain).BeginInit();
            SuspendLayout();
            // 
            // flUser
            // 
            flUser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flUser.BackColor = Color.FromArgb(160, 160, 160);
            flUser.FlowDirection = FlowDirection.TopDown;
            flUser.Location = new Point(0, 35);
            flUser.Name = "flUser";
            flUser.Size = new Size(105, 102);
            flUser.TabIndex = 51;
            // 
            // flRoles
            // 
            flRoles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flRoles.BackColor = Color.FromArgb(160, 160, 160);
            flRoles.FlowDirection = FlowDirection.TopDown;
            flRoles.Location = new Point(0, 35);
            flRoles.Name = "flRoles";
            flRoles.Size = new Size(167, 102);
            flRoles.TabIndex = 51;
            // 
            // flFunctions
            // 
            flFunctions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flFunctions.BackColor = Color.FromArgb(160, 160, 160);
            flFunctions.FlowDirection = FlowDirection.TopDown;
            flFunctions.Location = new Point(0, 35);
            flFunctions.Name = "flFunctions";
            flFunctions.Size = new Size(105, 102);
            flFunctions.TabIndex = 51;
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new Point(139, 205);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(pnlScroll1);
            splitContainer1.Panel2.Controls.Add(pnlScroll2);
            splitContainer1.Size = new Size(286, 155);
            splitContainer1.SplitterDistance = 144;
            splitContainer1.SplitterWidth = 10;
            splitContainer1.TabIndex = 54;
            splitContainer1.SplitterMoved += splitContainer1_SplitterMoved;
            // 
            // pnlScroll1
            // 
            pnlScroll1.BackColor = Color.Transparent;
            pnlScroll1.Controls.Add(scButtons_L);
            pnlScroll1.Dock = DockStyle.Right;
            pnlScroll1.Location = new Point(99, 0);
            pnlScroll1.Name = "pnlScroll1";
            pnlScroll1.Size = new Size(45, 155);
            pnlScroll1.TabIndex = 56;
            // 
            // scButtons_L
            // 
            scButtons_L.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            scButtons_L.Location = new Point(3, 40);
            scButtons_L.Name = "scButtons_L";
            scButtons_L.Orientation = Orientation.Horizontal;
            scButtons_L.Panel1.Controls.Add(cmdUp_L);
            scButtons_L.Panel2.Controls.Add(cmdDown_L);
            scButtons_L.Size = new Size(39, 112);
            scButtons_L.SplitterDistance = 52;
            scButtons_L.TabIndex = 58;
            // 
            // cmdUp_L
            // 
            cmdUp_L.BackColor = Color.Transparent;
            cmdUp_L.BackImage = Properties.Resources.UpButton;
            cmdUp_L.ButtonImage = Properties.Resources.UpButton;
            cmdUp_L.ControlText = null;
            cmdUp_L.CanGetFocus = true;
            cmdUp_L.CenterText = false;
            cmdUp_L.Color = SystemColors.ActiveCaption;
            cmdUp_L.Color_Border = SystemColors.ControlDarkDark;
            cmdUp_L.Color_Disabled = SystemColors.InactiveCaption;
            cmdUp_L.Color_Glow = SystemColors.InactiveCaption;
            cmdUp_L.Color_Hover = SystemColors.Highlight;
            cmdUp_L.Color_Selected = Color.FromArgb(255, 171, 63);
            cmdUp_L.Color_Selected_Border = Color.Yellow;
            cmdUp_L.Color_Selected_Glow = Color.Yellow;
            cmdUp_L.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            cmdUp_L.ControlText = "";
            cmdUp_L.CornerRadius = 12;
            cmdUp_L.Cursor = Cursors.Hand;
            cmdUp_L.Dock = DockStyle.Fill;
            cmdUp_L.DriverAssignmentKeys = null;
            cmdUp_L.FlatAppearance.BorderColor = SystemColors.Control;
            cmdUp_L.FlatAppearance.CheckedBackColor = SystemColors.Control;
            cmdUp_L.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            cmdUp_L.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            cmdUp_L.FlatStyle = FlatStyle.Flat;
            cmdUp_L.Font = new Font("Tahoma", 14.25F);
            cmdUp_L.GradientPosition = 0.4F;
            cmdUp_L.ImageAboveText = false;
            cmdUp_L.ImeMode = ImeMode.NoControl;
            cmdUp_L.IsAutoSizing = false;
            cmdUp_L.IsSelectable = false;
            cmdUp_L.IsSelected = false;
            cmdUp_L.Location = new Point(0, 0);
            cmdUp_L.LoggingEnabled = true;
            cmdUp_L.MirrorImage = false;
            cmdUp_L.Name = "cmdUp_L";
            cmdUp_L.Password_Category = null;
            cmdUp_L.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdUp_L.Password_Name = null;
            cmdUp_L.PrinterGroup_Category = null;
            cmdUp_L.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdUp_L.PrinterGroup_Name = null;
            cmdUp_L.Size = new Size(39, 52);
            cmdUp_L.SupportedPrinter = null;
            cmdUp_L.SuppressSelect = false;
            cmdUp_L.SuppressUpdate = false;
            cmdUp_L.TabIndex = 13;
            cmdUp_L.TextColor = Color.FromArgb(32, 77, 137);
            cmdUp_L.TextCorrection = 0;
            cmdUp_L.UpdateEnabled = true;
            cmdUp_L.UseMouseOver = false;
            cmdUp_L.UseVisualStyleBackColor = false;
            cmdUp_L.VersionKey = null;
            cmdUp_L.Click += cmdUp_L_Click;
            // 
            // cmdDown_L
            // 
            cmdDown_L.BackColor = Color.Transparent;
            cmdDown_L.BackImage = Properties.Resources.downButton;
            cmdDown_L.ButtonImage = Properties.Resources.downButton;
            cmdDown_L.ControlText = null;
            cmdDown_L.CanGetFocus = true;
            cmdDown_L.CenterText = false;
            cmdDown_L.Color = SystemColors.ActiveCaption;
            cmdDown_L.Color_Border = SystemColors.ControlDarkDark;
            cmdDown_L.Color_Disabled = SystemColors.InactiveCaption;
            cmdDown_L.Color_Glow = SystemColors.InactiveCaption;
            cmdDown_L.Color_Hover = SystemColors.Highlight;
            cmdDown_L.Color_Selected = Color.FromArgb(255, 171, 63);
            cmdDown_L.Color_Selected_Border = Color.Yellow;
            cmdDown_L.Color_Selected_Glow = Color.Yellow;
            cmdDown_L.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            cmdDown_L.ControlText = "";
            cmdDown_L.CornerRadius = 12;
            cmdDown_L.Cursor = Cursors.Hand;
            cmdDown_L.Dock = DockStyle.Fill;
            cmdDown_L.DriverAssignmentKeys = null;
            cmdDown_L.FlatAppearance.BorderColor = SystemColors.Control;
            cmdDown_L.FlatAppearance.CheckedBackColor = SystemColors.Control;
            cmdDown_L.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            cmdDown_L.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            cmdDown_L.FlatStyle = FlatStyle.Flat;
            cmdDown_L.Font = new Font("Tahoma", 14.25F);
            cmdDown_L.GradientPosition = 0.4F;
            cmdDown_L.ImageAboveText = false;
            cmdDown_L.ImeMode = ImeMode.NoControl;
            cmdDown_L.IsAutoSizing = false;
            cmdDown_L.IsSelectable = false;
            cmdDown_L.IsSelected = false;
            cmdDown_L.Location = new Point(0, 0);
            cmdDown_L.LoggingEnabled = true;
            cmdDown_L.MirrorImage = false;
            cmdDown_L.Name = "cmdDown_L";
            cmdDown_L.Password_Category = null;
            cmdDown_L.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdDown_L.Password_Name = null;
            cmdDown_L.PrinterGroup_Category = null;
            cmdDown_L.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdDown_L.PrinterGroup_Name = null;
            cmdDown_L.Size = new Size(39, 56);
            cmdDown_L.SupportedPrinter = null;
            cmdDown_L.SuppressSelect = false;
            cmdDown_L.SuppressUpdate = false;
            cmdDown_L.TabIndex = 12;
            cmdDown_L.TextColor = Color.FromArgb(32, 77, 137);
            cmdDown_L.TextCorrection = 0;
            cmdDown_L.UpdateEnabled = true;
            cmdDown_L.UseMouseOver = false;
            cmdDown_L.UseVisualStyleBackColor = false;
            cmdDown_L.VersionKey = null;
            cmdDown_L.Click += cmdDown_L_Click;
            // 
            // pnlScroll2
            // 
            pnlScroll2.BackColor = Color.Transparent;
            pnlScroll2.Controls.Add(scButtons_R);
            pnlScroll2.Dock = DockStyle.Right;
            pnlScroll2.Location = new Point(87, 0);
            pnlScroll2.Name = "pnlScroll2";
            pnlScroll2.Size = new Size(45, 155);
            pnlScroll2.TabIndex = 56;
            // 
            // scButtons_R
            // 
            scButtons_R.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            scButtons_R.Location = new Point(3, 40);
            scButtons_R.Name = "scButtons_R";
            scButtons_R.Orientation = Orientation.Horizontal;
            scButtons_R.Panel1.Controls.Add(cmdUp_R);
            scButtons_R.Panel2.Controls.Add(cmdDown_R);
            scButtons_R.Size = new Size(39, 112);
            scButtons_R.SplitterDistance = 53;
            scButtons_R.TabIndex = 58;
            // 
            // cmdUp_R
            // 
            cmdUp_R.BackColor = Color.Transparent;
            cmdUp_R.BackImage = Properties.Resources.UpButton;
            cmdUp_R.ButtonImage = Properties.Resources.UpButton;
            cmdUp_R.ControlText = null;
            cmdUp_R.CanGetFocus = true;
            cmdUp_R.CenterText = false;
            cmdUp_R.Color = SystemColors.ActiveCaption;
            cmdUp_R.Color_Border = SystemColors.ControlDarkDark;
            cmdUp_R.Color_Disabled = SystemColors.InactiveCaption;
            cmdUp_R.Color_Glow = SystemColors.InactiveCaption;
            cmdUp_R.Color_Hover = SystemColors.Highlight;
            cmdUp_R.Color_Selected = Color.FromArgb(255, 171, 63);
            cmdUp_R.Color_Selected_Border = Color.Yellow;
            cmdUp_R.Color_Selected_Glow = Color.Yellow;
            cmdUp_R.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            cmdUp_R.ControlText = "";
            cmdUp_R.CornerRadius = 12;
            cmdUp_R.Cursor = Cursors.Hand;
            cmdUp_R.Dock = DockStyle.Fill;
            cmdUp_R.DriverAssignmentKeys = null;
            cmdUp_R.FlatAppearance.BorderColor = SystemColors.Control;
            cmdUp_R.FlatAppearance.CheckedBackColor = SystemColors.Control;
            cmdUp_R.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            cmdUp_R.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            cmdUp_R.FlatStyle = FlatStyle.Flat;
            cmdUp_R.Font = new Font("Tahoma", 14.25F);
            cmdUp_R.GradientPosition = 0.4F;
            cmdUp_R.ImageAboveText = false;
            cmdUp_R.ImeMode = ImeMode.NoControl;
            cmdUp_R.IsAutoSizing = false;
            cmdUp_R.IsSelectable = false;
            cmdUp_R.IsSelected = false;
            cmdUp_R.Location = new Point(0, 0);
            cmdUp_R.LoggingEnabled = true;
            cmdUp_R.MirrorImage = false;
            cmdUp_R.Name = "cmdUp_R";
            cmdUp_R.Password_Category = null;
            cmdUp_R.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdUp_R.Password_Name = null;
            cmdUp_R.PrinterGroup_Category = null;
            cmdUp_R.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdUp_R.PrinterGroup_Name = null;
            cmdUp_R.Size = new Size(39, 53);
            cmdUp_R.SupportedPrinter = null;
            cmdUp_R.SuppressSelect = false;
            cmdUp_R.SuppressUpdate = false;
            cmdUp_R.TabIndex = 13;
            cmdUp_R.TextColor = Color.FromArgb(32, 77, 137);
            cmdUp_R.TextCorrection = 0;
            cmdUp_R.UpdateEnabled = true;
            cmdUp_R.UseMouseOver = false;
            cmdUp_R.UseVisualStyleBackColor = false;
            cmdUp_R.VersionKey = null;
            cmdUp_R.Click += cmdUp_R_Click;
            // 
            // cmdDown_R
            // 
            cmdDown_R.BackColor = Color.Transparent;
            cmdDown_R.BackImage = Properties.Resources.downButton;
            cmdDown_R.ButtonImage = Properties.Resources.downButton;
            cmdDown_R.ControlText = null;
            cmdDown_R.CanGetFocus = true;
            cmdDown_R.CenterText = false;
            cmdDown_R.Color = SystemColors.ActiveCaption;
            cmdDown_R.Color_Border = SystemColors.ControlDarkDark;
            cmdDown_R.Color_Disabled = SystemColors.InactiveCaption;
            cmdDown_R.Color_Glow = SystemColors.InactiveCaption;
            cmdDown_R.Color_Hover = SystemColors.Highlight;
            cmdDown_R.Color_Selected = Color.FromArgb(255, 171, 63);
            cmdDown_R.Color_Selected_Border = Color.Yellow;
            cmdDown_R.Color_Selected_Glow = Color.Yellow;
            cmdDown_R.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            cmdDown_R.ControlText = "";
            cmdDown_R.CornerRadius = 12;
            cmdDown_R.Cursor = Cursors.Hand;
            cmdDown_R.Dock = DockStyle.Fill;
            cmdDown_R.DriverAssignmentKeys = null;
            cmdDown_R.FlatAppearance.BorderColor = SystemColors.Control;
            cmdDown_R.FlatAppearance.CheckedBackColor = SystemColors.Control;
            cmdDown_R.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            cmdDown_R.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            cmdDown_R.FlatStyle = FlatStyle.Flat;
            cmdDown_R.Font = new Font("Tahoma", 14.25F);
            cmdDown_R.GradientPosition = 0.4F;
            cmdDown_R.ImageAboveText = false;
            cmdDown_R.ImeMode = ImeMode.NoControl;
            cmdDown_R.IsAutoSizing = false;
            cmdDown_R.IsSelectable = false;
            cmdDown_R.IsSelected = false;
            cmdDown_R.Location = new Point(0, 0);
            cmdDown_R.LoggingEnabled = true;
            cmdDown_R.MirrorImage = false;
            cmdDown_R.Name = "cmdDown_R";
            cmdDown_R.Password_Category = null;
            cmdDown_R.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdDown_R.Password_Name = null;
            cmdDown_R.PrinterGroup_Category = null;
            cmdDown_R.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdDown_R.PrinterGroup_Name = null;
            cmdDown_R.Size = new Size(39, 55);
            cmdDown_R.SupportedPrinter = null;
            cmdDown_R.SuppressSelect = false;
            cmdDown_R.SuppressUpdate = false;
            cmdDown_R.TabIndex = 12;
            cmdDown_R.TextColor = Color.FromArgb(32, 77, 137);
            cmdDown_R.TextCorrection = 0;
            cmdDown_R.UpdateEnabled = true;
            cmdDown_R.UseMouseOver = false;
            cmdDown_R.UseVisualStyleBackColor = false;
            cmdDown_R.VersionKey = null;
            cmdDown_R.Click += cmdDown_R_Click;
            // 
            // pictureBox3
            // 
            pictureBox3.Dock = DockStyle.Top;
            pictureBox3.Image = Properties.Resources.user;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(105, 38);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 53;
            pictureBox3.TabStop = false;
            pictureBox3.Click += pictureBox3_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox1.Image = Properties.Resources.user_group;
            pictureBox1.Location = new Point(74, -1);
            pictureBox1.MinimumSize = new Size(45, 33);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(45, 33);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 47;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Dock = DockStyle.Top;
            pictureBox2.Image = Properties.Resources.navigate_48;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(105, 35);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 52;
            pictureBox2.TabStop = false;
            pictureBox2.Click += picSelectAll_Click;
            // 
            // pnlUser
            // 
            pnlUser.Controls.Add(pbDomain);
            pnlUser.Controls.Add(pictureBox3);
            pnlUser.Controls.Add(flUser);
            pnlUser.Location = new Point(35, 28);
            pnlUser.Name = "pnlUser";
            pnlUser.Size = new Size(105, 137);
            pnlUser.TabIndex = 57;
            pnlUser.Visible = false;
            // 
            // pnlRoles
            // 
            pnlRoles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlRoles.Controls.Add(flRoles);
            pnlRoles.Controls.Add(pnlCopyPaste);
            pnlRoles.Location = new Point(175, 28);
            pnlRoles.Name = "pnlRoles";
            pnlRoles.Size = new Size(167, 137);
            pnlRoles.TabIndex = 57;
            pnlRoles.Visible = false;
            // 
            // pnlCopyPaste
            // 
            pnlCopyPaste.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlCopyPaste.Controls.Add(pictureBox1);
            pnlCopyPaste.Controls.Add(pbCopy);
            pnlCopyPaste.Controls.Add(pbPaste);
            pnlCopyPaste.Location = new Point(3, 3);
            pnlCopyPaste.Name = "pnlCopyPaste";
            pnlCopyPaste.Size = new Size(136, 32);
            pnlCopyPaste.TabIndex = 52;
            // 
            // pbCopy
            // 
            pbCopy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pbCopy.BackgroundImageLayout = ImageLayout.None;
            pbCopy.Cursor = Cursors.Hand;
            pbCopy.Image = Properties.Resources.copy;
            pbCopy.InitialImage = null;
            pbCopy.Location = new Point(55, 9);
            pbCopy.MinimumSize = new Size(17, 33);
            pbCopy.Name = "pbCopy";
            pbCopy.Size = new Size(31, 33);
            pbCopy.TabIndex = 0;
            pbCopy.TabStop = false;
            pbCopy.Visible = false;
            pbCopy.Click += pbCopy_Click;
            // 
            // pbPaste
            // 
            pbPaste.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pbPaste.BackgroundImageLayout = ImageLayout.None;
            pbPaste.Cursor = Cursors.Hand;
            pbPaste.Image = Properties.Resources.Paste;
            pbPaste.Location = new Point(30, 8);
            pbPaste.MinimumSize = new Size(19, 33);
            pbPaste.Name = "pbPaste";
            pbPaste.Size = new Size(33, 33);
            pbPaste.TabIndex = 0;
            pbPaste.TabStop = false;
            pbPaste.Visible = false;
            pbPaste.Click += pbPaste_Click;
            // 
            // pnlFunctions
            // 
            pnlFunctions.Controls.Add(pictureBox2);
            pnlFunctions.Controls.Add(flFunctions);
            pnlFunctions.Location = new Point(348, 28);
            pnlFunctions.Name = "pnlFunctions";
            pnlFunctions.Size = new Size(105, 137);
            pnlFunctions.TabIndex = 57;
            pnlFunctions.Visible = false;
            // 
            // pbDomain
            // 
            pbDomain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pbDomain.BackgroundImageLayout = ImageLayout.None;
            pbDomain.Cursor = Cursors.Hand;
            pbDomain.Image = Properties.Resources.navigate_48;
            pbDomain.Location = new Point(3, 2);
            pbDomain.MinimumSize = new Size(19, 33);
            pbDomain.Name = "pbDomain";
            pbDomain.Size = new Size(21, 33);
            pbDomain.SizeMode = PictureBoxSizeMode.Zoom;
            pbDomain.TabIndex = 54;
            pbDomain.TabStop = false;
            pbDomain.Visible = false;
            pbDomain.Click += pbDomain_Click;
            // 
            // AssignmentsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlFunctions);
            Controls.Add(pnlRoles);
            Controls.Add(pnlUser);
            Controls.Add(splitContainer1);
            Name = "AssignmentsControl";
            Size = new Size(573, 403);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            pnlScroll1.ResumeLayout(false);
            scButtons_L.Panel1.ResumeLayout(false);
            scButtons_L.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scButtons_L).EndInit();
            scButtons_L.ResumeLayout(false);
            pnlScroll2.ResumeLayout(false);
            scButtons_R.Panel1.ResumeLayout(false);
            scButtons_R.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scButtons_R).EndInit();
            scButtons_R.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            pnlUser.ResumeLayout(false);
            pnlRoles.ResumeLayout(false);
            pnlCopyPaste.ResumeLayout(false);
            ((ISupportInitialize)pbCopy).EndInit();
            ((ISupportInitialize)pbPaste).EndInit();
            pnlFunctions.ResumeLayout(false);
            ((ISupportInitialize)pbDomain).EndInit();
            ResumeLayout(false);
        }
    }
}
