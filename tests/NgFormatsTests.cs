using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.NGLibrary;
using ac.NGLibrary.Components;
using ac.NGLibrary.NGModels;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>What the format screens, the editor and the export read from the NG driver, on the printer stand-in.</summary>
    public class NgFormatsTests : IDisposable
    {
        private const char Esc = (char)27, Vt = (char)11;
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly NGPrinterDriver _driver = new NGPrinterDriver();
        private readonly FormController _controller;

        public NgFormatsTests()
        {
            _printer.Start(0);
            Program.Mdi = null;
            ApplicationForm.DefInstance = null;
            FormControllerManager.DefInstance = null;
            _controller = ParameterScreensTests.PrinterWindow(_driver, new Printer("P") { PrinterSeries = Printer.TYPE_NG_Series, PInterfaceType = "Netzwerk", PInterface = "127.0.0.1:" + _printer.Port });
            // A format as the format editor builds it, its variable Lot up to 10 characters long, loaded.
            var body = Esc + "FNGVERB    " + Esc + "VILot" + Vt + "A1" + Vt + "Lot" + Vt + "0 00000010" + Vt + Vt + Esc + "S100" + Esc + "Q00000";
            Assert.Equal(1, _driver.SendDocument(Encoding.GetEncoding(1252).GetBytes("~1" + body.Length.ToString("000000") + body)));
            _driver.SetSlot("000");
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) form.Close();
            _driver.DestroyConnection();
            _printer.Stop();
        }

        private static void Click(object screen, string handler) =>
            screen.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });

        private static T Field<T>(object screen, string name) =>
            (T)screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(screen);

        /// <summary>Runs the action, answering its questions Yes and closing its other messages.</summary>
        private static void AnsweringYes(Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var message in Application.OpenForms.OfType<MessageForm>().Where(m => !m.InvokeRequired).ToList())
                    if (message is YesNoMessage) message.DialogResult = DialogResult.Yes;
                    else message.Close();
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
        }

        [Fact]
        public void EditorsNewElementScreenListsThePrintersFonts()
        {
            var font = Path.GetTempFileName();
            File.WriteAllBytes(font, new byte[] { 0, 1, 0, 0, 42 });
            try
            {
                Assert.True(_driver.Upload("Mono.ttf", font));
                // The Format screen's Editor button (behind its licence check) opens the editor, whose Add opens the new element.
                var editor = (SubPanel)Activator.CreateInstance(typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels.EditorPanel"), _driver, _controller);
                _controller.SetFormScreen(editor, false);
                Click(editor, "cmdPlus_Click");
                var screen = _controller.Form.CurrentScreen;
                Assert.Equal("NewElementPanel", screen.GetType().Name);
                Assert.Equal(StandInPrinter.BuiltInFonts.Concat(new[] { "Mono" }).Select((n, i) => (i + 1) + " # " + n),
                    Field<ComboBox>(screen, "cbFontID").Items.Cast<string>());
            }
            finally
            {
                File.Delete(font);
            }
        }

        [Fact]
        public void ExportedFormatDroppedInAsJobFileIsStoredAndLoaded()
        {
            var file = Path.GetTempFileName();
            try
            {
                // Datei > Formate exportieren, then the printer is emptied and the file is applied as the job-file folder does:
                // the format is stored and loaded, and its variable takes the exported value.
                Assert.True(_driver.SetVariableContent("VILot", "B2"));
                Assert.True(XMLParser.SaveParserXml(new List<PrinterDriver> { _driver }, file, "export", true, false, ""));
                var format = _printer.Formats.Single();
                _driver.DeleteFormat("NGVERB");
                Assert.Empty(_printer.Formats);
                using (var parser = new XMLParser(file, _driver))
                    Assert.True(parser.Apply(_driver));
                Assert.Equal(format, _printer.Formats.Single());
                Assert.Equal("NGVERB", _printer.LoadedFormat);
                Assert.Equal("B2", _printer.FormatVariables["NGVERB"]["Lot"]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RenameOnTheFormatNamesScreenRenamesTheFormatOnThePrinter()
        {
            // The Format screen's Names button: the copy screen in rename mode, the printer's list, its first row.
            var copy = (SubPanel)Activator.CreateInstance(typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels.CopyRenameFormat"), _driver, _controller);
            copy.GetType().GetProperty("RenameEnabled").SetValue(copy, true);
            _controller.SetFormScreen(copy, false);
            Click(copy, "cmdFormatsPrinter_Click");
            Field<ListBox>(copy, "lstFormats").SelectedIndex = 0;
            Click(copy, "cmdRename_Click");
            var rename = Assert.IsType<RenameFormatPanel>(_controller.Form.CurrentScreen);
            rename.txtName.Text = "NGNEU";
            Click(copy, "cmdRename_Continue");
            Assert.Equal(new[] { "NGNEU" }, _printer.Formats.Select(f => f.Key));
        }

        [Fact]
        public void DeleteWithTheUsbSourceChosenLeavesThePrintersFormats()
        {
            // Format > Delete opens on the printer's list; the USB source is chosen, then Delete on the first row.
            var delete = (SubPanel)Activator.CreateInstance(typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels.DeleteFormat"), _driver, _controller);
            AnsweringYes(() => _controller.SetFormScreen(delete, false));
            Click(delete, "cmdFormatsUSB_Click");
            Field<ListBox>(delete, "lstFormats").SelectedIndex = 0;
            AnsweringYes(() => Click(delete, "cmdDeleteFormat_Click"));
            Assert.Equal(new[] { "NGVERB" }, _printer.Formats.Select(f => f.Key));
        }

        [Fact]
        public void DeleteAllWithTheHardDiskChosenAndItsFolderMissingLeavesThePrintersFormats()
        {
            var path = ac.aControl.Classes.Config.AppConfig.GetInstance.FormatPath;
            ac.aControl.Classes.Config.AppConfig.GetInstance.FormatPath = Path.Combine(Path.GetTempPath(), "NgFormatsTests" + Guid.NewGuid().ToString("N"));
            try
            {
                // Format > Delete opens on the printer's list; the hard disk is chosen (its folder is missing), then Delete All.
                var delete = (SubPanel)Activator.CreateInstance(typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels.DeleteFormat"), _driver, _controller);
                AnsweringYes(() => _controller.SetFormScreen(delete, false));
                AnsweringYes(() => Click(delete, "cmdFormatsHarddisk_Click"));
                AnsweringYes(() => Click(delete, "cmdDeleteAll_Click"));
                Assert.Equal(new[] { "NGVERB" }, _printer.Formats.Select(f => f.Key));
            }
            finally
            {
                ac.aControl.Classes.Config.AppConfig.GetInstance.FormatPath = path;
            }
        }

        [Fact]
        public void RsFieldFileGoesOnPastAnEmptyLine()
        {
            var dir = Path.Combine(Path.GetTempPath(), "NgFormatsTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "rs.txt"), "\r\nB\r\n");
            var path = ac.aControl.Classes.Config.AppConfig.GetInstance.FormatPath;
            ac.aControl.Classes.Config.AppConfig.GetInstance.FormatPath = dir;
            var touch = Program.Touch;
            Program.Touch = true;
            var back = new Timer { Interval = 1000 };
            try
            {
                // Print loaded > RS field: Open lists the format folder's text files; Continue takes the chosen one and
                // Continue again offers its lines to the printer in turn while the screen is up. Back after a second ends
                // a send that no longer goes on.
                var rs = (SubPanel)Activator.CreateInstance(typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels.RSFieldPanel"), _driver, _controller);
                _controller.SetFormScreen(rs, false);
                Click(rs, "cmdOpen_Click");
                var list = Field<ListBox>(rs, "lstFormats");
                list.SelectedItem = list.Items.Cast<LocalPrintFormat>().Single(f => Path.GetFileName(f.FullPath) == "rs.txt");
                Click(rs, "cmdContinue_Click");
                back.Tick += (s, e) => { back.Stop(); _controller.MoveBack(rs); };
                back.Start();
                Click(rs, "cmdContinue_Click");
                Assert.Equal("B", Field<ComboBox>(rs, "cboInput").Text);
            }
            finally
            {
                back.Stop();
                Program.Touch = touch;
                ac.aControl.Classes.Config.AppConfig.GetInstance.FormatPath = path;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void FormatDefaultsApplyKeepsThePrintersSettingsWithTheFormat()
        {
            _printer.Settings["Density"] = "7";
            var defaults = new FormatDefaults(_driver, _controller);
            _controller.SetFormScreen(defaults, false);
            Field<ListBox>(defaults, "lstFormats").SelectedIndex = 0;
            AnsweringYes(() => Click(defaults, "cmdSetDefaults_Click"));
            Assert.Equal("7", _printer.FormatParameters["NGVERB"]["Density"]);
            // The screen now offers to remove them, as the printer reports the format has its own.
            Field<ListBox>(defaults, "lstFormats").SelectedIndex = -1;
            Field<ListBox>(defaults, "lstFormats").SelectedIndex = 0;
            Assert.True(Field<Control>(defaults, "cmdRemoveDefaults").Enabled);
        }

        [Fact]
        public void VariableInputTakesTheLengthTheFormatDefines()
        {
            // Format > Variables, Change on the loaded format's variable Lot.
            var variables = new VariablePanel(_driver, _controller);
            _controller.SetFormScreen(variables, false);
            typeof(VariablePanel).GetMethod("ChangeSelectedVariable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(variables, null);
            var input = _controller.Form.CurrentScreen;
            Assert.Equal("VariableInput", input.GetType().Name);
            Assert.Equal(10, Field<ComboBox>(input, "cboInput").MaxLength);
            Assert.Equal("010", Field<Label>(input, "labMax").Text);
        }
    }
}
