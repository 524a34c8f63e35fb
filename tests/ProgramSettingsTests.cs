/*
 * Starts the whole program in a fresh temporary data folder with a written Config.xml and drives
 * its program-settings window through the main menu. It checks the layout of every page, that OK
 * keeps a value across a restart while Cancel keeps the old one, that users and roles are written
 * to the password tables and enforced, that real mouse and keyboard input under X reaches the
 * password boxes, and that external programs become tiles. The constructor writes the
 * configuration and starts the program, and the tests reach controls through Field by their
 * private field names. Dispose closes the main window, waits for the program thread, resets the
 * password tables and puts back the web-service switch, because later tests share this static
 * program state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.aControl.UserControls;
using ac.Controls;
using TorviNor.Buttons;
using MenuItem = ac.Controls.Buttons.Others.ToolStripMenuItem;
using Program = ac.aControl.Program;
using Xunit;
using static aControl.Tests.MainProgramTests;

namespace aControl.Tests
{
    /// <summary>The program settings as Einstellungen > Programmeinstellungen opens them in the running program.</summary>
    public class ProgramSettingsTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, used as both data paths, so each start reads only
        /// the configuration written below.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ProgramSettingsTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved here so that Dispose can put back the static switch that Start and the first test
        /// change.
        /// </summary>
        private readonly bool _webService = Program.WebService;
        /// <summary>
        /// The program's thread from StartProgram, which Dispose and the restart test join.
        /// </summary>
        private Thread _run;

        public ProgramSettingsTests()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            // The script writes its arguments to started.txt next to itself, so the
            // external-program test can read back which arguments the tile passed.
            File.WriteAllText(Path.Combine(_dir, "hello.sh"), "#!/bin/sh\necho \"$*\" > \"$(dirname \"$0\")/started.txt\"\n");
            // Made executable, and waited for, before the program reads the configuration, so the
            // tile can actually run it.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(_dir, "hello.sh")).WaitForExit();
            // Two external programs are written: hello points at the script, and gone points at a
            // file that is never created.
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language>" + ExtProgram("hello", Path.Combine(_dir, "hello.sh")) +
                ExtProgram("gone", Path.Combine(_dir, "gone.sh")) + "</config>");
            // Both data paths point here before Start, so the program finds Config.xml under
            // _dir/Config.
            Filesystem.DataPathCommon = Filesystem.DataPathLocal = _dir;
            Start();
        }

        /// <summary>
        /// Every entry gets ProgID 0 and the arguments -x 42, which the script later writes back.
        /// </summary>
        private static string ExtProgram(string name, string path) =>
            "<ExternalProgram><ProgID>0</ProgID><ProgName>" + name + "</ProgName><ProgArgs>-x 42</ProgArgs><ProgPath>" + path + "</ProgPath></ExternalProgram>";

        /// <summary>Starts the program as aControl.exe does, with no configuration read before.</summary>
        private void Start()
        {
            // Without its web services: under Mono a closed service host keeps its pool threads, which later tests need.
            Program.WebService = false;
            // Set by the callback given to StartProgram and used only in the assertion's message,
            // so a start that throws shows its exception.
            Exception failure = null;
            _run = StartProgram(new[] { "/quiet" }, ex => failure = ex);
            // Ready means running, no longer loading, and with a main window whose handle exists;
            // the message lists each part, so a timeout shows which condition was not met.
            Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && Program.Mdi != null && Program.Mdi.IsHandleCreated, 60),
                "running " + Program.Running + ", loading " + Program.IsLoading + ", window " + (Program.Mdi != null) + " " + failure);
        }

        public void Dispose()
        {
            // The close runs through Invoke on the window's thread, and any exception is swallowed
            // so that the join and the cleanup below still run.
            if (_run.IsAlive && Program.Mdi != null) try { Program.Mdi.Invoke(new Action(Program.Mdi.Close)); } catch (Exception) { }
            // Waits at most 30 seconds; a thread that is still alive after that is not reported.
            _run.Join(30000);
            // Later starts meet the standard users and roles again, not the role lists given here.
            Password.InitializePasswords("ProgramSettingsTests");
            Program.WebService = _webService;
            // An IOException while deleting is ignored, so a folder that cannot be removed does
            // not fail the test.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Reads a field by name, public or not, from the object's runtime type; a wrong name makes
        /// GetField return null, which throws on GetValue.
        /// </summary>
        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Calls the protected OnLostFocus directly, raising the box's LostFocus handlers without
        /// moving real focus, as if the user had left the box.
        /// </summary>
        private static void Leave(Control box) =>
            typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });

        /// <summary>Opens the settings through the menu item, as a click on it does.</summary>
        private static ProgramSettingsForm OpenSettings()
        {
            // PerformClick raises the item's click as the menu would, and DoEvents then lets the
            // settings window open as an MDI child.
            Field<ToolStripMenuItem>(ApplicationForm.DefInstance, "programmeinstellungenToolStripMenuItem").PerformClick();
            Application.DoEvents();
            // Single throws if no settings window or more than one is open.
            return Program.Mdi.MdiChildren.OfType<ProgramSettingsForm>().Single();
        }

        /// <summary>Clicks the button on the program's thread (also one that takes no focus), closing the message boxes it shows.</summary>
        private static void Click(FlexButton button) => OnUi(() =>
        {
            // The timer ticks on the UI thread, so while OnClick waits in a modal message box,
            // that box's loop still processes the ticks, and each tick closes it.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<MessageForm>().ToList()) m.Close(); };
            timer.Start();
            // Calls the protected OnClick instead of a public click method, so the click is raised
            // whatever the button's focus state.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
            // Stopped once the click handler returns, so no later message box is closed by it.
            timer.Stop();
            return true;
        });

        [Fact]
        public void EveryPageOfTheSettingsIsUsable()
        {
            // The web service page as a program with its services shows it.
            Program.WebService = true;
            OnUi(() =>
            {
                var settings = OpenSettings();
                // Clicked before the pages are walked, so the layout is checked in the extended
                // view mode.
                Field<FlexButton>(settings, "btnViewMode_Extended").PerformClick();
                var inner = Field<TabControl>(settings, "tabConfigurations");
                foreach (TabPage page in settings.tabControlSettings.TabPages.Cast<TabPage>().ToList())
                {
                    settings.tabControlSettings.SelectedTab = page;
                    // A page that holds the inner tab control is checked once for each inner tab;
                    // any other page is checked once on its own.
                    foreach (TabPage subPage in page.Contains(inner) ? inner.TabPages.Cast<TabPage>().ToList() : new[] { page }.ToList())
                    {
                        // Skipped when subPage is the outer page itself, because that page is not
                        // one of inner's tabs.
                        if (subPage != page) inner.SelectedTab = subPage;
                        // Lets the tab switch finish its layout before the check.
                        Application.DoEvents();
                        LayoutAssert.Usable(settings);
                    }
                }
                return true;
            });
        }

        [Fact]
        public void ASettingTakenWithOkIsKeptAfterARestartAndCancelKeepsTheOldValue()
        {
            // First Line7 is typed and taken with OK, then Other is typed and cancelled; after the
            // restart only Line7 may be read back.
            foreach (var (name, button) in new[] { ("Line7", "cmdOK"), ("Other", "cmdCancel") })
            {
                var settings = OnUi(OpenSettings);
                OnUi(() => Field<TextBox>(settings, "txtInstanceName").Text = name);
                Click(Field<FlexButton>(settings, button));
                // Either button must close and dispose the window.
                Assert.True(OnUi(() => settings.IsDisposed));
            }
            // Closing the main window ends the program thread, which must finish within 30 seconds
            // before the second Start reads the saved configuration from the same _dir.
            OnUi(() => { Program.Mdi.Close(); return true; });
            Assert.True(_run.Join(30000));
            Start();
            Assert.Equal("Line7", OnUi(() => Field<TextBox>(OpenSettings(), "txtInstanceName").Text));
        }

        [Fact]
        public void UsersAndRolesAddedOnThePasswordsPageAreSavedAndEnforced()
        {
            // The menu items are read once and kept; their Password_ID values are the rights
            // checked at the end.
            var programSettings = Field<MenuItem>(OnUi(() => ApplicationForm.DefInstance), "programmeinstellungenToolStripMenuItem");
            var printerManagement = Field<MenuItem>(OnUi(() => ApplicationForm.DefInstance), "druckerEinrichtenToolStripMenuItem1");
            var settings = OnUi(OpenSettings);
            OnUi(() =>
            {
                // Printer management is met on the screens (its check registers it) before the role rights are given.
                Password.CheckPassword(printerManagement);
                // Index 1 is the passwords page, which must hold exactly one
                // UserAdministrationPanel.
                settings.tabControlSettings.SelectedIndex = 1;
                var uap = settings.tabControlSettings.SelectedTab.Controls.OfType<UserAdministrationPanel>().Single();
                var edit = uap.editPanel1;
                // The inner tabs are used by index below: 0 for users, 1 for roles, 2 for
                // assigning users to roles, and 3 for giving roles their rights.
                var tabs = Field<TabControl>(uap, "tabPassword");
                foreach (var (user, password) in new[] { ("anna", "pw1"), ("bert", "pw2") })
                {
                    edit.cmdAdd.PerformClick();
                    // Each Add creates a row named "new user", and Single finds the row just
                    // added; it fails if an earlier row still has that name.
                    var row = edit.flEdit.Controls.OfType<UsersControl>().Single(u => u.txtName.Text == "new user");
                    row.txtName.Text = user;
                    // Leave makes the row handle the new name as it would after a user leaves the
                    // box; the passwords are handled after the confirmation box is left.
                    Leave(row.txtName);
                    row.txtPassword.Text = row.txtPassword_Conf.Text = password;
                    Leave(row.txtPassword_Conf);
                }
                tabs.SelectedIndex = 1;
                foreach (var role in new[] { "Operator", "Viewer" })
                {
                    edit.cmdAdd.PerformClick();
                    var row = edit.flEdit.Controls.OfType<RolesControl>().Single(r => r.txtName.Text == "New Role");
                    row.txtName.Text = role;
                    Leave(row.txtName);
                }
                // Finds a clickable entry by its text anywhere inside the assignments control;
                // First takes the first match.
                FlexButton Entry(string text) => edit.AssignmentsControl.Controls.Find("Button", true).OfType<FlexButton>().First(b => b.ControlText == text);
                tabs.SelectedIndex = 2;
                // Clicked in pairs: anna then Operator, and bert then Viewer, linking each user to
                // a role.
                foreach (var name in new[] { "anna", "Operator", "bert", "Viewer" }) Entry(name).PerformClick();
                tabs.SelectedIndex = 3;
                // In the same way, Operator gets the Program settings menu and Viewer gets the
                // Printer management menu.
                foreach (var name in new[] { "Operator", "Menu Program settings", "Viewer", "Menu Printer management" }) Entry(name).PerformClick();
                return true;
            });
            // Click also closes the message boxes that OK shows while it saves.
            Click(settings.cmdOK);

            // Read again from the file, as the next start does: each login may use what its role allows.
            Password.PW = new Password.PasswordTables();
            // The tables are filled again from the saved file, so the asserts test what was stored
            // rather than what was held in memory.
            Password.InitializePasswordTables();
            // anna, through Operator, may use program settings but not printer management; bert,
            // through Viewer, may use only printer management; and a wrong password fails.
            Assert.True(Password.Validate("anna", Password.GetMD5Hash("pw1"), programSettings.Password_ID, false));
            Assert.False(Password.Validate("anna", Password.GetMD5Hash("pw1"), printerManagement.Password_ID, false));
            Assert.True(Password.Validate("bert", Password.GetMD5Hash("pw2"), printerManagement.Password_ID, false));
            Assert.False(Password.Validate("bert", Password.GetMD5Hash("pw2"), programSettings.Password_ID, false));
            Assert.False(Password.Validate("anna", Password.GetMD5Hash("pw2"), programSettings.Password_ID, false));
        }

        /// <summary>Clicks the control's middle with the mouse under X, as a user does.</summary>
        private static void MouseClick(Control control)
        {
            // Screen coordinates of the control's centre; for example, a 100×30 box gives its
            // point (50, 15) in screen terms.
            var p = OnUi(() => control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2)));
            // xdotool moves the real pointer and clicks button 1, and WaitForExit keeps the steps
            // in order.
            System.Diagnostics.Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click 1").WaitForExit();
        }

        [Fact]
        public void APasswordTypedAfterClickingIntoAUsersBoxesLogsThatUserIn()
        {
            var programSettings = Field<MenuItem>(OnUi(() => ApplicationForm.DefInstance), "programmeinstellungenToolStripMenuItem");
            var settings = OnUi(OpenSettings);
            var row = OnUi(() =>
            {
                settings.tabControlSettings.SelectedIndex = 1;
                var edit = settings.tabControlSettings.SelectedTab.Controls.OfType<UserAdministrationPanel>().Single().editPanel1;
                edit.cmdAdd.PerformClick();
                // After Add, the admin row is looked up by its name, and Single requires exactly
                // one such row.
                return edit.flEdit.Controls.OfType<UsersControl>().Single(u => u.txtName.Text == "admin");
            });
            foreach (var box in new[] { row.txtPassword, row.txtPassword_Conf })
            {
                // Each box is clicked for real and must gain focus before pw9 is typed as
                // keystrokes, and the typed text must then show in that box.
                MouseClick(box);
                Assert.True(WaitFor(() => OnUi(() => box.Focused), 10));
                System.Diagnostics.Process.Start("xdotool", "type pw9").WaitForExit();
                Assert.True(WaitFor(() => OnUi(() => box.Text) == "pw9", 10), "typed: " + OnUi(() => box.Text));
            }
            // OK is clicked with the real mouse; a message window must appear and is closed here,
            // after which the settings window must be disposed.
            MouseClick(settings.cmdOK);
            Assert.True(WaitFor(() => OnUi(() => Application.OpenForms.OfType<MessageForm>().Any()), 10));
            OnUi(() => { foreach (var m in Application.OpenForms.OfType<MessageForm>().ToList()) m.Close(); return true; });
            Assert.True(WaitFor(() => OnUi(() => settings.IsDisposed), 10));

            // The new admin password is checked against tables read again from the file.
            Password.PW = new Password.PasswordTables();
            Password.InitializePasswordTables();
            Assert.True(Password.Validate("admin", Password.GetMD5Hash("pw9"), programSettings.Password_ID, false));
        }

        [Fact]
        public void AnExternalProgramIsATileThatStartsWithItsArgumentsAndAMissingOneIsNotOffered()
        {
            var settings = OnUi(OpenSettings);
            // Only hello may be listed; gone, whose path was never created, must be left out.
            Assert.Equal(new[] { "hello" }, OnUi(() => Field<FlowLayoutPanel>(settings, "flExtProgs").Controls.OfType<ExternalProgramButton>().Select(b => b.ExtProgram.ProgName).ToArray()));
            Click(settings.cmdOK);
            var tiles = OnUi(() =>
            {
                var main = ApplicationForm.DefInstance;
                // Selects the main window's Programs tab, whose panel holds the tiles.
                main.tabControlMain.SelectedTab = main.tabControlMain.TabPages["tabPrograms"];
                return Field<FlowLayoutPanel>(main, "flExtProgs").Controls.OfType<ExternalProgramButton>().ToList();
            });
            Assert.Equal("hello", tiles.Single().ExtProgram.ProgName);
            // Clicking the tile runs the script, and WaitFor retries until started.txt holds -x
            // 42.
            Click(tiles.Single().Button);
            Assert.True(WaitFor(() => File.ReadAllText(Path.Combine(_dir, "started.txt")).Trim() == "-x 42", 10));
        }
    }
}
