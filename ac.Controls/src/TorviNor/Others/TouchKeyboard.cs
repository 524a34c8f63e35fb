/*
 * Provides an on-screen touch keyboard that types into whichever control has focus. The 26
 * character buttons are filled from a list of charsets, and pressing one sends its text through
 * SendKeys, which uses Windows Forms SendKeys on Windows and starts xdotool on Linux. Charsets are
 * built once in the constructor from the detected layout and from Windows-1252 byte ranges.
 * CharsetIndex picks the top-level set, and Shift either steps the letters through lowercase,
 * one-shot uppercase and held uppercase or, on the numeric set, cycles its sub-pages. Shift state
 * is copied into the static Keyboardsettings so that a later instance starts with held shift
 * restored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ac;
using aControl = ac.aControl;
using ac.Controls;
using ac.Controls.Buttons.Others;
using ac.Controls.Properties;
using TorviNor.Buttons;
using TorviNor.Forms;

namespace TorviNor.Others
{
    public partial class TouchKeyboard : UserControl
    {
        #region fields

        /// <summary>
        /// Character buttons in charset order: indices 0–9 are the top row, 10–18 the second and
        /// 19–25 the third, so entry n of a charset lands on buttons[n].
        /// </summary>
        private readonly List<FlexButton> buttons = new List<FlexButton>(26);
        /// <summary>
        /// Top-level sets chosen by CharsetIndex. InitCharsets adds two of them, letters at 0 and
        /// the numeric set at 1, and each carries its extra pages in SubCharsets.
        /// </summary>
        private readonly List<TouchPadCharSet> Charsets = new List<TouchPadCharSet>(10);
        private int _charsetIndex;
        private bool _isHoldingShift;
        /// <summary>
        /// True while uppercase letters show. _isHoldingShift is also true when uppercase stays
        /// after a key is sent.
        /// </summary>
        private bool _isOnShift;
        /// <summary>
        /// Page of the numeric set's SubCharsets that the next Shift press shows. A value of -1
        /// stands for the base numeric set itself.
        /// </summary>
        private int _subsetIndex;
        public static KeyboardLayout CurrentKeyboardLayout { get; set; } = KeyboardLayout.QWERTZ;
        /// <summary>
        /// Snapshot of the shift and charset state, shared by all instances. The constructor reads
        /// only IsHoldingShift from it.
        /// </summary>
        public static CurrentKeyboardsettings Keyboardsettings;

        #endregion fields

        #region Properties

        /// <summary>
        /// Gets or sets the index of the currently selected charset.
        /// </summary>
        /// <value>The index of the charset.</value>
        public int CharsetIndex {
            get { return _charsetIndex; }
            // Values at or past Charsets.Count wrap to 0. With two charsets, incrementing from 1
            // gives 2, which is stored as 0.
            set {
                _charsetIndex = value;
                if (_charsetIndex >= Charsets.Count)
                    _charsetIndex = 0;
            }
        }

        public static string KeyboardScript { get; set; }
        public static bool UsePrivateFont { get; set; }

        /// <summary>
        /// True when the path separator is '/', which is taken to mean Linux. This selects xdotool
        /// instead of Windows Forms SendKeys.
        /// </summary>
        public static bool LinuxOS => Path.DirectorySeparatorChar == '/';

        #endregion Properties

        public TouchKeyboard()
        {
            InitializeComponent();

            registerDisplayableButtons();
            InitCharsets();
            displayCharset(CharsetIndex);

            // Restores held shift from a previous instance. On the letter set the first
            // ShiftClicked turns shift on and the second makes it held, which ends the loop.
            if (Keyboardsettings.IsHoldingShift)
                while (!_isHoldingShift)
                    ShiftClicked();
            SetColor();
            // On Linux the third row's panel is emptied, and shift, the seven letter keys and
            // backspace are added back in that order.
            if (Global.LinuxOS)
            {
                tableLayoutPanel4.Controls.Clear();
                tableLayoutPanel4.Controls.Add(cmdShift, 0, 0);
                tableLayoutPanel4.Controls.Add(btn_Y, 0, 0);
                tableLayoutPanel4.Controls.Add(btn_X, 0, 0);
                tableLayoutPanel4.Controls.Add(btn_C, 0, 0);
                tableLayoutPanel4.Controls.Add(btn_V, 0, 0);
                tableLayoutPanel4.Controls.Add(btn_B, 0, 0);
                tableLayoutPanel4.Controls.Add(btn_N, 0, 0);
                tableLayoutPanel4.Controls.Add(btn_M, 0, 0);
                tableLayoutPanel4.Controls.Add(cmdBack, 0, 0);
            }
        }

        /// <summary>
        /// Translates Windows SendKeys syntax into an xdotool command when on Linux with a script
        /// set. {RIGHT} and {LEFT} become key presses, and any other text is typed after one pair
        /// of outer braces is stripped. For example, "{(}" from flexButton1_Click becomes "(" and
        /// runs xdotool type "(". The process is started and not waited for. In every other case
        /// the text goes straight to Windows Forms SendKeys.
        /// </summary>
        public static void SendKeys(string output)
        {
            if (LinuxOS && KeyboardScript != "")
            {
                string exec = "";

                switch (output)
                {
                    case "{RIGHT}":
                        exec = "key Right";
                        break;

                    case "{LEFT}":
                        exec = "key Left";
                        break;

                    default:
                        {
                            if (output.StartsWith("{") && output.EndsWith("}")) output = output.Substring(1,output.Length-2);
                            exec = "type \"" + EscapeArgument(output) + "\"";
                        }
                        break;
                }

                Process p = new Process
                {
                    StartInfo =
                    {
                        FileName = "xdotool",
                        Arguments = exec,
                        UseShellExecute = false,
                        RedirectStandardError = false,
                        RedirectStandardInput = false,
                        RedirectStandardOutput = false
                    }
                };
                p.Start();
            }
            else
            {
                System.Windows.Forms.SendKeys.Send(output);
            }
        }

        /// <summary>
        /// Escapes text for use inside one double-quoted argument. Backslashes before a quote are
        /// doubled and the quote gets a backslash. Trailing backslashes are doubled so they don't
        /// escape the closing quote. Example: a"b\ becomes a\"b\\.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            var escaped = Regex.Replace(value, @"(\\*)""", "$1$1\\\"");
            return Regex.Replace(escaped, @"(\\+)$", "$1$1");
        }

        /// <summary>
        /// Gives every key the control's BackColor and uses that color for the flat border,
        /// checked, pressed and hover states, so a key's look doesn't change with its state. A
        /// transparent background uses SystemColors.ControlDark for those states instead.
        /// </summary>
        public void SetColor()
        {
            var Cmdbuttons = new List<FlexButton>(26);
            foreach (FlexButton btn in buttons)
                Cmdbuttons.Add(btn);

            Cmdbuttons.Add(cmdRight);
            Cmdbuttons.Add(flexButton28);
            Cmdbuttons.Add(cmdLeft);
            Cmdbuttons.Add(cmdNextCharSet);
            Cmdbuttons.Add(cmdBack);
            Cmdbuttons.Add(cmdShift);
            Cmdbuttons.Add(cmdUnicode);

            foreach (FlexButton btn in Cmdbuttons)
            {
                btn.BackColor = BackColor;
                if (BackColor != Color.Transparent)
                {
                    btn.FlatAppearance.BorderColor = BackColor;
                    btn.FlatAppearance.CheckedBackColor = BackColor;
                    btn.FlatAppearance.MouseDownBackColor = BackColor;
                    btn.FlatAppearance.MouseOverBackColor = BackColor;
                }

                else
                {
                    btn.FlatAppearance.BorderColor = SystemColors.ControlDark;
                    btn.FlatAppearance.CheckedBackColor = SystemColors.ControlDark;
                    btn.FlatAppearance.MouseDownBackColor = SystemColors.ControlDark;
                    btn.FlatAppearance.MouseOverBackColor = SystemColors.ControlDark;
                }
            }
        }

        #region private Methods

        /// <summary>
        /// Adds all buttons that can display stuff from the charset to the buttons list.
        /// </summary>
        private void registerDisplayableButtons()
        {
            // first row
            buttons.Add(flexButton1);
            buttons.Add(flexButton2);
            buttons.Add(flexButton3);
            buttons.Add(flexButton4);
            buttons.Add(flexButton5);
            buttons.Add(flexButton6);
            buttons.Add(flexButton7);
            buttons.Add(flexButton8);
            buttons.Add(flexButton9);
            buttons.Add(flexButton10);

            // second row
            buttons.Add(flexButton11);
            buttons.Add(flexButton12);
            buttons.Add(flexButton13);
            buttons.Add(flexButton14);
            buttons.Add(flexButton15);
            buttons.Add(flexButton16);
            buttons.Add(flexButton17);
            buttons.Add(flexButton18);
            buttons.Add(flexButton32);

            // third row
            buttons.Add(btn_Y);
            buttons.Add(btn_X);
            buttons.Add(btn_C);
            buttons.Add(btn_V);
            buttons.Add(btn_B);
            buttons.Add(btn_N);
            buttons.Add(btn_M);
        }

        /// <summary>
        /// Fills the buttons from top-level set p and blanks any buttons past its length. It labels
        /// cmdNextCharSet with the symbol of the set after p, wrapping to set 0 after the last one.
        /// The control is hidden while texts change and shown again at the end. Shift flags are not
        /// touched here.
        /// </summary>
        private void displayCharset(int p)
        {
            Visible = false;
            int count = 0;
            ClearButtons();
            while (count < Charsets[p].CharacterSets.Length && count < buttons.Count)
            {
                buttons[count].ControlText = Charsets[p].CharacterSets[count];
                count++;
            }
            if (p + 1 >= Charsets.Count)
                cmdNextCharSet.ControlText = Charsets[0].Symbol;
            else
                cmdNextCharSet.ControlText = Charsets[p + 1].Symbol;
            Visible = true;
        }

        /// <summary>
        /// Shows any charset, usually a sub-page. It stores the current state in Keyboardsettings
        /// first, so the snapshot holds the flags as they were before the changes below. On the
        /// numeric set all shift flags are cleared. On the letter set the shift key is shown
        /// selected only when shift is both on and held.
        /// </summary>
        private void displayCharset(TouchPadCharSet charset)
        {
            var i = 0;
            Keyboardsettings = new CurrentKeyboardsettings()
            {
                CharsetIndex = CharsetIndex,
                IsOnShift = _isOnShift,
                IsHoldingShift = _isHoldingShift
            };

            ClearButtons();
            while (i < charset.CharacterSets.Length && i < buttons.Count)
            {
                buttons[i].ControlText = charset.CharacterSets[i];
                i++;
            }
            if (CharsetIndex == 1)
                cmdShift.IsSelected = _isOnShift = _isHoldingShift = false;
            else
            {
                if (CharsetIndex == 0)
                    if (_isOnShift && _isHoldingShift)
                        cmdShift.IsSelected = true;
            }
        }

        /// <summary>
        /// Blanks all buttons so that a set with fewer entries leaves no text from the previous
        /// set.
        /// </summary>
        private void ClearButtons()
        {
            var i = 0;
            while (i < buttons.Count)
            {
                buttons[i].ControlText = "";
                i++;
            }
        }

        [DllImport("user32.dll")]
        private static extern int GetKeyNameText(int lParam, StringBuilder lpString, int cchSize);

        /// <summary>
        /// On Linux the layout comes from CurrentKeyboardLayout. On Windows it joins the key names
        /// for scan codes 16 to 21, with each code placed in bits 16–23 of lParam as GetKeyNameText
        /// reads it. InitCharsets compares the joined names with "AZERTY" and "QWERTY". Buf is
        /// overwritten by each call before being appended.
        /// </summary>
        private static string GetKeyboardLayout()
        {
            if (LinuxOS)
                return CurrentKeyboardLayout.ToString();
            
            {
                var KeyInfo = new StringBuilder();
                var Buf = new StringBuilder(64);
                for (var i = 0; i < 6; i++){
                    var redirectionCode = 16 + i;
                    var flags = redirectionCode << 16;

                    GetKeyNameText(flags, Buf, Buf.Capacity);
                    KeyInfo.Append(Buf);
                }

                return KeyInfo.ToString();
            }
        }

        /// <summary>
        /// Builds the letter set in the key order of the detected layout, with uppercase as its
        /// only sub-page. It then builds the numeric set with a Symbols page and "Spez." pages. Any
        /// other layout name, including QWERTZ and unrecognised Windows key names, gets the QWERTZ
        /// order.
        /// </summary>
        private void InitCharsets()
        {
            var Chars = new List<string>(26);
            string[] chars = null;
            var keyboardlayout = GetKeyboardLayout();
            // ToUpper makes the match case-insensitive. The enum's aliases share values, so its
            // ToString may return any of their spellings.
            if (keyboardlayout.ToUpper() == "AZERTY")
            {
                Charsets.Add(new TouchPadCharSet("a-z", chars = new[] { "a", "z", "e", "r", "t", "y", "u", "i", "o", "p", "q", "s", "d", "f", "g", "h", "j", "k", "l", "m", "w", "x", "c", "v", "b", "n" }));
                Charsets[Charsets.Count - 1].SubCharsets.Add(new TouchPadCharSet("A-Z", chars = new[] { "A", "Z", "E", "R", "T", "Y", "U", "I", "O", "P", "Q", "S", "D", "F", "G", "H", "J", "K", "L", "M", "W", "X", "C", "V", "B", "N" }));
            }
            else
            {
                if (keyboardlayout.ToUpper() == "QWERTY")
                {
                    Charsets.Add(new TouchPadCharSet("a-z", chars = new[] { "q", "w", "e", "r", "t", "y", "u", "i", "o", "p", "a", "s", "d", "f", "g", "h", "j", "k", "l", "z", "x", "c", "v", "b", "n", "m" }));
                    Charsets[Charsets.Count - 1].SubCharsets.Add(new TouchPadCharSet("A-Z", chars = new[] { "Q", "W", "E", "R", "T", "Y", "U", "I", "O", "P", "A", "S", "D", "F", "G", "H", "J", "K", "L", "Z", "X", "C", "V", "B", "N", "M" }));
                }
                else
                {
                    Charsets.Add(new TouchPadCharSet("a-z", chars = new[] { "q", "w", "e", "r", "t", "z", "u", "i", "o", "p", "a", "s", "d", "f", "g", "h", "j", "k", "l", "y", "x", "c", "v", "b", "n", "m" }));
                    Charsets[Charsets.Count - 1].SubCharsets.Add(new TouchPadCharSet("A-Z", chars = new[] { "Q", "W", "E", "R", "T", "Z", "U", "I", "O", "P", "A", "S", "D", "F", "G", "H", "J", "K", "L", "Y", "X", "C", "V", "B", "N", "M" }));
                }
            }

            // The 17 characters for bytes 48–64, plus the nine added below, make 26 characters,
            // one per button.
            Chars.AddRange(getCharsetFromASCIIRange(48, 64));
            Chars.Add("+");
            Chars.Add("-");
            Chars.Add(")");
            Chars.Add("(");
            Chars.Add("~");
            Chars.Add("!");
            Chars.Add(".");
            Chars.Add(",");
            Chars.Add("/");

            Charsets.Add(new TouchPadCharSet("0123!?.", Chars.ToArray()));
            Chars.Clear();
            // The Symbols page also has 26 characters: 15 + 4 + 5 + 2. The range 91–96 yields five
            // because getCharsetFromASCIIRange drops "^".
            Chars.AddRange(getCharsetFromASCIIRange(33, 47));
            Chars.AddRange(getCharsetFromASCIIRange(60, 63));
            Chars.AddRange(getCharsetFromASCIIRange(91, 96));
            Chars.AddRange(getCharsetFromASCIIRange(123, 124));
            Charsets[Charsets.Count - 1].SubCharsets.Add(new TouchPadCharSet("Symbols", Chars.ToArray()));
            Chars.Clear();

            // The remaining characters from 125 to 255, minus the skipped byte values, are split
            // into pages named "Spez. 1", "Spez. 2" and so on.
            Chars.AddRange(getCharsetFromASCIIRange(125, 127));
            Chars.AddRange(getCharsetFromASCIIRange(128, 128));
            Chars.AddRange(getCharsetFromASCIIRange(130, 140));
            Chars.AddRange(getCharsetFromASCIIRange(142, 142));
            Chars.AddRange(getCharsetFromASCIIRange(145, 156));
            Chars.AddRange(getCharsetFromASCIIRange(158, 172));
            Chars.AddRange(getCharsetFromASCIIRange(174, 191));
            Chars.AddRange(getCharsetFromASCIIRange(192, 223));
            Chars.AddRange(getCharsetFromASCIIRange(224, 239));
            Chars.AddRange(getCharsetFromASCIIRange(240, 255));
            int i = 1;
            var j = 0;
            var num = 0;
            string[] subchar = new string[26];

            // Items that are blank after trimming are skipped. The first page takes 26 items. When
            // j passes 26, the page is stored and the current item starts a new page with j back
            // at 0, so later pages hold up to 27 items, matching their 27-slot arrays. The last
            // page, with unused slots left null, is added after the loop.
            foreach (var item in Chars)
            {
                if (item.Trim() != "")
                {
                    j++;
                    if (j > 26)
                    {
                        Charsets[Charsets.Count - 1].SubCharsets.Add(new TouchPadCharSet("Spez. " + i, subchar));
                        i++;
                        subchar = new string[27];
                        num = 0;
                        j = 0;
                    }
                    subchar[num] = item;
                    num++;
                }
            }
            Charsets[Charsets.Count - 1].SubCharsets.Add(new TouchPadCharSet("Spez. " + i, subchar));
        }

        /// <summary>
        /// Decodes each byte from from to to, inclusive, with Windows code page 1252. It returns
        /// one string per byte and leaves out any that decode to "^".
        /// </summary>
        private string[] getCharsetFromASCIIRange(int from, int to)
        {
            int page = 1252;
            var x = from;
            var res = new List<string>();

            while (x < (to + 1))
            {
                var oEncoding = Encoding.GetEncoding(page);
                var bArr = new byte[1] { 128 };
                var bValue = (byte)x;
                bArr[0] = bValue;
                var str = oEncoding.GetString(bArr);
                if (str != "^")
                    res.Add(str);
                x++;
            }

            return res.ToArray();
        }

        private void cmdShift_Click(object sender, EventArgs e)
        {
            ShiftClicked();
        }

        /// <summary>
        /// On the letter set, Shift cycles from off to on, which shows uppercase for one key, then
        /// from on to held, which keeps it, and from held back to off, which restores lowercase. On
        /// the numeric set each press shows the next page in the order base, Symbols, Spez. 1 and
        /// onward. It also labels the key with the page after that and returns to the base set
        /// after the last page.
        /// </summary>
        private void ShiftClicked()
        {
            Visible = false;
            if (_isOnShift && CharsetIndex == 0 && _isHoldingShift)
            {
                _isOnShift = false;
                cmdShift.IsSelected = false;
                displayCharset(_charsetIndex);
                _isHoldingShift = false;
            }
            else
            {
                if (_isOnShift && CharsetIndex == 0)
                {
                    _isHoldingShift = true;
                    cmdShift.IsSelected = true;
                }
                else
                {
                    if (CharsetIndex == 1)
                    {
                        // Trace with pages Symbols and Spez. 1 and _subsetIndex at 0: the label
                        // becomes "Spez. 1", Symbols is shown, and the index becomes 1. The next
                        // press labels the key with the base symbol, shows Spez. 1 and sets the
                        // index to -1.
                        cmdShift.ButtonImage = null;
                        if (_subsetIndex + 1 >= Charsets[CharsetIndex].SubCharsets.Count)
                            cmdShift.ControlText = Charsets[CharsetIndex].Symbol;
                        else
                            cmdShift.ControlText = Charsets[CharsetIndex].SubCharsets[_subsetIndex + 1].Symbol;

                        if (_subsetIndex == -1)
                            displayCharset(Charsets[CharsetIndex]);
                        else
                            displayCharset(Charsets[CharsetIndex].SubCharsets[_subsetIndex]);
                        _subsetIndex++;
                        if (_subsetIndex >= Charsets[CharsetIndex].SubCharsets.Count)
                            _subsetIndex = -1;
                    }
                    else
                    {
                        cmdShift.IsSelected = false;
                        if (CharsetIndex <= Charsets.Count)
                        {
                            _isOnShift = true;
                            displayCharset(Charsets[CharsetIndex].SubCharsets[0]);
                        }
                        cmdShift.IsSelectable = cmdShift.IsSelected = false;
                    }
                }
            }
            Visible = true;
            // Saves the final state so that a new instance can restore held shift.
            Keyboardsettings = new CurrentKeyboardsettings()
            {
                CharsetIndex = CharsetIndex,
                IsOnShift = _isOnShift,
                IsHoldingShift = _isHoldingShift
            };
        }

        /// <summary>
        /// Sends the pressed key's text. Parentheses are wrapped in braces because Windows Forms
        /// SendKeys treats them as grouping, and on Linux SendKeys strips the braces again.
        /// </summary>
        private void flexButton1_Click(object sender, EventArgs e)
        {
            if (sender != null && ((FlexButton)sender).ControlText != null)
            {
                SendKey(sender, ((FlexButton)sender).ControlText.Replace("(", "{(}").Replace(")", "{)}"));
               
            }
            else
            {
                var flex = (FlexButton)sender;
                flex.UnSelect();
            }
        }

        private void flexButton28_Click(object sender, EventArgs e)
        {
            SendKey(sender, " ");
        }

        /// <summary>
        /// On Windows, + ~ { } % are escaped or mapped because SendKeys gives them special meaning,
        /// and "+" is sent as the {ADD} key. Errors are logged, and the pressed key is unselected
        /// even when sending fails.
        /// </summary>
        private void SendKey(object sender, string sSend)
        {
            try
            {
                if (LinuxOS)
                {
                    SendKeys(sSend);
                }
                else
                {
                    if (sSend == "+")
                        System.Windows.Forms.SendKeys.Send("{ADD}");
                    else if (sSend == "~")
                        System.Windows.Forms.SendKeys.Send("{~}");
                    else if (sSend == "}")
                        System.Windows.Forms.SendKeys.Send("{}}");
                    else if (sSend == "{")
                        System.Windows.Forms.SendKeys.Send("{{}");
                    else if (sSend == "%")
                        System.Windows.Forms.SendKeys.Send("{%}");
                    else
                        System.Windows.Forms.SendKeys.Send(sSend);
                }

                // One-shot shift: after one key, lowercase letters return and the shift key is
                // cleared. Held shift stays.
                if (_isOnShift && !_isHoldingShift)
                {
                    displayCharset(CharsetIndex);
                    _isOnShift = cmdShift.IsSelected = false;
                    cmdShift.IsSelectable = cmdShift.IsSelected = false;
                }
            }
            catch (Exception exp)
            {
                aControl.Logger.Log(exp, "", this);
            }

            var flex = (FlexButton) sender;
            flex.UnSelect();
        }

        private void cmdNextCharSet_Click(object sender, EventArgs e)
        {
            DisplayNextCharSet();
        }

        /// <summary>
        /// Moves to the next top-level set, and the setter wraps past the end. It restarts the
        /// numeric page cycle at its first sub-page and restores the shift key's image, which the
        /// numeric cycle replaces with a text label.
        /// </summary>
        private void DisplayNextCharSet()
        {
            CharsetIndex++;
            _subsetIndex = 0;

            if (cmdNextCharSet.Text == "a-z")
                CharsetIndex = 0;

            if (cmdShift.ButtonImage == null)
            {
                cmdShift.ControlText = string.Empty;
                cmdShift.ButtonImage = Resources.Shift;
            }

            // Entering the numeric set drops any letter shift.
            if (CharsetIndex == 1)
                cmdShift.IsSelected = _isOnShift = _isHoldingShift = false;

            displayCharset(CharsetIndex);
        }

        private void cmdBack_Click(object sender, EventArgs e)
        {
            // Sends a backspace character.
            SendKeys('\b'.ToString());
        }

        private void cmdLeft_Click(object sender, EventArgs e)
        {
            SendKeys("{LEFT}");
        }

        private void cmdRight_Click(object sender, EventArgs e)
        {
            SendKeys("{RIGHT}");
        }

        /// <summary>
        /// Opens the character lookup dialog modally over the parent and types the chosen
        /// character. On Windows the character is wrapped in braces so SendKeys sends it literally,
        /// and {RIGHT} is sent before it.
        /// </summary>
        private void cmdUnicode_Click(object sender, EventArgs e)
        {
            var t = new CharacterLookupForm();
            t.ShowDialog(Parent);
            if (LinuxOS)
                SendKeys(t.SelectedChar.ToString(CultureInfo.InvariantCulture));
            else
                SendKeys("{RIGHT}{" + t.SelectedChar.ToString(CultureInfo.InvariantCulture) + "}");
        }

        #endregion private Methods

        /// <summary>
        /// Shift and charset state held in the static Keyboardsettings field.
        /// </summary>
        public struct CurrentKeyboardsettings
        {
            public bool IsOnShift;
            public bool IsHoldingShift;
            public int CharsetIndex;
        }

        /// <summary>
        /// The mixed-case and lowercase names are aliases with the same three values as the
        /// uppercase names.
        /// </summary>
        public enum KeyboardLayout
        {
            AZERTY = 0,
            QWERTY = 1,
            QWERTZ = 2,
            Azerty = AZERTY,
            Qwerty = QWERTY,
            Qwertz = QWERTZ,
            azerty = AZERTY,
            qwerty = QWERTY,
            qwertz = QWERTZ,
        }
    }
}
