/*
 * Edits the printer's date tables, numbered 1 to 10 by the selectors, each holding seven weekday
 * strings and twelve month strings, on a week tab and a month tab. _dtab caches the tables
 * locally. nmWeek and nmMonth load a table from PrinterDriver, and the day and month selectors
 * pick the entry shown in the text box. Text-box edits go straight into the cached list and set
 * _changesMade. Pending edits are sent to the printer, or to every reachable member of each
 * printer group containing this controller, when another table is selected, when the tab changes
 * after a prompt, or on Apply. tableNr_loaded records which table the cached edits belong to, so
 * they are saved under the right number.
 */
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using TorviNor;
using TorviNor.Buttons;
using TorviNor.Others;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class DateTablesPanel : SubPanel
    {
        /// <summary>
        /// Set by the text-box handlers when an entry's text differs from the cached value; cleared
        /// after each save or table load.
        /// </summary>
        private bool _changesMade;
        /// <summary>
        /// One cached table per table number, indexed tableNr - 1; the parameterless constructor
        /// leaves it empty, so the index lookups below rely on the driver constructor having filled
        /// it.
        /// </summary>
        readonly List<PrinterDriver.DateTable> _dtab = new List<PrinterDriver.DateTable>();
        /// <summary>
        /// Number of the table whose data the cache currently holds for editing; -1 means none,
        /// which stops the table-selector handlers from saving.
        /// </summary>
        private int tableNr_loaded = -1;

        #region constructor

        public DateTablesPanel()
        {
            InitializeComponent();
        }

        public DateTablesPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();

            // The 11 tables start with empty lists, so text-box edits are not stored until a table
            // with entries is loaded, because the handlers check the list length first.
            for (var i = 0; i < 11; i++)
                _dtab.Add(new PrinterDriver.DateTable() { Day = new List<string>(), Month = new List<string>() });

            SetTranslation();
        }

        #endregion

        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrDateTables;
            label1.Text = NGResource.StrDateTables;
            tabWeek.Text = NGResource.StrWeekTables;
            tabMonth.Text = NGResource.StrMonthsTables;
            labTable.Text = NGResource.StrTable;
            labTable1.Text = NGResource.StrTable;
            cmdApply.ControlText = NGResource.StrApply;
        }

        #region Load

        /// <summary>
        /// Only table 1 is fetched, since both table selectors start at 1; RefreshValues then fills
        /// the labels and text boxes from it.
        /// </summary>
        private void PrintDelayPanel_Load(object sender, EventArgs e)
        {
            if(PrinterDriver != null)
                _dtab[0] = PrinterDriver.RequestDateTable(1);

            RefreshValues();
            touchKeyboard1.Visible = Program.Touch;
            touchKeyboard1.BackColor = BackColor;
            touchKeyboard1.SetColor();
        }

        #endregion

        #region RefreshValues

        /// <summary>
        /// Calls both entry-selector handlers directly to redraw the day and month labels and text
        /// boxes from the currently selected cached tables.
        /// </summary>
        private void RefreshValues()
        {
            numericUpDownWeek_ValueChanged(this, null);
            numericUpDownMonth_ValueChanged(this, null);
        }

        #endregion

        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;

            // Pushes both text boxes into the tables again, then saves and clears _changesMade.
            txtWeekdayValue_TextChanged(this, null);
            txtMonthValue_TextChanged(this, null);
            SaveChanges(true);
            _changesMade = false;
            
            cmdApply.Enabled = true;
        }

        /// <summary>
        /// Sends cached table tableNr (1-based). Returns false if any group member fails the
        /// connection check or an exception occurs; a member that fails the check is skipped and
        /// the rest still receive the table.
        /// </summary>
        private bool SaveChanges(int tableNr)
        {
            var retVal= true;
            try
            {
                if (FormController.Printer.GroupControllers.Count > 0)
                {
                    foreach (var formController in FormController.Printer.GroupControllers)
                    {
                        // Only groups that include this panel's own controller are written.
                        if (!formController.Printer.Group.Contains(FormController)) continue;
                        foreach (var controller in formController.Printer.Group)
                        {
                            if (!PrinterGroup.CheckGroupConnection(controller))
                                retVal= false;
                            else
                            {
                                controller.Driver.SetDateTable(tableNr, _dtab[tableNr - 1]);
                                LogManager.GetInstance().AppendLogEntry("setDateTables " + tableNr, "AppLog",
                                    controller.Printer.PrinterName, true);
                            }
                        }
                    }
                }
                else
                {
                    FormController.Driver.SetDateTable(tableNr, _dtab[tableNr - 1]);
                    LogManager.GetInstance().AppendLogEntry("setDateTables " + tableNr, "AppLog",
                        FormController.Printer.PrinterName, true);
                }
            }
            catch (Exception ex)
            {
                // An exception stops sending to the remaining printers and makes the result false.
                retVal = false;
                Logger.Log(ex, "", this);
            }

            return retVal;
        }

        /// <summary>
        /// Saves the table selected on the visible tab: index 0 is the week tab and uses nmWeek,
        /// otherwise nmMonth. The confirmation appears only when applyReturn is true and the send
        /// succeeded.
        /// </summary>
        private void SaveChanges(bool applyReturn = false)
        {
            var tableNr = (int)nmMonth.Value;
            if (tabCommon.SelectedIndex == 0)
                tableNr = (int)nmWeek.Value;

            Cursor.Current = Cursors.WaitCursor;
            bool success = SaveChanges(tableNr);
            Cursor.Current = Cursors.Default;

            if (success & applyReturn)
                ShowMsgValueAssumed();

            Cursor.Current = Cursors.Default;
        }

        private void nmMonth_ValueChanged(object sender, EventArgs e)
        {
            // Edits belong to the previously loaded table, so they are sent under tableNr_loaded
            // before the cache entry for the new number is replaced.
            if (_changesMade && !(tableNr_loaded == -1))
                SaveChanges(tableNr_loaded);
            
            Cursor.Current = Cursors.WaitCursor;

            var dtab = PrinterDriver.RequestDateTable((int)nmMonth.Value);
            // A reply with an empty Month list leaves the cached table in place.
            if (dtab.Month.Count > 0) _dtab[(int)nmMonth.Value - 1] = dtab;
            RefreshValues();
            // Cleared after RefreshValues so refilling the text boxes does not count as an edit.
            _changesMade = false;

            tableNr_loaded = (int)nmMonth.Value;
            Cursor.Current = Cursors.Default;
        }

        private void nmWeek_ValueChanged(object sender, EventArgs e)
        {
            // Same order as nmMonth_ValueChanged, but the reply is kept only when its Day list is
            // non-empty.
            if (_changesMade && !(tableNr_loaded == -1))
                SaveChanges(tableNr_loaded);

            Cursor.Current = Cursors.WaitCursor;

            var dtab = PrinterDriver.RequestDateTable((int)nmWeek.Value);
            if (dtab.Day.Count > 0) _dtab[(int)nmWeek.Value - 1] = dtab;
            RefreshValues();
            _changesMade = false;

            tableNr_loaded = (int)nmWeek.Value;
            Cursor.Current = Cursors.Default;
        }

        private void numericUpDownMonth_ValueChanged(object sender, EventArgs e)
        {
            // Selector values 1 to 12 map to cases 0 to 11; for example value 3 gives case 2,
            // March, and the text box shows Month[2] of the table chosen by nmMonth.
            switch ((int)numericUpDownMonth.Value - 1)
            {
                case 0:
                    labMonth.Text = NGResource.StrJanuary;
                    break;
                case 1:
                    labMonth.Text = NGResource.StrFebruary;
                    break;
                case 2:
                    labMonth.Text = NGResource.StrMarch;
                    break;
                case 3:
                    labMonth.Text = NGResource.StrApril;
                    break;
                case 4:
                    labMonth.Text = NGResource.StrMay;
                    break;
                case 5:
                    labMonth.Text = NGResource.StrJune;
                    break;
                case 6:
                    labMonth.Text = NGResource.StrJuly;
                    break;
                case 7:
                    labMonth.Text = NGResource.StrAugust;
                    break;
                case 8:
                    labMonth.Text = NGResource.StrSeptember;
                    break;
                case 9:
                    labMonth.Text = NGResource.StrOctober;
                    break;
                case 10:
                    labMonth.Text = NGResource.StrNovember;
                    break;
                case 11:
                    labMonth.Text = NGResource.StrDecember;
                    break;
            }

            var month = _dtab[(int)(nmMonth.Value - 1)].Month;
            // When the cached list is too short, as for a table never loaded, the text box keeps
            // its previous text.
            if (month != null && month.Count > (int)(numericUpDownMonth.Value - 1))
                txtMonthValue.Text = month[(int)(numericUpDownMonth.Value - 1)];
        }

        private void numericUpDownWeek_ValueChanged(object sender, EventArgs e)
        {
            // Values run from 1 = Sunday to 7 = Saturday; value 2 shows Monday and Day[1].
            switch ((int)(numericUpDownWeek.Value - 1))
            {
                case 0:
                    labWeekDay.Text = NGResource.StrSunday;
                    break;
                case 1:
                    labWeekDay.Text = NGResource.StrMonday;
                    break;
                case 2:
                    labWeekDay.Text = NGResource.StrTuesday;
                    break;
                case 3:
                    labWeekDay.Text = NGResource.StrWednesday;
                    break;
                case 4:
                    labWeekDay.Text = NGResource.StrThursday;
                    break;
                case 5:
                    labWeekDay.Text = NGResource.StrFriday;
                    break;
                case 6:
                    labWeekDay.Text = NGResource.StrSaturday;
                    break;
            }

            var day = _dtab[(int)(nmWeek.Value - 1)].Day;
            if (day!= null && day.Count > (int)(numericUpDownWeek.Value - 1))
                txtWeekdayValue.Text = day[(int)(numericUpDownWeek.Value - 1)];
        }

        /// <summary>
        /// Writes the text into the cached entry at once; the printer receives it only on a later
        /// save.
        /// </summary>
        private void txtWeekdayValue_TextChanged(object sender, EventArgs e)
        {
            if (_dtab != null)
            {
                var day = _dtab[(int) (nmWeek.Value - 1)].Day;
                // If the list is too short, the text is not stored and _changesMade is left as it
                // was.
                if (day!= null && day.Count > (int)(numericUpDownWeek.Value - 1))
                {
                    // The flag stays set once any text differed from the stored one.
                    _changesMade |= day[(int)(numericUpDownWeek.Value-1)] != txtWeekdayValue.Text;
                    day[(int)(numericUpDownWeek.Value-1)] = txtWeekdayValue.Text;
                }
            }
        }

        private void txtMonthValue_TextChanged(object sender, EventArgs e)
        {
            if (_dtab != null)
            {
                var month = _dtab[(int) (nmMonth.Value - 1)].Month;
                if (month!= null && month.Count > (int)(numericUpDownMonth.Value - 1))
                {
                    // The flag stays set once any text differed from the stored one.
                    _changesMade |= month[(int)(numericUpDownMonth.Value-1)] != txtMonthValue.Text;
                    month[(int)(numericUpDownMonth.Value-1)] = txtMonthValue.Text;
                }
            }
        }

        /// <summary>
        /// Setting the other selector fires its ValueChanged only when the value differs, and that
        /// handler already saves pending edits and clears _changesMade, so the prompt appears only
        /// when both tabs were already on the same table. Example: week table 3 edited, month tab
        /// on 5; switching sets nmMonth to 3, table 3 is saved and reloaded, and no prompt follows.
        /// </summary>
        private void tabCommon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCommon.SelectedIndex != 0)
                nmMonth.Value = nmWeek.Value;
            else
                nmWeek.Value = nmMonth.Value;

            if (_changesMade)
            {
                var msg = new YesNoMessage(NGResource.StrQuestionApplyPrinters);
                if (msg.ShowDialog() == DialogResult.Yes)
                    SaveChanges();
            }
        }

        /// <summary>
        /// Overwrites all ten tables on the printer with empty strings, then reloads table 1.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            var msgReset =
                new YesNoMessage(NGResource.StrFactoryReset + Environment.NewLine + NGResource.StrDateTables + " / " +
                                 NGResource.StrWeekTables);
            if (msgReset.ShowDialog() == DialogResult.Yes)
            {
                // Both are reset so the selector changes below do not send a previously loaded
                // table.
                _changesMade = false;
                tableNr_loaded = -1;

                var _waitMessage = new WaitMessage(NGResource.StrPleaseWait, false);
                _waitMessage.Show();
                _waitMessage.Refresh();
                _waitMessage.TopMost = false;
                // DoEvents lets the wait message paint before the blocking sends.
                Application.DoEvents();

                for (var i = 0; i < 10; i++)
                {
                    var dtab = new PrinterDriver.DateTable()
                    {
                        Day = new List<string>() { "", "", "", "", "", "", "" },
                        Month = new List<string>() { "", "", "", "", "", "", "", "", "", "", "", "" }
                    };
                    _dtab[i] = dtab;

                    SaveChanges(i + 1);
                }

                // Each selector change fires its handler, which fetches the now-emptied tables.
                nmMonth.Value = 1;
                nmWeek.Value = 1;
                numericUpDownMonth.Value = 1;
                numericUpDownWeek.Value = 1;

                // Unlike the selector handlers, this replaces cache entry 0 even when the reply is
                // empty.
                if (PrinterDriver != null)
                    _dtab[0] = PrinterDriver.RequestDateTable(1);

                RefreshValues();
                _waitMessage.Close();                
            }
        }
    }
}
