/*
 * Modal text prompt used through getInputValue. That method builds the form, shows it and returns
 * the trimmed text after OK, or an empty string after Cancel. Callers therefore cannot tell a
 * cancel from an empty or blank entry. Enter and Escape act as the OK and Cancel buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ac.milaza.Forms.InputBox
{
    /// <summary>Asks for the name a printer backup is stored under on the hard disk.</summary>
    public class InputBox : Form
    {
        private readonly TextBox txtInput = new TextBox();

        public InputBox()
        {
            Text = ResourceLang.StrInput;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 150);
            TopMost = true;
            var label = new Label { Text = ResourceLang.StrNameBackup, Bounds = new Rectangle(10, 10, 400, 25) };
            txtInput.Bounds = new Rectangle(10, 40, 400, 30);
            txtInput.Font = new Font("Microsoft Sans Serif", 14.25F);
            var cmdOK = new Button { Text = ResourceLang.StrOK, DialogResult = DialogResult.OK, Bounds = new Rectangle(140, 95, 130, 40) };
            var cmdCancel = new Button { Text = ResourceLang.StrCancel, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(280, 95, 130, 40) };
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            Controls.AddRange(new Control[] { label, txtInput, cmdOK, cmdCancel });
        }

        /// <summary>The name typed in, trimmed; empty when the dialog was cancelled.</summary>
        public static string getInputValue()
        {
            using (var frm = new InputBox())
            {
                // The text is read before the using block disposes the form. Example: "  backup1 "
                // confirmed with OK returns "backup1", while whitespace alone returns an empty
                // string.
                return frm.ShowDialog() == DialogResult.OK ? frm.txtInput.Text.Trim() : string.Empty;
            }
        }
    }
}
