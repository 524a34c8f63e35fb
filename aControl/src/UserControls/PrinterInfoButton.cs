/*
 * Shows one printer's tile: a name button, an interface label, a status line with a ribbon gauge,
 * an LED picture and a print counter, plus a compact mini layout. A FormController is handed in at
 * construction, and for a single printer its status, error, disconnect and print-release events
 * are subscribed. Each handler re-posts itself onto the UI thread with BeginInvoke before it
 * changes colours, text or the LED. An error or warning starts a blink timer that alternates the
 * button colours, and a missing format starts a second timer that flashes the LED. Clicking the
 * LED triggers a print or resets an error for the printer or its whole group, on worker tasks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Threading.Tasks;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.NGForms;
using ac.Controls;
using static ac.Controls.Global;
using Thread = System.Threading.Thread;

namespace ac.aControl.UserControls
{
    /// <summary>
    /// There are two constructors. The parameterless one builds only the controls and texts and
    /// leaves FormController null, so any handler that reads FormController needs the tile built
    /// through the controller constructor.
    /// </summary>
    public class PrinterInfoButton : UserControl
    {

        #region Public Fields and Properties

        /// <summary>
        /// The LED picture. It shows green or black for the printing state and is hidden while
        /// disconnected. A left click on it prints or resets errors; a right click offers the
        /// ribbon reset or toggles the group print mode.
        /// </summary>
        public PictureBox PrintButton;
        public Label StatusText;
        public Timer PrintTimer;
        public TableLayoutPanel LayoutPanel;
        public ProgressBar RibbonLength;
        /// <summary>
        /// Disabled colour of both buttons while production mode is on. The production timer
        /// reapplies it on every tick.
        /// </summary>
        private readonly Color _productionColor = Color.Azure;
        private ViewMode _currentViewMode = ViewMode.Normal;
        /// <summary>
        /// Flips on each status event while the hardware status is not Normal, so the status suffix
        /// is appended only on every second such event.
        /// </summary>
        private bool _statusSwitch;
        /// <summary>
        /// Original parents of the LED and the status label. They are saved when the mini view
        /// moves the two controls into the split container, so the normal view can put them back.
        /// </summary>
        private Control _printButtonParent;
        private Control _statusTextParent;

        /// <summary>
        /// Picks the blink colours: goldenrod shades for Warning, red shades for Error. With any
        /// other value, ShowError falls through to its no-error branch.
        /// </summary>
        public ErrorType ErrType { get; set; }

        /// <summary>
        /// Number of the last reported error. Print compares it with 3, and group clicks pass each
        /// member's own number.
        /// </summary>
        public int ErrorNumber { get; set; }
        #endregion

        #region Property Methods

        #endregion

        #region Public Methods

        /// <summary>
        /// Leaves FormController null. CurrentViewMode builds throwaway instances this way only to
        /// read the designer default heights.
        /// </summary>
        public PrinterInfoButton()
        {
            InitializeComponent();
            // StatusText starts with a Transparent background, which is not Lime, so this shows
            // the StrNichtVerbunden text and hides the ribbon gauge.
            SetTranslation();
        }

        public PrinterInfoButton(FormController formController)
        {
            InitializePrinterInfoButton(formController);
        }


        #endregion

        #region Public Events

        public event delOnUserPressedButton OnUserPressedButton;

        protected virtual void OnOnUserPressedButton()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot leave a null to invoke.
            delOnUserPressedButton handler = OnUserPressedButton;
            if (handler != null) handler(this);
        }

        #endregion

        #region Event Definitions

        /// <summary>
        /// These delegates re-post calls onto the UI thread through BeginInvoke. Each one matches
        /// the signature of the method it wraps.
        /// </summary>
        public delegate void delOnUserPressedButton(PrinterInfoButton sender);
        private delegate void delBool(bool b);
        private delegate void delConnected(string sName, string sIP, bool bConnected);
        public delegate void delOnPrintRelease(object sender, string eventData);
        public delegate void delOnPrinterRaisedErrorEvent(object sender, string eventData);
        public delegate void delOnStatusEvent(object sender, string eventData);
        public delegate void delSetVisible(PictureBox pb, bool visible);
        public delegate void delSetproducionMode(bool production);
        private delegate void delString(string text);
        private delegate void delStringBool(string s, bool b);
        #endregion

        #region Private Methods

        /// <summary>
        /// The controls must exist before FormController is stored and texts are set, because
        /// SetTranslation and the group check below both touch them.
        /// </summary>
        private void InitializePrinterInfoButton(FormController formController)
        {

            //initialize form and set translation
            InitializeComponent();

            FormController = formController;
            SetTranslation();

            // A group tile gets no controller event handlers here. It is tinted and hides its
            // interface row, while a single printer subscribes and keeps a white background.
            if (formController.Printer.IsPrinterGroup)
            {
                LayoutPanel.BackColor = SystemColors.GradientActiveCaption;
                labPort.Visible = false;
                lbInterface.Visible = false;
            }
            else
            {
                AddHandlers(formController);
                LayoutPanel.BackColor = Color.White;
            }

            //Set color of border.
            SetBorder(LayoutPanel.BackColor);

        }//end of private InitializePrinterInfoButton(FormController) 


        /// <summary>
        /// sets the border color of the printInfo button and the options button.
        /// </summary>
        /// <param name="color"></param>
        private void SetBorder(Color color)
        {
            // Border, pressed and hover colours are all set to the panel background, so the flat
            // buttons show no frame and no colour change against it.
            cmdFlexPrinter.FlatAppearance.BorderColor = color;
            cmdOptions.FlatAppearance.BorderColor = color;

            cmdFlexPrinter.FlatAppearance.MouseDownBackColor = color;
            cmdOptions.FlatAppearance.MouseDownBackColor = color;

            cmdFlexPrinter.FlatAppearance.MouseOverBackColor = color;
            cmdOptions.FlatAppearance.MouseOverBackColor = color;

        }//end of private SetBorder(Color)

        /// <summary>
        /// Unsubscribes first, so calling this twice still leaves one subscription per event. The
        /// print-release handler is attached only when the printer shows a print counter.
        /// </summary>
        internal void AddHandlers(FormController formController)
        {
            DeleteHandlers(formController);

            if (formController != null)
            {
                formController.OnStatusRecieved += oPrinter_OnStatusRecieved;
                formController.OnPrinterRaisedError += oPrinter_OnPrinterRaisedError;
                formController.OnDisconnect += oPrinter_OnDisconnect;

                if (formController.Printer != null) {
                    if (formController.Printer.ShowPrintCounter)
                        formController.OnPrintRelease += oPrinter_OnPrintRelease;
                }                
            }
        }

        /// <summary>
        /// Mirrors AddHandlers, including the ShowPrintCounter condition for the print-release
        /// handler. A null controller is ignored.
        /// </summary>
        internal void DeleteHandlers(FormController formController)
        {
            if (formController != null)
            {
                formController.OnStatusRecieved -= oPrinter_OnStatusRecieved;
                formController.OnPrinterRaisedError -= oPrinter_OnPrinterRaisedError;
                formController.OnDisconnect -= oPrinter_OnDisconnect;

                if (formController.Printer != null)
                {
                    if (formController.Printer.ShowPrintCounter)
                        formController.OnPrintRelease -= oPrinter_OnPrintRelease;
                }          
            }
        }


        /// <summary>
        /// Checks StatusText for cross-thread access and re-posts asynchronously, so a caller off
        /// the UI thread returns before Enabled changes.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            if (StatusText.InvokeRequired)
            {
                BeginInvoke(new delBool(SetEnabled), new Object[] { enabled });
            }
            else
            {
                Enabled = enabled;
            }
        }//end of public SetEnabled(bool)

        /// <summary>
        /// Codes with an ERROR_ or WARNING_ prefix become readable words. For example,
        /// "ERROR_HEAD_TEMP high" loses its prefix, keeps the first word "HEAD_TEMP", becomes "HEAD
        /// TEMP", then "head temp", then "Head Temp".
        /// </summary>
        public void SetStatusText(string sText, bool warning = false)
        {
            if (StatusText.InvokeRequired)
            {
                BeginInvoke(new delStringBool(SetStatusText), new Object[] { sText, warning });
            }
            else
            {
                if (sText.StartsWith("ERROR_"))
                    sText = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(sText.Substring("ERROR_".Length).Split(' ')[0].Replace("_", " ").ToLower(CultureInfo.InvariantCulture));
                if (sText.StartsWith("WARNING_"))
                    sText = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(sText.Substring("WARNING_".Length).Split(' ')[0].Replace("_", " ").ToLower(CultureInfo.InvariantCulture));

                StatusText.Text = sText;
                // An OK text for a missing format gets a lime or yellow background and black text.
                // A warning afterwards forces yellow for any text.
                if (StatusText.Text.StartsWith(ac.aControl.NGResources.NGResource.StrOK + " - No Format!", StringComparison.Ordinal))
                {
                    if (warning)
                    {
                        StatusText.BackColor = Color.Yellow;
                    }
                    else
                    {
                        StatusText.BackColor = Color.Lime;
                    }

                    StatusText.ForeColor = Color.Black;
                }
                if (warning)
                {
                    StatusText.BackColor = Color.Yellow;
                }
            }
        }//end of public SetStatusText(string)


        public void SetTranslation()
        {
            // A Lime background marks the connected-and-OK state, so the OK text is fetched again
            // in the current language. Any other state shows the StrNichtVerbunden text and hides
            // the gauge.
            if (StatusText.BackColor == Color.Lime)
                SetStatusText(GetOkText(""));
            else
            {
                SetStatusText(NGResources.NGResource.StrNichtVerbunden);
                RibbonLength.Visible = false;
            }

            // The print counter label is cleared on every retranslation.
            lblPrintsDone.Text = "";

            cmdOptions.ControlText = NGResources.NGResource.StrOptions;
            labPort.Text = NGResources.NGResource.StrInterface + ":";
            labStatus.Text = NGResources.NGResource.StrStatus + ":";

        }//end of public SetTranslation()


        private bool _isBlinking;
        public bool IsBlinking
        {
            get
            {
                return _isBlinking;
            }
            set
            {
                // The setter drives the blink timer and ShowError with the same value. When it is
                // set to false, the default button colours are also restored.
                _isBlinking=value;
                blinkTimer.Enabled=value;
                ShowError(value);
                if (!value)
                {
                    ResetBlinkButton();
                }
            }
        }

        /// <summary>
        /// With error set and a Warning or Error type, the status text gets the matching fore
        /// colour and blinking starts. Note that this writes the field and timer directly rather
        /// than going through IsBlinking.
        /// </summary>
        public void ShowError(bool error)
        {
            if (error)
            {
                _isBlinking=true;
                blinkTimer.Enabled=true;

                if (ErrType == ErrorType.Warning) StatusText.ForeColor = Color.DarkGoldenrod;
                else if (ErrType == ErrorType.Error) StatusText.ForeColor = Color.Red;
                else
                {
                    // For an error type that is neither Warning nor Error, this falls into the
                    // no-error branch below while _isBlinking and the blink timer stay on.
                    error=false;
                }//end if

                StatusText.BackColor = LayoutPanel.BackColor;
            }

            if (!error)
            {
                // Text that starts with "ok " (compared case-insensitively) keeps its background,
                // for example the lime set by the status handler. Any other text takes the panel
                // background.
                if (!StatusText.Text.ToLower(CultureInfo.InvariantCulture).StartsWith("ok "))
                {
                    StatusText.BackColor = LayoutPanel.BackColor;
                }
                StatusText.ForeColor=Color.Black;
            }
        }
        
        /// <summary>
        /// Counts positive print-release events while the ribbon gauge is shown. The 21st event
        /// resets it to 0 and refreshes the gauge, so the driver's ribbon values are read once per
        /// 21 prints.
        /// </summary>
        private int _pullRibbonLength;
        void oPrinter_OnPrintRelease(object sender, string eventData)
        {
            // Group tiles ignore print releases even before the thread check.
            if (FormController.Printer.IsPrinterGroup)
                return;

            if (this.InvokeRequired) {
                BeginInvoke(new delOnPrintRelease(oPrinter_OnPrintRelease), new Object[] { sender, eventData });
            }
            else
            {

                // A positive counter is shown and lights the LED green, unless the no-format blink
                // owns the LED, in which case it is set black. A zero or non-numeric value clears
                // the counter.
                if (Functions.Val(eventData) > 0) {
                    // Only ribbon length pulls will cause this event
                    if (FormController.Printer.ShowRibbonLenght) {
                        _pullRibbonLength++;
                        if(_pullRibbonLength > 20) {
                            _pullRibbonLength=0;
                            UpdateRibbonLength();
                        }
                    }
                    lblPrintsDone.Text = eventData;
                    PrintButton.Image = blinkTimerNoFormat.Enabled ? Properties.Resources.led_circle_black_th : Properties.Resources.led_circle_green_th;
                }
                else
                {
                    lblPrintsDone.Text = "";
                    if (!blinkTimerNoFormat.Enabled)
                    {
                        PrintButton.Image = Properties.Resources.led_circle_black_th;
                    }
                }
            }
        }//end of void oPrinter_OnPrintRelease(object, string)

        /// <summary>
        /// Reentrancy guard. It is checked before the thread switch, so any status event arriving
        /// while one is being processed on the UI thread is dropped rather than queued. That
        /// includes events from other threads and events re-entered through Application.DoEvents in
        /// ShowDisconnected.
        /// </summary>
        bool oPrinter_OnStatusRecieving;
        void oPrinter_OnStatusRecieved(object sender, string eventData)
        {
            if (oPrinter_OnStatusRecieving) return;

            if (FormController.Printer != null && !FormController.Printer.IsPrinterGroup)
            {

                try
                {
                    if (this.InvokeRequired)
                    {
                        BeginInvoke(new delOnStatusEvent(oPrinter_OnStatusRecieved), new Object[] { sender, eventData });
                    }
                    else
                    {

                        // Set only on the UI thread, just before processing starts. It is cleared
                        // at the end or in the outer catch.
                        oPrinter_OnStatusRecieving = true;

                        try
                        {
                            // A "ZERROR" marker is treated as an error. For the three listed
                            // series, the driver's description of "100" is shown and then
                            // immediately replaced by the description of the whole event text.
                            if (eventData.Length > 0 && eventData.Contains("ZERROR"))
                            {
                                cmdFlexPrinter.Color_Hover=Color.Red;
                                StatusText.BackColor=Color.White;
                                IsBlinking=true;
                                //Show Error
                                if ((FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
                                    || (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
                                    || (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series))
                                {
                                    if (FormController.Driver != null)
                                    {
                                        SetStatusText(FormController.Driver.ErrorDescription("100"));
                                        string sErrorText = FormController.Driver.ErrorDescription(eventData);
                                        SetStatusText(sErrorText);
                                    }
                                }

                                // With GroupStandbyOnError set, an error on this printer stops its
                                // printer group.
                                if (FormController.Printer.GroupStandbyOnError)
                                {
                                    PrinterGroup.Stop(FormController);
                                }
                                SetVisible(PrintButton, true);
                            }
                            else if ((FormController.Driver != null && eventData.Length > 0 && Functions.IsNumeric(eventData) && Int32.Parse(eventData) != 0 && Int32.Parse(eventData) > 0))
                            {
                                ErrorNumber=Int32.Parse(eventData);
                                ErrType=FormController.Driver.ErrorType(Int32.Parse(eventData));
                                cmdFlexPrinter.Color_Hover = ErrType == ErrorType.Warning ? Color.Goldenrod : Color.Red;

                                StatusText.BackColor = LayoutPanel.BackColor;
                                IsBlinking = true;
                                SetStatusText(FormController.Driver.ErrorDescription(eventData));
                                SetVisible(PrintButton, true);
                                ShowError(true);

                                if (FormController.Printer.GroupStandbyOnError) PrinterGroup.Stop(FormController);
                            }
                            else if ((Functions.IsNumeric(eventData) && Int32.Parse(eventData) == -1) || eventData == "DISCONNECTED")
                            {
                                if (FormController != null && FormController.Driver != null)
                                    oPrinter_OnDisconnect(FormController.Driver, null);
                            }
                            else
                            {
                                //no error
                                IsBlinking = false;
                                // A status ending in RD1, RD2 or RD3 keeps the current text and
                                // gauge but still gets the lime OK background.
                                if ((eventData.EndsWith("RD1")) || (eventData.EndsWith("RD2")) || (eventData.EndsWith("RD3")))
                                {
                                    //do nothing
                                }
                                else
                                {
                                    // Any other non-error status refreshes the gauge and rebuilds
                                    // "OK - format" text, which may also start or stop the
                                    // no-format blink.
                                    UpdateRibbonLength();

                                    string sOkText = GetOkText(eventData);
                                    SetStatusText(sOkText);
                                }
                                StatusText.BackColor = Color.Lime;
                                SetVisible(PrintButton, true);
                            }
                            cmdFlexPrinter.Refresh();
                        }
                        catch (Exception) { }

                        // Checked after every branch above. A "ZSHUTDOWN" marker hides the
                        // controller's form and runs the disconnect path.
                        if (eventData.Length > 0 && eventData.Contains("ZSHUTDOWN"))
                        {
                            if (FormController != null && FormController.Driver != null)
                            {
                                FormController.Hide();
                                oPrinter_OnDisconnect(FormController.Driver, null);
                            }
                        }

                        // For this series, a non-Normal hardware status is appended as " - Status"
                        // on every second event, except while Printing. The LED shows green only
                        // while Printing, unless the no-format blink owns it.
                        if ((StatusText.Text != NGResources.NGResource.StrNichtVerbunden) && (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series))
                        {
                            if (FormController.Driver != null)
                            {
                                var status = (ac.NGLibrary.NWModels.NwPrinterDriver.PrinterStatus)FormController.Driver.HardwarePrinterStatus;

                                if (status != ac.NGLibrary.NWModels.NwPrinterDriver.PrinterStatus.Normal)
                                {
                                    _statusSwitch=!_statusSwitch;
                                    if (_statusSwitch)
                                    {
                                        if (status != ac.NGLibrary.NWModels.NwPrinterDriver.PrinterStatus.Printing)
                                            SetStatusText(StatusText.Text.TrimEnd() + " - " + status.ToString());
                                    }
                                }
                                if (!blinkTimerNoFormat.Enabled)
                                {
                                    PrintButton.Image = (status == ac.NGLibrary.NWModels.NwPrinterDriver.PrinterStatus.Printing
                                                             ? Properties.Resources.led_circle_green_th
                                                             : Properties.Resources.led_circle_black_th);
                                }
                            }
                        }

                        else if ((StatusText.Text != NGResources.NGResource.StrNichtVerbunden) && (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series))
                        {
                            if (FormController.Driver != null)
                            {
                                // Same handling as the branch above, using the status enum of this
                                // series' driver.
                                var status = (ac.NGLibrary.APModels.APCPrinterDriver.PrinterStatus)FormController.Driver.HardwarePrinterStatus;

                                if (status != ac.NGLibrary.APModels.APCPrinterDriver.PrinterStatus.Normal)
                                {
                                    _statusSwitch=!_statusSwitch;
                                    if (_statusSwitch)
                                    {
                                        if (status != ac.NGLibrary.APModels.APCPrinterDriver.PrinterStatus.Printing)
                                            SetStatusText(StatusText.Text.TrimEnd() + " - " + status.ToString());
                                    }
                                }
                                if (!blinkTimerNoFormat.Enabled)
                                {
                                    PrintButton.Image = (status == ac.NGLibrary.APModels.APCPrinterDriver.PrinterStatus.Printing
                                                             ? Properties.Resources.led_circle_green_th
                                                             : Properties.Resources.led_circle_black_th);
                                }
                            }
                        }

                        // Final LED choice, made after the series-specific one. Lime "OK - " text
                        // means green, the no-format OK text is left to the blink timer, and
                        // anything else means black.
                        if (StatusText.Text != NGResources.NGResource.StrNichtVerbunden)
                        {
                            if (FormController.Driver != null)
                            {
                                if (StatusText.BackColor == Color.Lime && StatusText.Text.StartsWith(ac.aControl.NGResources.NGResource.StrOK + " - No Format!"))
                                {
                                }
                                else
                                {
                                    if (StatusText.BackColor == Color.Lime && StatusText.Text.StartsWith(ac.aControl.NGResources.NGResource.StrOK + " - "))
                                    {
                                        PrintButton.Image = Properties.Resources.led_circle_green_th;
                                    }
                                    else
                                    {
                                        PrintButton.Image = Properties.Resources.led_circle_black_th;
                                    }
                                }
                            }
                        }

                                            
                        // The group tile is refreshed after each handled event. An exception
                        // outside the inner try skips this line; the outer catch logs it and
                        // clears the guard.
                        PrinterGroup.UpdateStatus(FormController);
                        oPrinter_OnStatusRecieving = false;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                    oPrinter_OnStatusRecieving = false;
                }
            }
        }

        /// <summary>
        /// Uses the picture box's own thread check, so it works from any thread.
        /// </summary>
        public void SetVisible(PictureBox pb, bool visible)
        {
            if (pb.InvokeRequired)
            {
                pb.BeginInvoke(new delSetVisible(SetVisible), new object[] { pb, visible });
            }
            else
            {
                pb.Visible = visible;
            }
        }

        /// <summary>
        /// Handles errors pushed by the controller. A zero value means the driver is asked for its
        /// status. A positive value is described directly. A negative value is described and shown
        /// without error colours.
        /// </summary>
        private void oPrinter_OnPrinterRaisedError(object sender, string eventData)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new delOnPrinterRaisedErrorEvent(oPrinter_OnPrinterRaisedError), new Object[] { sender, eventData });
                }
                else
                {

                    if (FormController.Driver != null)
                    {
                        if (Functions.Val(eventData) == 0)
                        {
                            string eventDa = FormController.Driver.ErrorStatus;
                            // An ErrorStatus of "00" means nothing is pending, so no text or
                            // colour changes.
                            if (eventDa != "00")
                            {
                                int errrowcount = FormController.Driver.PendingErrorsCount;

                                string[] errors = FormController.Driver.GetPendingErrors();

                                ErrorNumber = Functions.Val(eventDa);
                                // If ErrorStatus gives no number but the pending list exists, the
                                // first pending entry is described and becomes ErrorNumber.
                                // Convert.ToInt16 throws for entries that do not fit, and the
                                // outer catch logs that.
                                if (ErrorNumber > 0 || errors != null)
                                {
                                    ErrType = FormController.Driver.ErrorType(ErrorNumber);

                                    if (errors != null)
                                    {
                                        if (ErrorNumber > 0)
                                        {
                                            SetStatusText(FormController.Driver.ErrorDescription(ErrorNumber.ToString(CultureInfo.InvariantCulture)));
                                        }
                                        else
                                        {
                                            string sErrorTextfromerrors = FormController.Driver.ErrorDescription(errors[0]);
                                            SetStatusText(sErrorTextfromerrors);

                                            ErrorNumber = Convert.ToInt16(errors[0]);
                                        }
                                    }
                                    // The number shown is stored back on the driver as its last
                                    // error number.
                                    FormController.Driver.LastErrorNumber=ErrorNumber;
                                    ShowError(true);
                                }
                                // Blinking starts for any ErrorStatus other than "00", even when
                                // neither a number nor a pending list was found.
                                IsBlinking=true;
                            }
                        }
                        else if (FormController.Driver != null && Functions.Val(eventData) > 0)
                        {
                            ErrorNumber = Functions.Val(eventData);
                            SetStatusText(FormController.Driver.ErrorDescription(eventData));
                            ErrType = FormController.Driver.ErrorType(ErrorNumber);
                            ShowError(true);
                        }
                        else
                        {
                            if (FormController.Driver != null)
                            {
                                SetStatusText(FormController.Driver.ErrorDescription(eventData));
                                ShowError(false);
                            }
                        }
                        if (FormController.Driver != null)
                            UpdateRibbonLength();
                    }
                    // An error that arrives after the driver has lost its link ends in the
                    // disconnected view.
                    if (FormController.Driver != null && !FormController.Driver.IsConnected)
                    {
                        oPrinter_OnDisconnect(FormController.Driver, null);
                    }

                    PrinterGroup.UpdateStatus(FormController);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }//end of void oPrinter_OnPrinterRaisedError(object sender, string eventData)

        public void oPrinter_OnDisconnect(object sender, string eventdata)
        {
            try
            {
                // Acts only when the sender is this tile's current driver, so events from a driver
                // that has already been replaced are ignored.
                if (FormController != null && FormController.Driver != null && FormController.Driver.Equals(sender))
                {
                    // The flag goes on the driver before the reset is posted, so the driver is
                    // marked as going down even while the UI update is still queued.
                    FormController.Driver.IsDisconnecting = true;

                    // A lost link is told on the driver's read thread, which drops the driver
                    // next: the tile is reset on its own thread.
                    if (InvokeRequired) BeginInvoke(new delInvoke(ShowDisconnected));
                    else ShowDisconnected();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stops blinking and restores default colours first, then greys the tile, hides the LED,
        /// counter and gauge. DoEvents paints the result at once.
        /// </summary>
        private void ShowDisconnected()
        {
            try
            {
                ShowError(false);
                IsBlinking=false;
                StatusText.BackColor=LayoutPanel.BackColor;
                // In mini view the group box caption area takes the same neutral colour as the
                // status line.
                Mini_Name.BackColor=StatusText.BackColor;
                SetStatusText(NGResources.NGResource.StrNichtVerbunden);
                SetVisible(PrintButton, false);
                lblPrintsDone.Text = "";
                RibbonLength.Visible = false;
                Application.DoEvents();
            }
            catch (Exception) { }
        }

        public delegate void delInvoke();

        /// <summary>
        /// Hides the gauge when there is no controller or the printer does not show ribbon length.
        /// Without a driver, the percentage stays 0.
        /// </summary>
        public void UpdateRibbonLength()
        {
            if (RibbonLength.InvokeRequired)
            {
                RibbonLength.BeginInvoke(new delInvoke(UpdateRibbonLength));
            }
            else
            {
                int percent = 0;
                if (FormController != null)
                {
                    if(!FormController.Printer.ShowRibbonLenght)
                    {
                        RibbonLength.Visible = false;
                        return;
                    }
                    if (FormController.Driver != null)
                    {
                        int iRibbonLength = Functions.Val(FormController.Driver.RibbonLength);
                        int iRibbonTotal = Functions.Val(FormController.Driver.RibbonTotal);
                        if (iRibbonTotal > 0)
                        {
                            // Integer arithmetic on the driver's values. For example, a length of
                            // 5000 and a total of 10 give 5000/10 = 500, then 500/100 = 5, so the
                            // gauge shows 95.
                            percent = 100 - (iRibbonLength / iRibbonTotal / 100);
                        }
                    }
                }
                else
                {
                    RibbonLength.Visible=false;
                    return;
                }
                RibbonLength.Value = percent;


                // The gauge shows only while the status line is not the StrNichtVerbunden text.
                RibbonLength.Visible = StatusText.Text != NGResources.NGResource.StrNichtVerbunden;
            }
        }

        /// <summary>
        /// Writes controls directly with no thread switch, so callers must already be on the UI
        /// thread. It needs a FormController with a Printer.
        /// </summary>
        public void SetInfo(string sName, string sIP)
        {
            cmdFlexPrinter.ControlText = sName;
            lbInterface.Text = FormController.Printer.InterfaceText(sIP);
        }//end of public SetInfo(string,string) 

        public void SetText(string sName, string sIP, bool bConnected)
        {

            if (this.InvokeRequired)
            {
                BeginInvoke(new delConnected(SetText), new Object[] { sName, sIP, bConnected });
            }
            else
            {
                // Empty strings leave the name or interface text unchanged, so a caller can update
                // only the connection state.
                if (sName != "")
                {
                    cmdFlexPrinter.ControlText = sName;
                }
                if (sIP != "")
                {
                    lbInterface.Text = FormController.Printer.InterfaceText(sIP);
                }
                if (!bConnected)
                {
                    if (FormController != null && FormController.Driver != null)
                        oPrinter_OnDisconnect(FormController.Driver, null);
                }
                else
                {
                    // On connect, the tile shows the OK text on lime and makes the LED and gauge
                    // visible. The group tile is refreshed in both cases.
                    SetStatusText(GetOkText(""));
                    ShowError(false);
                    StatusText.BackColor = Color.Lime;
                    PrintButton.Visible = true;
                    RibbonLength.Visible = true;
                }
                PrinterGroup.UpdateStatus(FormController);
            }
        }//end of public SetText(string, string, boolean)

        public void PrinterInfoButton_Click(object sender, EventArgs e)
        {
            // Group and single printers go through the same password check with the printer ID. A
            // failed check returns without connecting.
            if (FormController.Printer.IsPrinterGroup)
            {
                if(!Password.CheckPassword(FormController.Printer.ID, false))
                    return;
            }
            else 
            {
                if (!Password.CheckPassword(FormController.Printer.ID, false))
                    return;
            }

            ConnectAndShow();
        }//end of public PrinterInfoButton_Click(object, EventArgs)


        public void RaiseOnUserPressedButton()
        {
            // Connects through a fresh PrinterAction bound to this tile's controller.
            new PrinterAction(FormController).Connect(true);
        }

        public void ConnectAndShow()
        {
            // ManualConnecting is set only around the synchronous Connect call. It is cleared
            // again only if Connect returns normally.
            FormController.ManualConnecting = true;
            ApplicationForm.DefInstance.Connect(this, false, false, false);
            FormController.ManualConnecting=false;
        }

        /// <summary>
        /// Shows the disconnected view as soon as the controller has no driver. Besides its own
        /// use, it runs on every no-format blink tick, which is every 700 ms while that timer runs.
        /// </summary>
        private void watchdog_Tick(object sender, EventArgs e)
        {
            try
            {
                if (FormController != null && FormController.Driver == null)
                    ShowDisconnected();
            }
            catch (Exception) { }
        }//end of private watchdog_Tick(object, EventArgs

        /// <summary>
        /// Whether the format name starts with the driver's NoFormat marker. It mirrors the enabled
        /// state of the no-format timer.
        /// </summary>
        private bool _blinkNoFormat;

        private int _blinkCountNoFormat;

        private void blinkTimerNoFormat_Tick(object sender, EventArgs e)
        {
            try
            {
                watchdog_Tick(sender, e);

                _blinkCountNoFormat++;
                // Even counts light the LED green only while no error blink runs, so an error
                // keeps the LED black. At the wrap, 101 is odd and then 1 is odd, so the LED stays
                // black for two ticks in a row.
                if (_blinkCountNoFormat % 2 == 0 && !blinkTimer.Enabled)
                {
                    PrintButton.Image=ac.aControl.Properties.Resources.led_circle_green_th;
                }
                else
                {
                    PrintButton.Image = Properties.Resources.led_circle_black_th;
                }
                if (_blinkCountNoFormat > 100)
                {
                    _blinkCountNoFormat = 0;
                }
            }
            catch (Exception)
            { }
        }

        private long _blinkCount;
        private void blinkTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Even ticks paint the warning or error colour set and odd ticks restore the
                // defaults, so each look holds for one 700 ms interval. The selected hover and
                // glow colours come from a fresh default button.
                _blinkCount++;
                if (_blinkCount % 2 == 0)
                {
                    if (ErrType==ErrorType.Warning)
                    {
                        cmdFlexPrinter.Color_Hover = Color.Goldenrod;
                        cmdFlexPrinter.Color_Selected_Hover=new TorviNor.Buttons.FlexButton().Color_Selected_Hover;
                        cmdFlexPrinter.Color_Selected = Color.PaleGoldenrod;
                        cmdFlexPrinter.Color = Color.Goldenrod;
                        cmdFlexPrinter.Color_Glow = Color.Orange;
                        cmdFlexPrinter.Color_Selected_Glow=new TorviNor.Buttons.FlexButton().Color_Selected_Glow; 

                        Mini_Name.BackColor = Color.PaleGoldenrod;
                    }
                    else if (ErrType==ErrorType.Error)
                    {
                        cmdFlexPrinter.Color_Hover = Color.IndianRed;
                        cmdFlexPrinter.Color_Selected_Hover=new TorviNor.Buttons.FlexButton().Color_Selected_Hover;
                        cmdFlexPrinter.Color_Selected = Color.DarkRed;
                        cmdFlexPrinter.Color = Color.Maroon;
                        cmdFlexPrinter.Color_Glow = Color.Red;
                        cmdFlexPrinter.Color_Selected_Glow=new TorviNor.Buttons.FlexButton().Color_Selected_Glow;

                        Mini_Name.BackColor = Color.DarkRed;

                        // An error also forces the LED black on each colour tick.
                        PrintButton.Image = Properties.Resources.led_circle_black_th;
                    }
                    cmdFlexPrinter.Refresh();
                }
                else
                {
                    ResetBlinkButton();
                }

                // Keeps the counter small. After 101 it restarts at 0, so the next tick is odd
                // again.
                if (_blinkCount > 100) { _blinkCount=0; }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Copies every colour from a newly built default button, so the defaults follow that
        /// control's constructor. The mini caption takes the current status background.
        /// </summary>
        public void ResetBlinkButton()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ac.aControl.UserControls.PrinterInfoButton.delInvoke(ResetBlinkButton));
            }
            else
            {
                TorviNor.Buttons.FlexButton fb=new TorviNor.Buttons.FlexButton();
                cmdFlexPrinter.Color_Hover = fb.Color_Hover;
                cmdFlexPrinter.Color_Selected_Hover=fb.Color_Selected_Hover;
                cmdFlexPrinter.Color_Selected = fb.Color_Selected;
                cmdFlexPrinter.Color = fb.Color;
                cmdFlexPrinter.Color_Glow = fb.Color_Glow;
                cmdFlexPrinter.Color_Selected_Glow=fb.Color_Selected_Glow;
                cmdFlexPrinter.Refresh();
                Mini_Name.BackColor = StatusText.BackColor;
            }
        }

        /// <summary>
        /// The options form is shown without a modal dialog. The loop pumps messages every 50 ms
        /// until the form is hidden or the field is cleared.
        /// </summary>
        private PrinterAction _printerActionForm;
        public void cmdOptions_Click(object sender, EventArgs e)
        {
            try
            {
                _printerActionForm = new PrinterAction(FormController);
                _printerActionForm.Show();
                _printerActionForm.BringToFront();
                // Removing the handler before adding it keeps exactly one handler attached. Stop
                // then Start restarts the full 10 second count on each click.
                connectTimer.Tick-=ConnectTimerEventProcessor;
                connectTimer.Tick+=ConnectTimerEventProcessor;
                connectTimer.Stop();
                connectTimer.Start();
                while (_printerActionForm!=null && _printerActionForm.Visible)
                {
                    try
                    {
                        System.Threading.Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    catch (Exception) { }
                }
                // When the form closes with OK on a connected driver, the controller's screen is
                // shown again. A form closed by the timer leaves the field null and skips this.
                if (_printerActionForm!=null && _printerActionForm.DialogResult==DialogResult.OK)
                {
                    if (FormController.Driver != null && FormController.Driver.IsConnected)
                    {
                        FormController.ReshowScreen(false, false);
                        
                    } 
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }

        }

        /// <summary>
        /// Runs once per start because it stops its own timer. It hides and disposes a
        /// still-visible options form and clears the field, which ends the wait loop in
        /// cmdOptions_Click.
        /// </summary>
        private void ConnectTimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            connectTimer.Stop();

            if (_printerActionForm!=null && _printerActionForm.Visible)
            {
                _printerActionForm.Visible=false;
                _printerActionForm.Dispose();
                _printerActionForm=null;
            }

        } //end of ConnectTimerEventProcessor

        /// <summary>
        /// A right click first asks for the password tied to the service panel's maintenance-reset
        /// button, then asks for confirmation. It assigns the driver's ribbon length to itself and
        /// logs the reset.
        /// </summary>
        private void PrintButton_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                if (FormController != null && FormController.Driver != null)
                {
                    var pwCtrl = new NGForms.Panels.ServicePanel(FormController.Driver, FormController).cmdResetMaintenance;
                    
                    if (!Password.CheckPassword(pwCtrl))
                        return;

                    string textWindow = NGResources.NGResource.StrResetRibbonLength + "?\n";
                    if (new SubPanel().ShowYesNoMsg(textWindow))
                    {
                        // ResetRibbon
                        FormController.Driver.RibbonLength = FormController.Driver.RibbonLength;
                        LogManager.GetInstance().AppendLogEntry("ResetRibbonLength ", AppTypes.AppLog.ToString(), FormController.Printer.PrinterName, true);
                    }
                }

                // For a group, only the first member decides the mode, because the loop breaks
                // after one item. Every member is then switched from Line to Endless or back. A
                // first member without a driver leaves the mode at Line, so all members go to
                // Endless.
                if (FormController != null && FormController.Printer.Group.Count > 0 && FormController.Printer.IsPrinterGroup)
                {
                    var mode = ac.NGLibrary.PrinterDriver.PrinterMode.Line;
                    foreach (var controller in FormController.Printer.Group)
                    {
                        if (controller.Driver != null)
                            mode = controller.Driver.PrintMode;
                        break;
                    }

                    foreach (var controller in FormController.Printer.Group)
                    {
                        if (controller.Driver != null)
                        {
                            if (mode == ac.NGLibrary.PrinterDriver.PrinterMode.Line)
                            {
                                controller.Driver.PrintMode = ac.NGLibrary.PrinterDriver.PrinterMode.Endless;
                            }
                            else
                            {
                                controller.Driver.PrintMode = ac.NGLibrary.PrinterDriver.PrinterMode.Line;
                            }
                        }
                    }
                }

            }
            else
            {
                // On a left click, a group counts as in error if any member blinks, and every
                // member with a tile gets Print with its own error number and that shared flag.
                // With no error anywhere, this tile shows the OK view.
                if (FormController.Printer.Group.Count > 0)
                {
                    bool error = false;
                    foreach (var controller in FormController.Printer.Group)
                    {
                        if (controller.PrinterInfoButton!=null)
                            error=error || controller.PrinterInfoButton.IsBlinking;
                    };

                    foreach (var controller in FormController.Printer.Group)
                    {

                        var cButton = controller.PrinterInfoButton;
                        if (cButton!=null)
                            Print(controller, cButton.ErrorNumber, error);
                    }

                    if (!error)
                    {
                        IsBlinking = false;
                        SetStatusText(GetOkText(""));
                        StatusText.BackColor = Color.Lime;
                        PrintButton.Visible = true;
                    }
                }
                else
                {
                    Print(FormController, ErrorNumber, _isBlinking);
                }
            }
        }

        /// <summary>
        /// Takes the first character off eventData. A remainder of RD1 or RD2, or one starting with
        /// RD3, yields plain StrOK, for example "xRD2". Text of length 0 or 1 always goes on to the
        /// connection checks.
        /// </summary>
        public string GetOkText(string eventData= "")
        {
            try
            {
                if ((eventData.Length <= 1) || ((eventData.Substring(1) != "RD1") && (eventData.Substring(1) != "RD2") && (!eventData.Substring(1).StartsWith("RD3", StringComparison.Ordinal))))
                {
                    if (FormController != null && FormController.Driver != null && FormController.Driver.IsConnected && !FormController.Driver.IsConnecting && FormController.Driver.PrinterID != 0)
                    {
                        // The cached format name is used first. Only when it is empty or the
                        // NoFormat marker is the name read from the printer, under a lock on the
                        // driver with IsPolling set.
                        string sTemp = FormController.Driver.FormatNameCached;
                        if (sTemp == ac.NGLibrary.PrinterDriver.NoFormat || sTemp == "")
                        {
                            if (FormController.Driver != null)
                            {
                                lock (FormController.Driver)
                                {
                                    FormController.Driver.IsPolling = true;
                                    sTemp = FormController.Driver.FormatName;
                                    FormController.Driver.IsPolling = false;
                                }
                            }
                        }

                        string sText = ac.aControl.NGResources.NGResource.StrOK + " - " + sTemp;
                        // The no-format blink follows the name returned here, so building the OK
                        // text also starts or stops that timer.
                        _blinkNoFormat = sTemp.StartsWith(ac.NGLibrary.PrinterDriver.NoFormat, StringComparison.Ordinal);
                        blinkTimerNoFormat.Enabled = _blinkNoFormat;
                        return sText;
                    }
                    else if (FormController != null && FormController.Driver != null && FormController.Driver.IsConnecting)
                    {
                        string sText = ac.aControl.NGResources.NGResource.MsgConnectingTo + "...";
                        blinkTimerNoFormat.Enabled = false;
                        return sText;
                    }
                }
            }
            catch (Exception)
            { return ac.aControl.NGResources.NGResource.StrNichtVerbunden; }
            return ac.aControl.NGResources.NGResource.StrOK;
        }

        /// <summary>
        /// Only the blinking flag changes the action. When not blinking, error 3 and every other
        /// number both trigger a print; when blinking, the printer's error is reset. Nothing
        /// happens without a connected driver.
        /// </summary>
        private void Print(FormController oController, int error, bool blinking)
        {
            if (oController.Driver != null && oController.Driver.IsConnected)
            {
                if (error == 3 && !blinking)
                {
                    if (oController.Printer != null)
                        LogManager.GetInstance().AppendLogEntry("TriggerPrint ", AppTypes.AppLog.ToString(), oController.Printer.PrinterName, true);

                    // Driver calls run on worker tasks carrying the application culture, so driver
                    // texts match the UI language. The tasks are not awaited here.
                    Task tPrintText = Task.Factory.StartNew(() =>
                    {
                        Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
                        Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
                        oController.Driver.TriggerPrint(true);
                    });
                }
                else if (blinking)
                {
                    if (oController.Printer != null)    
                        LogManager.GetInstance().AppendLogEntry("ResetError ", AppTypes.AppLog.ToString(), oController.Printer.PrinterName, true);
                    Task clearerr = Task.Factory.StartNew(() =>
                    {
                        Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
                        Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
                        oController.Driver.ResetError();
                    });
                }
                else
                {
                    if (oController.Printer != null)
                        LogManager.GetInstance().AppendLogEntry("TriggerPrint ", AppTypes.AppLog.ToString(), oController.Printer.PrinterName, true);
                    Task tPrintText = Task.Factory.StartNew(() =>
                    {
                        Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
                        Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
                        oController.Driver.TriggerPrint(true);
                    });
                }
            }
        }//end of private Print(FormController)

        /// <summary>
        /// Times the file drop handling and appends the elapsed milliseconds to the OK text. For
        /// example, a 120 ms drop shows "OK - format (120ms)".
        /// </summary>
        private void cmdFlexPrinter_DragDrop(object sender, DragEventArgs e)
        {
            Stopwatch sp = new Stopwatch();
            sp.Start();

            ac.aControl.Classes.ObjectClasses.DragDrop.FileDragDrop(FormController.Driver, FormController,
                new Guid("7f0cfab7-3a62-4fcf-aadd-795eb0ea1e25"), e);
            long ticks = sp.ElapsedMilliseconds;
            SetStatusText(GetOkText("").Trim() + " (" + ticks + "ms)");
        }

        private void cmdFlexPrinter_DragEnter(object sender, DragEventArgs e)
        {
            ac.aControl.Classes.ObjectClasses.DragDrop.FileDragEnter(FormController.Driver, FormController, e);
        }

        /// <summary>
        /// Production mode disables the whole tile, shows the production label and restarts the
        /// timer that reapplies it. Leaving production mode restores the options text and colours,
        /// enables the tile and stops the timer.
        /// </summary>
        public void SetproducionMode(bool production)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new delSetproducionMode(SetproducionMode), new object[] { production });
            }
            else
            {
                if (!production)
                {
                    cmdOptions.ControlText = ac.aControl.NGResources.NGResource.StrOptions;
                    cmdOptions.Color_Disabled = SystemColors.InactiveCaption;
                    cmdFlexPrinter.Color_Disabled = SystemColors.InactiveCaption;
                    cmdOptions.Visible = true;
                    Enabled = true;
                    productionTimer.Stop();
                }
                else
                {
                    cmdOptions.Color_Disabled =_productionColor;
                    cmdFlexPrinter.Color_Disabled=_productionColor;
                    cmdOptions.ControlText = ac.aControl.NGResources.NGResource.StrProduction;
                    productionTimer.Start();
                    Enabled = false;
                }
            }//end of else is InvokeRequired
        }//end of public SetproducionMode(bool) 

        /// <summary>
        /// Reapplies the production label and disabled colours on each tick. Exceptions are
        /// swallowed.
        /// </summary>
        private void productionTimer_V()
        {
            try
            {
                cmdOptions.ControlText = ac.aControl.NGResources.NGResource.StrProduction;
                cmdOptions.Color_Disabled =_productionColor;
                cmdFlexPrinter.Color_Disabled=_productionColor;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so normally the direct branch runs.
        /// </summary>
        private void productionTimer_Tick(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ApplicationForm.delVoid(productionTimer_V));
            }
            else
            {
                productionTimer_V();
            }
        }

        /// <summary>
        /// Mini view moves the LED and status label into the split container. Their parents are
        /// saved only when they are not already there, so setting Mini twice keeps the original
        /// parents. Height comes from a fresh instance's designer value.
        /// </summary>
        public ViewMode CurrentViewMode
        {
            get { return _currentViewMode; }
            set
            {
                _currentViewMode = value;
                if (_currentViewMode == ViewMode.Mini)
                {
                    Mini_Name.Text = cmdFlexPrinter.Text;
                    if (!Mini.Panel1.Controls.Contains(PrintButton))
                    {
                        _printButtonParent = PrintButton.Parent;
                        Mini.Panel1.Controls.Add(PrintButton);
                    }
                    if (!Mini.Panel2.Controls.Contains(StatusText))
                    {
                        _statusTextParent = StatusText.Parent;
                        Mini.Panel2.Controls.Add(StatusText);
                    }
                    LayoutPanel.Visible=false;
                    Height=new PrinterInfoButton().Mini_Name.Height;
                    Mini_Name.Dock=DockStyle.Fill; 
                    Mini_Name.Visible = true;
                    // Removing each handler before adding it keeps one subscription per event when
                    // Mini is set repeatedly. In mini view, clicking the caption opens the options
                    // form and clicking the status line connects.
                    cmdFlexPrinter.TextChanged -= cmdFlexPrinter_TextChanged;
                    cmdFlexPrinter.TextChanged += cmdFlexPrinter_TextChanged;

                    Mini_Name.Click -= cmdOptions_Click;
                    Mini_Name.Click += cmdOptions_Click;
                    StatusText.Click -= PrinterInfoButton_Click;
                    StatusText.Click += PrinterInfoButton_Click;
                }
                else
                {
                    // Normal and NotSpecified both take this branch. Each control goes back only
                    // if a parent was saved earlier.
                    if (_statusTextParent != null)
                    {
                        StatusText.Parent=_statusTextParent;
                    }
                    if (_printButtonParent != null)
                    {
                        PrintButton.Parent=_printButtonParent;
                    }
                    Height=new PrinterInfoButton().LayoutPanel.Height;
                    LayoutPanel.Visible=true;
                    Mini_Name.Visible = false;
                }
            }
        }//end of public CurrentViewMode as ViewMode

        /// <summary>
        /// Thread-safe setter used by code off the UI thread; it posts asynchronously.
        /// </summary>
        public void SetErrType(ErrorType errorType)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new delErrorType(SetErrType), new object[] { errorType });
            }
            else
            {
                ErrType=errorType;
            }
        }

        public delegate void delErrorType(ErrorType errorType);
        
        /// <summary>
        /// Setting the descriptive string picks the printer picture by the same rules as the short
        /// name and assigns a cloned copy to the button.
        /// </summary>
        private string _printerInfoString = string.Empty;
        public string PrinterInfoString
        {
            get
            {
                return _printerInfoString;
            }
            set
            {
                _printerInfoString = value;
                cmdFlexPrinter.ButtonImage = (Image)GetPrinterImage(_printerInfoString).Clone();
            }
        }

        /// <summary>
        /// Demo mode overrides everything. Otherwise the first matching rule wins, so the order
        /// matters: longer prefixes are tested before a shorter prefix that shares their start. The
        /// "ij" test is a case-insensitive substring match, so it also catches later names
        /// containing those letters. Anything unmatched returns a single space.
        /// </summary>
        internal static string GetPrinterShortName(string value)
        {
            if (Program.DemoMode)
            {
                return "NGT";
            }
            else if (value.StartsWith("TP4000"))
            {
                return "TP4000";
            }
            else if (value.StartsWith("Multiline"))
            {
                return "MLi";
            }
            else if (value.ToLower(CultureInfo.InvariantCulture).Contains("xl5000"))
            {
                return "XL5000";
            }
            else if (value.ToLower(CultureInfo.InvariantCulture).Contains("ij"))
            {
                return "IJ4000";
            }
            else if (value.ToLower(CultureInfo.InvariantCulture).Contains("draviria"))
            {
                return "RX/UX";
            }
            else if (value.StartsWith("NGT4"))
            {
                return "NGT4";
            }
            else if (value.StartsWith("NGT2"))
            {
                return "NGT2";
            }
            else if (value.StartsWith("NGT6"))
            {
                return "NGT6";
            }
            else if (value.StartsWith("NGT8"))
            {
                return "NGT8";
            }
            else if (value.StartsWith("53LT"))
            {
                return "LTI";
            }
            else if (value.StartsWith("53XL40"))
            {
                return "XL40";
            }
            else if (value.StartsWith("53XLC"))
            {
                return "XLC";
            }
            else if (value.StartsWith("25XL"))
            {
                return "XL";
            }
            else if (value.StartsWith("53XL"))
            {
                return "XL80";
            }
            else
                return " ";
        }

        /// <summary>
        /// Follows the same order and rules as GetPrinterShortName, with two prefixes sharing one
        /// picture. Anything unmatched gets the generic hardware symbol.
        /// </summary>
        internal static Bitmap GetPrinterImage(string value)
        {
            if (Program.DemoMode)
            {
                return Properties.Resources.NG2_64x64_DEMO;
            }
            else if (value.StartsWith("TP4000"))
            {
                return Properties.Resources.tp4000;
            }
            else if (value.StartsWith("Multiline"))
            {
                return Properties.Resources.mli;
            }
            else if (value.ToLower(CultureInfo.InvariantCulture).Contains("xl5000"))
            {
                return Properties.Resources.xl5000;
            }
            else if (value.ToLower(CultureInfo.InvariantCulture).Contains("ij"))
            {
                return Properties.Resources.IJ4000;
            }
            else if (value.ToLower(CultureInfo.InvariantCulture).Contains("draviria"))
            {
                return Properties.Resources.printer_draviria;
            }
            else if (value.StartsWith("NGT4"))
            {
                return Properties.Resources.NG_4_cut_out;
            }
            else if (value.StartsWith("NGT2"))
            {
                return Properties.Resources.NG2_64x64_HELL;
            }
            else if (value.StartsWith("NGT6"))
            {
                return Properties.Resources.NG_6_cut_out;
            }
            else if (value.StartsWith("NGT8"))
            {
                return Properties.Resources.NG_8_cut_out;
            }
            else if (value.StartsWith("53LT"))
            {
                return Properties.Resources._53Lti11;
            }
            else if (value.StartsWith("53XL40"))
            {
                return Properties.Resources._53XL40;
            }
            else if (value.StartsWith("53XLC"))
            {
                return Properties.Resources._53XL40;
            }
            else if (value.StartsWith("25XL"))
            {
                return Properties.Resources._25XLI;
            }
            else if (value.StartsWith("53XL"))
            {
                return Properties.Resources._53XL80;
            }
            else
                return Properties.Resources.hardwareSymbol;
        }

        /// <summary>
        /// Set only by the controller constructor, and null on tiles built without one.
        /// </summary>
        public FormController FormController { get; private set; }

        /// <summary>
        /// Keeps the mini caption equal to the button text while the mini view's subscription is
        /// active.
        /// </summary>
        private void cmdFlexPrinter_TextChanged(object sender, EventArgs e)
        {
            Mini_Name.Text = cmdFlexPrinter.Text;
        }


        #region Enums

        /// <summary>
        /// Values are explicit; the setter treats NotSpecified like Normal.
        /// </summary>
        public enum ViewMode
        {
            NotSpecified = 3,
            Normal = 0,
            Mini = 2
        }
        #endregion
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            // The timers are created with the components container, so disposing it stops and
            // releases them with the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private TableLayoutPanel TableLayoutPanel1;
        internal TorviNor.Buttons.FlexButton cmdFlexPrinter;
        /// <summary>
        /// Ticks every 700 ms while an error or warning is shown.
        /// </summary>
        private Timer blinkTimer;
        /// <summary>
        /// Ticks every 700 ms while the format name is missing, flashing the LED and running the
        /// driver watchdog check.
        /// </summary>
        private Timer blinkTimerNoFormat;
        private Panel panel1;
        private TorviNor.Buttons.FlexButton cmdOptions;
        private Label labPort;
        private Label labStatus;
        private Label lbInterface;
        private TableLayoutPanel TableLayoutPanel3;
        private Panel panel2;
        private Label lblPrintsDone;
        /// <summary>
        /// Fires after 10 seconds to close an options form that is still open.
        /// </summary>
        private Timer connectTimer;
        private Panel pnlStatus;
        private Panel panel3;
        /// <summary>
        /// Holds the LED in its first panel and the status line in its second while the mini view
        /// is active.
        /// </summary>
        private SplitContainer Mini;
        public GroupBox Mini_Name;
        /// <summary>
        /// Ticks every 700 ms while production mode is on.
        /// </summary>
        private Timer productionTimer;

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdFlexPrinter = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labPort = new System.Windows.Forms.Label();
            this.lbInterface = new System.Windows.Forms.Label();
            this.cmdOptions = new TorviNor.Buttons.FlexButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPrintsDone = new System.Windows.Forms.Label();
            this.PrintButton = new System.Windows.Forms.PictureBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.StatusText = new System.Windows.Forms.Label();
            this.RibbonLength = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labStatus = new System.Windows.Forms.Label();
            this.blinkTimer = new System.Windows.Forms.Timer(this.components);
            this.blinkTimerNoFormat = new System.Windows.Forms.Timer(this.components);
            this.PrintTimer = new System.Windows.Forms.Timer(this.components);
            this.connectTimer = new System.Windows.Forms.Timer(this.components);
            this.Mini = new System.Windows.Forms.SplitContainer();
            this.Mini_Name = new System.Windows.Forms.GroupBox();
            this.productionTimer = new System.Windows.Forms.Timer(this.components);
            this.LayoutPanel.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            this.pnlStatus.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mini)).BeginInit();
            this.Mini.SuspendLayout();
            this.Mini_Name.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutPanel
            // 
            this.LayoutPanel.BackColor = System.Drawing.Color.White;
            this.LayoutPanel.ColumnCount = 3;
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.374233F));
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92.94479F));
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.680982F));
            this.LayoutPanel.Controls.Add(this.TableLayoutPanel1, 1, 1);
            this.LayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.LayoutPanel.Name = "LayoutPanel";
            this.LayoutPanel.RowCount = 3;
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.31579F));
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.36842F));
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.789474F));
            this.LayoutPanel.Size = new System.Drawing.Size(328, 184);
            this.LayoutPanel.TabIndex = 21;
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Controls.Add(this.cmdFlexPrinter, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(11, 11);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 2;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.40926F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.59074F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(304, 161);
            this.TableLayoutPanel1.TabIndex = 21;
            // 
            // cmdFlexPrinter
            // 
            this.cmdFlexPrinter.AllowDrop = true;
            this.cmdFlexPrinter.AutoSize = true;
            this.cmdFlexPrinter.BackColor = System.Drawing.Color.Transparent;
            this.cmdFlexPrinter.ButtonImage = null;
            this.cmdFlexPrinter.ButtonText = "PrinterConnect";
            this.cmdFlexPrinter.CanGetFocus = true;
            this.cmdFlexPrinter.CenterText = true;
            this.cmdFlexPrinter.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFlexPrinter.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFlexPrinter.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFlexPrinter.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFlexPrinter.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFlexPrinter.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFlexPrinter.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFlexPrinter.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFlexPrinter.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdFlexPrinter.ControlText = "PrinterConnect";
            this.cmdFlexPrinter.CornerRadius = 12;
            this.cmdFlexPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFlexPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdFlexPrinter.DriverAssignmentKeys = null;
            this.cmdFlexPrinter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdFlexPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFlexPrinter.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmdFlexPrinter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFlexPrinter.GradientPosition = 0.4F;
            this.cmdFlexPrinter.ImageAboveText = false;
            this.cmdFlexPrinter.IsAutoSizing = true;
            this.cmdFlexPrinter.IsSelectable = false;
            this.cmdFlexPrinter.IsSelected = false;
            this.cmdFlexPrinter.Location = new System.Drawing.Point(0, 0);
            this.cmdFlexPrinter.LoggingEnabled = true;
            this.cmdFlexPrinter.Margin = new System.Windows.Forms.Padding(0);
            this.cmdFlexPrinter.MirrorImage = false;
            this.cmdFlexPrinter.Name = "cmdFlexPrinter";
            this.cmdFlexPrinter.Password_Category = null;
            this.cmdFlexPrinter.Password_ID = new System.Guid("7093898d-e5ad-4c7d-b86e-1ee8ee25df60");
            this.cmdFlexPrinter.Password_Name = null;
            this.cmdFlexPrinter.PrinterGroup_Category = null;
            this.cmdFlexPrinter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFlexPrinter.PrinterGroup_Name = null;
            this.cmdFlexPrinter.Size = new System.Drawing.Size(304, 76);
            this.cmdFlexPrinter.SupportedPrinter = null;
            this.cmdFlexPrinter.SuppressSelect = false;
            this.cmdFlexPrinter.SuppressUpdate = false;
            this.cmdFlexPrinter.TabIndex = 18;
            this.cmdFlexPrinter.Text = "PrinterConnect";
            this.cmdFlexPrinter.TextColor = System.Drawing.Color.Black;
            this.cmdFlexPrinter.TextCorrection = 0;
            this.cmdFlexPrinter.UpdateEnabled = true;
            this.cmdFlexPrinter.UseMouseOver = false;
            this.cmdFlexPrinter.UseVisualStyleBackColor = false;
            this.cmdFlexPrinter.VersionKey = null;
            this.cmdFlexPrinter.ViewMode = ac.Controls.ViewMode.Normal;
            this.cmdFlexPrinter.Click += new System.EventHandler(this.PrinterInfoButton_Click);
            this.cmdFlexPrinter.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdFlexPrinter_DragDrop);
            this.cmdFlexPrinter.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdFlexPrinter_DragEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TableLayoutPanel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 79);
            this.panel1.TabIndex = 19;
            // 
            // TableLayoutPanel3
            // 
            this.TableLayoutPanel3.ColumnCount = 2;
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.74324F));
            this.TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.25676F));
            this.TableLayoutPanel3.Controls.Add(this.labPort, 0, 0);
            this.TableLayoutPanel3.Controls.Add(this.lbInterface, 1, 0);
            this.TableLayoutPanel3.Controls.Add(this.cmdOptions, 1, 2);
            this.TableLayoutPanel3.Controls.Add(this.panel2, 0, 2);
            this.TableLayoutPanel3.Controls.Add(this.pnlStatus, 1, 1);
            this.TableLayoutPanel3.Controls.Add(this.panel3, 0, 1);
            this.TableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            this.TableLayoutPanel3.RowCount = 3;
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.84906F));
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.15094F));
            this.TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TableLayoutPanel3.Size = new System.Drawing.Size(298, 79);
            this.TableLayoutPanel3.TabIndex = 28;
            // 
            // labPort
            // 
            this.labPort.AutoEllipsis = true;
            this.labPort.AutoSize = true;
            this.labPort.BackColor = System.Drawing.Color.Transparent;
            this.labPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPort.ForeColor = System.Drawing.Color.Black;
            this.labPort.Location = new System.Drawing.Point(3, 0);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(78, 16);
            this.labPort.TabIndex = 20;
            this.labPort.Text = "Anschluss";
            this.labPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbInterface
            // 
            this.lbInterface.AutoEllipsis = true;
            this.lbInterface.AutoSize = true;
            this.lbInterface.BackColor = System.Drawing.Color.Transparent;
            this.lbInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInterface.ForeColor = System.Drawing.Color.Black;
            this.lbInterface.Location = new System.Drawing.Point(94, 0);
            this.lbInterface.Name = "lbInterface";
            this.lbInterface.Size = new System.Drawing.Size(116, 16);
            this.lbInterface.TabIndex = 19;
            this.lbInterface.Text = "192.168.172.152";
            // 
            // cmdOptions
            // 
            this.cmdOptions.BackColor = System.Drawing.Color.Transparent;
            this.cmdOptions.ButtonImage = null;
            this.cmdOptions.ButtonText = "Verbindungsoptionen";
            this.cmdOptions.CanGetFocus = true;
            this.cmdOptions.CenterText = true;
            this.cmdOptions.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdOptions.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdOptions.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOptions.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOptions.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdOptions.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdOptions.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdOptions.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdOptions.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdOptions.ControlText = "Verbindungsoptionen";
            this.cmdOptions.CornerRadius = 12;
            this.cmdOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdOptions.DriverAssignmentKeys = null;
            this.cmdOptions.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOptions.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdOptions.GradientPosition = 0.4F;
            this.cmdOptions.ImageAboveText = false;
            this.cmdOptions.IsAutoSizing = false;
            this.cmdOptions.IsSelectable = false;
            this.cmdOptions.IsSelected = false;
            this.cmdOptions.Location = new System.Drawing.Point(91, 44);
            this.cmdOptions.LoggingEnabled = true;
            this.cmdOptions.Margin = new System.Windows.Forms.Padding(0);
            this.cmdOptions.MirrorImage = false;
            this.cmdOptions.Name = "cmdOptions";
            this.cmdOptions.Password_Category = null;
            this.cmdOptions.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOptions.Password_Name = null;
            this.cmdOptions.PrinterGroup_Category = null;
            this.cmdOptions.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOptions.PrinterGroup_Name = null;
            this.cmdOptions.Size = new System.Drawing.Size(207, 35);
            this.cmdOptions.SupportedPrinter = null;
            this.cmdOptions.SuppressSelect = false;
            this.cmdOptions.SuppressUpdate = false;
            this.cmdOptions.TabIndex = 25;
            this.cmdOptions.Text = "Verbindungsoptionen";
            this.cmdOptions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdOptions.TextCorrection = 0;
            this.cmdOptions.UpdateEnabled = true;
            this.cmdOptions.UseMouseOver = false;
            this.cmdOptions.UseVisualStyleBackColor = false;
            this.cmdOptions.VersionKey = null;
            this.cmdOptions.ViewMode = ac.Controls.ViewMode.Normal;
            this.cmdOptions.Click += new System.EventHandler(this.cmdOptions_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblPrintsDone);
            this.panel2.Controls.Add(this.PrintButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(85, 29);
            this.panel2.TabIndex = 26;
            // 
            // lblPrintsDone
            // 
            this.lblPrintsDone.AutoSize = true;
            this.lblPrintsDone.Location = new System.Drawing.Point(41, 9);
            this.lblPrintsDone.Name = "lblPrintsDone";
            this.lblPrintsDone.Size = new System.Drawing.Size(13, 13);
            this.lblPrintsDone.TabIndex = 22;
            this.lblPrintsDone.Text = "0";
            this.lblPrintsDone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrintButton
            // 
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.PrintButton.Image = global::ac.aControl.Properties.Resources.led_circle_black_th;
            this.PrintButton.Location = new System.Drawing.Point(0, 0);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(35, 29);
            this.PrintButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PrintButton.TabIndex = 26;
            this.PrintButton.TabStop = false;
            this.PrintButton.Visible = false;
            this.PrintButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PrintButton_MouseClick);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.StatusText);
            this.pnlStatus.Controls.Add(this.RibbonLength);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatus.Location = new System.Drawing.Point(94, 19);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(201, 22);
            this.pnlStatus.TabIndex = 27;
            // 
            // StatusText
            // 
            this.StatusText.AutoEllipsis = true;
            this.StatusText.BackColor = System.Drawing.Color.Transparent;
            this.StatusText.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatusText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusText.ForeColor = System.Drawing.Color.Black;
            this.StatusText.Location = new System.Drawing.Point(0, 0);
            this.StatusText.Name = "StatusText";
            this.StatusText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.StatusText.Size = new System.Drawing.Size(201, 18);
            this.StatusText.TabIndex = 22;
            this.StatusText.Text = "Nicht verbunden";
            this.StatusText.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // RibbonLength
            // 
            this.RibbonLength.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RibbonLength.Location = new System.Drawing.Point(0, 12);
            this.RibbonLength.Name = "RibbonLength";
            this.RibbonLength.Size = new System.Drawing.Size(201, 10);
            this.RibbonLength.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.RibbonLength.TabIndex = 22;
            this.RibbonLength.Value = 100;
            this.RibbonLength.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(85, 22);
            this.panel3.TabIndex = 28;
            // 
            // labStatus
            // 
            this.labStatus.AutoEllipsis = true;
            this.labStatus.AutoSize = true;
            this.labStatus.BackColor = System.Drawing.Color.Transparent;
            this.labStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.labStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.ForeColor = System.Drawing.Color.Black;
            this.labStatus.Location = new System.Drawing.Point(0, 0);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(51, 16);
            this.labStatus.TabIndex = 21;
            this.labStatus.Text = "Status";
            this.labStatus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // blinkTimer
            // 
            this.blinkTimer.Interval = 700;
            this.blinkTimer.Tick += new System.EventHandler(this.blinkTimer_Tick);
            // 
            // blinkTimerNoFormat
            // 
            this.blinkTimerNoFormat.Interval = 700;
            this.blinkTimerNoFormat.Tick += new System.EventHandler(this.blinkTimerNoFormat_Tick);
            // 
            // PrintTimer
            // 
            this.PrintTimer.Interval = 200;
            // 
            // connectTimer
            // 
            this.connectTimer.Interval = 10000;
            // 
            // Mini
            // 
            this.Mini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mini.Location = new System.Drawing.Point(3, 22);
            this.Mini.Name = "Mini";
            this.Mini.Size = new System.Drawing.Size(294, 23);
            this.Mini.SplitterDistance = 29;
            this.Mini.TabIndex = 22;
            // 
            // Mini_Name
            // 
            this.Mini_Name.Controls.Add(this.Mini);
            this.Mini_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mini_Name.Location = new System.Drawing.Point(9, 24);
            this.Mini_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Mini_Name.Name = "Mini_Name";
            this.Mini_Name.Size = new System.Drawing.Size(300, 48);
            this.Mini_Name.TabIndex = 23;
            this.Mini_Name.TabStop = false;
            this.Mini_Name.Text = "Printer1";
            this.Mini_Name.Visible = false;
            // 
            // productionTimer
            // 
            this.productionTimer.Interval = 700;
            this.productionTimer.Tick += new System.EventHandler(this.productionTimer_Tick);
            // 
            // PrinterInfoButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Mini_Name);
            this.Controls.Add(this.LayoutPanel);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "PrinterInfoButton";
            this.Size = new System.Drawing.Size(328, 184);
            this.Click += new System.EventHandler(this.PrinterInfoButton_Click);
            this.LayoutPanel.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.TableLayoutPanel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mini)).EndInit();
            this.Mini.ResumeLayout(false);
            this.Mini_Name.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
