/*
 * Keeps the users, roles and per-function role lists in memory in PW, decides whether the
 * logged-in user may use a function, and logs users in and off. A check from a screen goes from
 * CheckPassword(Component) through reflection to CheckPassword(strucPasswordInfo), which may
 * record the function in _infos, and on to CheckPassword(Guid), which passes when passwords are
 * off, asks IsAllowed, and otherwise shows PasswordDialog. Login stores the user in PW and starts
 * the Windows Forms timer, whose tick calls Logoff, which raises OnLogoff.
 * InitializePasswordTables sets FileName and Timeout, which loading, saving and the timer read.
 * LoadPasswordTables and InitializePasswords build a new table set and swap it into PW, and
 * BeginChanges, CommitChanges and RollBack wrap edits with a .bak copy of the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Dialogs;
using ac.Controls;

namespace ac.aControl
{
    /// <summary>
    /// Users, roles and the functions each role may use. A function (a button, menu item or tab
    /// with a Password_ID) listed in PW.Controls is open only to its roles and to the
    /// administrators; asking for one that the logged-in user may not use opens the login.
    /// The tables are kept in Config/Passwords.txt, one entry a line.
    /// </summary>
    public static class Password
    {
        /// <summary>
        /// A user as read from a User line; being a struct, a value taken from PW.User is a copy,
        /// so a change must be written back into the dictionary.
        /// </summary>
        public struct strucUser
        {
            public Guid ID;
            public string Name;
            /// <summary>The MD5 hash (GetMD5Hash) of the password.</summary>
            public string Password;
        }

        /// <summary>
        /// Caption falls back to Name when a Role line has no fourth field, and GetRole also sets
        /// it to the name.
        /// </summary>
        public struct strucRole
        {
            public Guid ID;
            public string Name;
            public string Caption;
        }

        /// <summary>
        /// The whole set is swapped at once; because it also holds the login state, each new set
        /// copies CurrentUser, CurrentPassword, LoginExpired, FileName and Timeout from the old one
        /// so the session survives a reload.
        /// </summary>
        public class PasswordTables
        {
            /// <summary>
            /// Lookups go from the lower-case name in Name to the ID, then to the entry here.
            /// </summary>
            public Dictionary<Guid, strucUser> User = new Dictionary<Guid, strucUser>();
            /// <summary>Lower-case user name to user ID.</summary>
            public Dictionary<string, Guid> Name = new Dictionary<string, Guid>();
            public Dictionary<Guid, strucRole> Roles = new Dictionary<Guid, strucRole>();
            /// <summary>User ID to role ID.</summary>
            public Dictionary<Guid, Guid> UserRoles = new Dictionary<Guid, Guid>();
            /// <summary>Function ID to the roles that may use it (null for a function without a list).</summary>
            public GuidTable<List<Guid>> Controls = new GuidTable<List<Guid>>();
            /// <summary>
            /// Holds whatever was passed to Login: under the tables that is the stored hash that
            /// ValidatePassword compares; with LDAP it is the clear text.
            /// </summary>
            public string CurrentUser = "";
            public string CurrentPassword = "";
            /// <summary>
            /// True at start and after Logoff; while true, IsAllowed refuses every listed function
            /// not open to AutoLogin.
            /// </summary>
            public bool LoginExpired = true;
            /// <summary>Seconds without input until the automatic logoff; 0 turns it off.</summary>
            public double Timeout;
            public string FileName = "";
        }

        /// <summary>A table by ID whose indexer gives null for an ID it does not hold.</summary>
        public class GuidTable<T> : Dictionary<Guid, T> where T : class
        {
            /// <summary>
            /// Hides the Dictionary indexer with new, so null for a missing ID is given only
            /// through a GuidTable reference; through a plain Dictionary reference the base indexer
            /// throws for a missing key.
            /// </summary>
            public new T this[Guid key]
            {
                get => TryGetValue(key, out var value) ? value : null;
                set => base[key] = value;
            }
        }

        /// <summary>
        /// expired is true when the logoff comes from the timer tick.
        /// </summary>
        public delegate void delLogoff(string currentUser, bool expired);

        /// <summary>
        /// A user with the admin role passes IsAllowed and RoleMayUse for every function; a
        /// function whose list holds the AutoLogin role is open without any login.
        /// </summary>
        public static readonly Guid g_Role_ADMIN = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c01");
        public static readonly Guid g_Role_AUTOLOGIN = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c02");
        /// <summary>
        /// IDs of the two standard users that InitializePasswords creates.
        /// </summary>
        public static readonly Guid gADMIN = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c11");
        public static readonly Guid gAUTO = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c12");
        /// <summary>
        /// The IT-service function is checked even with passwords turned off, and without a role
        /// list it still asks for a login.
        /// </summary>
        public static readonly Guid gITWSERVICE = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c21");
        public static readonly Guid gCYNEZASERVICE = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c22");
        public static readonly Guid gChangePasswords = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c23");
        public static readonly Guid gREMOTE_LOGIN = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4c24");
        public static readonly Guid g_ControlRole_Overview_Home = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d01");
        public static readonly Guid g_ControlRole_Overview_PrintMode = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d02");
        public static readonly Guid g_ControlRole_Overview_Status = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d03");
        public static readonly Guid g_ControlRole_Overview_Format = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d04");
        public static readonly Guid g_ControlRole_Overview_Management = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d05");
        public static readonly Guid g_ControlRole_Overview_Service = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d06");
        public static readonly Guid g_ControlRole_Overview_Hardware = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d07");
        public static readonly Guid g_ControlRole_Overview_Extras = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d08");
        public static readonly Guid g_ControlRole_Overview_Help = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d09");
        public static readonly Guid g_ControlRole_Overview_FormatLoaded = new Guid("5b0d3a42-8c4e-4b7e-9d51-0f1e2a3b4d10");

        /// <summary>MD5 (GetMD5Hash) of the IT-service password; a placeholder value here.</summary>
        public const string ITWSERVICEPASSWORD = "00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00";

        /// <summary>
        /// Replaced whole by loading or initializing, so code that keeps an old reference keeps
        /// seeing the old tables.
        /// </summary>
        public static PasswordTables PW = new PasswordTables();
        /// <summary>The functions met so far, by name.</summary>
        public static Hashtable htGuid = new Hashtable();
        /// <summary>
        /// Filled by CreatePasswordInfo and by CheckPassword when registering; htGuid, by contrast,
        /// is filled only by CreatePasswordInfo.
        /// </summary>
        private static readonly Dictionary<Guid, strucPasswordInfo> _infos = new Dictionary<Guid, strucPasswordInfo>();

        public static bool IsInitializing;
        /// <summary>
        /// Kept after Logoff, unlike PW.CurrentUser.
        /// </summary>
        public static string LastUser = "";
        public static int PasswortTimerResetTabIndex;
        public static event delLogoff OnLogoff;

        /// <summary>
        /// Null until InitializeTimer; RestartTimer does nothing before that.
        /// </summary>
        private static Timer _timer;

        /// <summary>
        /// Null is hashed as the empty string; BitConverter gives upper-case hex pairs joined by
        /// dashes, so the 16 bytes of MD5 become 47 characters.
        /// </summary>
        public static string GetMD5Hash(string text)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
        }

        #region Functions

        /// <summary>
        /// A later call with the same name or ID replaces the earlier entry in the matching table.
        /// </summary>
        public static strucPasswordInfo CreatePasswordInfo(Guid id, string name, string category)
        {
            var info = new strucPasswordInfo { ID = id, Name = name, Category = category };
            htGuid[name] = info;
            _infos[id] = info;
            return info;
        }

        /// <summary>
        /// Returns a copy, so callers cannot add to or remove from the registry.
        /// </summary>
        public static Dictionary<Guid, strucPasswordInfo> PasswordGuids()
        {
            return new Dictionary<Guid, strucPasswordInfo>(_infos);
        }

        public static List<strucPasswordInfo> PasswordInfo_Overview()
        {
            return GetPasswordInfoByCategory("Overview");
        }

        /// <summary>
        /// The category must match exactly, case included.
        /// </summary>
        public static List<strucPasswordInfo> GetPasswordInfoByCategory(string category)
        {
            return _infos.Values.Where(i => i.Category == category).ToList();
        }

        #endregion

        #region Checks

        /// <summary>Checks the function of a button, menu item or tab (its Password_ID, _Name and _Category).</summary>
        public static bool CheckPassword(Component control, bool register = true)
        {
            // A null control, or one without a Guid Password_ID property, is open to everyone.
            if (control == null) return true;
            var id = GetProperty(control, "Password_ID");
            if (!(id is Guid)) return true;
            // A missing name or category property becomes the empty string.
            var info = new strucPasswordInfo
            {
                ID = (Guid)id,
                Name = GetProperty(control, "Password_Name") as string ?? "",
                Category = GetProperty(control, "Password_Category") as string ?? ""
            };
            return CheckPassword(info, register);
        }

        public static bool CheckPassword(strucPasswordInfo info, bool register = true)
        {
            // Only functions with an ID and a category are recorded, so one without a category is
            // still checked but never listed.
            if (register && info.ID != Guid.Empty && !string.IsNullOrEmpty(info.Category))
                _infos[info.ID] = info;
            return CheckPassword(info.ID, register);
        }

        /// <summary>
        /// True when passwords are off, the function is open to everyone, or the logged-in user's
        /// role may use it; otherwise the login is shown and its result returned.
        /// </summary>
        public static bool CheckPassword(Guid id, bool register = true)
        {
            if (id == Guid.Empty) return true;
            // With passwords off in the configuration, every function except the IT service is
            // open.
            if (id != gITWSERVICE && !AppConfig.GetInstance.Passwords) return true;
            // A remote login (aControl_Driver_Cmd's -username/-password) is checked against the tables, without the login dialog.
            if (id == gREMOTE_LOGIN) return Validate(PW.CurrentUser, PW.CurrentPassword, id, false);
            // The dialog appears only when IsAllowed refuses; DefInstance is given the ID, and
            // Clear empties it so an earlier entry is not shown.
            if (IsAllowed(id)) return true;
            var dialog = PasswordDialog.DefInstance(id);
            dialog.Clear();
            var result = dialog.ShowDialog() == DialogResult.OK;
            // A successful dialog starts the automatic-logoff countdown again from now.
            if (result) RestartTimer();
            return result;
        }

        public static bool CheckPassword()
        {
            // Checks again the function that the password dialog is currently asking for.
            return CheckPassword(PasswordDialog.CurrentGuid);
        }

        /// <summary>Asks for the IT-service password unless it is the one logged in.</summary>
        public static bool EnsureItwServicePassword(Component control)
        {
            // Passes without a dialog when the current login still holds the IT-service hash and
            // has not expired.
            if (PW.CurrentPassword == ITWSERVICEPASSWORD && !PW.LoginExpired) return true;
            return CheckPassword(gITWSERVICE, false);
        }

        public static bool EnsureCynezaServicePassword(Component control)
        {
            // The Cyneza service is guarded by the same IT-service password.
            return EnsureItwServicePassword(control);
        }

        private static bool IsAllowed(Guid id)
        {
            // A function without a list is open to all except the IT service: an unlisted ID gives
            // true, while an unlisted gITWSERVICE gives false and leads to the dialog.
            if (!PW.Controls.ContainsKey(id) || PW.Controls[id] == null) return id != gITWSERVICE;
            var roles = PW.Controls[id];
            if (roles.Contains(g_Role_AUTOLOGIN)) return true;
            if (PW.LoginExpired || string.IsNullOrEmpty(PW.CurrentUser)) return false;
            // The logged-in user's password must still be the user's.
            if (!AppConfig.GetInstance.PasswordsLdap && !ValidatePassword(PW.CurrentUser, PW.CurrentPassword, id)) return false;
            // A user without a role entry gets Guid.Empty, which passes only for an admin or a
            // list holding Guid.Empty; for example, list {R1} with user role R2 gives false.
            var role = RoleOf(PW.CurrentUser);
            return role == g_Role_ADMIN || roles.Contains(role);
        }

        private static Guid RoleOf(string userName)
        {
            // Names are matched lower-case and trimmed, so " Admin " finds "admin".
            var name = (userName ?? "").ToLower(CultureInfo.InvariantCulture).Trim();
            if (!PW.Name.ContainsKey(name)) return Guid.Empty;
            var userId = PW.Name[name];
            return PW.UserRoles.ContainsKey(userId) ? PW.UserRoles[userId] : Guid.Empty;
        }

        private static bool RoleMayUse(Guid role, Guid control)
        {
            // Like IsAllowed but without the login state: it is used to test a role for users
            // being logged in, and an empty function ID is always open.
            if (control == Guid.Empty || role == g_Role_ADMIN) return true;
            if (!PW.Controls.ContainsKey(control) || PW.Controls[control] == null) return control != gITWSERVICE;
            return PW.Controls[control].Contains(role) || PW.Controls[control].Contains(g_Role_AUTOLOGIN);
        }

        /// <summary>True when the user's name and password (an MD5 hash, or clear text with LDAP) are right.</summary>
        public static bool ValidatePassword(string user, string password, Guid control)
        {
            // The lower-cased name is used only for the tables; LDAP gets the user name as given.
            var name = (user ?? "").ToLower(CultureInfo.InvariantCulture).Trim();
            if (AppConfig.GetInstance.PasswordsLdap)
                return Ldap.Validate(user, password, AppConfig.GetInstance.LdapDomain);
            // The stored value and the given password are compared as exact strings, letter case
            // included.
            return PW.Name.ContainsKey(name) && PW.User.ContainsKey(PW.Name[name]) && PW.User[PW.Name[name]].Password == password;
        }

        /// <summary>
        /// True when the user's password is right and the user's role may use the function; with
        /// login set the user is then logged in.
        /// </summary>
        public static bool Validate(string user, string password, Guid control, bool login)
        {
            // Password first, then role, then login, so nobody is logged in unless both checks
            // pass.
            if (!ValidatePassword(user, password, control)) return false;
            var role = RoleOf(user);
            if (AppConfig.GetInstance.PasswordsLdap)
                role = Ldap.GetGroupsForUser(user, AppConfig.GetInstance.LdapDomain).Any(Ldap.IsAdminGroup) ? g_Role_ADMIN : role;
            if (!RoleMayUse(role, control)) return false;
            if (login) Login(user, password);
            return true;
        }

        /// <summary>Logs in the user that has this password and may use the function asked for.</summary>
        public static bool PWOk(string password)
        {
            // The first user met while enumerating PW.User whose hash matches and whose role may
            // use the function is logged in; no user name is asked for.
            foreach (var user in PW.User.Values)
            {
                if (user.Password != password) continue;
                if (!RoleMayUse(RoleOf(user.Name), PasswordDialog.CurrentGuid)) continue;
                Login(user.Name, password);
                return true;
            }
            return false;
        }

        public static bool IsAdmin(string user)
        {
            return RoleOf(user) == g_Role_ADMIN;
        }

        public static Guid GetRoleId(strucRole role)
        {
            return role.ID;
        }

        /// <summary>The role with this name, or a new one.</summary>
        public static strucRole GetRole(string name)
        {
            // Names are compared case-sensitively; a new role is only returned, not added to
            // PW.Roles.
            foreach (var role in PW.Roles.Values)
                if (role.Name == name) return role;
            return new strucRole { ID = Guid.NewGuid(), Name = name, Caption = name };
        }

        public static strucUser GetDefaultUser(Guid id, string name, string password)
        {
            // The password is stored as its hash; an empty password hashes the empty string.
            return new strucUser { ID = id, Name = name, Password = GetMD5Hash(password) };
        }

        private static void Login(string user, string password)
        {
            // LastUser and the log entry keep the name; the timer restarts because LoginExpired is
            // now false.
            PW.CurrentUser = user;
            PW.CurrentPassword = password;
            PW.LoginExpired = false;
            LastUser = user;
            LogManager.GetInstance().AppendLogEntry("Login " + user, "AppLog", "Program", true);
            RestartTimer();
        }

        public static void Logoff(bool expired, string reason)
        {
            // The state is cleared before OnLogoff is raised, so handlers see nobody logged in but
            // receive the old user name as the argument.
            var user = PW.CurrentUser;
            PW.CurrentUser = "";
            PW.CurrentPassword = "";
            PW.LoginExpired = true;
            StopTimer();
            Logger.LogInfo("Logoff " + user + " (" + reason + ")", "Password");
            OnLogoff?.Invoke(user, expired);
        }

        #endregion

        #region Timer

        /// <summary>
        /// The tick handler is attached only once; later calls just restart the countdown.
        /// </summary>
        public static void InitializeTimer()
        {
            if (_timer == null)
            {
                _timer = new Timer();
                _timer.Tick += (s, e) =>
                {
                    // Stopping first keeps the timer from ticking again; Logoff runs only if
                    // someone is still logged in.
                    StopTimer();
                    if (!PW.LoginExpired) Logoff(true, "Timeout");
                };
            }
            RestartTimer();
        }

        /// <summary>Starts the automatic logoff again from now (at any user input).</summary>
        public static void RestartTimer()
        {
            if (_timer == null) return;
            _timer.Stop();
            // The timer stays stopped when Timeout is zero or negative or nobody is logged in.
            if (PW.Timeout <= 0 || PW.LoginExpired) return;
            // Seconds become milliseconds, for example 300 gives 300000; values beyond
            // int.MaxValue milliseconds are clamped to it.
            _timer.Interval = (int)Math.Min(int.MaxValue, PW.Timeout * 1000);
            _timer.Start();
        }

        public static void StopTimer()
        {
            _timer?.Stop();
        }

        #endregion

        #region Tables

        /// <summary>Loads the tables, or creates the standard ones when there is no file.</summary>
        public static void InitializePasswordTables()
        {
            // The file is Config/Passwords.txt under the application data path.
            PW.FileName = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Passwords.txt";
            // AutoLogoff from the configuration is read as a number of seconds.
            PW.Timeout = Functions.Val(AppConfig.GetInstance.AutoLogoff);
            if (File.Exists(PW.FileName)) LoadPasswordTables();
            else
            {
                // When there is no file, the standard tables are created and written at once, so
                // the next start loads them.
                InitializePasswords("InitializePasswordTables");
                SavePasswordTables();
            }
        }

        /// <summary>The standard tables: the roles Admin and AutoLogin, the users admin (password "admin") and auto.</summary>
        public static void InitializePasswords(string reason)
        {
            Logger.LogInfo("InitializePasswords: " + reason, "Password");
            // The new set carries over the file name, timeout and login state before the standard
            // entries are added.
            var tables = new PasswordTables { FileName = PW.FileName, Timeout = PW.Timeout, CurrentUser = PW.CurrentUser, CurrentPassword = PW.CurrentPassword, LoginExpired = PW.LoginExpired };
            tables.Roles.Add(g_Role_ADMIN, new strucRole { ID = g_Role_ADMIN, Name = "Admin", Caption = "Admin" });
            tables.Roles.Add(g_Role_AUTOLOGIN, new strucRole { ID = g_Role_AUTOLOGIN, Name = "AutoLogin", Caption = "AutoLogin" });
            // The user admin gets the password "admin" and auto an empty one, both stored as
            // hashes.
            tables.User.Add(gADMIN, GetDefaultUser(gADMIN, "admin", "admin"));
            tables.User.Add(gAUTO, GetDefaultUser(gAUTO, "auto", ""));
            tables.Name.Add("admin", gADMIN);
            tables.Name.Add("auto", gAUTO);
            tables.UserRoles.Add(gADMIN, g_Role_ADMIN);
            tables.UserRoles.Add(gAUTO, g_Role_AUTOLOGIN);
            PW = tables;
        }

        /// <summary>
        /// Returns the same two names and IDs that InitializePasswords puts into the Name table.
        /// </summary>
        public static Dictionary<string, Guid> GetDefaultNameTable()
        {
            return new Dictionary<string, Guid> { { "admin", gADMIN }, { "auto", gAUTO } };
        }

        public static bool RoleExists(string name)
        {
            // Names are compared case-sensitively.
            return PW.Roles.Values.Any(r => r.Name == name);
        }

        /// <summary>The functions that have a role list.</summary>
        public static List<Guid> GetControlGuids()
        {
            return PW.Controls.Keys.ToList();
        }

        /// <summary>Every function known: those with a role list and those met on the screens.</summary>
        public static List<Guid> GetAllControlGuids()
        {
            // Union removes IDs that are in both sets.
            return PW.Controls.Keys.Union(_infos.Keys).ToList();
        }

        public static void LoadPasswordTables()
        {
            // The lines fill a separate set that replaces PW only after every line is read; a bad
            // GUID or a line with too few fields throws, is logged, and leaves PW as it was. Lines
            // with an unknown first field are skipped.
            var tables = new PasswordTables { FileName = PW.FileName, Timeout = PW.Timeout, CurrentUser = PW.CurrentUser, CurrentPassword = PW.CurrentPassword, LoginExpired = PW.LoginExpired };
            try
            {
                foreach (var line in File.ReadAllLines(PW.FileName))
                {
                    var f = line.Split(';');
                    switch (f[0])
                    {
                        case "Role":
                            // Format: Role;id;name, with an optional fourth field for the caption.
                            tables.Roles[new Guid(f[1])] = new strucRole { ID = new Guid(f[1]), Name = f[2], Caption = f.Length > 3 ? f[3] : f[2] };
                            break;
                        case "User":
                            // Format: User;id;name;hash; the name index is lower-cased here but
                            // not trimmed.
                            var user = new strucUser { ID = new Guid(f[1]), Name = f[2], Password = f[3] };
                            tables.User[user.ID] = user;
                            tables.Name[user.Name.ToLower(CultureInfo.InvariantCulture)] = user.ID;
                            break;
                        case "UserRole":
                            // Format: UserRole;userId;roleId; one role per user, so a later line
                            // for the same user replaces the earlier one.
                            tables.UserRoles[new Guid(f[1])] = new Guid(f[2]);
                            break;
                        case "Control":
                            // Format: Control;id;role;role...; "Control;X" with no roles gives an
                            // empty list, which opens the function only to admins.
                            tables.Controls[new Guid(f[1])] = f.Skip(2).Select(g => new Guid(g)).ToList();
                            break;
                    }
                }
                PW = tables;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, PW.FileName, "LoadPasswordTables");
            }
        }

        public static void SavePasswordTables()
        {
            try
            {
                // Writes the four kinds of lines in the order Role, User, UserRole, Control, in
                // the same field order that LoadPasswordTables reads, and overwrites the whole
                // file.
                var buffer = new StringBuilder();
                foreach (var role in PW.Roles.Values)
                    buffer.AppendLine("Role;" + role.ID + ";" + role.Name + ";" + role.Caption);
                foreach (var user in PW.User.Values)
                    buffer.AppendLine("User;" + user.ID + ";" + user.Name + ";" + user.Password);
                foreach (var userRole in PW.UserRoles)
                    buffer.AppendLine("UserRole;" + userRole.Key + ";" + userRole.Value);
                foreach (var control in PW.Controls)
                    buffer.AppendLine("Control;" + control.Key + string.Concat(control.Value.Select(g => ";" + g)));
                // Creates the Config folder first when it does not exist.
                Directory.CreateDirectory(Path.GetDirectoryName(PW.FileName));
                File.WriteAllText(PW.FileName, buffer.ToString());
            }
            catch (Exception ex)
            {
                Logger.Log(ex, PW.FileName, "SavePasswordTables");
            }
        }

        /// <summary>Starts changing the tables: the file is kept as .bak until CommitChanges or RollBack.</summary>
        public static bool BeginChanges(string reason)
        {
            try
            {
                // Without a file there is nothing to back up, and false is returned.
                if (!File.Exists(PW.FileName)) return false;
                File.Copy(PW.FileName, PW.FileName + ".bak", true);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, reason, "Password");
                return false;
            }
        }

        public static bool CommitChanges(string reason)
        {
            try
            {
                // Committing only removes the backup; the changes must already have been saved.
                if (!File.Exists(PW.FileName + ".bak")) return false;
                File.Delete(PW.FileName + ".bak");
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, reason, "Password");
                return false;
            }
        }

        /// <summary>Drops the changes: the file comes back from .bak and the tables are read again.</summary>
        public static bool RollBack(string reason)
        {
            var restored = false;
            try
            {
                if (File.Exists(PW.FileName + ".bak"))
                {
                    // The backup overwrites the current file; afterwards the tables are reloaded
                    // whenever a file exists, which drops unsaved changes in memory even when
                    // there was no backup.
                    File.Copy(PW.FileName + ".bak", PW.FileName, true);
                    restored = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, reason, "Password");
            }
            if (File.Exists(PW.FileName)) LoadPasswordTables();
            return restored;
        }

        #endregion

        private static object GetProperty(object o, string name)
        {
            // Looks up a public instance property by name; a missing property gives null.
            return o.GetType().GetProperty(name)?.GetValue(o, null);
        }
    }
}
