/*
 * Builds a 4x4 grid of fifteen keys in the constructor. CreateKey stores each key's output string
 * in its Tag and adds the key to the keys list. Key_Click reads that Tag back and passes it to
 * OnTouchPadEnter. ShowDot and ShowMinus hide or show the two keys found during layout, and
 * SetColor recolours every listed key from the pad's BackColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ac.Controls.Properties;

namespace TorviNor.Buttons
{
    /// <summary>
    /// The on-screen number pad: digits, an optional dot and minus, backspace and the cursor keys.
    /// A key press raises OnTouchPadEnter with the keys to send, in the form TouchKeyboard.SendKeys
    /// takes ("\b" for backspace, "{LEFT}" and "{RIGHT}" for the cursor); the keys never take focus,
    /// so the caller's text box keeps it.
    /// </summary>
    public class TouchNumPad : UserControl
    {
        public delegate void del_OnTouchPadEnter(string output);

        public event del_OnTouchPadEnter OnTouchPadEnter;

        private readonly List<FlexButton> keys = new List<FlexButton>();
        private readonly FlexButton cmdDot;
        private readonly FlexButton cmdMinus;
        private bool showDot = true;
        private bool showMinus = true;

        public TouchNumPad()
        {
            // Each of the four columns and rows takes 25%, so the keys grow and shrink with the
            // control.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4, BackColor = Color.Transparent };
            for (int i = 0; i < 4; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            }
            // Keys fill the grid row by row: index i goes to column i % 4, row i / 4. For example,
            // "-" at index 12 lands in column 0, row 3, and "." at index 14 in column 2, row 3.
            // Fifteen entries leave the last cell (column 3, row 3) empty.
            string[] layout = { "7", "8", "9", "\b", "4", "5", "6", "{LEFT}", "1", "2", "3", "{RIGHT}", "-", "0", "." };
            for (int i = 0; i < layout.Length; i++)
            {
                FlexButton key = CreateKey(layout[i]);
                table.Controls.Add(key, i % 4, i / 4);
                // Keeping these two keys lets ShowDot and ShowMinus reach them later; being
                // readonly, the fields can only be set here.
                if (layout[i] == ".") cmdDot = key;
                if (layout[i] == "-") cmdMinus = key;
            }
            Controls.Add(table);
            Size = new Size(320, 240);
        }

        private FlexButton CreateKey(string output)
        {
            var key = new FlexButton
            {
                Dock = DockStyle.Fill,
                CanGetFocus = false,
                IsSelectable = false,
                BackColor = Color.Transparent,
                Color = SystemColors.ActiveCaption,
                Color_Border = SystemColors.ControlDarkDark,
                Color_Disabled = SystemColors.InactiveCaption,
                Color_Hover = SystemColors.Highlight,
                Color_Selected = Color.FromArgb(255, 171, 63),
                CornerRadius = 12,
                FlatStyle = FlatStyle.Flat,
                Font = new Font("Tahoma", 14.25F),
                Margin = new Padding(3),
                Tag = output
            };
            // The backspace and cursor keys show an image, and every other key shows its output as
            // text.
            if (output == "\b") key.ButtonImage = Resources._001_23;
            else if (output == "{LEFT}") key.ButtonImage = Resources._001_27;
            else if (output == "{RIGHT}") key.ButtonImage = Resources._001_25;
            else key.ControlText = output;
            key.Click += Key_Click;
            // The keys list is what SetColor walks, so a key created without CreateKey would keep
            // its own colours.
            keys.Add(key);
            return key;
        }

        private void Key_Click(object sender, EventArgs e)
        {
            var key = (FlexButton)sender;
            // The Tag is the output string set in CreateKey; without a subscriber nothing is sent.
            OnTouchPadEnter?.Invoke((string)key.Tag);
            key.UnSelect();
        }

        /// <summary>Whether the decimal point key is shown.</summary>
        public bool ShowDot
        {
            get { return showDot; }
            // The chained assignment stores the value and applies it to the key's visibility in
            // one step.
            set { cmdDot.Visible = showDot = value; }
        }

        /// <summary>Whether the minus key is shown.</summary>
        public bool ShowMinus
        {
            get { return showMinus; }
            set { cmdMinus.Visible = showMinus = value; }
        }

        /// <summary>Gives the keys the pad's background colour, as TouchKeyboard.SetColor does.</summary>
        public void SetColor()
        {
            foreach (FlexButton key in keys)
            {
                key.BackColor = BackColor;
                // A transparent pad still gives the keys a transparent BackColor, but their flat
                // border and press colours fall back to ControlDark.
                Color flat = BackColor != Color.Transparent ? BackColor : SystemColors.ControlDark;
                key.FlatAppearance.BorderColor = flat;
                key.FlatAppearance.CheckedBackColor = flat;
                key.FlatAppearance.MouseDownBackColor = flat;
                key.FlatAppearance.MouseOverBackColor = flat;
            }
        }
    }
}
