using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The parameter screens of Management, Hardware, Service and the format screens, in the printer window on the stand-in.</summary>
    public class ParameterValuesTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        /// <summary>
        /// Driver of the latest window, kept so a later Window call and Dispose can end its
        /// connection; null until Window is called.
        /// </summary>
        private PrinterDriver _driver;
        /// <summary>
        /// A Windows Forms timer ticks through the message loop of its thread, so it closes boxes
        /// only while a modal box or DoEvents is pumping messages.
        /// </summary>
        private readonly Timer _confirm = new Timer { Interval = 50 };
        /// <summary>
        /// Touch setting from before the test; Program.Touch is static and shared, so Dispose puts
        /// it back.
        /// </summary>
        private readonly bool _touch = Program.Touch;

        public ParameterValuesTests()
        {
            // Clearing these statics drops the main window, application form and controller
            // manager an earlier test left behind.
            Program.Mdi = null;
            ApplicationForm.DefInstance = null;
            FormControllerManager.DefInstance = null;
            // Started with port 0; Window builds the address from _printer.Port, not from a fixed
            // number.
            _printer.Start(0);
            // The touch screen shows the number pads and keyboards too.
            Program.Touch = true;
            // The screens' confirmations ("value assumed") are modal: they are closed as a user closes them.
            _confirm.Tick += (s, e) => { foreach (var m in Application.OpenForms.OfType<MessageForm>().Where(m => !m.InvokeRequired).ToList()) m.Close(); };
            // The tick handler only closes forms whose InvokeRequired is false, so it never calls
            // Close on another thread's form.
            _confirm.Start();
        }

        public void Dispose()
        {
            _confirm.Dispose();
            // Restores the touch setting the test changed in its constructor.
            Program.Touch = _touch;
            // The windows left open are closed, and the closing is carried out here: pending, it would end the next test's first dialog.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) form.Close();
            Application.DoEvents();
            // _driver is null if the test never called Window.
            _driver?.DestroyConnection();
            _printer.Stop();
        }

        /// <summary>The printer window, at the main window's least size, of a printer of the series on the stand-in, with the driver FormController.Connect picks.</summary>
        private FormController Window(string series)
        {
            // A second call in one test ends the earlier window's connection first, as the
            // quantity test does when it switches to the 53 series.
            _driver?.DestroyConnection();
            // Only TYPE_53_Series gets NwPrinterDriver; every other series, TYPE_NG_Series
            // included, gets NGPrinterDriver.
            _driver = series == Printer.TYPE_53_Series ? (PrinterDriver)new NwPrinterDriver() : new NGPrinterDriver();
            return ParameterScreensTests.PrinterWindow(_driver, new Printer("P") { PrinterSeries = series, PInterfaceType = "Netzwerk", PInterface = "127.0.0.1:" + _printer.Port });
        }

        /// <summary>Opens the screen as its caller does and lets it load.</summary>
        private static T Open<T>(FormController controller, T panel) where T : SubPanel
        {
            controller.SetFormScreen(panel);
            // Lets posted load work run before the caller reads the panel's controls.
            Application.DoEvents();
            return panel;
        }

        /// <summary>
        /// When name is not an instance field of the runtime type, GetField returns null and the
        /// call throws NullReferenceException.
        /// </summary>
        private static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Calls a private handler with a null sender and EventArgs.Empty; a handler that uses its
        /// sender would fail here.
        /// </summary>
        private static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        [Fact]
        public void ParameterScreensShowTheirControlsUsable()
        {
            // Both series run the same list of screens, each series in its own window.
            foreach (var series in new[] { Printer.TYPE_NG_Series, Printer.TYPE_53_Series })
            {
                var c = Window(series);
                var d = c.Driver;
                // Factories rather than instances, so each screen is built only when its turn
                // comes; three of them come from GetPanel and the rest are constructed directly.
                Func<SubPanel>[] screens =
                {
                    () => new OffsetPanel(d, c, false, false), () => new OffsetPanel(d, c, true, true), () => new OrientationPanel(d, c),
                    () => new PartialRibbonAdvance(d, c), () => new PreheaterPanel(d, c), () => new PrintBufferPanel(d, c), () => new PrintDelayEnd(d, c),
                    () => new PrintInterruptPanel(d, c), () => new PrintLevelPanel(d, c), () => new PrintQuantityPanel(d, c), () => new PrintQueuePanel(d, c),
                    () => new PrintedKmPanel(d, c), () => c.GetPanel(typeof(PrinterInfoPanel), d, c),
                    () => c.GetPanel(typeof(PrinterStatusPanel_Group), d, c), () => new PrintheadsPanel(d, c), () => new PrintsPerCycle(d, c),
                    () => c.GetPanel(typeof(ProductionPanel), d, c), () => new RS232ConfigurationPanel(d, c), () => new RibbonDelay(d, c),
                    () => new RibbonLengthPanel(d, c), () => new RibbonRewindPanel(d, c), () => new RibbonTypePanel(d, c), () => new SeparationSteps(d, c),
                    () => new SerializationPanel(d, c), () => new TechnicalServicePanel(d, c), () => new ThermalbarDelay(d, c), () => new ThermalbarUpDelay(d, c),
                    () => new WarningLengthPanel(d, c), () => new MinSpeedPanel(d, c), () => new PasswordPanel(d, c), () => new PrinterStatusPanel(d, c),
                };
                foreach (var screen in screens)
                {
                    var panel = Open(c, screen());
                    // The opened screen must have become the window's current screen before its
                    // layout is checked.
                    Assert.Same(panel, c.Form.CurrentScreen);
                    LayoutAssert.Usable(panel);
                }
                // Closes this series' window before the loop builds the next one.
                c.Form.Close();
            }
        }

        [Fact]
        public void QuantityAndOffsetAreChangedOnThePrinterAndInfoAndStatusShowIt()
        {
            var c = Window(Printer.TYPE_NG_Series);
            var quantity = Open(c, new PrintQuantityPanel(c.Driver, c));
            ((TextBox)Field(quantity, "txtPrintQuantity")).Text = "00042";
            Click(quantity, "cmdApply_Click");
            Assert.Equal("00042", _printer.Settings["Quantity"]);
            // The quantity is read back by a new screen, so the check covers the value the printer
            // kept and not the edited box.
            Assert.Equal("00042", ((TextBox)Field(Open(c, new PrintQuantityPanel(c.Driver, c)), "txtPrintQuantity")).Text);

            // One millimetre to the right (12 steps on the NG printer), applied and read back by a new screen.
            var offset = Open(c, new OffsetPanel(c.Driver, c, false, false));
            Click(offset, "cmdXPlus10_Click");
            Click(offset, "cmdApply_Click");
            Assert.Equal("12,0", _printer.Settings["Offset"]);
            // A new screen shows the last X position with three integer digits and two decimals.
            Assert.Equal("001.00", ((Label)Field(Open(c, new OffsetPanel(c.Driver, c, false, false)), "lbLastPosXmm")).Text);

            // The 53-series printer reports an error: the error list names the printer, its model and the error.
            _printer.Error = "05";
            c = Window(Printer.TYPE_53_Series);
            var info = Open(c, (PrinterInfoPanel)c.GetPanel(typeof(PrinterInfoPanel), c.Driver, c));
            Assert.Equal("P", ((Label)Field(info, "lbName")).Text);
            Assert.Equal("53XL stand-in", ((Label)Field(info, "lbPrinterDescription")).Text);
            // The check passes if any visible control in panelErrorButtons has text starting with
            // "[05]".
            Assert.Contains(((Control)Field(info, "panelErrorButtons")).Controls.OfType<Control>(), b => b.Visible && b.Text.StartsWith("[05]"));

            var status = (TorviNor.Grid.Grid)Field(Open(c, new PrinterStatusPanel(c.Driver, c)), "grid");
            var rows = Enumerable.Range(0, status.RowsCount).Select(r => status[r, 0]?.DisplayText + "=" + status[r, 1]?.DisplayText).ToList();
            Assert.Contains(rows, r => r.EndsWith("=53XL stand-in"));
        }

        [Fact]
        public void DateTableEditIsSentWhenTheUserMovesToAnotherDayAndThenAnotherTable()
        {
            var c = Window(Printer.TYPE_53_Series);
            var panel = Open(c, new DateTablesPanel(c.Driver, c));
            var table = (NumericUpDown)Field(panel, "nmWeek");
            table.Value = 2;
            // Sunday of table 2 is edited, then the user looks at Monday and goes on to table 3: table 2 is written.
            ((TextBox)Field(panel, "txtWeekdayValue")).Text = "Sonntag";
            ((NumericUpDown)Field(panel, "numericUpDownWeek")).Value = 2;
            table.Value = 3;
            Assert.Equal("Sonntag", _printer.DateTables[2][0]);
        }

        [Fact]
        public void PrintQueueCountTypedAndConfirmedWithReturnIsPrinted()
        {
            _printer.Formats.Add(new System.Collections.Generic.KeyValuePair<string, string>("LABEL1", ""));
            var c = Window(Printer.TYPE_53_Series);
            // LABEL1 is queued with a count of 1 so the screen has an entry; typing 3 and Return
            // replaces that count.
            c.Driver.PrintQueue["LABEL1"] = 1;
            var panel = Open(c, new PrintQueuePanel(c.Driver, c));
            ((MaskedTextBox)Field(panel, "txtPrintCounts")).Text = "3";
            panel.GetType().GetMethod("txtPrintQueue_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, new KeyEventArgs(Keys.Return) });
            Assert.Equal(3, _printer.PrintCount);
        }
    }
}
