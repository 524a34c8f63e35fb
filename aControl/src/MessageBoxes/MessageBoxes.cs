/*
 * Builds the program's modal message windows. MessageForm lays out a coloured title, the text and
 * a right-to-left row of buttons, and writes the text to the log under the window's type name.
 * Each subclass adds its buttons through AddButton, where a click sets the window's DialogResult
 * and closes it. The static ShowMessage helpers play a system sound and block in ShowDialog.
 * YesNoMessage.ShowMessage returns the closed window, so the caller reads the answer from its
 * DialogResult. The Info and Warning helpers can also log without showing anything.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using ac.aControl.NGResources;
using ac.Controls;
using TorviNor.Buttons;

namespace ac.aControl.MessageBoxes
{
    public delegate void delString(string text);
    public delegate void delBool(bool value);
    public delegate void delSetValue(int value);
    public delegate void delYesNoMessage(string text);
    public delegate void CloseDelegeate();

    /// <summary>
    /// The touch-sized message window that the message boxes share: a coloured title line, the
    /// text and up to three buttons along the bottom. Each message is also written to the log.
    /// </summary>
    public class MessageForm : Form
    {
        /// <summary>
        /// Protected so that subclasses can change them after the base constructor has run;
        /// YesNoMessageBig enlarges the message font this way.
        /// </summary>
        protected readonly Label labTitle = new Label();
        protected readonly Label labMessage = new Label();
        protected readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        protected MessageForm(string text, string title, Color titleColor)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.WhiteSmoke;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(580, 260);
            labTitle.Dock = DockStyle.Top;
            labTitle.Height = 36;
            labTitle.BackColor = titleColor;
            labTitle.ForeColor = Color.White;
            labTitle.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            labTitle.TextAlign = ContentAlignment.MiddleLeft;
            labTitle.Text = title;
            labMessage.Dock = DockStyle.Fill;
            labMessage.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            labMessage.TextAlign = ContentAlignment.MiddleCenter;
            labMessage.Text = text;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 70;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            // Docked controls are laid out from the last added to the first. The title therefore
            // takes the top and the button row the bottom before the message label fills what is
            // left; adding the fill label later would let it cover the others.
            Controls.Add(labMessage);
            Controls.Add(pnlButtons);
            Controls.Add(labTitle);
            // Runs for every window as it is built, with the subclass name as prefix, for example
            // "YesNoMessage: Save changes?".
            LogManager.GetInstance().AppendLogEntry(GetType().Name + ": " + text, "AppLog", "Program", true);
        }

        public string MessageText => labMessage.Text;

        /// <summary>Adds a button that closes the window with the given result; the first one added stands right.</summary>
        protected FlexButton AddButton(string text, DialogResult result)
        {
            // The name comes from the result, so the buttons are called cmdOK, cmdYes, cmdNo or
            // cmdCancel.
            var button = new FlexButton { ControlText = text, Size = new Size(160, 60), Name = "cmd" + result };
            button.Click += (s, e) =>
            {
                // The result is set before closing, so ShowDialog returns it and it can still be
                // read from the window afterwards.
                DialogResult = result;
                Close();
            };
            pnlButtons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Both null and an empty string select the fallback.
        /// </summary>
        protected static string Or(string text, string fallback)
        {
            return string.IsNullOrEmpty(text) ? fallback : text;
        }
    }

    public class InfoMessage : MessageForm
    {
        public InfoMessage(string text) : base(text, NGResource.StrInfo, Color.SteelBlue)
        {
            AddButton(NGResource.StrOK, DialogResult.OK);
        }

        /// <summary>Shows the message and waits for OK; with show false it is only logged.</summary>
        public static void ShowMessage(string text, bool show = true)
        {
            // Writes the same log line the constructor would, but builds no window and plays no
            // sound.
            if (!show)
            {
                LogManager.GetInstance().AppendLogEntry("InfoMessage: " + text, "AppLog", "Program", true);
                return;
            }
            SystemSounds.Asterisk.Play();
            new InfoMessage(text).ShowDialog();
        }
    }

    public class WarningMessage : MessageForm
    {
        public WarningMessage(string text) : base(text, NGResource.StrWarning, Color.DarkOrange)
        {
            AddButton(NGResource.StrOK, DialogResult.OK);
        }

        public static void ShowMessage(string text, bool show = true)
        {
            if (!show)
            {
                LogManager.GetInstance().AppendLogEntry("WarningMessage: " + text, "AppLog", "Program", true);
                return;
            }
            SystemSounds.Exclamation.Play();
            new WarningMessage(text).ShowDialog();
        }
    }

    public class ErrorMessage : MessageForm
    {
        public ErrorMessage(string text) : base(text, NGResource.StrError, Color.Firebrick)
        {
            AddButton(NGResource.StrOK, DialogResult.OK);
        }

        /// <summary>
        /// Unlike the info and warning helpers, this one has no logging-only mode and always shows
        /// the window.
        /// </summary>
        public static void ShowMessage(string text)
        {
            SystemSounds.Hand.Play();
            new ErrorMessage(text).ShowDialog();
        }
    }

    public class YesNoMessage : MessageForm
    {
        /// <summary>
        /// The empty strings make the full constructor fall back to the standard title and the
        /// words Yes and No.
        /// </summary>
        public YesNoMessage(string text) : this(text, "", "", "")
        {
        }

        /// <summary>Empty texts keep the standard title and the words Yes and No.</summary>
        public YesNoMessage(string text, string title, string yesText, string noText)
            : base(text, Or(title, NGResource.StrHint), Color.SteelBlue)
        {
            // Because the row runs right to left, No is added first and stands rightmost, with Yes
            // to its left.
            AddButton(Or(noText, NGResource.StrNo), DialogResult.No);
            AddButton(Or(yesText, NGResource.StrYes), DialogResult.Yes);
        }

        /// <summary>Shows the question (with an image beside it when one is given) and returns the closed window.</summary>
        public static YesNoMessage ShowMessage(string text, string title, string yesText, string noText, Image image = null)
        {
            SystemSounds.Question.Play();
            var message = new YesNoMessage(text, title, yesText, noText);
            // The picture is added last, so docking lays it out first and it takes the whole left
            // edge.
            if (image != null)
                message.Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = 96, SizeMode = PictureBoxSizeMode.Zoom });
            message.ShowDialog();
            // ShowDialog has returned by now, so the DialogResult of the returned window holds the
            // answer.
            return message;
        }
    }

    /// <summary>The question on a window as large as the screen.</summary>
    public class YesNoMessageBig : YesNoMessage
    {
        public YesNoMessageBig(string text) : base(text)
        {
            // Only the size is replaced here; the title, buttons and logging come from
            // YesNoMessage.
            Size = Screen.PrimaryScreen.WorkingArea.Size;
            labMessage.Font = new Font("Microsoft Sans Serif", 22F, FontStyle.Bold);
        }
    }

    public class YesNoCancelMessage : MessageForm
    {
        public YesNoCancelMessage(string text) : this(text, "", "", "")
        {
        }

        public YesNoCancelMessage(string text, string yesText, string noText) : this(text, yesText, noText, "")
        {
        }

        public YesNoCancelMessage(string text, string yesText, string noText, string cancelText)
            : base(text, NGResource.StrHint, Color.SteelBlue)
        {
            // The order of adding puts Cancel rightmost, then No, with Yes at the left.
            AddButton(Or(cancelText, NGResource.StrCancel), DialogResult.Cancel);
            AddButton(Or(noText, NGResource.StrNo), DialogResult.No);
            AddButton(Or(yesText, NGResource.StrYes), DialogResult.Yes);
        }

        /// <summary>The button that closed the window; None while it is open.</summary>
        public DialogResult Result => DialogResult;
    }

    /// <summary>Asks for a line of text; the answer stands in textBox1.</summary>
    public class InputMessage : MessageForm
    {
        /// <summary>
        /// Public so that the caller can read the answer after ShowDialog returns.
        /// </summary>
        public TextBox textBox1 = new TextBox();

        public InputMessage(string text) : base(text, NGResource.StrHint, Color.SteelBlue)
        {
            textBox1.Dock = DockStyle.Bottom;
            textBox1.Font = new Font("Microsoft Sans Serif", 16F);
            Controls.Add(textBox1);
            textBox1.BringToFront();
            AddButton(NGResource.StrCancel, DialogResult.Cancel);
            // AddButton returns the button, so OK can become the AcceptButton and Enter confirms
            // the entry.
            AcceptButton = AddButton(NGResource.StrOK, DialogResult.OK);
        }
    }
}
