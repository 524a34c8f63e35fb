  /*
   * Lists the printer's print-area configuration keys in an editable list, shows each raw value as
   * text, lets the user edit it with an on-screen numpad or keyboard, and queues the changes until
   * they are applied. Initialize asks the driver for the keys and builds a column description for
   * each with GetColumnInfo (type, range, mask, default, unit). GetPrinterConfig then reads each
   * raw value from the printer or from a backup, keeps the bytes in the row Tag and shows the text
   * from GetStringFromBytes. Edits pass through ValidateInput, ApplyEdit or ApplyEditArray, which
   * encode them with GetBytesFromString into _changedKeys. cmdApply hands that queue to DoApply,
   * and a 300 ms timer blinks cmdApply while entries are pending. UpdateFix locks editing whenever
   * the current format has label-specific parameters.
   */
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Globalization;
  using System.Linq;
  using System.Net.NetworkInformation;
  using System.Text;
  using System.Text.RegularExpressions;
  using System.Threading;
  using System.Windows.Forms;
  using System.Windows.Forms.VisualStyles;
  using ac.Controls.Buttons.Others;
  using ac.aControl.MessageBoxes;
  using ac.NGLibrary.LorveNexModels;
  using LogManager = ac.Controls.LogManager;
  using PrinterDriver = ac.NGLibrary.PrinterDriver;
  using TouchKeyboard = TorviNor.Others.TouchKeyboard;

  namespace ac.aControl.NGForms.Panels.ParameterForms
  {
    public partial class FormatParameterPanel : SubPanel
    {
      /// <summary>
      /// Signature used by EnableButton to re-invoke itself on the thread that owns cmdApply.
      /// </summary>
      public delegate void delShowImage();
      /// <summary>
      /// Created only by the driver constructor, so it stays null on an instance built with the
      /// parameterless constructor. Each tick flips _blink while changes are pending.
      /// </summary>
      private readonly System.Windows.Forms.Timer _tmrChangedKeys;
      /// <summary>
      /// Maps the localized description shown as row text back to the configuration key name. It is
      /// filled by GetColumnInfo. When two keys share a description, only the first key is kept.
      /// Lookups by row text in ApplyEdit, ApplyEditArray and ValidateInput throw if a description
      /// was never registered.
      /// </summary>
      private readonly Dictionary<string, string> KVP = new Dictionary<string, string>();
      /// <summary>
      /// Pending edits keyed by configuration key, with at most one entry per key: a newer edit
      /// replaces the older one. Initialize clears it at the start and DoApply clears it after
      /// writing. While it is non-empty the timer makes cmdApply blink.
      /// </summary>
      private readonly Dictionary<string, strucChangedKeys> _changedKeys = new Dictionary<string, strucChangedKeys>();
      /// <summary>
      /// Highlight state for cmdApply that the timer toggles, and that EnableButton copies into
      /// cmdApply.IsSelected.
      /// </summary>
      private bool _blink;
      /// <summary>
      /// Backing field for ActiveConfigurationsKeys; null until first read or set.
      /// </summary>
      private List<string> _activeConfigurationsKeys;
      /// <summary>
      /// Text of the selected row at the moment its editor gained focus. ApplyEdit compares the
      /// edited text against it to decide whether anything changed.
      /// </summary>
      private string lvEdit_previoustext = "";

      /// <summary>
      /// Builds the panel without a driver or controller. No editor handlers, no translation and no
      /// blink timer are set up here.
      /// </summary>
      public FormatParameterPanel()
      {
        InitializeComponent();
        // Overrides the designer setting (ShowMinus = false) so negative numbers can be typed on
        // the numpad.
        touchNumPad1.ShowMinus = true;
      }

      /// <summary>
      /// Builds a working panel. It lays out the controls, translates them, hands the control
      /// collection to the driver, wires the list editors and starts the blink timer.
      /// </summary>
      public FormatParameterPanel(ac.NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController)
      {
        Cursor.Current = Cursors.WaitCursor;
        InitializeComponent();
        touchNumPad1.ShowMinus = true;
        // Scales the numpad before the translated texts are applied.
        ScaleControls(touchNumPad1);
        SetTranslation();
        driver.CheckButtons(Controls);
        // Each AddHandlers method first removes its editor handlers, so calling them again, as
        // UpdateFix does, does not attach those handlers twice.
        AddHandlers_LvEdit();
        AddHandlers_LvEditArray();
        // Makes the scroll button panel as tall as the parameter list so the up and down halves
        // span it.
        pnlButtons.Height = lvEdit.Height;
        _tmrChangedKeys = new System.Windows.Forms.Timer()
        {
          Interval = 300
        };
        _tmrChangedKeys.Tick += (b, c) =>
        {
          // Blinks only while edits are queued. With an empty queue it forces false, so the button
          // comes to rest unhighlighted instead of freezing in whichever phase it was in.
          if (_changedKeys.Count > 0)
            _blink = !_blink;
          else
            _blink = false;
          // Called on every tick, so cmdApply.IsSelected is set about three times a second.
          EnableButton();
        };
        _tmrChangedKeys.Start();
        Cursor.Current = Cursor.Current;
        // Hidden here. HideKeyboard and ShowKeyboard hide it again, so the debug toggle does not
        // appear through any code in this class.
        chkShowDebug.Visible = false;
      }

      /// <summary>
      /// Filter passed to the driver when the keys are requested. Reading it never returns null: an
      /// empty list is created on first use. When it holds exactly one key, Initialize opens that
      /// single row for editing right away.
      /// </summary>
      public List<string> ActiveConfigurationsKeys
      {
        get => _activeConfigurationsKeys ?? (_activeConfigurationsKeys = new List<string>());
        set => _activeConfigurationsKeys = value;
      }

      /// <summary>
      /// Name of the format loaded in the driver, or PrinterDriver.NoFormat when there is no
      /// controller or driver. UpdateFix and cmdFix_Click use it to check and change label-specific
      /// parameters.
      /// </summary>
      private string FormatName => FormController?.Driver != null
        ? FormController.Driver.FormatName
        : PrinterDriver.NoFormat;

      /// <summary>
      /// Applies _blink to cmdApply. When called from a thread that does not own the control, it
      /// re-invokes itself through Invoke and then takes the direct branch. A Forms timer ticks on
      /// the UI thread, so the timer path takes the direct branch.
      /// </summary>
      private void EnableButton()
      {
        if (cmdApply.InvokeRequired)
          cmdApply.Invoke(new delShowImage(EnableButton));
        else
          cmdApply.IsSelected = _blink;
      }

      /// <summary>
      /// Sets the captions from the localized resources.
      /// </summary>
      public override void SetTranslation()
      {
        PanelTitle = ac.aControl.NGResources.NGResource.StrFormatParameter;
        configurationLabel.Text = ac.aControl.NGResources.NGResource.StrFormatParameter;
        cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrChange;
        // The same resource string feeds both info labels after the substrings "IP" and "-" are
        // removed from it.
        labInfo.Text = ac.aControl.NGResources.NGResource.StrInfoIP.Replace("IP", "").Replace("-", "");
        lblConfigKeyDescription.Text = ac.aControl.NGResources.NGResource.StrInfoIP.Replace("IP", "").Replace("-", "");
        cmdRibbonSpool.ControlText = ac.aControl.NGResources.NGResource.StrRibbonClear;
        btnResetConfiguration.ControlText = ac.aControl.NGResources.NGResource.StrResetDefaults;
        // The help icon is hidden first and shown again only when a driver exists and its series
        // is NG.
        pbHelp.Visible = false;
        if (FormController?.Driver != null)
          pbHelp.Visible = FormController.Driver.Series == PrinterDriver.PrinterSeries.NG;
      }

      /// <summary>
      /// Loads live printer values (no backup), then HideKeyboard resets the input controls to the
      /// list view.
      /// </summary>
      private void FormatParameterPanel_Load(object sender, EventArgs e)
      {
        Initialize(null);
        HideKeyboard();
      }

      /// <summary>
      /// Rebuilds the whole list. It clears any queued edits, closes the vector editor, asks the
      /// driver for the print-area keys, builds column info for each and reads the values. When
      /// ngbackup is given, values come from that backup instead of the printer. A wait message
      /// stays up for the whole run and is closed on both the normal path and the error path.
      /// </summary>
      public void Initialize(ac.aControl.Classes.ItemClasses.NGBackup ngbackup = null)
      {
        var waitMessage = new WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false);
        waitMessage.Show();
        waitMessage.Refresh();
        waitMessage.TopMost = true;
        // Lets the wait message paint before the long, blocking driver calls begin.
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        // Evaluated before HideEditArray closes the vector editor, so the default button stays
        // hidden when this runs while lvEditArray is still open.
        btnDefault.Visible = !lvEditArray.Visible;
        try
        {
          _changedKeys.Clear();
          HideEditArray();
          lvEdit.BeginUpdate();
          lvEdit.Items.Clear();
          lvEditArray.Items.Clear();
          lvEditArray.InputVariables.Clear();
          lvEdit.InputVariables.Clear();
          // Only keys of the area_print category are listed, narrowed by ActiveConfigurationsKeys.
          var configurationKeys = PrinterDriver.RequestConfigurationCategory(PrinterDriver.ConfigurationCategory.area_print, ActiveConfigurationsKeys);
          foreach (var configKey in configurationKeys)
          {
            // Empty keys and the four keys below are never offered for editing in this panel.
            if (configKey == "")
            {
              continue;
            }
            if (configKey == "AUTO_INIT")
            {
              continue;
            }
            if (configKey == "AUTO_READY")
            {
              continue;
            }
            if (configKey == "DATETIME_UTC")
            {
              continue;
            }
            if (configKey == "NETWORK_MAC_ID")
            {
              continue;
            }
            // NotImplemented entries are not listed. Each one closes the wait message and shows
            // its own warning naming the key.
            var info = GetColumnInfo(configKey);
            if (!info.NotImplemented)
            {
              // The debug checkbox switches between two disjoint sets: debug keys only, or
              // non-debug keys only, never both.
              if (chkShowDebug.Checked)
              {
                if (info.Debug)
                  lvEdit.InputVariables.Add(info);
              }
              else
              {
                if (!info.Debug)
                  lvEdit.InputVariables.Add(info);
              }
            }
            else
            {
              waitMessage.Close();
              WarningMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter + ": " + configKey);
            }
          }

          // Fills the rows from InputVariables. The list is still inside BeginUpdate, so it
          // repaints once at EndUpdate.
          GetPrinterConfig(ngbackup);
          lvEdit.EndUpdate();
          Cursor.Current = Cursors.Default;
          // With a single active key, the row is selected and the focus handler runs by hand. That
          // handler records lvEdit_previoustext and may show the keyboard. LI and SubItemSelected
          // = 1 then point the list at the value column, and SMKDoubleClick opens its editor as if
          // the cell had been double-clicked.
          if (ActiveConfigurationsKeys.Count == 1)
          {
            lvEdit.SelectedIndices.Add(0);
            lvEdit_Editbox_GotFocus(this, null);
            lvEdit.LI = lvEdit.SelectedItems[0];
            lvEdit.SubItemSelected = 1;
            lvEdit.SMKDoubleClick(this, null);
            btnDefault.Visible = false;
          }
        }
        catch (Exception ex)
        {
          Logger.Log(ex, "", this);
          // EndUpdate is repeated here so a failure while loading does not leave the list frozen
          // in update mode.
          lvEdit.EndUpdate();
        }
        // Passes false because UpdateFix(true) calls Initialize, which would recurse back into
        // this method.
        UpdateFix(false);
        waitMessage.Close();
        pbHelp.BringToFront();
        pbChangeAll.BringToFront();
        // The "change all" icon appears only over an open vector editor whose rows are all On/Off
        // values.
        pbChangeAll.Visible = lvEditArray.Visible && IsOnOff(lvEditArray.Items);
      }

      /// <summary>
      /// Rebuilds the list so it switches between debug and non-debug keys.
      /// </summary>
      private void chkShowDebug_CheckedChanged(object sender, EventArgs e)
      {
        Initialize();
      }

      public static bool IsIP(string ip)
      {
        return Regex.IsMatch(ip, @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b");
      }

      /// <summary>
      /// Requires six two-digit hex groups separated by ':' or '-', with uppercase letters only,
      /// because no IgnoreCase option is given. "00:1A:2B:3C:4D:5E" matches and "00:1a:2b:3c:4d:5e"
      /// does not.
      /// </summary>
      public static bool IsMAC(string mac)
      {
        return Regex.IsMatch(mac, @"^([0-9A-F]{2}[:-]){5}([0-9A-F]{2})$");
      }

      /// <summary>
      /// Converts each pair of hex characters at even offsets into one byte, so "001A2B" becomes
      /// {0x00, 0x1A, 0x2B}. An odd-length string throws from Substring on its last character.
      /// </summary>
      public static byte[] HexStringToByteArray(string hex)
      {
        return Enumerable.Range(0, hex.Length)
          .Where(x => (x % 2) == 0)
          .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
          .ToArray();
      }

      /// <summary>
      /// True when every byte of separator equals the byte of source at the same offset from index.
      /// A position past the end of source counts as a mismatch. An empty separator gives true.
      /// </summary>
      private static bool Equals(byte[] source, byte[] separator, int index)
      {
        return !separator.Where((t, i) => (index + i >= source.Length) || (source[index + i] != t)).Any();
      }

      /// <summary>
      /// Turns the driver's type-range text for a key into editor metadata: Type, list, vector or
      /// tuple flags, ItemCount, Min, Max, combo values, input mask, default text and unit. For
      /// example, "uint16[1000,10]" gives Type "uint16", Max 1000, Min 10 (the first number is the
      /// maximum) and mask "0000". An empty range returns the bare struct with Type still null, so
      /// GetPrinterConfig and ValidateInput skip that key. Errors after the range is read are
      /// logged, and errors before it are ignored.
      /// </summary>
      private EditableListView.strucColumnInfo GetColumnInfo(string configKey)
      {
        var info = new EditableListView.strucColumnInfo();
        var rangeSt = "";
        try
        {
          var type = PrinterDriver.RequestConfigurationValueType(configKey);
          var configType = PrinterDriver.GetConfigType(configKey, type);
          rangeSt = configType.TYPE_RANGE;
          if (rangeSt == "")
            return info;
          info.IsList = rangeSt.StartsWith("LIST<", StringComparison.Ordinal);
          info.IsVector = rangeSt.StartsWith("VECTOR<", StringComparison.Ordinal);
          info.IsTuple = rangeSt.StartsWith("TUPLE<", StringComparison.Ordinal);
          // Strips one wrapper: the first "]>" becomes "]" and the first "VECTOR<", "TUPLE<" or
          // "LIST<" is removed. For example, "LIST<uint8[1,2,4]>" becomes "uint8[1,2,4]".
          if (info.IsTuple || info.IsVector || info.IsList)
          {
            var myReg = new Regex(Regex.Escape("]>"));
            rangeSt = myReg.Replace(rangeSt, "]", 1);
            myReg = new Regex(Regex.Escape("VECTOR<"));
            rangeSt = myReg.Replace(rangeSt, "", 1);
            myReg = new Regex(Regex.Escape("TUPLE<"));
            rangeSt = myReg.Replace(rangeSt, "", 1);
            myReg = new Regex(Regex.Escape("LIST<"));
            rangeSt = myReg.Replace(rangeSt, "", 1);
          }
          info.RestartNeeded = configType.RESTART_NEEDED;
          info.Debug = configType.DEBUG;
          info.IdleOnly = configType.IDLE_ONLY;
          info.UnitName = configType.UNIT;
          try
          {
            // The type name is the text before the first '['.
            info.Type = rangeSt.Split('[')[0].Replace(">", "");
            // A second bracket pair means the first holds an item count. For
            // "VECTOR<uint8[4]>[100]", the stripped text is "uint8[4][100]", so ItemCount is 4,
            // and the range is read again from the original text after its first '>', which is
            // "[100]", giving Max 100 and Min 0.
            if (rangeSt.Contains("]["))
            {
              info.ItemCount = Functions.Val(rangeSt.Split('[')[1].Split(']')[0]);
              rangeSt = configType.TYPE_RANGE.Split('>')[1];
            }
            if (rangeSt.Contains("[".ToCharArray()[0]))
            {
              if (info.IsList)
              {
                var data = rangeSt.Split('[')[1].Split(']');
                // List choices are joined with '|' for the combo box, so "1,2,4" becomes "1|2|4".
                info.ComboboxValues = data[0].Split(',').Aggregate("", (current, t) => current + "|" + t).Substring(1);
              }
              else
              {
                var minMax = rangeSt.Split('[')[1].Split(']')[0];
                var parts = minMax.Split(',');
                info.Min = 0;
                info.Max = uint.Parse(parts[0]);
                if (parts.Length > 1)
                  info.Min = Convert.ToInt32(parts[1]);
              }
            }
            info.Name = configKey;
            info.Description = PrinterDriver.GetString(configKey, CultureInfo.CurrentUICulture);
            // The description becomes the row text, and this mapping is the only way back from a
            // row to its key.
            if (!KVP.ContainsKey(info.Description))
              KVP.Add(info.Description, info.Name);
            info.Mask = "";
            // The mask length follows the number of digits in Max. In MaskedTextBox masks, 'a' is
            // an optional letter or digit, '0' a required digit, 'C' any optional character and
            // '#' an optional digit or sign.
            switch (info.Type.ToLower(CultureInfo.InvariantCulture))
            {
              case "ip":
                info.Alphanumeric = true;
                if (info.Max != 0)
                  info.Mask = new string('a', Convert.ToInt32(info.Max.ToString().Length));
                // The default bytes are reversed and read as one 32-bit integer, so the default is
                // shown as a decimal number rather than in dotted form. Fewer than four bytes
                // throws into the inner catch, which leaves the rest of the struct unset.
                info.Default = BitConverter.ToUInt32(configType.DEFAULT_VALUE.Reverse().ToArray(), 0).ToString();
                break;

              case "mac":
                info.Alphanumeric = true;
                if (info.Max != 0)
                  info.Mask = new string('a', Convert.ToInt32(info.Max.ToString().Length));
                info.Default = BitConverter.ToUInt32(configType.DEFAULT_VALUE.Reverse().ToArray(), 0).ToString();
                break;

              case "ascii":
                info.Alphanumeric = true;
                if (info.Max != 0)
                  info.Mask = new string('a', Convert.ToInt32(info.Max.ToString().Length));
                info.Default = Encoding.ASCII.GetString(configType.DEFAULT_VALUE);
                break;

              case "utf8":
              case "string":
                info.Alphanumeric = true;
                if (info.Max != 0)
                  info.Mask = new string('a', Convert.ToInt32(info.Max.ToString().Length));
                info.Default = Encoding.UTF8.GetString(configType.DEFAULT_VALUE);
                // Vector strings get a 255-character free-text mask regardless of Max.
                if (info.IsVector)
                  info.Mask = new string('C', 255);
                break;

              case "uint8":
                if (info.Max != 0)
                  info.Mask = new string('0', Convert.ToInt32(info.Max.ToString().Length));
                info.IsNumeric = true;
                // Without a range from the driver, the limits fall back to the full width of the
                // type.
                if (info.Min == 0 && info.Max == 0)
                {
                  info.Min = 0;
                  info.Max = 255;
                }
                info.Default = configType.DEFAULT_VALUE.ToString();
                break;

              case "uint16":
                if (info.Max != 0)
                  info.Mask = new string('0', Convert.ToInt32(info.Max.ToString().Length));
                info.IsNumeric = true;
                if (info.Min == 0 && info.Max == 0)
                {
                  info.Min = 0;
                  info.Max = 65535;
                }
                // LorveNex drivers deliver defaults as UTF-8 text. All other drivers deliver
                // big-endian binary.
                info.Default = PrinterDriver.GetType() == typeof(LorveNexPrinterDriver) ? Encoding.UTF8.GetString(configType.DEFAULT_VALUE) : BitConverter.ToUInt16(configType.DEFAULT_VALUE.Reverse().ToArray(), 0).ToString();
                break;

              case "uint32":
                if (info.Max != 0)
                  info.Mask = new string('0', Convert.ToInt32(info.Max.ToString().Length));
                info.IsNumeric = true;
                if (info.Min == 0 && info.Max == 0)
                {
                  info.Min = 0;
                  info.Max = uint.MaxValue;
                }
                info.Default = PrinterDriver.GetType() == typeof(LorveNexPrinterDriver) ? Encoding.UTF8.GetString(configType.DEFAULT_VALUE) : BitConverter.ToUInt32(configType.DEFAULT_VALUE.Reverse().ToArray(), 0).ToString();
                break;

              case "int8":
                if (info.Max != 0)
                  info.Mask = new string('0', Convert.ToInt32(info.Max.ToString().Length));
                info.IsNumeric = true;
                if (info.Min == 0 && info.Max == 0)
                {
                  info.Min = -128;
                  info.Max = 128;
                }
                // Only the first default byte is used, read as signed, so 0xFF shows as "-1". A
                // null default shows "0".
                info.Default = (configType.DEFAULT_VALUE == null ? 0 : (sbyte)configType.DEFAULT_VALUE[0]).ToString();
                // The leading '#' lets a minus sign be typed in front of the digits.
                if (!info.Mask.StartsWith("#", StringComparison.Ordinal))
                  info.Mask = "#" + info.Mask;
                break;

              case "int16":
                if (info.Max != 0)
                  info.Mask = new string('0', Convert.ToInt32(info.Max.ToString().Length));
                info.IsNumeric = true;
                if (info.Min == 0 && info.Max == 0)
                {
                  info.Min = -32768;
                  info.Max = 32767;
                }
                info.Default = PrinterDriver.GetType() == typeof(LorveNexPrinterDriver) ? Encoding.UTF8.GetString(configType.DEFAULT_VALUE) : BitConverter.ToInt16(configType.DEFAULT_VALUE.Reverse().ToArray(), 0).ToString();
                if (!info.Mask.StartsWith("#", StringComparison.Ordinal))
                  info.Mask = "#" + info.Mask;
                break;

              case "int32":
                if (info.Max != 0)
                  info.Mask = new string('0', Convert.ToInt32(info.Max.ToString().Length));
                info.IsNumeric = true;
                if (info.Min == 0 && info.Max == 0)
                {
                  info.Min = int.MinValue;
                  info.Max = int.MaxValue;
                }
                info.Default = PrinterDriver.GetType() == typeof(LorveNexPrinterDriver) ? Encoding.UTF8.GetString(configType.DEFAULT_VALUE) : BitConverter.ToInt32(configType.DEFAULT_VALUE.Reverse().ToArray(), 0).ToString();
                if (!info.Mask.StartsWith("#", StringComparison.Ordinal))
                  info.Mask = "#" + info.Mask;
                break;

              case "timespan": {
                  info.Mask = "";
                  info.Default = Encoding.ASCII.GetString(configType.DEFAULT_VALUE);
                  break;
                }

              // Builds an edit mask from the current culture's short date pattern plus a time part
              // by turning the HH, mm, ss, yyyy, MM and dd tokens into digit slots. For example,
              // "dd.MM.yyyy" gives "00.00.0000 00:00:00". ValidatingType makes ValidateInput check
              // the entered text as a date.
              case "datetime": {
                  info.Mask = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                  info.Mask = info.Mask.Replace("HH", "00");
                  info.Mask = info.Mask.Replace("mm", "00");
                  info.Mask = info.Mask.Replace("ss", "00");
                  info.Mask = info.Mask.Replace("yyyy", "0000");
                  info.Mask = info.Mask.Replace("MM", "00");
                  info.Mask = info.Mask.Replace("dd", "00");
                  info.ValidatingType = typeof(DateTime);
                  info.Default = Encoding.ASCII.GetString(configType.DEFAULT_VALUE);
                  break;
                }

              case "onoff":
                info.ComboboxValues = "On|Off";
                info.Default = "On";
                // Any non-zero first default byte counts as On. An empty default array throws into
                // the inner catch.
                if (configType.DEFAULT_VALUE[0] == 0)
                  info.Default = "Off";
                break;
            }
          }
          catch (Exception ex)
          {
            Logger.Log(ex, "", this);
          }
        }
        catch (Exception)
        {
        }
        // Unit conversion runs on every returned struct, including the early-return and failure
        // cases.
        return mm12ToMM(info);
      }

      /// <summary>
      /// Records the printer's unit in OriginalUnitName, then switches "12/mm" values to whole
      /// millimetres. It sets Mm12ToMm so that GetStringFromBytes and GetBytesFromString scale by
      /// 12, and it divides Min and Max by 12 with truncation; for example, Max 1210 becomes 100.
      /// For "0.1 bar" only the unit text and the Bar10ToBar flag change here.
      /// </summary>
      private EditableListView.strucColumnInfo mm12ToMM(EditableListView.strucColumnInfo columnInfo)
      {
        columnInfo.OriginalUnitName = columnInfo.UnitName;
        if (columnInfo.UnitName == "12/mm")
        {
          columnInfo.UnitName = "mm";
          columnInfo.Mm12ToMm = true;
          columnInfo.Min = (int)(columnInfo.Min * 0.0833333333);
          columnInfo.Max = (uint)(columnInfo.Max * 0.0833333333);
        }
        else if (columnInfo.UnitName == "0.1 bar")
        {
          columnInfo.UnitName = "bar";
          columnInfo.Bar10ToBar = true;
        }
        return columnInfo;
      }

      /// <summary>
      /// Closes the vector editor if it is open and returns true in that case. When the text
      /// keyboard is in use, it first saves the text box into the selected element. It then joins
      /// all elements with commas, queues the vector through ApplyEditArray and restores cmdApply
      /// from "Back" to its normal caption and image. Returns false when the editor was not open,
      /// so cmdApply_Click goes on to its other cases.
      /// </summary>
      private bool HideEditArray()
      {
        if (lvEditArray.Visible)
        {
          if (txtAlphanumeric.Visible && lvEditArray.SelectedItems.Count > 0)
          {
            if (lvEditArray.SelectedItems.Count > 0)
            {
              var subItems = lvEditArray.SelectedItems[0].SubItems;
              if (subItems != null)
                subItems[1].Text = txtAlphanumeric.Text;
            }
            // Joins the element values, for example rows "1", "2" and "3" into "1,2,3", so that
            // the main row receives the whole vector below.
            var val = "";
            foreach (ListViewItem item in lvEditArray.Items)
              val += "," + item.SubItems[1].Text;
            txtAlphanumeric.Text = val.Substring(1);
          }
          ApplyEditArray();
          cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrChange;
          UpdateFix(false);
          cmdApply.BackImage = ac.aControl.Properties.Resources._001_06;
          cmdApply.ButtonImage = ac.aControl.Properties.Resources._001_06;
          HideKeyboard();
          lvEditArray.Visible = false;
          lvEditArray.EditBox.Visible = false;
          lvEditArray.ComboBox.Visible = false;
          lvEdit.Visible = true;
          lvEdit.EditBox.Visible = false;
          lvEdit.ComboBox.Visible = false;
          // lvEditArray is already hidden at this point, so PrepareMaskedInput writes the text box
          // into the selected row of lvEdit.
          if (txtAlphanumeric.Visible)
            PrepareMaskedInput();
          if (FormController?.Driver != null)
            pbHelp.Visible = FormController.Driver.Series == PrinterDriver.PrinterSeries.NG;
          return true;
        }
        return false;
      }

      /// <summary>
      /// The same button serves three purposes, checked in this order: back out of the vector
      /// editor, commit the text keyboard input, or write the queued changes to the printer. The
      /// button is disabled while it works. In the first three cases it is re-enabled unless
      /// settings are pinned by cmdFix.
      /// </summary>
      private void cmdApply_Click(object sender, EventArgs e)
      {
        try
        {
          cmdApply.Enabled = false;
          pbPrintheads.Visible = false;
          pbChangeAll.Visible = false;
          // When the vector editor was open, this click only means "Back".
          if (HideEditArray())
          {
            cmdApply.Enabled = !cmdFix.IsSelected;
            return;
          }
          // When the keyboard was open, the click commits the text and validates the row. The true
          // flag queues the change, and the false flag suppresses the restart warning.
          if (PrepareInput())
          {
            ValidateInput(lvEdit, true, false);
            lvEdit.Visible = true;
            cmdApply.Enabled = !cmdFix.IsSelected;
            return;
          }
          // Nothing is queued, so there is nothing to send.
          if (_changedKeys.Count == 0)
          {
            cmdApply.Enabled = !cmdFix.IsSelected;
            return;
          }
          if (FormController?.Driver != null)
            FormController.Driver.SupressGoBack = true;
          Initialize_Apply();
          // Reloads every row so the list shows what the printer now holds and the queue is
          // emptied.
          Initialize();
        }
        catch (Exception)
        {
        }
        cmdApply.Enabled = true;
      }

      /// <summary>
      /// Writes the queued changes under a wait message. Controller handlers are detached and
      /// PrinterDriver.SuppressStop is set for the duration. The finally block restores both and
      /// closes the message even if writing throws. The user must confirm leaving print mode first;
      /// on No nothing is written, and the Initialize that cmdApply_Click calls next discards the
      /// queue.
      /// </summary>
      private void Initialize_Apply()
      {
        var waitMessage = new WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false);
        waitMessage.Show();
        waitMessage.Refresh();
        waitMessage.TopMost = true;
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        FormController.RemoveHandlers();
        PrinterDriver.SuppressStop = true;
        try
        {
          if (FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_APC_Series || FormController.Printer.PrinterSeries != ac.aControl.Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
          {
            var yesNoMessage = new ac.aControl.MessageBoxes.YesNoMessage(ac.aControl.NGResources.NGResource.MsgLeavePrintMode, "", "", "");
            if (yesNoMessage.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
              // The current format is reloaded before the new values are written.
              PrinterDriver.ReloadAktFormat();
              DoApply();
            }
          }
        }
        finally
        {
          PrinterDriver.SuppressStop = false;
          FormController.AddHandlers();
          waitMessage.Close();
        }
      }

      /// <summary>
      /// Writes each queued change and logs it as old and new value. A change counts as successful
      /// only when the bytes returned by SetConfiguration equal the bytes requested, so a value the
      /// printer clamps or rejects is reported. Failures and exceptions are collected by key name
      /// into one error message. Returns true only if every change succeeded.
      /// </summary>
      private bool DoApply()
      {
        var value = true;
        var text = "";
        foreach (KeyValuePair<string, strucChangedKeys> item in _changedKeys)
        {
          try
          {
            var configKeyByteArray = PrinterDriver.RequestConfiguration(item.Key);
            LogManager.GetInstance().AppendLogEntry("Change: " + item.Value.Name + ": " + item.Value.OldValue + " -> " + item.Value.NewValue, "AppLog", "Program", true);
            var newValueBytes = item.Value.NewValueBytes;
            var configKeyByteArray_new = PrinterDriver.SetConfiguration(item.Value.Name, newValueBytes);
            if (!configKeyByteArray_new.SequenceEqual(item.Value.NewValueBytes))
            {
              value = false;
              text = text + Environment.NewLine + item.Value.Name;
            }
          }
          catch (Exception)
          {
            value = false;
            text = text + Environment.NewLine + item.Value.Name;
          }
        }
        // The queue is emptied whether or not the writes succeeded, so failed keys are not
        // retried.
        _changedKeys.Clear();
        if (value)
        {
          LogManager.GetInstance().AppendLogEntry("Change: success", "AppLog", "Program", true);
          // The success message is skipped in Service mode.
          if (!ac.aControl.Classes.Config.AppConfig.GetInstance.Service)
            ShowInfoMsg(ac.aControl.NGResources.NGResource.MsgValueAssumed);
        }
        else
        {
          ac.aControl.MessageBoxes.ErrorMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter + text);
        }
        return value;
      }

      /// <summary>
      /// Encodes the display text of one value into the bytes the printer expects for colInfo.Type.
      /// invalidCast is only ever set to true, so callers must pass false. On failure, or for a
      /// type not handled here, it returns an empty array. Vector types take comma-separated text.
      /// </summary>
      private byte[] GetBytesFromString(EditableListView.strucColumnInfo colInfo, string valueString, ref bool invalidCast)
      {
        // Millimetre values are first converted back to printer units by dividing by 1/12 and
        // rounding half up. For example, "2.5" gives 30. An empty scalar becomes "0". float.Parse
        // uses the current culture's decimal separator.
        if (colInfo.Mm12ToMm)
        {
          if (colInfo.IsVector)
          {
            var st = "";
            foreach (var val in valueString.Split(','))
            {
              var val1 = float.Parse(val) / 0.0833333333;
              st += "," + (int)(val1 + 0.5d);
            }
            valueString = st.Substring(1);
          }
          else
          {
            if (valueString.Length > 0)
            {
              var val = float.Parse(valueString) / 0.0833333333;
              valueString = ((int)(val + 0.5d)).ToString();
            }
            else
            {
              valueString = "0";
            }
          }
        }
        var type = colInfo.Type;
        var data = new List<byte>();
        var valueBytes = new byte[0];
        try
        {
          switch (type.ToLower(CultureInfo.InvariantCulture))
          {
            case "ip":
              try
              {
                var values = valueString.Split(".".ToCharArray()[0]);
                if (IsIP(valueString) && values.Length == 4)
                  valueBytes = new[]
                  {
                    Convert.ToByte(values[0]),
                    Convert.ToByte(values[1]),
                    Convert.ToByte(values[2]),
                    Convert.ToByte(values[3])
                  };
                else
                  invalidCast = true;

              }
              catch (Exception)
              {
                invalidCast = true;
              }
              break;

            case "mac":
              try
              {
                // The 17-character check together with IsMAC allows only the "XX:XX:XX:XX:XX:XX"
                // form. Removing the separators leaves 12 hex digits, which become 6 bytes.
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

            case "ascii":
              data = new List<byte>();
              data.AddRange(Encoding.ASCII.GetBytes(valueString));
              // ASCII values are sent with a terminating zero byte.
              data.Add(0);
              valueBytes = data.ToArray();
              break;

            case "string":
            case "utf8":
              data = new List<byte>();
              data.AddRange(Encoding.UTF8.GetBytes(valueString));
              // UTF-8 strings get a terminating zero unless the key is a list type.
              if (!colInfo.IsList)
                data.Add(0);
              valueBytes = data.ToArray();
              break;

            case "uint8":
              if (colInfo.IsVector)
              {
                data = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                  data.Add(Convert.ToByte(val));
                valueBytes = data.ToArray();
              }
              else
              {
                valueBytes = new[]
                {
                  Convert.ToByte(valueString)
                };
              }
              break;

            case "float":
              if (colInfo.IsVector)
              {
                data = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                {
                  var data2 = BitConverter.GetBytes(Convert.ToSingle(val)).Reverse();
                  if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                    data2 = BitConverter.GetBytes(Convert.ToSingle(val));
                  data.AddRange(data2);
                }
                valueBytes = data.ToArray();
              }
              else
              {
                // The host-order bytes are reversed into big-endian; for example, 1.0f goes from
                // {00,00,80,3F} to {3F,80,00,00}. A LorveNexPrinterDriver keeps host order.
                valueBytes = BitConverter.GetBytes(Convert.ToSingle(valueString)).Reverse().ToArray();
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  valueBytes = BitConverter.GetBytes(Convert.ToSingle(valueString)).ToArray();
              }
              break;

            case "double":
              if (colInfo.IsVector)
              {
                data = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                {
                  var data2 = BitConverter.GetBytes(Convert.ToDouble(val)).Reverse();
                  if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                    data2 = BitConverter.GetBytes(Convert.ToDouble(val));
                  data.AddRange(data2);
                }
                valueBytes = data.ToArray();
              }
              else
              {
                // Same byte order rule as float, over eight bytes.
                valueBytes = BitConverter.GetBytes(Convert.ToDouble(valueString)).Reverse().ToArray();
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  valueBytes = BitConverter.GetBytes(Convert.ToDouble(valueString)).ToArray();
              }
              break;

            case "uint16":
              if (colInfo.IsVector)
              {
                data = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                {
                  var data2 = BitConverter.GetBytes(Convert.ToUInt16(val)).Reverse();
                  if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                    data2 = BitConverter.GetBytes(Convert.ToUInt16(val));
                  data.AddRange(data2);
                }
                valueBytes = data.ToArray();
              }
              else
              {
                // Non-LorveNex drivers expect big-endian bytes. BitConverter gives host order
                // (little-endian on Windows), so the array is reversed. For example, 300 →
                // {0x2C,0x01} → {0x01,0x2C}. The LorveNex branch below keeps host order.
                valueBytes = BitConverter.GetBytes(Convert.ToUInt16(valueString)).Reverse().ToArray();
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  valueBytes = BitConverter.GetBytes(Convert.ToUInt16(valueString)).ToArray();
              }
              break;

            case "uint32":
              if (colInfo.IsVector)
              {
                data = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                {
                  var data2 = BitConverter.GetBytes(Convert.ToUInt32(val)).Reverse();
                  if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                    data2 = BitConverter.GetBytes(Convert.ToUInt32(val));
                  data.AddRange(data2);
                }
                valueBytes = data.ToArray();
              }
              else
              {
                // Same byte order rule; for example, 1 becomes {00,00,00,01}, or {01,00,00,00} for
                // a LorveNexPrinterDriver.
                valueBytes = BitConverter.GetBytes(Convert.ToUInt32(valueString)).Reverse().ToArray();
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  valueBytes = BitConverter.GetBytes(Convert.ToUInt32(valueString)).ToArray();
              }
              break;

            case "int8":
              // One byte holding the two's complement value, so "-1" becomes 0xFF. Values outside
              // -128..127 throw and set invalidCast.
              valueBytes = new[] { (byte)Convert.ToSByte(valueString) };
              break;

            case "int16":
              if (colInfo.IsVector)
              {
                data = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                {
                  var data2 = BitConverter.GetBytes(Convert.ToInt16(val)).Reverse();
                  if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                    data2 = BitConverter.GetBytes(Convert.ToInt16(val));
                  data.AddRange(data2);
                }
                valueBytes = data.ToArray();
              }
              else
              {
                valueBytes = BitConverter.GetBytes(Convert.ToInt16(valueString)).Reverse().ToArray();
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  valueBytes = BitConverter.GetBytes(Convert.ToInt16(valueString)).ToArray();
              }
              break;

            case "int32":
              if (colInfo.IsVector)
              {
                data = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                {
                  var data2 = BitConverter.GetBytes(Convert.ToInt32(val)).Reverse();
                  if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                    data2 = BitConverter.GetBytes(Convert.ToInt32(val));
                  data.AddRange(data2);
                }
                valueBytes = data.ToArray();
              }
              else
              {
                // Same byte order rule as uint32, but signed; for example, -2 becomes
                // {FF,FF,FF,FE}.
                valueBytes = BitConverter.GetBytes(Convert.ToInt32(valueString)).Reverse().ToArray();
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  valueBytes = BitConverter.GetBytes(Convert.ToInt32(valueString)).ToArray();
              }
              break;

            case "timespan": {
                // Sent as plain ASCII without a terminator.
                valueBytes = Encoding.ASCII.GetBytes(valueString);
                break;
              }

            case "datetime": {
                // The text is parsed with the culture's date pattern and written again using
                // UnitName as the format string. With a null UnitName nothing is encoded and an
                // empty array is returned. A parse failure sets invalidCast.
                if (colInfo.UnitName != null)
                {
                  var pattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                  var d = DateTime.ParseExact(valueString, pattern, CultureInfo.InvariantCulture);
                  var v = d.ToString(colInfo.UnitName);
                  valueBytes = Encoding.ASCII.GetBytes(v);
                }
                break;
              }

            case "onoff":
              // Each element that reads "on", ignoring case, becomes 1 and any other text becomes
              // 0, so "On,Off,on" becomes {1, 0, 1}.
              if (colInfo.IsVector)
              {
                var data1 = new List<byte>();
                var tmp = valueString.Split(',');
                foreach (var val in tmp)
                {
                  valueBytes = new byte[1];
                  if (val.ToLower(CultureInfo.InvariantCulture) == "on")
                    valueBytes = new byte[]
                    {
                      1
                    };
                  data1.AddRange(valueBytes);
                }
                valueBytes = data1.ToArray();
              }
              else
              {
                valueBytes = new byte[1];
                if (valueString.ToLower(CultureInfo.InvariantCulture) == "on")
                  valueBytes = new byte[]
                  {
                    1
                  };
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
      /// Decodes the raw bytes of one value into the text shown in the list. It mirrors
      /// GetBytesFromString: big-endian for most drivers, host order for a LorveNexPrinterDriver.
      /// Vectors are joined with commas. Empty input gives "". A parse failure, for example a
      /// datetime that does not match its format, throws to the caller; GetPrinterConfig catches it
      /// and leaves that row out.
      /// </summary>
      private string GetStringFromBytes(EditableListView.strucColumnInfo colInfo, byte[] valueBytes)
      {
        if (valueBytes.Length == 0)
          return "";
        var type = colInfo.Type;
        var valueString = "";
        switch (type.ToLower(CultureInfo.InvariantCulture))
        {
          case "ip":
            for (var i = 0; i < valueBytes.Length / 4; i++)
            {
              var v1 = valueBytes[i * 4];
              var v2 = valueBytes[i * 4 + 1];
              var v3 = valueBytes[i * 4 + 2];
              var v4 = valueBytes[i * 4 + 3];
              valueString = v1 + "." + v2 + "." + v3 + "." + v4;
            }
            break;

          case "mac":
            foreach (var val in valueBytes)
              valueString = valueString + ":" + Convert.ToString(val, 16).PadLeft(2, "0".ToCharArray()[0]);
            if (valueString.Length > 1)
              valueString = valueString.Substring(1).ToUpper();
            break;

          case "ascii":
            // Zero bytes are kept as characters in the decoded text.
            valueString = Encoding.ASCII.GetString(valueBytes);
            break;

          case "string":
          case "utf8": {
              var c = '\0';
              // In a vector, each zero terminator becomes a comma, so "ab\0cd\0" shows as "ab,cd,"
              // with a trailing comma.
              valueString = colInfo.IsVector ? Encoding.UTF8.GetString(valueBytes).Replace(c.ToString(), ",") : Encoding.UTF8.GetString(valueBytes);
              break;
            }

          case "uint8":
            if (colInfo.IsVector)
            {
              foreach (var val in valueBytes)
                valueString = valueString + "," + val;
              valueString = valueString.Substring(1);
            }
            else
            {
              valueString = valueBytes[0].ToString();
            }
            break;

          case "uint16":
            if (colInfo.IsVector)
            {
              // Pairs are swapped before BitConverter reads them; for example,
              // {0x01,0x2C,0x00,0x0A} becomes "300,10". A trailing odd byte is ignored.
              for (var i = 0; i < valueBytes.Length / 2; i++)
              {
                var val1 = valueBytes[i * 2];
                var val2 = valueBytes[i * 2 + 1];
                var val3 = BitConverter.ToUInt16(new[]
                {
                  val2,
                  val1
                }, 0);
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  val3 = BitConverter.ToUInt16(new[]
                  {
                    val1,
                    val2
                  }, 0);
                valueString = valueString + "," + val3;
              }
              valueString = valueString.Substring(1);
            }
            else
            {
              // Mirror of the encoder: on non-LorveNex drivers the big-endian bytes are reversed
              // before BitConverter reads them. For example, {0x01,0x2C} → 300.
              var val1 = BitConverter.ToUInt16(valueBytes.Reverse().ToArray(), 0);
              valueString = val1.ToString();
              if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
              {
                val1 = BitConverter.ToUInt16(valueBytes.ToArray(), 0);
                valueString = val1.ToString();
              }
            }
            break;

          case "float":
            if (colInfo.IsVector)
            {
              // Groups of four bytes are read in reversed order, and a LorveNexPrinterDriver keeps
              // them as stored. Leftover bytes past the last full group are ignored.
              for (var i = 0; i < valueBytes.Length / 4; i++)
              {
                var val1 = valueBytes[i * 4];
                var val2 = valueBytes[i * 4 + 1];
                var val3 = valueBytes[i * 4 + 2];
                var val4 = valueBytes[i * 4 + 3];
                var val5 = BitConverter.ToSingle(new[]
                {
                  val4,
                  val3,
                  val2,
                  val1
                }, 0);
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  val5 = BitConverter.ToSingle(new[]
                  {
                    val1,
                    val2,
                    val3,
                    val4
                  }, 0);
                valueString = valueString + "," + val5;
              }
              valueString = valueString.Substring(1);
            }
            else
            {
              var val1 = BitConverter.ToSingle(valueBytes.Reverse().ToArray(), 0);
              valueString = val1.ToString();
              if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
              {
                val1 = BitConverter.ToSingle(valueBytes.ToArray(), 0);
                valueString = val1.ToString();
              }
            }
            break;

          case "uint32":
            if (colInfo.IsVector)
            {
              // Same grouping and byte order as the float vector.
              for (var i = 0; i < valueBytes.Length / 4; i++)
              {
                var val1 = valueBytes[i * 4];
                var val2 = valueBytes[i * 4 + 1];
                var val3 = valueBytes[i * 4 + 2];
                var val4 = valueBytes[i * 4 + 3];
                var val5 = BitConverter.ToUInt32(new[]
                {
                  val4,
                  val3,
                  val2,
                  val1
                }, 0);
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  val5 = BitConverter.ToUInt32(new[]
                  {
                    val1,
                    val2,
                    val3,
                    val4
                  }, 0);
                valueString = valueString + "," + val5;
              }
              valueString = valueString.Substring(1);
            }
            else
            {
              var val1 = BitConverter.ToUInt32(valueBytes.Reverse().ToArray(), 0);
              valueString = val1.ToString();
              if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
              {
                val1 = BitConverter.ToUInt32(valueBytes.ToArray(), 0);
                valueString = val1.ToString();
              }
            }
            break;

          case "double":
            if (colInfo.IsVector)
            {
              for (var i = 0; i < valueBytes.Length / 8; i++)
              {
                // Each eight-byte chunk is reversed on its own before decoding.
                var chunk = valueBytes.Skip(i * 8).Take(8).ToArray();
                var val5 = BitConverter.ToDouble(chunk.Reverse().ToArray(), 0);
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  val5 = BitConverter.ToDouble(chunk, 0);
                valueString = valueString + "," + val5;
              }
              valueString = valueString.Substring(1);
            }
            else
            {
              var val1 = BitConverter.ToDouble(valueBytes.Reverse().ToArray(), 0);
              valueString = val1.ToString();
              if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
              {
                val1 = BitConverter.ToDouble(valueBytes.ToArray(), 0);
                valueString = val1.ToString();
              }
            }
            break;

          case "int8":
            // Only the first byte is read, as a signed value.
            valueString = ((sbyte)valueBytes[0]).ToString();
            break;

          case "int16":
            if (colInfo.IsVector)
            {
              // Same pairwise swap as the uint16 vector, read as signed.
              for (var i = 0; i < valueBytes.Length / 2; i++)
              {
                var val1 = valueBytes[i * 2];
                var val2 = valueBytes[i * 2 + 1];
                var val3 = BitConverter.ToInt16(new[]
                {
                  val2,
                  val1
                }, 0);
                if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
                  val3 = BitConverter.ToInt16(new[]
                  {
                    val1,
                    val2
                  }, 0);

                valueString = valueString + "," + val3;
              }
              valueString = valueString.Substring(1);
            }
            else
            {
              var val1 = BitConverter.ToInt16(valueBytes.Reverse().ToArray(), 0);
              valueString = val1.ToString();
              if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
              {
                val1 = BitConverter.ToInt16(valueBytes.ToArray(), 0);
                valueString = val1.ToString();
              }
            }
            break;

          case "int32":
            // Always read as a single value. Arrays shorter than four bytes throw.
            valueString = BitConverter.ToInt32(valueBytes.Reverse().ToArray(), 0).ToString();
            if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
              valueString = BitConverter.ToInt32(valueBytes.ToArray(), 0).ToString();
            break;

          case "timespan": {
              valueString = Encoding.ASCII.GetString(valueBytes);
              break;
            }

          case "datetime": {
              valueString = "";
              if (colInfo.UnitName != null)
              {
                // The stored ASCII text is parsed with UnitName as its format and shown with the
                // culture's short date pattern plus "HH:mm:ss". That is the same pattern
                // GetBytesFromString and ValidateInput parse.
                valueString = DateTime.ParseExact(Encoding.ASCII.GetString(valueBytes), colInfo.UnitName, CultureInfo.InvariantCulture).ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss");
              }
              break;
            }

          case "onoff":
            if (colInfo.IsVector)
            {
              for (var i = 0; i < valueBytes.Length; i++)
              {
                var val = valueBytes[i];
                var str = "On";
                if (val == 0)
                  str = "Off";
                valueString = valueString + "," + str;
              }
              if (valueString.Length > 1)
                valueString = valueString.Substring(1);
            }
            else
            {
              valueString = "On";
              // Any non-zero first byte shows On.
              if (valueBytes.Length == 0 || valueBytes[0] == 0)
                valueString = "Off";
            }
            break;
        }
        // Printer units become whole millimetres: the value is multiplied by 1/12 and rounded half
        // up. The sign is taken off first so that negative values round the same way; for example,
        // "-24" becomes "-2".
        if (colInfo.Mm12ToMm)
        {
          var neg = valueString.StartsWith("-", StringComparison.Ordinal);
          if (neg)
            valueString = valueString.Substring(1);
          if (colInfo.IsVector)
          {
            var a = "";
            foreach (var val in valueString.Split(','))
              a += "," + (int)(Functions.Val(val) * 0.0833333333 + 0.5d);
            valueString = a.Substring(1);
          }
          else
          {
            valueString = ((int)(Functions.Val(valueString) * 0.0833333333 + 0.5d)).ToString();
          }
          if (neg)
            valueString = "-" + valueString;
        }
        return valueString;
      }

      /// <summary>
      /// When the text keyboard is open, it commits the text box into the selected row, hides the
      /// keyboard and returns true, so cmdApply_Click stops there. cmdApply stays enabled only if
      /// the list has rows.
      /// </summary>
      private bool PrepareInput()
      {
        if (touchKeyboard1.Visible)
        {
          PrepareMaskedInput();
          cmdApply.Enabled = lvEdit.Items.Count > 0;
          return true;
        }
        return false;
      }

      /// <summary>
      /// Reads the value of every listed key and adds one row per key: description, decoded value
      /// and unit. The raw bytes go into the row Tag, which ValidateInput later uses to restore a
      /// rejected edit. Driver reads are bracketed by StartConfigCache and StopConfigCache. A row
      /// that fails to read or decode is logged and left out. It always returns true.
      /// </summary>
      private bool GetPrinterConfig(ac.aControl.Classes.ItemClasses.NGBackup ngbackup = null)
      {
        PrinterDriver.StartConfigCache();
        lvEdit.Items.Clear();
        foreach (var entry in lvEdit.InputVariables)
        {
          // Keys whose column info never got a Type (empty range or early failure) get no row.
          if (entry.Type == null)
          {
            continue;
          }
          try
          {
            var listViewItem = new ListViewItem
            {
              Text = entry.Description
            };
            var valueBytes = new byte[0];
            if (ngbackup == null)
              valueBytes = PrinterDriver.RequestConfiguration(entry.Name);
            else
            {
              // In backup mode, each parameter whose Key equals the entry name supplies the value,
              // decoded from base64, and a later match overwrites an earlier one. A null parameter
              // value leaves the bytes empty, and the row then shows "".
              foreach (var parameter in ngbackup.Parameters)
              {
                if (PrinterDriver.RequestConfigurationKeys(ActiveConfigurationsKeys).Any(configKey => parameter.Key == entry.Name))
                {
                  if (parameter.Value != null)
                  {
                    var base64Array = parameter.Value.ToCharArray();
                    valueBytes = Convert.FromBase64CharArray(base64Array, 0, base64Array.Length);
                  }
                }
              }
            }
            listViewItem.Tag = valueBytes;
            var valueString = GetStringFromBytes(entry, valueBytes);
            var subItem = new ListViewItem.ListViewSubItem(listViewItem, valueString);
            listViewItem.SubItems.Add(subItem);
            listViewItem.SubItems.Add(entry.UnitName);
            lvEdit.Items.Add(listViewItem);
          }
          catch (Exception ex)
          {
            Logger.Log(ex, "", this);
          }
        }
        PrinterDriver.StopConfigCache();
        var value = true;
        return value;
      }

      /// <summary>
      /// Accepts every input, so the key-press handlers never disable cmdApply through it.
      /// </summary>
      private bool CheckInput(string s, EditableListView.strucColumnInfo colInfo)
      {
        return true;
      }

      /// <summary>
      /// Checks the edited row of listView against the column info whose Description matches the
      /// current item LI. It validates the date format, the numeric range or the list membership.
      /// For other types, when fillChangedKeys is true, it encodes the value and queues it. On
      /// error it puts back the value decoded from the row Tag. On success it can warn that a
      /// restart is needed. Exceptions, such as non-numeric text reaching int.Parse, are swallowed.
      /// </summary>
      private void ValidateInput(EditableListView listView, bool fillChangedKeys = false, bool showRestartIfNeeded = true)
      {
        foreach (var c in listView.InputVariables)
        {
          try
          {
            if (c.Type == null)
              continue;
            var isError = false;
            if (c.Description == listView.LI.Text)
            {
              if (c.ValidatingType == typeof(DateTime))
              {
                var pattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                if (!DateTime.TryParseExact(listView.SelectedItems[0].SubItems[1].Text, pattern, Thread.CurrentThread.CurrentCulture, DateTimeStyles.None, out _))
                {
                  WarningMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter);
                  isError = true;
                }
              }
              else if (c.IsNumeric)
              {
                if (listView.SelectedItems.Count > 0)
                {
                  // Numeric input must be plain integer text. Anything else throws to the outer
                  // catch, which skips the error handling below, so the row text is not restored.
                  var value = int.Parse(listView.SelectedItems[0].SubItems[1].Text);
                  if (c.IsList)
                  {
                    if (!c.ComboboxValues.Contains(value.ToString()))
                    {
                      var msg = ac.aControl.NGResources.NGResource.MsgOutOfRange.Replace("%1", "");
                      msg = msg.Replace("%2", c.ComboboxValues);
                      msg = msg.Replace("%3", c.UnitName);
                      WarningMessage.ShowMessage(msg);
                      isError = true;
                    }
                  }
                  else if (value > c.Max || value < c.Min)
                  {
                    var msg = ac.aControl.NGResources.NGResource.MsgOutOfRange.Replace("%1", c.Min.ToString()).Replace("%2", c.Max.ToString());
                    msg = msg.Replace("%3", c.UnitName);
                    WarningMessage.ShowMessage(msg);
                    isError = true;
                  }
                }
                if (!isError)
                  isError = HasInvalidDelaySettings();
              }
              else
              {
                // Only non-numeric, non-date values are queued here; ApplyEdit queues the numeric
                // ones. The entry is always built from lvEdit, and lvEdit is the only list passed
                // here with fillChangedKeys set.
                if (fillChangedKeys)
                {
                  var v = new strucChangedKeys
                  {
                    Name = KVP[lvEdit.SelectedItems[0].Text],
                    NewValue = lvEdit.SelectedItems[0].SubItems[1].Text,
                    IdleOnly = c.IdleOnly,
                    OldValue = GetStringFromBytes(c, (byte[])lvEdit.SelectedItems[0].Tag),
                    NewValueBytes = GetBytesFromString(c, lvEdit.SelectedItems[0].SubItems[1].Text, ref isError)
                  };
                  if (isError)
                  {
                    var message = ac.aControl.NGResources.NGResource.StrChangeValues + ": " + lvEdit.SelectedItems[0].SubItems[1].Text;
                    WarningMessage.ShowMessage(message);
                  }
                  // A value that failed conversion is not queued. Otherwise a new key is queued
                  // only while settings are not pinned, and a key that is already queued is
                  // replaced with the newer value.
                  else if (!_changedKeys.ContainsKey(v.Name))
                  {
                    if (!cmdFix.IsSelected)
                      _changedKeys.Add(v.Name, v);
                  }
                  else
                  {
                    _changedKeys[v.Name] = v;
                  }
                }
              }
              if (isError)
              {
                // The row Tag holds the printer's bytes, so a rejected edit shows the printer's
                // current value again.
                var tag = listView.SelectedItems[0].Tag;
                var val = tag.ToString();
                if (tag.GetType() == typeof(byte[]))
                  val = GetStringFromBytes(c, (byte[])tag);
                listView.SelectedItems[0].SubItems[1].Text = val;
              }
              else
              {
                if (c.RestartNeeded && showRestartIfNeeded)
                  WarningMessage.ShowMessage(ac.aControl.NGResources.NGResource.StrMsgReboot);
              }
            }
          }
          catch (Exception)
          {
          }
        }
      }

      /// <summary>
      /// Always returns false, so it never flags a numeric value as invalid.
      /// </summary>
      private bool HasInvalidDelaySettings()
      {
        var value = false;
        return value;
      }

      /// <summary>
      /// Wired by the designer to txtAlphanumeric and does nothing.
      /// </summary>
      private void txtAlphanumeric_KeyPress(object sender, KeyPressEventArgs e)
      {
      }

      /// <summary>
      /// Copies the keyboard text box into the selected row of whichever list is visible (the
      /// vector editor takes priority), then hides the keyboard and shows that list again. Nothing
      /// is queued here.
      /// </summary>
      private void PrepareMaskedInput()
      {
        if (lvEditArray.Visible)
        {
          if (lvEditArray.SelectedItems.Count > 0)
          {
            var subItems = lvEditArray.SelectedItems[0].SubItems;
            if (subItems != null)
              subItems[1].Text = txtAlphanumeric.Text;
          }
          HideKeyboard();
          lvEditArray.Visible = true;
        }
        else
        {
          if (lvEdit.SelectedItems.Count > 0)
          {
            var subItems = lvEdit.SelectedItems[0].SubItems;
            if (subItems != null)
              subItems[1].Text = txtAlphanumeric.Text;
          }
          HideKeyboard();
          lvEdit.Visible = true;
        }
      }

      /// <summary>
      /// Numpad output is sent as keystrokes to the control that has focus.
      /// </summary>
      private void touchNumPad1_OnTouchPadEnter(string output)
      {
        TouchKeyboard.SendKeys(output);
      }

      /// <summary>
      /// Fills the description label with the key name, its decoded default value and unit, a blank
      /// line, and the localized text stored under "info_" plus the key. Errors are logged and
      /// leave the label blank.
      /// </summary>
      private void lvEdit_SelectedIndexChanged(object sender, EventArgs e)
      {
        lblConfigKeyDescription.Text = "";
        if (!(lvEdit.SelectedItems.Count > 0))
          return;
        try
        {
          var configKey = KVP[lvEdit.SelectedItems[0].SubItems[0].Text];
          var info = GetColumnInfo(configKey);

          var value = PrinterDriver.RequestConfigurationDefaultValue(configKey);
          lblConfigKeyDescription.Text = configKey + Environment.NewLine + "Default: " + GetStringFromBytes(info, value) + " " + info.UnitName + Environment.NewLine + Environment.NewLine + PrinterDriver.GetString("info_" + configKey, CultureInfo.CurrentUICulture);
        }
        catch (Exception ex)
        {
          Logger.Log(ex, "FormatParameterPanel", "");
        }
      }

      /// <summary>
      /// Offers to restore the selected row's factory default when its decoded default differs from
      /// the shown value. On Yes the default text goes into the row, and the LostFocus handler
      /// validates and queues it as an ordinary edit. Nothing reaches the printer until Apply. Rows
      /// whose text has no KVP entry are ignored.
      /// </summary>
      private void btnDefault_Click(object sender, EventArgs e)
      {
        try
        {
          if (!(lvEdit.SelectedItems.Count > 0))
            return;
          if (KVP != null && KVP.ContainsKey(lvEdit.SelectedItems[0].SubItems[0].Text))
          {
            var configKey = KVP[lvEdit.SelectedItems[0].SubItems[0].Text];
            var info = GetColumnInfo(configKey);
            var configValue = lvEdit.SelectedItems[0].SubItems[1].Text;
            var defaultValue = GetStringFromBytes(GetColumnInfo(configKey), PrinterDriver.RequestConfigurationDefaultValue(configKey));
            if (defaultValue != configValue)
            {
              var value = PrinterDriver.RequestConfigurationDefaultValue(configKey);
              var yesNoCancelMessage = new YesNoCancelMessage(ac.aControl.NGResources.NGResource.StrRestore + " " + configKey + Environment.NewLine + configValue + " -> " + GetStringFromBytes(info, value) + " " + info.UnitName + "?", ac.aControl.NGResources.NGResource.StrYes, ac.aControl.NGResources.NGResource.StrNo)
              {
                MdiParent = null
              };
              var res = yesNoCancelMessage.ShowDialog();
              if (res != DialogResult.Yes)
                return;
              // The selection is checked again because it could change while the modal dialog was
              // open.
              if (!(lvEdit.SelectedItems.Count > 0))
                return;
              lvEdit.SelectedItems[0].SubItems[1].Text = defaultValue;
              lvEdit_Editbox_LostFocus(this, null);
            }
          }
        }
        catch (Exception)
        {
        }
      }

      /// <summary>
      /// Enter or Escape (character 27) closes the keyboard and keeps the vector editor on screen.
      /// </summary>
      private void lvEditArray_KeyPress(object sender, KeyPressEventArgs e)
      {
        if (e.KeyChar == '\r' || e.KeyChar == (char)27)
        {
          HideKeyboard();
          lvEditArray.Visible = true;
        }
      }

      private void cmdRibbonSpool_Click(object sender, EventArgs e)
      {
        // Goes straight to the driver and does not touch the edit queue.
        PrinterDriver.RibbonClear();
      }

      /// <summary>
      /// Resets every configuration key except the time, network and printhead calibration keys
      /// listed below to its factory default. If the printer is printing, the user must first agree
      /// to stop it, and the slot and format are then set to "000" plus PrinterDriver.NoFormat. A
      /// second confirmation is always asked. Values are written directly, bypassing _changedKeys,
      /// and the list is not reloaded here. A failure on one key is logged and the loop continues.
      /// </summary>
      private void btnResetConfiguration_Click(object sender, EventArgs e)
      {
        if (FormController.Driver != null && FormController.Driver.PrintMode == PrinterDriver.PrinterMode.PRINT)
        {
          var msg = new ac.aControl.MessageBoxes.YesNoMessage(ac.aControl.NGResources.NGResource.MsgPrintMode, "", "", "");
          if (msg.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
          {
            FormController.Driver.Stop(false);
            FormController.Driver.SLotAndFormat = "000" + PrinterDriver.NoFormat;
          }
          else
          {
            return;
          }
        }
        var yesNoMessage = new ac.aControl.MessageBoxes.YesNoMessage(ac.aControl.NGResources.NGResource.StrReset + Environment.NewLine + ac.aControl.NGResources.NGResource.StrResetDefaults, "", "", "");
        if (yesNoMessage.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
          return;
        var waitMessage = new ac.aControl.MessageBoxes.WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false);
        waitMessage.Show();
        waitMessage.Refresh();
        waitMessage.TopMost = true;
        Application.DoEvents();
        PrinterDriver.Stop(false);
        // Unlike Initialize, all keys are requested here, without the print-area category or the
        // ActiveConfigurationsKeys filter.
        var configurationKeys = PrinterDriver.RequestConfigurationKeys();
        foreach (string configKey in configurationKeys)
        {
          try
          {
            switch (configKey)
            {
              case "DATETIME_UTC":
              case "TIMEZONE_OFFSET":
              case "TPH_RESISTANCE":
              case "TPH_USERMASK":
              case "NETWORK_MAC_ID":
              case "RIBBON_USE":
              case "TPH_ASSEMBLY_DISTANCE":
              case "NETWORK_SUBNET_MASK":
              case "NETWORK_GATEWAY":
              case "NETWORK_PORT":
              case "NETWORK_IP":
              case "TPH_APPLIED_POWER_FOR_LEVELS":
                break;

              default:
                if (configKey != "")
                {
                  var value = PrinterDriver.RequestConfigurationDefaultValue(configKey);
                  PrinterDriver.SetConfiguration(configKey, value);
                }
                break;
            }
          }
          catch (Exception ex)
          {
            Logger.Log(ex, "", this);
          }
        }
        waitMessage.Close();
        ac.aControl.MessageBoxes.InfoMessage.ShowMessage(ac.aControl.NGResources.NGResource.StrRestoreSuccess, ac.aControl.Classes.Config.AppConfig.GetInstance.Service);
      }

      /// <summary>
      /// Toggles the printhead picture over the parameter list, 100 px narrower, 40 px shorter and
      /// offset by 10 px left and 40 px down. For example, a list at (20,50) of size 500×400 gives
      /// a picture at (30,90) of size 400×360.
      /// </summary>
      private void pbHelp_Click(object sender, EventArgs e)
      {
        pbPrintheads.Bounds = lvEdit.Bounds;
        pbPrintheads.Height -= 40;
        pbPrintheads.Width -= 100;
        pbPrintheads.Visible = !pbPrintheads.Visible;
        pbPrintheads.Top = lvEdit.Top + 40;
        pbPrintheads.Left = lvEdit.Left + 10;
        pbPrintheads.BringToFront();
      }

      /// <summary>
      /// A click on the picture hides it.
      /// </summary>
      private void pbPrintheads_Click(object sender, EventArgs e)
      {
        pbPrintheads.Visible = false;
      }

      /// <summary>
      /// Sets every element of the vector editor to the opposite of the first element: a first "On"
      /// turns all elements "Off", and any other first value turns all of them "On". Only the
      /// display text changes; the vector is queued when the editor is closed through
      /// HideEditArray.
      /// </summary>
      private void pbChangeAll_Click(object sender, EventArgs e)
      {
        var leftCbValue = "Off";
        var rightCbValue = "On";
        var curCbValue = "";
        foreach (ListViewItem item in lvEditArray.Items)
        {
          if (item.SubItems.Count > 1)
          {
            if (curCbValue == "")
            {
              curCbValue = rightCbValue;
              if (item.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) == "on")
                curCbValue = leftCbValue;
            }
            item.SubItems[1].Text = curCbValue;
          }
        }
      }

      /// <summary>
      /// Triggers one print through the driver under a wait message and logs any exception.
      /// </summary>
      private void cmdTestPrint_Click(object sender, EventArgs e)
      {
        try
        {
          if (FormController != null && PrinterDriver != null)
          {
            var wm = new WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false);
            wm.Show();
            wm.Refresh();
            wm.TopMost = true;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            PrinterDriver.TriggerPrint(true);
            wm.Close();
            Cursor.Current = Cursors.Default;
          }
        }
        catch (Exception ex)
        {
          Logger.Log(ex, "", this);
        }
      }

      /// <summary>
      /// Locks or unlocks editing according to whether the driver holds label-specific parameters
      /// for the current format. When it does, cmdFix shows as selected, the apply, default and
      /// reset buttons are disabled, both keypads are hidden and the list editor handlers are
      /// detached so no cell can be edited. Otherwise everything is re-enabled. With initialize
      /// true it also reloads the list, so Initialize and the keyboard methods call it with false.
      /// </summary>
      private void UpdateFix(bool initialize = true)
      {
        cmdFix.IsSelectable = true;

        if (PrinterDriver.HasLabelspecificParameters(FormatName))
        {
          cmdFix.IsSelected = true;
          cmdApply.Enabled = false;
          btnDefault.Enabled = false;
          touchNumPad1.Visible = false;
          touchKeyboard1.Visible = false;
          btnResetConfiguration.Enabled = false;
          // The Remove methods also set the list Tag to "Locked", and the Add methods set it back
          // to null.
          RemoveHandlers_LvEdit();
          RemoveHandlers_LvEditArray();
        }
        else
        {
          cmdFix.IsSelected = false;
          cmdFix.IsSelectable = false;
          cmdApply.Enabled = true;
          btnDefault.Enabled = true;
          btnResetConfiguration.Enabled = true;
          AddHandlers_LvEdit();
          AddHandlers_LvEditArray();
        }
        if(initialize)
          Initialize();
      }

      /// <summary>
      /// Refreshes the pin state and then asks the matching question. When settings are pinned, the
      /// user is asked to delete the label-specific parameters; otherwise, to store the current
      /// ones for the format. Either way the final UpdateFix() reloads the list to match.
      /// </summary>
      private void cmdFix_Click(object sender, EventArgs e)
      {
        UpdateFix(false);
        if (cmdFix.IsSelected)
        {
          var message = FormatName + ": " + Environment.NewLine + ac.aControl.NGResources.NGResource.StrSettings + " " + ac.aControl.NGResources.NGResource.StrDelete.ToLower(CultureInfo.InvariantCulture) + "?";
          var yesNoMessage = new ac.aControl.MessageBoxes.YesNoMessage(message, "", "", "");
          if (yesNoMessage.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
          {
            AssignLabelinfo(false, FormatName);
            cmdFix.IsSelected = false;
          }
        }
        else
        {
          var message = FormatName + ":" + Environment.NewLine + ac.aControl.NGResources.NGResource.StrSettings + " " + ac.aControl.NGResources.NGResource.StrApply.ToLower(CultureInfo.InvariantCulture) + "?";
          var yesNoMessage = new ac.aControl.MessageBoxes.YesNoMessage(message, "", "", "");
          if (yesNoMessage.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
          {
            AssignLabelinfo(true, FormatName);
            ShowMsgValueAssumed(false);
          }
        }
        UpdateFix();
      }

      /// <summary>
      /// Has no body, and the designer wires no control to it.
      /// </summary>
      private void cmdRemoveDefaults_Click(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Asks the driver to store (enable true) or delete (enable false) the label-specific
      /// parameters of formatName. The driver is marked as in a transaction for the call, and the
      /// flag is cleared even if the call throws, because the catch swallows the exception. Returns
      /// the driver's result, or false when there is no driver or the call failed.
      /// </summary>
      private bool AssignLabelinfo(bool enable, string formatName)
      {
        var isOk = false;
        WaitMessage wm = null;
        if (FormController?.Driver != null) FormController.Driver.IsInTransaction = true;
        try
        {
          Cursor.Current = Cursors.WaitCursor;
          wm = WaitMessage.ShowMessage(ac.aControl.NGResources.NGResource.StrApply + "...", false);
          wm.Refresh();
          wm.Show();
          Application.DoEvents();
          if (FormController?.Driver != null)
            isOk = FormController.Driver.SetLabelspecificParameters(formatName, enable);
        }
        catch (Exception)
        {
        }
        if (FormController?.Driver != null) FormController.Driver.IsInTransaction = false;
        if (wm != null && !wm.IsDisposed && wm.Visible)
          wm.Close();
        Cursor.Current = Cursors.Default;

        if (isOk)
          ShowMsgValueAssumed(false);
        return isOk;
      }

      /// <summary>
      /// Undoes the SupressGoBack flag that cmdApply_Click sets before applying.
      /// </summary>
      private void FormatParameterPanel_Leave(object sender, EventArgs e)
      {
        if (FormController?.Driver != null)
          FormController.Driver.SupressGoBack = false;
      }

      /// <summary>
      /// Attaches the edit, focus and key handlers to both the text editor and the combo editor of
      /// lvEdit. Removing the editor handlers first keeps each of them attached only once however
      /// often UpdateFix calls this.
      /// </summary>
      private void AddHandlers_LvEdit()
      {
        RemoveHandlers_LvEdit();

        lvEdit.OnVectorEdit += LvEditOnVectorEdit;
        lvEdit.EditBox.KeyPress += lvEdit_Editbox_KeyPress;
        lvEdit.EditBox.GotFocus += lvEdit_Editbox_GotFocus;
        lvEdit.EditBox.LostFocus += lvEdit_Editbox_LostFocus;
        lvEdit.ComboBox.KeyPress += lvEdit_Editbox_KeyPress;
        lvEdit.ComboBox.GotFocus += lvEdit_Editbox_GotFocus;
        lvEdit.ComboBox.LostFocus += lvEdit_Editbox_LostFocus;
        lvEdit.Tag = null;
      }

      /// <summary>
      /// Detaches the editor handlers so that, while settings are pinned, editing a cell triggers
      /// no validation, queuing or keyboard.
      /// </summary>
      private void RemoveHandlers_LvEdit()
      {
        lvEdit.EditBox.KeyPress -= lvEdit_Editbox_KeyPress;
        lvEdit.EditBox.GotFocus -= lvEdit_Editbox_GotFocus;
        lvEdit.EditBox.LostFocus -= lvEdit_Editbox_LostFocus;
        lvEdit.ComboBox.KeyPress -= lvEdit_Editbox_KeyPress;
        lvEdit.ComboBox.GotFocus -= lvEdit_Editbox_GotFocus;
        lvEdit.ComboBox.LostFocus -= lvEdit_Editbox_LostFocus;
        lvEdit.Tag = "Locked";
      }

      /// <summary>
      /// When a cell editor loses focus, ValidateInput checks the value and queues non-numeric
      /// values, with the restart warning, and ApplyEdit queues any value that differs from the
      /// text recorded on focus. When both queue the same key, ApplyEdit's entry replaces the first
      /// one.
      /// </summary>
      private void lvEdit_Editbox_LostFocus(object sender, EventArgs e)
      {
          ValidateInput(lvEdit, true, true);
          ApplyEdit();
      }

      /// <summary>
      /// Enter or Escape in a cell editor closes the keyboard and shows the list again.
      /// </summary>
      private void lvEdit_Editbox_KeyPress(object sender, KeyPressEventArgs e)
      {
        if (cmdApply.Enabled)
        {
          if (lvEdit.SelectedIndices.Count > 0)
          {
            var colInfo = lvEdit.InputVariables[lvEdit.SelectedIndices[0]];
            cmdApply.Enabled = CheckInput(lvEdit.EditBox.Text, colInfo);
          }
        }
        if (e.KeyChar == '\r' || e.KeyChar == (char)27)
        {
          HideKeyboard();
          lvEdit.Visible = true;
        }
      }

      /// <summary>
      /// Prepares editing of the selected row. It records the current text for ApplyEdit, passes
      /// the validating type to the list and, for free-text types that are not lists, shows the
      /// on-screen keyboard with a 99-character open mask. The column info is searched by
      /// description because lvEdit sorts its rows ascending, so a row's index need not match its
      /// position in InputVariables.
      /// </summary>
      private void lvEdit_Editbox_GotFocus(object sender, EventArgs e)
      {
        if (lvEdit.SelectedIndices.Count <= 0)
          return;
        var value = lvEdit.SelectedItems[0].SubItems[1].Text;
        lvEdit_previoustext = value;
        var colInfo = lvEdit.InputVariables[lvEdit.SelectedIndices[0]];
        foreach (var v in lvEdit.InputVariables)
          if (v.Description == lvEdit.SelectedItems[0].Text)
          {
            colInfo = v;
            break;
          }
        lvEdit.ValidationType = colInfo.ValidatingType;
        if (!colInfo.Alphanumeric || colInfo.IsList)
          return;
        ShowKeyboard();
        lblAlphanumeric.Text = colInfo.Default;
        var mask = "";
        for (var i = 0; i <= 98; i++)
          mask += "C";
        txtAlphanumeric.Mask = mask;
        // The caption ends up showing the key name; the default text assigned above is
        // overwritten.
        lblAlphanumeric.Text = colInfo.Name;
        try
        {
          // Assigning text the mask cannot hold throws; the exception is logged and the text box
          // keeps its previous content.
          txtAlphanumeric.Text = value;
        }
        catch (Exception ex)
        {
          Logger.Log(ex, "", this);
        }
      }

      /// <summary>
      /// Switches from text entry back to the list controls. The numpad is shown unless settings
      /// are pinned, and the scroll buttons appear only when the list has more than four rows,
      /// which is also their scroll step.
      /// </summary>
      private void HideKeyboard()
      {
        // UpdateFix(false) refreshes the pin state each time the keyboard is hidden.
        UpdateFix(false);
        touchNumPad1.Visible = !cmdFix.IsSelected;
        txtAlphanumeric.Visible = false;
        lblAlphanumeric.Visible = false;
        if (FormController?.Driver != null)
          pbHelp.Visible = FormController.Driver.Series == PrinterDriver.PrinterSeries.NG;
        touchKeyboard1.Visible = false;
        btnResetConfiguration.Visible = true;
        pnlButtons.Visible = lvEdit.Items.Count > 4;
        pnlButtons.BringToFront();
        chkShowDebug.Visible = false;
      }

      /// <summary>
      /// Switches to text entry. The list and numpad are hidden, and the keyboard is moved onto the
      /// numpad's parent so it takes the same place on screen. The keyboard stays hidden while
      /// settings are pinned. The text box gets focus so typed and sent keys reach it.
      /// </summary>
      private void ShowKeyboard()
      {
        // UpdateFix(false) refreshes the pin state each time the keyboard is shown.
        UpdateFix(false);
        chkShowDebug.Visible = false;
        lvEdit.Visible = false;
        txtAlphanumeric.Visible = true;
        lblAlphanumeric.Visible = true;
        touchKeyboard1.Parent = touchNumPad1.Parent;
        touchNumPad1.Visible = false;
        touchKeyboard1.Visible = !cmdFix.IsSelected;
        touchKeyboard1.Show();
        btnResetConfiguration.Visible = false;
        touchKeyboard1.BringToFront();
        txtAlphanumeric.Focus();
        pnlButtons.Visible = false;
        pbHelp.Visible = false;
      }

      /// <summary>
      /// Opens the vector editor for one row by splitting its comma-separated value into one row
      /// per element, named with the key or description plus "_1", "_2" and so on. For example, a
      /// key SPEED with value "5,10" gives rows SPEED_1 "5" and SPEED_2 "10", each Tag holding its
      /// element text. The editor is placed over lvEdit, and cmdApply becomes a "Back" button that
      /// HideEditArray undoes.
      /// </summary>
      private void LvEditOnVectorEdit(EditableListView.strucColumnInfo colInfo, string value)
      {
        var tmpName = colInfo.Name;
        var tmpDesc = PrinterDriver.GetString(colInfo.Name, CultureInfo.CurrentUICulture);
        lvEditArray.Items.Clear();
        var i = 0;
        foreach (var val in value.Split(','))
        {
          colInfo.Name = tmpName + "_" + (i + 1);
          colInfo.Description = tmpDesc + "_" + (i + 1);
          var item = new ListViewItem
          {
            Text = colInfo.Description,
            Tag = val
          };
          var subItem = new ListViewItem.ListViewSubItem(item, val);
          item.SubItems.Add(subItem);
          item.SubItems.Add(colInfo.UnitName);
          lvEditArray.InputVariables.Add(colInfo);
          lvEditArray.Items.Add(item);
          i++;
        }
        lvEditArray.Top = lvEdit.Top;
        lvEditArray.Width = lvEdit.Width;
        lvEditArray.Left = lvEdit.Left;
        lvEditArray.Visible = true;
        cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrBack;
        cmdApply.Enabled = true;
        cmdApply.BackImage = ac.aControl.Properties.Resources.left1Button;
        cmdApply.ButtonImage = ac.aControl.Properties.Resources.left1Button;
        lvEditArray.BringToFront();
        pnlButtons.BringToFront();
        pbHelp.BringToFront();
        pbChangeAll.Visible = lvEditArray.Visible && IsOnOff(lvEditArray.Items);
        pbChangeAll.BringToFront();
      }

      /// <summary>
      /// True when every row with a value column reads "on" or "off", ignoring case. Rows without
      /// one are skipped, so an empty list also gives true.
      /// </summary>
      private bool IsOnOff(ListView.ListViewItemCollection items)
      {
        foreach (ListViewItem item in items)
        {
          if (item.SubItems.Count <= 1)
            continue;
          if (item.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) != "on" && item.SubItems[1].Text.ToLower(CultureInfo.InvariantCulture) != "off")
            return false;
        }
        return true;
      }

      /// <summary>
      /// Same pattern as AddHandlers_LvEdit, for the editors of the vector list.
      /// </summary>
      private void AddHandlers_LvEditArray()
      {
        RemoveHandlers_LvEditArray();
        lvEditArray.EditBox.KeyPress += lvEditArray_Editbox_KeyPress;
        lvEditArray.EditBox.GotFocus += lvEditArray_Editbox_GotFocus;
        lvEditArray.EditBox.LostFocus += lvEditArray_Editbox_LostFocus;
        lvEditArray.ComboBox.KeyPress += lvEditArray_Editbox_KeyPress;
        lvEditArray.ComboBox.GotFocus += lvEditArray_Editbox_GotFocus;
        lvEditArray.ComboBox.LostFocus += lvEditArray_Editbox_LostFocus;
        lvEditArray.Tag = null;
      }

      /// <summary>
      /// Detaches the vector editor handlers while settings are pinned.
      /// </summary>
      private void RemoveHandlers_LvEditArray()
      {
        lvEditArray.EditBox.KeyPress -= lvEditArray_Editbox_KeyPress;
        lvEditArray.EditBox.GotFocus -= lvEditArray_Editbox_GotFocus;
        lvEditArray.EditBox.LostFocus -= lvEditArray_Editbox_LostFocus;
        lvEditArray.ComboBox.KeyPress -= lvEditArray_Editbox_KeyPress;
        lvEditArray.ComboBox.GotFocus -= lvEditArray_Editbox_GotFocus;
        lvEditArray.ComboBox.LostFocus -= lvEditArray_Editbox_LostFocus;
        lvEditArray.Tag = "Locked";
      }

      /// <summary>
      /// Enter or Escape closes the keyboard and keeps the vector editor shown.
      /// </summary>
      private void lvEditArray_Editbox_KeyPress(object sender, KeyPressEventArgs e)
      {
        if (cmdApply.Enabled)
        {
          if (lvEditArray.SelectedIndices.Count > 0)
          {
            var colInfo = lvEditArray.InputVariables[lvEditArray.SelectedIndices[0]];
            cmdApply.Enabled = CheckInput(lvEditArray.EditBox.Text, colInfo);
          }
        }
        if (e.KeyChar == '\r' || e.KeyChar == (char)27)
        {
          HideKeyboard();
          lvEditArray.Visible = true;
        }
      }

      /// <summary>
      /// Opens the on-screen keyboard for free-text vector elements that are not lists. The column
      /// info is searched by the selected row's description, and the index lookup is only the
      /// starting value.
      /// </summary>
      private void lvEditArray_Editbox_GotFocus(object sender, EventArgs e)
      {
        if (lvEditArray.SelectedIndices.Count > 0)
        {
          var info = lvEditArray.InputVariables[lvEditArray.SelectedIndices[0]];
          foreach (var entry in lvEditArray.InputVariables)
            if (entry.Description == lvEditArray.SelectedItems[0].Text)
            {
              info = entry;
              break;
            }
          if (!info.Alphanumeric || info.IsList)
            return;
          ShowKeyboard();
        }
      }

      /// <summary>
      /// Elements are only checked here, not queued. The whole vector is queued when the editor
      /// closes.
      /// </summary>
      private void lvEditArray_Editbox_LostFocus(object sender, EventArgs e)
      {
        ValidateInput(lvEditArray);
      }

      /// <summary>
      /// Joins the element rows with commas and, if the result differs from the main row's text,
      /// queues it under the main row's key. It encodes the bytes with GetVector and writes the
      /// joined text into the main row. An empty editor queues nothing. Needs a selected row in
      /// lvEdit.
      /// </summary>
      private void ApplyEditArray()
      {
        var newVecValue = "";
        foreach (ListViewItem item in lvEditArray.Items)
          newVecValue += "," + item.SubItems[1].Text;
        if (newVecValue != "")
        {
          var configKey = KVP[lvEdit.SelectedItems[0].Text];
          foreach (var colInfo in lvEdit.InputVariables)
          {
            if (colInfo.Name == configKey)
            {
              if (lvEdit.SelectedItems[0].SubItems[1].Text != newVecValue.Substring(1))
              {
                var v = new strucChangedKeys
                {
                  Name = colInfo.Name,
                  NewValue = newVecValue.Substring(1),
                  IdleOnly = colInfo.IdleOnly,
                  OldValue = lvEdit.SelectedItems[0].SubItems[1].Text,
                  NewValueBytes = GetVector(colInfo, newVecValue.Substring(1))
                };
                lvEdit.SelectedItems[0].SubItems[1].Text = newVecValue.Substring(1);
                if (!_changedKeys.ContainsKey(configKey))
                  _changedKeys.Add(configKey, v);
                else
                  _changedKeys[configKey] = v;
              }
              break;
            }
          }
        }
      }

      /// <summary>
      /// Queues the selected lvEdit row when its text differs from the text recorded when its
      /// editor gained focus. It finds the column info by the key mapped from the row description,
      /// encodes the text, and skips queuing when encoding fails. Needs a selected row.
      /// </summary>
      private void ApplyEdit()
      {
        var inputValue = lvEdit.SelectedItems[0].SubItems[1].Text;
        var configKey = KVP[lvEdit.SelectedItems[0].Text];
        foreach (var colInfo in lvEdit.InputVariables)
        {
          Console.WriteLine(colInfo.Name);
          if (colInfo.Name == configKey)
          {
            var isError = false;
            if (lvEdit_previoustext != inputValue)
            {
              var v = new strucChangedKeys
              {
                Name = colInfo.Name,
                NewValue = inputValue,
                IdleOnly = colInfo.IdleOnly,
                OldValue = lvEdit.SelectedItems[0].SubItems[1].Text,
                NewValueBytes = GetBytesFromString(colInfo, inputValue, ref isError)
              };
              if (isError)
                break;
              if (!_changedKeys.ContainsKey(configKey))
                _changedKeys.Add(configKey, v);
              else
                _changedKeys[configKey] = v;
            }
            break;
          }
        }
      }

      /// <summary>
      /// Encodes each comma-separated element on its own and concatenates the bytes, so a uint16
      /// vector "300,10" becomes {01,2C,00,0A} for most drivers. String elements each get their own
      /// zero terminator, which matches the decoder's split on zeros. Encoding errors are not
      /// reported, and a failed element contributes no bytes.
      /// </summary>
      private byte[] GetVector(EditableListView.strucColumnInfo colInfo, string commaSeparatedValues)
      {
        var data = new List<byte>();
        var isError = false;
        foreach (var val in commaSeparatedValues.Split(','))
          data.AddRange(GetBytesFromString(colInfo, val, ref isError));
        return data.ToArray();
      }

      /// <summary>
      /// Scrolls the visible list up by up to four rows, one row at a time, stopping at the first
      /// row. When the vector editor is open it scrolls that list instead.
      /// </summary>
      private void cmdUpB_Click(object sender, EventArgs e)
      {
        for (var i = 0; i < 4; i++)
        {
          if (!lvEditArray.Visible)
          {
            if (lvEdit.TopItem != null)
            {
              var i2 = lvEdit.TopItem.Index;
              if (i2 > 0)
                lvEdit.TopItem = lvEdit.Items[i2 - 1];
            }
          }
          else
          {
            if (lvEditArray.TopItem != null)
            {
              var i2 = lvEditArray.TopItem.Index;
              if (i2 > 0)
                lvEditArray.TopItem = lvEditArray.Items[i2 - 1];
            }
          }
        }
      }

      /// <summary>
      /// Scrolls down by up to four rows, stopping when the top row is the last one. When the
      /// vector editor is open it scrolls that list.
      /// </summary>
      private void cmdDownB_Click(object sender, EventArgs e)
      {
        for (var i = 0; i < 4; i++)
        {
          if (!lvEditArray.Visible)
          {
            if (lvEdit.TopItem != null)
            {
              var i2 = lvEdit.TopItem.Index;
              if (i2 < lvEdit.Items.Count - 1)
                lvEdit.TopItem = lvEdit.Items[i2 + 1];
            }
          }
          else
          {
            if (lvEditArray.TopItem != null)
            {
              var i2 = lvEditArray.TopItem.Index;
              if (i2 < lvEditArray.Items.Count - 1)
                lvEditArray.TopItem = lvEditArray.Items[i2 + 1];
            }
          }
        }
      }

      /// <summary>
      /// One queued change. NewValueBytes is what DoApply sends and compares with the bytes the
      /// driver returns. Name is the configuration key, and OldValue and NewValue are the display
      /// texts written to the log.
      /// </summary>
      private struct strucChangedKeys
      {
        public string Name;
        public string OldValue;
        public string NewValue;
        public byte[] NewValueBytes;
        public bool IdleOnly;
      }
    }
  }
