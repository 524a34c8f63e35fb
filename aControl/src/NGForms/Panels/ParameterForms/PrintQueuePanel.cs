/*
 * Shows the driver's print queue as a flat list of job names and lets the user edit each job's
 * count, set a repeat count, apply the queue or clear it. FillTree copies PrinterDriver.PrintQueue
 * into tree nodes keyed by job name. Selecting a node loads that job's count into the count box,
 * and leaving the box writes a valid count back into the queue. Apply hands the queue to the
 * driver and navigates back. Clear empties the queue, resets the runs and navigates to print mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms {
    public class PrintQueuePanel : SubPanel {
        private Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtPrintCounts;
        private Label lblPrintCounts;
        private TreeView treeQueue;
        private Panel pnlButtons;
        private SplitContainer scButtons;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdDown;
        private TorviNor.Buttons.FlexButton btnClear;
        private NumericUpDown Repeats;
        private Label lblReps;
        private System.ComponentModel.IContainer components = null;
                
        /// <summary>
        /// Builds the controls only, with no driver or controller; no scaling or translation runs,
        /// so texts keep their designer values.
        /// </summary>
        public PrintQueuePanel() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The base receives the driver and controller; SetTranslation then overwrites the
        /// designer's title and button texts with localized strings.
        /// </summary>
        public PrintQueuePanel(ac.NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController) {
            this.InitializeComponent();
            SubPanel.ScaleControls(this.touchNumPad);
            this.SetTranslation();
        }

        public override void SetTranslation() {
            this.PanelTitle = NGResource.StrQueue;
            this.label1.Text = NGResource.StrQueue;
            this.lblPrintCounts.Text = NGResource.StrQuantity;
            this.cmdApply.ControlText = NGResource.StrApply;
            this.lblReps.Text = NGResource.StrReps;
            this.btnClear.Text = NGResource.StrDelete;
        }

        private void PrintQueuePanel_Load(object sender, EventArgs e) {
            // The number pad appears only when Program.Touch is set.
            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;
            this.touchNumPad.SetColor();
            // Disable before FillTree so that only a selected job can enable the box again.
            this.txtPrintCounts.Enabled = false;
            this.FillTree();
        }

        private void txtPrintQueue_Click(object sender, EventArgs e) {
            this.txtPrintCounts.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output) {
            // Focus the count box first so the sent keys land in it.
            this.txtPrintCounts.Select();
            // The pad's output goes out as keystrokes, so the count box's KeyDown handler sees it
            // as typed input.
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }
        private void FillTree() {
            try {
                // BeginUpdate suppresses repainting while the list is rebuilt from scratch; the
                // finally block always pairs it with EndUpdate, even after a logged failure.
                this.treeQueue.BeginUpdate();
                this.treeQueue.Nodes.Clear();
                if(PrinterDriver.PrintQueue != null) {
                    foreach(KeyValuePair<string, int> pair in PrinterDriver.PrintQueue) {
                        // Node text is the queue key that later lookups use. Tag keeps the count
                        // from fill time, but the handlers here read the live count from
                        // PrintQueue instead.
                        TreeNode node = new TreeNode(pair.Key) {Tag = pair.Value};
                        this.treeQueue.Nodes.Add(node);
                    }
                    // Selecting a node raises AfterSelect, which loads that job's count and
                    // enables the count box. An empty queue leaves the box disabled.
                    if(this.treeQueue.Nodes.Count > 0)
                        if(this.treeQueue.Nodes.Count == 1 || this.treeQueue.SelectedNode == null)
                            this.treeQueue.SelectedNode = this.treeQueue.Nodes[0];
                }
            } catch(Exception ex) {
                // Exceptions are logged and swallowed, so the tree may be left partly filled.
                Logger.Log(ex, "", this);
            } finally {
                this.treeQueue.EndUpdate();
            }
        }

        private void cmdApply_Click(object sender, EventArgs e) {
            // Stays disabled while DoEvents runs, so a second click cannot start another apply.
            this.cmdApply.Enabled = false;
            // The wait message is closed at the end of this handler.
            MessageBoxes.WaitMessage wait = new MessageBoxes.WaitMessage(NGResource.StrPleaseWait, false, null);
            wait.Show();
            wait.Refresh();
            wait.TopMost = false;
            // Lets the wait message paint before the queue is applied.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            this.txtPrintCounts.Mask = "";
            this.txtPrintCounts.Focus();
            this.txtPrintCounts.SelectAll();
            // Without a controller and form, nothing is applied; the wait message just closes.
            if(this.FormController != null && this.FormController.Form != null) {
                // The driver applies whatever counts are already in PrintQueue; only the Enter
                // path commits the box's text before this call.
                this.FormController.Driver.ApplyPrintQueue();
                this.FormController.Form.GoBack();
            }
            // The cursor, wait message and button are restored whether or not anything was
            // applied.
            Cursor.Current = Cursors.Default;
            wait.Close();
            this.cmdApply.Enabled = true;
        }

        private void txtPrintQueue_KeyDown(object sender, KeyEventArgs e) {
            // The handler ignores its arguments, so null is passed for both.
            if(e.KeyCode == Keys.Return) {
                // The count is committed before applying, so the typed value is part of the
                // applied queue.
                this.txtPrintCounts_Leave(null, null);
                this.cmdApply_Click(null, null);
            }
        }

        private void cmdDown_Click(object sender, EventArgs e) {
        }

        private void cmdUp_Click(object sender, EventArgs e) {
        }

        private void treeQueue_AfterSelect(object sender, TreeViewEventArgs e) {
            // The box is enabled even when no node is selected, but its text is loaded only for a
            // selected job.
            if(this.treeQueue.SelectedNode != null)
                this.txtPrintCounts.Text = PrinterDriver.PrintQueue[this.treeQueue.SelectedNode.Text].ToString();
            this.txtPrintCounts.Enabled = true;
        }

        private void btnClear_Click(object sender, EventArgs e) {
            MessageBoxes.YesNoMessage msg = new MessageBoxes.YesNoMessage(NGResource.MsgDeleteAll, "", "", "");
            // Answering anything but Yes leaves the queue, runs and tree unchanged.
            if(msg.ShowDialog() == DialogResult.Yes) {
                // The cleared queue fills an empty tree, and no selection is left to re-enable the
                // box.
                this.txtPrintCounts.Text = "";
                this.txtPrintCounts.Enabled = false;
                PrinterDriver.ClearPrintQueue();
                PrinterDriver.PrintQueueRuns = 0;
                // If Repeats was non-zero, this raises ValueChanged, which writes 0 to
                // PrintQueueRuns again.
                this.Repeats.Value = 0;
                this.FillTree();
                // After clearing, the panel navigates to print mode instead of going back.
                this.FormController.Form.NavigationClicked("PrintMode");
            }
        }

        private void txtPrintCounts_Leave(object sender, EventArgs e) {
            // With no selected job, leaving the box changes nothing. A valid entry such as "12"
            // stores 12 for the selected job. A rejected entry, such as "abc" or anything outside
            // 0 to 999999999, restores the stored count.
            if(this.treeQueue.SelectedNode != null)
                if(CheckValue(this.txtPrintCounts.Text, 0, 999999999)) {
                    // CheckValue caps the count at 999999999, below Int32.MaxValue, so
                    // Convert.ToInt32 cannot overflow here.
                    PrinterDriver.PrintQueue[this.treeQueue.SelectedNode.Text] = Convert.ToInt32(this.txtPrintCounts.Text);
                    // Each committed count also stores the current repeat count with it.
                    PrinterDriver.PrintQueueRuns = (int)this.Repeats.Value;
                    this.ShowMsgValueAssumed(false);
                } else
                    this.txtPrintCounts.Text = PrinterDriver.PrintQueue[this.treeQueue.SelectedNode.Text].ToString();
        }

        private void Repeats_ValueChanged(object sender, EventArgs e) {
            // Runs are written as soon as the spinner changes, independently of any count edit.
            PrinterDriver.PrintQueueRuns = (int)this.Repeats.Value;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control from resources and wires all the event handlers
        /// above; the count box's Click, KeyDown and Leave events are connected here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintQueuePanel));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtPrintCounts = new System.Windows.Forms.MaskedTextBox();
            this.lblPrintCounts = new System.Windows.Forms.Label();
            this.treeQueue = new System.Windows.Forms.TreeView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.btnClear = new TorviNor.Buttons.FlexButton();
            this.Repeats = new System.Windows.Forms.NumericUpDown();
            this.lblReps = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Repeats)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // touchNumPad
            // 
            resources.ApplyResources(this.touchNumPad, "touchNumPad");
            this.touchNumPad.BackColor = System.Drawing.Color.Transparent;
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonText = "Übernehmen";
            this.cmdApply.CanGetFocus = true;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = 0;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtPrintCounts
            // 
            resources.ApplyResources(this.txtPrintCounts, "txtPrintCounts");
            this.txtPrintCounts.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPrintCounts.Name = "txtPrintCounts";
            this.txtPrintCounts.Click += new System.EventHandler(this.txtPrintQueue_Click);
            this.txtPrintCounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintQueue_KeyDown);
            this.txtPrintCounts.Leave += new System.EventHandler(this.txtPrintCounts_Leave);
            // 
            // lblPrintCounts
            // 
            resources.ApplyResources(this.lblPrintCounts, "lblPrintCounts");
            this.lblPrintCounts.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintCounts.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPrintCounts.Name = "lblPrintCounts";
            // 
            // treeQueue
            // 
            resources.ApplyResources(this.treeQueue, "treeQueue");
            this.treeQueue.ForeColor = System.Drawing.SystemColors.MenuText;
            this.treeQueue.HideSelection = false;
            this.treeQueue.Name = "treeQueue";
            this.treeQueue.ShowLines = false;
            this.treeQueue.ShowPlusMinus = false;
            this.treeQueue.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeQueue_AfterSelect);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.scButtons);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.cmdUp);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.cmdDown);
            // 
            // cmdUp
            // 
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = true;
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
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = 0;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = true;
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
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = 0;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.btnClear.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.btnClear.ButtonText = "Löschen";
            this.btnClear.CanGetFocus = true;
            this.btnClear.CenterText = true;
            this.btnClear.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnClear.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClear.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnClear.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnClear.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnClear.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnClear.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnClear.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnClear.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnClear.CornerRadius = 12;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.DriverAssignmentKeys = null;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnClear.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnClear.GradientPosition = 0.4F;
            this.btnClear.ImageAboveText = false;
            this.btnClear.IsAutoSizing = false;
            this.btnClear.IsSelectable = false;
            this.btnClear.IsSelected = false;
            this.btnClear.LoggingEnabled = true;
            this.btnClear.MirrorImage = false;
            this.btnClear.Name = "btnClear";
            this.btnClear.Password_Category = null;
            this.btnClear.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnClear.Password_Name = null;
            this.btnClear.PrinterGroup_Category = null;
            this.btnClear.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnClear.PrinterGroup_Name = null;
            this.btnClear.SupportedPrinter = null;
            this.btnClear.SuppressSelect = false;
            this.btnClear.SuppressUpdate = false;
            this.btnClear.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnClear.TextCorrection = 0;
            this.btnClear.UpdateEnabled = true;
            this.btnClear.UseMouseOver = true;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.VersionKey = null;
            this.btnClear.ViewMode = 0;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // Repeats
            // 
            resources.ApplyResources(this.Repeats, "Repeats");
            this.Repeats.ForeColor = System.Drawing.SystemColors.MenuText;
            this.Repeats.Name = "Repeats";
            this.Repeats.ValueChanged += new System.EventHandler(this.Repeats_ValueChanged);
            // 
            // lblReps
            // 
            resources.ApplyResources(this.lblReps, "lblReps");
            this.lblReps.BackColor = System.Drawing.Color.Transparent;
            this.lblReps.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblReps.Name = "lblReps";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.lblReps);
            this.Controls.Add(this.Repeats);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblPrintCounts);
            this.Controls.Add(this.txtPrintCounts);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.treeQueue);
            this.MinimumSize = new System.Drawing.Size(595, 547);
            this.Name = "PrintQueuePanel";
            this.PanelTitle = "Farbbandvorwarnung";
            this.Load += new System.EventHandler(this.PrintQueuePanel_Load);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Repeats)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
