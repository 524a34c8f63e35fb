/*
 * Lets an operator enter a new value for one printer variable, either as literal text or as a
 * "#name" reference to a global variable that is resolved per printer. ShowDialog must be called
 * before the panel is shown: it stores the variable, normalises its length limits and fills the
 * labels. Load fills the combo box and attaches its change handlers. Continue (button or Return)
 * writes the resolved content to this printer or to every connected member of its group. It then
 * logs each write and hands control back to the parent panel, which is either a VariablePanel or a
 * VariablePanelGlobal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGResources;
using ac.aControl.NGResources.MessageBoxes;
using ac.Controls;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels
{
    partial class VariableInput : SubPanel
    {
                /// <summary>
                /// Static, so every instance shares it: it holds the last value typed into the SQL
                /// parameter prompt in cboInput_SelectedIndexChanged and pre-fills that prompt the
                /// next time.
                /// </summary>
                public static string lastInput = "";
        /// <summary>
        /// Used as the length limit when a variable reports no maximum, for NW and AP drivers, and
        /// whenever the input is a "#" reference.
        /// </summary>
        private const int MAXLENGTH = 255;
        /// <summary>
        /// The panel that opened this one. Its runtime type decides whether Continue calls the
        /// global or the normal set method, and which list is refreshed afterwards.
        /// </summary>
        private readonly SubPanel _parent;
        /// <summary>
        /// Set by ShowDialog; every handler below reads it, so ShowDialog has to run before the
        /// user can interact with the panel.
        /// </summary>
        private PrinterVariable _printerVariable;

        /// <summary>
        /// Builds only the controls; it sets no parent, driver or form controller.
        /// </summary>
        public VariableInput()
        {
            InitializeComponent();
        }

        public VariableInput(PrinterDriver driver, FormController formController, SubPanel parent)
            : base(driver, formController)
        {
            InitializeComponent();
            // The on-screen keyboard is shown only in touch mode and takes the panel's background
            // colour.
            touchKeyboard1.Visible = Program.Touch;
            touchKeyboard1.BackColor = BackColor;
            
            touchKeyboard1.SetColor();

            // Kept for the type checks in cmdContinue_Click.
            _parent = parent;

            // 53 - Serie...
            if (FormController != null &&FormController.Printer != null)
            {
                // For 53-series printers the min/max length row is hidden.
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
                {

                    pnlMinMax.Visible = false;
                }
            }

            // Runs last so the translated texts replace the designer defaults.
            SetTranslation();
        }


        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrVarInputPanel;
            labDecMax.Text = NGResource.StrMaxLength;
                    labDecMin.Text = NGResource.StrMinLength;
            // The resource text is stored without a colon, so one is appended for this label.
            labCurrentValue.Text = NGResource.StrCurrentValue + @":";
            labInputNewValue.Text = NGResource.StrInputNewValue;
            cmdContinue.ControlText = NGResource.StrContinue;
        }

        /// <summary>
        /// Shows the variable's current value and normalises its MaxLength in place on the passed
        /// object. Later steps override earlier ones, as traced in the comments below.
        /// </summary>
        public void ShowDialog(PrinterVariable ovar)
        {
            _printerVariable = ovar;
            cboInput.Text = ovar.Value;

            // If the variable is named "#X" and X is a global variable (compared trimmed and
            // case-insensitively), the input shows the reference "#X" instead of the raw value,
            // and its preview is displayed.
            if (Program.GlobalVariables &&File.Exists(Program.DefaultGlobalVariablesXml))
            {
                foreach (PrinterVariable variable in GlobalVariable.GetVariablesFromConnector(Program.DefaultGlobalVariablesXml, FormController.Printer))
                {
                    if (ovar.Name.Trim().ToLower(CultureInfo.InvariantCulture) == "#" + variable.Name.Trim().ToLower(CultureInfo.InvariantCulture))
                    {
                        cboInput.Text = "#" + variable.Name;
                        ShowPreview();
                        break;
                    }
                }
            }
            // Lets the current value always fit. Example: Value "ABCDEFGHIJKL" (12 chars) with
            // MaxLength 10 raises MaxLength to 12.
            if (ovar.Value.Length > ovar.MaxLength)
                ovar.MaxLength = ovar.Value.Length;

            if (FormController != null && FormController.Driver != null)
            {
                // NW and AP drivers get the fixed 255 limit, regardless of what the variable
                // reports.
                if ((PrinterDriver).GetType() == typeof(NGLibrary.NWModels.NwPrinterDriver) ||
                    (FormController.Driver).GetType() == typeof(NGLibrary.APModels.APCPrinterDriver))
                {
                    // Bei NW und AP Drucker erlauben wir alles.
                    ovar.MaxLength = MAXLENGTH;
                }
            }

            // A MaxLength of 0 means no limit was reported, so 255 is used.
            if (ovar.MaxLength == 0)
            {
                // 255 = Zeilenlänge 
                ovar.MaxLength = MAXLENGTH;
            }

            // MaxLength must not be smaller than MinLength.
            if (ovar.MinLength > ovar.MaxLength)
            {
                // Example: MinLength 20 with MaxLength 12 gives MaxLength 20.
                ovar.MaxLength = ovar.MinLength;
            }

            // Falls back to the variable name when there is no prompt, but names starting with
            // "_rpl_" leave the label empty.
            lblName.Text = ovar.Prompt;
            if (lblName.Text == "")
            {
                if (!ovar.Name.StartsWith("_rpl_"))
                {
                    lblName.Text = ovar.Name;
                }
            }
            // cboInput_KeyDown later toggles this between the variable's limit and 255, depending
            // on whether the text starts with "#".
            cboInput.MaxLength = ovar.MaxLength;
            PanelTitle = ovar.Name;
            // Formatted with three digits, e.g. 5 shows as "005".
            labMin.Text = ovar.MinLength.ToString("000");
            labMax.Text = ovar.MaxLength.ToString("000");
            labVarName.Text = ovar.Value;
        }

        /// <summary>
        /// FillGlobalVariables also attaches the TextChanged and SelectedIndexChanged handlers.
        /// Until Load runs, text set by ShowDialog does not trigger ShowPreview, which is why
        /// ShowDialog calls it directly.
        /// </summary>
        private void VariableInput_Load(object sender, EventArgs e)
        {
            FillGlobalVariables();

            cboInput.Focus();
            cboInput.SelectAll();
        }

        /// <summary>
        /// Resolves the input with GetGlobalVariableContent, so a "#name" becomes that global's
        /// content and plain text passes through. It writes the result and logs it. On success it
        /// advances the parent panel; on failure it shows an error and the panel stays open.
        /// </summary>
        private void cmdContinue_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool success = true;
            String logString = "setVariableContent";
            // Only the log prefix differs here; the same type test later chooses the set method.
            if (_parent.GetType() == typeof(VariablePanelGlobal))
            {
                logString = "setGlobalVariableContent";
            }

            // Group mode: for every group controller whose group contains this form controller,
            // each member that passes CheckGroupConnection gets its own resolved content. Members
            // that fail the connection check are skipped silently and do not affect success.
            if (FormController != null && FormController.Printer != null && FormController != null && FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (var ifc in FormController.Printer.GroupControllers)
                {
                    if (ifc.Printer.Group.Contains(FormController))
                    {
                        foreach (var fc in ifc.Printer.Group)
                        {
                            if (PrinterGroup.CheckGroupConnection(fc))
                            {
                                var cont = GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable,Program.DefaultGlobalVariablesXml, fc.Printer);
                                if (_parent.GetType() == typeof(VariablePanelGlobal))
                                {
                                    // Because of &&, once success is false the global write is not
                                    // called for the remaining members.
                                    success = success && fc.Driver.SetGlobalVariableContent(_printerVariable.FullName, cont);
                                }
                                else
                                {
                                    var singleSuccess = false;
                                    // Up to three attempts per member. The 500 ms sleep follows
                                    // every attempt, including a successful one, so each member
                                    // adds at least half a second.
                                    for (int i = 0; i < 3; i++)
                                    {
                                        singleSuccess = fc.Driver.SetVariableContent(_printerVariable.FullName, cont, "");
                                        Thread.Sleep(500);
                                        if (singleSuccess)
                                        {
                                            break;
                                        }
                                    }
                                    success &= singleSuccess;
                                }

                                // When resolution changed the text, the log keeps both forms, e.g.
                                // input "#Batch" resolving to "A17" logs "setVariableContent
                                // <FullName> = (#Batch) A17".
                                if (cboInput.Text == cont)
                                {
                                    ac.Controls.LogManager.GetInstance().AppendLogEntry(logString + " " + _printerVariable.FullName + " = " + cont, "AppLog", fc.Printer.PrinterName, true);
                                }
                                else
                                {
                                    ac.Controls.LogManager.GetInstance().AppendLogEntry(logString + " " + _printerVariable.FullName + " = (" + cboInput.Text + ") " + cont, "AppLog", fc.Printer.PrinterName, true);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Single-printer mode, used when there is no group. It writes once through this
                // panel's PrinterDriver with no retry.
                if (FormController != null)
                    if (FormController.Printer != null)
                    {
                        var cont = GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable, Program.DefaultGlobalVariablesXml, FormController.Printer);
                        if (_parent.GetType() == typeof(VariablePanelGlobal))
                        {
                            success = PrinterDriver.SetGlobalVariableContent(_printerVariable.FullName, cont);
                        }
                        else
                        {
                            success = PrinterDriver.SetVariableContent(_printerVariable.FullName, cont, "");
                        }

                        if (cboInput.Text == cont)
                        {
                            ac.Controls.LogManager.GetInstance().AppendLogEntry(logString + " " + _printerVariable.FullName + " = " + cont, "AppLog", FormController.Printer.PrinterName, true);
                        }
                        else
                        {
                            ac.Controls.LogManager.GetInstance().AppendLogEntry(logString + " " + _printerVariable.FullName + " = (" + cboInput.Text + ") " + cont, "AppLog", FormController.Printer.PrinterName, true);
                        }
                    }
            }

            if (!success)
            {
                ShowErrorMsg(Environment.NewLine + NGResource.StrError + @" (" + NGResource.StrVarContent + @")");
            }
            else
            {
                Cursor.Current = Cursors.Default;
                Application.DoEvents();
                // After a normal variable is set, the parent moves to the next variable. When none
                // is left, FormatReady runs behind a topmost wait message.
                if (_parent.GetType() == typeof(VariablePanel))
                {
                    var panel = (VariablePanel)_parent;
                    panel.RefreshVariableList();
                    if (!panel.ShowNext())
                    {
                        if (FormController != null && FormController.Driver != null)
                        {
                            var wait = new WaitMessage(NGResource.StrPleaseWait,false,null);

                            wait.Show();
                            wait.Refresh();
                            wait.BringToFront();
                            wait.TopMost = true;
                            Application.DoEvents();
                            FormController.FormatReady();
                            wait.Close();
                        }
                    }
                }
                if (_parent.GetType() == typeof(VariablePanelGlobal))
                {
                    var panel = (VariablePanelGlobal)_parent;
                    panel.RefreshVariableList();
                    // For global variables, when no next one is shown, the form goes back unless
                    // the panel is showing all variables or has finished. In that case navigation
                    // is reset, and a fresh VariablePanelGlobal opens only if the password check
                    // passes.
                    if (!panel.ShowNext())
                    {
                        if (FormController != null && FormController.Form != null)
                        {
                            if (!panel.IsShowingAll && !panel.IsFinished)
                            {
                                FormController.Form.GoBack();
                            }
                            else
                            {
                                FormController.Form.InitializeNavigation();
                                var varPassword = new Guid("3487b21e-60ad-48ba-8418-1993c36808e1");
                                if (Password.CheckPassword(varPassword, false))
                                {
                                    FormController.SetFormScreen(new VariablePanelGlobal(PrinterDriver, FormController), false);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void cboInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs before the pressed key is applied, so the limit follows the text as it was
            // before this keystroke: 255 for a "#" reference, otherwise the variable's own
            // MaxLength.
            if (cboInput.Text.Length > 0 && cboInput.Text.StartsWith("#"))
            {
                cboInput.MaxLength = MAXLENGTH;
            }
            else
            {
                cboInput.MaxLength = _printerVariable.MaxLength;
            }
            // Return acts like the Continue button; the handler does not read its EventArgs, so
            // null is passed.
            if (e.KeyCode == Keys.Return)
            {
                cmdContinue_Click(this, null);
            }
        }

        private void cboInput_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Treats a selected "#" reference as a database lookup. When the preview content of that
        /// global variable is a SELECT statement, the statement is run and its results replace the
        /// combo box items.
        /// </summary>
        private void cboInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPreview();

            // Excel mappings named FormatVariables.xlsx are not handled here; cboInput_DropDown
            // loads them through FillacontrolMapping instead.
            if (!Program.DBUse || !AppConfig.GetInstance.DB_Use) return;

            if (Program.DBUse && AppConfig.GetInstance.DB_Use && AppConfig.GetInstance.DB_ConnectionString.ToLower().Contains("FormatVariables.xlsx".ToLower())) return;


            // Continues only when the text is a "#" reference, its preview label is visible, and
            // the preview starts with "select" (case-insensitive).
            if (!cboInput.Text.StartsWith("#", StringComparison.Ordinal) ||
                !lblGlobalContent.Text.ToLower(CultureInfo.InvariantCulture).StartsWith("select", StringComparison.Ordinal) ||
                !lblGlobalContent.Visible) return;

            if (AppConfig.GetInstance.DB_ConnectionString == "") return;

            var strSql = lblGlobalContent.Text;

            // A placeholder of the form "#name#" asks the user for a value. Example: input "#Lot"
            // with SQL containing "#Lot#" opens a prompt labelled "Lot:". The answer replaces the
            // placeholder, with single quotes doubled.
            if (strSql.Contains(cboInput.Text + "#"))
            {
                InputMessage input = new InputMessage(cboInput.Text.Replace("#", "") + ":");
                input.Refresh();
                input.TopMost = true;
                input.textBox1.Text = lastInput;
                input.textBox1.Focus();
                input.textBox1.SelectAll();
                input.ShowDialog();
                lastInput = input.textBox1.Text;
                strSql = strSql.Replace(cboInput.Text + "#", input.textBox1.Text.Replace("'", "''"));
            }



            // The wait message is closed on every path: before the error message when the
            // connection check fails, otherwise after the try block. Exceptions inside the try are
            // swallowed, so a failed query leaves the items unchanged.
            var wait = new WaitMessage(NGResource.StrPleaseWait, false, null);
            wait.Show();
            wait.Refresh();
            wait.TopMost = true;
            Application.DoEvents();
            

            try
            {
                string strConnToUse = AppConfig.GetInstance.DB_ConnectionString;
                var db = new Database(strConnToUse);
                if (Database.DoCheckConnection(strConnToUse))
                {
                    var items = GetItems(strSql);

                    // Clearing the text fires TextChanged, which hides the preview label. If
                    // exactly one row came back, that row becomes the input text.
                    cboInput.Text = "";
                    cboInput.Items.Clear();
                    var tmp = "";
                    foreach (var item in items)
                    {
                        cboInput.Items.Add(item);
                        tmp = item;
                    }
                    // Set first item if only one item is there.
                    if (items.Count() == 1) cboInput.Text = tmp;
                }
                else
                {
                    wait.Close();
                    ErrorMessage.ShowMessage(NGResource.StrError + @" " + NGResource.StrDataSource + @" " + db.Error.Message);
                    return;
                }
            }
            catch (Exception)
            {
            }

            wait.Close();
        }

        /// <summary>
        /// Returns the first column of the first result table as strings, skipping empty values.
        /// Exceptions are caught, so a failed query yields whatever was gathered, normally an empty
        /// list.
        /// </summary>
        private IEnumerable<string> GetItems(string sql)
        {
            List<string> returnItems = new List<string>();
            try
            {
                DataSet ds =  Database.GetSql(sql);

                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in ds.Tables[0].Rows)
                    {
                        if(!string.IsNullOrEmpty(dataRow[0].ToString()))
                            returnItems.Add(dataRow[0].ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            return returnItems;
        }

        private void cboInput_TextChanged(object sender, EventArgs e)
        {
            ShowPreview();
        }

        /// <summary>
        /// For a "#" reference, shows the resolved content of each connected group member joined by
        /// " | ", e.g. "A17 | A18", or the single printer's content when there is no group. For any
        /// other text the label is hidden, and that label is what cboInput_SelectedIndexChanged
        /// reads as SQL.
        /// </summary>
        public void ShowPreview()
        {
            if (cboInput.Text.StartsWith("#"))
            {
                var cont = "";
                if (FormController.Printer.GroupControllers.Count > 0)
                {
                    foreach (var ifc in FormController.Printer.GroupControllers)
                    {
                        if (ifc.Printer.Group.Contains(FormController))
                        {
                            foreach (var fc in ifc.Printer.Group)
                            {
                                if (PrinterGroup.CheckGroupConnection(fc))
                                {
                                    if (cont.Length > 0)
                                    {
                                        cont += " | ";
                                    }
                                    cont +=  GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable,Program.DefaultGlobalVariablesXml, fc.Printer);
                                }
                            }
                        }
                    }
                }
                else
                {
                    cont = GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable, Program.DefaultGlobalVariablesXml, FormController.Printer);
                }

                lblGlobalContent.Text = cont;
                lblGlobalContent.Visible = true;
            }
            else
            {
                lblGlobalContent.Visible = false;
            }
        }

        /// <summary>
        /// Items are loaded lazily on the first drop-down, and again whenever the list has been
        /// emptied.
        /// </summary>
        private void cboInput_DropDown(object sender, EventArgs e)
        {
            if (cboInput.Items.Count == 0)
            {
                // An Excel mapping source fills values from the sheet; otherwise the printer's own
                // global values plus the "#" references are listed.
                if (Program.DBUse && AppConfig.GetInstance.DB_Use && AppConfig.GetInstance.DB_ConnectionString.ToLower().Contains("FormatVariables.xlsx".ToLower()))
                {
                    FillacontrolMapping();
                }
                else FillGlobalVariables(true);
            }
        }

        private void FillacontrolMapping()
        {
            cboInput.Items.Clear();
            if (AppConfig.GetInstance.DB_ConnectionString == "") return;

            try
            {
                string strConnToUse = AppConfig.GetInstance.DB_ConnectionString;
                var db = new Database(strConnToUse);
                if (Database.DoCheckConnection(strConnToUse))
                {
                    // Selects the column named after the variable from the sheet named after the
                    // format, with "]" doubled inside brackets. Example: variable Lot and format
                    // Label1 give "select [Lot] from [Label1$]".
                    string strSQL = "select [" + _printerVariable.Name.Replace("]", "]]") + "] from [" + PrinterDriver.FormatName.Replace("]", "]]") + "$]";
                    var items = GetItems(strSQL);

                    cboInput.Text = "";
                    cboInput.Items.Clear();
                    var tmp = "";
                    foreach (var item in items)
                    {
                        cboInput.Items.Add(item);
                        tmp = item;
                    }
                    // Set first item if only one item is there.
                    if (items.Count() == 1) cboInput.Text = tmp;
                }
                else
                {
                    ErrorMessage.ShowMessage(NGResource.StrError + @" " + NGResource.StrDataSource + @" " + db.Error.Message);
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the items; when global variables are enabled and their XML exists, it lists them.
        /// With addPrinterGlobalVars set, the printer's global variable values come first. Then,
        /// only when IVIEWMode is empty, "#name" entries follow for every global variable in the
        /// XML.
        /// </summary>
        private void FillGlobalVariables(bool addPrinterGlobalVars = false)
        {
            cboInput.Items.Clear();
            if (Program.GlobalVariables && File.Exists(Program.DefaultGlobalVariablesXml))
            {
                if (addPrinterGlobalVars)
                {
                    if (PrinterDriver != null)
                    {
                        PrinterVariable[] printerGlobalVars = PrinterDriver.GlobalVariables;
                        if (printerGlobalVars != null)
                        {
                            foreach (PrinterVariable globalVariable in printerGlobalVars)
                            {
                                cboInput.Items.Add(globalVariable.Value);
                            }
                        }
                    }
                }

                if (Program.IVIEWMode.Length == 0)
                {
                    if (File.Exists(Program.DefaultGlobalVariablesXml))
                    {
                        List<PrinterVariable> globalVariables = GlobalVariable.GetVariablesFromConnector(Program.DefaultGlobalVariablesXml, FormController.Printer);
                        foreach (PrinterVariable globalVariable in globalVariables)
                        {
                            cboInput.Items.Add("#" + globalVariable.Name);
                        }
                    }
                }
            }

            // Detaching before attaching keeps exactly one subscription per handler, however often
            // this method runs.
            cboInput.TextChanged -= cboInput_TextChanged;
            cboInput.SelectedIndexChanged -= cboInput_SelectedIndexChanged;

            cboInput.TextChanged += cboInput_TextChanged;
            cboInput.SelectedIndexChanged += cboInput_SelectedIndexChanged;
        }
    }
}
