/*
 * Shows and changes the baud rate of the printer's RS232 interface through a drop-down list of
 * fixed choices. Construction reads the driver's current configuration to preselect the matching
 * entry. Apply builds a new configuration from the selected text, writes it to the driver and
 * reads it back to confirm. On success it waits, reboots the printer, and then either logs the
 * user off or brings the main application form to the front, depending on Program.IVIEWMode.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;
using ac.Controls;
using ac.aControl.MessageBoxes;
using TorviNor;
using TorviNor.Buttons;

using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace  ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class RS232ConfigurationPanel : SubPanel
    {
        public RS232ConfigurationPanel()
        {
            InitializeComponent();
        }

        #region construct
        public RS232ConfigurationPanel(PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            // The wait cursor covers the driver read done in GetPrinterRS232Config.
            Cursor.Current = Cursors.WaitCursor;

            InitializeComponent();

            SetTranslation();
            GetPrinterRS232Config();

            driver.CheckButtons(Controls, ac.Controls.SupportedPrinter.NONE);

            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// set languange specific
        /// </summary>
        public override void SetTranslation()
        {
            // These texts reuse the IP configuration resources with "IP" replaced by "RS232".
            PanelTitle = NGResource.StrIPConfiguration.Replace("IP", "RS232");
            label1.Text = NGResource.StrIPConfiguration.Replace("IP", "RS232");
            cmdApply.ControlText = NGResource.StrChange;
            labInfo.Text = NGResource.StrInfoIP.Replace("IP", "RS232");
        }
        #endregion

        #region Button-Events
        private void RS232ConfigurationPanel_Load(object sender, EventArgs e)
        {
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            (cmdApply).Enabled = false;
            // Only Baudrate is filled in; any other fields of the new configuration keep what the
            // constructor gives them. Convert.ToInt32 expects the selected item's text to be a
            // number.
            PrinterDriver.RS232Configuration strucRS232Config = new PrinterDriver.RS232Configuration();
            strucRS232Config.Baudrate = Convert.ToInt32(cboBaudrate.Text);
            LogManager.GetInstance().AppendLogEntry("ChangeRS232: " + strucRS232Config.Baudrate.ToString() + " -> " + cboBaudrate.Text, "AppLog", "Program", true);
            bool success = SetPrinterRS232Config(strucRS232Config);
            if (success)
            {
                LogManager.GetInstance().AppendLogEntry("ChangeRS232: success", "AppLog", "Program", true);
                try
                {
                    // After a confirmed change the printer is rebooted following a two-second
                    // pause. The session then ends with a logoff when IVIEWMode is empty, or the
                    // main form is brought forward when it is set. Errors here are logged, and the
                    // button is re-enabled either way.
                    Thread.Sleep(2000);
                    FormController.RebootPrinter(true, false, false);
                    if (Program.IVIEWMode.Length == 0) Password.Logoff(true, "ChangeRS232");
                    if (Program.IVIEWMode.Length > 0) ApplicationForm.DefInstance.BringToFront();

                    ShowMsgValueAssumed();

                }
                catch (Exception exception)
                {
                    Logger.Log(exception, "", this);
                }

            }
            (cmdApply).Enabled = true;
        }
        #endregion

        #region Printer Config
        /// <summary>
        /// Shows a wait message and pumps the message loop so it paints before the driver write.
        /// Success means the baud rate read back from the driver equals the one written; for
        /// example, writing 9600 and reading back 9600 returns true.
        /// </summary>
        private bool SetPrinterRS232Config(PrinterDriver.RS232Configuration strucRS232Config)
        {
            Cursor.Current = Cursors.WaitCursor;
            MessageBoxes.WaitMessage waitMessage = new MessageBoxes.WaitMessage(NGResource.StrSend + "...", false, null);
            waitMessage.Show();
            waitMessage.Refresh();
            System.Windows.Forms.Application.DoEvents();

            PrinterDriver.RS232Config = strucRS232Config;

            PrinterDriver.RS232Configuration configCheck = PrinterDriver.RS232Config;

            waitMessage.Close();
            Cursor.Current = Cursor.Current;
            System.Windows.Forms.Application.DoEvents();
            return (strucRS232Config.Baudrate == configCheck.Baudrate);
        }
        public bool GetPrinterRS232Config()
        {
            bool success = true;
            PrinterDriver.RS232Configuration strucRS232Config = PrinterDriver.RS232Config;
            foreach (Object o in cboBaudrate.Items)
            {
                // Items are matched by their text against the baud rate formatted with the
                // invariant culture; if none matches, the current selection is left as it is.
                if (o.ToString() == strucRS232Config.Baudrate.ToString(CultureInfo.InvariantCulture))
                {
                    cboBaudrate.SelectedItem = o;
                    break;
                }
            }
            return success;
        }
        #endregion
    }
}
