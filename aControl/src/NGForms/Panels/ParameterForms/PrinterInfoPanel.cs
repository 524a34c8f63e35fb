/*
 * Shows a printer's pending errors as a list of buttons, a detail view for one error, and an
 * optional log tab. ShowInfo locks the driver, reads its pending error descriptions in (title,
 * description) pairs, and fills the designer's error buttons from the last control backwards.
 * Clicking a button puts its title and description into the detail box, where the hint button can
 * swap in help text. Reset clears errors on the driver, logs each shown entry, updates a hosting
 * PrinterForm's navigation bar and rebuilds the list. enableRestore is set only around the PreLoad
 * call in the Load handler, so the restore prompt can appear only then.
 */
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.Controls.Buttons;
using ac.Controls.Buttons.Others;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using TorviNor.Buttons;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class PrinterInfoPanel : SubPanel
    {

      #region  delegates

      /// <summary>
      /// Lets ShowInfo re-post itself to the UI thread through BeginInvoke.
      /// </summary>
      public delegate void DelShowInfo(bool init);

      #endregion

      #region  fields

      /// <summary>
      /// Caret offset into rtfLog used by moveListCursor; it is kept across log reloads and clamped
      /// on each move.
      /// </summary>
      private int _currentPos;
      private bool _details;
      /// <summary>
      /// True only while PrinterInfoPanel_Load runs PreLoad; gates the restore prompt at the end of
      /// ShowInfo.
      /// </summary>
      private bool enableRestore;
      /// <summary>
      /// Last non-empty joined pending error text, compared by ButtonsChanged.
      /// </summary>
      private string _allErrortext = "";
      /// <summary>
      /// Title, newline and description of the last clicked error button; cmdDetails_Click parses
      /// its number and restores it when the hint is toggled off.
      /// </summary>
      private string _currentError = "";

      #endregion

      #region  constructors

      public PrinterInfoPanel()
      {
        this.InitializeComponent();
      }

      public PrinterInfoPanel(NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController)
      {
        this.InitializeComponent();
        this.SetTranslation();
      }

      #endregion

      #region  overloads

      /// <summary>
      /// The one-time setup shows the button list, hides the detail view, and drops the log tab
      /// when logging is off.
      /// </summary>
      public override void PreLoad()
      {
        if (!this.preLoad_complete)
        {
          this.panelDetail.Visible = false;
          this.panelErrorButtons.Visible = true;
          if (!AppConfig.GetInstance.UseLogging)
            if (this.tabErrorLog != null)
              this.tabError.TabPages.Remove(this.tabErrorLog);
        }

        // The flag is set only once a FormController exists, so the setup repeats on every call
        // until then.
        this.preLoad_complete = this.FormController != null;
        // init = true forces a rebuild even when the APC driver reports unchanged errors.
        this.ShowInfo(true);
      }

      public override void Refresh()
      {
        // Passes false, so for an APCPrinterDriver the list is rebuilt only when ButtonsChanged
        // reports new text.
        this.ShowInfo(false);
      }

      public sealed override void SetTranslation()
      {
        this.PanelTitle            = NGResource.StrErrorList;
        this.tabCurrentErrors.Text = NGResource.StrOutstandingErrors;
        this.tabErrorLog.Text      = NGResource.StrErrorLog;
        this.cmdBackToList.ControlText = NGResource.StrBackToErrorlist;
        this.cmdReset.ControlText      = NGResource.StrErrorReset;
        this.cmdDetails.ControlText    = NGResource.StrHint;
      }

      #endregion

      #region  methods

      /// <summary>
      /// Compares the joined pending error texts of the driver with the cached value; an empty result
      /// never counts as a change and keeps the cache.
      /// </summary>
      public bool ButtonsChanged()
      {
        string newErrorText = "";
        string[] pendingErrors = this.PrinterDriver != null ? this.PrinterDriver.PendingErrorDescriptions() : null;
        if (pendingErrors != null) newErrorText = string.Join(Environment.NewLine, pendingErrors);

        if (this._allErrortext != newErrorText && newErrorText != "")
        {
          this._allErrortext = newErrorText;
          return true;
        }
        else
          return false;
      }

      public void ShowInfo(bool init)
      {
        // Receives the title of a pair containing "[2004]", and only for an APCPrinterDriver on
        // the 53, APC or LORVENEX series. When several titles match, the last one wins.
        string error_23 = "";
        if (this.InvokeRequired)
        {
          // BeginInvoke returns at once, so this call reaches the restore check with error_23
          // still empty and shows no prompt.
          this.BeginInvoke(new DelShowInfo(this.ShowInfo), new object[] {init});
        }
        else
        {
          var restorePixSize = false;
          // The check compares exact types, so a subclass of APCPrinterDriver does not take this
          // path.
          if (this.FormController.Driver != null && this.FormController.Driver.GetType() == typeof(APCPrinterDriver))
          {
            restorePixSize = true;
            // For this driver a refresh only rebuilds when the driver's pending error texts differ from
            // the last ones cached; init forces a rebuild.
            if (!init && !this.ButtonsChanged()) return;
          }

          // Returns to the list view before rebuilding it. Hiding every button next keeps no stale
          // entries from a longer earlier list.
          this.cmdBackToList_Click(this, null);
          this.tabError.SelectedTab = this.tabCurrentErrors;
          foreach (Control control in this.panelErrorButtons.Controls)
            control.Visible = false;
          try
          {
            if (this.FormController.Printer != null) this.lbName.Text = this.FormController.Printer.PrinterName;
            if (this.PrinterDriver != null)
              lock (PrinterDriver)
              {
                this.lbPrinterDescription.Text = PrinterDriver.PrinterDescription;
                string[] errors = this.PrinterDriver.PendingErrorDescriptions();
                if (errors != null)
                {
                  // Each loop pass consumes two array entries, title then description. errors
                  // therefore needs at least twice PendingErrorsCount entries, or the exception is
                  // logged and the buttons filled so far stay shown.
                  int iPE = this.PrinterDriver.PendingErrorsCount;
                  int iError = -1;
                  for (int i = 0; i < iPE; i++)
                  {
                    string err_err, err_desc;

                    if (this?.FormController.Printer != null &&
                        (this.FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
                         this.FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series ||
                         this.FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series))
                    {
                      this.cmdDetails.Visible = false;
                      err_err  = errors[++iError];
                      err_desc = errors[++iError];
                      if (restorePixSize)
                        if (err_err.Contains("[2004]"))
                          error_23 = err_err;
                    }
                    else
                    {
                      this.cmdDetails.Visible = true;
                      // Characters 1 to 3 of the raw title are the error number. For example,
                      // "[123]..." gives "123", and the title is rebuilt as "[123] " plus the
                      // driver's description for 123.
                      var err_number = errors[++iError].Substring(1, 3);

                      err_err  = "[" + err_number + "] " + this.PrinterDriver.ErrorDescription(err_number);
                      err_desc = errors[++iError];
                    }

                    // Buttons are filled from the last control backwards. With eight controls,
                    // error 0 goes to index 7 and error 1 to index 6. From the ninth error on the
                    // index is negative, and the error is skipped.
                    var viewButtonNumber = this.panelErrorButtons.Controls.Count - i - 1;
                    if (viewButtonNumber >= 0 && this.panelErrorButtons.Controls.Count > viewButtonNumber)
                    {
                      ((FlexButton) this.panelErrorButtons.Controls[viewButtonNumber]).ControlText =
                        err_err;
                      this.panelErrorButtons.Controls[viewButtonNumber].Tag  = err_desc;
                      ((FlexButton) this.panelErrorButtons.Controls[viewButtonNumber]).Visible  = true;
                      this.panelErrorButtons.Controls[viewButtonNumber].Enabled = true;
                      // Removing the handler before adding it keeps one handler per button across
                      // repeated rebuilds.
                      this.panelErrorButtons.Controls[viewButtonNumber].Click -= this.cmdError_Click;
                      this.panelErrorButtons.Controls[viewButtonNumber].Click += this.cmdError_Click;
                    }
                  }
                }
              }
          }
          catch (Exception e)
          {
            Logger.Log(e, "", this);
          }
        }

        // The prompt needs all of these: the load phase, a [2004] title seen above, a driver, and
        // a form that is still initializing.
        if (this.enableRestore && error_23 != "" && this.FormController.Driver != null &&
            this.FormController.Form != null && this.FormController.Form.IsInitializing)
        {
          var msg = new YesNoMessage(error_23 + Environment.NewLine + NGResource.StrRestore +
                                     NGResource.StrConfiguration + "?", "", "", "");
          if (msg.ShowDialog() == DialogResult.Yes)
          {
            var id = Guid.Parse("b373f173-484a-423c-97ea-8bc8d943c679");
            // If the password check fails, the method returns and the screen is not switched.
            if (!Password.CheckPassword(id, false)) return;
            this.FormController.SetFormScreen(new RestorePanel(this.PrinterDriver, this.FormController), false);
          }
        }
      }

      /// <summary>
      /// Also called directly from ShowInfo with null arguments. It clears the hint toggle so the
      /// next error opens showing its own text.
      /// </summary>
      private void cmdBackToList_Click(object sender, EventArgs e)
      {
        this._details               = false;
        this.cmdDetails.IsSelectable = this._details;
        this.cmdDetails.IsSelected   = this._details;
        this.panelDetail.Visible    = false;
        this.panelErrorButtons.Visible = true;
      }

      private void cmdError_Click(object sender, EventArgs e)
      {
        // Tag holds the description that ShowInfo stored with the button.
        this._currentError 
          = ((FlexButton)sender).ControlText 
          + Environment.NewLine 
          + ((FlexButton)sender).Tag;
        this.labDetail.Text        = this._currentError;
        this.panelDetail.Visible   = true;
        this.panelErrorButtons.Visible = false;
      }

      private void cmdReset_Click(object sender, EventArgs e)
      {
        this.panelDetail.Visible = false;
        this.panelErrorButtons.Visible = true;
        this.PrinterDriver.ResetError();
        // Each still-visible button is hidden and logged under PrinterName + "_Error", one of the
        // two keys the log tab reads.
        foreach (Control control in this.panelErrorButtons.Controls)
          if (control.Visible)
          {
            control.Visible = false;
            LogManager.GetInstance().AppendLogEntry("Reset: " + control.Text,
                                                    "AppLog",
                                                    this.FormController.Printer.PrinterName + "_Error",
                                                    true);
          }

        InfoMessage.ShowMessage(NGResource.MsgErrorReset, AppConfig.GetInstance.Service);

        // First clears the error flag on the navigation bar. It is set again below if the driver's
        // ErrorStatus still parses above zero.
        if (this.ParentForm != null && this.ParentForm is PrinterForm)
        {
          var pf = (PrinterForm) this.ParentForm;
          pf.SetNavigationBarIsOnErrorStatus(false);
        }

        var error = this.PrinterDriver.ErrorStatus;
        if (Functions.Val(error) > 0)
          if (this.ParentForm != null && this.ParentForm is PrinterForm)
          {
            var pf = (PrinterForm) this.ParentForm;
            pf.SetNavigationBarIsOnErrorStatus(true);
          }

        // Forces a full rebuild, bypassing the APC change check.
        this.ShowInfo(true);
      }

      private void cmdDetails_Click(object sender, EventArgs e)
      {
        this._details               = !this._details;
        this.cmdDetails.IsSelectable = this._details;
        this.cmdDetails.IsSelected   = this._details;
        if (this._details)
        {
          // The APC series always shows help entry 100. Other series look up the current error's
          // number and fall back to entry 100 when that lookup yields empty text.
          if (this.FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series)
          {
            this.labDetail.Text = this.GetDetailedErrorMessage(100);
          }
          else
          {
            this.labDetail.Text = this.GetDetailedErrorMessage(this.GetErrorNumber(this._currentError));
            if (this.labDetail.Text == "")
              this.labDetail.Text = this.GetDetailedErrorMessage(100);
          }
        }
        else
        {
          this.labDetail.Text = this._currentError;
        }
      }

      private int GetErrorNumber(string sCurrentError)
      {
        var sError = "";

        if (sCurrentError.Contains("]"))
          try
          {
            // Takes the text before the first "]" and strips "[". For example, "[123] Jam" gives
            // "123", then 123.
            sError = Regex.Split(sCurrentError, "]")[0].Replace("[", "");
          }
          catch (Exception e)
          {
            Logger.Log(e, "", this);
          }

        return Functions.Val(sError);
      }

      private string GetDetailedErrorMessage(int iCurrentError)
      {
        // These series ask the driver with a "+" prefix, so 100 becomes "+100". Without a driver
        // they fall through to the help resources.
        if (this.FormController.Printer.PrinterSeries == Printer.TYPE_Draviria_Series ||
            this.FormController.Printer.PrinterSeries == Printer.TYPE_IJ_Series)
          if (this.FormController.Driver != null)
            return this.FormController.Driver.ErrorDescription("+" + iCurrentError);

        var sErrorHelp = "";

        try
        {
          var allErrors = Properties.Resources.Help;
          if (this.FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
            allErrors = Properties.Resources.Help53;


          // Splits the help resource at the current culture's upper-cased language tag, such as
          // "<DE>" for German. Each piece is then cut at the matching "</DE>".
          var arrLangs = Regex.Split(allErrors,
                                     "<" + Application.CurrentCulture.TwoLetterISOLanguageName.ToUpper() + ">");

          foreach (var sLang in arrLangs)
          {
            var sParseLang  = "</" + Application.CurrentCulture.TwoLetterISOLanguageName.ToUpper() + ">";
            var sErrorBlock = Regex.Split(sLang, sParseLang)[0];
            if (sErrorBlock.Length > 0)
            {
              // Fields are separated by ";". Field 1 is the error number and field 2 the help
              // text, so ";100;text" yields "", "100" and "text".
              var sErrors = Regex.Split(sErrorBlock.Replace(sParseLang, ""), ";");
              var iError  = Functions.Val(sErrors[1].Trim());
              if (iError == iCurrentError)
              {
                sErrorHelp = sErrors[2].Trim();
                break;
              }
            }
          }
        }
        catch (Exception e)
        {
          Logger.Log(e, "", this);
        }

        return sErrorHelp;
      }

      private void tabError_SelectedIndexChanged(object sender, EventArgs e)
      {
        // Index 1 is the log tab. When PreLoad removed that tab, this index never occurs.
        if (this.tabError.SelectedIndex == 1)
        {
          if (Program.Touch) this.rtfLog.ScrollBars = RichTextBoxScrollBars.None;

          // Entries are read under both the "P"-prefixed key and the plain one. Reset entries use
          // the plain key.
          string[] keys = new string[]
          {
            "P" + this.FormController.Printer.PrinterName + "_Error",
            this.FormController.Printer.PrinterName + "_Error"
          };

          this.rtfLog.Text = LogManager.GetInstance().GetLogEntries("AppLog", keys, true);
          if (this.rtfLog.Text.Length > 0)
          {
            // Places the caret at the end so the newest entries are visible.
            this.rtfLog.Select(this.rtfLog.Text.Length, 0);
            this.rtfLog.ScrollToCaret();
          }
        }
      }

      private void cmdUp_Click(object sender, EventArgs e)
      {
        // cmdUp and cmdDown jump to the start or end of the detail text.
        this.labDetail.Select(0, 0);
        this.labDetail.ScrollToCaret();
      }

      private void cmdDown_Click(object sender, EventArgs e)
      {
        this.labDetail.Select(this.labDetail.Text.Length, 0);
        this.labDetail.ScrollToCaret();
      }

      private void cmdUpSmall_Click(object sender, EventArgs e)
      {
        // The small buttons move one step and the big ones ten steps.
        this.moveListCursor(-1);
      }

      private void cmdDownSmall_Click(object sender, EventArgs e)
      {
        this.moveListCursor(1);
      }

      private void cmdUp1_Click(object sender, EventArgs e)
      {
        this.moveListCursor(-10);
      }

      private void cmdDown1_Click(object sender, EventArgs e)
      {
        this.moveListCursor(10);
      }

      private void moveListCursor(int p)
      {
        try
        {
          this.rtfLog.Focus();
          // Each step is 30 characters. From 50, a move of -10 gives -250, clamped to 0. On a
          // 100-character log, +10 from 0 gives 300, clamped to 100.
          this._currentPos += p * 30;
          if (this._currentPos > this.rtfLog.TextLength)
            this._currentPos = this.rtfLog.TextLength;
          if (this._currentPos < 0)
            this._currentPos = 0;
          this.rtfLog.Select(this._currentPos, 0);
        }
        catch (Exception e)
        {
          Logger.Log(e, "", this);
        }
      }

      private void PrinterInfoPanel_Load(object sender, EventArgs e)
      {
        // Restore prompting is allowed only during this PreLoad call.
        this.enableRestore = true;
        this.PreLoad();
        this.enableRestore = false;
      }

      #endregion
    }
}
