/*
 * Shows a printer's configuration keys as an editable list, turns each stored byte value into text
 * and back according to the key's declared type, and writes the user's changes to the printer.
 * Initialize asks the driver for the keys of a category, builds a column description per key with
 * GetColumnInfo, and fills the rows through GetPrinterConfig; each row keeps its raw bytes in Tag.
 * Edits flow from the list editors or the on-screen keyboard through ValidateInput, ApplyEdit or
 * ApplyEditArray into the shared _changedKeys map, which also drives the flashing of the apply
 * button. cmdApply_Click then sends every pending change inside one driver transaction, switching
 * to idle mode for keys that need it, and clears the map. Vector keys open a second list with one
 * row per element, and that list is joined back into the main row when it is folded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using TorviNor.Buttons;
using TorviNor.Others;
using ac.aControl.Properties;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using Quavedex.APCAPI;
using static Quavedex.APCAPI.APCAPI;
using ac.NGLibrary;
using ac.Controls.Buttons.Others;
using System.Diagnostics.CodeAnalysis;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.ItemClasses;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    [ExcludeFromCodeCoverage]
    public partial class ConfigurationPanel : SubPanel
    {
        /// <summary>
        /// Signature used to marshal EnableButton onto the apply button's thread when it is called
        /// from another thread.
        /// </summary>
        public delegate void delShowImage();

        /// <summary>
        /// One pending configuration change, stored in _changedKeys under the configuration key
        /// name. NewValueBytes is what cmdApply_Click sends and then compares against the printer's
        /// echo. NewValue and OldValue only go into the change log. IdleOnly makes the apply step
        /// ask to stop printing and switch the printer to idle around the write.
        /// </summary>
        private struct strucChangedKeys
        {
            public bool IdleOnly;
            public string Name;
            public string NewValue;
            public byte[] NewValueBytes;
            public string OldValue;
        }

        #region class members

        /// <summary>
        /// Ticks every 300 ms for the panel's lifetime and flips _blink while changes are pending,
        /// so the apply button flashes until the changes are sent or discarded.
        /// </summary>
        private readonly System.Windows.Forms.Timer _tmrChangedKeys;
        /// <summary>
        /// Current flash state, copied into cmdApply.IsSelected. It is forced to false once
        /// _changedKeys is empty, so the button always ends unselected.
        /// </summary>
        private bool _blink;
        /// <summary>
        /// Keys the caller wants to restrict the panel to. Read through ActiveConfigurationsKeys,
        /// which creates an empty list on first use.
        /// </summary>
        private List<string> _activeConfigurationsKeys;
        /// <summary>
        /// Maps the translated description shown in a row's first column back to the configuration
        /// key name. Filled by GetColumnInfo. When two keys share one description, the first key
        /// added wins, and every lookup for such a row resolves to that key.
        /// </summary>
        private readonly Dictionary<string, string> KVP = new Dictionary<string, string>();
        private readonly bool _chkDebug = true;
        /// <summary>
        /// Value text of the main row, captured when its editor gains focus. ApplyEdit records a
        /// change only when the text on losing focus differs from it.
        /// </summary>
        private string lvEdit_previoustext = "";
        /// <summary>
        /// Pending edits not yet sent, keyed by configuration key. A later edit of the same key
        /// replaces the earlier entry, so only the last value is written. Cleared by Initialize and
        /// after every apply run that gets through the send loop.
        /// </summary>
        private readonly Dictionary<string, strucChangedKeys> _changedKeys = new Dictionary<string, strucChangedKeys>();

        #endregion

        #region constructor

        /// <summary>
        /// Builds the controls only. No driver is attached, the change timer is never created and
        /// no configuration is loaded.
        /// </summary>
        public ConfigurationPanel()
        {
            InitializeComponent();
            this.touchNumPad1.ShowMinus = true;
        }

        /// <summary>
        /// Builds the panel for a driver. The editor handlers are wired before any data is loaded.
        /// The closing call to btnCategory_All_Click runs a first Initialize for the All category,
        /// so the list is already filled when the constructor returns.
        /// </summary>
        public ConfigurationPanel(PrinterDriver driver, FormController formController, bool chkDebug = true)
            : base(driver, formController)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            _chkDebug = chkDebug;
            touchNumPad1.ShowMinus = true;
            ScaleControls(touchNumPad1);
            this.SetTranslation();
            driver.CheckButtons(this.Controls);
            AddHandlers_LvEdit();
            AddHandlers_LvEditArray();
            // The scroll-button panel, and below it the array list, take the main list's height so
            // that they line up with it when shown in its place.
            pnlButtons.Height = lvEdit.Height;
            _tmrChangedKeys = new System.Windows.Forms.Timer { Interval = 300 };

            // This is a Windows Forms timer, so it ticks on the UI thread. With pending changes
            // the flag alternates on every tick, 300 ms on and 300 ms off; with none it stays
            // false.
            _tmrChangedKeys.Tick += (b, c) =>
            {
                if (_changedKeys.Count > 0)
                    _blink = !_blink;
                else
                    _blink = false;
                EnableButton();
            };
            _tmrChangedKeys.Start();

            Cursor.Current = Cursor.Current;
            lvEditArray.Height = lvEdit.Height;
            // Selects the All button, loads the All category and leaves only the All category
            // button visible.
            btnCategory_All_Click(this, null);
        }

        /// <summary>
        /// Reading this property has a side effect: when the list holds any key, all five category
        /// buttons are hidden. Initialize and GetPrinterConfig both read it, so the buttons are
        /// hidden again on every load.
        /// </summary>
        public List<string> ActiveConfigurationsKeys
        {
            get
            {
                var list = _activeConfigurationsKeys ?? (_activeConfigurationsKeys = new List<string>());

                if (_activeConfigurationsKeys.Count > 0)
                {
                    this.btnCategory_Machine.Visible = false;
                    this.btnCategory_Communication.Visible = false;
                    this.btnCategory_Label.Visible = false;
                    this.btnCategory_Service.Visible = false;
                    this.btnCategory_All.Visible = false;
                }

                return list;
            }
            // Assigning null is allowed; the next read replaces it with a new empty list.
            set { _activeConfigurationsKeys = value; }
        }

        /// <summary>
        /// When set, Initialize and HideEditArray hide the numeric pad and the reset button after
        /// their other visibility changes. HideKeyboard on its own shows both of them again.
        /// </summary>
        public bool HideNumpad { get; internal set; }

        /// <summary>
        /// Pushes the current flash state onto the apply button. If it is called off the button's
        /// thread, it re-invokes itself through delShowImage instead.
        /// </summary>
        private void EnableButton()
        {
            if (this.cmdApply.InvokeRequired)
                this.cmdApply.Invoke(new delShowImage(EnableButton));
            else
                this.cmdApply.IsSelected = _blink;
        }

        /// <summary>
        /// Sets every caption from the resource strings of the current UI culture. The help picture
        /// is shown only when a driver is attached and its series is SLI600. With no controller or
        /// no driver it stays hidden.
        /// </summary>
        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrPrinterConfiguration;
            configurationLabel.Text = NGResource.StrPrinterConfiguration;
            cmdApply.ControlText = NGResource.StrChange;
            // Both labels start from the IP info string with the text IP and every hyphen removed.
            // lblConfigKeyDescription is later overwritten with the selected key's details.
            labInfo.Text = NGResource.StrInfoIP.Replace("IP", "").Replace("-", "");
            lblConfigKeyDescription.Text = NGResource.StrInfoIP.Replace("IP", "").Replace("-", "");
            this.cmdRibbonSpool.ControlText = NGResource.StrRibbonClear;
            this.btnResetConfiguration.ControlText = NGResource.StrResetDefaults;
            this.btnResetConfiguration.ControlText = NGResource.StrResetDefaults;
            this.btnChangeAll.ControlText = NGResource.StrActive + "/" + NGResource.StrInactive;
            this.pbHelp.Visible = false;
			if (this.FormController != null && this.FormController.Driver != null)
                this.pbHelp.Visible = this.FormController.Driver.Series == PrinterDriver.PrinterSeries.SLI600;
        }

        #endregion

        #region event handlers

        #region cmdPanel

        /// <summary>
        /// Runs Initialize again with its defaults (no backup, All category) once the panel loads.
        /// It then resets the keyboard area so the numeric pad shows.
        /// </summary>
        private void ConfigurationPanel_Load(object sender, EventArgs e)
        {
            this.Initialize();
            HideKeyboard();
        }

        /// <summary>
        /// Reloads the list for one category. With ngbackup, it shows the backup's stored values
        /// instead of the printer's. It discards pending changes, folds an open array editor,
        /// rebuilds the column descriptions and rows, and always returns true. A wait message stays
        /// up for the duration; it is pumped with DoEvents so that it paints before the slow driver
        /// calls begin.
        /// </summary>
        public bool Initialize(NGBackup ngbackup = null, PrinterDriver.ConfigurationCategory configurationCategory = PrinterDriver.ConfigurationCategory.All)
        {
            var waitMessage = new WaitMessage(NGResource.StrPleaseWait, false);
            waitMessage.Show();
            waitMessage.Refresh();
            waitMessage.TopMost = true;
            System.Windows.Forms.Application.DoEvents();

            // For Other, Service, Label and Machine, every condition below evaluates to false, so
            // all five category buttons are hidden. For All, only the All button stays visible.
            // The category click handlers call ShowAllbuttons afterwards, which overrides these
            // settings.
            if (configurationCategory == PrinterDriver.ConfigurationCategory.Other)
            {
                btnCategory_Communication.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Other);
                btnCategory_Label.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Other);
                btnCategory_Machine.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Other);
                btnCategory_Service.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Other);
                btnCategory_All.Visible = false;
            }
            else if (configurationCategory == PrinterDriver.ConfigurationCategory.All)
            {
                btnCategory_All.Visible = true;
                btnCategory_Communication.Visible = false;
                btnCategory_Label.Visible = false;
                btnCategory_Machine.Visible = false;
                btnCategory_Service.Visible = false;
            }
            else if (configurationCategory == PrinterDriver.ConfigurationCategory.Service)
            {
                btnCategory_Communication.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Service);
                btnCategory_Label.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Service);
                btnCategory_Machine.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Service);
                btnCategory_Service.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Service);
                btnCategory_All.Visible = false;
            }
            else if (configurationCategory == PrinterDriver.ConfigurationCategory.Label)
            {
                btnCategory_Communication.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Label);
                btnCategory_Label.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Label);
                btnCategory_Machine.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Label);
                btnCategory_Service.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Label);
                btnCategory_All.Visible = false;
            }
            else if (configurationCategory == PrinterDriver.ConfigurationCategory.Machine)
            {
                btnCategory_Communication.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Machine);
                btnCategory_Label.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Machine);
                btnCategory_Machine.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Machine);
                btnCategory_Service.Visible = !(configurationCategory == PrinterDriver.ConfigurationCategory.Machine);
                btnCategory_All.Visible = false;
            }
            // The Debug category's keys are fetched without restriction. They serve as the whole
            // key list when the debug box is checked, and as the exclusion list for All when it is
            // not.
            var keysAll = PrinterDriver.RequestConfigurationCategory(PrinterDriver.ConfigurationCategory.Debug, new List<string>());
            Cursor.Current = Cursors.WaitCursor;
            // This is evaluated before HideEditArray runs. If the array editor is still open at
            // this point, the default button stays hidden.
            btnDefault.Visible = !lvEditArray.Visible;
            try
            {
                // Pending edits are dropped without being sent, so reloading a category or
                // toggling debug loses them.
                _changedKeys.Clear();
                HideEditArray();
                // BeginUpdate suspends repainting while rows are rebuilt. Both the normal path and
                // the catch block call EndUpdate.
                lvEdit.BeginUpdate();
                lvEdit.Items.Clear();
                lvEditArray.Items.Clear();
                lvEditArray.InputVariables.Clear();
                lvEdit.InputVariables.Clear();
                var keys = new List<string>();
                // ActiveConfigurationsKeys is passed along with the category. Reading it here also
                // hides the category buttons when it holds keys.
                keys = PrinterDriver.RequestConfigurationCategory(configurationCategory, ActiveConfigurationsKeys);
                if (chkShowDebug.Checked)
                    keys = keysAll;
                else
                {
                    // Debug keys are removed only for All with the debug box cleared. Other
                    // categories keep whatever the driver returns, and the per-entry Debug flag
                    // below filters them instead.
                    if (configurationCategory == PrinterDriver.ConfigurationCategory.All)
                    {
                        foreach (var key in keysAll)
                            if(keys.Contains(key))
                                keys.Remove(key);
                    }
                }

                foreach (string key in keys)
                {
                    // Empty keys and a fixed set of keys are never listed. RIBBON_MARKER_TYPE is
                    // skipped unless the program flag enables it.
                    if (key == "") continue;
                    if (!Program.EnableMLiFormatparameters)
                        if (key == CONFIGKEY.RIBBON_MARKER_TYPE.ToString()) continue; //Zielitem #191097 

                    // experimental deactivation of a few configuration keys (#55144)
                    if (key == CONFIGKEY.NETWORK_MAC_ID.ToString()) continue;
                    if (key == CONFIGKEY.DATETIME_UTC.ToString()) continue;
                    if (key == CONFIGKEY.TIMEZONE_OFFSET.ToString()) continue;
                    if (key == CONFIGKEY.RIBBON_USE.ToString()) continue;
                    if (key == CONFIGKEY.TPH_RESISTANCE.ToString()) continue;
                    if (key == CONFIGKEY.TPH_ASSEMBLY_DISTANCE.ToString()) continue;

                    // Builds the type, range, mask and default for the key and registers its
                    // description in KVP, even when the entry is filtered out below.
                    var entry = GetColumnInfo(key);
                    if (!entry.NotImplemented)
                    {
                        // With debug shown, an entry is listed if it is flagged Debug or belongs
                        // to the Debug category. With debug hidden, only entries not flagged Debug
                        // are listed.
                        if (chkShowDebug.Checked == true)
                        {
                            if(entry.Debug || keysAll.Contains(key))
                            lvEdit.InputVariables.Add(entry);
                        }
                        else
                        {
                            if (!entry.Debug)
                                lvEdit.InputVariables.Add(entry);
                        }
                    }
                    else
                    {

                        // The wait message is closed first so the warning is not covered by it.
                        // One warning is shown for each such key, and loading continues.
                        waitMessage.Close();
                        WarningMessage.ShowMessage(NGResource.MsgErrorParameter + ": " + key);
                    }
                }

                // Reads each listed entry's value, from the printer or from the backup, into a
                // row.
                GetPrinterConfig(ngbackup);
                lvEdit.EndUpdate();

                Cursor.Current = Cursors.Default;
                // A panel limited to exactly one key opens that key's editor at once. The first
                // row is selected, its focus handler runs so text types start the keyboard, and
                // the list's double-click handler is invoked on the value column. Resetting to the
                // default is not offered in this mode.
                if (ActiveConfigurationsKeys.Count == 1)
                {
                    lvEdit.SelectedIndices.Add(0);
                    lvEdit_Editbox_GotFocus(this, null);
                    lvEdit.LI = lvEdit.SelectedItems[0];
                    lvEdit.SubItemSelected = 1;
                    lvEdit.SMKDoubleClick(this, null);
                    this.btnDefault.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building is logged and the list update is closed. Rows added
                // before the failure stay in the list.
                Logger.Log(ex, "",this);
                lvEdit.EndUpdate();
            }

            if (HideNumpad)
            {
                touchNumPad1.Visible = false;
                this.btnResetConfiguration.Visible = false;
            }

            waitMessage.Close();
            pbHelp.BringToFront();
            this.btnChangeAll.BringToFront();
            // The toggle-all button is shown only while the array editor is open and every array
            // row reads On or Off.
            this.btnChangeAll.Visible = (this.lvEditArray.Visible && IsOnOff(this.lvEditArray.Items));
            return true;
        }

        private static bool Equals(byte[] source, byte[] separator, int index)
        {
            return !separator.Where((t, i) => index + i >= source.Length || source[index + i] != t).Any();
        }

        /// <summary>
        /// Turns the driver's type description for a key into a column description for the list.
        /// The range text has the form type[max,min], optionally wrapped in LIST&lt;, VECTOR&lt; or
        /// TUPLE&lt;. For example, uint8[200,5] gives Type uint8, Max 200, Min 5 and the mask 000.
        /// Failures inside the parsing step are logged, failures before it are ignored, and either
        /// way the partly filled result is returned.
        /// </summary>
        private EditableListView.strucColumnInfo GetColumnInfo(string configKey)
        {
            EditableListView.strucColumnInfo colInfo = new EditableListView.strucColumnInfo();

            string conf_range = "";

            byte[] valueType;
            try
            {
                // Type bytes are fetched per key from the driver. A throw here or in GetConfigType
                // leaves the description empty.
                valueType = PrinterDriver.RequestConfigurationValueType(configKey);
                PrinterDriver.CONFIG_TYPE ct = PrinterDriver.GetConfigType(configKey, valueType);

                conf_range = ct.TYPE_RANGE;
                // An empty range returns the bare description with Type left null, and no unit
                // conversion is applied. GetPrinterConfig and ValidateInput skip entries whose
                // Type is null.
                if (conf_range == "") return colInfo;
                // The wrapper is kept as a flag. LIST turns the range into a set of allowed
                // values, and VECTOR makes a value a comma-separated list of elements.
                colInfo.IsList = conf_range.StartsWith("LIST<", StringComparison.Ordinal);
                colInfo.IsVector = conf_range.StartsWith("VECTOR<", StringComparison.Ordinal);
                colInfo.IsTuple = conf_range.StartsWith("TUPLE<", StringComparison.Ordinal);
                // Strips the wrapper: the first ]> becomes ] and the first wrapper prefix is
                // removed. VECTOR<uint16[4]>[300,10] becomes uint16[4][300,10].
                if (colInfo.IsTuple || colInfo.IsVector || colInfo.IsList)
                {
                    Regex regEx = new Regex(Regex.Escape("]>"));
                    conf_range = regEx.Replace(conf_range, "]", 1);
                    regEx = new Regex(Regex.Escape("VECTOR<"));
                    conf_range = regEx.Replace(conf_range, "", 1);
                    regEx = new Regex(Regex.Escape("TUPLE<"));
                    conf_range = regEx.Replace(conf_range, "", 1);
                    regEx = new Regex(Regex.Escape("LIST<"));
                    conf_range = regEx.Replace(conf_range, "", 1);
                }


                // These flags come straight from the driver. RestartNeeded triggers the reboot
                // hint after validation, Debug drives the debug filter, and IdleOnly is copied
                // into each pending change.
                colInfo.RestartNeeded = ct.RESTART_NEEDED;
                colInfo.Debug = ct.DEBUG;
                colInfo.IdleOnly = ct.IDLE_ONLY;
                colInfo.UnitName = ct.UNIT;

              

                try
                {
                    // The type name is the text before the first bracket; for uint16[4][300,10] it
                    // is uint16.
                    colInfo.Type = conf_range.Split('[')[0].Replace(">", "");
                    // Two bracket groups mean an element count followed by the range. For
                    // VECTOR<uint16[4]>[300,10], ItemCount becomes 4. The range text is then
                    // re-read from the unstripped form as the part after the first >, which gives
                    // [300,10].
                    if (conf_range.Contains("]["))
                    {
                        colInfo.ItemCount = (int)Functions.Val(conf_range.Split('[')[1].Split(']')[0]);
                        conf_range = ct.TYPE_RANGE.Split('>')[1];
                    }

                    if (conf_range.Contains("[".ToCharArray()[0]))
                    {
                        if (colInfo.IsList)
                        {
                            // A list's bracket holds its allowed values, so LIST<uint8[0,1,2]>
                            // yields the combo text 0|1|2. Max stays 0, so the type case below
                            // then applies its full default range.
                            var splittedInfoString = conf_range.Split('[')[1].Split(']');
                            colInfo.ComboboxValues = splittedInfoString[0].Split(',').Aggregate("",
                                (current, t) => current + "|" + t).Substring(1);
                        }
                        else
                        {
                            // The first number is the maximum and the optional second one is the
                            // minimum. [300,10] gives Max 300 and Min 10, while [300] leaves Min
                            // at 0. Max is parsed as uint, so a negative first number throws into
                            // the catch below.
                            var colRange = conf_range.Split('[')[1].Split(']')[0];
                            var parts = colRange.Split(',');
                            colInfo.Min = 0;
                            colInfo.Max = uint.Parse(parts[0]);
                            if (parts.Length > 1)
                                colInfo.Min = Convert.ToInt32(parts[1]);
                        }
                    }

                    colInfo.Name = configKey;
                    colInfo.Description = PrinterDriver.GetString(configKey, CultureInfo.CurrentUICulture);
                    if (!KVP.ContainsKey(colInfo.Description)) KVP.Add(colInfo.Description, colInfo.Name);
                    colInfo.Mask = "";
                    // Each case sets the editing style and turns the driver's default bytes into
                    // display text. Numeric masks have one 0 per digit of Max, so Max 300 gives
                    // 000. A type with no case keeps an empty mask and gets no default text.
                    switch (colInfo.Type.ToLower(CultureInfo.InvariantCulture))
                    {
                        // Text-like types are edited through the keyboard. The default bytes are
                        // reversed and read as one unsigned 32-bit number, so they show as a plain
                        // number rather than in dotted form.
                        case "ip":
                            colInfo.Alphanumeric = true;
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('a', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.Default = BitConverter.ToUInt32(((byte[])ct.DEFAULT_VALUE).Reverse().ToArray(), 0).ToString();
                            break;
                        case "mac":
                            colInfo.Alphanumeric = true;
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('a', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.Default = BitConverter.ToUInt32(((byte[])ct.DEFAULT_VALUE).Reverse().ToArray(), 0).ToString();
                            break;
                        // ASCII and UTF-8 defaults show as their decoded text, including any zero
                        // bytes the driver returns.
                        case "ascii":
                            colInfo.Alphanumeric = true;
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('a', Convert.ToInt32(colInfo.Max.ToString().Length));

                            colInfo.Default = System.Text.Encoding.ASCII.GetString((byte[])ct.DEFAULT_VALUE); ;
                            break;
                        case "string":
                        case "utf8":
                            colInfo.Alphanumeric = true;
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('a', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.Default = System.Text.Encoding.UTF8.GetString((byte[])ct.DEFAULT_VALUE);
                            // Vector strings get a 255-character any-character mask in place of
                            // the digit-count mask.
                            if (colInfo.IsVector)
                                colInfo.Mask = new string('C', 255);
                            break;
                        case "uint8":
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('0', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.IsNumeric = true;
                            // Without a range in the description, uint8 takes 0 to 255 and the
                            // mask stays empty. The other integer cases below do the same with
                            // their own limits.
                            if (colInfo.Min == 0 && colInfo.Max == 0)
                            {
                                colInfo.Min = 0;
                                colInfo.Max = 255;
                            }
                            colInfo.Default = ct.DEFAULT_VALUE.ToString();
                            break;
                        case "uint16":
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('0', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.IsNumeric = true;
                            if (colInfo.Min == 0 && colInfo.Max == 0)
                            {
                                colInfo.Min = 0;
                                colInfo.Max = 65535;
                            }
                            // LorveNexPrinterDriver delivers defaults as text, so they are decoded as
                            // UTF-8. Other drivers deliver big-endian binary: {0x01, 0x2C} shows
                            // as "300".
                            colInfo.Default = (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                ? System.Text.Encoding.UTF8.GetString((byte[])ct.DEFAULT_VALUE)
                                : BitConverter.ToUInt16(((byte[])ct.DEFAULT_VALUE).Reverse().ToArray(), 0).ToString();
                            break;
                        // Same scheme as uint16 with four bytes. An entry without a range accepts
                        // 0 to uint.MaxValue.
                        case "uint32":
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('0', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.IsNumeric = true;
                            if (colInfo.Min == 0 && colInfo.Max == 0)
                            {
                                colInfo.Min = 0;
                                colInfo.Max = uint.MaxValue;
                            }

                            colInfo.Default = (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                ? System.Text.Encoding.UTF8.GetString((byte[])ct.DEFAULT_VALUE)
                                : BitConverter.ToUInt32(((byte[])ct.DEFAULT_VALUE).Reverse().ToArray(), 0).ToString();
                            break;
                        case "int8":
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('0', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.IsNumeric = true;
                            if (colInfo.Min == 0 && colInfo.Max == 0)
                            {
                                colInfo.Min = -128;
                                colInfo.Max = 128;
                            }

                            // The first byte is read as signed, so 0xFF shows as -1. A null
                            // default shows 0.
                            colInfo.Default = (ct.DEFAULT_VALUE == null ? 0 : (sbyte)ct.DEFAULT_VALUE[0]).ToString();
                            // The leading # lets the masked editor accept a sign; with Max 100 the
                            // mask becomes #000.
                            if (!colInfo.Mask.StartsWith("#")) colInfo.Mask = "#" + colInfo.Mask;
                            break;
                        case "int16":
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('0', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.IsNumeric = true;
                            if (colInfo.Min == 0 && colInfo.Max == 0)
                            {
                                colInfo.Min = -32768;
                                colInfo.Max = 32767;
                            }
                            colInfo.Default = (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                ? System.Text.Encoding.UTF8.GetString((byte[])ct.DEFAULT_VALUE)
                                : BitConverter.ToInt16(((byte[])ct.DEFAULT_VALUE).Reverse().ToArray(), 0).ToString();

                            if (!colInfo.Mask.StartsWith("#")) colInfo.Mask = "#" + colInfo.Mask;
                            break;
                        case "int32":
                            if (colInfo.Max != 0)
                                colInfo.Mask = new string('0', Convert.ToInt32(colInfo.Max.ToString().Length));
                            colInfo.IsNumeric = true;
                            if (colInfo.Min == 0 && colInfo.Max == 0)
                            {
                                colInfo.Min = int.MinValue;
                                colInfo.Max = int.MaxValue;
                            }
                            colInfo.Default = (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                ? System.Text.Encoding.UTF8.GetString((byte[])ct.DEFAULT_VALUE)
                                : BitConverter.ToInt32(((byte[])ct.DEFAULT_VALUE).Reverse().ToArray(), 0).ToString();
                            if (!colInfo.Mask.StartsWith("#")) colInfo.Mask = "#" + colInfo.Mask;
                            break;
                        case "timespan":
                            colInfo.Mask = "";
                            colInfo.Default = System.Text.Encoding.ASCII.GetString((byte[])ct.DEFAULT_VALUE);
                            break;
                        // The mask is the culture's short date pattern plus time, with each field
                        // replaced by digit slots, so dd.MM.yyyy gives 00.00.0000 00:00:00.
                        // ValidatingType marks the entry for the date check in ValidateInput.
                        case "datetime":
                            colInfo.Mask = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                            colInfo.Mask = colInfo.Mask.Replace("HH", "00");
                            colInfo.Mask = colInfo.Mask.Replace("mm", "00");
                            colInfo.Mask = colInfo.Mask.Replace("ss", "00");
                            colInfo.Mask = colInfo.Mask.Replace("yyyy", "0000");
                            colInfo.Mask = colInfo.Mask.Replace("MM", "00");
                            colInfo.Mask = colInfo.Mask.Replace("dd", "00");
                            colInfo.ValidatingType = typeof(DateTime);
                            colInfo.Default = System.Text.Encoding.ASCII.GetString((byte[])ct.DEFAULT_VALUE);
                            break;
                        // On/off keys are edited through a combo with two choices. A first default
                        // byte of 0 means Off; anything else means On.
                        case "onoff":
                            colInfo.ComboboxValues = "On|Off";
                            colInfo.Default = "On";
                            if (((byte[])ct.DEFAULT_VALUE)[0] == 0) colInfo.Default = "Off";
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure here keeps what was set so far. Name and Description are set late,
                    // so an entry that fails during range parsing has no description and is
                    // missing from KVP.
                    Logger.Log(ex, "", this);
                }
            }
            catch (Exception)
            { }

            // Every path past the range check goes through the unit conversion, so from here on
            // Min and Max are in display units.
            return mm12ToMM(colInfo);
        }

        /// <summary>
        /// Rewrites units that the printer counts in twelfths so the user sees millimetres.
        /// OriginalUnitName keeps the driver's unit, and the flags tell the byte conversions to
        /// rescale.
        /// </summary>
        private EditableListView.strucColumnInfo mm12ToMM(EditableListView.strucColumnInfo columnInfo)
        {
            columnInfo.OriginalUnitName = columnInfo.UnitName;
            if (columnInfo.UnitName == "12/mm")
            {
                columnInfo.UnitName = "mm";
                columnInfo.Mm12ToMm = true;
                // Limits are scaled by 1/12 and truncated: Min 25 becomes 2 and Max 1000 becomes
                // 83.
                columnInfo.Min = (int)(columnInfo.Min * (Convert.ToDouble(1) / 12));
                columnInfo.Max = (uint)(columnInfo.Max * (Convert.ToDouble(1) / 12));
            }
            else if (columnInfo.UnitName == "0.1 bar")
            {
                // For 0.1 bar, only the flag and the unit label change here; the stored numbers
                // are left as read.
                columnInfo.UnitName = "bar";
                columnInfo.Bar10ToBar = true;
            }
            return columnInfo;
        }

        /// <summary>
        /// Returns true only if the array editor was open and has now been folded back. If the
        /// text keyboard was open, the typed text first goes into the selected array row, and all
        /// rows are joined as "5,7" into the text box. The rows are then recorded as a change in
        /// the main row.
        /// </summary>
        private bool HideEditArray()
        {
            if (lvEditArray.Visible)
            {
                // The text box holds the element being typed. It is written back into the selected
                // array row before the rows are joined, so two rows 5 and 7 put 5,7 into the text
                // box.
                if (txtAlphanumeric.Visible && lvEditArray.SelectedItems.Count > 0)
                {
                    if (lvEditArray.SelectedItems.Count > 0)
                        lvEditArray.SelectedItems[0].SubItems[1].Text = txtAlphanumeric.Text;
                    var s = "";
                    foreach (ListViewItem li in lvEditArray.Items)
                        s += "," + li.SubItems[1].Text;
                    txtAlphanumeric.Text = s.Substring(1);
                }

                // Records the joined array as a change of the selected main row. A main row must
                // be selected.
                ApplyEditArray();
                // Restores the apply button's caption and image, which LvEditOnVectorEdit had
                // switched to a back button.
                cmdApply.ControlText = NGResource.StrChange;
                cmdApply.BackImage = Resources._001_06;
                cmdApply.ButtonImage = Resources._001_06;
                HideKeyboard();

                lvEditArray.Visible = false;
                lvEditArray.EditBox.Visible = false;
                lvEditArray.ComboBox.Visible = false;

                lvEdit.Visible = true;
                lvEdit.EditBox.Visible = false;
                lvEdit.ComboBox.Visible = false;
                // After the join, the text box holds the whole vector. With the array list now
                // hidden, PrepareMaskedInput copies it into the main row's value column.
                if (txtAlphanumeric.Visible)
                    PrepareMaskedInput();
				if (this.FormController != null  && this.FormController.Driver != null)
                    this.pbHelp.Visible = this.FormController.Driver.Series == PrinterDriver.PrinterSeries.SLI600;
                if (HideNumpad)
                {
                    touchNumPad1.Visible = false;
                    this.btnResetConfiguration.Visible = false;
                }
                return true;
            }
            else
            {
                // Not in array mode: only the HideNumpad rule is applied, and the caller carries
                // on.
                if (HideNumpad)
                {
                    touchNumPad1.Visible = false;
                    this.btnResetConfiguration.Visible = false;
                }

                return false;
            }
        }

        /// <summary>
        /// Works in stages, and each click does the first stage that applies: fold an open array
        /// editor, commit open keyboard text, or send all pending changes. Only the last stage
        /// talks to the printer, so after editing text or an array the button has to be pressed
        /// again to send.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled for the whole run so a second click cannot start
                // another send. Every return path and the final line enable it again.
                cmdApply.Enabled = false;

                pbPrintheads.Visible = false;
                this.btnChangeAll.Visible = false;
                if (HideEditArray())
                {
                    cmdApply.Enabled = true;
                    return;
                }

                // With the keyboard open, the typed text goes into the selected row and is
                // validated and recorded, without the reboot hint.
                if (PrepareInput())
                {
                    ValidateInput(lvEdit, true, false);
                    lvEdit.Visible = true;
                    cmdApply.Enabled = true;
                    return;
                }

                if (_changedKeys.Count == 0)
                {
                    cmdApply.Enabled = true;
                    return;
                }

                // A change that needs idle mode while the printer prints asks for confirmation
                // first. Declining cancels the whole send and keeps the pending changes; accepting
                // stops printing.
                var idleOnly = _changedKeys.Any(kvp => kvp.Value.IdleOnly);
                if (idleOnly && this.FormController.Driver != null && this.FormController.Driver.PrintMode == PrinterDriver.PrinterMode.print)
                {
                    YesNoMessage yes = new YesNoMessage(NGResource.MsgPrintMode);
                    if (yes.ShowDialog() != DialogResult.Yes)
                    {
                        ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                        cmdApply.Enabled = true;
                        return;
                    }
                    this.FormController.Driver.Stop(false);
                    this.FormController.Driver.SLotAndFormat = "000"+PrinterDriver.NoFormat;
                }

                bool success = true;
                string errors = "";
                // All writes below happen inside one driver transaction. It is committed once
                // after the loop, or early if a later confirmation is declined.
                if (this.FormController.Driver != null) this.FormController.Driver.StartTransaction();

                foreach (var changedKeyValuePair in _changedKeys)
                {
                    try
                    {
                        PrinterDriver.RequestConfiguration(changedKeyValuePair.Key);
                        // This per-key check covers every mode other than idle, not only print.
                        // Declining commits what has been written so far and returns, and every
                        // pending change stays in place.
                        if(changedKeyValuePair.Value.IdleOnly)
                            if (this.FormController.Driver != null && this.FormController.Driver.PrintMode != PrinterDriver.PrinterMode.idle)
                        {
                            YesNoMessage yes = new YesNoMessage(NGResource.MsgPrintMode);
                            if (yes.ShowDialog() != DialogResult.Yes)
                            {
                                ErrorMessage.ShowMessage(NGResource.MsgErrorParameter+errors);
                                if (this.FormController.Driver != null) this.FormController.Driver.CommitTransaction(false);
                                cmdApply.Enabled = true;
                                return;
                            }
                            this.FormController.Driver.Stop(false);
                            this.FormController.Driver.SLotAndFormat = "000" + PrinterDriver.NoFormat;
                        }

                        // Each change is logged with its old and new text before it is written.
                        ac.Controls.LogManager.GetInstance().AppendLogEntry("Change: " + changedKeyValuePair.Value.Name + ": " + changedKeyValuePair.Value.OldValue + " -> " + changedKeyValuePair.Value.NewValue, "AppLog", "Program", true);
                        var newValueBytes = changedKeyValuePair.Value.NewValueBytes;
                        PrinterDriver.PrinterMode printMode = PrinterDriver.PrintMode;
                        // IdleOnly keys are written with the controller switched to idle, then
                        // switched back to the mode read just before. The previous mode is
                        // restored even when it was print.
                        if (changedKeyValuePair.Value.IdleOnly)
                        {
                            this.FormController.ApplyMode(PrinterDriver.PrinterMode.idle, true, true);
                        }
                        var result = PrinterDriver.SetConfiguration(changedKeyValuePair.Value.Name,newValueBytes);
                        if (changedKeyValuePair.Value.IdleOnly)
                            this.FormController.ApplyMode(printMode, true, true);

                        // SetConfiguration returns the value the printer now holds. Any difference
                        // from the bytes sent marks the key as failed and adds its name to the
                        // error text.
                        if (!result.SequenceEqual(changedKeyValuePair.Value.NewValueBytes))
                        {
                            success = false;
                            errors = errors + Environment.NewLine + changedKeyValuePair.Value.Name;
                        }

                        // Some keys drive another key; see SetDependentValue. This runs even when
                        // the main write was reported as failed.
                        SetDependentValue(
                            changedKeyValuePair.Value.Name,
                            newValueBytes,
                            ref success,
                            ref errors);
                    }
                    catch (Exception)
                    {
                        // A throw from any step for this key marks it as failed, and the loop
                        // moves on to the next key.
                        success = false;
                        errors = errors + Environment.NewLine + changedKeyValuePair.Value.Name;
                    }
                }
                if (this.FormController.Driver != null) this.FormController.Driver.CommitTransaction(false);

                // Pending changes are dropped whether or not every write succeeded, so failed keys
                // have to be edited again.
                _changedKeys.Clear();
                if (success)
                {
                    LogManager.GetInstance().AppendLogEntry("Change: success", "AppLog", "Program", true);
                    ShowMsgValueAssumed();
                }
                else
                {
                    ErrorMessage.ShowMessage(NGResource.MsgErrorParameter + errors);
                }

            }
            catch (Exception)
            {
            }
            cmdApply.Enabled = true;
        }

        /// <summary>
        /// Writes values derived from a key that was just written. Only RIBBON_LENGTH has a
        /// follower: its big-endian uint16 value plus 240 goes to RIBBON_PROTECTIVE_LENGTH. The
        /// bytes 0x01 0x2C (300) produce 540, sent as 0x02 0x1C. An echo that does not match adds
        /// the follower's name to the errors.
        /// </summary>
        private void SetDependentValue(string name, byte[] bytes, ref bool success, ref string errors)
        {
            if (name == CONFIGKEY.RIBBON_LENGTH.ToString())
            {
                const string strInsulationKey = "RIBBON_PROTECTIVE_LENGTH";
                var length = (int)Functions.Val(BitConverter.ToUInt16(
                    bytes.Reverse().ToArray(),
                    0).ToString());
                length += 240;
                // A sum above 65535 makes Convert.ToUInt16 throw, and the caller's catch then
                // marks the main key as failed.
                var newValueInsulation = BitConverter.GetBytes(Convert.ToUInt16(length)).Reverse().ToArray();
                var result = PrinterDriver.SetConfiguration(
                    strInsulationKey,
                    newValueInsulation);
                if (!result.SequenceEqual(newValueInsulation))
                {
                    success = false;
                    errors = errors + Environment.NewLine + strInsulationKey;
                }
            }
        }

        /// <summary>
        /// Accepts text that ends in four dot-separated numbers from 0 to 255. GetBytesFromString
        /// also requires exactly four dot-separated parts.
        /// </summary>
        public static bool IsIP(string ip)
        {
            return Regex.IsMatch(ip, @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b");
        }

        /// <summary>
        /// Only upper-case hex digits match, in six pairs separated by colons or hyphens, which may
        /// be mixed. Lower-case input is rejected.
        /// </summary>
        public static bool IsMAC(string mac)
        {
            return Regex.IsMatch(mac, @"^([0-9A-F]{2}[:-]){5}([0-9A-F]{2})$");
        }


        /// <summary>
        /// Reads the text two hex digits at a time, so 0A1B gives 0x0A, 0x1B. A string of odd
        /// length throws on its last single digit.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }


        /// <summary>
        /// Encodes display text as the bytes the driver expects for the entry's type. Numbers are
        /// sent big-endian by reversing BitConverter's output on a little-endian host, except for
        /// LorveNexPrinterDriver, which gets host order. A conversion failure inside the switch
        /// sets invalidCast and returns what was built so far, usually an empty array. A type with
        /// no case returns an empty array without setting the flag.
        /// </summary>
        private byte[] GetBytesFromString(EditableListView.strucColumnInfo colInfo, string valueString, ref bool invalidCast)
        {
            // Millimetre text is turned back into twelfths and rounded half up before encoding:
            // 2.5 becomes 30 and 2.55 becomes 31. Text that is not a number throws from here,
            // before the guarded switch, so invalidCast is not set.
            if (colInfo.Mm12ToMm)
            {
                if (colInfo.IsVector)
                {
                    string _valueString = "";
                    foreach (string part in valueString.Split(','))
                    {
                        double value = float.Parse(part) / (Convert.ToDouble(1) / 12);
                        _valueString += "," + ((int)(value + 0.5)).ToString();
                    }
                    valueString = _valueString.Substring(1);
                }
                else
                {
                    if (valueString.Length > 0)
                    {
                        double value = float.Parse(valueString) / (Convert.ToDouble(1) / 12);
                        valueString = ((int)(value + 0.5)).ToString();
                    }
                    else
                    {
                        // Empty millimetre text is sent as zero.
                        valueString = "0";
                    }
                }
            }

            string confType = colInfo.Type;
            List<byte> _valueBytes = new List<byte>();
            byte[] valueBytes = new byte[0];
            try
            {
                switch (confType.ToLower(CultureInfo.InvariantCulture))
                {
                    case "ip":
                        {
                            try
                            {
                                string[] s = valueString.Split(".".ToCharArray()[0]);
                                if (IsIP(valueString) && s.Length == 4)
                                {
                                    valueBytes = new byte[] { Convert.ToByte(s[0]), Convert.ToByte(s[1]), Convert.ToByte(s[2]), Convert.ToByte(s[3]) };
                                    // For LorveNexPrinterDriver the four octets are sent in
                                    // reverse order, last one first.
                                    if(PrinterDriver.GetType()  == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                        valueBytes = new byte[] { Convert.ToByte(s[3]), Convert.ToByte(s[2]), Convert.ToByte(s[1]), Convert.ToByte(s[0]) };
                                }
                                else
                                {
                                    invalidCast = true;
                                }
                            }
                            catch (Exception)
                            {
                                invalidCast = true;
                            }
                            break;
                        }
                    case "mac":
                        {
                            try
                            {

                                // Besides matching the pattern, the text must be exactly 17
                                // characters long. The separators are then removed, and the twelve
                                // hex digits become six bytes.
                                if (IsMAC(valueString) && valueString.Length == 17)
                                {
                                    valueString = valueString.Replace("-", "").Replace(":", "");
                                    valueBytes = HexStringToByteArray(valueString);
                                }
                                else
                                {
                                    invalidCast = true;
                                }
                            }
                            catch (Exception)
                            {
                                invalidCast = true;
                            }
                            break;
                        }
                    // ASCII text is sent with a terminating zero byte, so ab becomes 0x61 0x62
                    // 0x00.
                    case "ascii":
                        _valueBytes = new List<byte>();
                        _valueBytes.AddRange(System.Text.Encoding.ASCII.GetBytes(valueString));
                        _valueBytes.Add(0); // add 0
                        valueBytes = _valueBytes.ToArray();
                        break;
                    // UTF-8 text also gets a terminating zero, except for list types.
                    case "string":
                    case "utf8":
                        _valueBytes = new List<byte>();
                        _valueBytes.AddRange(System.Text.Encoding.UTF8.GetBytes(valueString));
                        if(!colInfo.IsList)
                        _valueBytes.Add(0); // add 0
                        valueBytes = _valueBytes.ToArray();
                        break;
                    // Vector elements are comma-separated and each must fit in a byte. 5,7 gives
                    // 0x05 0x07, while 256 throws and sets invalidCast.
                    case "uint8":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {
                                _valueBytes.Add(Convert.ToByte(s));
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            valueBytes = new byte[] { Convert.ToByte(valueString) };
                        }
                        break;
                    // Floating-point values use their IEEE 754 bytes, reversed except for
                    // LorveNexPrinterDriver. Each vector element adds four bytes, or eight for
                    // double.
                    case "float":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {
                                var unis = BitConverter.GetBytes(Convert.ToSingle(s)).Reverse();
                                if(PrinterDriver.GetType()  == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                    unis = BitConverter.GetBytes(Convert.ToSingle(s));
                                _valueBytes.AddRange(unis);
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToSingle(valueString)).Reverse().ToArray();
                            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                valueBytes = BitConverter.GetBytes(Convert.ToSingle(valueString)).ToArray();
                        }
                        break;
                    case "double":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {
                                var unis = BitConverter.GetBytes(Convert.ToDouble(s)).Reverse();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                    unis = BitConverter.GetBytes(Convert.ToDouble(s));
                                _valueBytes.AddRange(unis);
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToDouble(valueString)).Reverse().ToArray();
                            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                valueBytes = BitConverter.GetBytes(Convert.ToDouble(valueString)).ToArray();
                        }
                        break;
                    case "uint16":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {
                                var unis = BitConverter.GetBytes(Convert.ToUInt16(s)).Reverse();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                    unis = BitConverter.GetBytes(Convert.ToUInt16(s));
                                _valueBytes.AddRange(unis);
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            // The reversed array is the big-endian wire form. LorveNexPrinterDriver
                            // receives host order instead, so the reverse is dropped for that
                            // driver only.
                            valueBytes = BitConverter.GetBytes(Convert.ToUInt16(valueString)).Reverse().ToArray();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            valueBytes = BitConverter.GetBytes(Convert.ToUInt16(valueString)).ToArray();
                        }
                        break;
                    // uint16, uint32, int16 and int32 all follow one scheme: GetBytes in host
                    // order, reversed except for LorveNexPrinterDriver. For example, -2 as int16
                    // becomes 0xFF 0xFE, and each vector element adds its fixed width.
                    case "uint32":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {
                                var unis = BitConverter.GetBytes(Convert.ToUInt32(s)).Reverse();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                    unis = BitConverter.GetBytes(Convert.ToUInt32(s));
                                _valueBytes.AddRange(unis);
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToUInt32(valueString)).Reverse().ToArray();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            valueBytes = BitConverter.GetBytes(Convert.ToUInt32(valueString)).ToArray();
                        }
                        break;
                    // A signed byte is stored as its two's-complement byte, so -1 becomes 0xFF.
                    // Vector text is not split for this type.
                    case "int8":
                        valueBytes = new byte[] { (byte)Convert.ToSByte(valueString) };
                        break;
                    case "int16":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {
                                var unis = BitConverter.GetBytes(Convert.ToInt16(s)).Reverse();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                    unis = BitConverter.GetBytes(Convert.ToInt16(s));
                                _valueBytes.AddRange(unis);
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToInt16(valueString)).Reverse().ToArray();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            valueBytes = BitConverter.GetBytes(Convert.ToInt16(valueString)).ToArray();
                        }
                        break;
                    case "int32":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {

                                var unis = BitConverter.GetBytes(Convert.ToInt32(s)).Reverse();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                    unis = BitConverter.GetBytes(Convert.ToInt32(s));
                                _valueBytes.AddRange(unis);
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToInt32(valueString)).Reverse().ToArray();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            valueBytes = BitConverter.GetBytes(Convert.ToInt32(valueString)).ToArray();
                        }
                        break;
                    // Timespan text is sent as plain ASCII with no terminating zero.
                    case "timespan":
                        valueBytes = System.Text.Encoding.ASCII.GetBytes(valueString);
                        break;
                    // The displayed date, in the culture's short date pattern plus time, is parsed
                    // and re-formatted using the entry's unit text as the format string, then sent
                    // as ASCII. With no unit nothing is sent. Text that does not match the pattern
                    // throws and sets invalidCast.
                    case "datetime":
                        if (colInfo.UnitName != null)
                        {
                            string longPattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern +
                            " HH:mm:ss";
                            DateTime dt = DateTime.ParseExact(valueString, longPattern, CultureInfo.InvariantCulture);
                            string str = dt.ToString(colInfo.UnitName);
                            valueBytes = System.Text.Encoding.ASCII.GetBytes(str);
                        }
                        break;
                    // On, in any letter case, becomes 1, and every other text becomes 0, so
                    // On,Off,On gives 1,0,1.
                    case "onoff":
                        if (colInfo.IsVector)
                        {
                            _valueBytes = new List<byte>();
                            var valueBytesRange = valueString.Split(',');
                            foreach (string s in valueBytesRange)
                            {
                                valueBytes = new byte[1];
                                if (s.ToLower(CultureInfo.InvariantCulture) == "on") valueBytes = new byte[] { 1 };
                                _valueBytes.AddRange(valueBytes);
                            }
                            valueBytes = _valueBytes.ToArray();
                        }
                        else
                        {
                            valueBytes = new byte[1];
                            if (valueString.ToLower(CultureInfo.InvariantCulture) == "on") valueBytes = new byte[] { 1 };
                        }
                        break;
                }

            }
            catch (Exception)
            {
                invalidCast = true;
            }
            return valueBytes;
        }

        /// <summary>
        /// Decodes a stored value into the text shown in the list; it is the mirror of
        /// GetBytesFromString. An empty array gives empty text for every type. Vector types are
        /// shown comma-separated, with the same byte order rules per driver as on the write side.
        /// </summary>
        private string GetStringFromBytes(EditableListView.strucColumnInfo colInfo, byte[] valueBytes)
        {
            if (valueBytes.Length == 0)
                return "";
            string confType = colInfo.Type;
            string retString = "";
            char tmp;

            switch (confType.ToLower(CultureInfo.InvariantCulture))
            {
                // Four bytes show as a.b.c.d in their stored order.
                case "ip":
                    for (int i = 0; i < valueBytes.Length / 4; i++)
                    {
                        byte b1 = valueBytes[i * 4];
                        byte b2 = valueBytes[i * 4 + 1];
                        byte b3 = valueBytes[i * 4 + 2];
                        byte b4 = valueBytes[i * 4 + 3];
                        retString = b1 + "." + b2 + "." + b3 + "." + b4;
                    }
                    break;
                // Each byte becomes two upper-case hex digits joined by colons, so six bytes give
                // the 17-character form that IsMAC accepts.
                case "mac":
                    var valueBytesSplit = valueBytes;
                    for (int i = 0; i < valueBytesSplit.Length; i++)
                    {
                        var valueByteSplit = valueBytesSplit[i];
                        retString += (":" + Convert.ToString(valueByteSplit, 16).PadLeft(2, "0".ToCharArray()[0]));
                    }
                    if (retString.Length > 1) retString = retString.Substring(1).ToUpper();
                    break;
                case "ascii":
                    retString = System.Text.Encoding.ASCII.GetString(valueBytes);
                    break;
                // For vectors each zero byte becomes a comma, so elements written with their own
                // terminators read back joined by commas.
                case "string":
                case "utf8":
                    tmp = '\0';
                    retString = colInfo.IsVector ? System.Text.Encoding.UTF8.GetString(valueBytes).Replace(tmp.ToString(), ",") : System.Text.Encoding.UTF8.GetString(valueBytes);
                    break;
                // Each byte is one element, so 0x05 0x07 shows as 5,7. A scalar reads only the
                // first byte.
                case "uint8":
                    if (colInfo.IsVector)
                    {
                        foreach (byte b in valueBytes)
                        {
                            retString = retString + "," + b.ToString();
                        }
                        retString = retString.Substring(1);
                    }
                    else
                    {
                        retString = valueBytes[0].ToString();
                    }
                    break;
                // Pairs are read big-endian, or as stored for LorveNexPrinterDriver. An odd
                // trailing byte is ignored.
                case "uint16":
                    if (colInfo.IsVector)
                    {
                        for (int i = 0; i < valueBytes.Length / 2; i++)
                        {
                            var valueByte_1 = valueBytes[i * 2];
                            var valueByte_2 = valueBytes[i * 2 + 1];
                            var UInt16 = BitConverter.ToUInt16(new byte[2] { valueByte_2, valueByte_1 }, 0);
                            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                UInt16 = BitConverter.ToUInt16(new byte[2] { valueByte_1, valueByte_2 }, 0);
                            retString = retString + "," + UInt16.ToString();
                        }
                        retString = retString.Substring(1);
                    }
                    else
                    {
                        // This is the mirror of the big-endian write. The bytes are reversed back
                        // to host order before BitConverter reads them, so {0x01, 0x2C} shows as
                        // 300 on non-LorveNex drivers.
                        retString = BitConverter.ToUInt16(valueBytes.Reverse().ToArray(), 0).ToString();
                        if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            retString = BitConverter.ToUInt16(valueBytes.ToArray(), 0).ToString();
                    }
                    break;
                // Four-byte floats are reversed before reading, except for LorveNexPrinterDriver.
                case "float":
                    if (colInfo.IsVector)
                    {
                        for (int i = 0; i < valueBytes.Length / 4; i++)
                        {
                            var valueByte_1 = valueBytes[i * 4];
                            var valueByte_2 = valueBytes[i * 4 + 1];
                            var valueByte_3 = valueBytes[i * 4 + 2];
                            var valueByte_4 = valueBytes[i * 4 + 3];
                            var UInt16 = BitConverter.ToSingle(new byte[4] { valueByte_4, valueByte_3, valueByte_2, valueByte_1 }, 0);
                            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                UInt16 = BitConverter.ToSingle(new byte[4] { valueByte_1, valueByte_2, valueByte_3, valueByte_4 }, 0);
                            retString = retString + "," + UInt16.ToString();
                        }
                        retString = retString.Substring(1);
                    }
                    else
                    {
                        retString = BitConverter.ToSingle(valueBytes.Reverse().ToArray(), 0).ToString();
                        if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            retString = BitConverter.ToSingle(valueBytes.ToArray(), 0).ToString();
                    }
                    break;
                case "uint32":
                    if (colInfo.IsVector)
                    {
                        // Each element is four bytes, assembled in reverse for big-endian drivers
                        // and as-is for LorveNexPrinterDriver. Trailing bytes that do not fill four
                        // are ignored.
                        for (int i = 0; i < valueBytes.Length / 4; i++)
                        {
                            var valueByte_1 = valueBytes[i * 4];
                            var valueByte_2 = valueBytes[i * 4 + 1];
                            var valueByte_3 = valueBytes[i * 4 + 2];
                            var valueByte_4 = valueBytes[i * 4 + 3];
                            var UInt32 = BitConverter.ToUInt32(new byte[4] { valueByte_4, valueByte_3, valueByte_2, valueByte_1 }, 0);
                            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                UInt32 = BitConverter.ToUInt32(new byte[4] { valueByte_1, valueByte_2, valueByte_3, valueByte_4 }, 0);
                            retString = retString + "," + UInt32.ToString();
                        }
                        retString = retString.Substring(1);
                    }
                    else
                    {
                        retString = BitConverter.ToUInt32(valueBytes.Reverse().ToArray(), 0).ToString();
                        if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            retString = BitConverter.ToUInt32(valueBytes.ToArray(), 0).ToString();
                    }
                    break;
                // Eight bytes per double element; a trailing partial chunk is ignored.
                case "double":
                    if (colInfo.IsVector)
                    {
                        for (int i = 0; i < valueBytes.Length / 8; i++)
                        {
                            var chunk = valueBytes.Skip(i * 8).Take(8).ToArray();
                            var UInt32 = BitConverter.ToDouble(chunk.Reverse().ToArray(), 0);
                            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                UInt32 = BitConverter.ToDouble(chunk, 0);
                            retString = retString + "," + UInt32.ToString();
                        }
                        retString = retString.Substring(1);
                    }
                    else
                    {
                        retString = BitConverter.ToDouble(valueBytes.Reverse().ToArray(), 0).ToString();
                        if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            retString = BitConverter.ToDouble(valueBytes.ToArray(), 0).ToString();
                    }
                    break;
                // Only the first byte is read, as a signed value.
                case "int8":
                    retString = ((sbyte)valueBytes[0]).ToString();
                    break;
                case "int16":
                    if (colInfo.IsVector)
                    {
                        for (int i = 0; i < valueBytes.Length / 2; i++)
                        {

                            var valueByte_1 = valueBytes[i * 2];
                            var valueByte_2 = valueBytes[i * 2 + 1];
                            var UInt32 = BitConverter.ToInt16(new byte[2] { valueByte_2, valueByte_1 }, 0);
                            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                                UInt32 = BitConverter.ToInt16(new byte[2] { valueByte_1, valueByte_2 }, 0);
                            retString = retString + "," + UInt32.ToString();
                        }
                        retString = retString.Substring(1);
                    }
                    else
                    {
                        retString = BitConverter.ToInt16(valueBytes.Reverse().ToArray(), 0).ToString();
                        if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            retString = BitConverter.ToInt16(valueBytes.ToArray(), 0).ToString();
                    }
                    break;
                // int32 has no vector branch and is always read as a single value.
                case "int32":
                    retString = BitConverter.ToInt32(valueBytes.Reverse().ToArray(), 0).ToString();
                                if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
                            retString = BitConverter.ToInt32(valueBytes.ToArray(), 0).ToString();
                    break;
                case "timespan":
                    retString = System.Text.Encoding.ASCII.GetString(valueBytes);
                    break;
                // The stored ASCII text is parsed using the unit text as its format and shown in
                // the culture's short date pattern plus time. With no unit the text stays empty.
                case "datetime":
                    retString = "";
                    if (colInfo.UnitName != null)
                    {
                        retString = DateTime.ParseExact(
                            System.Text.Encoding.ASCII.GetString(valueBytes),
                            colInfo.UnitName,
                            CultureInfo.InvariantCulture).ToString(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss");
                    }
                    break;
                // Each byte shows as On unless it is zero.
                case "onoff":
                    if (colInfo.IsVector)
                    {
                        foreach (byte b in valueBytes)
                        {
                            var sBit = "On";
                            if (b == 0) sBit = "Off";
                            retString = retString + "," + sBit;
                        }
                        if (retString.Length > 1) retString = retString.Substring(1);
                    }
                    else
                    {
                        retString = "On";
                        if (valueBytes.Length == 0 || valueBytes[0] == 0) retString = "Off";
                    }
                    break;
            }
            // Twelfths are shown as whole millimetres, rounded half away from zero: 30 shows as 3,
            // -30 as -3, and the vector 24,36 as 2,3. The sign is removed before rounding and put
            // back afterwards, so both signs round the same way.
            if (colInfo.Mm12ToMm)
            {
                bool negative = retString.StartsWith("-");
                if (negative) retString = retString.Substring(1);
                if (colInfo.IsVector)
                {
                    string _retString = "";
                    var parts = retString.Split(',');
                    foreach (string part in parts)
                        _retString += "," + ((int)(Functions.Val(part) * (Convert.ToDouble(1) / 12) + 0.5)).ToString();
                    retString = _retString.Substring(1);
                }
                else
                {
                    retString = ((int)(Functions.Val(retString) * (Convert.ToDouble(1) / 12) + 0.5)).ToString();
                }
                if (negative) retString = "-" + retString;
            }
            return retString;
        }

        /// <summary>
        /// Returns false when the keyboard is hidden, so cmdApply_Click moves on to its next stage.
        /// Otherwise the typed text is written into the current row, the keyboard is closed, and
        /// apply stays enabled only if the list has rows.
        /// </summary>
        private bool PrepareInput()
        {
            if (!touchKeyboard1.Visible) return false;
            PrepareMaskedInput();
            cmdApply.Enabled = lvEdit.Items.Count > 0;
            return true;
        }

        /// <summary>
        /// Fills lvEdit with one row per entry whose Type is set: description, decoded value and
        /// unit, with the raw bytes in the row's Tag. A failure on one entry is logged and that row
        /// is left out. Always returns true.
        /// </summary>
        private bool GetPrinterConfig(NGBackup ngbackup = null)
        {
            // The driver's configuration cache is started for these reads and stopped after the
            // loop.
            PrinterDriver.StartConfigCache();
            lvEdit.Items.Clear();
            foreach (EditableListView.strucColumnInfo entry in lvEdit.InputVariables)
            {
                if (entry.Type == null)
                    continue;
                try
                {
                    ListViewItem li = new ListViewItem { Text = entry.Description };
                    byte[] binaryValue = new byte[0];
                    // With a backup, the value is decoded from base64 text in the backup's
                    // parameters instead of being read from the printer.
                    if (ngbackup == null)
                        binaryValue = PrinterDriver.RequestConfiguration(entry.Name);
                    else
                    {
                        foreach (var parameter in ngbackup.Parameters)
                        {
                            if(PrinterDriver.RequestConfigurationKeys(ActiveConfigurationsKeys).Any(configKey => parameter.Key == entry.Name ))
                                if (parameter.Value != null)
                            {
                                var memoryStream = parameter.Value.ToCharArray();
                                binaryValue = Convert.FromBase64CharArray(memoryStream, 0, memoryStream.Length);
                            }
                        }
                    }

                    // Tag keeps the bytes as they were read. ValidateInput restores the row from
                    // them after an error, and its change record takes the old value from them.
                    li.Tag = binaryValue;
                    string stringValue = GetStringFromBytes(entry, binaryValue);
                    ListViewItem.ListViewSubItem si = new ListViewItem.ListViewSubItem(li, stringValue);
                    li.SubItems.Add(si);
                    li.SubItems.Add(entry.UnitName);
                    lvEdit.Items.Add(li);

                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "",this);
                }

            }
            PrinterDriver.StopConfigCache();
            return true;
        }

        private bool CheckInput(string s, EditableListView.strucColumnInfo colInfo)
        {
            return true;
        }

        /// <summary>
        /// Checks the row currently being edited in listView (its LI) against that row's entry.
        /// Dates must parse, and numbers must lie in range or among the list's values. Other types,
        /// when fillChangedKeys is set, are encoded and recorded in _changedKeys. On any error the
        /// row's text is reset from its Tag; otherwise the reboot hint appears when needed and
        /// allowed. Exceptions, such as non-numeric text in a numeric row, end the check silently.
        /// </summary>
        private void ValidateInput(EditableListView listView, bool fillChangedKeys = false, bool showRestartIfNeeded = true)
        {
            foreach (EditableListView.strucColumnInfo entry in listView.InputVariables)
            {
                try
                {
                    if (entry.Type == null) 
                    {
                    continue;
                    }

                    bool errorDetected = false;
                    // The entry is found by matching its description with the edited row's text,
                    // so only one entry is checked per call.
                    if (entry.Description == listView.LI.Text)
                    {
                        // The text is parsed against the current culture's short date pattern plus
                        // HH:mm:ss.
                        if (entry.ValidatingType == typeof(DateTime))
                        {
                            string longPattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                            DateTime dt;
                            if (!DateTime.TryParseExact(listView.SelectedItems[0].SubItems[1].Text, longPattern, Thread.CurrentThread.CurrentCulture, DateTimeStyles.None, out dt))
                            {
                                WarningMessage.ShowMessage(NGResource.MsgErrorParameter);
                                errorDetected = true;
                            }
                        }
                        else if (entry.IsNumeric)
                        {
                            // Numeric entries are never recorded here; ApplyEdit records their
                            // changes after validation.
                            if (listView.SelectedItems.Count > 0)
                            {
                                var selectedItem = int.Parse(listView.SelectedItems[0].SubItems[1].Text);
                                if (entry.IsList)
                                {
                                    // For list types the number must appear in the combo value
                                    // text. The message then shows that text in place of the
                                    // range.
                                    if (!entry.ComboboxValues.Contains(selectedItem.ToString(CultureInfo.InvariantCulture)))
                                    {
                                        var s = NGResource.MsgOutOfRange.Replace("%1", "");
                                        s = s.Replace("%2", entry.ComboboxValues);
                                        s = s.Replace("%3", entry.UnitName);
                                        WarningMessage.ShowMessage(s);
                                        errorDetected = true;

                                    }
                                }
                                else
                                {
                                    // For a value of 300 with Min 10 and Max 250, the message
                                    // shows 10, 250 and the unit.
                                    if (selectedItem > entry.Max || selectedItem < entry.Min)
                                    {
                                        string s = NGResource.MsgOutOfRange
                                            .Replace("%1", entry.Min.ToString())
                                            .Replace("%2", entry.Max.ToString())
                                            .Replace("%3", entry.UnitName);
                                        WarningMessage.ShowMessage(s);
                                        errorDetected = true;
                                    }
                                }
                            }
                            if (!errorDetected) errorDetected = HasInvalidDelaySettings();
                        }
                        else if (fillChangedKeys)
                        {
                            // The key name comes from KVP using the main list's selected row, so
                            // this branch needs a selected row in lvEdit.
                            strucChangedKeys keyPair = new strucChangedKeys
                            { 
                                Name = KVP[lvEdit.SelectedItems[0].Text],
                                NewValue = lvEdit.SelectedItems[0].SubItems[1].Text,
                                IdleOnly = entry.IdleOnly,
                                OldValue = GetStringFromBytes(entry, (byte[])lvEdit.SelectedItems[0].Tag),
                                NewValueBytes = GetBytesFromString(entry, lvEdit.SelectedItems[0].SubItems[1].Text, ref errorDetected),
                            };
                            // An encoding failure shows the rejected text and leaves any earlier
                            // pending change for the key untouched.
                            if (errorDetected)
                            {
                                var msg = NGResource.StrChangeValues + ": " + lvEdit.SelectedItems[0].SubItems[1].Text;
                               WarningMessage.ShowMessage(msg);
                           }
                            else if (!_changedKeys.ContainsKey(keyPair.Name))
                                _changedKeys.Add(keyPair.Name, keyPair);
                            else
                                _changedKeys[keyPair.Name] = keyPair;

                        }
                        // Main-list rows hold the original bytes in Tag, which are decoded. Array
                        // rows hold the original element text, which is used as is.
                        if (errorDetected)
                        {
                            var value = listView.SelectedItems[0].Tag;
                            string strValue = value.ToString();
                            if (value.GetType() == typeof(byte[]))
                                strValue = GetStringFromBytes(entry, (byte[])value);
                            listView.SelectedItems[0].SubItems[1].Text = strValue;
                        }
                        else
                        {
                            // The reboot hint appears after every successful check of a key marked
                            // RestartNeeded, even when the value did not change.
                            if (entry.RestartNeeded & showRestartIfNeeded) WarningMessage.ShowMessage(NGResource.StrMsgReboot);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private bool HasInvalidDelaySettings()
        {
            if (_changedKeys.ContainsKey("IM_FORWARD_HEAD_SPEED") ||
                _changedKeys.ContainsKey("DELAY_STAGGERED_PRINTHEAD_ACTIVATION") ||
                _changedKeys.ContainsKey("DELAY_CARRIAGE_MOVE_RETURN"))
            {
            }
            return false;
        }

        private void txtAlphanumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Copies the text box into the value column of the selected row of whichever list is
        /// active. It then closes the keyboard and shows that list again.
        /// </summary>
        private void PrepareMaskedInput()
        {
            if (lvEditArray.Visible)
            {
                if (lvEditArray.SelectedItems.Count > 0)
                    lvEditArray.SelectedItems[0].SubItems[1].Text = txtAlphanumeric.Text;
                HideKeyboard();
                lvEditArray.Visible = true;
            }
            else
            {
                if (lvEdit.SelectedItems.Count > 0)
                    lvEdit.SelectedItems[0].SubItems[1].Text = txtAlphanumeric.Text;
                HideKeyboard();
                lvEdit.Visible = true;
            }
        }

        private void touchNumPad1_OnTouchPadEnter(string output)
        {
            TouchKeyboard.SendKeys(output);
        }

        /// <summary>
        /// Shows the selected key's name, its default value decoded through the key's column
        /// description, its unit, and the translated info_ text for the key. Failures are logged
        /// and leave the label empty.
        /// </summary>
        private void lvEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblConfigKeyDescription.Text = "";
            if (lvEdit.SelectedItems.Count <= 0) return;
            try
            {
                var confKey = KVP[lvEdit.SelectedItems[0].SubItems[0].Text];
                var colInfo = GetColumnInfo(confKey);
                var valueBytes = PrinterDriver.RequestConfigurationDefaultValue(confKey);
                lblConfigKeyDescription.Text = 
                    confKey + Environment.NewLine + "Default: " +
                    GetStringFromBytes(colInfo, valueBytes) + " " + colInfo.UnitName + Environment.NewLine + Environment.NewLine +
                    PrinterDriver.GetString("info_" + confKey, CultureInfo.CurrentUICulture);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "Configurationpanel", "");
            }
        }

        /// <summary>
        /// Resets the selected row to the printer's default after confirmation. Nothing is written
        /// to the printer here: the row text is replaced and passed through the editor's lost-focus
        /// path, which validates it and records it in _changedKeys for the next apply. A row
        /// already showing the default text gets no prompt.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvEdit.SelectedItems.Count <= 0)
                    return;
                if (KVP != null && KVP.ContainsKey(lvEdit.SelectedItems[0].SubItems[0].Text))
                {
                    var confKey = KVP[lvEdit.SelectedItems[0].SubItems[0].Text];
                    var colInfo = GetColumnInfo(confKey);
                    var oldValue = lvEdit.SelectedItems[0].SubItems[1].Text;
                    var newValue = GetStringFromBytes(GetColumnInfo(confKey), PrinterDriver.RequestConfigurationDefaultValue(confKey));
                    if (newValue != oldValue)
                    {
                        byte[] valueBytes = PrinterDriver.RequestConfigurationDefaultValue(confKey);
                        YesNoCancelMessage message = new YesNoCancelMessage(NGResource.StrRestore + " " + confKey + Environment.NewLine + oldValue + " -> " + GetStringFromBytes(colInfo, valueBytes)+" "+colInfo.UnitName + "?",
                            NGResource.StrYes, NGResource.StrNo) { MdiParent = null };
                        DialogResult result = message.ShowDialog();
                        if (result != DialogResult.Yes) return;
                        // The selection can change while the dialog is open, so it is checked
                        // again before the row is written.
                        if (lvEdit.SelectedItems.Count <= 0) return;
                        lvEdit.SelectedItems[0].SubItems[1].Text = newValue;
                        lvEdit_Editbox_LostFocus(this, null);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter (13) or Escape (27) closes the keyboard and keeps the array list on screen.
        /// </summary>
        private void lvEditArray_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 || e.KeyChar == 27)
            {
                HideKeyboard();
                lvEditArray.Visible = true;
            }
        }

        /// <summary>
        /// Calls the driver directly; nothing in the list changes.
        /// </summary>
        private void cmdRibbonSpool_Click(object sender, EventArgs e)
        {
            PrinterDriver.RibbonClear();
        }

        /// <summary>
        /// Writes the default value of every configuration key straight to the printer, except a
        /// fixed set of network, time and print-head keys. It bypasses the list and _changedKeys.
        /// While printing, it first asks to stop; a second question then confirms the reset. The
        /// list is not reloaded afterwards.
        /// </summary>
        private void btnResetConfiguration_Click(object sender, EventArgs e)
        {
			if (this.FormController.Driver != null && this.FormController.Driver.PrintMode == PrinterDriver.PrinterMode.print)
            {
                YesNoMessage yes = new YesNoMessage(NGResource.MsgPrintMode);
                if (yes.ShowDialog() == DialogResult.Yes)
                {
					this.FormController.Driver.Stop(false);
					this.FormController.Driver.SLotAndFormat = "000" + PrinterDriver.NoFormat;
                }
                else
                {
                    return;
                }
            }

            YesNoMessage yes2 = new YesNoMessage(NGResource.StrReset + Environment.NewLine + NGResource.StrResetDefaults);
            if (yes2.ShowDialog() != DialogResult.Yes)
                return;
            var waitMessage = new WaitMessage(NGResource.StrPleaseWait, false);
            waitMessage.Show();
            waitMessage.Refresh();
            waitMessage.TopMost = true;
            System.Windows.Forms.Application.DoEvents();
            // Printing is stopped unconditionally before the writes, even when the printer was not
            // printing.
            PrinterDriver.Stop(false);
            var keys = PrinterDriver.RequestConfigurationKeys();
            foreach (string key in keys)
            {
                try
                {
                    switch (key)
                    {
                        case "DATETIME_UTC":
                            break;
                        case "TIMEZONE_OFFSET":
                            break;
                        case "TPH_RESISTANCE":
                            break;
						case "TPH_USERMASK":
							break;
						case "NETWORK_MAC_ID":
                            break;
                        case "RIBBON_USE":
                            break;
                        case "TPH_ASSEMBLY_DISTANCE":
                            break;
                        case "NETWORK_SUBNET_MASK":
                            break;
                        case "NETWORK_GATEWAY":
                            break;
                        case "NETWORK_PORT":
                            break;
                        case "NETWORK_IP":
                            break;
                        case "TPH_APPLIED_POWER_FOR_LEVELS":
                            break;
                        default:
                            // A failure on one key is logged below and the loop continues, so one
                            // bad key does not stop the others.
                            if (key == "") break;
                            var parameters = PrinterDriver.RequestConfigurationDefaultValue(key);
                            PrinterDriver.SetConfiguration(key,parameters); //Binary values
                        break;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "",this);
                }
            }
            // All the writes are committed together at the end.
            PrinterDriver.CommitTransaction(true);
            waitMessage.Close();
            InfoMessage.ShowMessage(NGResource.StrRestoreSuccess, AppConfig.GetInstance.Service);
        }

        /// <summary>
        /// Toggles the picture over the main list, placed 10 pixels in from the left and 40 down,
        /// and shrunk by 100 in width and 40 in height so the list's edges stay visible. A click on
        /// the picture hides it again.
        /// </summary>
        private void pbHelp_Click(object sender, EventArgs e)
        {
            pbPrintheads.Bounds = lvEdit.Bounds;
            pbPrintheads.Height = pbPrintheads.Height - 40;
            pbPrintheads.Width = pbPrintheads.Width - 100;
            pbPrintheads.Visible = !pbPrintheads.Visible;
            pbPrintheads.Top = lvEdit.Top + 40;
            pbPrintheads.Left = lvEdit.Left + 10;
            pbPrintheads.BringToFront();

        }

        private void pbPrintheads_Click(object sender, EventArgs e)
        {
            pbPrintheads.Visible = false;
        }

        /// <summary>
        /// Inverts each array row's On/Off value, but a row whose position has a zero byte, or no
        /// byte, in the device's head mask is set to Off. If any row holds something other than On
        /// or Off, the mask is not read and every row becomes Off. Rows On, Off, Off with mask 1,
        /// 1, 0 become Off, On, Off. Only the array rows change here; the change is recorded when
        /// the array is folded.
        /// </summary>
        private void pbChangeAll_Click(object sender, EventArgs e)
        {
            var isOn = true;
            foreach (ListViewItem li in lvEditArray.Items)
            {
                if (li.SubItems.Count > 1)
                {
                    if (li.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) == "on" ||
                        li.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) == "off")
                    {
                    }
                    else
                    {
                        isOn = false;
                    }
                }
            }

            var isActive = new byte[0];
            if (isOn)
                isActive = PrinterDriver.RequestDeviceConfiguration(Quavedex.APCAPI.APCAPI.DEVICEINFOKEY.HEADMASK.ToString(),true);
            string off = "Off";
            string on = "On";
            string usedChangeToValue = "";
            int i = 0;
            foreach (ListViewItem li in lvEditArray.Items)
            {
                if (li.SubItems.Count > 1)
                {
                    usedChangeToValue = li.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) == "on" ? off : on;
                    if (isActive.Length <= i || isActive[i] == 0 || usedChangeToValue == "")
                        usedChangeToValue = off;
                    li.SubItems[1].Text = usedChangeToValue;
                    i++;
                }
            }
        }

        /// <summary>
        /// Makes every category button selectable, clears their selection, and marks only btn as
        /// selected.
        /// </summary>
        private void SelectButton(FlexButton btn)
        {
            this.btnCategory_All.IsSelectable = true;
            this.btnCategory_All.IsSelected = false;
            this.btnCategory_Machine.IsSelected = false;
            this.btnCategory_Machine.IsSelectable = true;
            this.btnCategory_Label.IsSelectable = true;
            this.btnCategory_Label.IsSelected = false;
            this.btnCategory_Service.IsSelectable = true;
            this.btnCategory_Service.IsSelected = false;
            this.btnCategory_Communication.IsSelectable = true;
            this.btnCategory_Communication.IsSelected = false;
            btn.IsSelected = true;
        }

        /// <summary>
        /// Each category button selects itself, reloads the list for its category, and then shows
        /// the four category buttons and hides All.
        /// </summary>
        private void btnCategory_Machine_Click(object sender, EventArgs e)
        {
            SelectButton(btnCategory_Machine);
            Initialize(null, ac.NGLibrary.PrinterDriver.ConfigurationCategory.Machine);
            ShowAllbuttons();
        }

        private void btnCategory_Label_Click(object sender, EventArgs e)
        {
            SelectButton(btnCategory_Label);
            Initialize(null, ac.NGLibrary.PrinterDriver.ConfigurationCategory.Label);
            ShowAllbuttons();
        }

        private void btnCategory_Service_Click(object sender, EventArgs e)
        {
            SelectButton(btnCategory_Service);
            Initialize(null, ac.NGLibrary.PrinterDriver.ConfigurationCategory.Service);
            ShowAllbuttons();
        }

        private void btnCategory_Communication_Click(object sender, EventArgs e)
        {
            SelectButton(btnCategory_Communication);
            Initialize(null, ac.NGLibrary.PrinterDriver.ConfigurationCategory.Communication);
            ShowAllbuttons();
        }

        /// <summary>
        /// Both states reload the All category; Initialize reads the check box to decide whether
        /// debug keys are listed.
        /// </summary>
        private void chkShowDebug_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowDebug.Checked)
            {
                btnCategory_All_Click(this, null);
                Initialize(null, ac.NGLibrary.PrinterDriver.ConfigurationCategory.All);
            }
            else
            {
                btnCategory_All_Click(this, null);
                Initialize(null, ac.NGLibrary.PrinterDriver.ConfigurationCategory.All);
            }
        }

        private void btnCategory_All_Click(object sender, EventArgs e)
        {
            SelectButton(btnCategory_All);
            Initialize(null, ac.NGLibrary.PrinterDriver.ConfigurationCategory.All);
            ShowAllbuttons(false);
        }

        /// <summary>
        /// Shows either the four category buttons or the All button, never both.
        /// </summary>
        private void ShowAllbuttons(bool show = true)
        {
            this.btnCategory_All.Visible = !show;
            this.btnCategory_Machine.Visible = show;
            this.btnCategory_Label.Visible = show;
            this.btnCategory_Service.Visible = show;
            this.btnCategory_Communication.Visible = show;
        }
        #endregion

        #endregion

        #region lvEdit

        /// <summary>
        /// Removing each handler before adding it keeps exactly one subscription per handler,
        /// however often this is called.
        /// </summary>
        private void AddHandlers_LvEdit()
        {
            lvEdit.OnVectorEdit -= LvEditOnVectorEdit;
            lvEdit.OnVectorEdit += LvEditOnVectorEdit;

            lvEdit.EditBox.KeyPress -= lvEdit_Editbox_KeyPress;
            lvEdit.EditBox.KeyPress += lvEdit_Editbox_KeyPress;

            lvEdit.EditBox.GotFocus -= lvEdit_Editbox_GotFocus;
            lvEdit.EditBox.GotFocus += lvEdit_Editbox_GotFocus;

            lvEdit.EditBox.LostFocus -= lvEdit_Editbox_LostFocus;
            lvEdit.EditBox.LostFocus += lvEdit_Editbox_LostFocus;

            lvEdit.ComboBox.KeyPress -= lvEdit_Editbox_KeyPress;
            lvEdit.ComboBox.KeyPress += lvEdit_Editbox_KeyPress;

            lvEdit.ComboBox.GotFocus -= lvEdit_Editbox_GotFocus;
            lvEdit.ComboBox.GotFocus += lvEdit_Editbox_GotFocus;

            lvEdit.ComboBox.LostFocus -= lvEdit_Editbox_LostFocus;
            lvEdit.ComboBox.LostFocus += lvEdit_Editbox_LostFocus;
        }

        /// <summary>
        /// When the editor loses focus, the value is checked with the reboot hint allowed. It is
        /// then recorded as a change if it differs from the text captured on focus.
        /// </summary>
        private void lvEdit_Editbox_LostFocus(object sender, EventArgs e)
        {
            ValidateInput(lvEdit, true, true);
            ApplyEdit();
        }

        /// <summary>
        /// Enter (13) or Escape (27) closes the keyboard and shows the main list again.
        /// </summary>
        private void lvEdit_Editbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmdApply.Enabled && lvEdit.SelectedIndices.Count > 0)
            {
                var column = lvEdit.InputVariables[lvEdit.SelectedIndices[0]];
                cmdApply.Enabled = CheckInput(lvEdit.EditBox.Text, column);
            }

            if (e.KeyChar == 13 || e.KeyChar == 27)
            {
                HideKeyboard();
                lvEdit.Visible = true;
            }
        }

        /// <summary>
        /// Remembers the current text for ApplyEdit and looks up the entry by the row's
        /// description, falling back to the entry at the same index. It also gives the list its
        /// validating type. Text-like types that are not lists open the on-screen keyboard with the
        /// current value in the text box.
        /// </summary>
        private void lvEdit_Editbox_GotFocus(object sender, EventArgs e)
        {
            if (lvEdit.SelectedIndices.Count > 0)
            {
                var text = lvEdit.SelectedItems[0].SubItems[1].Text;
                lvEdit_previoustext = text;
                var entry = lvEdit.InputVariables[lvEdit.SelectedIndices[0]];
                foreach (var input in lvEdit.InputVariables)
                    if (input.Description == lvEdit.SelectedItems[0].Text)
                    {
                        entry = input;
                        break;
                    }

                lvEdit.ValidationType = entry.ValidatingType;

                if (entry.Alphanumeric && !entry.IsList)
                {
                    ShowKeyboard();
                    lblAlphanumeric.Text = entry.Default;
                    string mask = "";
                    // 99 C slots let the text box take up to 99 characters of any kind.
                    for (int i = 0; i < 99; i++)
                        mask += "C";
                    txtAlphanumeric.Mask = mask;
                    // The label ends up showing the key name, replacing the default set above.
                    lblAlphanumeric.Text = entry.Name;
                    try
                    {
                        txtAlphanumeric.Text = text;
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "",this);
                    }
                }
            }
        }

        #endregion

        #region common keyboard and keypad

        /// <summary>
        /// Returns to the numeric layout: pad and reset button shown, text editor and keyboard
        /// hidden. The scroll buttons appear only with more than four rows, which matches the
        /// four-row steps of cmdUpB and cmdDownB.
        /// </summary>
        private void HideKeyboard()
        {
            pnlButtons.Visible = lvEdit.Items.Count > 4;
            touchNumPad1.Visible = true;
            txtAlphanumeric.Visible = false;
            lblAlphanumeric.Visible = false;
			if (this.FormController != null && this.FormController.Driver != null)
                this.pbHelp.Visible = this.FormController.Driver.Series == PrinterDriver.PrinterSeries.SLI600;
            pnlButtons.BringToFront();
            touchKeyboard1.Visible = false;
            btnResetConfiguration.Visible = true;
        }

        /// <summary>
        /// Switches to text entry. The list, pad, reset button, scroll buttons, help picture and
        /// debug box are hidden, the keyboard is moved into the pad's container, and the text box
        /// takes focus.
        /// </summary>
        private void ShowKeyboard()
        {
            chkShowDebug.Visible = false;
            lvEdit.Visible = false;
            txtAlphanumeric.Visible = true;
            lblAlphanumeric.Visible = true;
            touchKeyboard1.Parent = touchNumPad1.Parent;
            touchNumPad1.Visible = false;
            touchKeyboard1.Visible = true;
            touchKeyboard1.Show();
            btnResetConfiguration.Visible = false;
            touchKeyboard1.BringToFront();
            txtAlphanumeric.Focus();
            pnlButtons.Visible = false;
            pbHelp.Visible = false;
        }

        #endregion

        #region cmdPanelWlanRadioData lvEditableList

        /// <summary>
        /// Opens a vector value in the array list. Each comma-separated element becomes one row
        /// named after the key's translated name with a 1-based suffix, so a value 5,7 gives rows
        /// ending _1 and _2 holding 5 and 7. The list is laid over the main list, and the apply
        /// button turns into a back button that folds it through HideEditArray.
        /// </summary>
        private void LvEditOnVectorEdit(EditableListView.strucColumnInfo colInfo, string value)
        {
            var colInfoName = colInfo.Name;
            var colInfoDescription = PrinterDriver.GetString(colInfo.Name, CultureInfo.CurrentUICulture);
            lvEditArray.Items.Clear();
            var index = 0;
            var valueArray = value.Split(',');
            foreach (string val in valueArray)
            {
                colInfo.Name = colInfoName + "_" + (index + 1);
                colInfo.Description = colInfoDescription + "_" + (index + 1);
                // Tag keeps the element's original text so that ValidateInput can restore it after
                // a rejected edit.
                ListViewItem li = new ListViewItem { Text = colInfo.Description, Tag = val };
                ListViewItem.ListViewSubItem si = new ListViewItem.ListViewSubItem(li, val);
                li.SubItems.Add(si);
                li.SubItems.Add(colInfo.UnitName);
                // Each element row gets its own entry in InputVariables, named and described with
                // the row's suffix, so validation can find it by row text.
                lvEditArray.InputVariables.Add(colInfo);
                lvEditArray.Items.Add(li);
                index++;
            }

            lvEditArray.Top = lvEdit.Top;
            lvEditArray.Width = lvEdit.Width;
            lvEditArray.Left = lvEdit.Left;
            lvEditArray.Visible = true;

            cmdApply.ControlText = NGResource.StrBack;
            cmdApply.BackImage = Resources.left1Button;
            cmdApply.ButtonImage = Resources.left1Button;
            lvEditArray.BringToFront();
            pnlButtons.BringToFront();
            pbHelp.BringToFront();
            this.btnChangeAll.Visible = (lvEditArray.Visible && IsOnOff(this.lvEditArray.Items));
            this.btnChangeAll.BringToFront();
        }

        /// <summary>
        /// True when every row with a value column reads On or Off in any letter case. An empty
        /// list also counts as true.
        /// </summary>
        private bool IsOnOff(ListView.ListViewItemCollection items)
        {
            foreach (ListViewItem li in items)
            {
                if (li.SubItems.Count > 1)
                {
                    if (li.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) == "on" ||
                        li.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) == "off")
                    {
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void AddHandlers_LvEditArray()
        {
            lvEditArray.EditBox.KeyPress -= lvEditArray_Editbox_KeyPress;
            lvEditArray.EditBox.KeyPress += lvEditArray_Editbox_KeyPress;

            lvEditArray.EditBox.GotFocus -= lvEditArray_Editbox_GotFocus;
            lvEditArray.EditBox.GotFocus += lvEditArray_Editbox_GotFocus;

            lvEditArray.EditBox.LostFocus -= lvEditArray_Editbox_LostFocus;
            lvEditArray.EditBox.LostFocus += lvEditArray_Editbox_LostFocus;

            lvEditArray.ComboBox.KeyPress -= lvEditArray_Editbox_KeyPress;
            lvEditArray.ComboBox.KeyPress += lvEditArray_Editbox_KeyPress;

            lvEditArray.ComboBox.GotFocus -= lvEditArray_Editbox_GotFocus;
            lvEditArray.ComboBox.GotFocus += lvEditArray_Editbox_GotFocus;

            lvEditArray.ComboBox.LostFocus -= lvEditArray_Editbox_LostFocus;
            lvEditArray.ComboBox.LostFocus += lvEditArray_Editbox_LostFocus;
        }

        /// <summary>
        /// Same keys as in the main editor: Enter or Escape closes the keyboard, but here the array
        /// list stays shown.
        /// </summary>
        private void lvEditArray_Editbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmdApply.Enabled && lvEditArray.SelectedIndices.Count > 0)
            {
                var column = lvEditArray.InputVariables[lvEditArray.SelectedIndices[0]];
                cmdApply.Enabled = CheckInput(lvEditArray.EditBox.Text, column);
            }

            if (e.KeyChar == 13 || e.KeyChar == 27)
            {
                HideKeyboard();
                lvEditArray.Visible = true;
            }
        }

        /// <summary>
        /// Opens the keyboard only for text-like element types that are not lists; numeric elements
        /// keep the pad.
        /// </summary>
        private void lvEditArray_Editbox_GotFocus(object sender, EventArgs e)
        {
            if (lvEditArray.SelectedIndices.Count > 0)
            {
                var column = lvEditArray.InputVariables[lvEditArray.SelectedIndices[0]];
                foreach (var input in lvEditArray.InputVariables)
                    if (input.Description == lvEditArray.SelectedItems[0].Text)
                    {
                        column = input;
                        break;
                    }

                if (!column.Alphanumeric || column.IsList) return;
                ShowKeyboard();
            }
        }

        /// <summary>
        /// Element edits are checked but never recorded on their own. The whole array is recorded
        /// when ApplyEditArray runs as the array is folded.
        /// </summary>
        private void lvEditArray_Editbox_LostFocus(object sender, EventArgs e)
        {
            ValidateInput(lvEditArray, false, true);
        }

        /// <summary>
        /// Joins the array rows with commas. When the result differs from the main row's text, it
        /// is recorded as the selected key's change, with bytes from GetVector, and put into the
        /// main row. A selected main row is required, and an empty array records nothing.
        /// </summary>
        private void ApplyEditArray()
        {
            var value = "";
            foreach (ListViewItem li in lvEditArray.Items)
                value += "," + li.SubItems[1].Text;
            if (value != "")
            {
                var confKey = KVP[lvEdit.SelectedItems[0].Text];
                foreach (var input in lvEdit.InputVariables)
                    if (input.Name == confKey)
                    {
                        // Rows 5 and 7 build ,5,7, and the leading comma is dropped before
                        // comparing. If the current text is already 5,7, nothing is recorded.
                        if (lvEdit.SelectedItems[0].SubItems[1].Text != value.Substring(1))
                        {
                            strucChangedKeys keyPair = new strucChangedKeys
                            {
                                Name = input.Name,
                                NewValue = value.Substring(1),
                                IdleOnly = input.IdleOnly,
                                OldValue = lvEdit.SelectedItems[0].SubItems[1].Text,
                                NewValueBytes = GetVector(input, value.Substring(1)),
                            };


                            lvEdit.SelectedItems[0].SubItems[1].Text = value.Substring(1);
                            if (!_changedKeys.ContainsKey(confKey))
                                _changedKeys.Add(confKey, keyPair);
                            else
                                _changedKeys[confKey] = keyPair;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Records the selected main row as a change when its text differs from the text captured
        /// on focus. The bytes are encoded using the key's column description.
        /// </summary>
        private void ApplyEdit()
        {
            var value = lvEdit.SelectedItems[0].SubItems[1].Text;
            var confKey = KVP[lvEdit.SelectedItems[0].SubItems[0].Text];

            foreach (var input in lvEdit.InputVariables)
            {
                System.Console.WriteLine(input.Name);
                if (input.Name == confKey)
                {
                    bool errordetected = false;
                    if (lvEdit_previoustext != value)
                    {
                        strucChangedKeys keyPair = new strucChangedKeys
                        {
                            Name = input.Name,
                            NewValue = value,
                            IdleOnly = input.IdleOnly,
                            OldValue = lvEdit.SelectedItems[0].SubItems[1].Text,
                            NewValueBytes = GetBytesFromString(input, value, ref errordetected)
                        };

                        if (!_changedKeys.ContainsKey(confKey))
                            _changedKeys.Add(confKey, keyPair);
                        else
                            _changedKeys[confKey] = keyPair;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Encodes each comma-separated element on its own and concatenates the results. Text
        /// elements therefore each carry their own terminating zero: ab,c as utf8 gives a, b, 0, c,
        /// 0.
        /// </summary>
        private byte[] GetVector(EditableListView.strucColumnInfo colInfo, string commaSeparatedValues)
        {
            var values = commaSeparatedValues.Split(',');
            List<byte> data = new List<byte>();
            bool errordetected = false;

            foreach (var value in values)
                data.AddRange(GetBytesFromString(colInfo, value,ref errordetected));

            return data.ToArray();
        }
        #endregion

        #region cmdButtons

        /// <summary>
        /// Scrolls whichever list is shown up by as many as four rows, moving TopItem one row at a
        /// time and stopping at the first row.
        /// </summary>
        private void cmdUpB_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                if (!lvEditArray.Visible)
                {
                    if (lvEdit.TopItem != null)
                    {
                        int rowIndex = lvEdit.TopItem.Index;
                        if (rowIndex > 0)
                            lvEdit.TopItem = lvEdit.Items[rowIndex - 1];
                    }
                }
                else
                {
                    if (lvEditArray.TopItem != null)
                    {
                        int rowIndex = lvEditArray.TopItem.Index;
                        if (rowIndex > 0)
                            lvEditArray.TopItem = lvEditArray.Items[rowIndex - 1];
                    }
                }
            }
        }

        /// <summary>
        /// Scrolls down by as many as four rows in the same way, stopping once the last row is at
        /// the top.
        /// </summary>
        private void cmdDownB_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                if (!lvEditArray.Visible)
                {
                    if (lvEdit.TopItem != null)
                    {
                        int rowIndex = lvEdit.TopItem.Index;
                        if (rowIndex < lvEdit.Items.Count - 1)
                            lvEdit.TopItem = lvEdit.Items[rowIndex + 1];
                    }
                }
                else
                {
                    if (lvEditArray.TopItem != null)
                    {
                        int rowIndex = lvEditArray.TopItem.Index;
                        if (rowIndex < lvEditArray.Items.Count - 1)
                            lvEditArray.TopItem = lvEditArray.Items[rowIndex + 1];
                    }
                }
            }
        }

        #endregion
    }
}
