/*
 * Opens the registration form with its data path set to a throwaway folder and checks that the
 * register handler ignores an empty unlock key and refuses a wrong one with a single message, a
 * red key box, no License.key file and the form still showing. A timer closes every window opened
 * after the form and records each one, so the messages can be counted. The finally block disposes
 * the timer and the form, resets the data path and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ac.aControl.Registration;
using Xunit;

namespace aControl.Tests
{
    public class RegistrationTests
    {
        static T Field<T>(object form, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null,
            // which throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void WrongOrEmptyUnlockKeyIsRefused()
        {
            var dataPath = Path.Combine(Path.GetTempPath(), "aControl.Tests.Registration." + Guid.NewGuid().ToString("N"));
            ac.Controls.Filesystem.DataPathCommon = dataPath;
            var form = new RegistrationForm();
            var messages = new HashSet<Form>();
            // Closes the message boxes the form shows, counting them; windows open before it are left alone.
            var earlier = Application.OpenForms.Cast<Form>().ToList();
            // Each tick closes windows opened during the test, apart from the form itself, and the
            // HashSet counts each window only once even if two ticks see it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var open in Application.OpenForms.Cast<Form>().Except(earlier).Where(f => f != form).ToList())
                {
                    messages.Add(open);
                    open.Close();
                }
            };
            try
            {
                form.Show();
                Application.DoEvents();
                var hardwareKey = Field<TextBox>(form, "txtHardware").Text;
                // The hardware key must be dash-separated groups of digits or capitals that end in
                // a group of at least three digits.
                Assert.Matches(new Regex("^([0-9A-Z]+-)+[0-9]{3,}$"), hardwareKey);

                var unlockKey = Field<TextBox>(form, "txtUnlockKey");
                // The handler is called through reflection with a null sender, and the key is set
                // directly in its box before each call.
                var register = form.GetType().GetMethod("cmdRegister_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                timer.Start();

                // An empty key is ignored without a message.
                unlockKey.Text = "";
                register.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Empty(messages);

                unlockKey.Text = "12345-ABCDE-67890-FGHIJ";
                register.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Single(messages);
                Assert.Equal(Color.Red, unlockKey.ForeColor);
                Assert.False(File.Exists(Path.Combine(dataPath, "License.key")));
                Assert.True(form.Visible);
            }
            finally
            {
                timer.Dispose();
                form.Dispose();
                ac.Controls.Filesystem.DataPathCommon = null;
                if (Directory.Exists(dataPath))
                    Directory.Delete(dataPath, true);
            }
        }
    }
}
