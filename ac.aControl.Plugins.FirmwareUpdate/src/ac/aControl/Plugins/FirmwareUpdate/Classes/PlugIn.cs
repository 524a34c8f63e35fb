/*
 * Integrates the firmware-update feature into the host application as a plugin. Assigning Host
 * registers the plugin and builds the shared MainControl. When the PluginActive setting is on, it
 * also shows MainControl in a tab that GetTab creates once in the host's main tab control. The
 * host then drives the plugin through PluginAction with string commands: settings-form load, OK
 * and cancel move tab pages and persist PluginActive, and the recovery check runs DoRecovery.
 * DoRecovery waits for a firmware file, starts a forced update through MainControl's update
 * control and quits the shell. Calls from other threads reach the UI through ShowPluginPanel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.aControl.NGResources;
using ac.aControl.Plugins.FirmwareUpdate.UI;
using ac.aControl.Plugins.FirmwareUpdate.Properties;
using ac.Controls;
using ac.Controls.Buttons.Others;
using static ac.NGLibrary.PrinterDriver;
using TabPage = ac.Controls.Buttons.Others.TabPage;
using ToolStripMenuItem = ac.Controls.Buttons.Others.ToolStripMenuItem;

namespace ac.aControl.Plugins.FirmwareUpdate.Classes
{
    public class PlugIn : IPlugin
    {
        public static readonly Color ColorStatus = SystemColors.InactiveCaption;
        public static readonly Color ColorOk = Color.LawnGreen;
        public static readonly Color ColorScan = Color.Blue;
        internal static readonly Color ColorWarning = Color.Red;
        /// <summary>
        /// PluginName builds the tab key ("tabFirmwareUpdate") and names the log source;
        /// ProgrammButton_Click matches it as a prefix of Program.CurrentPlugin.
        /// </summary>
        public static string PluginName = "FirmwareUpdate";
        public static ImageList IlImages = new ImageList();
        public static Mutex _lockDriverConnect = new Mutex();
        public readonly ToolStripMenuItem _chargeInputToolStripMenuItem = new ToolStripMenuItem();


        /// <summary>
        /// Index of the main tab control when the plugin tab was last selected; set only in
        /// tabControlMain_SelectedIndexChanged.
        /// </summary>
        public int _currenttabindex;
        public IPluginHost _pluginHost;
        /// <summary>
        /// Settings UI created on ProgramSettingsForm_Load, whose PluginActive value
        /// ProgramSettingsForm_OK reads; null until that load has run.
        /// </summary>
        public UI.FirmwareUpdate _settings;
        /// <summary>
        /// Position where the plugin tab was inserted, equal to the tab count at creation, so the
        /// tab goes last.
        /// </summary>
        public int _tabindex;
        /// <summary>
        /// The plugin's tab, kept so the selection handler can tell when it is the selected one.
        /// </summary>
        public TabPage _tabpage;
        public Color CurrentColor = ColorOk;

        public PlugIn()
        {
            Name = PluginName;
        }

        /// <summary>
        /// Stays null when the host is not an ApplicationForm, yet GetTab and the selection handler
        /// dereference it.
        /// </summary>
        public ApplicationForm ApplicationForm { get; set; }
        public MainControl MainControl { get; set; }

        public string Name { get; set; }

        public Control UIControl { get; set; }

        public IPluginHost Host
        {
            get { return _pluginHost; }
            // Assigning the host starts the plugin up: it registers this instance, builds
            // MainControl and shows the tab. Any failure there is logged and reported as a warning
            // instead of being thrown back to the host.
            set
            {
                Application.DoEvents();

                _pluginHost = value;
                _pluginHost.Register(this);
                try
                {
                    // The as-cast yields null for hosts of other types, which skips the first
                    // creation below.
                    ApplicationForm = _pluginHost as ApplicationForm;
                    if (ApplicationForm != null && Settings.Default.PluginActive == true)
                    {
                        MainControl = MainControl.DefInstance("", this);
                    }

                    // MainControl is created even when PluginActive is false, as the recovery
                    // update uses it; only its tab waits for PluginActive.
                    MainControl = MainControl.DefInstance("", this);
                    if (Settings.Default.PluginActive) Show();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                    WarningMessage.ShowMessage("Plugin Load failed" + Environment.NewLine + ex.Message, true);
                }
            }
        }

        public void Show()
        {
            ShowPluginPanel("");
        }

        /// <summary>
        /// Runs a forced firmware update only when IVIEWMode is non-empty and FirmwareUpdateNeeded
        /// is set; otherwise it just moves the MDI form to the origin and returns false. It returns
        /// StartUpdate's result, or false if the user declines to insert the stick or something
        /// throws before StartUpdate returns.
        /// </summary>
        public bool DoRecovery()
        {
            bool ret = false;
            if (Program.IVIEWMode.Length > 0 && Program.FirmwareUpdateNeeded)
            {
                frmMDI.DefInstance().Location = new Point(0, 0);
                frmMDI.DefInstance().Visible = true;
                UpdateAtouch updateAtouch = new UpdateAtouch();
                updateAtouch.BackgroundImage = BootMessage.CurrentBootImage;

                frmMDI.DefInstance().ShowForm(updateAtouch);

                try
                {
                    // A control has only one parent, so the progress panel is detached from
                    // MainControl's update control before it goes into the recovery form, which
                    // then displays the update's live progress.
                    Panel pnlProgress = MainControl.ucFirmwareUpdate.pnlProgress;
                    pnlProgress.Parent.Controls.Remove(pnlProgress);
                    updateAtouch.pnlProgressFull.Controls.Add(pnlProgress);

                    InfoMessage infoMessage = new InfoMessage(
                        NGResource.StrFirmware + ":" + Environment.NewLine + NGResource.MsgInsertStick);
                    infoMessage.TopMost = true;
                    infoMessage.Show();
                    infoMessage.BringToFront();

                    // Polls every 100 ms for the firmware file, pumping messages so the notice
                    // stays responsive. Once the user has closed the notice, the yes/no question
                    // repeats on each pass until the file appears or the answer is not Yes, which
                    // quits the shell and returns false.
                    while (!File.Exists(Program.FirmwareFile))
                    {
                        if (infoMessage.IsDisposed)
                        {
                            Form askForUSBKey = new YesNoMessage(
                                NGResource.StrFirmware + ":" + Environment.NewLine + NGResource.MsgInsertStick);
                            askForUSBKey.TopMost = true;
                            askForUSBKey.ShowDialog();
                            if (askForUSBKey.DialogResult != DialogResult.Yes)
                            {
                                ShellScripts.Quit();
                                return false;
                            }
                        }

                        Thread.Sleep(100);
                        Application.DoEvents();
                    }

                    infoMessage.Close();
                    Application.DoEvents();

                    // Lorvenex updates fonts only; every other device is treated as Aspire and also
                    // updates the printer type.
                    if (Program.IsLorvenex)
                    {
                        ret = MainControl.ucFirmwareUpdate.StartUpdate(Program.FirmwareFile, PrinterSeries.Lorvenex,
                            UserControl1.AdditionalAction.UpdateFonts);
                    }
                    else
                    {
                        ret = MainControl.ucFirmwareUpdate.StartUpdate(Program.FirmwareFile, PrinterSeries.Aspire,
                            UserControl1.AdditionalAction.UpdateFontsAndPrintertype);
                    }

                    // The shell is quit after the update whatever StartUpdate returned.
                    ShellScripts.Quit();
                }
                catch (Exception ex)
                {
                    // Errors show in a plain message box, and ret keeps its value, which is false
                    // unless StartUpdate had already returned.
                    MessageBox.Show(ex.Message);
                }
            }

            frmMDI.DefInstance().Location = new Point(0, 0);
            return ret;
        }


        #region PluginCommonMethodes

        /// <summary>
        /// Dispatches host commands by name. The result is true for each listed action except the
        /// recovery check, which passes on DoRecovery's result, and false for any name not listed.
        /// </summary>
        bool IPlugin.PluginAction(Form sender, string action)
        {
            bool result = true;

            // Each call copies the application culture to the calling thread, so resource strings
            // and formatting below follow the chosen language.
            Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
            Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;

            switch (action)
            {
                // These host notifications are accepted but need no work here.
                case "Shutdown":
                    break;

                case "DisableUI":
                    break;

                case "EnableUI":
                    break;

                case "ProgramSettingsForm_TabIndexChanged":
                    break;

                case "ProgrammButton_Click":
                    if (Program.CurrentPlugin.StartsWith(PluginName))
                    {
                        Version currentVersion = Assembly.GetAssembly(typeof(PlugIn)).GetName().Version;
                        InfoMessage.ShowMessage(PluginName + " " + Environment.NewLine +
                            NGResource.StrFullVersion + Environment.NewLine +
                              currentVersion.Major.ToString() + "." + currentVersion.Minor + "." +
                            currentVersion.Build + " Build " + currentVersion.Revision);
                    }

                    break;

                case "ApplicationForm_CheckRecovery":
                    // The host receives DoRecovery's result directly, so false here means no
                    // successful recovery update took place.
                    result = DoRecovery();
                    break;

                case "ApplicationForm_setLanguage":
                    SetLanguage();
                    break;

                case "ProgramSettingsForm_Cancel":
                    // Discards setting changes made in the settings form since the last Save by
                    // reloading the stored values.
                    Settings.Default.Reload();
                    break;

                case "ProgramSettingsForm_Load":
                {
                    // The type must match exactly, so subclasses of ProgramSettingsForm are
                    // ignored.
                    if (sender.GetType() == typeof(ProgramSettingsForm))
                    {
                        Application.DoEvents();
                        ProgramSettingsForm settingsForm = (ProgramSettingsForm) sender;
                            UI.FirmwareUpdate settings = new UI.FirmwareUpdate();
                        // Each page of a fresh settings UI goes into the host's settings tab
                        // control; a page that fails is logged and the rest are still added.
                        foreach (TabPage page in settings.tabControlFirmwareUpdate.TabPages)
                        {
                            try
                            {
                                settingsForm.tabControlSettings.TabPages.Add(page);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", this);
                            }
                        }

                        // Kept for ProgramSettingsForm_OK, which reads PluginActive from it.
                        _settings = settings;
                    }
                }
                    break;

                case "ProgramSettingsForm_OK":
                    if (sender.GetType() == typeof(ProgramSettingsForm))
                    {
                        try
                        {
                            // A change to PluginActive is also written to the app config and flags
                            // a restart; the tab is only shown when Host is assigned.
                            if (Settings.Default.PluginActive != _settings.PluginActive)
                            {
                                Settings.Default.PluginActive = _settings.PluginActive;
                                AppConfig.GetInstance.SaveConfig();
                                Program.RestartRequired = true;
                            }

                            // Saved whether or not PluginActive changed. If the load step never
                            // ran, _settings is null and the resulting exception lands in the
                            // catch below.
                            Settings.Default.Save();
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, "", this);
                            ErrorMessage.ShowMessage("Error SaveFirmwareUpdate");
                        }
                    }

                    break;


                default:
                    result = false;
                    break;
            }

            return result;
        }

        #endregion

        #region DelegateMethods

        public delegate void DelEnableUI(bool enable);

        public delegate void DelShowInput(string data, bool scannerInput);

        public delegate void DelOnChanged(object sender, FileSystemEventArgs e);

        /// <summary>
        /// Matches ShowPluginPanel so it can be queued onto the UI thread with BeginInvoke.
        /// </summary>
        public delegate void DelShowPlugin(string data);

        public delegate void DelPasswordDlg();

        #endregion

        #region DelegateEventHandling

        /// <summary>
        /// Does nothing before MainControl exists. From a non-UI thread it queues itself with
        /// BeginInvoke and returns at once, without waiting. On the UI thread it fetches or creates
        /// the plugin tab, puts MainControl into the tab's panel, makes it visible and logs sData
        /// to AppLog; Show passes an empty string.
        /// </summary>
        internal void ShowPluginPanel(string sData)
        {
            if (MainControl == null)
                return;
            if (MainControl.InvokeRequired)
            {
                MainControl.BeginInvoke(new DelShowPlugin(ShowPluginPanel), sData);
                return;
            }

            Control tab = GetTab("tab" + PluginName, " " + Properties.Resources.StrTabName + " ", Properties.Resources.SignalPuffer);
            // The font size is set to 8.25 on every call, keeping the family.
            tab.Font=new Font(tab.Font.Name, 8.25f);
            // The first control is the fill panel that GetTab adds when it creates the tab.
            Panel panel = (Panel) tab.Controls[0];
            if (panel != null)
            {
                // Prevents adding MainControl a second time on repeated calls.
                if (!panel.Controls.Contains(MainControl))
                {
                    panel.Controls.Add(MainControl);
                    MainControl.Dock = DockStyle.Fill;
                }

                MainControl.Visible = true;
                LogManager.GetInstance().AppendLogEntry(sData, "AppLog", PluginName, true);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Returns the tab page keyed by tabName, creating it on first use at the end of the main
        /// tab control with a WhiteSmoke fill panel, the given caption and the image. The image is
        /// appended to the host's tab image list on every call, but only a newly created tab takes
        /// its index, the list's last entry.
        /// </summary>
        public TabPage GetTab(string tabName, string caption, Image image)
        {
            ApplicationForm.ilTabImages.Images.Add(image);
            if (!ApplicationForm.tabControlMain.TabPages.ContainsKey(tabName))
            {
                _tabpage = new TabPage
                {
                    Name = tabName, 
                    Text = caption,
                    ImageIndex = ApplicationForm.ilTabImages.Images.Count - 1
                };
                _tabindex = ApplicationForm.tabControlMain.TabPages.Count;
                ApplicationForm.tabControlMain.TabPages.Insert(_tabindex, _tabpage);
                Panel panel = new Panel
                {
                    Dock = DockStyle.Fill, BackColor = Color.WhiteSmoke
                };
                _tabpage.Controls.Add(panel);
                // Subscribed only when the tab is created, so the handler is attached once per new
                // tab.
                ApplicationForm.tabControlMain.SelectedIndexChanged += tabControlMain_SelectedIndexChanged;
                Password.PasswortTimerResetTabIndex = 0;
            }
            else
            {
                // An existing tab is reused as is; its caption and image are not updated.
                _tabpage = (TabPage) ApplicationForm.tabControlMain.TabPages[tabName];
            }

            return _tabpage;
        }


        /// <summary>
        /// Runs on every tab change but acts only when the plugin tab becomes selected: under a
        /// wait cursor it refreshes translations, records the index and asks the control to update.
        /// </summary>
        public void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ApplicationForm.tabControlMain.SelectedTab == _tabpage)
            {
                Cursor.Current = Cursors.WaitCursor;
                MainControl.SetTranslation();
                _currenttabindex = ApplicationForm.tabControlMain.SelectedIndex;
                MainControl.Instance.UpdateUI(null);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the calling thread's UI culture changes; other threads keep theirs.
        /// </summary>
        public void SetLanguage()
        {
            Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
        }

        #endregion
    }
}
