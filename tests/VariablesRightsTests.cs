/*
 * Each test gets a StandInPrinter that holds the format TEST with the field NAME. It also gets a
 * Printers.xml with one auto-connecting 53-series printer and a Config.xml that puts the SOAP and
 * REST services on free ports. Start launches the program and waits until that single printer's
 * driver is connected. The tests set the variable through REST and SOAP and through a job file, or
 * they drive the user administration panel's rights tabs. Dispose clears Broker, closes the
 * program, restores WebService and the standard passwords, stops the printer and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.Controls;
using PrinterStandIn;
using TorviNor.Buttons;
using Program = ac.aControl.Program;
using Xunit;
using static aControl.Tests.MainProgramTests;

namespace aControl.Tests
{
    /// <summary>Variables of a 53-series printer set through the services and job files; the rights pages of the user administration.</summary>
    public class VariablesRightsTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "VariablesRightsTests" + Guid.NewGuid().ToString("N"));
        private readonly bool _webService = Program.WebService;
        private Thread _run;

        public VariablesRightsTests()
        {
            _printer.Start(0);
            // The test that goes through SOAP checks this text later for "A,1,NAME,Soap", so the
            // printer's stored format must be rewritten, not only the program's copy.
            _printer.Formats.Add(new KeyValuePair<string, string>("TEST", "1000\rA,1,NAME,Hello\r"));
            // The job-file test drops its file here and waits for it to vanish.
            Directory.CreateDirectory(Path.Combine(_dir, "FileParser", "Line53"));
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Printer><Name>Line 53</Name><Series>53LT/53XL</Series>" +
                "<InterfaceType>Netzwerk</InterfaceType><Interface>127.0.0.1:" + _printer.Port + "</Interface>" +
                "<AutoConnect>True</AutoConnect></Printer></config>");
            // Two FreePort calls, so SOAP and REST listen on separate ports.
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language>" +
                "<WebServicePath>http://127.0.0.1:" + FreePort() + "/acontrol/</WebServicePath>" +
                "<RestServicePath>http://127.0.0.1:" + FreePort() + "/acontrol/</RestServicePath></config>");
            Filesystem.DataPathCommon = Filesystem.DataPathLocal = _dir;
        }

        /// <summary>
        /// The program is closed before WebService is restored, and the join is bounded at 30 s so
        /// a hung program cannot block the test run forever.
        /// </summary>
        public void Dispose()
        {
            Program.Broker = false;
            CloseProgram(_run);
            _run?.Join(30000);
            Program.WebService = _webService;
            // Later tests meet the standard users and roles again.
            Password.InitializePasswords("VariablesRightsTests");
            _printer.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>Starts the program; its 53-series printer, which holds the format TEST, connects by itself.</summary>
        private FormController Start(bool webService)
        {
            // The flag is set before StartProgram so the started program sees it; the constructor
            // saved the old value, which Dispose puts back.
            Program.WebService = webService;
            _run = StartProgram(new[] { "/quiet" });
            Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && Program.Mdi != null && Program.Mdi.IsHandleCreated, 60));
            // Printers.xml lists one printer, so Single expects exactly one controller.
            var controller = OnUi(() => FormControllerManager.DefInstance.ControllerList.Single());
            Assert.True(WaitFor(() => OnUi(() => controller.Driver != null && controller.Driver.IsConnected), 60));
            return controller;
        }

        /// <summary>A web client that logs in as admin (Basic authentication).</summary>
        private static WebClient Web()
        {
            var web = new WebClient { Encoding = Encoding.UTF8 };
            // The header carries the Base64 of "admin:admin".
            web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:admin"));
            return web;
        }

        [Fact]
        public void RestAndSoapSetVariableReachA53SeriesPrinter()
        {
            var controller = Start(true);
            // The broker serves the printer without client licences.
            Program.Broker = true;
            // The "N" format gives 32 hex digits without hyphens, which fits into the REST path
            // segments.
            var id = controller.Printer.ID.ToString("N");
            // Each call uses and disposes its own client, so no headers carry over between calls.
            string Rest(string call) { using (var web = Web()) return web.DownloadString(ApplicationForm.RestServicePath + call); }
            // Waits up to 30 s until the REST service answers before the real calls are made.
            Assert.True(WaitFor(() => Rest("Version").Length > 0, 30));
            Assert.Equal("true", Rest("SetFormat/" + id + "/TEST"));
            // The services name the variable VINAME, the full name that the driver's Variables
            // list gives the format's NAME (see the job-file test).
            Assert.Equal("true", Rest("SetVariable/" + id + "/VINAME/World"));
            // GetVariable returns the value in quotes, so Trim strips them before comparing.
            Assert.Equal("World", Rest("GetVariable/" + id + "/VINAME").Trim('"'));

            using (var web = Web())
            {
                web.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // SOAP 1.1 expects the action URI in double quotes.
                web.Headers["SOAPAction"] = "\"http://webservices.tortalin.com/printer/Iws_acontrol/SetVariable\"";
                Assert.Contains(">true</SetVariableResult>", web.UploadString(ApplicationForm.WebServicePath, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                    "<SetVariable xmlns=\"http://webservices.tortalin.com/printer\"><printerId>" + id + "</printerId><variableName>VINAME</variableName>" +
                    "<variableValue>Soap</variableValue></SetVariable></s:Body></s:Envelope>"));
            }
            Assert.Equal("Soap", Rest("GetVariable/" + id + "/VINAME").Trim('"'));
            Assert.Contains("A,1,NAME,Soap", _printer.Formats.Single(f => f.Key == "TEST").Value);
        }

        [Fact]
        public void AJobFilesSetVariableReachesA53SeriesPrinter()
        {
            // This test goes through files only, so the web services stay off.
            var controller = Start(false);
            var folder = Path.Combine(_dir, "FileParser", "Line53");
            // LoadFormat comes before SetVariable in the job, so the format's NAME variable exists
            // when it is set.
            File.WriteAllText(Path.Combine(folder, "job.xml"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty +
                "\" name=\"\"><CMD action=\"LoadFormat\" name=\"TEST\"/><CMD action=\"SetVariable\" name=\"NAME\" value=\"Job\" global=\"false\"/></Printer></aControl>");
            // The file's removal is the sign that the job has run.
            Assert.True(WaitFor(() => !File.Exists(Path.Combine(folder, "job.xml")), 30));
            Assert.Equal("Job", OnUi(() => controller.Driver.Variables.Single(v => v.FullName == "VINAME").Value));
        }

        [Fact]
        public void ClickingRolesOnRoleRightsKeepsTheRolesGivenOnUserRights()
        {
            // A fresh table set initialised to the standard users and roles, so the file compared
            // below starts from known content.
            Password.PW = new Password.PasswordTables();
            Password.InitializePasswordTables();
            // Joins every UserRole line of the password file into one string so the whole
            // assignment table can be compared before and after.
            string UserRoles() => string.Concat(File.ReadLines(Password.PW.FileName).Where(l => l.StartsWith("UserRole;")));
            var userRoles = UserRoles();
            // The page as the program settings build it, in a window of its own.
            using (var form = new Form())
            {
                var page = new UserAdministrationPanel { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                var tabs = (TabControl)typeof(UserAdministrationPanel).GetField("tabPassword", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                FlexButton Entry(string text) => page.editPanel1.AssignmentsControl.Controls.Find("Button", true).OfType<FlexButton>().First(b => b.ControlText == text);
                // User Rights: auto gets the role Admin; Role Rights: the rights of both roles are opened.
                tabs.SelectedIndex = 2;
                Entry("auto").PerformClick();
                Entry("Admin").PerformClick();
                tabs.SelectedIndex = 3;
                Entry("Admin").PerformClick();
                Entry("AutoLogin").PerformClick();
                // Saves so the file reflects the clicks on both tabs.
                Password.SavePasswordTables();
            }
            // The only change allowed is the auto user's role going from AutoLogin to Admin; the
            // clicks on Role Rights must leave every user's roles alone.
            Assert.Equal(userRoles.Replace(Password.gAUTO + ";" + Password.g_Role_AUTOLOGIN, Password.gAUTO + ";" + Password.g_Role_ADMIN), UserRoles());
        }
    }
}
