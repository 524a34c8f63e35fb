/*
 * Lets the user edit the printer's audit code as three fields: line number, customer ID and site
 * ID. On load the driver's comma-joined code is split into the three boxes. On apply the boxes are
 * joined back in the same order and written to the current driver or, when group controllers
 * exist, to every connected member of each group that contains this panel's form controller. The
 * click handlers keep the selection highlight in the clicked box only.
 */
using System;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.Controls;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class AuditCodePanel : SubPanel
    {

        /// <summary>
        /// Builds only the controls; without a driver the load handler skips reading the code.
        /// </summary>
        public AuditCodePanel()
        {
            InitializeComponent();
        }

        public AuditCodePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // SetTranslation must follow InitializeComponent, because the labels and button it
            // sets exist only afterwards.
            InitializeComponent();
            SetTranslation();
        }

        public sealed override void SetTranslation()
        {
            // The panel title and the heading label share the same translated text.
            PanelTitle = NGResource.StrAuditCode;
            label1.Text = NGResource.StrAuditCode;
            lblCustomerID.Text = NGResource.StrCustomerID;
            lblLineNumber.Text = NGResource.StrLineNumber;
            lblSiteID.Text = NGResource.StrSiteID;
            cmdApply.ControlText = NGResource.StrApply;
        }

        private void PrintDelayPanel_Load(object sender, EventArgs e)
        {
            if (PrinterDriver != null)
            {
                // Hole aktuell eingestellten Audit-Code und verteile ihn auf die TextBoxen
                var auditCode = PrinterDriver.AuditCode;
                // For example, "12,C7,S3" gives line number 12, customer ID C7 and site ID S3.
                var parts = auditCode.Split(",".ToCharArray());
                // Any other number of parts leaves the boxes with their designer values.
                if (parts.Length == 3)
                {
                    txtLineNumber.Text = parts[0];
                    txtCustomerID.Text = parts[1];
                    txtSiteID.Text = parts[2];
                }
            }
            // The whole text is selected, so typing replaces the line number.
            txtLineNumber.Focus();
            txtLineNumber.SelectAll();

            //Touch Optionen
            touchKeyboard1.Visible = Program.Touch;
            // The keyboard takes the panel's background before SetColor is called.
            touchKeyboard1.BackColor = BackColor;
            touchKeyboard1.SetColor();
        }

        //Übernahme des eingegebenen Audit-Codes
        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Disabled while writing to block a second click; it is re-enabled after the
            // try/catch, even after an exception.
            cmdApply.Enabled = false;

            // Cleared by any unreachable group member, which suppresses the confirmation message.
            bool assign = true;
            try
            {
                // Empty fields become "_" in both the box and the code, so the code always has
                // three non-empty parts. For example, an empty customer ID gives "12,_,S3", which
                // splits back into three parts on the next load.
                if (txtLineNumber.Text == "") txtLineNumber.Text = "_";
                if (txtCustomerID.Text == "") txtCustomerID.Text = "_";
                if (txtSiteID.Text == "") txtSiteID.Text = "_";

                var auditCode = txtLineNumber.Text + "," + txtCustomerID.Text + "," + txtSiteID.Text;
                if (FormController.Printer.GroupControllers.Count > 0)
                {
                    // A member of several matching groups is written once per group.
                    foreach (var fc in FormController.Printer.GroupControllers)
                        if (fc.Printer.Group.Contains(FormController))
                        {
                            foreach (var _fc in fc.Printer.Group)
                                if (PrinterGroup.CheckGroupConnection(_fc))
                                {
                                    // Each connected member receives the code and a log entry
                                    // under its own printer name.
                                    _fc.Driver.AuditCode = auditCode;
                                    LogManager.GetInstance().AppendLogEntry("setAuditCode " + auditCode,
                                        "AppLog", _fc.Printer.PrinterName, true);
                                }
                                else
                                    assign = false;
                        }
                }
                else
                {
                    // Without group controllers, only this panel's driver is written.
                    PrinterDriver.AuditCode = auditCode;
                    LogManager.GetInstance().AppendLogEntry("setAuditCode " + auditCode, "AppLog", FormController.Printer.PrinterName, true);
                }

                Cursor.Current = Cursors.Default;
                // The confirmation appears only if every target was reached and nothing threw.
                if (assign) ShowMsgValueAssumed();
            }
            catch (Exception ex)
            {
                // Writes already made to group members before the exception stay in place.
                Logger.Log(ex, "", this);
            }

            cmdApply.Enabled = true;
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Moving the caret to the end of the other boxes drops their selection, so only the
        /// clicked box appears selected.
        /// </summary>
        private void txtLineNumber_Click(object sender, EventArgs e)
        {
            txtCustomerID.SelectionStart = txtCustomerID.Text.Length;
            txtSiteID.SelectionStart = txtSiteID.Text.Length;
            txtLineNumber.SelectAll();
        }

        private void txtCustomerID_Click(object sender, EventArgs e)
        {
            txtLineNumber.SelectionStart = txtLineNumber.Text.Length;
            txtSiteID.SelectionStart = txtSiteID.Text.Length;
            txtCustomerID.SelectAll();
        }

        private void txtSiteID_Click(object sender, EventArgs e)
        {
            txtLineNumber.SelectionStart = txtLineNumber.Text.Length;
            txtCustomerID.SelectionStart = txtCustomerID.Text.Length;
            txtSiteID.SelectAll();
        }
    }
}
