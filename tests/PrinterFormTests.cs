using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Dialogs;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.UserControls;
using ac.Controls;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;
using static aControl.Tests.MainProgramTests;

namespace aControl.Tests
{
    /// <summary>The program at its smallest window with one NG printer on the stand-in, its screen opened from the tile.</summary>
    public sealed class PrinterProgram : IDisposable
    {
        /// <summary>
        /// Started on port 0 in the constructor; Printers.xml gets its Port.
        /// </summary>
        internal readonly StandInPrinter Printer = new StandInPrinter();
        /// <summary>
        /// The one controller in ControllerList after the tile's connect; tests use its Form and
        /// Driver.
        /// </summary>
        internal readonly FormController Controller;
        /// <summary>The texts of the message boxes the program showed; each is closed.</summary>
        internal readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A new folder for each fixture, named with a GUID without dashes (format "N"). It becomes
        /// both data paths and is deleted in Dispose.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "PrinterFormTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The thread StartProgram returns; Dispose joins it for at most 30 s.
        /// </summary>
        private readonly Thread _run;

        public PrinterProgram()
        {
            Printer.Start(0);
            // A printer reports its status; the welcome screen shows it.
            Printer.Settings["Status"] = "Ready";
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"), "<config><Printer><Name>NG printer</Name><Series>NG</Series><InterfaceType>Netzwerk</InterfaceType>" +
                "<Interface>127.0.0.1:" + Printer.Port + "</Interface></Printer></config>");
            // FreePort is called twice, so the web service and REST service paths get separate
            // ports.
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"), "<config><Touch>false</Touch><Language>en</Language><WebServicePath>http://127.0.0.1:" + FreePort() +
                "/acontrol/</WebServicePath><RestServicePath>http://127.0.0.1:" + FreePort() + "/acontrol/</RestServicePath></config>");
            // Both data paths point at the temp folder before the program starts, so it reads the
            // two files written above.
            Filesystem.DataPathCommon = Filesystem.DataPathLocal = _dir;
            _run = StartProgram(new[] { "/quiet", "/width=869", "/height=638" });
            // Fails unless, within WaitFor's limit of 60, the program is running, done loading and
            // its main window has a handle.
            Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && Program.Mdi != null && Program.Mdi.IsHandleCreated, 60));
            OnUi(() =>
            {
                // Created inside OnUi, so the timer belongs to the program's thread and ticks in
                // its message loop, even while a modal box is open there.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (var message in Application.OpenForms.OfType<MessageForm>().Where(m => m.Visible).ToList())
                    {
                        // Each text is recorded before its box is closed, so tests can search
                        // Messages afterwards; hidden boxes are skipped.
                        Messages.Add(message.MessageText);
                        message.Close();
                    }
                };
                timer.Start();
                // The tile's click connects the printer and shows its screen.
                return ApplicationForm.DefInstance.Connect(ApplicationForm.DefInstance.PrinterInfoButtons.Single(), false);
            });
            // Single throws unless the connect produced exactly one controller.
            Controller = OnUi(() => FormControllerManager.DefInstance.ControllerList.Single());
            // No test starts until the welcome screen is current and the form is visible.
            Assert.True(WaitFor(() => OnUi(() => Controller.Form.CurrentScreen is WelcomeControl && Controller.Form.Visible), 30));
        }

        public void Dispose()
        {
            // Close is invoked on the program's thread; any exception, such as a window already
            // gone, is swallowed so the join and cleanup still run.
            if (_run.IsAlive && Program.Mdi != null) try { Program.Mdi.Invoke(new Action(Program.Mdi.Close)); } catch (Exception) { }
            // Waits at most 30000 ms; a thread still running after that is left as it is.
            _run.Join(30000);
            Printer.Stop();
            // An IOException, such as a file still held open, leaves the folder behind.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }
    }

    /// <summary>The printer screen, its Format and Extras screens, the login and a tile's Options as the program shows them.</summary>
    public class PrinterFormTests : IClassFixture<PrinterProgram>
    {
        private readonly PrinterProgram _program;
        /// <summary>
        /// Read through the controller on each use, so after a reconnect tests see the form the
        /// controller holds then.
        /// </summary>
        private PrinterForm Form => _program.Controller.Form;

        /// <summary>
        /// xUnit hands the one shared PrinterProgram to every test of the class, so logins and
        /// connections carry over between tests.
        /// </summary>
        public PrinterFormTests(PrinterProgram program) => _program = program;

        /// <summary>
        /// Searches public and non-public instance fields; internal and static, and also used by
        /// PrinterJobsTests.
        /// </summary>
        internal static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// PerformClick runs on the UI thread; the 0 only gives OnUi a value to return.
        /// </summary>
        private static void Click(object owner, string button) => OnUi(() => { Field<Button>(owner, button).PerformClick(); return 0; });

        private SubPanel Navigate(string tag) => OnUi(() =>
        {
            // Single throws unless exactly one navigation button has this Tag; the click goes
            // through the bar's own handler.
            Form.NavigationBar.ButtonClick(Form.NavigationBar.Buttons().Single(b => (string)b.Tag == tag), EventArgs.Empty);
            return Form.CurrentScreen;
        });

        [Fact]
        public void PrinterScreenWithItsFormatAndExtrasScreensIsUsableAtTheSmallestWindow()
        {
            // The printer's name at the top of the navigation leads to the welcome screen.
            Click(Form.NavigationBar, "cmdPrinterName");
            Assert.IsType<WelcomeControl>(OnUi(() => Form.CurrentScreen));
            OnUi(() => { LayoutAssert.Usable(Form); return 0; });
            // Find searches all child controls (true), and exactly one labSpeed must be found.
            Assert.Equal("100 mm/s", OnUi(() => Form.CurrentScreen.Controls.Find("labSpeed", true).Single().Text));
            Assert.IsType<PrintFormatPanel>(Navigate("PrintFormat"));
            OnUi(() => { LayoutAssert.Usable(Form); return 0; });
            Assert.IsType<ExtraPanel>(Navigate("Extras"));
            OnUi(() => { LayoutAssert.Usable(Form); return 0; });
        }

        [Fact]
        public void FormatScreenLoadsAFormatOfThePrinterPrintsItAndSetsItsVariableAndQuantity()
        {
            var file = Path.GetTempFileName();
            foreach (var body in new[] { "\u001bFLABEL1    \u001bS100", "\u001bFLABEL2    \u001bVILot\vA1\v\u001bS100" })
            {
                // Each document is "~1", then the body's length as six digits, then the body,
                // written in code page 1252. The first body has 17 characters, so it is preceded
                // by "~1000017".
                File.WriteAllText(file, "~1" + body.Length.ToString("000000") + body, Encoding.GetEncoding(1252));
                // SendDocument must return 1 for both documents.
                Assert.Equal(1, OnUi(() => _program.Controller.Driver.SendDocument(file, null)));
            }
            File.Delete(file);
            var format = Navigate("PrintFormat");
            Click(format, "cmdChooseFormat");
            var select = OnUi(() => (SelectFormat)Form.CurrentScreen);
            OnUi(() => { select.CmdFormatsPrinter_Click(null, EventArgs.Empty); return 0; });
            Assert.Equal(new[] { "001: LABEL1", "002: LABEL2" }, OnUi(() => select.lstFormats.Items.Cast<string>().ToArray()));
            // Index 1 selects LABEL2, the format whose variable is changed below.
            OnUi(() => select.lstFormats.SelectedIndex = 1);
            Click(select, "cmdLoadFormat");
            Assert.Equal("LABEL2", _program.Printer.LoadedFormat);

            // The tile's print button prints the loaded format.
            var tile = OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Single());
            var count = _program.Printer.PrintCount;
            // The tile's private print handler is called with a left click; the print count from
            // before the call is the baseline.
            OnUi(() => typeof(PrinterInfoButton).GetMethod("PrintButton_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tile, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) }));
            // Waits for the print and requires exactly one more than before.
            Assert.True(WaitFor(() => _program.Printer.PrintCount == count + 1, 10));

            // Vars: the variable is changed on its input screen.
            Click(Navigate("PrintFormat"), "cmdVariables");
            // Change opens the variable's input screen, which becomes CurrentScreen.
            Click(OnUi(() => Form.CurrentScreen), "cmdChange");
            var input = OnUi(() => Form.CurrentScreen);
            OnUi(() => Field<ComboBox>(input, "cboInput").Text = "B2");
            Click(input, "cmdContinue");
            // The value is checked on LABEL2, the format loaded above.
            Assert.Equal("B2", _program.Printer.FormatVariables["LABEL2"]["Lot"]);

            Click(Navigate("PrintFormat"), "cmdPrintQuantity");
            var quantity = OnUi(() => Form.CurrentScreen);
            OnUi(() => Field<TextBox>(quantity, "txtPrintQuantity").Text = "12");
            Click(quantity, "cmdApply");
            // Settings holds text; int.Parse makes the check work with zero padding such as
            // "00012".
            Assert.Equal(12, int.Parse(_program.Printer.Settings["Quantity"]));
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndTakesTheAdministratorAndOptionsDisconnectAndConnect()
        {
            // A function only the administrator may use asks for the login.
            var function = Guid.NewGuid();
            // A new GUID mapped to the admin role only gives a function no other test uses.
            Password.PW.Controls[function] = new List<Guid> { Password.g_Role_ADMIN };
            // Logging off first makes CheckPassword ask, even if an earlier test logged in.
            Password.Logoff(true, "test");
            // "wrong" comes first, so "admin", the second try, must be the one accepted.
            var tries = new Queue<string>(new[] { "wrong", "admin" });
            var allowed = OnUi(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<PasswordDialog>().SingleOrDefault(d => d.Visible);
                    // Waits while a WarningMessage is open, such as the wrong-password box the
                    // fixture closes, and does nothing once both tries are used.
                    if (dialog == null || Application.OpenForms.OfType<WarningMessage>().Any() || tries.Count == 0) return;
                    LayoutAssert.Usable(dialog);
                    Field<TextBox>(dialog, "txtUser").Text = "admin";
                    Field<TextBox>(dialog, "txtPassword").Text = tries.Dequeue();
                    dialog.cmdOK.PerformClick();
                };
                timer.Start();
                // CheckPassword runs the dialog on the UI thread while the timer fills it, and
                // returns whether access was granted.
                var result = Password.CheckPassword(function);
                timer.Stop();
                return result;
            });
            Assert.True(allowed);
            Assert.Empty(tries);
            // The fixture's timer recorded the wrong-password text when it closed that box.
            Assert.Contains(ac.aControl.NGResources.NGResource.MsgWrongPassword, _program.Messages);

            // The tile's Options window ends the connection, and a second one connects the printer again and shows its screen.
            var tile = OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Single());
            // cmdDisconnect runs first and cmdShow second; the driver must be disconnected after
            // the first and connected after the second.
            foreach (var button in new[] { "cmdDisconnect", "cmdShow" })
            {
                // BeginInvoke posts the click and returns at once, so the test can look for the
                // Options window while it is open.
                Program.Mdi.BeginInvoke(new Action(() => tile.cmdOptions_Click(null, EventArgs.Empty)));
                PrinterAction options = null;
                // LastOrDefault takes the visible PrinterAction that comes last in OpenForms.
                Assert.True(WaitFor(() => (options = OnUi(() => Application.OpenForms.OfType<PrinterAction>().LastOrDefault(f => f.Visible))) != null, 10));
                OnUi(() => { LayoutAssert.Usable(options); return 0; });
                Click(options, button);
                // The button name is the assertion's message, so a failure shows which step broke.
                Assert.True(WaitFor(() => OnUi(() => _program.Controller.Driver != null && _program.Controller.Driver.IsConnected) == (button == "cmdShow"), 20), button);
            }
            // A logoff (here from another thread, as the inactivity timer's) still reaches the screens after the reconnect.
            Password.Logoff(true, "test");
        }

        /// <summary>Opens the login for a function only the administrator may use (or the one given); the first time the dialog is free, does what is asked, then cancels it; gives the login's result.</summary>
        private static bool AtLogin(Action<PasswordDialog> action, Guid function = default(Guid))
        {
            // A new admin-only function is made only when none is given.
            if (function == Guid.Empty) Password.PW.Controls[function = Guid.NewGuid()] = new List<Guid> { Password.g_Role_ADMIN };
            Password.Logoff(true, "test");
            // done lets the action run only once; if the dialog is showing on a later tick, it is
            // cancelled so CheckPassword can return.
            var done = false;
            return OnUi(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<PasswordDialog>().SingleOrDefault(d => d.Visible);
                    // Waits while any message box is visible, so the dialog is not used until the
                    // box has been closed.
                    if (dialog == null || Application.OpenForms.OfType<MessageForm>().Any(m => m.Visible)) return;
                    if (done) { Field<Button>(dialog, "cmdCancel").PerformClick(); return; }
                    done = true;
                    action(dialog);
                };
                timer.Start();
                var result = Password.CheckPassword(function);
                timer.Stop();
                return result;
            });
        }

        /// <summary>
        /// Logs in to a function only the administrator may use (or the one given), as typed (or picked from the list); without a user, or
        /// when OK can't be pressed, the login is cancelled.
        /// </summary>
        private static bool LogIn(string user, string password, Guid function = default(Guid))
        {
            return AtLogin(dialog =>
            {
                if (user == null) { Field<Button>(dialog, "cmdCancel").PerformClick(); return; }
                // With ComboboxPasswordNames set, the user is picked in cboPassword; otherwise the
                // name is typed into txtUser.
                if (Program.ComboboxPasswordNames) dialog.cboPassword.SelectedItem = user;
                else Field<TextBox>(dialog, "txtUser").Text = user;
                Field<TextBox>(dialog, "txtPassword").Text = password;
                dialog.cmdOK.PerformClick();
            }, function);
        }

        [Fact]
        public void CancelledLoginIsRefusedAfterAnEarlierLogin()
        {
            // AtLogin logs off first, so the cancelled second login must be refused even right
            // after an admin login.
            Assert.True(LogIn("admin", "admin"));
            Assert.False(LogIn(null, null));
        }

        [Fact]
        public void LoginAfterANameThatBeginsWithAMarkerStillChecksThePassword()
        {
            var id = Guid.NewGuid();
            // Adds a user "#1" with password "one" and the admin role to the shared tables; the
            // finally block removes all three entries.
            Password.PW.User[id] = Password.GetDefaultUser(id, "#1", "one");
            Password.PW.Name["#1"] = id;
            Password.PW.UserRoles[id] = Password.g_Role_ADMIN;
            try
            {
                // A typed name that begins with "#" locks the user field and OK for this login only.
                Assert.False(LogIn("#1", "wrong"));
                // The admin login that follows must succeed, so the lock lasted for that one login
                // only.
                Assert.True(LogIn("admin", "admin"));
                // A name picked from the list is checked with its password.
                Program.ComboboxPasswordNames = true;
                // With the list on, a wrong password for "#1" is refused and the right one is
                // accepted.
                Assert.False(LogIn("#1", "wrong"));
                Assert.True(LogIn("#1", "one"));
            }
            finally
            {
                Program.ComboboxPasswordNames = false;
                Password.PW.Name.Remove("#1");
                Password.PW.User.Remove(id);
                Password.PW.UserRoles.Remove(id);
                Password.Logoff(true, "test");
            }
        }

        [Fact]
        public void LoginInViewModeGivesTheSharedFolderTheLoginPassword()
        {
            // The shell's sudo and smbpasswd stand in: sudo runs its command, smbpasswd keeps what it reads.
            var share = Path.GetTempFileName();
            var shell = Path.GetTempFileName();
            // Bash reads the file named by BASH_ENV when a non-interactive shell starts, so these
            // functions replace sudo and smbpasswd in shells the program starts.
            File.WriteAllText(shell, "sudo() { \"$@\"; }\nsmbpasswd() { cat > " + share + "; }\n");
            Environment.SetEnvironmentVariable("BASH_ENV", shell);
            // View mode is on while IVIEWMode is "1"; the finally block sets it back to empty.
            Program.IVIEWMode = "1";
            try
            {
                Assert.True(LogIn("admin", "admin"));
                // The login password reached smbpasswd twice, each time ending in "\n".
                Assert.Equal("admin\nadmin\n", File.ReadAllText(share));
            }
            finally
            {
                Program.IVIEWMode = "";
                Environment.SetEnvironmentVariable("BASH_ENV", null);
                File.Delete(share);
                File.Delete(shell);
                Password.Logoff(true, "test");
            }
        }

        [Fact]
        public void ServiceLoginWithOneOrNoNameInTheListOpensAndCanBeCancelled()
        {
            // The list leaves out the automatic user: the standard tables give it one name, without admin it has none.
            Program.ComboboxPasswordNames = true;
            try
            {
                // With the standard names, the service login opens and, when cancelled, is
                // refused.
                Assert.False(LogIn(null, null, Password.gITWSERVICE));
                // Without "admin" the list has no names; the login must still open and be
                // cancelled.
                Password.PW.Name.Remove("admin");
                Assert.False(LogIn(null, null, Password.gITWSERVICE));
            }
            finally
            {
                Program.ComboboxPasswordNames = false;
                // Puts "admin" back, mapped to gADMIN, for later tests.
                Password.PW.Name["admin"] = Password.gADMIN;
                Password.Logoff(true, "test");
            }
        }

        [Fact]
        public void PasswordChangeInViewModeChangesThePasswordOfTheUserPickedInTheList()
        {
            var id = Guid.NewGuid();
            Password.PW.User[id] = Password.GetDefaultUser(id, "op", "one");
            Password.PW.Name["op"] = id;
            Program.ComboboxPasswordNames = true;
            Program.IVIEWMode = "1";
            try
            {
                // AtLogin's result is not checked; only the stored password counts.
                AtLogin(dialog =>
                {
                    // The change panel opens for the user shown at the login; another one is picked in its list.
                    Field<Button>(dialog, "btnChangePW").PerformClick();
                    // cboUser2 is the change panel's user list, where "op" replaces the user shown
                    // at login.
                    dialog.cboUser2.SelectedItem = "op";
                    Field<TextBox>(dialog, "txtChangePW").Text = "one";
                    Field<TextBox>(dialog, "txtChangePW_New").Text = "two";
                    Field<TextBox>(dialog, "txtChangePW_New2").Text = "two";
                    dialog.cmdOK.PerformClick();
                });
                // The stored password is GetMD5Hash of the new text.
                Assert.Equal(Password.GetMD5Hash("two"), Password.PW.User[id].Password);
            }
            finally
            {
                Program.ComboboxPasswordNames = false;
                Program.IVIEWMode = "";
                Password.PW.Name.Remove("op");
                Password.PW.User.Remove(id);
                Password.Logoff(true, "test");
            }
        }

        [Fact]
        public void LoginAfterFourWrongPasswordsInEarlierLoginsIsNotHeldUp()
        {
            // Four failed logins, each in its own dialog.
            for (var i = 0; i < 4; i++) Assert.False(LogIn("admin", "wrong"));
            var start = DateTime.Now;
            Assert.True(LogIn("admin", "admin"));
            // The correct fifth login must finish within 3 s, measured with DateTime.Now.
            Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(3));
            Password.Logoff(true, "test");
        }
    }
}
