/*
 * Shows one printer's screen: a left navigation bar of FlexButtons and a right content area that
 * holds the current SubPanel, with a breadcrumb trail built from the panels shown before it. The
 * buttons are rebuilt for the printer's view mode, the program version and the password and group
 * rights. A button click reaches NavigationClicked, which either swaps the content through
 * SetCurrentScreen, goes back through MoveBackwards or picks a start screen through
 * SetWelcomeScreen. SetUIViewMode switches buttons and captions between print mode and production.
 * Status, error and production events from the FormController are posted to the UI thread, turned
 * into an error state on the navigation bar, and used to disable buttons or force the info panel.
 * Several bool flags block re-entrant calls, and all methods read and change the shared controller
 * Driver.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGResources;
using static ac.Controls.Global;
using static ac.NGLibrary.PrinterDriver;
using ac.NGLibrary.APModels;
using ac.Controls;
using TorviNor;
using TorviNor.Bars;
using TorviNor.Buttons;
using System.Globalization;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.UserControls;
using ac.aControl.Properties;
using System.Threading;
using ac.aControl.Classes.Scanner;
using System.Resources;

namespace ac.aControl
{
    public sealed class PrinterForm : frmMDIChild
    {
        #region Declarations

        /// <summary>
        /// Delegate shapes for BeginInvoke, so that a UI method called from another thread can post
        /// itself back to the form's thread with the same arguments and then return at once.
        /// </summary>
        public delegate void delVoid();

        public delegate void delPanel(SubPanel panel);

        public delegate void delMode(ProductionMode mode, bool setWelcomeScreen = true, bool force = false);

        public delegate void delUpdate(bool sending, string eventdata);

        public delegate void delButton(ref FlexButton menuButton);

        public delegate void delErrorType(ErrorType errorType);

        public delegate void delString(string sender);
        public delegate void delStringBool(string sender, bool opt);
        public delegate void delStringBoolBool(string sender, bool opt, bool opt1);
        public delegate void delBool(bool bSet);
        public delegate void delEnableControl(Control ctl, bool enable);
        /// <summary>
        /// Ticks every 2000 ms and drives the blinking marker in the breadcrumb trail. Only the
        /// two-argument constructor creates it; Dispose stops it.
        /// </summary>
        private readonly System.Windows.Forms.Timer _teamviewerTimer;
        /// <summary>
        /// Panels shown before the current one, oldest first. SetCurrentScreen appends the outgoing
        /// panel, MoveBackwards takes the last entry back off, and InitializeNavigation empties the
        /// list. The capacity of 5 is only the starting size, not a limit.
        /// </summary>
        private readonly List<SubPanel> _panelHistoryList = new List<SubPanel>(5);
        /// <summary>
        /// Set when NavigationClicked posts itself to the UI thread. Further cross-thread calls are
        /// dropped until the posted call finishes and clears the flag at its end.
        /// </summary>
        private bool _isInvoking;
        /// <summary>
        /// Re-entry guard for SetWelcomeScreen. The screens and mode switches it triggers can call
        /// it again, and those nested calls return at once.
        /// </summary>
        private bool _settingWelcomeScreen;
        /// <summary>
        /// Re-entry guard for ShowErrors53, which can reach SetCurrentScreen and MoveBackwards, and
        /// those can lead back into it.
        /// </summary>
        private bool _showErrors53;
        private bool _teamViewerVisible;
        /// <summary>
        /// _updatingActivity drops overlapping UpdateActivity calls. _updatingActivityRefresh
        /// counts toggles so that the activity indicator is repainted only now and then.
        /// </summary>
        private bool _updatingActivity;
        private int _updatingActivityRefresh;
        /// <summary>
        /// True only while InitializeNavigation is emptying controlPanel and the history.
        /// </summary>
        public bool IsClearing;
        /// <summary>
        /// False until the first SetTranslation finishes. While it is false,
        /// CreateNavigationButtons preloads the overview panels and records which of them are
        /// empty. SetTranslation also skips the driver language update and the mode reapply on that
        /// first run.
        /// </summary>
        private bool isInitialized;
        private readonly string _printerTitle = "";
        /// <summary>
        /// Starts as None, so the first SetUIViewMode call with a real mode is not skipped by its
        /// equality check.
        /// </summary>
        private ProductionMode _appliedUIViewMode = ProductionMode.None;
        /// <summary>
        /// Menu key of the last completed NavigationClicked call. The PrintMode case uses it to
        /// tell a repeated click on the same button from a first click.
        /// </summary>
        private string _lastMenukey = "";
        /// <summary>
        /// Stays true until the Load event, so splitter moves made during the first layout are not
        /// saved to the settings.
        /// </summary>
        private bool _loading = true;
        /// <summary>
        /// The two captions that SetUIViewMode swaps onto the PrintMode button. They are refreshed
        /// on each rebuild, so a language change is picked up.
        /// </summary>
        private string _printermodeText = "";
        private string _stopText = "";
        private string _title = "";
        /// <summary>
        /// Tags of overview panels whose PreLoad reported IsEmpty. The list is filled only during
        /// the first build, so every later rebuild keeps hiding those buttons.
        /// </summary>
        private readonly List<string> EmptyPanels = new List<string>();
        /// <summary>
        /// Last error line written to the log. The same error is logged only when it differs from
        /// the one before, so repeated reports add one entry.
        /// </summary>
        private string sLastErrorText = "";

        #endregion

        /// <summary>
        ///     Constructor for the PrinterForm
        /// </summary>
        public PrinterForm()
        {
            // CreateNavigationButtons falls back to a FormController with a new Printer when none
            // is set, which is the case for this constructor.
            InitializeComponent();
            CreateNavigationButtons();
        }

        /// <summary>
        ///     Constructor for the PrinterForm
        /// </summary>
        /// <param name="formController">Instance of the FormController</param>
        /// <param name="title">Title of the PrinterForm</param>
        public PrinterForm(FormController formController, string title)
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Must be set before SetTranslation. Otherwise CreateNavigationButtons would replace
            // it with a default controller built on a new Printer.
            FormController = formController;
            this.Location = new Point(0, 0);
            Text = Program.AppTitle;
            StartPosition = FormStartPosition.CenterScreen;
            // First call, with isInitialized false: it builds the buttons and preloads the panels,
            // but does not touch the driver language or the mode.
            SetTranslation();
            RefreshBreadcrumpNavigation();
            // Kept as the fallback title for NGForm_VisibleChanged when no group controller is
            // current.
            _printerTitle = title;
            _teamviewerTimer = new System.Windows.Forms.Timer {Interval = 2000};
            _teamviewerTimer.Tick += TeamviewerTimerTick;
            _teamviewerTimer.Start();
            // Subscribes to the controller events, or to all members of this printer's groups,
            // only after the buttons exist.
            AddControllerHandlers();
        }

        /// <summary>
        /// Returns the first control of controlPanel. When the panel is empty it returns a new
        /// SubPanel that is never added to the form, so type checks such as `is WelcomeControl` are
        /// false for it.
        /// </summary>
        public SubPanel CurrentScreen
        {
            get
            {
                if (controlPanel.Controls.Count > 0)
                    return (SubPanel) controlPanel.Controls[0];
                return new SubPanel();
            }
        }

        /// <summary>
        ///     Instance of printerController
        /// </summary>
        public FormController FormController { get; set; }

        /// <summary>
        /// The setter pushes the name to the navigation bar before storing it. Reading the property
        /// returns only the stored string.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                NavigationBar.SetPrinterName(value);
                _title = value;
            }
        }

        /// <summary>
        /// True only while SetCurrentScreen makes the new panel visible.
        /// </summary>
        public bool DoRefresh { get; set; }
        /// <summary>
        /// Set by SetCurrentScreen around the panel swap. NGForm_VisibleChanged uses it to choose
        /// an error check instead of stepping back.
        /// </summary>
        public bool IsInitializing { get; set; }

        /// <summary>
        /// While true, Logoff returns at once and the user stays logged in.
        /// </summary>
        public bool Logoff_Locked { get; set; }

        /// <summary>
        /// Setting this property has side effects when Program.EnableGreenProductionMode is on.
        /// Production sets the Production error colour. Any other mode clears the colour and stops
        /// the blinking, but only if the navigation bar is not in error status, so error colouring
        /// survives a mode change.
        /// </summary>
        public ProductionMode AppliedUIViewMode
        {
            get { return _appliedUIViewMode; }
            set
            {
                if (value == ProductionMode.Production)
                {
                    if (Program.EnableGreenProductionMode)
                        SetErrType(ErrorType.Production);
                }
                else
                {
                    if (Program.EnableGreenProductionMode)
                        if (!NavigationBar.IsOnErrorStatus)
                        {
                            SetErrType(ErrorType.NONE);
                            NavigationBar.ResetBlinkButton();
                        }
                }
                _appliedUIViewMode = value;
            }
        }
        /// <summary>
        /// Set to true when the first build finds the ServicePanel empty.
        /// </summary>
        public bool IsPrinterGroupForm { get; set; }

        /// <summary>
        /// Set at the end of SetCurrentScreen. The early returns in that method, for example when
        /// the same panel is shown again, leave it unchanged.
        /// </summary>
        public SubPanel CurrentPanel { get; set; }


        private void PrinterForm_Load(object sender, EventArgs e)
        {
            // From now on, splitter moves count as user changes and are saved.
            _loading = false;
        }

        #region Handler

        /// <summary>
        /// For a printer with group controllers, it subscribes to every member of each group that
        /// contains this controller, and after each member it recomputes the group error state with
        /// "00". If no group contains this controller, nothing is subscribed. Without group
        /// controllers it subscribes only to its own controller. AddHandlers unsubscribes first, so
        /// repeated calls, such as the one on every VisibleChanged, do not stack handlers.
        /// </summary>
        internal void AddControllerHandlers()
        {
            if (FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (FormController formController in FormController.Printer.GroupControllers)
                {
                    if (formController.Printer.Group.Contains(FormController))
                    {
                        foreach (FormController form in formController.Printer.Group)
                        {
                            AddHandlers(form);
                            SetNavigationBarIsOnErrorStatus("00");
                        }
                    }
                }
            }
            else
            {
                AddHandlers(FormController);
                FormController.DisplayError(false);
            }
        }

        /// <summary>
        /// Posts itself to the UI thread when needed, then logs the user off. Logoff_Locked can
        /// still block the logoff.
        /// </summary>
        private void program_OnUserInactivityOnInactive()
        {
            if (InvokeRequired)
                BeginInvoke(new delVoid(program_OnUserInactivityOnInactive));
            else
            {
                Logoff();
            }
        }

        /// <summary>
        /// Runs only when the form becomes visible. It refreshes the title, the subscriptions, the
        /// texts and the mode, then either checks errors or steps back.
        /// </summary>
        private void NGForm_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            // Uses the current group controller's printer name when a group is selected, otherwise
            // the title passed to the constructor.
            Title = ApplicationForm.DefInstance.CurrentGroupController != null ? ApplicationForm.DefInstance.CurrentGroupController.Printer.PrinterName : _printerTitle;
            AddControllerHandlers();
            try
            {
                SetTranslation();
                if ((FormController != null)&&(FormController.Driver!= null))
                {
                    var mode = FormController.Driver.CurrentProductionMode;
                    // Reapplies the driver's current mode. SetTranslation has just rebuilt the
                    // buttons and reset AppliedUIViewMode to None, so this call is not skipped as
                    // "same mode".
                    SetUIViewMode(mode, true);
                }
                // During a SetCurrentScreen swap, only the controller's error status is checked.
                // Otherwise, unless a connection is in progress, MoveBackwards shows the last
                // history panel or the welcome screen.
                if (IsInitializing)
                    FormController.CheckErrorStatus(this, FormController.Driver);
                else
                {
                    if (!FormController.IsConnecting)
                        MoveBackwards();
                }


                Program.PluginAction(this, "PrinterForm");
            }
            catch (Exception ex)
            {
                
                Logger.Log(ex, "", this);
            } 
        }

        /// <summary>
        /// While Teamviewer.IsStarted() is true, the flag flips on every tick, so the "T"
        /// breadcrumb item is shown for one tick and hidden for the next. After the start ends, one
        /// last refresh removes the item. The trail is redrawn only when the flag changes.
        /// </summary>
        private void TeamviewerTimerTick(object sender, EventArgs e)
        {
            try
            {
                if (Teamviewer.IsStarted())
                {
                    _teamViewerVisible = !_teamViewerVisible;
                    RefreshBreadcrumpNavigation();
                }
                else
                {
                    if (_teamViewerVisible)
                    {
                        _teamViewerVisible = false;
                        RefreshBreadcrumpNavigation();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        #endregion

        #region public
        /// <summary>
        ///     Set the language of all texts in this form
        /// </summary>
        public void SetTranslation()
        {
            // The back caption and all navigation buttons are rebuilt from NGResource, so they
            // follow the current UI culture.
            cmdBack.ControlText = NGResource.StrBack;
            CreateNavigationButtons();
            // Runs only after the first call. It hands the new culture to the driver and reapplies
            // the mode to the rebuilt buttons; in IVIEWMode it also goes Home, which logs off and
            // steps back.
            if ((isInitialized)&&(FormController != null)&&(FormController.Driver != null))
            {
                FormController.Driver.UpdateLanguage(Thread.CurrentThread.CurrentUICulture);
                var pm = FormController.Driver.CurrentProductionMode;
                SetUIViewMode(pm, true);
                if (Program.IVIEWMode.Length > 0) NavigationClicked("Home");
            }
            // From here on, CreateNavigationButtons no longer preloads panels.
            isInitialized = true;
        }

        /// <summary>
        ///     This will create the navigation - buttons to start the procedures
        ///     This is done perpetually by code because if a new language is choosen all the captions of the buttons must be
        ///     changed to the new language
        /// </summary>
        public void CreateNavigationButtons()
        {
            //  Delete the old Navigation - buttons first
            NavigationBar.ClearControls();

            // A default controller on a new Printer, so the code below always has a
            // FormController, even if it has no Driver.
            if (FormController == null)
                FormController = new FormController(new Printer());
            // Detailled information about the passwords and printergroups to check and search after

            _stopText = NGResource.StrStop; // Translation strings
            _printermodeText = NGResource.StrPrinterMode; // Translation strings

            strucPasswordInfo Passwords;
            strucPrinterGroupInfo Printergroups;
            var menutext = NGResource.StrProgram;
            {
                // && binds tighter than ||. The Home button reads "Logoff" when passwords are
                // enabled, or when there is no IVIEWMode and the current password is the service
                // password. Otherwise it reads the program text.
                if (AppConfig.GetInstance.Passwords || (Program.IVIEWMode.Length == 0) && (Password.PW.CurrentPassword == Password.ITWSERVICEPASSWORD))
                    menutext = NGResource.StrLogoff;
            }
            Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Home, "Home", "Overview");
            Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Home, "Home", "Overview");
            FlexButton home = CreateButton(menutext, "Home", Resources.HomeIcon, Passwords, Printergroups);
            // This works out to: Home is added when IVIEWMode is empty or passwords are enabled.
            // For example, IVIEWMode set and passwords off means no Home button. The second clause
            // is already covered by the first.
            if (!((Program.IVIEWMode.Length != 0) && !AppConfig.GetInstance.Passwords) ||
                (Program.IVIEWMode.Length == 0) && (Password.PW.CurrentPassword == Password.ITWSERVICEPASSWORD)) NavigationBar.AddButton(home);
            if (FormController.Driver != null)
            {
                // The outer condition allows several cases, but the button is added only when the
                // inner International check is also true.
                if (((FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International) ||
                     (Program.IVIEWMode.Length > 0)) || (Program.VersionKey == VersionKey.Enterprise && Program.EnableProductionMode))

                    if (FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International)
                    {
                        Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_PrintMode, "PrintMode", "Overview");
                        Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Production, "PrintMode", "Overview");
                        FlexButton navPMode = CreateButton(NGResource.StrPrinterMode, "PrintMode", Resources.encoderUse, Passwords, Printergroups);
                        // Drag and Drop allowed
                        navPMode.AllowDrop = true;
                        navPMode.DragEnter += buttonProduction_DragEnter;
                        navPMode.DragDrop += buttonProduction_DragDrop;

                        NavigationBar.AddButton(navPMode); // Some events to assign
                    }
            }
            Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Status, "Status", "Overview");
            Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Status, "Status", "Overview");
            // Built only on the first pass, using the preload noted beside it. The instance is not
            // kept here.
            if (!isInitialized)
                new StatusPanel(FormController.Driver, FormController); // To preload the control
            FlexButton status = CreateButton(NGResource.StrStatus, "Status", Resources.statusIcon, Passwords, Printergroups);
            NavigationBar.AddButton(status);


            Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Format, "PrintFormat", "Overview");
            Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Format, "PrintFormat", "Overview");
            if (!isInitialized)
                new PrintFormatPanel(FormController.Driver, FormController); // To preload the control
            FlexButton format = CreateButton(NGResource.StrFormat, "PrintFormat", Resources.Druckbild_multi, Passwords, Printergroups);
            format.AllowDrop = true;
            format.DragEnter += ButtonPrintFormat_DragEnter;
            format.DragDrop += ButtonPrintFormat_DragDrop;

            NavigationBar.AddButton(format); // Some events to assign


            Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Management, "Management", "Overview");
            Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Management, "Management", "Overview");
            if (!isInitialized)
                new ManagementPanel(FormController.Driver, FormController); // To preload the control
            FlexButton management = CreateButton(NGResource.StrManagement, "Management", Resources.ManagementIcon, Passwords, Printergroups);
            NavigationBar.AddButton(management); // Some events to assign


            if (Program.VersionKey == VersionKey.Professional)
            {
                Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Service, "Service", "Overview");
                Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Service, "Service", "Overview");
                if (!isInitialized)
                {
                    // PreLoad decides whether the service panel has anything to show. An empty
                    // panel is recorded so its button is left out on this and every later rebuild,
                    // and the form is flagged as a printer group form.
                    var ep = new ServicePanel(FormController.Driver, FormController);
                    ep.PreLoad();
                    if (ep.IsEmpty)
                    {
                        EmptyPanels.Add("Service");
                        IsPrinterGroupForm = true;
                    }
                }


                // The Service button is left out when its panel was found empty on the first
                // build.
                if (!EmptyPanels.Contains("Service"))
                {
                    FlexButton service = CreateButton(NGResource.StrService, "Service", Resources.ServiceIcon, Passwords, Printergroups);
                    NavigationBar.AddButton(service); // Some events to assign
                }
            }


            Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Hardware, "Hardware", "Overview");
            Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Hardware, "Hardware", "Overview");
            if (!isInitialized)
            {
                // Same probe as for the service panel: an empty hardware panel hides the Hardware
                // button for good.
                var ho = new HardwareSetupPanel(FormController.Driver, FormController);
                ho.PreLoad();
                if (ho.IsEmpty)
                {
                    EmptyPanels.Add("Hardware");
                }
            }
            if (!EmptyPanels.Contains("Hardware"))
            {
                // Clones the printer model's image, so this button owns its own Image instance.
                FlexButton hardware = CreateButton(NGResource.StrHdw, "Hardware", (Image) PrinterInfoButton.GetPrinterImage(FormController.Printer.PrinterModel).Clone(),
                    Passwords, Printergroups
                    );
                NavigationBar.AddButton(hardware);
            }

            Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Extras, "Extras", "Overview");
            Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Extras, "Extras", "Overview");
            if (!isInitialized)
            {
                // Same probe for the extras panel. Its button's visibility is also read by
                // NavigationClicked in the PrintMode case.
                var ex = new ExtraPanel(FormController.Driver, FormController);
                ex.PreLoad();
                if (ex.IsEmpty) EmptyPanels.Add("Extras");
            }

            if (!EmptyPanels.Contains("Extras"))
            {
                FlexButton extras = CreateButton(NGResource.StrExtras, "Extras", Resources.Extras, Passwords, Printergroups);
                NavigationBar.AddButton(extras);
            }

            // Help exists only outside IVIEWMode and outside the International view.
            if ((FormController.Driver != null) && Program.IVIEWMode.Length == 0 &&
                FormController.Driver.CurrentPrinterViewMode != PrinterViewMode.International)
            {
                Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_Help, "Help", "Overview");
                Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Help, "Help", "Overview");
                FlexButton help = CreateButton(NGResource.StrHelp, "Help", Resources.Help1, Passwords, Printergroups);
                NavigationBar.AddButton(help);
            }
            // In the International view a second format button, "PrintLoaded", is added. Its
            // password info uses the FormatLoaded role, but its group info reuses the Format role
            // under the "PrintFormat" name.
            if ((FormController.Driver != null) && FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International)
            {

                Passwords = Password.CreatePasswordInfo(Password.g_ControlRole_Overview_FormatLoaded, "PrintLoaded", "Overview");
                Printergroups = PrinterGroup.CreatePrinterGroupInfo(PrinterGroup.g_ControlRole_Overview_Format, "PrintFormat", "Overview");
                if (!isInitialized)
                    new PrintLoadedPanel(FormController.Driver, FormController); // To preload the control
                var loaded = CreateButton(NGResource.StrFormat, "PrintLoaded", Resources.Druckbild_multi, Passwords, Printergroups);
                NavigationBar.AddButton(loaded);
            }



            // Shows or hides Home according to the logged-in user.
            if (AppConfig.GetInstance.Passwords)
                ViewLogoff(); // Set the visibility of the Loginbutton
            // Reset after every rebuild, so the next SetUIViewMode applies its mode to the new
            // buttons instead of returning early. The setter may also reset the error colour.
            AppliedUIViewMode = ProductionMode.None;
        }

        /// <summary>
        /// Passes the dropped file to the shared drag-drop loader with a fixed Guid. It then blocks
        /// the UI thread for one second before acting as if PrintMode were clicked.
        /// </summary>
        private void buttonProduction_DragDrop(object sender, DragEventArgs e)
        {
            Classes.ObjectClasses.DragDrop.FileDragDrop(FormController.Driver, FormController, new Guid("7f0cfab7-3a62-4fcf-aadd-795eb0ea1e25"), e);
            Thread.Sleep(1000);
            NavigationClicked("PrintMode");
        }

        /// <summary>
        /// The drag-drop helper decides which drag effect to allow for the print-mode button.
        /// </summary>
        private void buttonProduction_DragEnter(object sender, DragEventArgs e)
        {
            Classes.ObjectClasses.DragDrop.FileDragEnter(FormController.Driver, FormController, e);
        }

        /// <summary>
        /// Same loader with the same fixed Guid, but without switching to print mode afterwards.
        /// </summary>
        private void ButtonPrintFormat_DragDrop(object sender, DragEventArgs e)
        {
            Classes.ObjectClasses.DragDrop.FileDragDrop(FormController.Driver, FormController,
                new Guid("7f0cfab7-3a62-4fcf-aadd-795eb0ea1e25"), e);
        }

        private void ButtonPrintFormat_DragEnter(object sender, DragEventArgs e)
        {
            Classes.ObjectClasses.DragDrop.FileDragEnter(FormController.Driver, FormController, e);
        }

        /// <summary>
        /// Selects the buttons whose Password_ID matches and deselects all others. An unknown Guid
        /// clears every selection.
        /// </summary>
        public void SelectButton(Guid passwordID)
        {
            try
            {
                foreach (FlexButton button in NavigationBar.Buttons())
                    button.IsSelected = button.Password_ID.Equals(passwordID);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        /// <summary>
        ///     This will set the available menu entries for Production Mode (or not)
        /// </summary>
        /// <param name="mode">Production Mode </param>
        public void SetUIViewMode(ProductionMode mode, bool setWelcomeScreen = true, bool force = false)
        {
            // Cross-thread callers post the call with all three arguments and return at once,
            // before the mode check.
            if (InvokeRequired)
            {
                BeginInvoke(new delMode(SetUIViewMode), new object[] {mode, setWelcomeScreen, force});
                return;
            }
            // A request for the mode that is already applied does nothing. CreateNavigationButtons
            // resets the applied mode to None so that a rebuild is not skipped.
            if (AppliedUIViewMode == mode) return;
            if ((FormController != null)&&(FormController.Driver != null))
            {
                NavigationBar.SuspendLayout();

                // Button visibility is changed only in the International view, in IVIEWMode, or in
                // the Enterprise version with production mode enabled. Captions and colours below
                // are updated in every case.
                if (((FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International) ||
                     (Program.IVIEWMode.Length > 0)) || (Program.VersionKey == VersionKey.Enterprise && Program.EnableProductionMode))
                {
                    try
                    {
                        if (mode == ProductionMode.Production)
                        {
                            // Looks for a format name in order: cached, then loaded, then the
                            // driver's FormatName. If all are NoFormat and force is false,
                            // Production is lowered to PrintMode. For example, cached NoFormat and
                            // loaded "A" gives "A", and Production stays.
                            var formatName = FormController.Driver.FormatNameCached;
                            if (formatName == NGLibrary.PrinterDriver.NoFormat)
                                formatName = FormController.Driver.FormatNameLoaded;
                            if (formatName == NGLibrary.PrinterDriver.NoFormat)
                                formatName = FormController.Driver.FormatName;
                            if (formatName == NGLibrary.PrinterDriver.NoFormat) formatName = FormController.Driver.FormatName;
                            if ((formatName == NGLibrary.PrinterDriver.NoFormat) && (!force))
                                mode = ProductionMode.PrintMode;
                            // The welcome screen is built before the driver mode changes. The
                            // `false, true` arguments ask for the simple screen, not the format
                            // selection.
                            if (setWelcomeScreen)
                                SetWelcomeScreen("", false, true);
                        }
                        bool visibilityChanged = false;
                        // The driver receives the possibly lowered mode before the buttons are
                        // changed.
                        FormController.Driver.CurrentProductionMode = mode;

                        // Every button except Home, PrintMode and FormatLoaded is hidden in
                        // Production and shown in any other mode. Any change is noted so the bar
                        // is laid out again only when needed.
                        foreach (FlexButton menuButton in NavigationBar.Buttons())

                            if (!(menuButton.Password_ID == Password.g_ControlRole_Overview_Home) && !(menuButton.Password_ID == Password.g_ControlRole_Overview_PrintMode) && !(menuButton.Password_ID == Password.g_ControlRole_Overview_FormatLoaded))
                            {
                                var currVisibility = menuButton.Visible;
                                menuButton.Visible = mode != ProductionMode.Production;
                                if (currVisibility != menuButton.Visible)
                                    visibilityChanged = true;
                            }
                        // Help is always hidden while this branch is active.
                        foreach (FlexButton button in NavigationBar.Buttons())
                            if (button.Password_ID == Password.g_ControlRole_Overview_Help)
                                button.Visible = false;
                        // The loaded-format button is shown only in Production, the reverse of the
                        // other buttons.
                        foreach (FlexButton button in NavigationBar.Buttons())
                            if (button.Password_ID == Password.g_ControlRole_Overview_FormatLoaded)
                                button.Visible = mode == ProductionMode.Production;
                        // With an APCPrinterDriver, Status is hidden in every mode.
                        if ((FormController.Driver != null) &&(FormController.Driver.GetType() == typeof(APCPrinterDriver)))
                        {
                            foreach (FlexButton button in NavigationBar.Buttons())
                                if (button.Password_ID == Password.g_ControlRole_Overview_Status)
                                {
                                    if (button.Visible)
                                        visibilityChanged = true;
                                    button.Visible = false;
                                }
                        }
                        if (visibilityChanged)
                            NavigationBar.RefreshControls();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }

                // The PrintMode button toggles: it reads "Stop" in Production and the print-mode
                // caption otherwise.
                foreach (FlexButton button in NavigationBar.Buttons())
                    if (button.Password_ID == Password.g_ControlRole_Overview_PrintMode)
                        button.Text = mode == ProductionMode.Production ? _stopText : _printermodeText;

                // Checks the error status of the controller's registered form, which may differ
                // from this instance. The error colour is cleared only when that form's bar is not
                // in error.
                if ((FormController.Form != null)&&(!FormController.Form.NavigationBar.IsOnErrorStatus))
                    SetErrType(ErrorType.NONE);

                // Reaching Production ends a pending print-mode request.
                if (mode == ProductionMode.Production)
                    FormController.PrintModeRequest = false;

                NavigationBar.ResumeLayout();
                NavigationBar.PerformLayout();
                // Stored through the property, so the green production colour logic runs too.
                AppliedUIViewMode = mode;

                SetProductionColor();

            }
        }

        /// <summary>
        /// Only when the controller's form is not in error: in Production the blinking is reset.
        /// Otherwise SetNavigationBarIsOnErrorStatus(false) runs, which, on a visible form, clears
        /// the flag again and lets ShowErrors53 re-enable the buttons for 53-series printers.
        /// </summary>
        public void SetProductionColor()
        {
            if ((FormController.Form != null)&&(!FormController.Form.NavigationBar.IsOnErrorStatus))
            {
                if (AppliedUIViewMode == ProductionMode.Production)
                    FormController.Form.NavigationBar.ResetBlinkButton();
                else
                    SetNavigationBarIsOnErrorStatus(FormController.Form.NavigationBar.IsOnErrorStatus);
            }
        }

        /// <summary>
        /// Every navigation button shares the same colour scheme. Tag carries the same key strings
        /// that NavigationClicked switches on, and the password and group info decide the button's
        /// Password_ID, which the other methods use to find it.
        /// </summary>
        private FlexButton CreateButton(string text, string tag, Image buttonImage, strucPasswordInfo strucPW, strucPrinterGroupInfo strucPg, int iTextCorrection = 0)
        {
            var newButton = new FlexButton
            {
                ControlText = text,
                Tag = tag,
                AutoSize = true,
                ButtonImage = buttonImage,
                TextCorrection = iTextCorrection,
                ForeColor = SystemColors.ActiveCaptionText,
                Color = SystemColors.ActiveCaption,
                Color_Border = SystemColors.ControlDarkDark,
                Color_Disabled = SystemColors.InactiveCaption,
                Color_Glow = SystemColors.InactiveCaption,
                Color_Hover = SystemColors.Highlight,
                Color_Selected = Color.FromArgb(255, 171, 63),
                Color_Selected_Border = Color.Yellow,
                Color_Selected_Glow = Color.Yellow,
                Color_Selected_Hover = Color.FromArgb(255, 215, 103)
            };

            newButton.SetPrinterGroupInfo(strucPg);
            newButton.SetPasswordInfo(strucPW);

            return newButton;
        }


        /// <summary>
        ///     Processing the logoff
        /// </summary>
        public void Logoff()
        {
            // While locked, the user stays logged in.
            if (Logoff_Locked)
                return;
            // If the password - option is set and the current user is logged in, then this must be logged off...
            try
            {
                // A logoff happens only with passwords enabled and a named user other than "auto"
                // whose login has not expired.
                if (AppConfig.GetInstance.Passwords)
                    if (!string.IsNullOrEmpty(Password.PW.CurrentUser) && (Password.PW.CurrentUser != "auto") && !Password.PW.LoginExpired)
                    {
                        // first log this, so the user that was loged lastly appears in the log
                        LogManager.GetInstance().AppendLogEntry("Logoff " + Password.PW.CurrentUser, "AppLog", "Program", true);
                        // The login is marked expired before Password.Logoff runs.
                        Password.PW.LoginExpired = true;

                        Password.Logoff(true, "Logoff");
                        // The selection and screen are reset only when ViewLogoff actually changed
                        // the Home button's visibility.
                        if (ViewLogoff())
                        {
                            NavigationBar.ClearSelection();
                            SetWelcomeScreen("", true);
                        }
                    }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region NavigationButtons;

        /// <summary>
        /// Dispatches a menu key from the navigation bar or from code. The keys are "Printer",
        /// "Help", "Home" and the password-protected panel keys; anything else shows the printer's
        /// status or info panel.
        /// </summary>
        internal void NavigationClicked(string menuKey)
        {
            if (InvokeRequired)
            {
                // Only the first cross-thread call is posted. Later ones are dropped until the
                // posted call resets _isInvoking at its end.
                if (!_isInvoking)
                {
                    _isInvoking = true;
                    BeginInvoke(new delString(NavigationClicked), new object[] {menuKey});
                }
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {

                switch (menuKey)
                {
                    case "Printer":
                        // The history is kept only if it holds an EditorPanel. Otherwise it is
                        // cleared, and MoveBackwards shows the welcome screen.
                        if (_panelHistoryList.All(item => item.GetType() != typeof(EditorPanel)))
                            _panelHistoryList.Clear();
                        MoveBackwards();
                        break;

                    case "Help":
                        HelpManager.getInstance().showHelp("Willkommen");
                        break;
                    case "Home":
                        // Home first empties the content and the history.
                        InitializeNavigation();
                        // In IVIEWMode, Home logs off and steps back. With an empty history, that
                        // step shows the welcome screen through SetWelcomeScreen("Root").
                        if (Program.IVIEWMode.Length > 0)
                        {
                            Logoff();
                            MoveBackwards();
                        }
                        else
                        {
                            if ((FormController.Driver != null)&&(FormController.Printer != null))
                                if (!FormController.Printer.LeaveReadyToPrint &&
                                    FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International)
                                {
                                    // In the International view without LeaveReadyToPrint, leaving
                                    // with both the driver and the UI in PrintMode starts
                                    // production. ApplyMode is called only if the driver really
                                    // reached Production; SetUIViewMode lowers the mode to
                                    // PrintMode when no format is known.
                                    if ((FormController.Driver.CurrentProductionMode == ProductionMode.PrintMode) &&
                                        (AppliedUIViewMode == ProductionMode.PrintMode))
                                    {
                                        SetUIViewMode(ProductionMode.Production);
                                        if (FormController.Driver.CurrentProductionMode == ProductionMode.Production)
                                            FormController.ApplyMode(PrinterMode.Normal, true, true);
                                    }
                                }
                            // Whatever happened above, Home ends by hiding the controller.
                            FormController.Hide();
                        }
                        break;
                    default:
                        InitializeNavigation();

                        // Only keys known to the password table are opened. "PrintLoaded" is
                        // checked against the "PrintFormat" rights.
                        if (Password.htGuid.ContainsKey(menuKey))
                        {
                            var rootKey = menuKey.Replace("PrintLoaded", "PrintFormat");
                            if (Password.CheckPassword((strucPasswordInfo) Password.htGuid[rootKey]))
                            {
                                switch (menuKey)
                                {
                                    case "PrintMode":
                                        var found = false;
                                        // found ends up as the visibility of the Extras button,
                                        // used as a sign that the full menu is shown.
                                        foreach (FlexButton menuButton in NavigationBar.Buttons())
                                            if (menuButton.Password_ID == Password.g_ControlRole_Overview_Extras)
                                                found = menuButton.Visible;
                                         // On the first print-mode click with no mode applied yet,
                                         // the UI counts as being in PrintMode.
                                         if ((AppliedUIViewMode == ProductionMode.None) && found)
                                            AppliedUIViewMode = ProductionMode.PrintMode;
                                        // A second click on the same button while in PrintMode
                                        // starts production. SetUIViewMode receives
                                        // setWelcomeScreen = false here, because menuKey is
                                        // "PrintMode". Afterwards the simple welcome screen is
                                        // chosen only if production did not start.
                                        if ((menuKey == _lastMenukey) && (FormController.Driver.CurrentProductionMode == ProductionMode.PrintMode) && (AppliedUIViewMode == ProductionMode.PrintMode))
                                        {
                                            SetUIViewMode(ProductionMode.Production, menuKey != "PrintMode");
                                            if (FormController.Driver.CurrentProductionMode == ProductionMode.Production)
                                                FormController.ApplyMode(PrinterMode.Normal, true, true);
                                            var simple = AppliedUIViewMode != ProductionMode.Production;
                                            SetWelcomeScreen(menuKey, simple);
                                        }
                                        else if ((menuKey != _lastMenukey) && (FormController.Driver.CurrentProductionMode == ProductionMode.PrintMode) && (AppliedUIViewMode == ProductionMode.PrintMode))
                                        {
                                            if (FormController.Driver.FormatName != NoFormat)
                                            {
                                                FormController.Driver.FormatNameCached = NoFormat;
                                                FormController.Driver.FormatNameLoaded = NoFormat;
                                                FormController.Driver.Stop(false);
                                                Thread.Sleep(1000);
                                            }
                                            FormController.Driver.FormatNameCached = NoFormat;
                                            FormController.Driver.FormatNameLoaded = NoFormat;
                                            FormController.Driver.CurrentProductionMode = ProductionMode.PrintMode;
                                            var status = FormController.Driver.Status; // to refresh
                                            SetUIViewMode(ProductionMode.PrintMode);
                                            AppliedUIViewMode = ProductionMode.PrintMode;
                                            SetWelcomeScreen(menuKey, AppliedUIViewMode != ProductionMode.Production);
                                        }
                                        else
                                        {
                                            // Any other state, such as Production: the user is
                                            // asked to confirm leaving it.
                                            var ymsg = new YesNoMessage(NGResource.MsgLeavePrintMode);
                                            ymsg.BringToFront();
                                            if (ymsg.ShowDialog() == DialogResult.Yes)
                                            {
                                                // On Yes: the format names are cleared, the driver
                                                // is stopped and put back into PrintMode, and the
                                                // full welcome screen is shown without format
                                                // selection.
                                                FormController.Driver.FormatNameCached = NoFormat;
                                                FormController.Driver.FormatNameLoaded = NoFormat;
                                                FormController.Driver.Stop(false);
                                                Thread.Sleep(1000);
                                                FormController.Driver.CurrentProductionMode = ProductionMode.PrintMode;
                                                var status = FormController.Driver.Status; // to refresh
                                                SetUIViewMode(ProductionMode.PrintMode);
                                                AppliedUIViewMode = ProductionMode.PrintMode;
                                                SetWelcomeScreen(menuKey, false, false);
                                            }
                                            else
                                                SetWelcomeScreen(menuKey, AppliedUIViewMode != ProductionMode.PrintMode);
                                        }
                                        break;
                                    case "PrintLoaded":
                                        // Each overview key maps to one panel type fetched from
                                        // the controller. SetCurrentScreen only refreshes the
                                        // panel when it is already on screen.
                                        SetCurrentScreen(FormController.GetPanel(typeof(PrintLoadedPanel), FormController.Driver, FormController));
                                        break;
                                    case "Status":
                                        SetCurrentScreen(FormController.GetPanel(typeof(StatusPanel), FormController.Driver, FormController));
                                        break;
                                    case "PrintFormat":
                                        SetCurrentScreen(FormController.GetPanel(typeof (PrintFormatPanel),
                                         FormController.Driver, FormController));
                                        break;
                                    case "Management":
                                        SetCurrentScreen(FormController.GetPanel(typeof(ManagementPanel),
                                            FormController.Driver, FormController));
                                        break;
                                    case "Hardware":
                                        SetCurrentScreen(FormController.GetPanel(typeof(HardwareSetupPanel),
                                            FormController.Driver, FormController));
                                        break;
                                    case "Service":
                                        var panel = FormController.GetPanel(typeof (ServicePanel),
                                            FormController.Driver, FormController);
                                        var disabled = false;
                                        // In IVIEWMode, the service panel's controls are disabled
                                        // when there is an error, except the technical service
                                        // button.
                                        if (Program.IVIEWMode.Length > 0)
                                            disabled = FormController.DisableControlsIfError(panel.Controls,
                                                new List<Control>
                                                    {((ServicePanel) panel).cmdTechnicalService});
                                        SetCurrentScreen(panel);
                                        // A panel shown disabled is dropped from
                                        // FormController.Panels, so that instance is not handed
                                        // out from there again.
                                        if (disabled && FormController.Panels.ContainsKey(typeof(ServicePanel)))
                                            FormController.Panels.Remove(typeof (ServicePanel));
                                        break;
                                    case "Extras":
                                        SetCurrentScreen(FormController.GetPanel(typeof(ExtraPanel),
                                            FormController.Driver, FormController));
                                        break;
                                    default:
                                        SetCurrentScreen(FormController.GetPanel(typeof(PrinterInfoPanel),
                                           FormController.Driver, FormController));
                                        break;
                                }
                            }
                            else
                            {
                                // Password check failed: nothing is selected, and the welcome
                                // screen is shown.
                                NavigationBar.ClearSelection();
                                SetWelcomeScreen("");
                            }
                        }
                        else
                        {
                            // A key not in the password table shows the group status panel when a
                            // group controller is current, otherwise the printer info panel.
                            SetCurrentScreen(ApplicationForm.DefInstance.CurrentGroupController != null ? FormController.GetPanel(typeof (PrinterStatusPanel_Group), FormController.Driver, FormController) : FormController.GetPanel(typeof(PrinterInfoPanel), FormController.Driver, FormController));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "navigationBar_OnUserClickedEntry:" + menuKey, this);
            }
            try
            {
                // After any navigation, the Home button is matched again to the login state.
                if (AppConfig.GetInstance.Passwords)
                    ViewLogoff();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "navigationBar_OnUserClickedEntry:" + menuKey, this);
            }
            Cursor.Current = Cursors.Default;
            // Stored after the switch, so the PrintMode comparison above always sees the previous
            // key.
            _lastMenukey = menuKey;
            _isInvoking = false;
        }

        /// <summary>
        /// Handler for the static Password.OnLogoff event. With passwords enabled it clears the
        /// stored password, user and log user, marks the login expired and updates the Home button.
        /// </summary>
        private void formController_OnLogoff(string currentuser, bool expired)
        {
            if (InvokeRequired)
                BeginInvoke(new delStringBool(formController_OnLogoff), currentuser, expired);
            else
            {
                if (AppConfig.GetInstance.Passwords)
                {
                    Password.PW.CurrentPassword = "";
                    Password.PW.CurrentUser = "";
                    LogManager.GetInstance().CurrentUser = "";
                    Password.PW.LoginExpired = true;
                    ViewLogoff();
                }
            }
        }

        /// <summary>
        /// Only in IVIEWMode or in the International view: it finds the first Home button and sets
        /// its visibility. It returns true when that changed.
        /// </summary>
        public bool ViewLogoff()
        {
            var visibilityChanged = false;
            try
            {
                if ((Program.IVIEWMode.Length > 0) || ((FormController.Driver != null) &&(FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International)))
                {
                    foreach (FlexButton menuButton in NavigationBar.Buttons())
                    {
                        try
                        {
                            if (menuButton.Password_ID != Password.g_ControlRole_Overview_Home)
                                continue;
                            var visible = true;
                            var currVisibility = menuButton.Visible;
                            // With passwords enabled in IVIEWMode, Home is hidden when there is no
                            // user or the user is "auto", compared without regard to case, so
                            // "Auto" also hides it. Without passwords, Home is shown only when
                            // there is no IVIEWMode.
                            if (AppConfig.GetInstance.Passwords && (Program.IVIEWMode.Length > 0))
                            {
                                if (string.IsNullOrEmpty(Password.PW.CurrentUser) ||
                                    Password.PW.CurrentUser.ToLower(CultureInfo.InvariantCulture) == "auto")
                                    visible = false;
                            }
                            else
                                visible = Program.IVIEWMode.Length == 0;
                            if (visible != currVisibility)
                            {
                                menuButton.Visible = visible;
                                visibilityChanged = true;
                            }
                            // Only the first Home button is examined.
                            break;
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, "", this);
                        }
                    }
                    if (visibilityChanged)
                        NavigationBar.RefreshControls();
                }
            }
            catch (Exception)
            {
            }
            return visibilityChanged;
        }

        /// <summary>
        /// Picks the start screen. The choice depends on IVIEWMode, the International view, the
        /// cached format, 53-series errors, the production mode and the sender key passed in.
        /// </summary>
        public void SetWelcomeScreen(string sender = "", bool showLoadFormat = true, bool simple = true)
        {
            // Checked before the thread test, so a call made while one is running is dropped even
            // from another thread.
            if (_settingWelcomeScreen) return;
            if (InvokeRequired)
            {
                BeginInvoke(new delStringBoolBool(SetWelcomeScreen), sender, showLoadFormat, simple);
                return;
            }
            _settingWelcomeScreen = true;
            try
            {
                var restoreButtonSelection = true;
                // In IVIEWMode the language selection comes first, until it has been shown once.
                if ((Program.IVIEWMode.Length != 0) && (!AppConfig.GetInstance.LanguageShown) && FormController != null && FormController.Driver != null)
                {
                    FormController.SetFormScreen(new Languages(FormController.Driver, FormController));
                    _settingWelcomeScreen = false;
                    return;
                }
                // International view with a cached format. An APCPrinterDriver in the Idle state
                // keeps the current screen. Otherwise the screen changes unless the simple welcome
                // screen is already shown.
                if ((FormController != null) && (FormController.Printer != null)&&(FormController.Driver != null) &&
                    (FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International) &&
                    FormController.Driver.FormatNameCached != NoFormat)
                {
                    var isIdle = false;
                    if ((FormController.Driver != null) &&(FormController.Driver.GetType() == typeof(APCPrinterDriver)))
                    {
                        switch (((APCPrinterDriver)FormController.Driver).PrinterState.ToString())
                        {
                            case "Idle":
                                isIdle = true;
                                break;
                        }
                    }
                    if (!(CurrentScreen is WelcomeSimple) && !isIdle)
                    {
                        // In error: 53-series printers get the error handling. Other printers show
                        // the group status panel or the info panel instead of a welcome screen.
                        if (NavigationBar.IsOnErrorStatus)
                        {
                            if (FormController.Driver.Series == PrinterSeries.Series53)
                            {
                                ShowErrors53(true);
                            }
                            else
                            {
                                if (ApplicationForm.DefInstance.CurrentGroupController != null)
                                    SetCurrentScreen(FormController.GetPanel(typeof(PrinterStatusPanel_Group), FormController.Driver, FormController));
                                else
                                    SetCurrentScreen(FormController.GetPanel(typeof(PrinterInfoPanel), FormController.Driver, FormController));
                            }
                        }
                        else
                        {
                            if (!(CurrentScreen is WelcomeSimple))
                            {
                                // Hides the registered form's current screen before clearing and
                                // loading the simple welcome screen.
                                FormController.Form.CurrentScreen.Hide();
                                InitializeNavigation();
                                SetCurrentScreen(FormController.GetPanel(typeof(WelcomeSimple), FormController.Driver, FormController));
                            }
                        }
                    }
                }
                else
                {
                    // Every other case. Nothing changes while the full welcome screen is already
                    // shown.
                    if (!(CurrentScreen is WelcomeControl))
                    {
                        var isOnErrorStatus = false;
                        // A 53-series printer whose driver reports Series53 or Series53U and whose
                        // bar is in error gets the error handling instead of a welcome screen.
                        if ((FormController != null) && (FormController.Printer != null)&& (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series))
                            if (((FormController.Driver != null)&&((FormController.Driver.Series == PrinterSeries.Series53) ||
                                 (FormController.Driver.Series == PrinterSeries.Series53U) ))&&
                                NavigationBar.IsOnErrorStatus)
                                isOnErrorStatus = true;

                        if (isOnErrorStatus)
                        {
                            ShowErrors53(true);
                        }
                        else
                        {
                            var international = (Program.IVIEWMode.Length > 0) ||
                                                 ((FormController != null) &&(FormController.Driver != null)&&
                                                  (FormController.Driver.CurrentPrinterViewMode ==
                                                   PrinterViewMode.International));
                            // International or IVIEWMode, not connecting, and no cached format:
                            // the screen depends on the production mode and the sender.
                            if (international && FormController != null && !FormController.IsConnecting &&
                                (FormController.Driver != null) && (FormController.Driver.FormatNameCached == NoFormat))
                            {
                                if (!(FormController.Driver.CurrentProductionMode == ProductionMode.Production))
                                {
                                    // Coming from variable input: with the Service option on, the
                                    // call goes to print mode. Without it, the full welcome screen
                                    // is shown only when showLoadFormat is false; otherwise
                                    // nothing changes.
                                    if (sender == "VariableInput" || (CurrentScreen is VariableInput))
                                    {
                                        if (AppConfig.GetInstance.Service)
                                        {
                                            NavigationClicked("PrintMode");
                                        }
                                        else if (!showLoadFormat)
                                        {
                                            var panel = FormController.GetPanel(typeof(WelcomeControl),
                                                FormController.Driver, FormController);
                                            InitializeNavigation();
                                            SetCurrentScreen(panel);
                                            if ((FormController.Driver != null) && (FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International) &&
                                                (AppliedUIViewMode == ProductionMode.Production))
                                                SetUIViewMode(ProductionMode.PrintMode);
                                        }
                                    }

                                    else
                                    {
                                        // showLoadFormat true: the format selection opens, unless
                                        // the sender is "Language", "Root" or "ErrorReset", which
                                        // get the full welcome screen. The "PrintMode" sender also
                                        // sets PrintModeRequest and empties the print queue first.
                                        if (showLoadFormat)
                                        {
                                            InitializeNavigation();
                                            if (sender == "PrintMode")
                                                FormController.PrintModeRequest = true;
                                            if ((sender != "Language") && (sender != "Root") && (sender != "ErrorReset"))
                                            {
                                                if (sender == "PrintMode") FormController.Driver.PrintQueue.Clear();
                                                var panelsf = FormController.GetPanel(typeof (SelectFormat),
                                                    FormController.Driver, FormController);
                                                SetCurrentScreen(panelsf);
                                                // The button selection is kept, so the pressed
                                                // button stays highlighted above the format
                                                // selection.
                                                restoreButtonSelection = false;
                                            }
                                            else
                                            {
                                                var panel = FormController.GetPanel(typeof (WelcomeControl),
                                                    FormController.Driver, FormController);
                                                    InitializeNavigation();
                                                    SetCurrentScreen(panel);
                                                if ((FormController.Driver != null) && (FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International) &&
                                                    (AppliedUIViewMode == ProductionMode.Production))
                                                    SetUIViewMode(ProductionMode.PrintMode);
                                                restoreButtonSelection = true;
                                            }
                                        }
                                        else
                                        {
                                            // showLoadFormat false: simple picks WelcomeSimple
                                            // after clearing the history. Otherwise WelcomeControl
                                            // is shown without clearing, so the current panel goes
                                            // into the history.
                                            if (simple)
                                            {
                                                InitializeNavigation();
                                                SetCurrentScreen(FormController.GetPanel(typeof(WelcomeSimple),
                                                    FormController.Driver, FormController));
                                            }
                                            else
                                            {
                                                SetCurrentScreen(FormController.GetPanel(typeof(WelcomeControl),
                                                    FormController.Driver, FormController));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Driver in Production without a cached format: the full
                                    // welcome screen is shown, and an applied Production view is
                                    // lowered to PrintMode.
                                    var panel = FormController.GetPanel(typeof (WelcomeControl),
                                        FormController.Driver, FormController);
                                    InitializeNavigation();
                                    SetCurrentScreen(panel);
                                    if ((FormController.Driver != null)&&(FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International) &&
                                        (AppliedUIViewMode == ProductionMode.Production))
                                        SetUIViewMode(ProductionMode.PrintMode);
                                }
                            }
                            else
                            {
                                // Other views, a cached format or a connection in progress. A wait
                                // window is shown only for a form that has a parent and is not
                                // connecting; DoEvents lets it paint before the welcome panel is
                                // loaded with LoadPanels.
                                Cursor.Current = Cursors.WaitCursor;
                                WaitMessage form = null;
                                if (FormController != null && !FormController.IsConnecting && FormController.Form != null && FormController.Form.Parent != null)
                                {
                                    form = new WaitMessage(NGResource.StrPleaseWait);
                                    form.Show();
                                    form.Refresh();
                                    Application.DoEvents();
                                }
                                if (FormController != null)
                                {
                                    var panel = FormController.GetPanel(typeof(WelcomeControl), FormController.Driver, FormController, FormController.LoadPanels);
                                        InitializeNavigation();
                                        SetCurrentScreen(panel);
                                    if ((FormController.Driver != null)&&(FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International) &&
                                        (AppliedUIViewMode == ProductionMode.Production))
                                        SetUIViewMode(ProductionMode.PrintMode);
                                }
                                Cursor.Current = Cursors.Default;
                                if (form != null) form.Close();
                                restoreButtonSelection = true;
                            }
                        }
                    }
                }
                // Deselects every child of the navigation bar, except after the format selection
                // was opened.
                if (restoreButtonSelection)
                {
                    foreach (FlexButton button in NavigationBar.ChildControls)
                    {
                        button.IsSelected = false;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
                Logger.Log(ex, "SetWelcomeScreen", this);
            }
            // Cleared on both the normal path and the caught-exception path. The language branch
            // clears it itself before returning.
            _settingWelcomeScreen = false;
        }

        #endregion

        #region Screen Management


        /// <summary>
        /// Posts itself to the form's thread, then to the content panel's thread if needed. It then
        /// empties the content and the history and redraws the trail.
        /// </summary>
        internal void InitializeNavigation()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new delVoid(InitializeNavigation));
                return;
            }
            if (controlPanel.InvokeRequired)
            {
                controlPanel.BeginInvoke(new delVoid(InitializeNavigation));
                return;
            }
            IsClearing = true;
            try
            {

                controlPanel.Controls.Clear();
                _panelHistoryList.Clear();
                RefreshBreadcrumpNavigation();
            }
            catch (Exception)
            {
            }
            IsClearing = false;
            // The USB path is cleared along with the content.
            Program.UsbPath = "";
        }

        /// <summary>
        /// Shows one panel in controlPanel and, when addToHistory is true, pushes the outgoing
        /// panel onto the history. Nothing happens when the panel or its title is null, when there
        /// is no driver, or when the driver is disconnecting.
        /// </summary>
        internal void SetCurrentScreen(SubPanel panel, bool reload = false, bool addToHistory = true)
        {
            try
            {
                if (panel == null)
                    {
                    MessageBox.Show("panel null");
                    return;
                }
                if (panel.PanelTitle == null)
                {
                    MessageBox.Show("panelPanelTitle null");
                    return;
                }
                if ((FormController != null)&&(FormController.Driver != null))
                {
                    if (FormController.Driver.IsDisconnecting) return;
                    // Marks the driver as in a transaction for the whole swap. It is cleared after
                    // the try block, even after an exception.
                    FormController.Driver.IsInTransaction = true;
                }
                else
                {
                    return;
                }
                // If there are already panels in control panel add the current panel to history
                // So we can get back to this panel as a "go back" operation
                if (controlPanel.Controls.Count > 0)
                {
                    // The same title without reload only refreshes. For example, clicking Status
                    // while Status is shown adds no history entry. The transaction flag is cleared
                    // here because this return skips the end of the method.
                    if (!reload && (controlPanel.Controls.Count > 0) && (panel.PanelTitle == ((SubPanel) controlPanel.Controls[0]).PanelTitle))
                    {
                        panel.Refresh();
                        if (FormController != null && FormController.Driver != null) FormController.Driver.IsInTransaction = false;
                        return;
                    }


                    if (addToHistory && (controlPanel.Controls.Count > 0))
                        _panelHistoryList.Add(controlPanel.Controls[0] as SubPanel);
                }
                if ((controlPanel != null) && (controlPanel.Controls.Count > 0))
                {
                    var ctrl = controlPanel.Controls[0];
                    // A welcome screen is hidden before it goes into the history. MoveBackwards
                    // makes it visible again when it comes back.
                    if ((ctrl != null) && (controlPanel.Controls.Count > 0) && ((ctrl.GetType() == typeof(WelcomeControl)) || (ctrl.GetType() == typeof(WelcomeSimple))))
                        ctrl.Visible = false;

                }


                IsInitializing = true;
                controlPanel.Controls.Clear();
                if (panel != null)
                {
                    panel.Dock = DockStyle.Fill;
                    // Added hidden and shown only after sizing, so it does not show at the wrong
                    // size.
                    panel.Visible = false;

                   controlPanel.Controls.Add(panel); 
                    panel.BringToFront();

                }

                RefreshBreadcrumpNavigation();
                if ((panel != null) && (!panel.IsDisposed))
                {
                    // With Program.UseSmoothLayout, the seven overview panel types start at 1×1.
                    // Every other panel is sized to its parent.
                    if (Program.UseSmoothLayout && IsOverviewPanel(panel))
                    {
                        panel.Height = 1;
                        panel.Width = 1;
                    }
                    else
                    {
                        if (panel.Parent != null)
                        {
                            panel.Height = panel.Parent.Height;
                            panel.Width = panel.Parent.Width;
                        }
                    }

                    // DoRefresh is true only while the panel turns visible.
                    DoRefresh = true;
                    panel.Visible = true;
                }


                if (AppConfig.GetInstance.Passwords)
                    ViewLogoff();
                DoRefresh = false;
                IsInitializing = false;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "SetCurrentScreen", this);
            }
            // The transaction flag is cleared and the panel refreshed even if the swap failed.
            if (FormController != null && FormController.Driver != null) FormController.Driver.IsInTransaction = false;
            if ((panel != null)&&(!panel.IsDisposed))
                panel.Refresh();
            CurrentPanel = panel;
            // Plugins are told about every screen change that gets this far.
            Program.PluginAction(this, "SetCurrentScreen");
        }

        /// <summary>
        /// Exact type checks: subclasses of these seven panels do not count as overview panels.
        /// </summary>
        private bool IsOverviewPanel(SubPanel panel)
        {
            if (panel != null)
            {
                if (panel.GetType() == typeof(ExtraPanel)) return true;
                if (panel.GetType() == typeof(HardwareSetupPanel)) return true;
                if (panel.GetType() == typeof(ManagementPanel)) return true;
                if (panel.GetType() == typeof(PrintFormatPanel)) return true;
                if (panel.GetType() == typeof(ServicePanel)) return true;
                if (panel.GetType() == typeof(StatusPanel)) return true;
                if (panel.GetType() == typeof(PrintLoadedPanel)) return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the trail from scratch. It shows the start name, an optional "T" while the
        /// timer flag and Teamviewer.IsStarted() are both true, the history titles oldest first,
        /// and then the current panel's title.
        /// </summary>
        private void RefreshBreadcrumpNavigation()
        {
            try
            {
                breadcrumpNavi.RootName = NGResource.StrStart;
                breadcrumpNavi.clearAllItems();
                if (_teamViewerVisible && Teamviewer.IsStarted())
                    breadcrumpNavi.addItem("T");
                foreach (var panel in _panelHistoryList)
                    breadcrumpNavi.addItem(panel.PanelTitle);
                if (controlPanel.Controls.Count > 0)
                    breadcrumpNavi.addItem(((SubPanel) controlPanel.Controls[0]).PanelTitle);
                // The back button is shown only when the trail holds more than one child control.
                cmdBack.Visible = (breadcrumpNavi.Controls.Count > 1);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "RefreshBreadcrumpNavigation", this);
            }
        }

        /// <summary>
        /// On either welcome screen, Back acts like Home; elsewhere it steps one panel back.
        /// </summary>
        private void cmdBack_Click(object sender, EventArgs e)
        {
            if ((CurrentScreen is WelcomeControl) || (CurrentScreen is WelcomeSimple))
                NavigationClicked("Home");
            else
                MoveBackwards();
        }

        /// <summary>
        /// Restores the last history panel. With no history, it shows the welcome screen, unless a
        /// welcome screen is already the only content.
        /// </summary>
        public void MoveBackwards()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new delVoid(MoveBackwards));
                return;
            }
            try
            {
                if (_panelHistoryList.Count > 0)
                {
                    controlPanel.Controls.Clear();

                    if (_panelHistoryList.Count > 0)
                    {
                        _panelHistoryList[_panelHistoryList.Count - 1].Refresh();
                        // A VariablePanel opened from SelectFormat or PrintFormatPanel is skipped.
                        // For example, the history [PrintFormatPanel, VariablePanel] with any
                        // current panel goes straight back to PrintFormatPanel and leaves the
                        // history empty.
                        if ((_panelHistoryList.Count > 1) &&
                            (_panelHistoryList[_panelHistoryList.Count - 1].GetType() == typeof(VariablePanel)) &&
                            (_panelHistoryList[_panelHistoryList.Count - 2].GetType() == typeof(SelectFormat) ||
                             _panelHistoryList[_panelHistoryList.Count - 2].GetType() == typeof(PrintFormatPanel)))
                            _panelHistoryList.RemoveAt(_panelHistoryList.Count - 1);
                        // The panel is put back directly, without SetCurrentScreen, so
                        // CurrentPanel and the driver transaction flag are not touched.
                        AddToControlPanel(_panelHistoryList[_panelHistoryList.Count - 1]);
                        _panelHistoryList.RemoveAt(_panelHistoryList.Count - 1);
                    }
                }
                else
                {
                    if ((controlPanel.Controls.Count == 1) &&
                        ((controlPanel.Controls[0] is WelcomeControl) || (controlPanel.Controls[0] is WelcomeSimple)))
                    {
                        RefreshBreadcrumpNavigation();
                        return;
                    }
                    controlPanel.Controls.Clear();
                    NavigationBar.ClearSelection();
                    // "Root" makes SetWelcomeScreen choose the full welcome screen rather than the
                    // format selection.
                    SetWelcomeScreen("Root");
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            // A panel that was hidden before it went into the history is made visible again here.
            if ((controlPanel.Controls.Count == 1) && !controlPanel.Controls[0].Visible) controlPanel.Controls[0].Visible = true;
            RefreshBreadcrumpNavigation();
        }

        /// <summary>
        /// Adds without clearing; callers empty controlPanel first. The thread test uses the panel,
        /// not the form.
        /// </summary>
        public void AddToControlPanel(SubPanel panel)
        {
            if (panel.InvokeRequired)
                panel.BeginInvoke(new delPanel(AddToControlPanel), panel);
            else
            {
                controlPanel.Controls.Add(panel);
            }
        }

        #endregion

        #region NavigationBar

        /// <summary>
        ///     Set all buttons to ErrorState (blinking), if only a single error occured
        /// </summary>
        public void SetNavigationBarIsOnErrorStatus(bool bSet)
        {
            // A hidden form only records the flag. A visible form reacts to changes: entering
            // error shows the info panel, and leaving error restores the welcome screen and the
            // mode.
            if (InvokeRequired)
                BeginInvoke(new delBool(SetNavigationBarIsOnErrorStatus), bSet);
            else
            {
                if (!Visible)
                {
                    NavigationBar.IsOnErrorStatus = bSet;
                }
                else
                {
                    if (bSet && !NavigationBar.IsOnErrorStatus)
                        SetCurrentScreen(FormController.GetPanel(typeof(PrinterInfoPanel), FormController.Driver, FormController));
                    else if (!bSet && NavigationBar.IsOnErrorStatus)
                    {
                        try
                        {
                            // Cleared before SetWelcomeScreen, so that call no longer sees an
                            // error and builds a normal welcome screen for the "ErrorReset"
                            // sender.
                            NavigationBar.IsOnErrorStatus = bSet;
                            SetWelcomeScreen("ErrorReset", true);
                            if ((FormController.Driver != null) && (FormController.Driver.CurrentProductionMode == ProductionMode.PrintMode))
                            {
                                FormController.Driver.FormatNameLoaded = NoFormat;
                                SetUIViewMode(ProductionMode.PrintMode);
                            }
                            // International view after an error: with no cached format the UI and
                            // driver fall back to PrintMode. Otherwise production resumes.
                            if ((FormController.Driver != null) && (FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International))
                            {
                                if (FormController.Driver.FormatNameCached == NoFormat)
                                {
                                    SetUIViewMode(ProductionMode.PrintMode);
                                    FormController.Driver.FormatNameLoaded = NoFormat;
                                    FormController.Driver.CurrentProductionMode = ProductionMode.PrintMode;
                                }
                                else
                                {
                                    SetUIViewMode(ProductionMode.Production);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, "SetNavigationBarIsOnErrorStatus", this);
                        }
                    }
                    NavigationBar.IsOnErrorStatus = bSet;
                    // Runs even when the flag did not change. ShowErrors53 itself returns for
                    // printers that are not 53-series.
                    ShowErrors53(bSet);
                }
            }
        }

        /// <summary>
        /// Applies the error state to a 53-series printer. Buttons other than PrintMode, Home and
        /// Service are disabled, and the info panel is forced while an error lasts; everything is
        /// re-enabled when it ends.
        /// </summary>
        private void ShowErrors53(bool hasError)
        {
            if (_showErrors53) return;
            // Leaves at once for printers that are not 53-series, before the thread test, so
            // nothing is posted for them.
            if ((FormController != null) && (FormController.Printer != null) && (FormController.Printer.PrinterSeries != Printer.TYPE_53_Series))
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new delBool(ShowErrors53), hasError);
                return;
            }
            _showErrors53 = true;
            try
            {
                // With a controller, the argument is replaced by the driver's own status: anything
                // other than "00" counts as an error.
                if (FormController != null)
                {
                    var errorStatus = FormController.Driver.ErrorStatus;
                        hasError = errorStatus != "00";
                }
                if (hasError)
                {
                    foreach (FlexButton menuButton in NavigationBar.Buttons())
                    {
                        if ((menuButton.Password_ID == Password.g_ControlRole_Overview_PrintMode) ||
                            (menuButton.Password_ID == Password.g_ControlRole_Overview_Home) ||
                            (menuButton.Password_ID == Password.g_ControlRole_Overview_Service)) continue;
                        // The breadcrumb trail is disabled together with the buttons, so a user
                        // cannot step back past the error.
                        EnableControl(menuButton, false);
                        EnableControl(breadcrumpNavi, false);
                    }
                    // A status panel already on screen is only refreshed.
                    if (((controlPanel.Controls.Count > 0) &&(controlPanel.Controls[0].GetType() == typeof(PrinterStatusPanel))) || ((controlPanel.Controls.Count > 0) &&
                        (controlPanel.Controls[0].GetType() == typeof(PrinterStatusPanel_Group))))
                        controlPanel.Controls[0].Refresh();
                    else
                    {
                        // Any other panel is disabled unless it is the group status or info panel.
                        // Without a group controller the info panel is then shown.
                        if (controlPanel.Controls.Count > 0)
                        {
                            if ((controlPanel.Controls[0].GetType() != typeof(PrinterStatusPanel_Group)) && (controlPanel.Controls[0].GetType() != typeof(PrinterInfoPanel)))
                                EnableControl(controlPanel.Controls[0], false);
                            if (ApplicationForm.DefInstance.CurrentGroupController == null)
                                if (FormController != null)
                                    SetCurrentScreen(FormController.GetPanel(typeof(PrinterInfoPanel), FormController.Driver, FormController));
                            controlPanel.Controls[0].Refresh();
                        }
                        else
                        {
                            if (FormController != null)
                                SetCurrentScreen(ApplicationForm.DefInstance.CurrentGroupController != null
                                    ? FormController.GetPanel(typeof (PrinterStatusPanel_Group),
                                        FormController.Driver, FormController)
                                    : FormController.GetPanel(typeof (PrinterInfoPanel),
                                        FormController.Driver, FormController));
                        }
                    }
                    // For errors of type INFO, the controller is hidden as well.
                    if (NavigationBar.ErrType == ErrorType.INFO)
                        FormController?.Hide();
                }
                else
                {
                    NavigationBar.IsOnErrorStatus = false;
                    foreach (FlexButton menuButton in NavigationBar.Buttons())
                    {
                        NavigationBar.Enabled = true;
                        EnableControl(menuButton, true);
                        EnableControl(breadcrumpNavi, true);
                    }
                    if (controlPanel.Controls.Count > 0)
                    {
                        EnableControl(controlPanel.Controls[0], true);
                        // Once the error clears, a forced info panel is left by stepping back.
                        if (controlPanel.Controls[0].GetType() == typeof(PrinterInfoPanel))
                            MoveBackwards();
                    }
                }
            }
            finally
            {
                // The guard is released in finally, so an exception cannot leave error handling
                // blocked.
                _showErrors53 = false;
            }
        }

        /// <summary>
        /// Posts to the control's own thread when needed. Exceptions from setting Enabled are
        /// swallowed.
        /// </summary>
        public void EnableControl(Control ctl, bool enable)
        {
            if (ctl.InvokeRequired)
                ctl.BeginInvoke(new delEnableControl(EnableControl), ctl, enable);
            else
            {
                try
                {
                    ctl.Enabled = enable;
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Turns an error string into the bar state. Group printers use the blinking of their
        /// members' info buttons. Other printers ignore an empty string, treat one containing
        /// "ZERCLR" as cleared, and otherwise count a positive Functions.Val as an error.
        /// </summary>
        private void SetNavigationBarIsOnErrorStatus(string sError)
        {
            if (InvokeRequired)
                BeginInvoke(new delString(SetNavigationBarIsOnErrorStatus), sError);
            else
            {
                try
                {
                    if ((FormController.Printer != null) &&(FormController.Printer.GroupControllers != null)&&(FormController.Printer.GroupControllers.Count > 0) && (ApplicationForm.DefInstance.CurrentGroupController != null))
                    {
                        var isOnErrorStatus = false;
                        var groupcontroller = PrinterGroup.GetGroupController(FormController);
                        var printer = groupcontroller.Printer;
                        if ((printer != null)&&(printer.Group != null))
                        {
                            // One blinking member is enough to put the whole group's bar into
                            // error status.
                            foreach (var form in printer.Group)
                                if ((form.PrinterInfoButton != null)&&form.PrinterInfoButton.IsBlinking)
                                    isOnErrorStatus = true;
                        }
                        SetNavigationBarIsOnErrorStatus(isOnErrorStatus);
                    }
                    else
                    {
                        if (sError.Length >= 1)
                        {
                            if (sError.Contains("ZERCLR"))
                            {
                                SetNavigationBarIsOnErrorStatus(false);
                                RefreshErrorList();
                                SetErrType(ErrorType.NONE);
                            }
                            else
                            {
                                // The error type comes from the driver for the same number and is
                                // set only when it changes, before the bar state.
                                var isOnErrorStatus = Functions.Val(sError) > 0;
                                var newErrType = GetErrType(sError);
                                if (NavigationBar.ErrType != newErrType)
                                    SetErrType(newErrType);
                                SetNavigationBarIsOnErrorStatus(isOnErrorStatus);
                                RefreshErrorList();
                                // An ERROR-type fault during Production in the International view
                                // drops the UI back to PrintMode.
                                if ((FormController.Driver != null) && (NavigationBar.ErrType == ErrorType.ERROR) && (FormController.Driver.CurrentProductionMode == ProductionMode.Production) && (FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International))
                                    SetUIViewMode(ProductionMode.PrintMode);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
            }
        }

        /// <summary>
        /// Keeps the navigation bar and the controller's info button on the same error type, and
        /// posts to the UI thread first if needed.
        /// </summary>
        private void SetErrType(ErrorType errorType)
        {
            if (InvokeRequired)
                BeginInvoke(new delErrorType(SetErrType), errorType);
            else
            {
                NavigationBar.ErrType = errorType;
                if ((FormController != null)&&(FormController.PrinterInfoButton != null))
                    FormController.PrinterInfoButton.SetErrType(errorType);
            }
        }

        /// <summary>
        /// Returns NONE when there is no controller or driver. Otherwise the driver maps the parsed
        /// error number to a type.
        /// </summary>
        public ErrorType GetErrType(string sError)
        {
            var errorType = ErrorType.NONE;
            var errorNumber = Functions.Val(sError);
            if ((FormController != null)&&(FormController.Driver != null))
                errorType = FormController.Driver.ErrorType(errorNumber);
            return errorType;
        }

        /// <summary>
        /// For printers that are not 53-series, it refreshes the info or group status panel if one
        /// is showing, so it lists the current errors.
        /// </summary>
        private void RefreshErrorList()
        {
            if ((controlPanel.Controls.Count > 0)&& (FormController.Printer != null) && (FormController.Printer.PrinterSeries != Printer.TYPE_53_Series))
            {
                var pif = controlPanel.Controls[0] as PrinterInfoPanel;
                if (pif != null)
                    pif.Refresh();
                var pifg = controlPanel.Controls[0] as PrinterStatusPanel_Group;
                if (pifg != null)
                    pifg.Refresh();
            }
        }

        #endregion

        /// <summary>
        /// Steps back once for each level between the clicked item and the end of the trail. For
        /// example, a difference of 2 calls MoveBackwards twice.
        /// </summary>
        private void breadcrumpNavi_OnSubItemClick(int index, int difference)
        {
            var i = 0;
            while (i < difference)
            {
                MoveBackwards();
                i++;
            }
        }

        private void cmdBack_Paint(object sender, PaintEventArgs e)
        {
            // On touch systems, painting the back button sets the form's cursor to a cross.
            if (Program.Touch)
                Cursor = Cursors.Cross;
        }

        /// <summary>
        /// Clicks the back button from code. A SupressGoBack flag on the driver swallows exactly
        /// one such call and is then reset.
        /// </summary>
        internal void GoBack()
        {
            if ((FormController != null)&&(FormController.Driver != null)&&(FormController.Driver.SupressGoBack))
            {
                FormController.Driver.SupressGoBack = false;
                return;
            }
            // Searches nested controls too, and clicks the first match with a non-empty text.
            Control[] controls = Controls.Find("cmdBack", true);
            try
            {
                foreach (Control control in controls)
                    if (control.Text.Length > 0)
                    {
                        var button = (FlexButton) control;
                        button.PerformClick();
                        break;
                    }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (!_loading)
            {
                // Saves the navigation bar width as soon as the user moves the splitter after
                // loading.
                Settings.Default.BarWidth = splitContainer1.SplitterDistance;
                Program.SaveSettings();
            }
        }

        /// <summary>
        /// Flashes the activity indicator. The flag is set before the thread test, so overlapping
        /// calls are dropped; the posted lambda clears it before calling again.
        /// </summary>
        public void UpdateActivity(bool sending, string eventdata)
        {
            if (_updatingActivity)
                return;
            _updatingActivity = true;
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)(() => { _updatingActivity = false; UpdateActivity(sending, eventdata); }));
            else
            {
                ckActivity.Visible = true;
                ckActivity.Checked = !ckActivity.Checked;
                _updatingActivityRefresh++;
                // "11" forces a repaint on every toggle. "10" hides the indicator. Otherwise a
                // repaint happens only after 101 toggles, when the counter passes 100 and is reset
                // to 0.
                if (eventdata == "11")
                {
                    ckActivity.Refresh();
                }
                else
                {
                    if (eventdata == "10") ckActivity.Visible = false;
                    if (_updatingActivityRefresh > 100)
                    {
                        _updatingActivityRefresh = 0;
                        ckActivity.Refresh();
                    }
                }
                _updatingActivity = false;
            }

        }

        private void NavigationBar_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unsubscribes first, so each handler is attached at most once per controller. That
        /// includes the static logoff event and the application form's data event, which are shared
        /// by all controllers.
        /// </summary>
        internal void AddHandlers(FormController controller)
        {
            DeleteHandlers(controller);
            controller.OnStatusRecieved += formController_OnStatusRecieved;
            controller.OnPrinterRaisedError += formController_OnPrinterRaisedError;
            controller.OnProduction += formController_OnProduction;
            Password.OnLogoff += formController_OnLogoff;
            ApplicationForm.DefInstance.OnDataRecieved += DefInstance_OnDataRecieved;
        }

        internal void DeleteHandlers(FormController controller)
        {
            controller.OnStatusRecieved -= formController_OnStatusRecieved;
            controller.OnPrinterRaisedError -= formController_OnPrinterRaisedError;
            controller.OnProduction -= formController_OnProduction;
            Password.OnLogoff -= formController_OnLogoff;
            ApplicationForm.DefInstance.OnDataRecieved -= DefInstance_OnDataRecieved;
        }

        /// <summary>
        /// Treats the received string as a file path and loads it only if the file exists, using
        /// the Password_ID of a new PrintFormatPanel's choose-format button. If the format has
        /// variables and the user passes the password check, the variable panel opens with all
        /// variables.
        /// </summary>
        private void DefInstance_OnDataRecieved(object sender, string e)
        { 
            if (!string.IsNullOrEmpty(e) && System.IO.File.Exists(e)) 
            { 
                Classes.ObjectClasses.DragDrop.FileDragDrop(FormController.Driver, FormController, new PrintFormatPanel().cmdChooseFormat.Password_ID, e, false);    
                if (FormController.Driver.Variables.Length !=0)
                {
                    if (!Password.CheckPassword(new PrintFormatPanel().cmdVariables)) return;
                    var panel = new VariablePanel(FormController.Driver, FormController);
                    FormController.SetFormScreen(panel);
                    panel.ShowAllVariables();
                }
            } 
        }

        /// <summary>
        /// Posted to the UI thread when needed. Then dispatched on the escape-prefixed markers
        /// "RD1", "RD2" and "ZSHUTDOWN", on a "ZERCLR" suffix, and treats anything else as an error
        /// code.
        /// </summary>
        private void formController_OnStatusRecieved(object sender, string eventData)
        {
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke(new FormController.delEventdata(formController_OnStatusRecieved), sender, eventData);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }

            }
            else
            {
                
                if (eventData.Equals(Convert.ToChar(27) + "RD1"))
                {
                    // "RD1" hides the low-buffer picture and may report production.
                    pbLowSerializationBuffer.Visible = false;
                    RaiseOnProduction();
                }
                else if (eventData.Equals(Convert.ToChar(27) + "RD2"))
                {
                    // Print finished...
                }
                else if (eventData.Equals(Convert.ToChar(27) + "ZSHUTDOWN"))
                {
                    // "ZSHUTDOWN" hides the controller.
                    FormController.Hide();
                }
                else if (eventData.EndsWith("ZERCLR"))
                {
                    // "ZERCLR": an APCPrinterDriver in the Idle state goes back to PrintMode.
                    // Otherwise the driver is forced into Production if needed, and production is
                    // reported.
                    var isIdle = false;
                    if ((FormController.Driver != null) &&(FormController.Driver.GetType() == typeof(APCPrinterDriver)))
                    {
                        switch (((APCPrinterDriver)FormController.Driver).PrinterState.ToString())
                        {
                            case "Idle":
                                isIdle = true;
                                break;
                        }
                    }
                    if (isIdle)
                    {
                        SetUIViewMode(ProductionMode.PrintMode);
                    }
                    else
                    {
                        if ((FormController.Driver != null) &&(FormController.Driver.CurrentProductionMode != ProductionMode.Production))
                        {
                            FormController.Driver.CurrentProductionMode = ProductionMode.Production;
                            if ((FormController.Driver != null) &&(FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International))
                            {
                                // In the International view the UI follows into Production and
                                // steps back. Otherwise only the error status is cleared.
                                SetUIViewMode(ProductionMode.Production);
                                FormController.Form.GoBack();
                            }
                            else
                            {
                                SetNavigationBarIsOnErrorStatus(false);
                            }
                        }
                        RaiseOnProduction();
                    }
                }
                else
                {
                    var replacementChar = Convert.ToChar(27);
                    // The "ZERROR" marker is removed with or without the escape prefix. For
                    // example, escape + "ZERROR12" and "ZERROR12" both become "12".
                    var sError = eventData.Replace(replacementChar + "ZERROR", "");
                    sError = sError.Replace("ZERROR", "");
                    SetNavigationBarIsOnErrorStatus(sError);
                }
            }
        }

        /// <summary>
        /// Reports production with the cached format name, but only in the International view while
        /// the driver is not polling, and only in PrintMode or with an APCPrinterDriver.
        /// </summary>
        private void RaiseOnProduction()
        {
           if (FormController != null && FormController.Driver != null && FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International&& !FormController.Driver.IsPolling)
                if ((FormController.Driver.CurrentProductionMode == ProductionMode.PrintMode) ||
                    (FormController.Driver.GetType() == typeof(APCPrinterDriver)))
                    formController_OnProduction(this, FormController.Driver.FormatNameCached);
        }

        private void formController_OnPrinterRaisedError(object sender, string sError)
        {
            if (FormController == null || FormController.Driver == null)
                return;
            // While polling, a new positive error is stored and not shown. When the same code
            // arrives again, or polling has ended, the stored value is cleared and the error is
            // handled. So an error found during polling appears on its second report.
            if (FormController.Driver.IsPolling && Functions.Val(sError) > 0 && FormController.RaiseErrorAfterPolling != sError)
            {
                    FormController.RaiseErrorAfterPolling = sError;
            }
            else
            {
                FormController.RaiseErrorAfterPolling = "";
                if (InvokeRequired)
                {
                    try
                    {
                        BeginInvoke(new FormController.delEventdata(formController_OnPrinterRaisedError), sender, sError);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }
                else
                {
                    try
                    {
                        // "ERROR" means "use the driver's last error number". Single printers log
                        // it, without repeating the last logged line, and set the status. Group
                        // printers get "99".
                        if (sError == "ERROR")
                        {
                            if (FormController.Printer.GroupControllers.Count == 0)
                            {
                                var name = "Error: [" + FormController.Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture) + "] " +
                                       FormController.Driver.ErrorDescription(FormController.Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture));
                                if (sLastErrorText != name)
                                    LogManager.GetInstance().AppendLogEntry(name, "AppLog",
                                        FormController.Printer.PrinterName + "_Error", true);
                                sLastErrorText = name;
                                SetNavigationBarIsOnErrorStatus(FormController.Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                SetNavigationBarIsOnErrorStatus("99");
                            }
                        }
                        else if (!string.IsNullOrEmpty(sError))
                        {
                            // Only the first space-separated token is the code. For example, "12
                            // text" sets the status from "12".
                            var ssError = sError.Split(" ".ToCharArray())[0];
                            SetNavigationBarIsOnErrorStatus(ssError);
                            // The driver's culture is set before the description is looked up, so
                            // it is in the UI language.
                            if (FormController.Driver != null) FormController.Driver.Culture = CultureInfo.CurrentUICulture;
                            var name = "Error: [" + FormController.Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture) + "] " +
                                           FormController.Driver.ErrorDescription(ssError);
                            if (sLastErrorText != name)
                                LogManager.GetInstance().AppendLogEntry(name, "AppLog",
                                    FormController.Printer.PrinterName + "_Error", true);
                            sLastErrorText = name;
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure while handling an error still puts the bar into error status
                        // with "99".
                        SetNavigationBarIsOnErrorStatus("99");
                    }
                }
            }
        }

        private void formController_OnProduction(object sender, string formatName)
        {
            // Only the controller's own screen with a window takes the production. A screen replaced by a reconnect (a group click
            // drops the members' screens) stays subscribed to the group's controllers; one without a window (a connect-only member's,
            // never shown) has InvokeRequired false on the polling thread, which would switch the modes and build its screen there.
            if (FormController.Form != this || !IsHandleCreated) return;
            if (InvokeRequired)
            {
                BeginInvoke(new FormController.delEventdata(formController_OnProduction), sender, formatName);
                return;
            }
            // Production reported while the driver is not in Production and no mode change is
            // running: normal mode is applied, the cached format is updated and the welcome screen
            // is rebuilt.
            if ((FormController.Driver != null) &&(FormController.Driver.CurrentProductionMode != ProductionMode.Production) &&(!FormController.ApplyingMode))
            {
                FormController.ApplyMode(PrinterMode.Normal, true, true);
                if (FormController.Driver.FormatNameCached != formatName)
                    FormController.Driver.FormatNameCached = formatName;
                FormController.Form.SetWelcomeScreen();
            }
            // The International UI is switched to Production whenever the driver is there, even
            // when the block above did not run.
            if ((FormController.Driver != null) && (FormController.Driver.CurrentProductionMode == ProductionMode.Production) && (FormController.Driver.CurrentPrinterViewMode == PrinterViewMode.International))
                FormController.Form?.SetUIViewMode(ProductionMode.Production);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The logoff event is static: a form closed by a reconnect no longer takes it.
            Password.OnLogoff -= formController_OnLogoff;
            // The timer is no component of the form: left running, it would look for the support program every 2 s.
            _teamviewerTimer.Dispose();
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Designer components. Dispose releases this container only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel topPanel;
        private Panel controlPanel;
        private FlexButton cmdBack;
        /// <summary>
        /// Public, so the controller and other forms can read and set its error status, blinking
        /// and error type.
        /// </summary>
        public FlexButtonScroller NavigationBar;
        private GradientNavigationBar breadcrumpNavi;
        private SplitContainer splitContainer1;
        private RadioButton ckActivity;
        private Panel ActivityPanel;
        /// <summary>
        /// Hidden when the escape-prefixed "RD1" status arrives.
        /// </summary>
        internal PictureBox pbLowSerializationBuffer;

        /// <summary>
        /// Builds the layout. The splitter's left side holds NavigationBar and its right side holds
        /// topPanel (activity panel, breadcrumb trail, back button) above controlPanel. It also
        /// wires NavigationBar.OnUserClickedEntry to NavigationClicked, the back button, the
        /// splitter and the form's Load and VisibleChanged events.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterForm));
            topPanel = new TableLayoutPanel();
            breadcrumpNavi = new GradientNavigationBar();
            pbLowSerializationBuffer = new PictureBox();
            cmdBack = new FlexButton();
            ActivityPanel = new Panel();
            ckActivity = new RadioButton();
            controlPanel = new Panel();
            NavigationBar = new FlexButtonScroller();
            splitContainer1 = new SplitContainer();
            topPanel.SuspendLayout();
            breadcrumpNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) pbLowSerializationBuffer).BeginInit();
            ActivityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.BackColor = SystemColors.GradientInactiveCaption;
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Controls.Add(breadcrumpNavi, 1, 0);
            topPanel.Controls.Add(cmdBack, 2, 0);
            topPanel.Controls.Add(ActivityPanel, 0, 0);
            topPanel.Name = "topPanel";
            // 
            // breadcrumpNavi
            // 
            breadcrumpNavi.BackColor = SystemColors.GradientInactiveCaption;
            breadcrumpNavi.ColorDark = SystemColors.GradientInactiveCaption;
            breadcrumpNavi.ColorLight = SystemColors.GradientInactiveCaption;
            breadcrumpNavi.Controls.Add(pbLowSerializationBuffer);
            resources.ApplyResources(breadcrumpNavi, "breadcrumpNavi");
            breadcrumpNavi.ForeColor = SystemColors.ControlDarkDark;
            breadcrumpNavi.GradientPosition = 0.8f;
            breadcrumpNavi.Name = "breadcrumpNavi";
            breadcrumpNavi.RootName = "Start";
            breadcrumpNavi.Steps = (List<string>) resources.GetObject("breadcrumpNavi.Steps");
            breadcrumpNavi.OnSubItemClick += breadcrumpNavi_OnSubItemClick;
            // 
            // pbLowSerializationBuffer
            // 
            resources.ApplyResources(pbLowSerializationBuffer, "pbLowSerializationBuffer");
            pbLowSerializationBuffer.Image = Resources.status_unknown;
            pbLowSerializationBuffer.Name = "pbLowSerializationBuffer";
            pbLowSerializationBuffer.TabStop = false;
            // 
            // cmdBack
            // 
            cmdBack.BackColor = SystemColors.InactiveCaption;
            cmdBack.BackImage = Resources.resultset_previous1;
            cmdBack.ButtonImage = Resources.resultset_previous1;
            cmdBack.ButtonText = "Zurück";
            cmdBack.CanGetFocus = true;
            cmdBack.CenterText = true;
            cmdBack.Color = Color.Green;
            cmdBack.Color_Border = SystemColors.ControlDarkDark;
            cmdBack.Color_Disabled = SystemColors.InactiveCaption;
            cmdBack.Color_Glow = Color.LawnGreen;
            cmdBack.Color_Hover = Color.Green;
            cmdBack.Color_Selected = Color.Green;
            cmdBack.Color_Selected_Border = Color.Yellow;
            cmdBack.Color_Selected_Glow = Color.Yellow;
            cmdBack.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(cmdBack, "cmdBack");
            cmdBack.CornerRadius = 12;
            cmdBack.Cursor = Cursors.Hand;
            cmdBack.DriverAssignmentKeys = null;
            cmdBack.FlatAppearance.BorderColor = SystemColors.InactiveCaption;
            cmdBack.FlatAppearance.MouseDownBackColor = SystemColors.InactiveCaption;
            cmdBack.FlatAppearance.MouseOverBackColor = SystemColors.InactiveCaption;
            cmdBack.GradientPosition = 0.4f;
            cmdBack.ImageAboveText = false;
            cmdBack.IsAutoSizing = false;
            cmdBack.IsSelectable = false;
            cmdBack.IsSelected = false;
            cmdBack.LoggingEnabled = true;
            cmdBack.MirrorImage = false;
            cmdBack.Name = "cmdBack";
            cmdBack.Password_Category = null;
            cmdBack.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdBack.Password_Name = null;
            cmdBack.PrinterGroup_Category = null;
            cmdBack.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            cmdBack.PrinterGroup_Name = null;
            cmdBack.SupportedPrinter = null;
            cmdBack.SuppressSelect = false;
            cmdBack.SuppressUpdate = false;
            cmdBack.TextColor = Color.Black;
            cmdBack.TextCorrection = 0;
            cmdBack.UpdateEnabled = true;
            cmdBack.UseMouseOver = false;
            cmdBack.UseVisualStyleBackColor = false;
            cmdBack.VersionKey = null;
            cmdBack.ViewMode = default(ViewMode);
            cmdBack.Click += cmdBack_Click;
            cmdBack.Paint += cmdBack_Paint;
            // 
            // ActivityPanel
            // 
            ActivityPanel.Controls.Add(ckActivity);
            resources.ApplyResources(ActivityPanel, "ActivityPanel");
            ActivityPanel.Name = "ActivityPanel";
            // 
            // ckActivity
            // 
            resources.ApplyResources(ckActivity, "ckActivity");
            ckActivity.Checked = true;
            ckActivity.ForeColor = Color.Black;
            ckActivity.Name = "ckActivity";
            ckActivity.TabStop = true;
            ckActivity.UseVisualStyleBackColor = true;
            // 
            // controlPanel
            // 
            resources.ApplyResources(controlPanel, "controlPanel");
            controlPanel.BackColor = SystemColors.InactiveCaption;
            controlPanel.ForeColor = SystemColors.GradientInactiveCaption;
            controlPanel.Name = "controlPanel";
            // 
            // NavigationBar
            // 
            NavigationBar.BackColor = SystemColors.GradientInactiveCaption;
            resources.ApplyResources(NavigationBar, "NavigationBar");
            NavigationBar.ErrType = ErrorType.NONE;
            NavigationBar.IsOnErrorStatus = false;
            NavigationBar.Name = "NavigationBar";
            NavigationBar.OnUserClickedEntry += NavigationClicked;
            NavigationBar.Load += NavigationBar_Load;
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = SystemColors.InactiveCaption;
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(NavigationBar);
            splitContainer1.Panel2.Controls.Add(controlPanel);
            splitContainer1.Panel2.Controls.Add(topPanel);
            splitContainer1.SplitterMoved += splitContainer1_SplitterMoved;
            // 
            // PrinterForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(109, 145, 193);
            Controls.Add(splitContainer1);
            Name = "PrinterForm";
            Load += PrinterForm_Load;
            VisibleChanged += NGForm_VisibleChanged;
            topPanel.ResumeLayout(false);
            breadcrumpNavi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) pbLowSerializationBuffer).EndInit();
            ActivityPanel.ResumeLayout(false);
            ActivityPanel.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }

    
}
