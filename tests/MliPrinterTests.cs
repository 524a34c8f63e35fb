/*
 * Drives an MLi printer through the program's own FormController, panels and APCPrinterDriver
 * against a PacketServer DemoServer, and checks the printer search on a machine with no address of
 * its own. Each test instance starts the server and a fresh ApplicationForm under a main window,
 * and Dispose tears these down and closes the server. Printer-side state is set and checked
 * through OnPrinter, which opens a client of its own for each call. Because the server serves one
 * client at a time, those calls come before the controller connects and after DisconnectDriver.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.Services;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using Quavedex.APCAPI;
using Quavedex.APCAPI.DemoServer;
using Quavedex.APCAPI.Messages;
using PrinterNetworkSearch;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The MLi printer (Series TP+) on 003's DemoServer as the program drives it, and the printer search.</summary>
    public class MliPrinterTests : IDisposable
    {
        /// <summary>
        /// Built with port 0; the tests read _server.Port after StartListening.
        /// </summary>
        private readonly PacketServer _server = new PacketServer("127.0.0.1", 0);

        public MliPrinterTests()
        {
            _server.StartListening();
            // The main window and controller manager are cleared so no window or controllers from
            // an earlier test carry over.
            Program.Mdi = null;
            FormControllerManager.DefInstance = null;
            ApplicationForm.DefInstance = new ApplicationForm(true) { MdiParent = frmMDI.DefInstance() };
        }

        public void Dispose()
        {
            // The main window is disposed and the static references cleared, so the next test
            // builds them anew.
            Program.Mdi.Dispose();
            ApplicationForm.DefInstance = null;
            Program.Mdi = null;
            _server.Close();
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// GetValue call throw.
        /// </summary>
        private static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>A command on the DemoServer from a client of its own (it serves one client at a time).</summary>
        private IMessage OnPrinter(Func<Commands, IMessage> command)
        {
            var api = new APCAPI(false);
            // Open must succeed before Commands is used, and CloseDevice in finally frees the
            // server's single client slot even when the command throws.
            Assert.True(api.Open("tcpip://127.0.0.1:" + _server.Port));
            try
            {
                return command(api.Commands);
            }
            finally
            {
                api.CloseDevice();
            }
        }

        [Fact]
        public void MliPrinterConnectsSelectsALabelSetsItsVariableAndPrints()
        {
            // Eight random characters keep each run's label file apart; the same characters form
            // the variable name below.
            var label = "m" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".mli";
            // The label file goes into the APCAPI folder under ApplicationData and is deleted in
            // finally.
            var stored = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "APCAPI", label);
            Directory.CreateDirectory(Path.GetDirectoryName(stored));
            File.WriteAllText(stored, "label");
            // The printer holds the label and a variable.
            var variable = "Lot" + label.Substring(1, 8);
            OnPrinter(c => c.VARIABLE_SET(0, variable, "A1"));
            // A Windows Forms timer closes any open MessageForm every 50 ms, so a message shown
            // during the flow does not wait for a user; it ticks only while a message loop runs,
            // such as a modal dialog's.
            var closer = new Timer { Interval = 50, Enabled = true };
            closer.Tick += (s, e) => Application.OpenForms.OfType<MessageForm>().ToList().ForEach(m => m.Close());
            // The printer entry names the APC series on a network interface at the server's
            // host:port.
            var controller = new FormController(new Printer("MLi")
                { PrinterSeries = Printer.TYPE_APC_Series, PInterfaceType = Printer.TYPE_NETWORK, PInterface = "127.0.0.1:" + _server.Port });
            try
            {
                // Connected as the start connects it (connect only), then its screens as the welcome screen opens them.
                Assert.True(controller.Connect(true, true));
                var driver = Assert.IsType<APCPrinterDriver>(controller.Driver);
                controller.SetFormScreen(controller.GetPanel(typeof(SelectFormat), driver, controller));
                var select = Assert.IsType<SelectFormat>(controller.CurrentScreen);
                select.SetPrinterFormats();
                // Format entries end with ": " followed by the file name, so the random label is
                // found by that suffix.
                select.lstFormats.SelectedIndex = select.lstFormats.Items.Cast<string>().ToList().FindIndex(f => f.EndsWith(": " + label));
                select.LoadFormat();
                Assert.Equal(label, driver.FormatName);

                // The loaded label's variables are walked one by one; ours gets a new value.
                for (SubPanel input = null; controller.CurrentScreen != input && controller.CurrentScreen.GetType().Name == "VariableInput";)
                {
                    input = controller.CurrentScreen;
                    var v = (PrinterVariable)Field(input, "_printerVariable");
                    ((ComboBox)Field(input, "cboInput")).Text = v.Name == variable ? "B2" : v.Value;
                    // Continue is triggered by calling the private click handler through
                    // reflection with a null sender.
                    input.GetType().GetMethod("cmdContinue_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(input, new object[] { null, EventArgs.Empty });
                }

                // The loaded label's test print (PrintLoadedPanel) prints it.
                var loaded = new PrintLoadedPanel(driver, controller);
                typeof(PrintLoadedPanel).GetMethod("cmdTestPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loaded, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                closer.Dispose();
                // Disconnecting frees the DemoServer for the OnPrinter checks after the try block.
                controller.DisconnectDriver();
                File.Delete(stored);
            }
            Assert.Equal("B2", OnPrinter(c => c.VARIABLE_GET(variable)).PlainText);
            var info = OnPrinter(c => c.GET_PRINT_INFO()).GetData();
            // The first two bytes, read in host byte order, are expected to be 1; the label name
            // follows from offset 4 in UTF-8, and Length - 5 leaves out the 4 leading bytes and
            // the final byte.
            Assert.Equal(1, BitConverter.ToUInt16(info, 0));
            Assert.Equal(label, Encoding.UTF8.GetString(info, 4, info.Length - 5));
        }

        [Fact]
        public void PrinterSearchWithoutAnAddressOfItsOwnFindsNoPrinters()
        {
            // A machine without a network has no IPv4 address of its own: the parser offers no addresses (null).
            var myIp = typeof(Network).GetField("_myIP", BindingFlags.NonPublic | BindingFlags.Static);
            myIp.SetValue(null, "none");
            try
            {
                Assert.Null(new NetworkParser().GetPossibleIPsOfCurrentNetwork());
                Assert.Empty(WsTortalinAcontrol.SearchPrinters("MLI"));
            }
            finally
            {
                // Set back in finally so "none" does not stay in the static field for later tests.
                myIp.SetValue(null, "");
            }
        }
    }
}
