using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using ac.Controls;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The printer's parameter screens against the printer stand-in.</summary>
    public class PanelsTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly NGPrinterDriver _driver = new NGPrinterDriver();

        public PanelsTests()
        {
            // The screens run here without the main window of an earlier test's program.
            Program.Mdi = null;
            ApplicationForm.DefInstance = null;
            FormControllerManager.DefInstance = null;
            _printer.Start(0);
            Assert.True(_driver.CreateConnection("Netzwerk", "127.0.0.1:" + _printer.Port));
            _driver.Initialize(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The InvokeRequired filter keeps to forms owned by this thread. Forms are closed before
        /// the driver disconnects, so no screen still talks to a closed connection.
        /// </summary>
        public void Dispose()
        {
            // The windows the screens left open on this thread are closed, so that no later program thread meets them.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) form.Close();
            _driver.DestroyConnection();
            _printer.Stop();
        }

        /// <summary>Runs the action, closing the (modal) message boxes it shows; returns their texts.</summary>
        private static string ClosingMessages(Action action, DialogResult answer = DialogResult.Cancel)
        {
            var texts = new List<string>();
            // A Windows Forms timer runs on the UI thread, so its ticks still arrive while a modal
            // box blocks the action. Every 50 ms it handles every box then open.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var message in Application.OpenForms.OfType<MessageForm>().Where(m => !m.InvokeRequired).ToList())
                {
                    // Texts are collected in the order the boxes were found and joined with "|" on
                    // return. If no box was shown, the result is an empty string.
                    texts.Add(message.MessageText);
                    // The three-way questions (restore formats, settings, fonts...) get the answer; other boxes are closed.
                    if (message is YesNoCancelMessage) message.DialogResult = answer;
                    else message.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally means an assertion failing inside the action doesn't leave a
                // timer that would close the boxes of later tests.
                timer.Stop();
            }
            return string.Join("|", texts);
        }

        [Fact]
        public void ManagementAndHardwareValuesReachThePrinterAndOutOfRangeIsRefused()
        {
            var density = new DensityPanel(_driver, null);
            ClosingMessages(() => Assert.True(density.Apply("7")));
            Assert.Equal("7", _printer.Settings["Density"]);
            Assert.Equal("7", _driver.Density);

            var inhibit = new InhibitLevelPanel(_driver, null);
            ClosingMessages(() => Assert.True(inhibit.Apply("1")));
            Assert.Equal("1", _printer.Settings["InhibitLevel"]);

            // CheckValue refuses 2 (range 0..1) and "x" with a warning; the printer keeps its value.
            string refused = ClosingMessages(() => Assert.False(inhibit.Apply("2")));
            // The refusal text is expected to name the range bounds with a space on either side,
            // so both " 0 " and " 1 " are looked for.
            Assert.Contains(" 0 ", refused);
            Assert.Contains(" 1 ", refused);
            ClosingMessages(() => Assert.False(density.Apply("x")));
            // After the two refusals, both earlier values are still on the printer, which shows a
            // refused Apply sends nothing.
            Assert.Equal("1", _printer.Settings["InhibitLevel"]);
            Assert.Equal("7", _printer.Settings["Density"]);
        }

        [Fact]
        public void FormatListShowsFoldersAndFormatFilesAndReadsTheFormatOfAnArchive()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PanelsTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            try
            {
                // There are three cases: a.ngt holds a format, b.txt does not, and label.ngt.tmp
                // is packed into the archive c.acc and then deleted, so only the archive holds it.
                File.WriteAllText(Path.Combine(dir, "a.ngt"), "~1 A");
                File.WriteAllText(Path.Combine(dir, "b.txt"), "no format");
                File.WriteAllText(Path.Combine(dir, "label.ngt.tmp"), "~1 LABEL");
                using (var zip = new Ionic.Zip.ZipFile())
                {
                    // An empty directory in the archive puts the entry at the archive's root.
                    zip.AddFile(Path.Combine(dir, "label.ngt.tmp"), "");
                    zip.Save(Path.Combine(dir, "c.acc"));
                }
                File.Delete(Path.Combine(dir, "label.ngt.tmp"));

                var list = new ListBox();
                var formats = new PrintFormat(new FormController(new Printer("P")) { Driver = _driver }, list);
                formats.LoadFormatsFromDisk(dir, false);
                var items = list.Items.Cast<LocalPrintFormat>().ToList();
                // The folder is listed first, then the format files; b.txt is left out of the
                // list.
                Assert.Equal("sub|a.ngt|c.acc", string.Join("|", items.Select(f => Path.GetFileName(f.FullPath))));
                Assert.True(items[0].IsDirectory);

                Assert.Equal("~1 LABEL", Encoding.ASCII.GetString(PrintFormat.GetPrintFormatFromACC(Path.Combine(dir, "c.acc"))));
                // A file that is not an archive gives null rather than an exception.
                Assert.True(PrintFormat.GetPrintFormatFromACC(Path.Combine(dir, "b.txt")) == null);
                formats.ClearTempFiles();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void EachNavigationButtonOfThePrinterFormOpensItsPanel()
        {
            // Unlicensed, the program runs its Light edition: Service (Professional edition) stays hidden.
            // The view mode International adds PrintMode and PrintLoaded.
            _driver.CurrentPrinterViewMode = PrinterDriver.PrinterViewMode.International;
            var controller = new FormController(new Printer("P") { PrinterSeries = Printer.TYPE_NG_Series }) { Driver = _driver };
            var form = new PrinterForm(controller, "P");
            // The controller's Form is set through reflection so that screens opened from the
            // navigation bar land on this form, whose CurrentScreen is read after each click.
            typeof(FormController).GetProperty("Form").SetValue(controller, form);
            var panels = new Dictionary<string, string> { { "PrintMode", "SelectFormat" }, { "Status", "StatusPanel" }, { "PrintFormat", "PrintFormatPanel" },
                { "Management", "ManagementPanel" }, { "Hardware", "HardwareSetupPanel" }, { "Extras", "ExtraPanel" }, { "PrintLoaded", "PrintLoadedPanel" } };
            var tags = new List<string>();
            foreach (var button in form.NavigationBar.Buttons().Where(b => (string)b.Tag != "Home"))
            {
                // Each screen may show messages while opening, so every click runs inside
                // ClosingMessages.
                ClosingMessages(() => form.NavigationBar.ButtonClick(button, EventArgs.Empty));
                tags.Add((string)button.Tag);
                // An unexpected tag fails the test here, because the dictionary lookup throws for
                // keys it lacks.
                Assert.Equal(panels[(string)button.Tag], form.CurrentScreen.GetType().Name);
            }
            form.Dispose();
            // Hardware and Extras show only where one of their functions is open to the printer and user.
            Assert.Equal(new[] { "PrintMode", "Status", "PrintFormat", "Management", "PrintLoaded" }, tags.Where(t => t != "Hardware" && t != "Extras"));
        }

        [Fact]
        public void FormatSelectedInSelectFormatIsLoadedAndPrinted()
        {
            string file = Path.Combine(Path.GetTempPath(), "PanelsTests" + Guid.NewGuid().ToString("N") + ".ngt");
            // The body is an escape plus F with the name padded to ten characters, then S100 and
            // Q00000.
            var body = "\u001bFLABEL1    \u001bS100\u001bQ00000";
            // The header is "~1" plus the body length in six digits. Here ESC(1) plus "FLABEL1
            // "(11) plus ESC "S100"(5) plus ESC "Q00000"(7) gives 24, so the file starts
            // "~1000024". Code page 1252 keeps each ESC to one byte.
            File.WriteAllText(file, "~1" + body.Length.ToString("000000") + body, Encoding.GetEncoding(1252));
            try
            {
                var controller = new FormController(new Printer("P") { PrinterSeries = Printer.TYPE_NG_Series }) { Driver = _driver };
                var select = new SelectFormat(_driver, controller) { Source = SelectFormat.FormatSource.Harddrive };
                // Sent from the disk, then chosen in the printer's list and loaded there.
                ClosingMessages(() => Assert.True(select.LoadFormat(controller, file)));
                select.SetPrinterFormats();
                // SetPrinterFormats refills the list from the printer, numbering each entry with
                // three digits before its name.
                Assert.Equal("001: LABEL1", select.lstFormats.Items.Cast<string>().Single());
                select.lstFormats.SelectedIndex = 0;
                ClosingMessages(() => select.LoadFormat());
                Assert.Equal("LABEL1", _printer.LoadedFormat);
                Assert.Equal("LABEL1", _driver.FormatName);

                // The loaded format's test print (PrintLoadedPanel) prints it on the printer.
                var loaded = new PrintLoadedPanel(_driver, controller);
                // The test-print handler is non-public, so it is invoked by name with a null
                // sender.
                typeof(PrintLoadedPanel).GetMethod("cmdTestPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loaded, new object[] { null, EventArgs.Empty });
                Assert.Equal(1, _printer.PrintCount);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void BackupOfThePrinterIsRestoredOnIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PanelsBackup" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var path = ac.aControl.Classes.Config.AppConfig.GetInstance.BackupPath;
            // The backup path is given with a trailing separator, and the backup is then expected
            // at the folder plus "b1.ngbackup".
            ac.aControl.Classes.Config.AppConfig.GetInstance.BackupPath = dir + Path.DirectorySeparatorChar;
            try
            {
                var body = "\u001bFLABEL1    \u001bS100\u001bQ00000";
                Assert.Equal(1, _driver.SendDocument(Encoding.GetEncoding(1252).GetBytes("~1" + body.Length.ToString("000000") + body)));
                _driver.Density = "7";
                var controller = new FormController(new Printer("P") { PrinterSeries = Printer.TYPE_NG_Series }) { Driver = _driver };
                // The backup and restore screens are internal to the program: reached by name, as ExtraPanel opens them.
                Func<string, SubPanel> panel = name => (SubPanel)Activator.CreateInstance(typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels." + name), _driver, controller);
                Func<object, string, object> member = (o, name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
                Action<object, string> click = (o, name) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
                var backup = panel("BackupPanel");
                ((TextBoxBase)member(backup, "txtBackup")).Text = "b1";
                ClosingMessages(() => Assert.True((bool)backup.GetType().GetMethod("CreateBackup").Invoke(backup, new object[] { false, true, false })));
                Assert.True(File.Exists(Path.Combine(dir, "b1.ngbackup")));

                // The backup ends with the printer disconnected; connected again, the printer loses the format and the
                // setting and takes five formats of its own; the restore deletes those and brings both back.
                Assert.True(_driver.CreateConnection("Netzwerk", "127.0.0.1:" + _printer.Port));
                _driver.DeleteFormat("LABEL1");
                // Running n from 5 to 9 sends LABEL5 to LABEL9, five formats. With LABEL1 deleted,
                // this makes the count below exactly 5.
                for (int n = 5; n < 10; n++) _driver.SendDocument(Encoding.GetEncoding(1252).GetBytes(body.Replace("LABEL1", "LABEL" + n)));
                _driver.Density = "2";
                Assert.Equal(5, _printer.Formats.Count);
                Assert.Equal("2", _printer.Settings["Density"]);
                var restore = panel("RestorePanel");
                // The hard-disk source lists the backups in the fresh folder, where index 0 can
                // only be b1.
                click(restore, "cmdFormatsHarddisk_Click");
                ((ListBox)member(restore, "lstBackups")).SelectedIndex = 0;
                // The three-way questions are answered Yes, so the restore goes on to replace the
                // formats and settings.
                ClosingMessages(() => click(restore, "cmdLoadBackup_Click"), DialogResult.Yes);
                // Only LABEL1 is left, which shows the restore removed the five formats as well as
                // bringing LABEL1 back.
                Assert.Equal(new[] { "LABEL1" }, _printer.Formats.Select(f => f.Key));
                Assert.Equal("7", _printer.Settings["Density"]);
            }
            finally
            {
                ac.aControl.Classes.Config.AppConfig.GetInstance.BackupPath = path;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void GlobalVariableAddedOnTheGlobalVariablesScreenReachesThePrinter()
        {
            var controller = new FormController(new Printer("P") { PrinterSeries = Printer.TYPE_NG_Series }) { Driver = _driver };
            var panel = new VariablePanelGlobal(_driver, controller) { Dock = DockStyle.Fill };
            var form = new Form { Size = new System.Drawing.Size(869, 638) };
            form.Controls.Add(panel);
            // The form is shown and its messages pumped so the panel is laid out and visible.
            // Button.PerformClick does nothing for a control that cannot be selected, and a hidden
            // one cannot.
            form.Show();
            Application.DoEvents();
            Func<object, string, object> member = (o, name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
            // Add opens the input for the new variable's name and value on the screen; Continue writes it.
            ((Button)member(panel, "cmdAdd")).PerformClick();
            // The input is placed on the panel itself as a child control. It is found by type name
            // and must appear exactly once after Add.
            var input = panel.Controls.Cast<Control>().SingleOrDefault(c => c.GetType().Name == "VariablePanelGlobalInput");
            Assert.NotNull(input);
            ((TextBox)member(input, "txtName")).Text = "LINE";
            ((TextBox)member(input, "txtInput")).Text = "7";
            ((Button)member(input, "cmdContinue")).PerformClick();
            // Continue writes the typed name and value to the printer as a global variable.
            Assert.Equal("7", _printer.GlobalVariables["LINE"]);
            form.Dispose();
        }

        [Fact]
        public void TerminalSendsTheTypedCommandToThePrinter()
        {
            var controller = new FormController(new Printer("P") { PrinterSeries = Printer.TYPE_NG_Series }) { Driver = _driver };
            var terminal = new TerminalPanel(_driver, controller);
            // [FF] stands for the byte 0xFF that separates the fields of an NG command.
            ((ComboBox)typeof(TerminalPanel).GetField("cboInput", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(terminal)).Text = "PSDensity[FF]9";
            typeof(TerminalPanel).GetMethod("CmdSendClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(terminal, new object[] { null, EventArgs.Empty });
            Assert.Equal("9", _printer.Settings["Density"]);
        }
    }
}
