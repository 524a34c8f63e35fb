/*
 * Shows the driver's counters as a selectable list and lets the operator edit one counter's start,
 * stop, step, duration and reset value. The edited counter is written to this panel's printer, or
 * to every printer in the groups that contain this panel's controller. RefreshCounterList builds
 * the list and auto-selects its first entry. elem_OnItemChosen records the selection and copies
 * its values into the five masked fields. Editing needs cmdChangeCounter to unlock panelControls
 * first; cmdApply_Click then sends the fields by list position, reports the outcome, reloads the
 * list and locks editing again.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ParameterForms.VariablePanels;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using ac.NGLibrary.Components;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels
{
    internal class CounterInputPanel : SubPanel
    {

        #region Member

        /// <summary>
        /// The last chosen element. Unlike _selectedElement it is not cleared by cmdApply_Click,
        /// which uses it to reselect a counter after the list is rebuilt.
        /// </summary>
        private CounterElement _counterElement;
        /// <summary>
        /// The element whose values are in the fields. It is null before the first choice, and
        /// cmdApply_Click clears it until a refreshed list selects a counter again. Being non-null
        /// is what lets cmdChangeCounter unlock editing.
        /// </summary>
        private CounterElement _selectedElement;
        private System.Windows.Forms.Panel counterGroup;
        private TorviNor.Buttons.FlexButton cmdChangeCounter;
        private System.Windows.Forms.Label labCounterPanelTitle;
        private TorviNor.Buttons.TouchNumPad touchNumPad;

        #endregion
        /// <summary>
        /// Holds one CounterElement per driver counter, in driver order. elem_OnItemChosen casts
        /// every child to CounterElement, so no other control type may be added here.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panelCounter;
        /// <summary>
        /// Holds the five fields and Apply. The designer starts it disabled, cmdChangeCounter_Click
        /// enables it and cmdApply_Click disables it again.
        /// </summary>
        private System.Windows.Forms.Panel panelControls;
        private TorviNor.Buttons.FlexButton cmdDown;
        private TorviNor.Buttons.FlexButton cmdUp;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.Label labDuration;
        private System.Windows.Forms.Label labStep;
        private System.Windows.Forms.Label labStop;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.Label labelCounter;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtValue;
        private System.Windows.Forms.MaskedTextBox txtDuration;
        private System.Windows.Forms.MaskedTextBox txtStep;
        private System.Windows.Forms.MaskedTextBox txtStop;
        /// <summary>
        /// All five fields use the mask "0000000", so each takes at most seven digits.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtStart;
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor used by the Windows Forms designer.
        /// </summary>
        public CounterInputPanel()
        {
            // This path skips the base driver and controller setup, the list load and the
            // translation, so the panel starts empty with the designer texts.
            InitializeComponent();
        }

        public CounterInputPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            ScaleControls(touchNumPad);
            // Must follow InitializeComponent, since panelCounter and the text boxes have to
            // exist.
            RefreshCounterList();
            SetTranslation();
        }

        #region Events

        private void CounterInputPanel_Load(object sender, EventArgs e)
        {
            // Runs at first load. The numpad's visibility follows Program.Touch and its background
            // matches the panel's.
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Setzt die Übersetzungen für alle Objekte dieser Form
        /// </summary>
        public override void SetTranslation()
        {
            // Replaces the designer's fixed texts with resource strings for the current language.
            PanelTitle = NGResource.StrCounterPanel;
            cmdChangeCounter.ControlText = NGResource.StrcmdChangeCounter;
            cmdApply.ControlText = NGResource.StrCmdApply;
            labStart.Text = NGResource.StrStart;
            labStop.Text = NGResource.StrStop;
            labStep.Text = NGResource.StrStep;
            labDuration.Text = NGResource.StrDuration;
            labValue.Text = NGResource.StrResetValue;
            labCounterPanelTitle.Text = NGResource.StrCounterPanelTitle;
            labelCounter.Text = NGResource.StrCounters;

            // Hides the buttons and the numpad for this printer series, which leaves the panel
            // read-only.
            if (FormController != null && FormController.Driver != null && FormController.Driver.Series == PrinterDriver.PrinterSeries.NETpIntermec)
            {
                cmdChangeCounter.Visible = false;
                cmdApply.Visible = false;
                touchNumPad.Visible = false;
            }
        }

        /// <summary>
        /// Aktualisiert die Zählerinformationen
        /// </summary>
        private void RefreshCounterList()
        {
            // Each call rebuilds the whole list from PrinterDriver.Counters rather than updating
            // elements in place.
            panelCounter.Controls.Clear();
            CounterProxyObject[] counter = PrinterDriver.Counters;

            int i = 0;
            foreach (CounterProxyObject o in counter)
            {
                // The width leaves room for margins and a scrollbar. At the designer width of 553
                // with the default 3-pixel margins, this gives 553 - 6 - 30 = 517.
                CounterElement elem = new CounterElement(o.CounterName, o.Start, o.Stop,
                                                         o.Step, o.Duration, o.Value)
                {
                    Width = panelCounter.Width - (panelCounter.Margin.Left + panelCounter.Margin.Right) - 30
                };
                panelCounter.Controls.Add(elem);
                // Elements added later are also picked by elem_OnItemChosen, which keeps exactly
                // one element marked selected.
                elem.OnItemChosen += elem_OnItemChosen;
                i++;
                // Auto-selects the first counter so the fields are filled. If the list is empty,
                // the fields and the selection keep their previous values.
                if (i == 1)
                    elem_OnItemChosen(elem);
            }
        }

        /// <summary>
        /// Änderung des aktuell ausgewählten Zählers
        /// </summary>
        /// <param name="sender"></param>
        private void elem_OnItemChosen(CounterElement sender)
        {
            // Clears the mark on every element first, so only the sender is left highlighted.
            foreach (CounterElement elem in panelCounter.Controls)
                elem.IsSelected = false;

            sender.IsSelected = true;

            _selectedElement = sender;

            DisplayElement(sender);

            // Set after DisplayElement, so both fields point to the same element once this
            // returns.
            _counterElement = sender;
        }

        /// <summary>
        /// Stellt das aktuell ausgewählte Zählerelement mit seinen Attributen dar
        /// </summary>
        /// <param name="oSender"></param>
        private void DisplayElement(CounterElement oSender)
        {
            // The stored strings pass through each field's seven-digit mask. What is shown, and
            // later sent, is the masked text.
            txtStart.Text = oSender.CounterObject.Start;
            txtStop.Text = oSender.CounterObject.Stop;
            txtStep.Text = oSender.CounterObject.Step;
            txtDuration.Text = oSender.CounterObject.Duration;
            txtValue.Text = oSender.CounterObject.Value;
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            // The arrow buttons scroll panelCounter for lists longer than its visible height.
            Functions.ScrollDown(panelCounter, true);
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(panelCounter, true);
        }

        private void touchNumPad_OnTouchPadEnter(String output)
        {
            // Goes to whichever control has focus, which is normally the field last clicked.
            TouchKeyboard.SendKeys(output);
        }

        private void txtStart_Click(object sender, EventArgs e)
        {
            MaskedTextBox txt = sender as MaskedTextBox;
            if (txt != null)
            {
                // Shared click handler for all five fields. Focus is needed because the numpad
                // sends keys to the focused control, and SelectAll makes the next input replace
                // the whole value.
                txt.Focus();
                txt.SelectAll();
            }
        }

        private void cmdChangeCounter_Click(object sender, EventArgs e)
        {
            // Editing can be unlocked only while a counter is selected.
            if (_selectedElement != null)
            {
                panelControls.Enabled = true;
                cmdChangeCounter.Enabled = false;
            }
        }
        private void cmdApply_Click(object sender, EventArgs e)
        {
            // The cursor is reset to Default before each message box and again at the end, on
            // every path.
            Cursor.Current = Cursors.WaitCursor;

            // Apply stays disabled through the send, the one-second wait and the reload, and is
            // re-enabled only at the end of the method.
            cmdApply.Enabled = false;

            try
            {
                // A fresh object carries the edit. Only the name comes from the selected element
                // and the rest comes from the fields, so the element's own values change only
                // through the reload.
                CounterProxyObject obj = new CounterProxyObject();

                // Editing is locked again before the send, so the operator must press the change
                // button before the next edit. panelControls stays disabled even if an exception
                // is caught below.
                panelControls.Enabled = false;
                cmdChangeCounter.Enabled = true;

                // Read the child index before clearing _selectedElement. It is the counter's
                // position in PrinterDriver.Counters, because RefreshCounterList adds elements in
                // that order, and every printer is addressed by this position.
                int index = panelCounter.Controls.GetChildIndex(_selectedElement);

                obj.CounterName = _selectedElement.CounterObject.CounterName;

                _selectedElement = null;

                obj.Start = txtStart.Text;
                obj.Stop = txtStop.Text;
                obj.Step = txtStep.Text;
                obj.Duration = txtDuration.Text;
                obj.Value = txtValue.Text;

                // The log line names this panel's printer even when a group is written.
                LogManager.GetInstance().AppendLogEntry("setCounterInformation Start = " + obj.Start + ";Stop = " + obj.Stop + ";Step = " + obj.Step + ";Duration = " + obj.Duration + ";Value = " + obj.Value, "AppLog", FormController.Printer.PrinterName,true);

                // flag starts true. In group mode, if no group contains FormController, nothing is
                // written and the apply still reports success.
                bool flag = true;
                string printerName = FormController.Printer.PrinterName;
                // Any group controllers switch to group mode. A printer that belongs to more than
                // one matching group is written once per matching group.
                if (FormController.Printer.GroupControllers.Count > 0)
                {
                    foreach (FormController fc in FormController.Printer.GroupControllers)
                    {
                        // Only groups that contain this panel's controller are written to, so
                        // every member of such a group receives the same counter at the same
                        // index.
                        if (fc.Printer.Group.Contains(FormController))
                        {
                            foreach (FormController gc in fc.Printer.Group)
                            {
                                if (PrinterGroup.CheckGroupConnection(gc))
                                {
                                    // printerName ends up naming the last group controller that
                                    // had a connected member, and that name is used in the result
                                    // log entry.
                                    printerName = fc.Printer.PrinterName;
                                    // &= means one failed printer marks the whole apply as failed,
                                    // while the remaining connected members are still written.
                                    flag &= gc.Driver.SetCounterInformation(obj, index, "");
                                }
                                else
                                {
                                    // An unreachable group member fails the apply without stopping
                                    // writes to the others.
                                    flag = false;
                                }

                            }
                        }
                    }
                }
                else
                {
                    // Without groups, only this panel's driver is written, and its result replaces
                    // the initial true.
                    if(PrinterDriver != null)
                    flag = PrinterDriver.SetCounterInformation(obj, index, "");
                }

                // A single acknowledgement or error message is shown for the whole apply, whatever
                // number of printers was written.
                if (flag)
                {
                    LogManager.GetInstance().AppendLogEntry("setCounterInformation success", "AppLog", printerName, true);
                    Cursor.Current = Cursors.Default;
                    InfoMessage.ShowMessage(NGResource.StrCounterRefreshACK, AppConfig.GetInstance.Service);
                }
                else
                {
                    LogManager.GetInstance().AppendLogEntry("setCounterInformation failed", "AppLog", printerName, true);
                    Cursor.Current = Cursors.Default;
                    ErrorMessage.ShowMessage(NGResource.StrCounterRefreshNAK);
                }
                // Blocks the UI thread for one second before the counters are read back from the
                // driver.
                System.Threading.Thread.Sleep(1000);

                // Reads PrinterDriver.Counters again, so the list and the fields show the driver's
                // values after the write rather than the typed ones.
                RefreshCounterList();

                // RefreshCounterList has already set _counterElement to the first new element, so
                // this reselects the first counter.
                elem_OnItemChosen(_counterElement);
            }
            catch (Exception ex)
            {
                // Any exception from building, logging or sending ends up here with the same error
                // message as a failed write. It does not re-enable panelControls.
                Logger.Log(ex,string.Empty, this);
                Cursor.Current = Cursors.Default;
                ErrorMessage.ShowMessage(NGResource.StrCounterRefreshNAK);
                // The reload is attempted again so the list stays current. Its own failure is only
                // logged, so Apply is still re-enabled below.
                try
                {
                    RefreshCounterList();
                    elem_OnItemChosen(_counterElement);
                }
                catch (Exception refreshEx)
                {
                    Logger.Log(refreshEx, string.Empty, this);
                }
            }

            // Runs after the catch, so Apply is re-enabled whether the send succeeded, failed or
            // threw.
            cmdApply.Enabled = true;

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Winforms Designer

        /// <summary>
        /// Disposes the designer container if one was set, then the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.counterGroup = new System.Windows.Forms.Panel();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.panelCounter = new System.Windows.Forms.FlowLayoutPanel();
            this.labCounterPanelTitle = new System.Windows.Forms.Label();
            this.cmdChangeCounter = new TorviNor.Buttons.FlexButton();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.panelControls = new System.Windows.Forms.Panel();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtValue = new System.Windows.Forms.MaskedTextBox();
            this.txtDuration = new System.Windows.Forms.MaskedTextBox();
            this.txtStep = new System.Windows.Forms.MaskedTextBox();
            this.txtStop = new System.Windows.Forms.MaskedTextBox();
            this.txtStart = new System.Windows.Forms.MaskedTextBox();
            this.labValue = new System.Windows.Forms.Label();
            this.labDuration = new System.Windows.Forms.Label();
            this.labStep = new System.Windows.Forms.Label();
            this.labStop = new System.Windows.Forms.Label();
            this.labStart = new System.Windows.Forms.Label();
            this.labelCounter = new System.Windows.Forms.Label();
            this.counterGroup.SuspendLayout();
            this.panelControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // counterGroup
            // 
            this.counterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.counterGroup.Controls.Add(this.cmdDown);
            this.counterGroup.Controls.Add(this.cmdUp);
            this.counterGroup.Controls.Add(this.panelCounter);
            this.counterGroup.Controls.Add(this.labCounterPanelTitle);
            this.counterGroup.Location = new System.Drawing.Point(12, 12);
            this.counterGroup.Name = "counterGroup";
            this.counterGroup.Size = new System.Drawing.Size(590, 271);
            this.counterGroup.TabIndex = 0;
            // 
            // cmdDown
            // 
            this.cmdDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources._001_22;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources._001_22;
            this.cmdDown.ButtonText = "";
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
            this.cmdDown.ControlText = "";
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDown.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = false;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.Location = new System.Drawing.Point(532, 144);
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.Size = new System.Drawing.Size(39, 123);
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TabIndex = 5;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.OnlineMode;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // cmdUp
            // 
            this.cmdUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources._001_24;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources._001_24;
            this.cmdUp.ButtonText = "";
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
            this.cmdUp.ControlText = "";
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUp.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.Location = new System.Drawing.Point(532, 26);
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.Size = new System.Drawing.Size(39, 121);
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TabIndex = 4;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.OnlineMode;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // panelCounter
            // 
            this.panelCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCounter.BackColor = System.Drawing.Color.White;
            this.panelCounter.Location = new System.Drawing.Point(0, 26);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new System.Drawing.Size(553, 240);
            this.panelCounter.TabIndex = 3;
            // 
            // labCounterPanelTitle
            // 
            this.labCounterPanelTitle.AutoSize = true;
            this.labCounterPanelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCounterPanelTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labCounterPanelTitle.Location = new System.Drawing.Point(0, -2);
            this.labCounterPanelTitle.Name = "labCounterPanelTitle";
            this.labCounterPanelTitle.Size = new System.Drawing.Size(141, 20);
            this.labCounterPanelTitle.TabIndex = 1;
            this.labCounterPanelTitle.Text = "Zähler im Etikett";
            // 
            // cmdChangeCounter
            // 
            this.cmdChangeCounter.BackColor = System.Drawing.Color.Transparent;
            this.cmdChangeCounter.ButtonImage = null;
            this.cmdChangeCounter.ButtonText = "Werte ändern";
            this.cmdChangeCounter.CanGetFocus = true;
            this.cmdChangeCounter.CenterText = true;
            this.cmdChangeCounter.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdChangeCounter.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdChangeCounter.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeCounter.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeCounter.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdChangeCounter.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdChangeCounter.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdChangeCounter.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdChangeCounter.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdChangeCounter.ControlText = "Werte ändern";
            this.cmdChangeCounter.CornerRadius = 12;
            this.cmdChangeCounter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChangeCounter.DriverAssignmentKeys = null;
            this.cmdChangeCounter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeCounter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeCounter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeCounter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeCounter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeCounter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdChangeCounter.GradientPosition = 0.4F;
            this.cmdChangeCounter.ImageAboveText = false;
            this.cmdChangeCounter.IsAutoSizing = false;
            this.cmdChangeCounter.IsSelectable = false;
            this.cmdChangeCounter.IsSelected = false;
            this.cmdChangeCounter.Location = new System.Drawing.Point(203, 289);
            this.cmdChangeCounter.LoggingEnabled = true;
            this.cmdChangeCounter.MirrorImage = false;
            this.cmdChangeCounter.Name = "cmdChangeCounter";
            this.cmdChangeCounter.Password_Category = null;
            this.cmdChangeCounter.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.Password_Name = null;
            this.cmdChangeCounter.PrinterGroup_Category = null;
            this.cmdChangeCounter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.PrinterGroup_Name = null;
            this.cmdChangeCounter.Size = new System.Drawing.Size(163, 40);
            this.cmdChangeCounter.SupportedPrinter = null;
            this.cmdChangeCounter.SuppressSelect = false;
            this.cmdChangeCounter.SuppressUpdate = false;
            this.cmdChangeCounter.TabIndex = 2;
            this.cmdChangeCounter.Text = "Werte ändern";
            this.cmdChangeCounter.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdChangeCounter.TextCorrection = 0;
            this.cmdChangeCounter.UpdateEnabled = true;
            this.cmdChangeCounter.UseMouseOver = false;
            this.cmdChangeCounter.UseVisualStyleBackColor = false;
            this.cmdChangeCounter.VersionKey = null;
            this.cmdChangeCounter.ViewMode = ac.Controls.ViewMode.OnlineMode;
            this.cmdChangeCounter.Click += new System.EventHandler(this.cmdChangeCounter_Click);
            // 
            // touchNumPad
            // 
            this.touchNumPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.touchNumPad.AutoSize = true;
            this.touchNumPad.BackColor = System.Drawing.Color.Transparent;
            this.touchNumPad.Location = new System.Drawing.Point(368, 290);
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.Size = new System.Drawing.Size(216, 247);
            this.touchNumPad.TabIndex = 1;
            this.touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // panelControls
            // 
            this.panelControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelControls.Controls.Add(this.cmdApply);
            this.panelControls.Controls.Add(this.txtValue);
            this.panelControls.Controls.Add(this.txtDuration);
            this.panelControls.Controls.Add(this.txtStep);
            this.panelControls.Controls.Add(this.txtStop);
            this.panelControls.Controls.Add(this.txtStart);
            this.panelControls.Controls.Add(this.labValue);
            this.panelControls.Controls.Add(this.labDuration);
            this.panelControls.Controls.Add(this.labStep);
            this.panelControls.Controls.Add(this.labStop);
            this.panelControls.Controls.Add(this.labStart);
            this.panelControls.Enabled = false;
            this.panelControls.Location = new System.Drawing.Point(12, 335);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(372, 204);
            this.panelControls.TabIndex = 3;
            // 
            // cmdApply
            // 
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.ButtonImage = null;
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
            this.cmdApply.ControlText = "Übernehmen";
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.Location = new System.Drawing.Point(190, 156);
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.Size = new System.Drawing.Size(163, 40);
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TabIndex = 12;
            this.cmdApply.Text = "Übernehmen";
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ac.Controls.ViewMode.OnlineMode;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtValue
            // 
            this.txtValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtValue.Location = new System.Drawing.Point(25, 146);
            this.txtValue.Mask = "0000000";
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(116, 24);
            this.txtValue.TabIndex = 11;
            this.txtValue.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtDuration
            // 
            this.txtDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDuration.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtDuration.Location = new System.Drawing.Point(237, 84);
            this.txtDuration.Mask = "0000000";
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(116, 24);
            this.txtDuration.TabIndex = 10;
            this.txtDuration.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtStep
            // 
            this.txtStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStep.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtStep.Location = new System.Drawing.Point(25, 84);
            this.txtStep.Mask = "0000000";
            this.txtStep.Name = "txtStep";
            this.txtStep.Size = new System.Drawing.Size(116, 24);
            this.txtStep.TabIndex = 9;
            this.txtStep.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtStop
            // 
            this.txtStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStop.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtStop.Location = new System.Drawing.Point(237, 30);
            this.txtStop.Mask = "0000000";
            this.txtStop.Name = "txtStop";
            this.txtStop.Size = new System.Drawing.Size(116, 24);
            this.txtStop.TabIndex = 8;
            this.txtStop.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtStart
            // 
            this.txtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStart.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtStart.Location = new System.Drawing.Point(25, 30);
            this.txtStart.Mask = "0000000";
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(116, 24);
            this.txtStart.TabIndex = 7;
            this.txtStart.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labValue.Location = new System.Drawing.Point(22, 127);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(77, 16);
            this.labValue.TabIndex = 6;
            this.labValue.Text = "Resetwert";
            // 
            // labDuration
            // 
            this.labDuration.AutoSize = true;
            this.labDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDuration.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labDuration.Location = new System.Drawing.Point(234, 65);
            this.labDuration.Name = "labDuration";
            this.labDuration.Size = new System.Drawing.Size(66, 16);
            this.labDuration.TabIndex = 5;
            this.labDuration.Text = "Duration";
            // 
            // labStep
            // 
            this.labStep.AutoSize = true;
            this.labStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStep.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labStep.Location = new System.Drawing.Point(22, 65);
            this.labStep.Name = "labStep";
            this.labStep.Size = new System.Drawing.Size(40, 16);
            this.labStep.TabIndex = 4;
            this.labStep.Text = "Step";
            // 
            // labStop
            // 
            this.labStop.AutoSize = true;
            this.labStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStop.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labStop.Location = new System.Drawing.Point(234, 11);
            this.labStop.Name = "labStop";
            this.labStop.Size = new System.Drawing.Size(40, 16);
            this.labStop.TabIndex = 3;
            this.labStop.Text = "Stop";
            // 
            // labStart
            // 
            this.labStart.AutoSize = true;
            this.labStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStart.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labStart.Location = new System.Drawing.Point(22, 11);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(40, 16);
            this.labStart.TabIndex = 2;
            this.labStart.Text = "Start";
            // 
            // labelCounter
            // 
            this.labelCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCounter.AutoSize = true;
            this.labelCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCounter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCounter.Location = new System.Drawing.Point(14, 312);
            this.labelCounter.Name = "labelCounter";
            this.labelCounter.Size = new System.Drawing.Size(57, 20);
            this.labelCounter.TabIndex = 4;
            this.labelCounter.Text = "Werte";
            // 
            // CounterInputPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.labelCounter);
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.cmdChangeCounter);
            this.Controls.Add(this.counterGroup);
            this.MinimumSize = new System.Drawing.Size(615, 552);
            this.Name = "CounterInputPanel";
            this.PanelTitle = "Zähler";
            this.Size = new System.Drawing.Size(615, 552);
            this.Load += new System.EventHandler(this.CounterInputPanel_Load);
            this.counterGroup.ResumeLayout(false);
            this.counterGroup.PerformLayout();
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
