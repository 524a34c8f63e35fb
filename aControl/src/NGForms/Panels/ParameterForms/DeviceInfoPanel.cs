/*
 * Shows a printer's device information as a read-only key/value/unit list. On load, Initialize
 * asks the driver for the configuration keys and builds a column description for each through
 * GetColumnInfo and ConvertColumnInfo, keeping only the items that match the debug checkbox.
 * GetPrinterConfig then fetches each item's raw bytes and decodes them with GetStringFromBytes;
 * firmware details are appended at the end. When lvEdit raises a vector edit, its comma-separated
 * value is split into numbered rows in lvEditArray, which is laid over lvEdit until HideEditArray
 * restores it. The up/down buttons scroll whichever list is visible.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.Controls.Buttons.Others;
using ac.NGLibrary;
using ac.NGLibrary.LorveNexModels;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class DeviceInfoPanel : SubPanel
    {
        #region Declarations

        /// <summary>
        /// Maps each item's translated description to its device key. It is filled in
        /// GetColumnInfo; when two keys share a description, the first key is kept.
        /// </summary>
        private readonly Dictionary<string, string> KVP = new Dictionary<string, string>();

        #endregion

        #region Constructors

        public DeviceInfoPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parameters Panel that is used to display the printer information
        /// </summary>
        public DeviceInfoPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // The wait cursor covers the designer setup, the translation and the button check
            // below.
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();

            SetTranslation();
            driver.CheckButtons(Controls);
			AddHandlers_LvEdit();
			// Sizes the scroll button panel to match the list it scrolls.
			pnlButtons.Height = lvEdit.Height;
            Cursor.Current = Cursor.Current;

			// The checkbox is hidden, so the debug filter in Initialize keeps whatever state the
			// checkbox already has.
			chkShowDebug.Visible = false;
		}

		/// <summary>
		/// Replaces the designer texts with localized strings for the title, the caption label and
		/// the back button.
		/// </summary>
		public override void SetTranslation()
		{
			PanelTitle = NGResource.StrDeviceInformation;
			label1.Text = NGResource.StrDeviceInformation;
            cmdBack.ControlText = NGResource.StrBack;
		}

		#endregion

		#region FormEvents

		/// <summary>
		/// Loading the panel runs the full reload, so the printer is queried each time the panel
		/// loads.
		/// </summary>
		private void ConfigurationPanel_Load(object sender, EventArgs e)
		{
            Initialize();
        }

        /// <summary>
        /// Rebuilds both lists from scratch. The order matters: the item descriptions must be in
        /// lvEdit.InputVariables before GetPrinterConfig reads values for them. Any exception is
        /// logged, and whatever rows were added up to that point stay in the list.
        /// </summary>
        private void Initialize()
        {
            // The message is shown and repainted, and DoEvents is pumped, so it is drawn before
            // the slow printer queries block the UI thread.
            WaitMessage message = new WaitMessage(NGResource.StrPleaseWait);
            message.Show();
            message.Refresh();
            message.TopMost = true;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                HideEditArray();

                // Now list the configurable items and their adjustment range limit.
                lvEdit.BeginUpdate();
				// don't allow edits, because they'd be immediately overwritten by the data from the printer 
				lvEdit.ReadOnly = true;
				// Both lists are made read-only, including the vector list that LvEditOnVectorEdit
				// fills later.
				lvEditArray.ReadOnly = true;

                // Empty!
                lvEdit.Items.Clear();
                lvEditArray.Items.Clear();
				// lvEditArray's InputVariables are cleared only here; LvEditOnVectorEdit appends
				// to them.
				lvEditArray.InputVariables.Clear();
				lvEdit.InputVariables.Clear();

                // get list of configurable items from the printer
                List<string> configurationItemList = PrinterDriver.RequestDeviceConfigurationKeys();
                foreach (string configurationItem in configurationItemList)
                {
                    // Empty keys returned by the driver are skipped before any metadata request is
                    // made.
                    if (configurationItem == "")
                    {
                        continue;
                    }

					EditableListView.strucColumnInfo colInfo = GetColumnInfo(configurationItem);
					// Items flagged as not implemented are left out entirely.
					if (colInfo.NotImplemented)
						continue;

					// With the box checked, only debug items are listed; unchecked, only non-debug
					// items are. Both groups are never shown together.
					if (chkShowDebug.Checked)
					{
						if (colInfo.Debug)
						{
							lvEdit.InputVariables.Add(colInfo);
						}
					}
					else
					{
						if (!colInfo.Debug)
						{
							lvEdit.InputVariables.Add(colInfo);
						}
					}
				}

                // Second:  Query the printer for the values themselves. 
                GetPrinterConfig();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "Failed to load device information");
            }
            finally
            {
                // EndUpdate sits in finally so that the list repaints again even when loading
                // fails.
                lvEdit.EndUpdate();
            }

            Cursor.Current = Cursors.Default;
            message.Close();
        }
		#endregion


        #region Private Methods
		/// <summary>
		/// Returns true when every separator byte matches source starting at index. A position past
		/// the end of source counts as a mismatch, so a separator that would run off the end never
		/// matches.
		/// </summary>
		private static bool Equals(byte[] source, byte[] separator, int index)
		{
			return !separator.Where((t, i) =>
			  index + i >= source.Length || source[index + i] != t).Any();
		}
		/// <summary>
		/// Splits source at each occurrence of separator. For example, {1,0,0,2} split on {0,0}
		/// gives {1} and {2}. Adjacent separators produce empty pieces, and the piece after the
		/// last match is always added, so an empty source yields one empty array.
		/// </summary>
		private static IEnumerable<byte[]> Separate(byte[] source, byte[] separator)
		{
			List<byte[]> byteList = new List<byte[]>();
			int lastPosition = 0;
			byte[] returnBytes;
			for (int i = 0; i < source.Length; ++i)
			{
				if (Equals(source, separator, i))
				{
					returnBytes = new byte[i - lastPosition];
					Array.Copy(source, lastPosition, returnBytes, 0, returnBytes.Length);
					byteList.Add(returnBytes);

					lastPosition = i + separator.Length;
					// Together with the loop's ++i, this moves i to the first byte after the
					// match, so overlapping matches are not found.
					i += separator.Length - 1;
				}
			}
			returnBytes = new byte[source.Length - lastPosition];
			Array.Copy(source, lastPosition, returnBytes, 0, returnBytes.Length);
			byteList.Add(returnBytes);

			return byteList.ToArray();
		}

		/// <summary>
		/// Builds the column description for one key from the driver's type string. For a plain
		/// item such as UINT8[100,0], Type is UINT8, Max is 100 and Min is 0. If the type string is
		/// empty, the blank item is returned without unit conversion. If parsing fails partway, the
		/// error is logged and the partly filled item still goes through ConvertColumnInfo.
		/// </summary>
		private EditableListView.strucColumnInfo GetColumnInfo(string deviceInfoKey)
		{
			var returnItem = new EditableListView.strucColumnInfo();
			string TypeAndRange = "";

			try
			{
				byte[] typeBytes = PrinterDriver.RequestDeviceConfigurationValueType(deviceInfoKey);
                var testInfoType = PrinterDriver.GetDeviceInfoType(deviceInfoKey, typeBytes);
                TypeAndRange = testInfoType.TYPE_RANGE;

				if (TypeAndRange == "")
					return returnItem;

				returnItem.IsList = TypeAndRange.StartsWith("LIST<", StringComparison.Ordinal);
                returnItem.IsVector = TypeAndRange.StartsWith("VECTOR<", StringComparison.Ordinal);
                returnItem.IsTuple = TypeAndRange.StartsWith("TUPLE<", StringComparison.Ordinal);

                // Container types are reduced to their element type. The first ]> becomes ] and
                // the first VECTOR<, TUPLE< and LIST< are removed, so LIST<ASCII[a,b,c]> becomes
                // ASCII[a,b,c].
                if (returnItem.IsTuple || returnItem.IsVector || returnItem.IsList)
                {
                    // replace the first ]> by ]
                    var regex = new Regex(Regex.Escape("]>"));
                    TypeAndRange = regex.Replace(TypeAndRange, "]", 1);

                    // remove VECTOR<
                    regex = new Regex(Regex.Escape("VECTOR<"));
                    TypeAndRange = regex.Replace(TypeAndRange, "", 1);
                    
                    regex = new Regex(Regex.Escape("TUPLE<"));
                    TypeAndRange = regex.Replace(TypeAndRange, "", 1);

                    // remove LIST<
                    regex = new Regex(Regex.Escape("LIST<"));
                    TypeAndRange = regex.Replace(TypeAndRange, "", 1);
                }

                returnItem.Debug = testInfoType.DEBUG;
				returnItem.IdleOnly = testInfoType.IDLE_ONLY;
				returnItem.UnitName = testInfoType.UNIT;
                
                try
                {
					// The type name is the text before the first [, with any > removed.
					returnItem.Type = TypeAndRange.Split('[')[0].Replace(">", "");

					// A ][ in the reduced text marks a second bracket group. ItemCount comes from
					// the first group, and range parsing continues on the part of the original
					// string after its first >.
					if (TypeAndRange.Contains("]["))
					{
						returnItem.ItemCount = Functions.Val(TypeAndRange.Split('[')[1].Split(']')[0]);
						TypeAndRange = testInfoType.TYPE_RANGE.Split('>')[1];
					}

					// Is there a special Range (0,10) or {opt1, opt2, opt3}?
					if (TypeAndRange.Contains("[".ToCharArray()[0]))
					{
						if (returnItem.IsList)
						{
							// for combo box
							string[] splitFirst = TypeAndRange.Split('[')[1].Split(']');
							// List options become a pipe-separated string. For a,b,c the fold
							// builds |a|b|c, and Substring(1) drops the leading pipe, giving
							// a|b|c.
							returnItem.ComboboxValues = splitFirst[0].Split(',').Aggregate("", (current, t) => current + "|" + t).Substring(1);
						}
						else
						{
							// for edit box, only numeric and ip, mac  
							string minMaxString = TypeAndRange.Split('[')[1].Split(']')[0]; 
							// Inside brackets the first number is the maximum and the optional
							// second number is the minimum, so [10,2] gives Max 10 and Min 2. The
							// text undefined leaves Max at its default and Min at 0.
							returnItem.Min = 0;
							if (minMaxString.ToLower() != "undefined")
							{
								string[] minMax = minMaxString.Split(',');
								returnItem.Max = uint.Parse(minMax[0]);
								if (minMax.Length > 1)
								{
									returnItem.Min = Convert.ToInt32(minMax[1]);
								}
							}
						}
					}

					// Name keeps the raw device key, which GetPrinterConfig later passes back to
					// the driver. Description holds the translated text shown in the first column.
					returnItem.Name = deviceInfoKey; 
					returnItem.Description = PrinterDriver.GetString(deviceInfoKey, CultureInfo.CurrentUICulture);

					if (!KVP.ContainsKey(returnItem.Description))
					{
						KVP.Add(returnItem.Description, returnItem.Name);
					}

                    // Masks are sized from the number of digits in Max. Max 255 gives 000 for
                    // numeric types or aaa for text types. When Max is 0, the mask stays empty.
                    returnItem.Mask = "";
                    switch (returnItem.Type.ToLower(CultureInfo.InvariantCulture))
					{
						case "ip":
							{
								returnItem.Alphanumeric = true;
								if (returnItem.Max != 0) returnItem.Mask = new string('a', Convert.ToInt32(returnItem.Max.ToString().Length));
							}
							break;
						case "mac":
							{
								returnItem.Alphanumeric = true;
								if (returnItem.Max != 0) returnItem.Mask = new string('a', Convert.ToInt32(returnItem.Max.ToString().Length));
							}
							break;
						case "ascii":
							{
								returnItem.Alphanumeric = true;
								if (returnItem.Max != 0) returnItem.Mask = new string('a', Convert.ToInt32(returnItem.Max.ToString().Length));
							}
							break;
						case "string":
						case "utf8":
							{
								returnItem.Alphanumeric = true;
								if (returnItem.Max != 0) returnItem.Mask = new string('a', Convert.ToInt32(returnItem.Max.ToString().Length));
							}
							break;
						case "uint8":
							{
								if (returnItem.Max != 0) returnItem.Mask = new string('0', Convert.ToInt32(returnItem.Max.ToString().Length));
								returnItem.IsNumeric = true;
								// With no range given, the type's full range is used; here 0 to
								// 255.
								if (returnItem.Min == 0 && returnItem.Max == 0)
								{
									returnItem.Min = 0;
									returnItem.Max = 255;
								}
							}
							break;
						case "uint16":
							{
								if (returnItem.Max != 0) returnItem.Mask = new string('0', Convert.ToInt32(returnItem.Max.ToString().Length));
								returnItem.IsNumeric = true;
								if (returnItem.Min == 0 && returnItem.Max == 0)
								{
									returnItem.Min = 0;
									returnItem.Max = 65535;
								}
							}
							break;
						case "uint32":
							{
								if (returnItem.Max != 0) returnItem.Mask = new string('0', Convert.ToInt32(returnItem.Max.ToString().Length));
								returnItem.IsNumeric = true;
								if (returnItem.Min == 0 && returnItem.Max == 0)
								{
									returnItem.Min = 0;
									returnItem.Max = uint.MaxValue;
								}
							}
							break;
						case "int8":
							{
								if (returnItem.Max != 0) returnItem.Mask = new string('0', Convert.ToInt32(returnItem.Max.ToString().Length));
								returnItem.IsNumeric = true;
								if (returnItem.Min == 0 && returnItem.Max == 0)
								{
									returnItem.Min = sbyte.MinValue;
									returnItem.Max = sbyte.MaxValue + 1;
								}

								// Signed types get a leading # in the mask. With no Max the mask
								// is just #.
								if (!returnItem.Mask.StartsWith("#", StringComparison.Ordinal))
									returnItem.Mask = "#" + returnItem.Mask;
							}
							break;
						case "int16":
							{
								if (returnItem.Max != 0) returnItem.Mask = new string('0', Convert.ToInt32(returnItem.Max.ToString().Length));
								returnItem.IsNumeric = true;
								if (returnItem.Min == 0 && returnItem.Max == 0)
								{
									returnItem.Min = short.MinValue;
									returnItem.Max = (uint)short.MaxValue;
								}

								if (!returnItem.Mask.StartsWith("#", StringComparison.Ordinal))
									returnItem.Mask = "#" + returnItem.Mask;
							}
							break;
						case "int32":
							{
								if (returnItem.Max != 0) returnItem.Mask = new string('0', Convert.ToInt32(returnItem.Max.ToString().Length));
								returnItem.IsNumeric = true;
								if (returnItem.Min == 0 && returnItem.Max == 0)
								{
									returnItem.Min = int.MinValue;
									returnItem.Max = int.MaxValue;
								}

								if (!returnItem.Mask.StartsWith("#", StringComparison.Ordinal))
									returnItem.Mask = "#" + returnItem.Mask;
							}
							break;
						case "timespan":
							{
								returnItem.Mask = "";
							}
							break;
						case "datetime":
							{
								// The mask follows the current culture's short date pattern plus
								// time. Known tokens become zeros, so dd.MM.yyyy HH:mm:ss becomes
								// 00.00.0000 00:00:00.
								returnItem.Mask = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
								returnItem.Mask = returnItem.Mask.Replace("HH", "00");
								returnItem.Mask = returnItem.Mask.Replace("mm", "00");
								returnItem.Mask = returnItem.Mask.Replace("ss", "00");
								returnItem.Mask = returnItem.Mask.Replace("yyyy", "0000");
								returnItem.Mask = returnItem.Mask.Replace("MM", "00");
								returnItem.Mask = returnItem.Mask.Replace("dd", "00");
								returnItem.ValidatingType = typeof(DateTime);
							}
							break;
						case "onoff":
							{
								// On/off items are edited through a two-entry combo box that
								// defaults to On.
								returnItem.ComboboxValues = "On|Off";
								returnItem.Default = "On";
							}
							break;
					}
				}
                catch (Exception ex)
                {
                    Logger.Log(ex, "Failed to read metadata " + deviceInfoKey);
                }
			}
			catch (Exception ex)
			{
                Logger.Log(ex, "Failed to read metadata " + deviceInfoKey);
			}

			return ConvertColumnInfo(returnItem);
		}

		/// <summary>
		/// Turns device units into display units. The unit before conversion is kept in
		/// OriginalUnitName. For 12/mm, Min and Max are scaled by about 1/12 and truncated, so Max
		/// 1210 becomes 100. For 0.1 bar only the flag is set, and GetStringFromBytes divides the
		/// values when they are shown.
		/// </summary>
		private EditableListView.strucColumnInfo ConvertColumnInfo(EditableListView.strucColumnInfo columnInfo)
		{
			columnInfo.OriginalUnitName = columnInfo.UnitName;
			if (columnInfo.UnitName == "12/mm")
			{
				columnInfo.UnitName = "mm";
				columnInfo.Mm12ToMm = true;
				columnInfo.Min = (int)(columnInfo.Min * 0.0833333333); // in 12/mm
				columnInfo.Max = (uint)(columnInfo.Max * 0.0833333333);// in 12/mm
			}
			else if (columnInfo.UnitName == "0.1 bar")
			{
				columnInfo.UnitName = "bar";
				columnInfo.Bar10ToBar = true;
			}

			return columnInfo;
		}

		/// <summary>
		/// Returns from the vector view to the main list and hides the inline editors of both
		/// lists. The back button is hidden in every case, even when the vector list was not
		/// showing.
		/// </summary>
		private void HideEditArray()
		{
			//Visibility
			if (lvEditArray.Visible)
			{
				lvEditArray.Visible = false;

				lvEditArray.EditBox.Visible = false;
				lvEditArray.ComboBox.Visible = false;

				lvEdit.Visible = true;
				lvEdit.EditBox.Visible = false;
				lvEdit.ComboBox.Visible = false;
			}
			cmdBack.Visible = false;
		}

		/// <summary>
		/// The back button is wired to this handler, which only leaves the vector view.
		/// </summary>
		private void cmdApply_Click(object sender, EventArgs e)
		{
            HideEditArray();
        }

        /// <summary>
        /// Decodes raw device bytes into display text according to colInfo.Type, then applies any
        /// unit conversion set by ConvertColumnInfo. Empty input gives an empty string, and so does
        /// any type not listed here. Exceptions are caught per row by GetPrinterConfig, which then
        /// leaves that item out.
        /// </summary>
        private string GetStringFromBytes(EditableListView.strucColumnInfo colInfo, byte[] valueBytes)
        {
            if (valueBytes.Length == 0) return "";

            string type = colInfo.Type;
            string pointer = "";
			switch (type.ToLower(CultureInfo.InvariantCulture))
			{
				// Every four bytes form one dotted address, for example {192,168,0,1} gives
				// 192.168.0.1. Trailing bytes beyond a multiple of four are ignored.
				case "ip":
					{
						int index = 0;
						while (index < (valueBytes.Length / 4))
						{
							byte byte1 = valueBytes[index * 4];
							byte byte2 = valueBytes[index * 4 + 1];
							byte byte3 = valueBytes[index * 4 + 2];
							byte byte4 = valueBytes[index * 4 + 3];
							pointer = byte1 + "." + byte2 + "." + byte3 + "." + byte4;
							index++;
						}
					}
					break;
				// Each byte becomes two hex digits joined by colons. The leading colon is cut off
				// and the text is upper-cased, so {0,26} gives 00:1A.
				case "mac":
					{
						byte[] bytes = valueBytes;
						int index = 0;
						while (index < bytes.Length)
						{
							byte byt = bytes[index];
							pointer = pointer + ":" + Convert.ToString(byt, 16).PadLeft(2, "0".ToCharArray()[0]);
							index++;
						}
						if (pointer.Length > 1) pointer = pointer.Substring(1).ToUpper();
					}
					break;
				case "ascii":
					{
                        pointer = Encoding.ASCII.GetString(valueBytes);
					}
					break;
				case "string":
				case "utf8":
					{
                        pointer = Encoding.UTF8.GetString(valueBytes);
					}
					break;
				case "uint8":
					{
						if (colInfo.IsVector)
						{
							int index = 0;
							while (index < valueBytes.Length)
							{
								byte byt = valueBytes[index];
								pointer = pointer + "," + byt.ToString();
								index++;
							}
							pointer = pointer.Substring(1);
                        }
                        else
                        {
							// Scalar uint8 values use only the first byte.
							pointer = valueBytes[0].ToString();
						}
					}
					break;
				case "uint16":
					{
						if (colInfo.IsVector)
						{
							int index = 0;
							while (index < (valueBytes.Length / 2))
							{
								byte byte1 = valueBytes[index * 2];
								byte byte2 = valueBytes[index * 2 + 1];

								// Each pair is decoded big-endian, or in sent order for
								// LorveNexPrinterDriver, as in the scalar case below. An odd
								// trailing byte is ignored.
								var valueUint16 = BitConverter.ToUInt16(new Byte[] { byte2, byte1 }, 0);
								if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
									valueUint16 = BitConverter.ToUInt16(new Byte[] { byte1, byte2 }, 0);

								pointer = pointer + "," + valueUint16.ToString();
								index++;
							}
							pointer = pointer.Substring(1);
                        }
                        else
                        {
							// Bytes from other drivers are taken as big-endian and reversed for
							// BitConverter on a little-endian host. LorveNexPrinterDriver bytes are
							// read as sent. Bytes {1, 2} give 258, or 513 for LorveNex. The check
							// compares the exact type, so a subclass of LorveNexPrinterDriver takes
							// the reversed path.
							var valueUint16 = BitConverter.ToUInt16(valueBytes.Reverse().ToArray(), 0);
							if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
							{
								valueUint16 = BitConverter.ToUInt16(valueBytes, 0);
								pointer = valueUint16.ToString();
							}
							else pointer = valueUint16.ToString();
							
						}
					}
					break;
				case "uint32":
					{
						// Uses groups of four bytes with the same byte-order rule as uint16.
						if (colInfo.IsVector)
						{
							int index = 0;
							while (index < (valueBytes.Length / 4))
							{
								byte byte1 = valueBytes[index * 4];
								byte byte2 = valueBytes[index * 4 + 1];
								byte byte3 = valueBytes[index * 4 + 2];
								byte byte4 = valueBytes[index * 4 + 3];

								var valueUint32 = BitConverter.ToUInt32(new Byte[] { byte4, byte3, byte2, byte1 }, 0);
								if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
									valueUint32 = BitConverter.ToUInt32(new Byte[] { byte1, byte2, byte3, byte4 }, 0);

								pointer = pointer + "," + valueUint32.ToString();
								index++;
							}
							pointer = pointer.Substring(1);
                        }
                        else
                        {
							var valueUint32 = BitConverter.ToUInt32(valueBytes.Reverse().ToArray(), 0);
							if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
							{
								valueUint32 = BitConverter.ToUInt32(valueBytes, 0);
								pointer = valueUint32.ToString();
							}
							else pointer = valueUint32.ToString();
						}
					}
					break;
				case "int8":
					{
                        // The byte is reinterpreted as signed, so 0xFF shows as -1.
                        pointer = ((sbyte)valueBytes[0]).ToString();
					}
					break;
				case "int16":
					{
                        // The big-endian result is computed first and then replaced for
                        // LorveNexPrinterDriver, which is read in sent order.
                        pointer = BitConverter.ToInt16(valueBytes.Reverse().ToArray(), 0).ToString();
						if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
							pointer = BitConverter.ToInt16(valueBytes, 0).ToString();
                    }
					break;
				case "int32":
					{
                        pointer = BitConverter.ToInt32(valueBytes.Reverse().ToArray(), 0).ToString();
						if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
							pointer = BitConverter.ToInt32(valueBytes, 0).ToString();
                    }
					break;
				case "float":
					{
						// Float values follow the same four-byte grouping and byte-order rule as
						// uint32. The numbers are formatted in the current culture.
						if (colInfo.IsVector)
						{
							int index = 0;
							while (index < (valueBytes.Length / 4))
							{
								byte byte1 = valueBytes[index * 4];
								byte byte2 = valueBytes[index * 4 + 1];
								byte byte3 = valueBytes[index * 4 + 2];
								byte byte4 = valueBytes[index * 4 + 3];

								var valueFloat = BitConverter.ToSingle(new Byte[] { byte4, byte3, byte2, byte1 }, 0);
								if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
									valueFloat = BitConverter.ToSingle(new Byte[] { byte1, byte2, byte3, byte4 }, 0);

								pointer = pointer + "," + valueFloat.ToString();
								index++;
							}
							pointer = pointer.Substring(1);
                        }
                        else
                        {
							var valueFloat = BitConverter.ToSingle(valueBytes.Reverse().ToArray(), 0);
							if (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
							{
								valueFloat = BitConverter.ToSingle(valueBytes, 0);
								pointer = valueFloat.ToString();
							}
							else pointer = valueFloat.ToString();
						}
					}
					break;
				case "timespan":
                    {
                        pointer = Encoding.ASCII.GetString(valueBytes);
					}
					break;
				case "datetime":
					{
                        pointer = "";

                        if (colInfo.UnitName != null)
                        {
                            // UnitName serves as the exact parse format of the ASCII text. The
                            // result is reformatted to the current culture's short date followed
                            // by HH:mm:ss.
                            pointer = DateTime.ParseExact(Encoding.ASCII.GetString(valueBytes), colInfo.UnitName, System.Globalization.CultureInfo.InvariantCulture).ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss");
                        }
					}
					break;
				case "onoff":
					{
						if (colInfo.IsVector)
						{
							byte[] bytes = valueBytes;
							int index = 0;
							// Each byte becomes On, or Off when it is zero, and the entries are
							// joined by commas.
							while (index < bytes.Length)
							{
								byte byt = bytes[index];
								string setting = "On";
								if (byt == 0)
								{
									setting = "Off";
								}
								pointer = pointer + "," + setting;
								index++;
							}
							if (pointer.Length > 1) pointer = pointer.Substring(1);
						}
								else
								{
									pointer = "On";
									if (valueBytes.Length == 0 || valueBytes[0] == 0)
									{
										pointer = "Off";
									}
								}
					}
					break;
			}

            // Values in twelfths of a millimetre are divided by about 12 and rounded half up, so
            // 130 shows as 11. Vectors are converted element by element.
            if (colInfo.Mm12ToMm)
            {
                if (colInfo.IsVector)
                {
                    string values = "";
                    foreach (var value in pointer.Split(','))
                        values = values + "," + ((int)(Functions.Val(value) * 0.0833333333 + 0.5)).ToString();

                    pointer = values.Substring(1);
                }
                else
                {
                    pointer = ((int)(Functions.Val(pointer) * 0.0833333333 + 0.5)).ToString();
                }
            }

			if (colInfo.Bar10ToBar)
			{
				// Tenths of a bar are divided by ten and shown with two decimals, so 25 becomes
				// 2.50, using the current culture's separator.
				var value = Functions.Val(pointer) / 10f;
                pointer = value.ToString("0.00");
			}

            return pointer;
        }

        /// <summary>
        /// Get all current printer configurations through a method used by the driver that depends on the connection of the printer
        /// </summary>
        /// <returns></returns>
		public bool GetPrinterConfig()
		{
			// Starts from an empty list and adds one row per described item, with description,
			// decoded value and unit. Items without a Type or Name are skipped. The method returns
			// true in every case.
			lvEdit.Items.Clear();

			foreach (EditableListView.strucColumnInfo colInfo in lvEdit.InputVariables)
			{
				if (colInfo.Type != null && !String.IsNullOrEmpty(colInfo.Name))
				{
					try
					{
						ListViewItem lvItem = new ListViewItem { Text = colInfo.Description };

						byte[] valueBytes = PrinterDriver.RequestDeviceConfiguration(colInfo.Name);
						// The undecoded bytes stay in Tag, alongside the decoded text shown in the
						// value column.
						lvItem.Tag = valueBytes;
						string value = GetStringFromBytes(colInfo, valueBytes);

						ListViewItem.ListViewSubItem lvID = new ListViewItem.ListViewSubItem(lvItem, value);
						lvItem.SubItems.Add(lvID);

						lvItem.SubItems.Add(colInfo.UnitName);

						// Finally- Add to Display
						lvEdit.Items.Add(lvItem);
					}
					catch (Exception ex)
					{
                        // A failing item is logged and left out, and the remaining items still
                        // load.
                        Logger.Log(ex, "");
                    }
				}
			}

			// Firmware rows are added only when non-debug items are shown.
			if (!chkShowDebug.Checked)
				AddVersion();

			return true;
		}

		/// <summary>
		/// Splits the firmware details on NUL characters into alternating name and version fields.
		/// Main, 1.2 gives a row titled with the localized firmware label plus -Main and the value
		/// 1.2. A trailing name with no version adds no row.
		/// </summary>
		private void AddVersion()
		{
			try
			{
				int index = 0;
				string key = "";
				string[] packets = PrinterDriver.GetFirmwareDetails().Split('\x0000');
				foreach (string packet in packets)
				{
					if (index % 2 == 1)
					{
						//Add to list view

						ListViewItem lvItem = new ListViewItem { Text = NGResource.StrFirmwareVersion + "-" + key };
						ListViewItem.ListViewSubItem lvID = new ListViewItem.ListViewSubItem(lvItem, packet);
						lvItem.SubItems.Add(lvID);
						lvEdit.Items.Add(lvItem);

					}
					else
					{
						key = packet;
					}
					index++;
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "");
			}

		}
        #endregion

        #region Vector Edit

        /// <summary>
        /// Removing the handler before adding it keeps a single subscription even if this runs more
        /// than once.
        /// </summary>
        private void AddHandlers_LvEdit()
        {
            lvEdit.OnVectorEdit -= LvEditOnVectorEdit;
            lvEdit.OnVectorEdit += LvEditOnVectorEdit;
        }

        /// <summary>
        /// Shows the elements of a comma-separated vector value as rows in lvEditArray. For key X
        /// and value 5,7 the rows are X_1 and X_2, and each row's Tag holds its element text. One
        /// column description per element is appended to lvEditArray's InputVariables, renamed in
        /// the same way.
        /// </summary>
        private void LvEditOnVectorEdit(EditableListView.strucColumnInfo colInfo, string value)
        {
            string PrinterDriver_DeviceInfo_COL_NAME = colInfo.Name;
            string PrinterDriver_DeviceInfo_COL_DESCRIPTION = PrinterDriver.GetString(colInfo.Name, CultureInfo.CurrentUICulture);
            
            lvEditArray.Items.Clear();

            int i = 0;
            foreach (string item in value.Split(','))
            {
                colInfo.Name = PrinterDriver_DeviceInfo_COL_NAME + "_" + (i + 1);
                colInfo.Description = PrinterDriver_DeviceInfo_COL_DESCRIPTION + "_" + (i + 1);
	
                ListViewItem lvItem = new ListViewItem { Text = colInfo.Description, Tag = item};
				ListViewItem.ListViewSubItem lvID = new ListViewItem.ListViewSubItem(lvItem, item);
                lvItem.SubItems.Add(lvID);
				lvItem.SubItems.Add(colInfo.UnitName);

				lvEditArray.InputVariables.Add(colInfo);
				lvEditArray.Items.Add(lvItem);

                i++;
            }
            // The vector list is placed exactly over lvEdit, and the button panel is brought to
            // the front again so it stays above it.
            lvEditArray.Top = lvEdit.Top;
            lvEditArray.Width = lvEdit.Width;
            lvEditArray.Left = lvEdit.Left;

			lvEditArray.Visible = true;
			lvEditArray.BringToFront();
			pnlButtons.BringToFront();

        }


        #endregion

        /// <summary>
        /// Scrolls the visible list up by as many as four rows, one row per step. Each step stops
        /// at the first item.
        /// </summary>
        private void cmdUpB_Click(object sender, EventArgs e)
        {
			for (int i = 0; i < 4; i++)
				if (!lvEditArray.Visible)
				{
					if (lvEdit.TopItem != null)
					{
						int index = lvEdit.TopItem.Index;
						if (index > 0)
						{
							lvEdit.TopItem = lvEdit.Items[index - 1];
						}
					}
				}
				else
				{
					if (lvEditArray.TopItem != null)
					{
						int index = lvEditArray.TopItem.Index;
						if (index > 0)
						{
							lvEditArray.TopItem = lvEditArray.Items[index - 1];
						}
					}
				}
		}

        /// <summary>
        /// Scrolls the visible list down by as many as four rows. Each step stops when the top item
        /// is the last item.
        /// </summary>
        private void cmdDownB_Click(object sender, EventArgs e)
        {
			for (int i = 0; i < 4; i++)
				if (!lvEditArray.Visible)
				{
					if (lvEdit.TopItem != null)
					{
						int index = lvEdit.TopItem.Index;
						if (index < lvEdit.Items.Count - 1)
						{
							lvEdit.TopItem = lvEdit.Items[index + 1];
						}
					}
				}
				else
				{
					if (lvEditArray.TopItem != null)
					{
						int index = lvEditArray.TopItem.Index;
						if (index < lvEditArray.Items.Count - 1)
						{
							lvEditArray.TopItem = lvEditArray.Items[index + 1];
						}
					}
				}
		}

		/// <summary>
		/// Changing the debug filter reloads everything from the printer, because Initialize
		/// applies the filter while building the item list.
		/// </summary>
		private void chkShowDebug_CheckedChanged(object sender, EventArgs e)
		{
			Initialize();
        }
    }
}
