/*
 * A WinForms panel whose list is filled from PrinterDriver.GlobalVariables, and whose selected
 * entry fills the name, value and length labels below it. Editing goes through a VariableInput
 * screen for existing entries, or through a VariablePanelGlobalInput for new ones, whose result
 * comes back through HideGlobalVariableInput. That method writes to the driver and rebuilds the
 * list. The change-all walk keeps its place across separate ShowNext calls in _count and
 * IsShowingAll, so one call opens one variable and the next call moves on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Touch panel listing the printer's global variables with their value and length limits. It
    /// edits one or all of them, adds or deletes entries, and syncs the printer group on finish.
    /// </summary>
    public class VariablePanelGlobal : SubPanel
    {
        #region Members

        /// <summary>
        /// Index of the next list item the change-all walk opens; ShowNext advances it after each
        /// editor and puts it back to 0 when the walk ends.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Cleared when ShowAllVariables starts a walk and set when ShowNext ends one, whether the
        /// walk reached the end or IsShowingAll had been cleared.
        /// </summary>
        public bool IsFinished = false;
        /// <summary>
        /// While true, each ShowNext call opens the next variable; ShowNext clears it when the walk
        /// ends.
        /// </summary>
        public bool IsShowingAll = false;

        private System.Windows.Forms.Panel counterGroup;
        private TorviNor.Buttons.FlexButton cmdChangeCounter;
        private System.Windows.Forms.Label labTitle;
        private TorviNor.Buttons.FlexButton cmdDown;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdChangeAll;
        private System.Windows.Forms.ListBox lstVariables;
        private System.Windows.Forms.Label labMax;
        private System.Windows.Forms.Label labMin;
        private System.Windows.Forms.Label labDecMax;
        private System.Windows.Forms.Label labDecMin;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.Label labDecValue;
        private System.Windows.Forms.Label labVarName;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdFinish;
        private TorviNor.Buttons.FlexButton cmdDelete;
        private TorviNor.Buttons.FlexButton cmdAdd;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls: the list is not filled and the resource texts are not applied,
        /// so the designer defaults stay.
        /// </summary>
        public VariablePanelGlobal()
		{
			InitializeComponent();
		}

        /// <summary>
        /// InitializeComponent must run first so the controls exist. The designer hides the Add
        /// button, and here it is shown for every series but Nova. RefreshVariableList then selects
        /// the first entry, which fills the detail labels.
        /// </summary>
        public VariablePanelGlobal(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            cmdAdd.Visible = FormController.Driver.Series != PrinterDriver.PrinterSeries.Nova;

            RefreshVariableList();
            SetTranslation();
        }

        /// <summary>
        /// Read only in cmdFinish_Click, where true makes the form step back after the panel hides.
        /// </summary>
        public bool GoBack { private get; set; }

        /// <summary>
        /// Replaces the designer's fixed texts with resource strings. The name, value and length
        /// labels are left alone because the selection handler fills them.
        /// </summary>
        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrGlobalVars;
            labTitle.Text = NGResource.StrGlobalVars;
            labDecMax.Text = NGResource.StrMaxLength;
            labDecMin.Text = NGResource.StrMinLength;
            labDecValue.Text = NGResource.StrValue;
            cmdChangeAll.ControlText = NGResource.StrChangeAll;
            cmdChangeCounter.ControlText = NGResource.StrChange;
            cmdFinish.ControlText = NGResource.StrFinish;
            cmdAdd.ControlText = NGResource.StrAdd;
            cmdDelete.ControlText = NGResource.StrDeleteValue;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Clearing drops every item, including a placeholder left by cmdAdd_Click. The selection
        /// then returns to the first entry, so the position is lost after each delete or edit.
        /// </summary>
        public void RefreshVariableList()
        {
            lstVariables.Items.Clear();
            lstVariables.Items.AddRange(PrinterDriver.GlobalVariables);
            // Selecting index 0 fills the detail labels through SelectedIndexChanged.
            if (lstVariables.Items.Count > 0)
                lstVariables.SelectedIndex = 0;
        }

        #endregion
        #region Control Event Handlers

        private void cmdDown_Click(object sender, System.EventArgs e)
        {
            // Does nothing on an empty list, where SelectedIndex and Count - 1 are both -1.
            if (lstVariables.SelectedIndex < lstVariables.Items.Count - 1)
                lstVariables.SelectedIndex++;
        }

        /// <summary>
        /// Stops at the first item. On an empty list, -1 &gt; 0 is false, so nothing changes.
        /// </summary>
        private void cmdUp_Click(object sender, System.EventArgs e)
        {
            if (lstVariables.SelectedIndex > 0)
                lstVariables.SelectedIndex--;
        }

        /// <summary>
        /// When the index is -1, as after Items.Clear, the labels keep their previous text.
        /// </summary>
        private void lstVariables_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = lstVariables.SelectedIndex;

            if (i > -1)
            {
                // Every list item must be a PrinterVariable, since this cast is direct and sits
                // outside the try.
                PrinterVariable pv = (PrinterVariable)lstVariables.Items[i];

                if (pv != null)
                {
                    try
                    {
                        labVarName.Text = pv.Name;
                        labValue.Text = pv.Value;
                        // Zero-padded to four digits, so a length of 12 shows as "0012".
                        labMin.Text = pv.MinLength.ToString("0000");
                        labMax.Text = pv.MaxLength.ToString("0000");
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }
            }
        }

        private void cmdChangeCounter_Click_1(object sender, EventArgs e)
        {
            // Cleared so a later ShowNext call ends the walk instead of stepping on to the next
            // variable.
            IsShowingAll = false;
            ChangeSelectedVariable();
        }

        private void cmdChangeAll_Click(object sender, System.EventArgs e)
        {
            ShowAllVariables();
        }

        /// <summary>
        /// Resets both flags and opens only the first editor. Each later step needs another
        /// ShowNext call, and an empty list ends the walk on this first call.
        /// </summary>
        public void ShowAllVariables()
        {
            IsFinished = false;
            IsShowingAll = true;
            ShowNext();
        }

        /// <summary>
        /// Steps the change-all walk. Each call opens the editor for the item at _count and
        /// advances the counter. Past the end it shows the panel again and resets. With three
        /// variables, calls one to three return true, and the fourth returns false, sets IsFinished
        /// and puts _count back to 0.
        /// </summary>
        public bool ShowNext()
        {
            // A false IsShowingAll ends the walk here even in the middle of the list.
            if (IsShowingAll && _count < lstVariables.Items.Count)
            {
                // The panel is hidden while the editor is up. Setting SelectedIndex first makes
                // ChangeSelectedVariable edit the item at _count and updates the labels.
                Visible = false;
                lstVariables.SelectedIndex = _count;
                ChangeSelectedVariable();
                _count++;
                return true;
            }
            else
            {
                Visible = true;
                IsShowingAll = false;
                _count = 0;
                IsFinished = true;
                return false;
            }
        }

        /// <summary>
        /// Creates a new VariableInput each time, gives it the selected item, and passes it to
        /// FormController.SetFormScreen.
        /// </summary>
        private void ChangeSelectedVariable()
        {
            // No editor opens when nothing is selected.
            if (lstVariables.SelectedIndex != -1)
            {
                VariableInput vi = new VariableInput(PrinterDriver, FormController, this);
                vi.ShowDialog(lstVariables.Items[lstVariables.SelectedIndex] as PrinterVariable);
                FormController.SetFormScreen(vi, false);
            }
        }

        private void cmdFinish_Click(object sender, System.EventArgs e)
        {
            // The group sync runs before the move-back event and the hide. The form steps back as
            // well only when a caller has set GoBack.
            PrinterGroupCheck.SyncCheck(FormController, true, false);
            RaiseMoveBackEvent();
            Visible = false;
            if (GoBack) FormController.Form.GoBack();
        }

        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            // RefreshVariableList selects the first entry whenever the list has items, so the else
            // branch runs mainly when the list is empty.
            if (lstVariables.SelectedIndex >= 0)
            {
                // The prompt shows the short Name, so a variable named Lot reads "'Lot': "
                // followed by the delete text and " ? ". The driver call below uses FullName.
                PrinterVariable pv = (PrinterVariable)lstVariables.Items[lstVariables.SelectedIndex];
                string msg = "'" + pv.Name + "': " + NGResource.StrDeleteValue + " ? ";

                if (ShowYesNoMsg(msg))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // DoEvents lets the wait cursor paint before the driver call blocks the UI
                    // thread.
                    Application.DoEvents();
                    // Deletes by FullName, the same key HideGlobalVariableInput writes under.
                    PrinterDriver.DeleteGlobalVariable(pv.FullName);
                    RefreshVariableList();
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                // Delete-all is offered only on these two series, after a single confirmation.
                if (this.FormController.Driver.Series == PrinterDriver.PrinterSeries.Nova
                    || this.FormController.Driver.Series == PrinterDriver.PrinterSeries.iMarkV2)
                {
                    string msg = NGResource.StrDeleteAll + " ?";
                    if (ShowYesNoMsg(msg))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Application.DoEvents();
                        // Makes five calls, with the names "0" through "4", whatever the list
                        // held.
                        for (int i = 0; i < 5; i++)
                        {
                            PrinterDriver.DeleteGlobalVariable(i.ToString());
                        }
                        RefreshVariableList();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        //adding new variable
        private void cmdAdd_Click(object sender, System.EventArgs e)
        {
            // The placeholder's FullName is "VI" followed by the resource name text, and its Value
            // is empty until the input panel returns.
            PrinterVariable variable = new PrinterVariable();
            variable.FullName = "VI" + NGResource.StrName;
            variable.Value = "";

            // The placeholder is selected so that HideGlobalVariableInput writes into it. The
            // refresh there rebuilds the list from the driver, so a cancelled add leaves nothing
            // behind.
            lstVariables.Items.Add(variable); //add dummy variable to the variable list
            lstVariables.SelectedIndex = lstVariables.Items.Count - 1;    //select the 'new' variable

            // A new input panel is created for each add and is filled from the selected
            // placeholder.
            VariablePanelGlobalInput varPanel = new VariablePanelGlobalInput(this);
            varPanel.ShowDialog(lstVariables.Items[lstVariables.SelectedIndex] as PrinterVariable, true);
            ShowGlobalVariableInput(varPanel);
        }

        /// <summary>
        /// Docks the input panel over the whole area and brings it to the front, so it covers the
        /// list while it is open.
        /// </summary>
        internal void ShowGlobalVariableInput(VariablePanelGlobalInput varPanel)
        {
            // Keeps the same input panel from being added twice when it is shown again.
            if (!Controls.Contains(varPanel))
            {
                varPanel.Dock = DockStyle.Fill;
                Controls.Add(varPanel);
                varPanel.BringToFront();
            }
        }

        /// <summary>
        /// The panel is shown again and the input hidden before the driver work starts, so the list
        /// is on screen under the wait cursor.
        /// </summary>
        internal void HideGlobalVariableInput(VariablePanelGlobalInput varPanel, string sNewVariableContent, string sNewVariableName)
        {
            Show();
            varPanel.Hide();
            
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            // A null content means the input was cancelled: nothing is saved, but the list is
            // still reloaded. When content is given, sNewVariableName must not be null, and an
            // empty name keeps the current FullName.
            if (sNewVariableContent != null)
            {
                // The edit goes to whatever entry is selected now; for an add, that is the
                // placeholder cmdAdd_Click selected. SelectedIndex must not be -1, or the indexer
                // throws. For example, the name Lot becomes FullName "VILot".
                int i = lstVariables.SelectedIndex;
                PrinterVariable pv = (PrinterVariable)lstVariables.Items[i];
                pv.Value = sNewVariableContent;
                // The same prefix as in cmdAdd_Click goes before the entered name.
                if (sNewVariableName.Length > 0) pv.FullName = "VI" + sNewVariableName;
                PrinterDriver.SetGlobalVariableContent(pv.FullName, pv.Value); //save global variable content to driver instance -
            }
            // Runs on both save and cancel, so the list always matches the driver again and any
            // placeholder is gone.
            RefreshVariableList(); //update variable list content -
            Cursor.Current = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Disposes the components container only when one exists. The base Dispose call that
        /// follows handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.counterGroup = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labVarName = new System.Windows.Forms.Label();
            this.labMax = new System.Windows.Forms.Label();
            this.labDecValue = new System.Windows.Forms.Label();
            this.labMin = new System.Windows.Forms.Label();
            this.labValue = new System.Windows.Forms.Label();
            this.labDecMax = new System.Windows.Forms.Label();
            this.labDecMin = new System.Windows.Forms.Label();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.cmdDelete = new TorviNor.Buttons.FlexButton();
            this.cmdAdd = new TorviNor.Buttons.FlexButton();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.lstVariables = new System.Windows.Forms.ListBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.cmdChangeCounter = new TorviNor.Buttons.FlexButton();
            this.cmdChangeAll = new TorviNor.Buttons.FlexButton();
            this.cmdFinish = new TorviNor.Buttons.FlexButton();
            this.counterGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // counterGroup
            // 
            this.counterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.counterGroup.Controls.Add(this.panel1);
            this.counterGroup.Controls.Add(this.cmdDown);
            this.counterGroup.Controls.Add(this.cmdDelete);
            this.counterGroup.Controls.Add(this.cmdAdd);
            this.counterGroup.Controls.Add(this.cmdUp);
            this.counterGroup.Controls.Add(this.lstVariables);
            this.counterGroup.Controls.Add(this.labTitle);
            this.counterGroup.Location = new System.Drawing.Point(12, 15);
            this.counterGroup.Name = "counterGroup";
            this.counterGroup.Size = new System.Drawing.Size(569, 474);
            this.counterGroup.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labVarName);
            this.panel1.Controls.Add(this.labMax);
            this.panel1.Controls.Add(this.labDecValue);
            this.panel1.Controls.Add(this.labMin);
            this.panel1.Controls.Add(this.labValue);
            this.panel1.Controls.Add(this.labDecMax);
            this.panel1.Controls.Add(this.labDecMin);
            this.panel1.Location = new System.Drawing.Point(3, 317);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 88);
            this.panel1.TabIndex = 13;
            // 
            // labVarName
            // 
            this.labVarName.AutoSize = true;
            this.labVarName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVarName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labVarName.Location = new System.Drawing.Point(3, 2);
            this.labVarName.Name = "labVarName";
            this.labVarName.Size = new System.Drawing.Size(87, 24);
            this.labVarName.TabIndex = 7;
            this.labVarName.Text = "Variable";
            // 
            // labMax
            // 
            this.labMax.AutoSize = true;
            this.labMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMax.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMax.Location = new System.Drawing.Point(316, 56);
            this.labMax.Name = "labMax";
            this.labMax.Size = new System.Drawing.Size(17, 18);
            this.labMax.TabIndex = 10;
            this.labMax.Text = "?";
            // 
            // labDecValue
            // 
            this.labDecValue.AutoSize = true;
            this.labDecValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labDecValue.Location = new System.Drawing.Point(6, 32);
            this.labDecValue.Name = "labDecValue";
            this.labDecValue.Size = new System.Drawing.Size(49, 18);
            this.labDecValue.TabIndex = 8;
            this.labDecValue.Text = "Wert:";
            // 
            // labMin
            // 
            this.labMin.AutoSize = true;
            this.labMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMin.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMin.Location = new System.Drawing.Point(122, 56);
            this.labMin.Name = "labMin";
            this.labMin.Size = new System.Drawing.Size(17, 18);
            this.labMin.TabIndex = 12;
            this.labMin.Text = "?";
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labValue.Location = new System.Drawing.Point(61, 32);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(17, 18);
            this.labValue.TabIndex = 9;
            this.labValue.Text = "?";
            // 
            // labDecMax
            // 
            this.labDecMax.AutoSize = true;
            this.labDecMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecMax.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labDecMax.Location = new System.Drawing.Point(195, 56);
            this.labDecMax.Name = "labDecMax";
            this.labDecMax.Size = new System.Drawing.Size(115, 18);
            this.labDecMax.TabIndex = 11;
            this.labDecMax.Text = "Maximallänge:";
            // 
            // labDecMin
            // 
            this.labDecMin.AutoSize = true;
            this.labDecMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecMin.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labDecMin.Location = new System.Drawing.Point(4, 56);
            this.labDecMin.Name = "labDecMin";
            this.labDecMin.Size = new System.Drawing.Size(112, 18);
            this.labDecMin.TabIndex = 10;
            this.labDecMin.Text = "Mindestlänge:";
            // 
            // cmdDown
            // 
            this.cmdDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cmdDown.Location = new System.Drawing.Point(530, 167);
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.Size = new System.Drawing.Size(39, 84);
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TabIndex = 5;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = true;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.Default;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.Transparent;
            this.cmdDelete.ButtonImage = null;
            this.cmdDelete.ButtonText = "Löschen";
            this.cmdDelete.CanGetFocus = true;
            this.cmdDelete.CenterText = true;
            this.cmdDelete.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDelete.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDelete.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDelete.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDelete.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDelete.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDelete.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDelete.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDelete.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDelete.ControlText = "Löschen";
            this.cmdDelete.CornerRadius = 12;
            this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDelete.DriverAssignmentKeys = null;
            this.cmdDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDelete.GradientPosition = 0.4F;
            this.cmdDelete.ImageAboveText = false;
            this.cmdDelete.IsAutoSizing = false;
            this.cmdDelete.IsSelectable = false;
            this.cmdDelete.IsSelected = false;
            this.cmdDelete.Location = new System.Drawing.Point(-1, 257);
            this.cmdDelete.LoggingEnabled = true;
            this.cmdDelete.MirrorImage = false;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Password_Category = null;
            this.cmdDelete.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDelete.Password_Name = null;
            this.cmdDelete.PrinterGroup_Category = null;
            this.cmdDelete.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDelete.PrinterGroup_Name = null;
            this.cmdDelete.Size = new System.Drawing.Size(155, 54);
            this.cmdDelete.SupportedPrinter = null;
            this.cmdDelete.SuppressSelect = false;
            this.cmdDelete.SuppressUpdate = false;
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDelete.TextCorrection = 0;
            this.cmdDelete.UpdateEnabled = true;
            this.cmdDelete.UseMouseOver = true;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.VersionKey = null;
            this.cmdDelete.ViewMode = ac.Controls.ViewMode.Default;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.BackColor = System.Drawing.Color.Transparent;
            this.cmdAdd.ButtonImage = null;
            this.cmdAdd.ButtonText = "Hinzufügen";
            this.cmdAdd.CanGetFocus = true;
            this.cmdAdd.CenterText = true;
            this.cmdAdd.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdAdd.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdAdd.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAdd.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAdd.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdAdd.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdAdd.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdAdd.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdAdd.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdAdd.ControlText = "Hinzufügen";
            this.cmdAdd.CornerRadius = 12;
            this.cmdAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAdd.DriverAssignmentKeys = null;
            this.cmdAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAdd.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdAdd.GradientPosition = 0.4F;
            this.cmdAdd.ImageAboveText = false;
            this.cmdAdd.IsAutoSizing = false;
            this.cmdAdd.IsSelectable = false;
            this.cmdAdd.IsSelected = false;
            this.cmdAdd.Location = new System.Drawing.Point(160, 257);
            this.cmdAdd.LoggingEnabled = true;
            this.cmdAdd.MirrorImage = false;
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Password_Category = null;
            this.cmdAdd.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdAdd.Password_Name = null;
            this.cmdAdd.PrinterGroup_Category = null;
            this.cmdAdd.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdAdd.PrinterGroup_Name = null;
            this.cmdAdd.Size = new System.Drawing.Size(155, 54);
            this.cmdAdd.SupportedPrinter = null;
            this.cmdAdd.SuppressSelect = false;
            this.cmdAdd.SuppressUpdate = false;
            this.cmdAdd.TabIndex = 2;
            this.cmdAdd.Text = "Hinzufügen";
            this.cmdAdd.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdAdd.TextCorrection = 0;
            this.cmdAdd.UpdateEnabled = true;
            this.cmdAdd.UseMouseOver = true;
            this.cmdAdd.UseVisualStyleBackColor = false;
            this.cmdAdd.VersionKey = null;
            this.cmdAdd.ViewMode = ac.Controls.ViewMode.Default;
            this.cmdAdd.Visible = false;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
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
            this.cmdUp.Location = new System.Drawing.Point(530, 31);
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.Size = new System.Drawing.Size(39, 138);
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TabIndex = 4;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = true;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.Default;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // lstVariables
            // 
            this.lstVariables.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstVariables.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstVariables.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lstVariables.FormattingEnabled = true;
            this.lstVariables.ItemHeight = 24;
            this.lstVariables.Location = new System.Drawing.Point(4, 31);
            this.lstVariables.Name = "lstVariables";
            this.lstVariables.Size = new System.Drawing.Size(557, 220);
            this.lstVariables.TabIndex = 6;
            this.lstVariables.SelectedIndexChanged += new System.EventHandler(this.lstVariables_SelectedIndexChanged);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labTitle.Location = new System.Drawing.Point(0, -2);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(200, 25);
            this.labTitle.TabIndex = 1;
            this.labTitle.Text = "Globale Variablen";
            // 
            // cmdChangeCounter
            // 
            this.cmdChangeCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdChangeCounter.BackColor = System.Drawing.Color.Transparent;
            this.cmdChangeCounter.ButtonImage = null;
            this.cmdChangeCounter.ButtonText = "Wert ändern";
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
            this.cmdChangeCounter.ControlText = "Wert ändern";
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
            this.cmdChangeCounter.Location = new System.Drawing.Point(235, 495);
            this.cmdChangeCounter.LoggingEnabled = true;
            this.cmdChangeCounter.MirrorImage = false;
            this.cmdChangeCounter.Name = "cmdChangeCounter";
            this.cmdChangeCounter.Password_Category = null;
            this.cmdChangeCounter.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.Password_Name = null;
            this.cmdChangeCounter.PrinterGroup_Category = null;
            this.cmdChangeCounter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.PrinterGroup_Name = null;
            this.cmdChangeCounter.Size = new System.Drawing.Size(155, 54);
            this.cmdChangeCounter.SupportedPrinter = null;
            this.cmdChangeCounter.SuppressSelect = false;
            this.cmdChangeCounter.SuppressUpdate = false;
            this.cmdChangeCounter.TabIndex = 2;
            this.cmdChangeCounter.Text = "Wert ändern";
            this.cmdChangeCounter.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdChangeCounter.TextCorrection = 0;
            this.cmdChangeCounter.UpdateEnabled = true;
            this.cmdChangeCounter.UseMouseOver = true;
            this.cmdChangeCounter.UseVisualStyleBackColor = false;
            this.cmdChangeCounter.VersionKey = null;
            this.cmdChangeCounter.ViewMode = ac.Controls.ViewMode.Default;
            this.cmdChangeCounter.Click += new System.EventHandler(this.cmdChangeCounter_Click_1);
            // 
            // cmdChangeAll
            // 
            this.cmdChangeAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdChangeAll.BackColor = System.Drawing.Color.Transparent;
            this.cmdChangeAll.ButtonImage = null;
            this.cmdChangeAll.ButtonText = "Alle Werte ändern";
            this.cmdChangeAll.CanGetFocus = true;
            this.cmdChangeAll.CenterText = true;
            this.cmdChangeAll.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdChangeAll.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdChangeAll.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeAll.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeAll.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdChangeAll.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdChangeAll.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdChangeAll.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdChangeAll.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdChangeAll.ControlText = "Alle Werte ändern";
            this.cmdChangeAll.CornerRadius = 12;
            this.cmdChangeAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChangeAll.DriverAssignmentKeys = null;
            this.cmdChangeAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeAll.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdChangeAll.GradientPosition = 0.4F;
            this.cmdChangeAll.ImageAboveText = false;
            this.cmdChangeAll.IsAutoSizing = false;
            this.cmdChangeAll.IsSelectable = false;
            this.cmdChangeAll.IsSelected = false;
            this.cmdChangeAll.Location = new System.Drawing.Point(12, 495);
            this.cmdChangeAll.LoggingEnabled = true;
            this.cmdChangeAll.MirrorImage = false;
            this.cmdChangeAll.Name = "cmdChangeAll";
            this.cmdChangeAll.Password_Category = null;
            this.cmdChangeAll.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeAll.Password_Name = null;
            this.cmdChangeAll.PrinterGroup_Category = null;
            this.cmdChangeAll.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeAll.PrinterGroup_Name = null;
            this.cmdChangeAll.Size = new System.Drawing.Size(217, 54);
            this.cmdChangeAll.SupportedPrinter = null;
            this.cmdChangeAll.SuppressSelect = false;
            this.cmdChangeAll.SuppressUpdate = false;
            this.cmdChangeAll.TabIndex = 4;
            this.cmdChangeAll.Text = "Alle Werte ändern";
            this.cmdChangeAll.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdChangeAll.TextCorrection = 0;
            this.cmdChangeAll.UpdateEnabled = true;
            this.cmdChangeAll.UseMouseOver = true;
            this.cmdChangeAll.UseVisualStyleBackColor = false;
            this.cmdChangeAll.VersionKey = null;
            this.cmdChangeAll.ViewMode = ac.Controls.ViewMode.Default;
            this.cmdChangeAll.Click += new System.EventHandler(this.cmdChangeAll_Click);
            // 
            // cmdFinish
            // 
            this.cmdFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFinish.BackColor = System.Drawing.Color.Transparent;
            this.cmdFinish.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdFinish.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdFinish.ButtonText = "Abschließen";
            this.cmdFinish.CanGetFocus = true;
            this.cmdFinish.CenterText = true;
            this.cmdFinish.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFinish.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFinish.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFinish.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFinish.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFinish.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFinish.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFinish.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFinish.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdFinish.ControlText = "Abschließen";
            this.cmdFinish.CornerRadius = 12;
            this.cmdFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFinish.DriverAssignmentKeys = null;
            this.cmdFinish.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFinish.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFinish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFinish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFinish.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFinish.GradientPosition = 0.4F;
            this.cmdFinish.ImageAboveText = false;
            this.cmdFinish.IsAutoSizing = false;
            this.cmdFinish.IsSelectable = false;
            this.cmdFinish.IsSelected = false;
            this.cmdFinish.Location = new System.Drawing.Point(404, 495);
            this.cmdFinish.LoggingEnabled = true;
            this.cmdFinish.MirrorImage = false;
            this.cmdFinish.Name = "cmdFinish";
            this.cmdFinish.Password_Category = null;
            this.cmdFinish.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFinish.Password_Name = null;
            this.cmdFinish.PrinterGroup_Category = null;
            this.cmdFinish.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFinish.PrinterGroup_Name = null;
            this.cmdFinish.Size = new System.Drawing.Size(177, 54);
            this.cmdFinish.SupportedPrinter = null;
            this.cmdFinish.SuppressSelect = false;
            this.cmdFinish.SuppressUpdate = false;
            this.cmdFinish.TabIndex = 5;
            this.cmdFinish.Text = "Abschließen";
            this.cmdFinish.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFinish.TextCorrection = 0;
            this.cmdFinish.UpdateEnabled = true;
            this.cmdFinish.UseMouseOver = true;
            this.cmdFinish.UseVisualStyleBackColor = false;
            this.cmdFinish.VersionKey = null;
            this.cmdFinish.ViewMode = ac.Controls.ViewMode.Default;
            this.cmdFinish.Click += new System.EventHandler(this.cmdFinish_Click);
            // 
            // VariablePanelGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.cmdFinish);
            this.Controls.Add(this.cmdChangeAll);
            this.Controls.Add(this.cmdChangeCounter);
            this.Controls.Add(this.counterGroup);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "VariablePanelGlobal";
            this.PanelTitle = "Variablen";
            this.Size = new System.Drawing.Size(594, 552);
            this.counterGroup.ResumeLayout(false);
            this.counterGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
