/*
 * Checks NGResource texts as the program uses them. One test makes the density screen refuse 25
 * while connected to a StandInPrinter and captures the text of the warning that is shown. The
 * other scans the method bodies of the program's assembly for calls of NGResource's string
 * getters, and fails if any used text is just its own resource name split into words.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGResources;
using ac.NGLibrary.NGModels;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The texts of NGResource as the screens and messages show them.</summary>
    public class ResourceTextsTests
    {
        [Fact]
        public void AnOutOfRangeValueIsRefusedWithASentenceThatNamesItsLimits()
        {
            // On a thread of its own: a quit that an earlier program left in a test thread's queue would end the warning's loop at once.
            Exception failure = null;
            // Exceptions are caught on the worker thread and rethrown on the test thread through
            // ExceptionDispatchInfo, which keeps their stack trace.
            var thread = new Thread(() => { try { RefuseDensity25(); } catch (Exception ex) { failure = ex; } });
            // Set to STA, as Windows Forms controls and their message loops need.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private static void RefuseDensity25()
        {
            // Clears the program's static window references, which earlier tests may have set.
            Program.Mdi = null;
            ApplicationForm.DefInstance = null;
            using (var printer = new StandInPrinter())
            {
                printer.Start(0);
                var driver = new NGPrinterDriver();
                Assert.True(driver.CreateConnection("Netzwerk", "127.0.0.1:" + printer.Port));
                driver.Initialize(CultureInfo.InvariantCulture);
                var texts = new List<string>();
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                using (var density = new DensityPanel(driver, null))
                {
                    // Every 50 ms, the text of each open message window is recorded and the window
                    // is closed, so a warning that Apply shows needs no user.
                    timer.Tick += (s, e) => Application.OpenForms.OfType<MessageForm>().ToList().ForEach(m => { texts.Add(m.MessageText); m.Close(); });
                    timer.Start();
                    Assert.False(density.Apply("25"));
                }
                driver.DestroyConnection();
                // Exactly one message is expected, and it names 0 and 20 as the limits.
                Assert.Equal(new[] { "Please enter a value between 0 and 20 (limits included)." }, texts);
            }
        }

        [Fact]
        public void NoStringThatTheProgramUsesIsItsOwnNameSplitIntoWords()
        {
            // The strings the program's code reads: calls of NGResource's getters in the method bodies of its assembly.
            var getters = typeof(NGResource).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToDictionary(p => p.GetMethod.MetadataToken, p => p.Name);
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            var used = new HashSet<string>();
            foreach (var type in typeof(NGResource).Assembly.GetTypes().Where(t => t != typeof(NGResource)))
                foreach (var method in type.GetMethods(all).Cast<MethodBase>().Concat(type.GetConstructors(all)))
                {
                    // A method without a body, such as an abstract one, gives an empty array.
                    var il = method.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
                    // 0x28 is the IL call opcode and is followed by a four-byte token, so i + 4 <
                    // Length keeps bytes i+1 to i+4 inside the array; a stray 0x28 counts only if
                    // the four bytes after it match a getter token.
                    for (int i = 0; i + 4 < il.Length; i++)
                        if (il[i] == 0x28 && getters.TryGetValue(BitConverter.ToInt32(il, i + 1), out var name)) used.Add(name);
                }
            // Guards the scan itself: a name known to be used must be found.
            Assert.Contains("MsgBetweenXAndX1", used);

            // A message is a sentence, not its name's words; no text keeps a part that only names it
            // ("Msg ...", "Strcmd ...", "Lab ...", "Sensor0", "... Button", "... Title").
            var split = used.Where(name =>
            {
                string text = NGResource.ResourceManager.GetString(name, CultureInfo.InvariantCulture);
                // Drops a leading Str or Msg and splits the name where its case changes; for
                // example, MsgBetweenXAndX1 becomes "Between X And X1".
                string words = Regex.Replace(Regex.Replace(name, "^(Str|Msg)(?=[A-Z0-9])", ""), "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
                bool message = name.StartsWith("Msg") || name.StartsWith("StrMsg");
                // A name is reported only if its text equals those words and it is either a
                // message of more than one word or its words keep a part that only names it.
                return text == words && ((message && words.Contains(" "))
                    || Regex.IsMatch(words, @"[A-Za-z]\d|^(Msg|Str\w*|Lab|Question)\b|\s(Title|Button|Label|Panel|Message|M)$"));
            });
            Assert.Empty(split);
        }
    }
}
