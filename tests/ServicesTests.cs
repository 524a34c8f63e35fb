/*
 * Runs the whole program with its web services on, using a printer on StandInPrinter that is
 * configured in a temporary Printers.xml, and calls the REST and SOAP services over HTTP with
 * basic authentication. Without a licence, it checks the version answers, refused credentials and
 * an empty printer list. In broker mode, it then lists the printer, sends a format, sets a
 * variable and triggers a print, checking each effect on StandInPrinter, and checks the answers
 * for printer ids that match no printer. The constructor prepares the printer and the
 * configuration, the test starts and closes the program, and Dispose stops the printer and deletes
 * the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGForms;
using ac.Controls;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;
using static aControl.Tests.MainProgramTests;

namespace aControl.Tests
{
    /// <summary>The SOAP and REST services as the program hosts them, with a printer on the stand-in.</summary>
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// Escape and vertical-tab characters that build the format document sent in the test.
        /// </summary>
        private const char Esc = (char)27, Vt = (char)11;
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ServicesTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Each test instance gets its own ports from FreePort for the two service addresses.
        /// </summary>
        private readonly int _soapPort = FreePort(), _restPort = FreePort();

        public ServicesTests()
        {
            _printer.Start(0);
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Printer><Name>NG printer</Name><Series>NG</Series>" +
                "<InterfaceType>Netzwerk</InterfaceType><Interface>127.0.0.1:" + _printer.Port + "</Interface>" +
                "<AutoConnect>True</AutoConnect></Printer></config>");
            // The service addresses of the configuration, on free ports; on Linux the program serves them on this machine's address.
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language>" +
                "<WebServicePath>http://127.0.0.1:" + _soapPort + "/acontrol/</WebServicePath>" +
                "<RestServicePath>http://127.0.0.1:" + _restPort + "/acontrol/</RestServicePath></config>");
            // Both data paths point at the folder, so the program reads the two files written
            // above.
            Filesystem.DataPathCommon = _dir;
            Filesystem.DataPathLocal = _dir;
        }

        public void Dispose()
        {
            _printer.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        // The services on the addresses that the program reports, with basic authentication.
        private string Rest(string call, string password = "admin")
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                // The basic credentials are the Base64 form of "admin:" plus the password; the
                // user is always admin here.
                web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:" + password));
                // The call is appended to the REST path that the running program reports.
                return web.DownloadString(ApplicationForm.RestServicePath + call);
            }
        }

        private string Soap(string operation, string user, string password)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // SOAPAction names the operation as a quoted URI, as SOAP 1.1 over HTTP expects.
                web.Headers["SOAPAction"] = "\"http://webservices.tortalin.com/printer/Iws_acontrol/" + operation + "\"";
                web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
                // Posts an envelope with an empty operation element in the service namespace to
                // the program's SOAP path.
                return web.UploadString(ApplicationForm.WebServicePath,
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation +
                    " xmlns=\"http://webservices.tortalin.com/printer\"/></s:Body></s:Envelope>");
            }
        }

        [Fact]
        public void RestAndSoapServicesAnswerFromThePrinter()
        {
            // Saved and put back in finally, because the switch is static program state.
            var webService = Program.WebService;
            Program.WebService = true;
            var run = StartProgram(new[] { "/quiet" });
            try
            {
                Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && Program.Mdi != null && Program.Mdi.IsHandleCreated, 60));
                // There must be exactly one controller, for the single printer in Printers.xml.
                var controller = OnUi(() => FormControllerManager.DefInstance.ControllerList.Single());
                Assert.True(WaitFor(() => OnUi(() => controller.Driver != null && controller.Driver.IsConnected), 60));
                // Polls until REST answers at all, before any content is checked.
                Assert.True(WaitFor(() => Rest("Version").Length > 0, 30));

                // No licence: no client licence is registered, and the services serve no printer.
                Assert.EndsWith("-R CAL:-1\"", Rest("Version"));
                Assert.Equal("[]", Rest("GetPrinterIDs"));
                // SOAP with basic authentication against the program's users.
                Assert.Contains("-R CAL:-1</VersionResult>", Soap("Version", "admin", "admin"));
                // A wrong password gives HTTP 401 on both services.
                var refused = Assert.Throws<WebException>(() => Soap("Version", "admin", "wrong"));
                Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
                refused = Assert.Throws<WebException>(() => Rest("Version", "wrong"));
                Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
                // Auth answers true or false in the response body rather than with a status code.
                Assert.Equal("true", Rest("Auth/X/admin"));
                Assert.Equal("false", Rest("Auth/X/wrong"));

                // The broker (switch /broker) serves every printer without client licences.
                Program.Broker = true;
                // Printer ids are the GUID as 32 upper-case hex digits, which is how the REST
                // routes take them.
                var id = controller.Printer.ID.ToString("N").ToUpperInvariant();
                Assert.Equal("[{\"key\":\"" + id + "\",\"value\":\"NG printer\"}]", Rest("GetPrinterIDs"));
                Assert.Equal("\"5.12\"", Rest("GetProperty/" + id + "/Firmware"));
                // One format named LABEL1, padded to ten characters, with the variable Lot; the
                // file is "~1", then the body's length in six digits, then the body, so a
                // 45-character body would start with ~1000045.
                var body = Esc + "FLABEL1    " + Esc + "VILot" + Vt + "A1" + Vt + "Lot" + Vt + "0 00000099" + Vt + Vt + Esc + "Q00000";
                var file = Path.Combine(_dir, "label1.ngt");
                File.WriteAllBytes(file, Encoding.GetEncoding(1252).GetBytes("~1" + body.Length.ToString("000000") + body));
                // Sent through the program's own driver on its UI thread, and the driver must
                // answer 1.
                Assert.Equal(1, OnUi(() => controller.Driver.SendDocument(file)));
                Assert.Equal("[\"LABEL1\"]", Rest("GetFormatNames/" + id));
                Assert.Equal("true", Rest("SetFormat/" + id + "/LABEL1"));
                Assert.Equal("true", Rest("SetVariable/" + id + "/VILot/B2"));
                // StandInPrinter must hold the new value under the format and variable name.
                Assert.Equal("B2", _printer.FormatVariables["LABEL1"]["Lot"]);
                Assert.Equal("true", Rest("TriggerPrint/" + id));
                Assert.Equal(1, _printer.PrintCount);
                // A printer id that names no printer: false and empty answers.
                Assert.Equal("false", Rest("TriggerPrint/0123"));
                Assert.Equal("[]", Rest("GetFormatNames/0123"));
                Assert.Equal("false", Rest("SetVariable/" + Guid.NewGuid().ToString("N") + "/VILot/C3"));
                Assert.Equal(1, _printer.PrintCount);
            }
            finally
            {
                // Broker is reset before the program closes, and the wait for its thread is capped
                // at 30 seconds.
                Program.Broker = false;
                if (run.IsAlive && Program.Mdi != null) try { Program.Mdi.Invoke(new Action(Program.Mdi.Close)); } catch (Exception) { }
                run.Join(30000);
                Program.WebService = webService;
            }
        }
    }
}
