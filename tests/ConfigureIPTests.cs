/*
 * Runs ConfigureIP.exe under mono with -? and checks that its usage text names the -macid and
 * -dhcp options and that nothing goes to standard error.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace aControl.Tests
{
    public class ConfigureIPTests
    {
        [Fact]
        public void QuestionMarkPrintsTheUsage()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigureIP.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" -?") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            using (var process = Process.Start(start))
            {
                // Output is read to its end before waiting, so the child cannot block on a full
                // pipe while the test waits for it to exit.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal("", process.StandardError.ReadToEnd());
                Assert.Contains("-macid={xx:xx:xx:xx:xx:xx}", output);
                Assert.Contains("-dhcp=on", output);
            }
        }
    }
}
