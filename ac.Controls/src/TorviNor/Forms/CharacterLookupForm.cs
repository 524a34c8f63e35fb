using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ac.Controls.Properties;

namespace TorviNor.Forms
{
    /// <summary>
    /// The touch keyboard's character picker: one key for each character listed in the CharacterNames
    /// resource (lines "hex = decimal character"). A press sets SelectedChar and closes the picker.
    /// </summary>
    public class CharacterLookupForm : Form
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public CharacterLookupForm()
        {
            Text = "Unicode";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(620, 420);
            Controls.Add(panel);
            foreach (string line in (Resources.CharacterNames ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The code is the hexadecimal number before " = ".
                int sep = line.IndexOf(" = ", StringComparison.Ordinal);
                int code;
                if (sep <= 0 || !int.TryParse(line.Substring(0, sep).Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                    continue;
                var key = new Button { Text = ((char)code).ToString(), Size = new Size(44, 44), Tag = (char)code };
                key.Click += (s, e) =>
                {
                    SelectedChar = (char)((Button)s).Tag;
                    DialogResult = DialogResult.OK;
                };
                panel.Controls.Add(key);
            }
        }

        /// <summary>The character chosen; '\0' while none is.</summary>
        public char SelectedChar { get; private set; }
    }
}
