using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NGModels;
using Quavedex.APCAPI.DemoServer;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The parameter screens as Management, Hardware, Service, the format screens and Extras open them.</summary>
    public class ParameterScreensTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();

        public ParameterScreensTests() => _printer.Start(0);

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) form.Close();
            _printer.Stop();
        }

        /// <summary>A printer window on the driver, shown at the main window's least size, as FormController creates it.</summary>
        private FormController Controller(PrinterDriver driver, string series, int port = 0)
        {
            // The screens run on this thread, without the main window of an earlier test's program.
            Program.Mdi = null;
            ApplicationForm.DefInstance = null;
            FormControllerManager.DefInstance = null;
            return PrinterWindow(driver, new Printer("P") { PrinterSeries = series, PInterfaceType = "Netzwerk", PInterface = "127.0.0.1:" + (port > 0 ? port : _printer.Port) });
        }

        /// <summary>The printer's window on the driver connected to it, shown at the main window's least size, as FormController creates it.</summary>
        internal static FormController PrinterWindow(PrinterDriver driver, Printer printer)
        {
            Assert.True(driver.CreateConnection(printer.PInterfaceType, printer.PInterface));
            driver.Initialize(CultureInfo.InvariantCulture);
            var controller = new FormController(printer) { Driver = driver };
            var form = new PrinterForm(controller, "P") { Size = new System.Drawing.Size(869, 638) };
            typeof(FormController).GetProperty("Form").SetValue(controller, form);
            form.Show();
            return controller;
        }

        [Fact]
        public void EachScreenShowsItsControlsUsable()
        {
            var driver = new NGPrinterDriver();
            // A printer with a carriage (IMCM mode 0, where Hardware shows the carriage button) reports its position.
            _printer.Settings["CarriagePosition"] = "0100";
            var touch = Program.Touch;
            // The touch screen shows the number pads and keyboards too.
            Program.Touch = true;
            try
            {
                var controller = Controller(driver, Printer.TYPE_NG_Series);
                // Each button's handler, past its password check, creates its screen so.
                var screens = new Func<SubPanel>[]
                {
                    () => new AuditCodePanel(driver, controller), () => new DateTablesPanel(driver, controller),
                    () => new LateralAdvance(driver, controller), () => new MotorAdvancePanel(driver, controller),
                    () => new ConfigurationPanel(driver, controller, true) { btnResetConfiguration = { Visible = true } },
                    () => new MachineSpeed(driver, controller), () => new CarriagePositionPanel(driver, controller),
                    () => new EncoderUsePanel(driver, controller), () => new HysteresisPanel(driver, controller),
                    () => new NetworkFittedPanel(driver, controller), () => new IPConfigurationPanel(driver, controller),
                    () => new LowBufferPanel(driver, controller), () => new FunctionalTest(driver, controller),
                    () => new DiagnosePanel(driver, controller), () => new MotorsPanel(driver, controller),
                    () => new FormatLengthPanel(driver, controller), () => new FormatParameterPanel(driver, controller),
                    () => new NumberOfPartialAdvances(driver, controller), () => new Languages(driver, controller),
                    () => new DeviceInfoPanel(driver, controller),
                };
                foreach (var create in screens)
                {
                    var screen = create();
                    controller.SetFormScreen(screen, false);
                    Application.DoEvents();
                    Assert.True(screen.Visible && screen == controller.Form.CurrentScreen, screen.GetType().Name);
                    LayoutAssert.Usable(screen);
                    // Back to the screen of the buttons, as the user goes (two screens of one title do not follow each other).
                    controller.MoveBack(screen);
                }
            }
            finally
            {
                Program.Touch = touch;
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void DiagnoseScreenStartsAtTheInitialPositionAndEndsTheDiagnosticsOnLeaving()
        {
            var driver = new NGPrinterDriver();
            try
            {
                // Service's Diagnose button opens the screen; Back leaves it.
                var controller = Controller(driver, Printer.TYPE_NG_Series);
                var screen = new DiagnosePanel(driver, controller);
                controller.SetFormScreen(screen, false);
                Application.DoEvents();
                Assert.Equal("MechanismInitialPosition", _printer.Settings["Diagnostics"]);
                controller.MoveBack(screen);
                Application.DoEvents();
                Assert.Equal("Diagnose_end", _printer.Settings["Diagnostics"]);
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void ConfigurationScreenListsThePrintersKeysAndChangesOne()
        {
            // The MLi printer (the project's simulator) serves configuration keys; Hardware's Configuration button opens them all.
            var server = new PacketServer("127.0.0.1", 0);
            server.StartListening();
            var driver = new APCPrinterDriver();
            var closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) => Application.OpenForms.OfType<MessageForm>().ToList().ForEach(m => m.Close());
            closer.Start();
            try
            {
                var controller = Controller(driver, Printer.TYPE_APC_Series, server.Port);
                var panel = new ConfigurationPanel(driver, controller, true) { btnResetConfiguration = { Visible = true } };
                // SetFormScreen puts a screen up only under the driver's Connection lock, which the MLi driver leaves unset:
                // the screen is put up as SetFormScreen does it.
                typeof(PrinterForm).GetMethod("SetCurrentScreen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controller.Form, new object[] { panel, false, true });
                var list = panel.lvEdit;
                // The rows are the printer's keys that have a value type.
                var keys = driver.RequestConfigurationKeys().Select(k => PrinterDriver.GetString(k, CultureInfo.CurrentUICulture)).ToList();
                Assert.NotEmpty(list.Items);
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Contains(i.Text, keys));
                Assert.True(list.Visible);
                LayoutAssert.Usable(panel);

                // The value of a row is edited in place, then Change writes it.
                var row = list.Items.Cast<ListViewItem>().Single(i => i.Text == PrinterDriver.GetString("TPH_CONTRAST", CultureInfo.CurrentUICulture));
                row.Selected = true;
                list.LI = row;
                list.SubItemSelected = 1;
                list.SMKDoubleClick(this, null);
                Assert.True(list.EditBox.Visible);
                controller.Form.Activate();
                Assert.True(MainProgramTests.WaitFor(() => Pumped(list.EditBox.Focus), 5));
                list.EditBox.Text = "66";
                // Pressing Change takes the focus from the edited value first.
                var change = (Button)panel.Controls["cmdApply"];
                Assert.True(MainProgramTests.WaitFor(() => Pumped(change.Focus) && !list.EditBox.Visible, 5));
                change.PerformClick();
                Assert.Equal(new byte[] { 66 }, driver.RequestConfiguration("TPH_CONTRAST"));
            }
            finally
            {
                closer.Stop();
                driver.DestroyConnection();
                server.Close();
            }
        }

        private static bool Pumped(Func<bool> step)
        {
            Application.DoEvents();
            return step();
        }
    }
}
