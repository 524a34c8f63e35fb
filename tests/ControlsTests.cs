/*
 * Exercises WinForms controls in a live form, and LogManager. The touch keyboard and number pad
 * are pressed through Click and must type into the focused text box. Each LogManager test runs
 * WriteLoginEntry in a fresh AppDomain so the singleton starts anew. PumpUntil pumps the message
 * loop until a condition holds or a timeout passes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ac.Controls;
using TorviNor.Buttons;
using TorviNor.Others;
using Xunit;

namespace aControl.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Polls done and pumps pending window messages between tries so queued UI work can run;
        /// the last call to done lets a condition reached right at the deadline still count.
        /// </summary>
        private static bool PumpUntil(Func<bool> done, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Walks the control tree depth first and yields every FlexButton at any nesting level, so
        /// keys inside the keyboard's panels are found too.
        /// </summary>
        private static IEnumerable<FlexButton> Keys(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is FlexButton key) yield return key;
                foreach (var inner in Keys(c)) yield return inner;
            }
        }

        // A touch on a key raises its Click, as the mouse does.
        private static void Press(FlexButton key)
        {
            // OnClick is protected on Control, so reflection is needed to raise Click from outside
            // the button.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void TouchKeyboardAndNumPadTypeIntoTheFocusedTextBox()
        {
            using (var form = new Form { Width = 900, Height = 600, StartPosition = FormStartPosition.Manual })
            {
                var box = new TextBox { Dock = DockStyle.Top };
                var keyboard = new TouchKeyboard { Dock = DockStyle.Bottom, Height = 260 };
                var numPad = new TouchNumPad { Dock = DockStyle.Right, ShowDot = true, ShowMinus = false };
                // As the screens join the number pad to their text boxes.
                numPad.OnTouchPadEnter += output => { box.Select(); TouchKeyboard.SendKeys(output); };
                form.Controls.Add(numPad);
                form.Controls.Add(keyboard);
                form.Controls.Add(box);
                form.Show();
                form.Activate();
                box.Select();
                // The result is not asserted: if focus never arrives, the typing checks below fail
                // instead.
                PumpUntil(() => box.Focused, 2000);
                // Without a window manager X gives the keys to the window under the pointer, where the finger touches.
                var finger = box.PointToScreen(new System.Drawing.Point(box.Width / 2, box.Height / 2));
                Process.Start("xdotool", "mousemove " + finger.X + " " + finger.Y).WaitForExit();

                Press(Keys(keyboard).First(k => k.ControlText == "a"));
                Assert.True(PumpUntil(() => box.Text == "a"), "keyboard: " + box.Text);

                // Each key starts its own xdotool, so the next key waits for the last one's text.
                foreach (var step in new[] { new[] { "4", "a4" }, new[] { ".", "a4." }, new[] { "2", "a4.2" }, new[] { "\b", "a4." } })
                {
                    // Number pad keys are found by their Tag; "\b" is backspace, so after "a4.2"
                    // it leaves "a4.".
                    Press(Keys(numPad).First(k => (string)k.Tag == step[0]));
                    Assert.True(PumpUntil(() => box.Text == step[1]), "number pad: " + box.Text);
                }
            }
        }

        [Fact]
        public void LogManagerWritesAPrintersEntryToTheMonthsLog()
        {
            string root = Path.Combine(Path.GetTempPath(), "ac-logs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Config"));
            // A fresh temporary root with its own Config/Config.xml, logging switched on, keeps
            // this test apart from any other log folder.
            File.WriteAllText(Path.Combine(root, "Config", "Config.xml"), "<config><MaxLogFileSize>0</MaxLogFileSize><UseLogging>True</UseLogging></config>");
            // LogManager is a singleton that reads its folder once: a domain of its own gives this test a fresh one.
            var domain = AppDomain.CreateDomain("logs", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Static fields are per domain, so the root crosses over as domain data and
                // WriteLoginEntry reads it back on the other side.
                domain.SetData("root", root);
                domain.DoCallBack(WriteLoginEntry);
                string file = Path.Combine(root, "LogFiles", DateTime.Now.ToString("yyyyMM"), "AppLog.xml");
                // The printer name "Printer 1" shows up as the element Printer1, since an XML
                // element name cannot hold a space.
                var entry = System.Xml.Linq.XDocument.Load(file).Root.Element("Printer1");
                Assert.Equal("Login admin", entry.Value.Trim());
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void LogManagerWritesEntriesAfterAnEmptyWarning()
        {
            string root = Path.Combine(Path.GetTempPath(), "ac-logs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Config"));
            File.WriteAllText(Path.Combine(root, "Config", "Config.xml"), "<config><MaxLogFileSize>0</MaxLogFileSize><UseLogging>True</UseLogging></config>");
            var domain = AppDomain.CreateDomain("logs", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("root", root);
                // A single-space warning is logged before the entry; the test passes only if the
                // entry's file still appears afterwards.
                domain.SetData("warning", " ");
                domain.DoCallBack(WriteLoginEntry);
                string file = Path.Combine(root, "LogFiles", DateTime.Now.ToString("yyyyMM"), "AppLog.xml");
                Assert.True(File.Exists(file), "no entry is written after an empty warning");
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(root, true);
            }
        }

        private static void WriteLoginEntry()
        {
            string root = (string)AppDomain.CurrentDomain.GetData("root");
            LogManager.LocalApplicationDataPath = root;
            string warning = (string)AppDomain.CurrentDomain.GetData("warning");
            // GetData gives null for a key never set, so only the second test logs a warning
            // first.
            if (warning != null) LogManager.GetInstance().Warn(warning);
            LogManager.GetInstance().AppendLogEntry("Login admin", "AppLog", "Printer 1", true);
            string file = Path.Combine(root, "LogFiles", DateTime.Now.ToString("yyyyMM"), "AppLog.xml");
            // Waits until the month's file exists and LogManager reports it is idle, then
            // terminates it before the domain is left; a timeout here is caught by the caller's
            // own checks.
            PumpUntil(() => File.Exists(file) && !LogManager.IsWorking);
            LogManager.Terminate();
        }
    }
}
