/*
 * Keeps an ordered list of format elements for the printer and sends the assembled format to one
 * printer, or to each connected member of its printer group. Adding and editing open a
 * NewElementPanel, which calls back AddElement with a list index (-1 means append). Renaming opens
 * a ChangeName panel, which calls back setFormatName. Sending validates each element through a
 * MiniDriver in list order and builds one sequence from the elements and the name. The postview
 * button stays disabled until a send has run.
 */
using System;
using System.Windows.Forms;
using ac.Controls;
using ac.NGLibrary;
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor;
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.Subclasses;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.aControl.Classes.Config;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    ///<summary>
    /// Main panel of the format editor. This panel shows a list containing all the current format elements, and buttons
    /// for controlling the format content.
    ///</summary>
    internal class EditorPanel : SubPanel
    {
        #region Designer_Backen
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private FlexButton cmdChangeName;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds FormatElement objects; their order is the order they enter the format sequence,
        /// and their indices are passed to NewElementPanel as edit indices.
        /// </summary>
        private System.Windows.Forms.ListBox lstElements;
        private System.Windows.Forms.Label label3;
        private FlexButton cmdLoadFormat;
        private FlexButton cmdPlus;
        private FlexButton cmdRemove;
        private FlexButton cmdEdit;
        private FlexButton cmdPostview;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <exclude />
        public EditorPanel()
        {
            // Designer-only constructor: no driver or controller is set and no translation is
            // applied.
            InitializeComponent();
        }

        ///<summary>
        /// Panel constructor.
        ///</summary>
        public EditorPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            // Replaces the German default texts set in InitializeComponent with the current
            // resource strings.
            SetTranslation();
            // Stays disabled until SendUserCreatedFormat has run at least once on this panel
            // instance.
            cmdPostview.Enabled = false; 
        }

        /// <exclude />
        private void cmdChangeName_Click(object sender, EventArgs e)
        {
            // The panel is passed to ChangeName so it can call setFormatName on it with the new
            // name.
            ChangeName changeNamePanel = new ChangeName(PrinterDriver, FormController, this);
            changeNamePanel.setCurrentName(txtName.Text);
            FormController.SetFormScreen(changeNamePanel, false); 
            SetTranslation();
        }

        ///<summary>
        /// Translates the panel.
        ///</summary>
        public override void SetTranslation()
        {
            // One resource string serves as both the visible heading and the PanelTitle of the
            // base panel.
            label1.Text = PanelTitle = NGResource.StrFormatEditor;
            cmdPlus.ControlText = NGResource.StrAdd;
            cmdRemove.ControlText = NGResource.StrRemove;
            cmdEdit.ControlText = NGResource.StrEdit;
            cmdLoadFormat.ControlText = NGResource.StrCreateFormat;
            label2.Text = NGResource.StrlabFormatLabel;
            label3.Text = NGResource.StrElements;
            cmdPostview.ControlText = NGResource.StrPostviewButton;
        }

        ///<summary>
        /// Sets the format's name.
        ///</summary>
        ///<param name="sName">The name as string</param>
        public void setFormatName(string sName)
        {
            // The name is stored upper-case, and this text is later passed to GetFormatSequence as
            // the format name; a null argument throws here.
            txtName.Text = sName.ToUpper();
            RaiseMoveBackEvent();
        }

        private void cmdPlus_Click(object sender, EventArgs e)
        {
            // Index -1 makes the element panel append its result through AddElement instead of
            // replacing an entry.
            FormController.SetFormScreen(new NewElementPanel(PrinterDriver, FormController, this, -1), false); 
        }

        ///<summary>
        /// Adds an element to the list or replaces the element at the editIndex if it's not -1.
        ///</summary>
        ///<param name="element">The element to add.</param>
        ///<param name="editIndex">The index to replace, if -1, the element will be appended.</param>
        internal void AddElement(FormatElement element, int editIndex)
        {
            // editIndex must be -1 or an existing index, or RemoveAt throws. For example,
            // editIndex 2 in a four-item list removes item 2 and inserts the new element at 2, so
            // the count stays 4.
            if (editIndex == -1)
            {
                lstElements.Items.Add(element);
            }
            else
            {
                lstElements.Items.RemoveAt(editIndex);
                lstElements.Items.Insert(editIndex, element);
            }
            // Adding or replacing items can change the selection, so button states are recomputed.
            CheckButtons();
        }

        ///<summary>
        /// Checks which buttons are availlable.
        ///</summary>
        private void CheckButtons()
        {
            // Edit and Remove both need a selected item; with no selection both are disabled.
            cmdEdit.Enabled = lstElements.Items.Count > 0 && lstElements.SelectedItems.Count > 0;
            cmdRemove.Enabled = lstElements.Items.Count > 0 && lstElements.SelectedItems.Count > 0;
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            YesNoMessage yNm = new YesNoMessage(NGResource.StrMsgFormatDelete, "", "", "");
            // The confirmation dialog is shown only when an item is selected; otherwise nothing is
            // removed.
            if (lstElements.SelectedIndex > -1)
                if (yNm.ShowDialog() == DialogResult.Yes)
                    lstElements.Items.RemoveAt(lstElements.SelectedIndex);
            CheckButtons();
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (lstElements.SelectedIndex > -1)
                EditCurrentElement();
        }

        private void EditCurrentElement()
        {
            // Passing the selected index makes the element panel replace this entry instead of
            // appending.
            NewElementPanel editElement = new NewElementPanel(PrinterDriver, FormController, this, lstElements.SelectedIndex);
            FormController.SetFormScreen(editElement, false);
            editElement.setElement((FormatElement)lstElements.Items[lstElements.SelectedIndex]);
        }

        private void cmdPostview_Click(object sender, EventArgs e)
        {
            // Returns without opening the postview panel when the password check fails.
            if (!Password.CheckPassword(cmdPostview)) return;

            FormController.SetFormScreen(new PostViewPanel(PrinterDriver, FormController), false); 
        }

        private void cmdLoadFormat_Click(object sender, EventArgs e)
        {
            YesNoMessage yNMsg = new YesNoMessage(NGResource.StrMsgFormatOverwrite, "", "", "");
            // An empty list shows an error and sends nothing; a non-empty list is sent only after
            // the user confirms.
            if (lstElements.Items.Count > 0)
            {
                if (yNMsg.ShowDialog() == DialogResult.Yes)
                    SendUserCreatedFormat();
            }
            else
                ErrorMessage.ShowMessage(NGResource.StrMsgFormatEmpty);
           CheckButtons();
        }

        ///<summary>
        /// Creates a format sequence from the list content and generates a new format in the printer's memory.
        ///</summary>
        private void SendUserCreatedFormat()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Stays 2 if reading the driver's description throws in the single-printer branch; the
            // exception is logged.
            int printerDescription = 2;

            try
            {
                if (ApplicationForm.DefInstance.CurrentGroupController != null)
                {
                    // In group mode the value starts at 8 and drops to the smallest value parsed
                    // from any member. If the members parse to 6 and 4, the result is 4; if every
                    // parse throws, it stays 8.
                    printerDescription = 8;
                    foreach (FormController fc in ApplicationForm.DefInstance.CurrentGroupController.Printer.Group)
                    {
                        try
                        {
                            // Parses the description from its fourth character on; a description
                            // shorter than three characters throws, and that member is skipped.
                            int temp = Functions.Val(fc.Driver.PrinterDescription.Substring(3));
                            if (temp < printerDescription) printerDescription = temp;
                        }
                        catch (Exception) { }
                    }
                }
                else
                    printerDescription = Functions.Val(PrinterDriver.PrinterDescription.Substring(3));
            }
            catch (Exception Ex) { Logger.Log(Ex, "", this); }

            MiniDriver miniDriver = new MiniDriver(printerDescription);

            int count = 0;
            bool result = true;

            while (count < lstElements.Items.Count)
            {
                // The element returned by ValidateElementContent is the one added to the
                // MiniDriver, in list order.
                FormatElement element = miniDriver.ValidateElementContent((FormatElement)lstElements.Items[count]);
                miniDriver.AddElement(element);
                count++;
            }

            string format = miniDriver.GetFormatSequence(txtName.Text, FormController);

            string resultxy = "";

            // With group controllers, the format goes to every member of each group that contains
            // this controller. Members failing CheckGroupConnection are skipped and do not affect
            // the result, and if no member is sent to, result stays true.
            if (FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (FormController fc in FormController.Printer.GroupControllers)
                    if (fc.Printer.Group.Contains(FormController))
                    {
                        foreach (FormController fp in fc.Printer.Group)
                            if (PrinterGroup.CheckGroupConnection(fp))
                            {
                                resultxy = fp.Driver.SendSequence(format, false, true);
                                // A reply counts as success only if it ends with one of the two
                                // suffixes; the &= means a single failed member makes the whole
                                // send report failure.
                                result &= resultxy.EndsWith("ZOK") || resultxy.EndsWith("ZERCLR");
                            }
                    }
            }
            else
            {
                resultxy = PrinterDriver.SendSequence(format, false, true);
                result = resultxy.EndsWith("ZOK") || resultxy.EndsWith("ZERCLR");
            }

            // The cursor is reset before the result message is shown, so the wait cursor does not
            // stay up behind the dialog.
            Cursor.Current = Cursors.Default;
            if (result)
                InfoMessage.ShowMessage(NGResource.StrMsgFormatSuccess, AppConfig.GetInstance.Service);
            else
                ErrorMessage.ShowMessage(NGResource.StrMsgFormatFailed);

            // Enabled after any send, whether it succeeded or failed.
            cmdPostview.Enabled = true;
        }

        private void EditorPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void lstElements_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps Edit and Remove in step with the list selection.
            CheckButtons();
        }

        #region Designer Frontend
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their handlers; txtName is read-only, and clicking it runs
        /// the same handler as cmdChangeName.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorPanel));
            this.cmdEdit = new TorviNor.Buttons.FlexButton();
            this.cmdRemove = new TorviNor.Buttons.FlexButton();
            this.cmdPlus = new TorviNor.Buttons.FlexButton();
            this.cmdPostview = new TorviNor.Buttons.FlexButton();
            this.cmdLoadFormat = new TorviNor.Buttons.FlexButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lstElements = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdChangeName = new TorviNor.Buttons.FlexButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdEdit
            // 
            resources.ApplyResources(this.cmdEdit, "cmdEdit");
            this.cmdEdit.BackColor = System.Drawing.Color.Transparent;
            this.cmdEdit.ButtonImage = null;
            this.cmdEdit.ControlText = "Editieren";
            this.cmdEdit.CanGetFocus = true;
            this.cmdEdit.CenterText = true;
            this.cmdEdit.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdEdit.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdEdit.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEdit.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEdit.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdEdit.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdEdit.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdEdit.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdEdit.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEdit.DriverAssignmentKeys = null;
            this.cmdEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEdit.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEdit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdEdit.GradientPosition = 0.4F;
            this.cmdEdit.ImageAboveText = false;
            this.cmdEdit.IsAutoSizing = false;
            this.cmdEdit.IsSelectable = false;
            this.cmdEdit.IsSelected = false;
            this.cmdEdit.LoggingEnabled = true;
            this.cmdEdit.MirrorImage = false;
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Password_Category = null;
            this.cmdEdit.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEdit.Password_Name = null;
            this.cmdEdit.PrinterGroup_Category = null;
            this.cmdEdit.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEdit.PrinterGroup_Name = null;
            this.cmdEdit.SupportedPrinter = null;
            this.cmdEdit.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdEdit.TextCorrection = 0;
            this.cmdEdit.UpdateEnabled = true;
            this.cmdEdit.UseMouseOver = false;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.VersionKey = null;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdRemove
            // 
            resources.ApplyResources(this.cmdRemove, "cmdRemove");
            this.cmdRemove.BackColor = System.Drawing.Color.Transparent;
            this.cmdRemove.ButtonImage = null;
            this.cmdRemove.ControlText = "Entfernen";
            this.cmdRemove.CanGetFocus = true;
            this.cmdRemove.CenterText = true;
            this.cmdRemove.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRemove.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRemove.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRemove.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRemove.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRemove.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRemove.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRemove.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRemove.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRemove.DriverAssignmentKeys = null;
            this.cmdRemove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRemove.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRemove.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRemove.GradientPosition = 0.4F;
            this.cmdRemove.ImageAboveText = false;
            this.cmdRemove.IsAutoSizing = false;
            this.cmdRemove.IsSelectable = false;
            this.cmdRemove.IsSelected = false;
            this.cmdRemove.LoggingEnabled = true;
            this.cmdRemove.MirrorImage = false;
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Password_Category = null;
            this.cmdRemove.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRemove.Password_Name = null;
            this.cmdRemove.PrinterGroup_Category = null;
            this.cmdRemove.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRemove.PrinterGroup_Name = null;
            this.cmdRemove.SupportedPrinter = null;
            this.cmdRemove.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRemove.TextCorrection = 0;
            this.cmdRemove.UpdateEnabled = true;
            this.cmdRemove.UseMouseOver = false;
            this.cmdRemove.UseVisualStyleBackColor = false;
            this.cmdRemove.VersionKey = null;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdPlus
            // 
            resources.ApplyResources(this.cmdPlus, "cmdPlus");
            this.cmdPlus.BackColor = System.Drawing.Color.Transparent;
            this.cmdPlus.ButtonImage = null;
            this.cmdPlus.ControlText = "Hinzufügen";
            this.cmdPlus.CanGetFocus = true;
            this.cmdPlus.CenterText = true;
            this.cmdPlus.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPlus.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPlus.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPlus.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPlus.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPlus.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPlus.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPlus.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPlus.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPlus.DriverAssignmentKeys = null;
            this.cmdPlus.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPlus.GradientPosition = 0.4F;
            this.cmdPlus.ImageAboveText = false;
            this.cmdPlus.IsAutoSizing = false;
            this.cmdPlus.IsSelectable = false;
            this.cmdPlus.IsSelected = false;
            this.cmdPlus.LoggingEnabled = true;
            this.cmdPlus.MirrorImage = false;
            this.cmdPlus.Name = "cmdPlus";
            this.cmdPlus.Password_Category = null;
            this.cmdPlus.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPlus.Password_Name = null;
            this.cmdPlus.PrinterGroup_Category = null;
            this.cmdPlus.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPlus.PrinterGroup_Name = null;
            this.cmdPlus.SupportedPrinter = null;
            this.cmdPlus.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPlus.TextCorrection = 0;
            this.cmdPlus.UpdateEnabled = true;
            this.cmdPlus.UseMouseOver = false;
            this.cmdPlus.UseVisualStyleBackColor = false;
            this.cmdPlus.VersionKey = null;
            this.cmdPlus.Click += new System.EventHandler(this.cmdPlus_Click);
            // 
            // cmdPostview
            // 
            resources.ApplyResources(this.cmdPostview, "cmdPostview");
            this.cmdPostview.BackColor = System.Drawing.Color.Transparent;
            this.cmdPostview.BackImage = global::ac.aControl.Properties.Resources.DruckerTeste;
            this.cmdPostview.ButtonImage = global::ac.aControl.Properties.Resources.DruckerTeste;
            this.cmdPostview.ControlText = "Druckbildansicht";
            this.cmdPostview.CanGetFocus = true;
            this.cmdPostview.CenterText = true;
            this.cmdPostview.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPostview.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPostview.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPostview.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPostview.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPostview.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPostview.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPostview.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPostview.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdPostview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPostview.DriverAssignmentKeys = null;
            this.cmdPostview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPostview.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPostview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPostview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPostview.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPostview.GradientPosition = 0.4F;
            this.cmdPostview.ImageAboveText = false;
            this.cmdPostview.IsAutoSizing = false;
            this.cmdPostview.IsSelectable = false;
            this.cmdPostview.IsSelected = false;
            this.cmdPostview.LoggingEnabled = true;
            this.cmdPostview.MirrorImage = false;
            this.cmdPostview.Name = "cmdPostview";
            this.cmdPostview.Password_Category = null;
            this.cmdPostview.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPostview.Password_Name = null;
            this.cmdPostview.PrinterGroup_Category = null;
            this.cmdPostview.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPostview.PrinterGroup_Name = null;
            this.cmdPostview.SupportedPrinter = null;
            this.cmdPostview.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPostview.TextCorrection = 0;
            this.cmdPostview.UpdateEnabled = true;
            this.cmdPostview.UseMouseOver = false;
            this.cmdPostview.UseVisualStyleBackColor = false;
            this.cmdPostview.VersionKey = null;
            this.cmdPostview.Click += new System.EventHandler(this.cmdPostview_Click);
            // 
            // cmdLoadFormat
            // 
            resources.ApplyResources(this.cmdLoadFormat, "cmdLoadFormat");
            this.cmdLoadFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdLoadFormat.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadFormat.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadFormat.ControlText = "Druckbild erzeugen";
            this.cmdLoadFormat.CanGetFocus = true;
            this.cmdLoadFormat.CenterText = true;
            this.cmdLoadFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLoadFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLoadFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLoadFormat.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdLoadFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLoadFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLoadFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdLoadFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLoadFormat.DriverAssignmentKeys = null;
            this.cmdLoadFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLoadFormat.GradientPosition = 0.4F;
            this.cmdLoadFormat.ImageAboveText = false;
            this.cmdLoadFormat.IsAutoSizing = false;
            this.cmdLoadFormat.IsSelectable = false;
            this.cmdLoadFormat.IsSelected = false;
            this.cmdLoadFormat.LoggingEnabled = true;
            this.cmdLoadFormat.MirrorImage = false;
            this.cmdLoadFormat.Name = "cmdLoadFormat";
            this.cmdLoadFormat.Password_Category = null;
            this.cmdLoadFormat.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLoadFormat.Password_Name = null;
            this.cmdLoadFormat.PrinterGroup_Category = null;
            this.cmdLoadFormat.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLoadFormat.PrinterGroup_Name = null;
            this.cmdLoadFormat.SupportedPrinter = null;
            this.cmdLoadFormat.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdLoadFormat.TextCorrection = 0;
            this.cmdLoadFormat.UpdateEnabled = true;
            this.cmdLoadFormat.UseMouseOver = false;
            this.cmdLoadFormat.UseVisualStyleBackColor = false;
            this.cmdLoadFormat.VersionKey = null;
            this.cmdLoadFormat.Click += new System.EventHandler(this.cmdLoadFormat_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Name = "label3";
            // 
            // lstElements
            // 
            resources.ApplyResources(this.lstElements, "lstElements");
            this.lstElements.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lstElements.FormattingEnabled = true;
            this.lstElements.Name = "lstElements";
            this.lstElements.SelectedIndexChanged += new System.EventHandler(this.lstElements_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // cmdChangeName
            // 
            resources.ApplyResources(this.cmdChangeName, "cmdChangeName");
            this.cmdChangeName.BackColor = System.Drawing.Color.Transparent;
            this.cmdChangeName.ButtonImage = null;
            this.cmdChangeName.ControlText = "...";
            this.cmdChangeName.CanGetFocus = true;
            this.cmdChangeName.CenterText = true;
            this.cmdChangeName.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdChangeName.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdChangeName.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeName.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeName.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdChangeName.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdChangeName.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdChangeName.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdChangeName.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdChangeName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChangeName.DriverAssignmentKeys = null;
            this.cmdChangeName.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeName.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdChangeName.GradientPosition = 0.4F;
            this.cmdChangeName.ImageAboveText = false;
            this.cmdChangeName.IsAutoSizing = false;
            this.cmdChangeName.IsSelectable = false;
            this.cmdChangeName.IsSelected = false;
            this.cmdChangeName.LoggingEnabled = true;
            this.cmdChangeName.MirrorImage = false;
            this.cmdChangeName.Name = "cmdChangeName";
            this.cmdChangeName.Password_Category = null;
            this.cmdChangeName.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeName.Password_Name = null;
            this.cmdChangeName.PrinterGroup_Category = null;
            this.cmdChangeName.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeName.PrinterGroup_Name = null;
            this.cmdChangeName.SupportedPrinter = null;
            this.cmdChangeName.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdChangeName.TextCorrection = 0;
            this.cmdChangeName.UpdateEnabled = true;
            this.cmdChangeName.UseMouseOver = false;
            this.cmdChangeName.UseVisualStyleBackColor = false;
            this.cmdChangeName.VersionKey = null;
            this.cmdChangeName.Click += new System.EventHandler(this.cmdChangeName_Click);
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Click += new System.EventHandler(this.cmdChangeName_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // EditorPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdPlus);
            this.Controls.Add(this.cmdPostview);
            this.Controls.Add(this.cmdLoadFormat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstElements);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdChangeName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Name = "EditorPanel";
            this.PanelTitle = "Druckbild Editor";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditorPanel_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
