/*
 * Shows the error state of every printer in the group or groups that contain this panel's
 * controller, and lets the user reset those errors. Load calls PreLoad, which fills the list
 * through ShowPrinterStatus and SetErrorText and then builds the columns with InitLv. The list
 * fill, the reset button and ReadErrorStatus all find printers the same way. They scan the
 * printer's GroupControllers for entries whose Printer.Group contains this FormController, then
 * visit each member that PrinterGroup.CheckGroupConnection accepts. After a reset, a PrinterForm
 * parent has its error navigation state cleared.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using TorviNor.Buttons;

#endregion

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// A SubPanel with a three-column list of group members and their errors, plus a reset button.
    /// </summary>
    public class PrinterStatusPanel_Group : SubPanel
    {
        private Label lbHeader_Error;
        private GroupBox groupBox1;
        private FlexButton cmdReset;
        /// <summary>
        /// Holds one row per accepted group member, with printer name, format name and error text.
        /// </summary>
        private ListView lvPrinter;
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls, so labels keep their designer resource texts because
        /// SetTranslation is not called.
        /// </summary>
        public PrinterStatusPanel_Group()
            : base()
        {
            InitializeComponent();
        }
        public PrinterStatusPanel_Group(PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the controls whose Text it sets are created
            // there.
            SetTranslation();
        }

        private void StatusPanel_Load(object sender, EventArgs e)
        {
            PreLoad();
        }

        /// <summary>
        /// Loads only once. The flag is set only when a FormController exists, so a panel without
        /// one reloads on every call.
        /// </summary>
        public override void PreLoad()
        {
            if (!preLoad_complete)
            {
                //Load data
                ShowPrinterStatus();
                //Initialise ListView
                InitLv(lvPrinter);
            }
            // Rows are added before InitLv rebuilds the columns. InitLv clears only columns, so
            // the rows stay.
            preLoad_complete = (this.FormController != null);
        }

        public override void SetTranslation()
        {
            // Page status bar
            PanelTitle = NGResource.StrStatusPrinter;
            cmdReset.Text = NGResource.StrErrorReset;
            lbHeader_Error.Text = NGResource.StrError + ": ";
        }
        /// <summary>
        /// A row is added for each accepted member of each matching group, so a printer that
        /// belongs to two matching groups gets two rows.
        /// </summary>
        private void ShowPrinterStatus()
        {
            WaitMessage wMsg = null;

            // The wait message is skipped while the driver is connecting. DoEvents lets it paint
            // before the blocking driver reads.
            if (!this.PrinterDriver.IsConnecting)
            {
                wMsg = new WaitMessage(NGResource.StrPleaseWait, false, null);
                wMsg.Show(this);
                Application.DoEvents();
            }

            try
            {
                //Delete ListView
                lvPrinter.Items.Clear();

                // When the printer is disconnected or still connecting, the list stays empty and
                // the method returns early.
                if (!this.PrinterDriver.IsConnected || this.PrinterDriver.IsConnecting)
                {
                    if (wMsg != null) wMsg.Close();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                lvPrinter.Items.Clear();
                if (this.FormController.Printer.GroupControllers.Count > 0)
                {
                    foreach (FormController foundCodxLineController in FormController.Printer.GroupControllers)
                    {
                        if (foundCodxLineController.Printer.Group.Contains(this.FormController))
                        {
                            foreach (FormController controller in foundCodxLineController.Printer.Group)
                            {
                                //Check GroupConnection
                                if (PrinterGroup.CheckGroupConnection(controller))
                                {
                                    SetErrorText(controller);
                                }
                            }
                        }
                    }
                }

                // Runs after the list is filled, including when GroupControllers is empty.
                PrinterGroupCheck.SyncCheck(this.FormController, true, false);

                Cursor.Current = Cursor.Current;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
                Cursor.Current = Cursor.Current;
            }
            // Sits after the catch, so the wait message also closes when an exception is logged.
            if (wMsg != null) wMsg.Close();
        }
        /// <summary>
        /// Replaces all columns with widths 130, 140 and 900. With Scrollable false, the wide error
        /// column is cut off at the panel edge instead of scrolling. Returns the same list it was
        /// given.
        /// </summary>
        private ListView InitLv(ListView lv)
        {
            // delete Column
            lv.Columns.Clear();

            //add Column
            lv.Columns.Add(NGResource.StrPrinter, 130, HorizontalAlignment.Left);
            lv.Columns.Add(NGResource.StrFormat, 140, HorizontalAlignment.Left);
            lv.Columns.Add(NGResource.StrError, 900, HorizontalAlignment.Left);
            lv.Scrollable = false;

            return lv;
        }

        /// <summary>
        /// The parameter hides the FormController property, so every value comes from the member
        /// passed in.
        /// </summary>
        private void SetErrorText(FormController FormController)
        {
            try
            {
                string statusBits = FormController.Driver.Status;
                string errorStatus = FormController.Driver.ErrorStatus;
                string formatName = FormController.Driver.FormatName;
                ListViewItem listViewItem = new ListViewItem();

                listViewItem.SubItems.Clear();

                listViewItem.Text = FormController.Printer.PrinterName;
                listViewItem.SubItems.Add(formatName);
                // The error text is the raw ErrorStatus in brackets, followed by the driver's
                // description of that status.
                listViewItem.SubItems.Add("[" + errorStatus + "] " + FormController.Driver.ErrorDescription(errorStatus));

                // Add comes last, so a failure in any earlier driver read logs the exception and
                // adds no row.
                lvPrinter.Items.Add(listViewItem);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        /// <summary>
        /// Uses the same group walk as ShowPrinterStatus, but resets the error on each accepted
        /// member.
        /// </summary>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            if (this.FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (FormController foundCodxLineController in this.FormController.Printer.GroupControllers)
                {
                    if (foundCodxLineController.Printer.Group.Contains(this.FormController))
                    {
                        foreach (FormController controller in foundCodxLineController.Printer.Group)
                        {
                            if (PrinterGroup.CheckGroupConnection(controller))
                            {
                                controller.Driver.ResetError();
                                // Writes one log entry per reset printer, keyed by its printer
                                // name plus "_Error".
                                LogManager.GetInstance().AppendLogEntry("Reset group error", "AppLog", controller.Printer.PrinterName + "_Error", true);
                            }
                        }
                    }
                }
            }

            // The confirmation shows even when no member was reset.
            InfoMessage.ShowMessage(NGResource.MsgErrorReset, AppConfig.GetInstance.Service);
            ReadErrorStatus();

            // Only a PrinterForm parent has its error navigation state and welcome screen updated.
            if (this.ParentForm != null && this.ParentForm is PrinterForm)
            {
                PrinterForm printerForm = (PrinterForm)this.ParentForm;
                printerForm.SetNavigationBarIsOnErrorStatus(false);
                printerForm.SetWelcomeScreen("", true, true);
            }
        }
        /// <summary>
        /// Walks the same groups and reads ErrorStatus from each accepted member's driver.
        /// </summary>
        private void ReadErrorStatus()
        {
            if (FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (FormController foundCodxLineController in FormController.Printer.GroupControllers)
                {
                    if (foundCodxLineController.Printer.Group.Contains(this.FormController))
                    {
                        foreach (FormController controller in foundCodxLineController.Printer.Group)
                        {
                            //Check GroupConnection
                            if (PrinterGroup.CheckGroupConnection(controller))
                            {
                                string errorStatus = controller.Driver.ErrorStatus;
                            }
                        }
                    }
                }
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base class
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - don't modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterStatusPanel_Group));
            this.lbHeader_Error = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvPrinter = new System.Windows.Forms.ListView();
            this.cmdReset = new TorviNor.Buttons.FlexButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbHeader_Error
            // 
            resources.ApplyResources(this.lbHeader_Error, "lbHeader_Error");
            this.lbHeader_Error.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbHeader_Error.Name = "lbHeader_Error";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lvPrinter);
            this.groupBox1.Controls.Add(this.cmdReset);
            this.groupBox1.Controls.Add(this.lbHeader_Error);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lvPrinter
            // 
            this.lvPrinter.AllowColumnReorder = true;
            resources.ApplyResources(this.lvPrinter, "lvPrinter");
            this.lvPrinter.FullRowSelect = true;
            this.lvPrinter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvPrinter.MultiSelect = false;
            this.lvPrinter.Name = "lvPrinter";
            this.lvPrinter.UseCompatibleStateImageBehavior = false;
            this.lvPrinter.View = System.Windows.Forms.View.Details;
            // 
            // cmdReset
            // 
            resources.ApplyResources(this.cmdReset, "cmdReset");
            this.cmdReset.BackColor = System.Drawing.Color.Transparent;
            this.cmdReset.BackImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdReset.ButtonImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdReset.ControlText = "Fehler Reset";
            this.cmdReset.CanGetFocus = true;
            this.cmdReset.CenterText = true;
            this.cmdReset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdReset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdReset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdReset.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdReset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdReset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdReset.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdReset.DriverAssignmentKeys = null;
            this.cmdReset.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdReset.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdReset.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdReset.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdReset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdReset.GradientPosition = 0.4F;
            this.cmdReset.ImageAboveText = false;
            this.cmdReset.IsAutoSizing = false;
            this.cmdReset.IsSelectable = false;
            this.cmdReset.IsSelected = false;
            this.cmdReset.LoggingEnabled = true;
            this.cmdReset.MirrorImage = false;
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Password_Category = null;
            this.cmdReset.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdReset.Password_Name = null;
            this.cmdReset.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdReset.PrinterGroup_Category = null;
            this.cmdReset.PrinterGroup_Name = null;
            this.cmdReset.SupportedPrinter = null;
            this.cmdReset.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdReset.TextCorrection = 0;
            this.cmdReset.UpdateEnabled = true;
            this.cmdReset.UseMouseOver = true;
            this.cmdReset.UseVisualStyleBackColor = false;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // PrinterStatusPanel_Group
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "PrinterStatusPanel_Group";
            this.PanelTitle = "Druckerstatus";
            this.Load += new System.EventHandler(this.StatusPanel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
