using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGForms;
using ac.Controls;
using PrinterStandIn;
using Program = ac.aControl.Program;
using TabPage = System.Windows.Forms.TabPage;
using Xunit;
using Xunit.Abstractions;

[assembly: TestFramework("aControl.Tests.ProgramImages", "aControl.Tests")]

namespace aControl.Tests
{
    /// <summary>
    /// Before any test: the program's images beside the test host (Application.StartupPath under dotnet test), where the
    /// main window and the printer windows load them from.
    /// </summary>
    public class ProgramImages : Xunit.Sdk.XunitTestFramework
    {
        public ProgramImages(IMessageSink sink) : base(sink)
        {
            var img = Path.Combine(Application.StartupPath, "Img");
            if (!Directory.Exists(img)) MainProgramTests.CopyFolder(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Img"), img);
        }
    }

    /// <summary>The program's start, as aControl.exe runs it: main window, tabs, a printer on the stand-in, closing.</summary>
    public class MainProgramTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "MainProgramTests" + Guid.NewGuid().ToString("N"));

        // Mono shows a window's exception to a user; in the test host, without a handler, it ends every program's message
        // loop (Application.Exit), and one more while that closes the windows ends the test host (Environment.Exit).
        static MainProgramTests() => Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);

        public MainProgramTests()
        {
            _printer.Start(0);
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Printer><Name>NG printer</Name><Series>NG</Series>" +
                "<InterfaceType>Netzwerk</InterfaceType><Interface>127.0.0.1:" + _printer.Port + "</Interface>" +
                "<AutoConnect>True</AutoConnect></Printer></config>");
            // The web services on free ports; on Linux the program serves them on this machine's address.
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language>" +
                "<WebServicePath>http://127.0.0.1:" + FreePort() + "/acontrol/</WebServicePath><RestServicePath>http://127.0.0.1:" + FreePort() + "/acontrol/</RestServicePath></config>");
            Filesystem.DataPathCommon = _dir;
            Filesystem.DataPathLocal = _dir;
        }

        internal static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            foreach (var dir in Directory.GetDirectories(from)) CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        internal static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            _printer.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        internal static bool WaitFor(Func<bool> condition, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                try { if (condition()) return true; } catch (Exception) { }
                Thread.Sleep(200);
            }
            return false;
        }

        internal static T OnUi<T>(Func<T> f) => (T)Program.Mdi.Invoke(f);

        /// <summary>
        /// Closes a program that StartProgram started. The program ends its process with its window; here its printers are
        /// disconnected first, or their polling would go on into the next test's program.
        /// </summary>
        internal static void CloseProgram(Thread run)
        {
            if (run != null && run.IsAlive && Program.Mdi != null) try { Program.Mdi.Invoke(new Action(() =>
            {
                foreach (var controller in FormControllerManager.DefInstance.ControllerList) controller.DisconnectDriver();
                Program.Mdi.Close();
            })); } catch (Exception) { }
        }

        /// <summary>
        /// Starts the program afresh on its own (STA) thread, as aControl.exe runs it: the configuration, controllers
        /// and main window of earlier tests are dropped. What the start throws goes to failed, where one is given.
        /// </summary>
        internal static Thread StartProgram(string[] args, Action<Exception> failed = null)
        {
            typeof(ac.aControl.Classes.Config.AppConfig).GetField("_config", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            FormControllerManager.DefInstance = null;
            ApplicationForm.DefInstance = null;
            Program.Mdi = null;
            // Under Mono the service hosts of earlier starts keep pool threads; the program's connects need free ones.
            ThreadPool.SetMinThreads(64, 64);
            var run = new Thread(() =>
            {
                try
                {
                    Program.CommandLine = new Arguments(args);
                    Program.Start();
                }
                catch (Exception ex) when (failed != null) { failed(ex); }
            });
            run.SetApartmentState(ApartmentState.STA);
            run.Start();
            return run;
        }

        [Fact]
        public void StartOpensTheMainWindowConnectsThePrinterServesRestAndSavesOnClose()
        {
            Program.WebService = true;
            Exception failure = null;
            var run = StartProgram(new[] { "/quiet", "/width=900", "/height=700" }, ex => failure = ex);
            try
            {
                // The windows belong to the program's thread: they are only read through it.
                Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && Program.Mdi != null && Program.Mdi.IsHandleCreated
                    && OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Count) == 1, 60),
                    "running " + Program.Running + ", loading " + Program.IsLoading + ", window " + (Program.Mdi != null) + " " + failure);
                Assert.Equal(900, OnUi(() => Program.Mdi.Width));
                Assert.Equal(700, OnUi(() => Program.Mdi.Height));
                Assert.Equal(new[] { "tabPrinters", "tabLanguage", "tabPrograms", "tabUSB" }.OrderBy(n => n),
                    OnUi(() => ApplicationForm.DefInstance.tabControlMain.TabPages.Cast<TabPage>().Select(t => t.Name).OrderBy(n => n).ToArray()));

                // AutoConnect: the tile's printer is connected to the stand-in at the start.
                var controller = OnUi(() => FormControllerManager.DefInstance.ControllerList.Single());
                Assert.True(WaitFor(() => OnUi(() => controller.Driver != null && controller.Driver.IsConnected), 60));

                // The REST service of the start answers on the address that the program reports: this machine's.
                string version = null;
                Assert.True(WaitFor(() =>
                {
                    using (var web = new System.Net.WebClient { Credentials = new System.Net.NetworkCredential("admin", "admin") })
                        version = web.DownloadString(ApplicationForm.RestServicePath + "Version");
                    return version.Contains("CAL:");
                }, 30), version);
                Assert.Equal(ac.aControl.Classes.PrinterObject.Network.RequestMyIp(), new Uri(ApplicationForm.RestServicePath).Host);

                OnUi(() => { Program.Mdi.Close(); return true; });
                Assert.True(run.Join(30000));
                Assert.False(Program.Running);
                // Closing saved the configuration: the short file of the test is written out in full.
                var saved = File.ReadAllText(Path.Combine(_dir, "Config", "Config.xml"));
                Assert.Contains("<Language>en</Language>", saved);
                Assert.Contains("<ViewHorizontal>", saved);
                // ... and the user settings, read back as the next start reads them.
                ac.aControl.Properties.Settings.Default.Reload();
                Assert.Equal("http://127.0.0.1:8086/acontrol/", ac.aControl.Properties.Settings.Default.RestURL);
            }
            finally
            {
                if (run.IsAlive && Program.Mdi != null) try { Program.Mdi.Invoke(new Action(Application.ExitThread)); } catch (Exception) { }
                run.Join(10000);
            }
        }

        [Fact]
        public void PasswordsGuardFunctionsByRoleAndLogOff()
        {
            Password.InitializePasswordTables();
            var function = Guid.NewGuid();
            var operatorRole = Password.GetRole("Operator");
            Password.PW.Roles.Add(operatorRole.ID, operatorRole);
            var user = Password.GetDefaultUser(Guid.NewGuid(), "worker", "secret");
            Password.PW.User.Add(user.ID, user);
            Password.PW.Name.Add("worker", user.ID);
            Password.PW.UserRoles.Add(user.ID, operatorRole.ID);
            Password.PW.Controls[function] = new System.Collections.Generic.List<Guid> { Password.g_Role_ADMIN };

            // The operator's role may not use the function, a wrong password never passes, the admin may.
            Assert.False(Password.Validate("worker", Password.GetMD5Hash("secret"), function, false));
            Assert.False(Password.Validate("admin", Password.GetMD5Hash("wrong"), function, false));
            Assert.True(Password.Validate("admin", Password.GetMD5Hash("admin"), function, true));
            Assert.Equal("admin", Password.PW.CurrentUser);

            string loggedOff = null;
            Password.delLogoff handler = (u, expired) => loggedOff = u;
            Password.OnLogoff += handler;
            Password.Logoff(true, "test");
            Password.OnLogoff -= handler;
            Assert.Equal("admin", loggedOff);
            Assert.True(Password.PW.LoginExpired);

            // Saved and read again, the tables keep the role list of the function.
            Password.SavePasswordTables();
            Password.LoadPasswordTables();
            Assert.Equal(new[] { Password.g_Role_ADMIN }, Password.PW.Controls[function]);
            Assert.Null(Password.PW.Controls[Guid.NewGuid()]);
        }
    }
}
