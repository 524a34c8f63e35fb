/*
 * The panel shows a printer driver's current hardware settings beside a saved snapshot picked from
 * a list, and can roll the driver back to that snapshot. The constructor fills the current-value
 * column, loads the snapshots from HardwareHistoryManager and selects the first one. Each
 * selection change fills the previous-value column and recolours every row pair. The four arrow
 * buttons move the selection through moveListCursor. Restore first saves and logs the present
 * settings, then asks the manager to apply the chosen entry. On success it re-reads the driver,
 * reloads the list and logs what was restored.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;

#endregion

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Panel that shows a saved hardware snapshot beside the printer driver's current values. Rows
    /// whose displayed text differs get a different background.
    /// </summary>
    internal class HardwareHistory : SubPanel
    {
        #region Designer code

        /// <summary>
        /// Holds HistoryEntry objects. Its BackColor also serves as the "unchanged" colour in
        /// MarkDifferent, so recolouring the list changes how equal rows look.
        /// </summary>
        private ListBox lstEntries;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdDown;
        /// <summary>
        /// Enabled or disabled only by lstEntries_SelectedIndexChanged. It has no caption until
        /// SetTranslation runs.
        /// </summary>
        private TorviNor.Buttons.FlexButton cmdRestore;
        private Label labTitleList;
        private TorviNor.Buttons.FlexButton cmdUpSmall;
        private TorviNor.Buttons.FlexButton cmdDownSmall;
        private Label labPreviousValue;
        private Label labCurrentValue;
        private Label labPrintSignalLevel;
        private Label labInhibitLevel;
        private Label labPrintSignalBuffer;
        private Label labNetworkcardFitted;
        private Label labIMCM;
        private Label labMaxFormatLength;
        private Label labMinSpeed;
        /// <summary>
        /// Each ...Old label shows the selected entry and each ...Current label shows the driver.
        /// showHistoryEntry pairs them by name for MarkDifferent. Until the first comparison they
        /// keep the grey background set in InitializeComponent.
        /// </summary>
        private Label labPrintSignalOld;
        private Label labPrintSignalCurrent;
        private Label labInhibitCurrent;
        private Label labInhibitOld;
        private Label labPrintSignalBufferCurrent;
        private Label labPrintSignalBufferOld;
        private Label labNetworkCardCurrent;
        private Label labNetworkCardOld;
        private Label labIMCMCurrent;
        private Label labIMCMOld;
        private Label labMaxFormatLengthCurrent;
        private Label labMaxFormatLengthOld;
        private Label labMinSpeedCurrent;
        private Label labMinSpeedOld;
        private Label labErrorLevelCurrent;
        private Label labErrorLevelOld;
        private Label labErrorLevel;
        /// <summary>
        /// spButtons nests splitContainer2, which holds cmdUpSmall and cmdUp, and splitContainer3,
        /// which holds cmdDown and cmdDownSmall.
        /// </summary>
        private System.Windows.Forms.SplitContainer spButtons;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Panel pnlEntries;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region C'tors

        /// <summary>
        /// Builds only the controls. It sets no translations, reads no driver values and loads no
        /// entries, so the labels keep their designer texts.
        /// </summary>
        public HardwareHistory()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Order matters. Selecting index 0 raises SelectedIndexChanged, which compares the entry
        /// with the current-value labels. showCurrentValues must fill those labels first, or every
        /// row would be marked as different.
        /// </summary>
        public HardwareHistory(PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            InitializeComponent();
            // Captions are set before any values. SetTranslation touches only captions, so its
            // place relative to the value methods does not affect the comparison.
            SetTranslation();
            showCurrentValues();
            // The list is loaded after the current values, so the automatic selection below
            // compares against real driver data.
            RefreshEntries();

            // Setting SelectedIndex = 0 on an empty ListBox throws, so the first entry is only
            // selected when the list has items.
            if (lstEntries.Items.Count > 0)
                //by default select first entry in list
                lstEntries.SelectedIndex = 0;
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Every item must be a HistoryEntry, because the selection handler and cmdRestore_Click
        /// cast items to that type.
        /// </summary>
        private void RefreshEntries()
        {
            lstEntries.Items.Clear();
            // The list shows entries in the order getHistoryEntries returns them. Index 0, the
            // entry the constructor selects, is the first item of that result. No DisplayMember is
            // set, so ListBox shows each item's ToString text.
            lstEntries.Items.AddRange(HardwareHistoryManager.getInstance().getHistoryEntries(FormController.Printer,PrinterDriver));
        }

        #endregion

        #region Values


        /// <summary>
        /// String comparisons are exact. Only "0" maps to the first text for print level, error
        /// level and buffer, and only "1" for inhibit, network and IM/CM. Any other value,
        /// including null or empty, falls to the else branch.
        /// </summary>
        private void showCurrentValues()
        {
            // For example, PrintLevel "1" or "" shows StrHigh. Only the exact string "0" shows
            // StrLow.
            if (PrinterDriver.PrintLevel == "0")
                labPrintSignalCurrent.Text = NGResource.StrLow;
            else
                labPrintSignalCurrent.Text = NGResource.StrHigh;

            // The polarity is the reverse of inhibit below. ErrorLevel "0" shows StrCloser, but
            // InhibitLevel "1" shows StrOpener. Two rows that both read StrOpener can therefore
            // come from different raw values.
            if (PrinterDriver.ErrorLevel == "0")
                labErrorLevelCurrent.Text = NGResource.StrCloser;
            else
                labErrorLevelCurrent.Text = NGResource.StrOpener;
            // Here "0" means StrActivated. For the network card below, "1" means StrActivated.
            if (PrinterDriver.PrinterBuffer == "0")
                labPrintSignalBufferCurrent.Text = NGResource.StrActivated;
            else
                labPrintSignalBufferCurrent.Text = NGResource.StrDeactivated;

            if (PrinterDriver.InhibitLevel == "1")
                labInhibitCurrent.Text = NGResource.StrOpener;
            else
                labInhibitCurrent.Text = NGResource.StrCloser;

            if (PrinterDriver.NetworkFitted == "1")
                labNetworkCardCurrent.Text = NGResource.StrActivated;
            else
                labNetworkCardCurrent.Text = NGResource.StrDeactivated;

            // "IM" and "CM" are literals, not NGResource texts, so they read the same in every
            // language.
            if (PrinterDriver.IMCMMode == "1")
                labIMCMCurrent.Text = "IM";
            else
                labIMCMCurrent.Text = "CM";

            // Shown as raw strings, so they are compared as text: "100" and "0100" count as
            // different.
            labMaxFormatLengthCurrent.Text = PrinterDriver.MaxFormatLength;

            labMinSpeedCurrent.Text = PrinterDriver.MinSpeed;
        }


        #endregion

        #region History Entries

        /// <summary>
        /// Compares the displayed text, not the raw setting values. Differing pairs get
        /// SystemColors.Control and equal pairs get the list's background. Both labels are
        /// recoloured on every call, so a highlight from the previous selection is cleared.
        /// </summary>
        private void MarkDifferent(ref Label lblCurrent, ref  Label lblHistory)
        {
            // The != comparison is ordinal and case-sensitive. For example, "IM" against "CM" gets
            // highlighted, and "20" against "20 " would too.
            if (lblCurrent.Text != lblHistory.Text)
            {
                // The highlight is the system control colour. It stands out only as long as it
                // differs from the list background.
                lblCurrent.BackColor = SystemColors.Control;
                lblHistory.BackColor = SystemColors.Control;
            }
            else
            {
                // Matching rows take the list's background, which clears any earlier highlight.
                lblCurrent.BackColor = lstEntries.BackColor;
                lblHistory.BackColor = lstEntries.BackColor;
            }
        }

        /// <summary>
        /// Fills the "Old" column and then marks differences. The value-to-text mapping must match
        /// showCurrentValues, because MarkDifferent compares only the resulting strings.
        /// </summary>
        private void showHistoryEntry(HistoryEntry entry)
        {
            // The "Old" texts must use the same NGResource strings as showCurrentValues. Otherwise
            // identical settings would compare unequal and get highlighted.
            if (entry.PrinterBuffer == "0")
                labPrintSignalOld.Text = NGResource.StrLow;
            else
                labPrintSignalOld.Text = NGResource.StrHigh;

            if (entry.ErrorRelay == "0")
                labErrorLevelOld.Text = NGResource.StrCloser;
            else
                labErrorLevelOld.Text = NGResource.StrOpener;
            if (entry.PrintBuffer == "0")
                labPrintSignalBufferOld.Text = NGResource.StrActivated;
            else
                labPrintSignalBufferOld.Text = NGResource.StrDeactivated;

            if (entry.InhibitSignal == "1")
                labInhibitOld.Text = NGResource.StrOpener;
            else
                labInhibitOld.Text = NGResource.StrCloser;

            if (entry.NetworkcardFitted == "1")
                labNetworkCardOld.Text = NGResource.StrActivated;
            else
                labNetworkCardOld.Text = NGResource.StrDeactivated;

            if (entry.IM_CMMode == "1")
                labIMCMOld.Text = "IM";
            else
                labIMCMOld.Text = "CM";
            // Copied unconverted, like the current value, so these rows compare the stored strings
            // exactly.
            labMaxFormatLengthOld.Text = entry.MaxFormatLength;
            labMinSpeedOld.Text = entry.MinSpeed;
            // MarkDifferent treats both labels the same way, so argument order within a pair does
            // not matter. Each row needs its own call.
            MarkDifferent(ref labPrintSignalOld, ref labPrintSignalCurrent);
            MarkDifferent(ref labInhibitOld, ref labInhibitCurrent);
            MarkDifferent(ref labErrorLevelOld, ref labErrorLevelCurrent);
            MarkDifferent(ref labPrintSignalBufferOld, ref labPrintSignalBufferCurrent);
            MarkDifferent(ref labNetworkCardOld, ref labNetworkCardCurrent);
            MarkDifferent(ref labIMCMOld, ref labIMCMCurrent);
            MarkDifferent(ref labMaxFormatLengthOld, ref labMaxFormatLengthCurrent);
            MarkDifferent(ref labMinSpeedOld, ref labMinSpeedCurrent);
        }

        #endregion

        #region SetTranslation

        public override void SetTranslation()
        {
            // A newline in the resource text becomes a space, so the panel title stays on one
            // line.
            PanelTitle = NGResource.StrHardwareHistory.Replace("\n", " ");
            cmdRestore.ControlText = NGResource.StrRestoreEntry;
            labTitleList.Text = NGResource.StrHistoryEntry;
            labPreviousValue.Text = NGResource.StrPreviousValue;
            labCurrentValue.Text = NGResource.StrCurrentValue;
            // Only row captions are set here. Value labels keep the text from the last
            // showCurrentValues or showHistoryEntry call, so they change language only when those
            // run again.
            labPrintSignalLevel.Text = NGResource.StrPrintLevel;
            labInhibitLevel.Text = NGResource.StrInhibitLevel;
            labErrorLevel.Text = NGResource.StrRelayLevel;
            labPrintSignalBuffer.Text = NGResource.StrPrintBuffer;
            labNetworkcardFitted.Text = NGResource.StrNetwork;
            labIMCM.Text = NGResource.StrIMCMMode;
            labMaxFormatLength.Text = NGResource.StrMaxFormatLength;
            labMinSpeed.Text = NGResource.StrMinSpeed;
        }

        #endregion

        #region ButtonClicks

        private void cmdUp_Click(object sender, EventArgs e)
        {
            // The large buttons step two entries and the small buttons step one.
            moveListCursor(-2);
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            // Example: with 3 items, index 2 and p = 2 gives 4, which is not below 3, so the else
            // branch clamps to index 2.
            moveListCursor(2);
        }

        /// <summary>
        /// Moves the selection by p and clamps it to the list. With 5 items, index 3 and p = 2
        /// gives 4; index 1 and p = -2 gives 0. Nothing moves while no entry is selected.
        /// Exceptions are logged and swallowed so a button press cannot bring down the panel.
        /// </summary>
        private void moveListCursor(int p)
        {
            try
            {
                // Focus goes to the list first, so after the move the list holds keyboard focus
                // instead of the pressed button.
                lstEntries.Focus();
                if ((lstEntries.SelectedIndex > -1) && (lstEntries.SelectedIndex < lstEntries.Items.Count))
                {
                    if (lstEntries.SelectedIndex + p < lstEntries.Items.Count)
                    {
                        if (lstEntries.SelectedIndex + p < 0)
                            lstEntries.SelectedIndex = 0;
                        else
                            lstEntries.SelectedIndex += p;
                    }
                    else
                    {
                        if (lstEntries.Items.Count - 1 < 0)
                            lstEntries.SelectedIndex = 0;
                        else
                            lstEntries.SelectedIndex = lstEntries.Items.Count - 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with an empty message and this panel as the source, then
                // ignored.
                Logger.Log(ex, "", this);
            }
        }

        private void cmdUpSmall_Click(object sender, EventArgs e)
        {
            // Single-step move, clamped by moveListCursor just like the two-step buttons.
            moveListCursor(-1);
        }

        private void cmdDownSmall_Click(object sender, EventArgs e)
        {
            moveListCursor(1);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Restore is enabled only while an entry is selected, and cmdRestore_Click indexes Items
        /// with SelectedIndex on that basis.
        /// </summary>
        private void lstEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstEntries.SelectedIndex > -1)
                showHistoryEntry((HistoryEntry)lstEntries.Items[lstEntries.SelectedIndex]);
            // RefreshEntries selects nothing after a reload. The user must pick an entry again
            // before another restore can start.
            cmdRestore.Enabled = (lstEntries.SelectedIndex > -1);
        }

        /// <summary>
        /// The current settings are stored as a history entry and logged as "Current" before being
        /// overwritten, so the state before the restore can be restored later. If restoreEntry
        /// returns false, the display, list and log are left unchanged and no message appears.
        /// </summary>
        private void cmdRestore_Click(object sender, EventArgs e)
        {
            // addHistoryEntry's return value is the snapshot it just stored. That snapshot is
            // logged under the "Current" tag, which records the settings in place before the
            // restore.
            AppendLogEntries("Current", HardwareHistoryManager.getInstance().addHistoryEntry(FormController.Printer, PrinterDriver));
            HardwareHistoryManager.getInstance().addHistoryEntry(FormController.Printer, PrinterDriver);

            // The entry is taken from the list before RefreshEntries clears it. The reference is
            // still used afterwards for the "Restored" log lines.
            HistoryEntry entry = (HistoryEntry)lstEntries.Items[lstEntries.SelectedIndex];

            // restoreEntry receives the driver and the entry taken from the list, and its bool
            // result decides whether anything visible changes.
            if (HardwareHistoryManager.getInstance().restoreEntry(PrinterDriver, entry))
            {
                // Current values are re-read before the list is rebuilt, so the refreshed display
                // reflects the restored settings.
                showCurrentValues();
                // The rebuilt list includes the snapshots added at the start of this handler.
                RefreshEntries();
                AppendLogEntries("Restored", entry);
                // The success message appears only on this path. A failed restore still leaves the
                // snapshot and "Current" log lines written above.
                InfoMessage.ShowMessage(NGResource.StrRestoreSuccess, AppConfig.GetInstance.Service);
            }
        }

        #region Logging

        /// <summary>
        /// Writes one log line per field, prefixed with the tag, for example "Restored: MinSpeed
        /// 20". PrintSignal is logged from PrinterBuffer and PrintSignalBuffer from PrintBuffer,
        /// the same pairing showHistoryEntry uses.
        /// </summary>
        public void AppendLogEntries(string sTag, HistoryEntry oHistory)
        {
            // Each call writes nine lines, starting with EntryTime, all to "AppLog" under
            // "Program" with the same flag. A successful restore therefore writes eighteen lines:
            // one "Current" block and one "Restored" block.
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": EntryTime " + oHistory.EntryTime, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": ErrorRelay " + oHistory.ErrorRelay, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": IM_CMMode " + oHistory.IM_CMMode, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": InhibitSignal " + oHistory.InhibitSignal, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": MaxFormatLength " + oHistory.MaxFormatLength, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": MinSpeed " + oHistory.MinSpeed, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": NetworkcardFitted " + oHistory.NetworkcardFitted, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": PrintSignal " + oHistory.PrinterBuffer, "AppLog", "Program", true);
            ac.Controls.LogManager.GetInstance().AppendLogEntry(sTag + ": PrintSignalBuffer " + oHistory.PrintBuffer, "AppLog", "Program", true);
        }
        #endregion Logging

        #endregion


        #region Disposing
        /// <summary>
        /// components is disposed only when disposing is true and it is not null. Child controls
        /// are left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwareHistory));
            this.lstEntries = new System.Windows.Forms.ListBox();
            this.labTitleList = new System.Windows.Forms.Label();
            this.cmdDownSmall = new TorviNor.Buttons.FlexButton();
            this.cmdUpSmall = new TorviNor.Buttons.FlexButton();
            this.cmdRestore = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.labPreviousValue = new System.Windows.Forms.Label();
            this.labCurrentValue = new System.Windows.Forms.Label();
            this.labPrintSignalLevel = new System.Windows.Forms.Label();
            this.labInhibitLevel = new System.Windows.Forms.Label();
            this.labPrintSignalBuffer = new System.Windows.Forms.Label();
            this.labNetworkcardFitted = new System.Windows.Forms.Label();
            this.labIMCM = new System.Windows.Forms.Label();
            this.labMaxFormatLength = new System.Windows.Forms.Label();
            this.labMinSpeed = new System.Windows.Forms.Label();
            this.labPrintSignalOld = new System.Windows.Forms.Label();
            this.labPrintSignalCurrent = new System.Windows.Forms.Label();
            this.labInhibitCurrent = new System.Windows.Forms.Label();
            this.labInhibitOld = new System.Windows.Forms.Label();
            this.labPrintSignalBufferCurrent = new System.Windows.Forms.Label();
            this.labPrintSignalBufferOld = new System.Windows.Forms.Label();
            this.labNetworkCardCurrent = new System.Windows.Forms.Label();
            this.labNetworkCardOld = new System.Windows.Forms.Label();
            this.labIMCMCurrent = new System.Windows.Forms.Label();
            this.labIMCMOld = new System.Windows.Forms.Label();
            this.labMaxFormatLengthCurrent = new System.Windows.Forms.Label();
            this.labMaxFormatLengthOld = new System.Windows.Forms.Label();
            this.labMinSpeedCurrent = new System.Windows.Forms.Label();
            this.labMinSpeedOld = new System.Windows.Forms.Label();
            this.labErrorLevelCurrent = new System.Windows.Forms.Label();
            this.labErrorLevelOld = new System.Windows.Forms.Label();
            this.labErrorLevel = new System.Windows.Forms.Label();
            this.spButtons = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.pnlEntries = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.spButtons)).BeginInit();
            this.spButtons.Panel1.SuspendLayout();
            this.spButtons.Panel2.SuspendLayout();
            this.spButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.pnlEntries.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstEntries
            // 
            this.lstEntries.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.lstEntries, "lstEntries");
            this.lstEntries.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lstEntries.FormattingEnabled = true;
            this.lstEntries.Name = "lstEntries";
            this.lstEntries.SelectedIndexChanged += new System.EventHandler(this.lstEntries_SelectedIndexChanged);
            // 
            // labTitleList
            // 
            resources.ApplyResources(this.labTitleList, "labTitleList");
            this.labTitleList.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labTitleList.Name = "labTitleList";
            // 
            // cmdDownSmall
            // 
            this.cmdDownSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownSmall.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ControlText = null;
            this.cmdDownSmall.CanGetFocus = true;
            this.cmdDownSmall.CenterText = true;
            this.cmdDownSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDownSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDownSmall, "cmdDownSmall");
            this.cmdDownSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownSmall.DriverAssignmentKeys = null;
            this.cmdDownSmall.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.GradientPosition = 0.4F;
            this.cmdDownSmall.ImageAboveText = false;
            this.cmdDownSmall.IsAutoSizing = false;
            this.cmdDownSmall.IsSelectable = false;
            this.cmdDownSmall.IsSelected = false;
            this.cmdDownSmall.LoggingEnabled = true;
            this.cmdDownSmall.MirrorImage = false;
            this.cmdDownSmall.Name = "cmdDownSmall";
            this.cmdDownSmall.Password_Category = null;
            this.cmdDownSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.Password_Name = null;
            this.cmdDownSmall.PrinterGroup_Category = null;
            this.cmdDownSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.PrinterGroup_Name = null;
            this.cmdDownSmall.SupportedPrinter = null;
            this.cmdDownSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDownSmall.TextCorrection = 0;
            this.cmdDownSmall.UpdateEnabled = true;
            this.cmdDownSmall.UseMouseOver = true;
            this.cmdDownSmall.UseVisualStyleBackColor = false;
            this.cmdDownSmall.VersionKey = null;
            this.cmdDownSmall.Click += new System.EventHandler(this.cmdDownSmall_Click);
            // 
            // cmdUpSmall
            // 
            this.cmdUpSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpSmall.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ControlText = null;
            this.cmdUpSmall.CanGetFocus = true;
            this.cmdUpSmall.CenterText = true;
            this.cmdUpSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUpSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdUpSmall, "cmdUpSmall");
            this.cmdUpSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUpSmall.DriverAssignmentKeys = null;
            this.cmdUpSmall.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.GradientPosition = 0.4F;
            this.cmdUpSmall.ImageAboveText = false;
            this.cmdUpSmall.IsAutoSizing = false;
            this.cmdUpSmall.IsSelectable = false;
            this.cmdUpSmall.IsSelected = false;
            this.cmdUpSmall.LoggingEnabled = true;
            this.cmdUpSmall.MirrorImage = false;
            this.cmdUpSmall.Name = "cmdUpSmall";
            this.cmdUpSmall.Password_Category = null;
            this.cmdUpSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.Password_Name = null;
            this.cmdUpSmall.PrinterGroup_Category = null;
            this.cmdUpSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.PrinterGroup_Name = null;
            this.cmdUpSmall.SupportedPrinter = null;
            this.cmdUpSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUpSmall.TextCorrection = 0;
            this.cmdUpSmall.UpdateEnabled = true;
            this.cmdUpSmall.UseMouseOver = true;
            this.cmdUpSmall.UseVisualStyleBackColor = false;
            this.cmdUpSmall.VersionKey = null;
            this.cmdUpSmall.Click += new System.EventHandler(this.cmdUpSmall_Click);
            // 
            // cmdRestore
            // 
            resources.ApplyResources(this.cmdRestore, "cmdRestore");
            this.cmdRestore.BackColor = System.Drawing.Color.Transparent;
            this.cmdRestore.ButtonImage = null;
            this.cmdRestore.ControlText = "Eintrag wiederherstellen";
            this.cmdRestore.CanGetFocus = true;
            this.cmdRestore.CenterText = true;
            this.cmdRestore.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRestore.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRestore.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestore.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestore.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRestore.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRestore.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRestore.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRestore.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRestore.DriverAssignmentKeys = null;
            this.cmdRestore.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRestore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRestore.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRestore.GradientPosition = 0.4F;
            this.cmdRestore.ImageAboveText = false;
            this.cmdRestore.IsAutoSizing = false;
            this.cmdRestore.IsSelectable = false;
            this.cmdRestore.IsSelected = false;
            this.cmdRestore.LoggingEnabled = true;
            this.cmdRestore.MirrorImage = false;
            this.cmdRestore.Name = "cmdRestore";
            this.cmdRestore.Password_Category = null;
            this.cmdRestore.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRestore.Password_Name = null;
            this.cmdRestore.PrinterGroup_Category = null;
            this.cmdRestore.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRestore.PrinterGroup_Name = null;
            this.cmdRestore.SupportedPrinter = null;
            this.cmdRestore.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRestore.TextCorrection = 0;
            this.cmdRestore.UpdateEnabled = true;
            this.cmdRestore.UseMouseOver = true;
            this.cmdRestore.UseVisualStyleBackColor = false;
            this.cmdRestore.VersionKey = null;
            this.cmdRestore.Click += new System.EventHandler(this.cmdRestore_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = true;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = false;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = true;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = true;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = true;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // labPreviousValue
            // 
            resources.ApplyResources(this.labPreviousValue, "labPreviousValue");
            this.labPreviousValue.BackColor = System.Drawing.Color.Transparent;
            this.labPreviousValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labPreviousValue.Name = "labPreviousValue";
            // 
            // labCurrentValue
            // 
            resources.ApplyResources(this.labCurrentValue, "labCurrentValue");
            this.labCurrentValue.BackColor = System.Drawing.Color.Transparent;
            this.labCurrentValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labCurrentValue.Name = "labCurrentValue";
            // 
            // labPrintSignalLevel
            // 
            resources.ApplyResources(this.labPrintSignalLevel, "labPrintSignalLevel");
            this.labPrintSignalLevel.BackColor = System.Drawing.Color.Transparent;
            this.labPrintSignalLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labPrintSignalLevel.Name = "labPrintSignalLevel";
            // 
            // labInhibitLevel
            // 
            resources.ApplyResources(this.labInhibitLevel, "labInhibitLevel");
            this.labInhibitLevel.BackColor = System.Drawing.Color.Transparent;
            this.labInhibitLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInhibitLevel.Name = "labInhibitLevel";
            // 
            // labPrintSignalBuffer
            // 
            resources.ApplyResources(this.labPrintSignalBuffer, "labPrintSignalBuffer");
            this.labPrintSignalBuffer.BackColor = System.Drawing.Color.Transparent;
            this.labPrintSignalBuffer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labPrintSignalBuffer.Name = "labPrintSignalBuffer";
            // 
            // labNetworkcardFitted
            // 
            resources.ApplyResources(this.labNetworkcardFitted, "labNetworkcardFitted");
            this.labNetworkcardFitted.BackColor = System.Drawing.Color.Transparent;
            this.labNetworkcardFitted.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labNetworkcardFitted.Name = "labNetworkcardFitted";
            // 
            // labIMCM
            // 
            resources.ApplyResources(this.labIMCM, "labIMCM");
            this.labIMCM.BackColor = System.Drawing.Color.Transparent;
            this.labIMCM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labIMCM.Name = "labIMCM";
            // 
            // labMaxFormatLength
            // 
            resources.ApplyResources(this.labMaxFormatLength, "labMaxFormatLength");
            this.labMaxFormatLength.BackColor = System.Drawing.Color.Transparent;
            this.labMaxFormatLength.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMaxFormatLength.Name = "labMaxFormatLength";
            // 
            // labMinSpeed
            // 
            resources.ApplyResources(this.labMinSpeed, "labMinSpeed");
            this.labMinSpeed.BackColor = System.Drawing.Color.Transparent;
            this.labMinSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMinSpeed.Name = "labMinSpeed";
            // 
            // labPrintSignalOld
            // 
            resources.ApplyResources(this.labPrintSignalOld, "labPrintSignalOld");
            this.labPrintSignalOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labPrintSignalOld.ForeColor = System.Drawing.Color.Black;
            this.labPrintSignalOld.Name = "labPrintSignalOld";
            // 
            // labPrintSignalCurrent
            // 
            resources.ApplyResources(this.labPrintSignalCurrent, "labPrintSignalCurrent");
            this.labPrintSignalCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labPrintSignalCurrent.ForeColor = System.Drawing.Color.Black;
            this.labPrintSignalCurrent.Name = "labPrintSignalCurrent";
            // 
            // labInhibitCurrent
            // 
            resources.ApplyResources(this.labInhibitCurrent, "labInhibitCurrent");
            this.labInhibitCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labInhibitCurrent.ForeColor = System.Drawing.Color.Black;
            this.labInhibitCurrent.Name = "labInhibitCurrent";
            // 
            // labInhibitOld
            // 
            resources.ApplyResources(this.labInhibitOld, "labInhibitOld");
            this.labInhibitOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labInhibitOld.ForeColor = System.Drawing.Color.Black;
            this.labInhibitOld.Name = "labInhibitOld";
            // 
            // labPrintSignalBufferCurrent
            // 
            resources.ApplyResources(this.labPrintSignalBufferCurrent, "labPrintSignalBufferCurrent");
            this.labPrintSignalBufferCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labPrintSignalBufferCurrent.ForeColor = System.Drawing.Color.Black;
            this.labPrintSignalBufferCurrent.Name = "labPrintSignalBufferCurrent";
            // 
            // labPrintSignalBufferOld
            // 
            resources.ApplyResources(this.labPrintSignalBufferOld, "labPrintSignalBufferOld");
            this.labPrintSignalBufferOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labPrintSignalBufferOld.ForeColor = System.Drawing.Color.Black;
            this.labPrintSignalBufferOld.Name = "labPrintSignalBufferOld";
            // 
            // labNetworkCardCurrent
            // 
            resources.ApplyResources(this.labNetworkCardCurrent, "labNetworkCardCurrent");
            this.labNetworkCardCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labNetworkCardCurrent.ForeColor = System.Drawing.Color.Black;
            this.labNetworkCardCurrent.Name = "labNetworkCardCurrent";
            // 
            // labNetworkCardOld
            // 
            resources.ApplyResources(this.labNetworkCardOld, "labNetworkCardOld");
            this.labNetworkCardOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labNetworkCardOld.ForeColor = System.Drawing.Color.Black;
            this.labNetworkCardOld.Name = "labNetworkCardOld";
            // 
            // labIMCMCurrent
            // 
            resources.ApplyResources(this.labIMCMCurrent, "labIMCMCurrent");
            this.labIMCMCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labIMCMCurrent.ForeColor = System.Drawing.Color.Black;
            this.labIMCMCurrent.Name = "labIMCMCurrent";
            // 
            // labIMCMOld
            // 
            resources.ApplyResources(this.labIMCMOld, "labIMCMOld");
            this.labIMCMOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labIMCMOld.ForeColor = System.Drawing.Color.Black;
            this.labIMCMOld.Name = "labIMCMOld";
            // 
            // labMaxFormatLengthCurrent
            // 
            resources.ApplyResources(this.labMaxFormatLengthCurrent, "labMaxFormatLengthCurrent");
            this.labMaxFormatLengthCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labMaxFormatLengthCurrent.ForeColor = System.Drawing.Color.Black;
            this.labMaxFormatLengthCurrent.Name = "labMaxFormatLengthCurrent";
            // 
            // labMaxFormatLengthOld
            // 
            resources.ApplyResources(this.labMaxFormatLengthOld, "labMaxFormatLengthOld");
            this.labMaxFormatLengthOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labMaxFormatLengthOld.ForeColor = System.Drawing.Color.Black;
            this.labMaxFormatLengthOld.Name = "labMaxFormatLengthOld";
            // 
            // labMinSpeedCurrent
            // 
            resources.ApplyResources(this.labMinSpeedCurrent, "labMinSpeedCurrent");
            this.labMinSpeedCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labMinSpeedCurrent.ForeColor = System.Drawing.Color.Black;
            this.labMinSpeedCurrent.Name = "labMinSpeedCurrent";
            // 
            // labMinSpeedOld
            // 
            resources.ApplyResources(this.labMinSpeedOld, "labMinSpeedOld");
            this.labMinSpeedOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labMinSpeedOld.ForeColor = System.Drawing.Color.Black;
            this.labMinSpeedOld.Name = "labMinSpeedOld";
            // 
            // labErrorLevelCurrent
            // 
            resources.ApplyResources(this.labErrorLevelCurrent, "labErrorLevelCurrent");
            this.labErrorLevelCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labErrorLevelCurrent.ForeColor = System.Drawing.Color.Black;
            this.labErrorLevelCurrent.Name = "labErrorLevelCurrent";
            // 
            // labErrorLevelOld
            // 
            resources.ApplyResources(this.labErrorLevelOld, "labErrorLevelOld");
            this.labErrorLevelOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labErrorLevelOld.ForeColor = System.Drawing.Color.Black;
            this.labErrorLevelOld.Name = "labErrorLevelOld";
            // 
            // labErrorLevel
            // 
            resources.ApplyResources(this.labErrorLevel, "labErrorLevel");
            this.labErrorLevel.BackColor = System.Drawing.Color.Transparent;
            this.labErrorLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labErrorLevel.Name = "labErrorLevel";
            // 
            // spButtons
            // 
            resources.ApplyResources(this.spButtons, "spButtons");
            this.spButtons.Name = "spButtons";
            // 
            // spButtons.Panel1
            // 
            this.spButtons.Panel1.Controls.Add(this.splitContainer2);
            // 
            // spButtons.Panel2
            // 
            this.spButtons.Panel2.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.cmdUpSmall);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.cmdUp);
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.cmdDown);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.cmdDownSmall);
            // 
            // pnlEntries
            // 
            resources.ApplyResources(this.pnlEntries, "pnlEntries");
            this.pnlEntries.Controls.Add(this.lstEntries);
            this.pnlEntries.Name = "pnlEntries";
            // 
            // HardwareHistory
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.spButtons);
            this.Controls.Add(this.labPrintSignalCurrent);
            this.Controls.Add(this.pnlEntries);
            this.Controls.Add(this.labErrorLevelCurrent);
            this.Controls.Add(this.labErrorLevelOld);
            this.Controls.Add(this.labErrorLevel);
            this.Controls.Add(this.labMinSpeedCurrent);
            this.Controls.Add(this.labMinSpeedOld);
            this.Controls.Add(this.labMaxFormatLengthCurrent);
            this.Controls.Add(this.labMaxFormatLengthOld);
            this.Controls.Add(this.labIMCMCurrent);
            this.Controls.Add(this.labIMCMOld);
            this.Controls.Add(this.labNetworkCardCurrent);
            this.Controls.Add(this.labNetworkCardOld);
            this.Controls.Add(this.labPrintSignalBufferCurrent);
            this.Controls.Add(this.labPrintSignalBufferOld);
            this.Controls.Add(this.labInhibitCurrent);
            this.Controls.Add(this.labInhibitOld);
            this.Controls.Add(this.labPrintSignalOld);
            this.Controls.Add(this.labMinSpeed);
            this.Controls.Add(this.labMaxFormatLength);
            this.Controls.Add(this.labIMCM);
            this.Controls.Add(this.labNetworkcardFitted);
            this.Controls.Add(this.labPrintSignalBuffer);
            this.Controls.Add(this.labInhibitLevel);
            this.Controls.Add(this.labPrintSignalLevel);
            this.Controls.Add(this.labCurrentValue);
            this.Controls.Add(this.labPreviousValue);
            this.Controls.Add(this.labTitleList);
            this.Controls.Add(this.cmdRestore);
            this.MinimumSize = new System.Drawing.Size(583, 465);
            this.Name = "HardwareHistory";
            this.PanelTitle = "Druckbild laden";
            this.spButtons.Panel1.ResumeLayout(false);
            this.spButtons.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spButtons)).EndInit();
            this.spButtons.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.pnlEntries.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code



    }
}
