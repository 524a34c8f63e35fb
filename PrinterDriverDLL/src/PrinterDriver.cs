/*
 * Provides the shared base for printer drivers: capability flags and settings with neutral
 * defaults, virtual hooks that return empty strings, zeros, false or true until a model overrides
 * them, and a few concrete helpers for text encoding, font lookup, bitmap packing and GS1 barcode
 * input. Settings such as Speed or Density are properties whose getters call the matching Request
 * hook and whose setters call the matching Set hook, so every read or write goes through the
 * overridable methods. CreatePrinterDriver builds a driver and loads its stored configuration, and
 * each constructed driver replaces the static CurrentDriver. ConvertToZintGs1 splits
 * "{FNC1}"-separated Application Identifier data into bracketed form, using a definition list from
 * an XML file and a static result dictionary that every driver shares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Media;
using log4net;
using PrinterDriverDLL.Components;
using PrinterDriverDLL.DataSources;
using PrinterDriverDLL.DataSources.ViewLayer;
using PrinterDriverDLL.HelpWrappers;
using PrinterDriverDLL.Properties;
using PrinterDriverDLL.DataSources.Helper;
using DateEncoder = LorveNex.Label.Date.DateEncoder;
using InternalFont = ac.NGLibrary.Font.InternalFont;
using PrinterVariable = ac.NGLibrary.PrinterVariable;

namespace PrinterDriverDLL
{
	/// <summary>
	/// Subclasses override the virtual members for their model; anything not overridden keeps the
	/// base answer, e.g. SupportedFonts and SupportedBarcodes stay null and most Request and Set
	/// hooks return "".
	/// </summary>
	public abstract class PrinterDriver : IPrinterDriver
	{
		/// <summary>
		/// Raised only through CallHelpEventMethod, which passes the driver's ToString() text to
		/// the handlers.
		/// </summary>
		public event PrinterDriver.del_OnUserHelpRequested OnUserHelpRequested;

		protected PrinterDriver()
		{
			this.AdvancedLabelProperties = new List<PrinterDriver.strucAdvancedLabelProperties>();
			this.WaitForResponse = true;
			// MaxFormatSize, MaxStroke and MaximumHeightPerPrinthead all derive from FormatSize
			// unless a subclass overrides them, so this 100 by 100 default feeds all three.
			this.FormatSize = new Size(100, 100);

			this.LastTransmissionTime = -1L;
			
			this.SupportedDatamatrixModulSizes = "";
			this.DefaultMinimumLinewidth = 2;
			this.SupportAllDatamatrixModulSizes = true;
			this.SelectedFirmware = "";
			this.FirmwareList = new List<string>();
			this.MasterPassword = "";
			this.Password = "";
			this.DefaultPort = "";
			this.ResName = "";
			this.IsConnected = true;
			this.SupportedWithPercent = "100";

			// Subclass constructors run this one too, so every new driver of any model becomes the
			// static CurrentDriver and the most recently constructed one wins.
			CurrentDriver = this;
		}

		public virtual bool SupportsInvertedBarcodes { get; set; }

		public virtual List<string> GlobalVariables { get; set; }

		public virtual List<string> AuditCode { get; set; }

		public virtual List<PrinterDriver.strucAdvancedLabelProperties> AdvancedLabelProperties { get; set; }

		public virtual List<string> GraphicalBarcodes
		{
			get
			{
				this._graphicalBarcodes = new List<string>();
				return this._graphicalBarcodes;
			}
			set
			{
				this._graphicalBarcodes = value;
			}
		}

		public virtual float FontScaleFactor
		{
			get
			{
				return 0.9f;
			}
		}

		public virtual bool SendAsRawBitmap { get; set; }

		public int DefaultMinimumLinewidth { get; set; }

		public virtual Image RawBitmap { get; set; }

		public virtual List<Image> RawRegionBitmaps { get; set; }

		public bool RibbonAuto { get; set; }

		public virtual List<Size> FormatSizeExt
		{
			get
			{
				// Created on first read, so callers can add to the list without a null check;
				// assigning null makes the next read create a fresh empty list.
				return this._formatSizeExt ?? (this._formatSizeExt = new List<Size>());
			}
			set
			{
				this._formatSizeExt = value;
			}
		}

		public virtual double PrintHeadHeight { get; set; }

		public virtual int MaxStroke
		{
			// MaximumHeightPerPrinthead returns MaxStroke, so overriding MaxStroke changes both;
			// the base ties both to the current FormatSize height.
			get
			{
				return this.FormatSize.Height;
			}
		}

		public virtual Dictionary<int, PrinterDriver.DateTable> DateTables { get; set; }

		public virtual Size MaxFormatSize
		{
			get
			{
				return this.FormatSize;
			}
		}

		public virtual int MaximumHeightPerPrinthead
		{
			get
			{
				return this.MaxStroke;
			}
		}

		public virtual bool SupportAllHanXinCodeModulSizes
		{
			get
			{
				// The setter discards its value, so in the base class this always reads true
				// whatever is assigned.
				return true;
			}
			set
			{
			}
		}

		public string SupportedHanxinCodeModulSizes { get; set; }

		public virtual bool SupportsDateCalendars
		{
			get
			{
				return true;
			}
		}

		public virtual int InternalFontsCount
		{
			get
			{
				return -1;
			}
		}

		public virtual bool SupportHourCode { get; set; }

		public virtual bool SecureTransfer { get; set; }

		public virtual string DocumentName { get; set; }

		public virtual string FormatName
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual List<string> Formats
		{
			get
			{
				// A new list is built on each read, so entries a caller adds are not kept for the
				// next read.
				List<string> list = new List<string>();
				return list;
			}
		}

		public virtual InternalBarcode[] SupportedBarcodes
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public virtual string SupportedWithPercent { get; set; }

		public virtual bool SupportAllQRCodeModulSizes { get; set; }

		public virtual string SupportedQRCodeModulSizes { get; set; }

		public virtual bool SupportsTextAlignment
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportsKerning
		{
			get
			{
				return false;
			}
		}

		public virtual List<string> SupportedConstants
		{
			get
			{
				// A new list is built on each read, so a caller may change the returned list
				// without affecting later reads or other callers.
				List<string> list = new List<string>
				{
					"{FNC1}",
					"{FNC2}",
					"{FNC3}",
					"{FNC4}",
					"{CODE A}",
					"{CODE B}",
					"{CODE C}",
					"{CR}",
					"{LF}",
					"{STX}",
					"{ETX}",
					"{GS}"
				};
				return list;
			}
		}

		public virtual List<string> SupportedOperators
		{
			get
			{
				// Also rebuilt on every read; an override that wants to add operators can start
				// from this list.
				List<string> list = new List<string>
				{
					"+",
					"-",
					"/",
					"*",
					"&"
				};
				return list;
			}
		}

		public virtual InternalFont[] SupportedFonts
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public bool SupportPreviewImage
		{
			get
			{
				return this._supportPreviewImage;
			}
			set
			{
				this._supportPreviewImage = value;
				// Turning preview support off also drops any stored preview through the virtual
				// PreviewImage setter, so an override of that setter sees the null.
				if (!value)
				{
					this.PreviewImage = null;
				}
			}
		}

		public bool SupportAllDatamatrixModulSizes { get; set; }

		public string SupportedDatamatrixModulSizes { get; set; }

		public virtual Image PreviewImage
		{
			get
			{
				if (this._previewImage != null)
				{
					return this._previewImage;
				}
				return null;
			}
			set
			{
				this._previewImage = value;
			}
		}

		public virtual string ResName { get; set; }

		public virtual string DefaultPort { get; set; }

		public bool NeedAllObjectsAsBitmap
		{
			get
			{
				return this._needAllObjectsAsBitmap;
			}
			set
			{
				this._needAllObjectsAsBitmap = value;
			}
		}

		public bool UseNewFirmware { get; set; }

		public virtual long LastTransmissionTime { get; set; }

		public bool HasDifferentFirmwares { get; set; }

		public List<string> FirmwareList { get; set; }

		public virtual string SelectedFirmware { get; set; }

		public virtual PrinterConfig oPrinterConfig { get; set; }

		public virtual bool IsConnected { get; set; }

		public virtual string Password { get; set; }

		public virtual string MasterPassword { get; set; }

		public virtual bool SupportRegions { get; set; }

		public int RibbonAdvance { get; set; }

		public int RibbonRewind { get; set; }

		public virtual Size FormatSize { get; set; }

		public virtual int PrintHeads
		{
			get
			{
				// Zero, a negative value or the unset default is replaced by 1 and stored back, so
				// reads never return less than 1; e.g. setting -3 then reading gives 1.
				if (this._printHeads <= 0)
				{
					this._printHeads = 1;
				}
				return this._printHeads;
			}
			set
			{
				this._printHeads = value;
			}
		}

		public string Status
		{
			get
			{
				// Nothing is cached; every read asks the printer again through RequestStatus.
				return this.RequestStatus();
			}
		}

		public virtual List<string> FontList
		{
			get
			{
				List<string> list = new List<string>();
				return list;
			}
		}

		public virtual string ErrorStatus
		{
			get
			{
				return string.Empty;
			}
		}

		public bool WaitForResponse { get; set; }

		public virtual bool HasAdvancedPrintingOptions
		{
			get
			{
				return true;
			}
		}

		public virtual DateEncoder DateEncoder
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Speed
		{
			get
			{
				// The setting properties from here on share one pattern: the getter calls its
				// Request hook on every read and keeps the reply in the backing field, and the
				// setter stores the value and then calls its Set hook, whose returned string is
				// discarded.
				this._speed = this.RequestSpeed();
				return this._speed;
			}
			set
			{
				this._speed = value;
				this.SetSpeed(this._speed);
			}
		}

		public string Density
		{
			get
			{
				this._density = this.RequestDensity();
				return this._density;
			}
			set
			{
				this._density = value;
				this.SetDensity(this._density);
			}
		}

		public string Resistance
		{
			get
			{
				this._resistance = this.RequestResistance();
				return this._resistance;
			}
			set
			{
				this._resistance = value;
				this.SetResistance(this._resistance);
			}
		}

		public int LastQuantity { get; set; }

		public string PrintDelay
		{
			get
			{
				this._printDelay = this.RequestPrintDelay();
				return this._printDelay;
			}
			set
			{
				this._printDelay = value;
				this.SetPrintDelay(this._printDelay);
			}
		}

		public string FormatOrientation
		{
			get
			{
				// Unlike the neighbouring settings this one keeps no backing field and passes
				// straight to the hooks.
				return this.RequestFormatOrientation();
			}
			set
			{
				this.SetFormatOrientation(value);
			}
		}

		public string RibbonLength
		{
			get
			{
				this._ribbonLength = this.RequestRibbonLength();
				return this._ribbonLength;
			}
			set
			{
				this._ribbonLength = value;
				this.SetRibbonLength(this._ribbonLength);
			}
		}

		public string WarningRibbonLength
		{
			get
			{
				this._warningRibbonLength = this.RequestWarningRibbonLength();
				return this._warningRibbonLength;
			}
			set
			{
				this._warningRibbonLength = value;
				this.SetWarningRibbonLength(this._warningRibbonLength);
			}
		}

		public string Quantity
		{
			get
			{
				this._quantity = this.RequestQuantity();
				return this._quantity;
			}
			set
			{
				this._quantity = value;
				this.SetQuantity(this._quantity);
			}
		}

		public string PrinterDateTime
		{
			get
			{
				this._printerDateTime = this.RequestPrinterDateTime();
				return this._printerDateTime;
			}
			set
			{
				this._printerDateTime = value;
				this.SetPrinterDateTime(this._printerDateTime);
			}
		}

		public virtual string NetworkFitted
		{
			get
			{
				this._networkFitted = this.RequestNetworkFitted();
				return this._networkFitted;
			}
			set
			{
				this._networkFitted = value;
				this.SetNetworkFitted(this._networkFitted);
			}
		}

		public virtual string InhibitLevel
		{
			get
			{
				this._inhibitLevel = this.RequestInhibitLevel();
				return this._inhibitLevel;
			}
			set
			{
				this._inhibitLevel = value;
				this.SetInhibitLevel(this._inhibitLevel);
			}
		}

		public virtual string PrinterBuffer
		{
			get
			{
				this._printBuffer = this.RequestPrinterBuffer();
				return this._printBuffer;
			}
			set
			{
				this._printBuffer = value;
				this.SetPrinterBuffer(this._printBuffer);
			}
		}

		public virtual string ErrorLevel
		{
			get
			{
				this._errorLevel = this.RequestErrorLevel();
				return this._errorLevel;
			}
			set
			{
				this._errorLevel = value;
				this.SetErrorLevel(this._errorLevel);
			}
		}

		public virtual string PrintLevel
		{
			get
			{
				this._printLevel = this.RequestPrintLevel();
				return this._printLevel;
			}
			set
			{
				// Here the Set hook runs before the field is stored, so if SetPrintLevel throws
				// the field keeps its previous value, while the other setters store first.
				this.SetPrintLevel(value);
				this._printLevel = value;
			}
		}

		public virtual string GetFirmwareString(string sSelectedFirmware)
		{
			return "";
		}

		public virtual string CurrentFormat { get; set; }

		public virtual bool TriggerPrint()
		{
			return false;
		}

		public virtual InternalFont GetDefaultInternalFont(string defaultFontName, float defaultFontSize)
		{
			// Name lookup ignores case and, when the name is not found, falls back to the first
			// supported font resized to defaultFontSize.
			return this.GetInternalFontByName(defaultFontName, defaultFontSize);
		}

		public virtual string RequestNetworkFitted()
		{
			return "";
		}

		public virtual string SetNetworkFitted(string sValue)
		{
			return "";
		}

		public virtual string RequestInhibitLevel()
		{
			return "";
		}

		public virtual string SetInhibitLevel(string sValue)
		{
			return "";
		}

		public virtual string RequestPrinterBuffer()
		{
			return "";
		}

		public virtual string SetPrinterBuffer(string sValue)
		{
			return "";
		}

		public virtual void SetPrintBuffer(string value)
		{
		}

		public virtual string RequestErrorLevel()
		{
			return "";
		}

		public virtual string SetErrorLevel(string sValue)
		{
			return "";
		}

		public virtual string RequestStatus()
		{
			return "";
		}

		public virtual string RequestSpeed()
		{
			return "";
		}

		public virtual string SetSpeed(string sValue)
		{
			return "";
		}

		public virtual string RequestDensity()
		{
			return "";
		}

		public virtual string SetDensity(string sValue)
		{
			return "";
		}

		public virtual string RequestResistance()
		{
			return "";
		}

		public virtual string SetResistance(string sValue)
		{
			return "";
		}

		public virtual string RequestRibbonLength()
		{
			return "";
		}

		public virtual string SetRibbonLength(string sValue)
		{
			return "";
		}

		public virtual string RequestWarningRibbonLength()
		{
			return "";
		}

		public virtual string SetWarningRibbonLength(string sValue)
		{
			return "";
		}

		public virtual string RequestQuantity()
		{
			return "";
		}

		public virtual string SetQuantity(string sValue)
		{
			return "";
		}

		public virtual string RequestPrinterDateTime()
		{
			return "";
		}

		public virtual string SetPrinterDateTime(string sValue)
		{
			return "";
		}

		public virtual string SetPrintLevel(string value)
		{
			return "";
		}

		public virtual string GetPrintLevel(string value)
		{
			return "";
		}

		public virtual string RequestPrintLevel()
		{
			return "";
		}

		public virtual string RequestFormatOrientation()
		{
			return "";
		}

		public virtual string SetFormatOrientation(string value)
		{
			return "";
		}

		public virtual string RequestPrintDelay()
		{
			return "";
		}

		public virtual string SetPrintDelay(string printDelay)
		{
			return "";
		}

		public virtual string GetPrinterError(string errorId)
		{
			return "";
		}

		public virtual bool CreateConnection(string conType, string sConnectionString)
		{
			return true;
		}

		public virtual bool DestroyConnection()
		{
			return true;
		}

		public virtual string CreateSequence(string sequence)
		{
			return "";
		}

		public virtual string SendSequence(string sequence, int iReturnLen)
		{
			return "";
		}

		public virtual byte[] SendSequence(byte[] sequence, int iReturnLen)
		{
			return new byte[0];
		}

		public virtual byte CreateDocument()
		{
			return 0;
		}

		public virtual byte SaveDocumentToFile(string fileName = "")
		{
			return 0;
		}

		public virtual string GetBase64Document()
		{
			return "";
		}

		public virtual byte SendDocument(ToolStripProgressBar optnlPrgrssBr)
		{
			return 0;
		}

		public virtual string MakeXChars(string oldText, int iLength)
		{
			// Produces a field of exactly iLength characters: characters outside the
			// RemoveSpecialCharacters set are dropped, then the text is cut or right-padded with
			// spaces; e.g. ("Ab c!", 5) gives "Abc  ". Null or empty input returns "" with no
			// padding.
			if (!string.IsNullOrEmpty(oldText))
			{
				oldText = PrinterDriver.RemoveSpecialCharacters(oldText);
				if (oldText.Length > iLength)
				{
					oldText = oldText.Substring(0, iLength);
				}
				if (oldText.Length < iLength)
				{
					oldText = oldText.PadRight(iLength, Convert.ToChar(" "));
				}
				return oldText.Replace(",", ".");
			}
			return "";
		}

		public virtual byte[] StringToByteArray(string sString)
		{
			// One byte per character: codes 0 to 255 are copied unchanged and any higher code
			// becomes a space, so "é€" gives 233 then 32. A null string throws.
			int i = 0;
			int length = sString.Length;
			byte[] array = new byte[length];
			while (i < length)
			{
				int num = Convert.ToInt32(sString[i]);
				if (num <= 255)
				{
					array[i] = Convert.ToByte(sString[i]);
				}
				else
				{
					array[i] = this._bSpaceChar;
				}
				i++;
			}
			return array;
		}

		public virtual string Unicode(string sString)
		{
			// An empty string is returned as it is; a null one throws on the Length check.
			if (sString.Length == 0)
			{
				return sString;
			}
			int i = 0;
			int length = sString.Length;
			ArrayList arrayList = new ArrayList();
			while (i < length)
			{
				char c = sString[i];
				int num = Convert.ToInt32(c);
				if (num <= 255)
				{
					arrayList.Add(Convert.ToByte(sString[i]));
				}
				else
				{
					// Each character above 255 is written as "\<UNIC(0x" + uppercase hex + ")>",
					// e.g. '€' (8364) becomes "\<UNIC(0x20AC)>".
					string sString2 = "\\<UNIC(0x";
					foreach (byte item in this.StringToByteArray(sString2))
					{
						arrayList.Add(item);
					}
					sString2 = PrinterDriver.DecToHex(num);
					foreach (byte item2 in this.StringToByteArray(sString2))
					{
						arrayList.Add(item2);
					}
					sString2 = ")>";
					foreach (byte item3 in this.StringToByteArray(sString2))
					{
						arrayList.Add(item3);
					}
				}
				i++;
			}
			byte[] array = new byte[arrayList.Count];
			arrayList.CopyTo(array);
			// The bytes are read back as code page 1252, so input characters 128 to 159 come out
			// as the 1252 characters for those byte values, not as the original characters.
			return Encoding.GetEncoding(1252).GetString(array);
		}

		public virtual string ByteArrayToString(byte[] bArray)
		{
			// Each byte becomes the char with the same code, so this reverses StringToByteArray
			// for characters up to 255.
			string text = "";
			int i = 0;
			int num = bArray.Length;
			while (i < num)
			{
				text += Convert.ToChar(bArray[i]);
				i++;
			}
			return text;
		}

		public virtual void ShowPrinterDialog(PrinterDriver.PrinterAction action)
		{
		}

		public virtual void ShowFontInstallerDialog(Form form)
		{
		}

		public virtual void CreatePrinterConfig(string printerName, string printerModel, bool savePrinterSettingsFromConfig)
		{
			try
			{
				// The configuration is created and loaded only when the flag is set; otherwise
				// oPrinterConfig keeps whatever it held. Load failures are logged, not thrown.
				if (savePrinterSettingsFromConfig)
				{
          this.oPrinterConfig = new PrinterConfig(printerName, printerModel);
			    this.oPrinterConfig.LoadPrinterConfig();
				}
			}
			catch (Exception ex)
			{
			    Logger.Log(ex, "", this);
			}
		}

		public virtual void SetPrinterConfig(string sSpeed, string sDensity, bool savePrinterSettings)
		{
			try
			{
				// Nothing is saved unless the flag is set and CreatePrinterConfig has produced a
				// configuration; an empty speed or density string leaves that stored value
				// unchanged. Errors are logged.
				if (savePrinterSettings && this.oPrinterConfig != null)
				{
					if (sSpeed != "")
					{
						this.oPrinterConfig.Speed = sSpeed;
					}
					if (sDensity != "")
					{
						this.oPrinterConfig.Density = sDensity;
					}
					this.oPrinterConfig.SavePrinterConfig();
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
			}
		}

		public virtual string GetPrinterConfig()
		{
			return "";
		}

		public InternalFont GetInternalFontByName(string intName)
		{
			// Uses a size of 10 for the returned clone.
			return this.GetInternalFontByName(intName, 10f);
		}

		public InternalFont GetInternalFontEquivalent(Font windowsFont)
		{
			InternalFont[] supportedFonts = this.SupportedFonts;
			InternalFont internalFont = null;
		    // Names are compared ignoring case. An entry with the same name and style is returned
		    // at once as a clone; otherwise the last entry with only the same name is used;
		    // failing both, the first supported font is returned without cloning, and an empty
		    // array gives null.
		    foreach (InternalFont t in supportedFonts)
		    {
		        if (t.DrawingFont.Name.ToLower() == windowsFont.Name.ToLower() && t.DrawingFont.Style == windowsFont.Style)
		        {
		            return t.Clone();
		        }
		        if (t.DrawingFont.Name.ToLower() == windowsFont.Name.ToLower())
		        {
		            internalFont = t.Clone();
		        }
		    }
		    if (internalFont != null)
			{
				return internalFont;
			}
			if (supportedFonts.Length > 0)
			{
				return supportedFonts[0];
			}
			return null;
		}

		public InternalFont GetInternalFontByName(string intName, float fSize)
		{
			int num = 0;
			try
			{
				if (this.SupportedFonts == null || this.SupportedFonts.Length == 0)
				{
					return null;
				}
				while (num < this.SupportedFonts.Length)
				{
					// Each candidate is cloned before its size is set, so the entries in
					// SupportedFonts keep their own sizes. A match on either the printer font name
					// or the drawing font name wins.
					InternalFont internalFont = this.SupportedFonts[num].Clone();
					if (internalFont.PrinterFontName.ToLower() == intName.ToLower() || internalFont.DrawingFont.Name.ToLower() == intName.ToLower())
					{
						internalFont.FontSize = fSize;
						return internalFont;
					}
					num++;
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
			}
			// Reached when no name matched or after a logged exception: the first supported font
			// is cloned and given the requested size.
			if (this.SupportedFonts != null)
			{
				InternalFont internalFont2 = this.SupportedFonts[0].Clone();
				internalFont2.FontSize = fSize;
				return internalFont2;
			}
			return null;
		}

		public virtual bool IsSupportedBarcode(BarcodeProxy oCode)
		{
			// No readable text is always supported; otherwise only text at the bottom and centred
			// is, so bottom with left alignment gives false and top with centre gives false.
			bool result = oCode.ReadableAlignment == AlignmentPositions.Center;
			if (oCode.ReadablePosition != AlignmentPositions.Bottom)
			{
				result = false;
			}
			if (oCode.ReadablePosition == AlignmentPositions.None)
			{
				result = true;
			}
			return result;
		}

		public virtual Bitmap RequestPostViewImage(ProgressBar optionalProgressBar, int head)
		{
			return Resources.noImage;
		}

		public virtual byte[] ConvertToImageArray(PrintableObject obj, float faktor = 12f)
		{
			// Renders the object to a bitmap at the given factor, then packs it to one bit per
			// pixel with ImageToByteArray.
			return this.ImageToByteArray(obj.ObjectToBitmap(faktor));
		}

		/// <summary>
		/// Packs the bitmap into 1 bit per pixel, row by row with the most significant bit first.
		/// Only a red value of exactly 255 counts as blank (0); every other value sets the bit. The
		/// bitmap is locked as 24bpp and each row is read from the locked stride.
		/// </summary>
		public virtual unsafe byte[] ImageToByteArray(Bitmap bmap)
		{
			int offset = 0;
			int rowIndex = 0;
			int byteIndex = 0;
			int rowBytes = bmap.Width * 3;
			int height = bmap.Height;
			// Indexed by byte offset within the row (0, 3, 6, ...), so only every third column
			// holds a value; the second pass reads the same offsets.
			byte[,] redValues = new byte[rowBytes, height];
			BitmapData bitmapData = bmap.LockBits(new Rectangle(0, 0, rowBytes / 3, height), ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			byte* scan0 = (byte*)bitmapData.Scan0.ToPointer();
			while (rowIndex < height)
			{
				while (offset < rowBytes)
				{
					// 24bpp pixels lie in memory as blue, green, red, which is the order PixelData
					// declares, so Red is the third byte of each pixel.
					PrinterDriver.PixelData* pixel = (PrinterDriver.PixelData*)(scan0 + offset + rowIndex * bitmapData.Stride);
					redValues[offset, rowIndex] = pixel->Red;
					offset += 3;
				}
				offset = 0;
				rowIndex++;
			}
			bmap.UnlockBits(bitmapData);
			int width = bmap.Width;
			offset = 0;
			rowIndex = 0;
			StringBuilder stringBuilder = new StringBuilder();
			// One bit per pixel, so the length is width times height divided by 8, truncated; e.g.
			// width 10 and height 2 give 2 bytes.
			byte[] packed = new byte[(int)(width / 8f * height)];
			try
			{
				while (rowIndex < height)
				{
					while (offset < width * 3)
					{
						stringBuilder.Append((redValues[offset, rowIndex] == 255) ? "0" : "1");
						// The 8-bit buffer is not reset at row ends, so when the width is not a
						// multiple of 8 a byte spans two rows; with width 10 and height 2 the 20
						// bits fill 2 bytes and the last 4 bits are never written.
						if (stringBuilder.Length == 8)
						{
							// Convert.ToByte with base 2 reads the text as binary, so "10000001"
							// gives 129; each slot starts at 0, so adding simply stores the value.
							packed[byteIndex] += Convert.ToByte(stringBuilder.ToString(), 2);
							stringBuilder.Remove(0, stringBuilder.Length);
							byteIndex++;
						}
						offset += 3;
					}
					offset = 0;
					rowIndex++;
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
				return null;
			}
			return packed;
		}

		public override string ToString()
		{
			// This text is what help handlers receive, so a subclass that overrides it changes the
			// name passed by CallHelpEventMethod.
			return "PrinterDriver";
		}

		public void CallHelpEventMethod()
		{
			// Handlers are invoked only when at least one is attached; with none, the call does
			// nothing.
			if (this.OnUserHelpRequested != null)
			{
				this.OnUserHelpRequested(this.ToString());
			}
		}

		/// <summary>
		/// The printer reply is read as alternating number/name pairs separated by 'ÿ'. A trailing
		/// field without a partner is ignored. Only entries whose first character
		/// is at or above '0' are kept, and the listed built-in font names are skipped.
		/// </summary>
		public List<InstalledFontObj> RequestFontList()
		{
			List<string> fields = new List<string>();
			string sequence = this.CreateSequence("UDTÿ");
			string reply = this.SendSequence(sequence, -2);
			fields.AddRange(reply.Split("ÿ".ToCharArray()));
			List<InstalledFontObj> fonts = new List<InstalledFontObj>();
			for (int i = 0; i + 1 < fields.Count; i += 2)
			{
				string nrField = fields[i];
				string fontName = fields[i + 1];
				if (nrField.Length > 0)
				{
					byte[] bytes = Encoding.ASCII.GetBytes(nrField.Substring(0, 1));
					// The number is the first character's ASCII code minus 48, so "7" gives 7 and
					// "A" gives 17; a non-ASCII character is encoded as '?' and gives 15.
					int nr = bytes[0] - 48;
					if (nr >= 0)
					{
						InstalledFontObj installedFontObj = new InstalledFontObj();
						installedFontObj.Nr = nr.ToString(CultureInfo.InvariantCulture);
						if (fontName != "ocr-b_3" && fontName != "gill" && fontName != "helvet_2" && fontName != "gothic_2" && fontName != "aribd_2" && fontName != "arial_2" && fontName != "ocr-a_2")
						{
							// The stored name and file both become the family name read from a
							// matching font file, or the reply's name when no file exists.
							installedFontObj.Fontname = this.GetFontNameByWindowsName(fontName);
							installedFontObj.Fontfile = installedFontObj.Fontname;
							fonts.Add(installedFontObj);
						}
					}
				}
			}
			return fonts;
		}

		public virtual string ConvertFontName(string sFontName)
		{
			// Only exact, case-sensitive matches are mapped, e.g. "Gill Sans" becomes "Gill Sans
			// Bold"; every other name passes unchanged.
			if (sFontName == "Arial MT")
			{
				sFontName = "Arial";
			}
			if (sFontName == "Gill Sans")
			{
				sFontName = "Gill Sans Bold";
			}
			if (sFontName == "Helvetica LT")
			{
				sFontName = "Helvetica";
			}
			if (sFontName == "OCR B Std")
			{
				sFontName = "OCRb";
			}
			if (sFontName == "OCRA LT A")
			{
				sFontName = "OCR-A";
			}
			return sFontName;
		}

		public virtual string GetTextExpression(DataSourceProxy oProxy, bool bTagOnly, bool bSequenceOnly = false)
		{
			return "";
		}

		public virtual string GetDataSourceSequenceString(DataSourceProxy oDsp, BarcodeProxy oBarcode = null, bool bAddValue = true)
		{
			return "";
		}

		public virtual string GetDataSourceSequence(DataSourceProxy oDsp, string sField, BarcodeProxy oBarcode = null, bool bAddValue = true)
		{
			return "";
		}

		public virtual int GetDataSourceNumber(DataSourceProxy dataSourceProxy)
		{
			return 0;
		}

		public virtual string GetSlot()
		{
			return "";
		}

		public virtual List<PrinterVariable> RequestVariables()
		{
			return new List<PrinterVariable>();
		}

		public virtual List<PrinterVariable> FreeVariables()
		{
			return new List<PrinterVariable>();
		}

		public virtual bool SaveVariable(PrinterVariable variable, string newvalue)
		{
			return false;
		}

		public virtual byte[] SendBytes(byte[] bytes, int iTimeout)
		{
			return new byte[0];
		}

		public virtual bool SetSlot(int slot)
		{
			return false;
		}

		public virtual string GetString(string key, CultureInfo culture)
		{
			return key;
		}

		public virtual bool ReadyToPrint()
		{
			return true;
		}

		public virtual bool IsIM()
		{
			return true;
		}

		public virtual string ResetErrors()
		{
			return "";
		}

		public virtual string GetPrinterErrors(string errorId = "")
		{
			return "";
		}

		public virtual byte SaveDocumentToFile(string path, string overwriteMessage, bool silent = false)
		{
			// Records the target path in SavedNativeFile without writing a file and reports 0.
			this.SavedNativeFile = new FileInfo(path);
			return 0;
		}

		public FileInfo SavedNativeFile { get; set; }

		public virtual string DefaultIP { get; set; } = "192.168.173.50";
		

		public static bool IsLinux
		{
			get
			{
				// True where the path separator is '/', as on Unix-like systems.
				return Path.DirectorySeparatorChar == '/';
			}
		}

		public static string RemoveSpecialCharacters(string str)
		{
			// Keeps only letters, digits and _ . ( ) + -, so "A b,c#1" becomes "Abc1".
			return Regex.Replace(str, "[^a-zA-Z0-9_.()+-]+", "", RegexOptions.Compiled);
		}

		public static string DecToHex(int decValue)
		{
			// Uppercase hex with no prefix or padding, e.g. 255 gives "FF" and 10 gives "A".
			string text = string.Format("{0:x}", decValue);
			return text.ToUpper();
		}

		public static PrinterDriver CreatePrinterDriver(string sPrinterDriver, string sModel)
		{
            string pathDLL = Application.StartupPath + "\\PDAC.dll";

            // The driver type is created by name from an assembly file in the startup folder;
            // Unwrap returns the object and the cast throws if it does not derive from
            // PrinterDriver. Its configuration is then loaded for the given model under a fixed
            // printer name.
            PrinterDriver printer = (PrinterDriver)Activator.CreateInstanceFrom(pathDLL, "PDAC.NGModels.NGPrinterDriver").Unwrap();

            printer.CreatePrinterConfig("Test", sModel, true);
			return printer;
		}

		public static string ConvertToZintGs1(string input, bool showError = true, bool xlufnc1 = false, char fnc1Char = '\u0086')
		{
			// Placeholders "[|A,n,0,1|]" for n from 0 to 98 are swapped for "§n" so their brackets
			// and commas do not interfere with the AI parsing, and they are restored near the end.
			// Placeholder numbers of 99 and above are not swapped. They are restored from 98 down, so
			// "§10" is not taken as "§1" plus "0", and only numbers that were swapped, so "§1"
			// followed by a digit stays placeholder 1 unless that longer number was swapped as well.
			string original = input;
			for (int num = 0; num < 99; num++)
			{
				input = input.Replace("[|A," + num + ",0,1|]", "§" + num);
			}
			// Cleared just before the lookup, so the lookup never finds an entry and each call
			// parses afresh; a stored result lasts only until the next call.
			htZintGS1.Clear();
			// The key joins the input and options with "#", e.g. "{FNC1}0112#True#False#" followed
			// by the FNC1 character.
			string text = input + "#" + showError + "#" + xlufnc1 + "#" + fnc1Char;
			bool flag = htZintGS1.ContainsKey(text);
			string result;
			if (flag)
			{
				result = htZintGS1[text];
			}
			else
			{
				string text2 = "";
				lock (htZintGS1)
				{
					// Input already in "{FNC1}(AI)value" form only has its parentheses turned into
					// brackets and {GS} and newlines removed, ending with "\n". This path restores
					// the placeholders and returns before the cache store.
					bool flag3 = input.StartsWith("{FNC1}(");
					if (flag3)
					{
						// For example "{FNC1}(01)123{GS}(10)AB" becomes "[01]123[10]AB\n": every
						// "{FNC1}" goes, parentheses become brackets and the "{GS}" pieces are
						// joined.
						string[] array = input.Replace("{FNC1}", "").Replace("(", "[").Replace(")", "]").Replace("\n", "").Split(new string[]
						{
							"{GS}"
						}, StringSplitOptions.None);
						string text3 = "";
						foreach (string text4 in array)
						{
							text3 += text4;
						}
						text3 = text3.Replace("(", "[").Replace(")", "]").Replace("\n", "");
						string item = text3 + "\n";
						for (int num7 = 98; num7 >= 0; num7--)
						{
							if (original.Contains("[|A," + num7 + ",0,1|]"))
							{
								item = item.Replace("§" + num7, "[|A," + num7 + ",0,1|]");
							}
						}
						return item;
					}
					try
					{
						string text5 = Path.DirectorySeparatorChar.ToString();
						string empty = Path.DirectorySeparatorChar.ToString();
						string text6 = Path.DirectorySeparatorChar.ToString();

					    // Definitions are loaded from an XML file under the local application data
					    // folder, with a second folder tried when the first file is absent; if
					    // neither exists, AiManager's list is used as it stands.
					    string path2 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + text5 + "Tortalin" + empty + "aDesign" + text6 + "AIListe_en.xml";
						bool flag2 = File.Exists(path2);
						if (flag2)
						{
						    AiManager.GetInstance().ReadFile(path2);
						}
						else
						{
						    string text8 = Path.DirectorySeparatorChar.ToString();
						    string empty2 = Path.DirectorySeparatorChar.ToString();
						    string text9 = Path.DirectorySeparatorChar.ToString();

						    string path3 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + text8 + "Tortalin" + empty2 + "FormatConverter" + text9 + "AIListe_en.xml";
							bool flag4 = File.Exists(path3);
							if (flag4)
							{
							    AiManager.GetInstance().ReadFile(path3);
							}
						}
						List<PrinterDriverDLL.Components.AiReader.ApplicationIdentifier> list = new List<PrinterDriverDLL.Components.AiReader.ApplicationIdentifier>();
						// Text before the first "{FNC1}" is copied to the output unchanged as a
						// prefix; each later segment holds AI data.
						string[] source = input.Split(new string[]
						{
							"{FNC1}"
						}, StringSplitOptions.None);
						List<string> list3 = new List<string>();
						int num2 = 0;
						string[] array2 = source.ToArray().ToArray<string>();
						foreach (string text10 in array2)
						{
							bool flag5 = num2 > 0;
							if (flag5)
							{
								// The last segment, when it has no "|]", only loses its carriage
								// returns; segments containing "|]" are split at every ']' by
								// GetParts; all others are kept whole.
								bool flag6 = num2 == source.Length - 1 && !text10.Contains("|]");
								if (flag6)
								{
									list3.Add(text10.Replace("\r", ""));
								}
								else
								{
									bool flag7 = text10.Contains("|]");
									if (flag7)
									{
										list3.AddRange(PrinterDriver.GetParts(text10));
									}
									else
									{
										list3.Add(text10);
									}
								}
							}
							else
							{
								text2 += text10;
							}
							num2++;
						}
						foreach (string text11 in list3)
						{
							bool flag8 = text11.Length == 0;
							if (!flag8)
							{
								// num3 is the read position within the segment. AIs are tried in
								// list order and the first whose zero-padded number appears at
								// that position wins; at least one character must follow the
								// number.
								int num3 = 0;
								bool searchAgain = true;
								while (searchAgain)
								{
									searchAgain = false;
									foreach (AiReader.ApplicationIdentifier ai in AiManager.GetInstance().AiList)
									{
										// Any exception while testing one AI is swallowed and the
										// next AI in the list is tried.
										try
										{
											int num4 = ai.AI_NumberLength;
											bool needsTag = ai.NeedsTag;
											// With NeedsTag the last of the AI_NumberLength
											// characters is a one-character tag, so the number is
											// matched on one fewer digit and the tag is the
											// character just before the value.
											if (needsTag)
											{
												num4--;
											}
											string text12 = ai.AI_ID.ToString("D" + num4);
											bool flag9 = text11.Length > num3 + num4;
											if (flag9)
											{
												string text13 = text11.Substring(num3, num4);
												bool flag10 = text13 == text12;
												if (flag10)
												{
													// A variable-length last field takes the rest of the
													// segment and ends parsing of that segment.
													bool hasVariableLength = ai.InputFields[ai.InputFields.Length - 1].HasVariableLength;
													if (hasVariableLength)
													{
														ai.InputFields[ai.InputFields.Length - 1].ParsedValue = text11.Substring(num3 + ai.AI_NumberLength);
														bool needsTag2 = ai.NeedsTag;
														if (needsTag2)
														{
															ai.InputFields[ai.InputFields.Length - 1].ParsedTag = text11.Substring(num3 + ai.AI_NumberLength - 1, 1);
														}
														list.Add(ai);
														break;
													}
													// A fixed field takes exactly its length after space
													// padding, e.g. AI 01 with a 14-character field
													// turns "0109501101020917" into value
													// "09501101020917" and moves to position 16, which
													// ends the segment.
													string text14 = text11 + new string(' ', ai.InputFields[0].Length);
													string text15 = text14.Substring(num3 + ai.AI_NumberLength, ai.InputFields[ai.InputFields.Length - 1].Length);
													ai.InputFields[ai.InputFields.Length - 1].ParsedValue = text15;
													bool needsTag3 = ai.NeedsTag;
													if (needsTag3)
													{
														ai.InputFields[ai.InputFields.Length - 1].ParsedTag = text11.Substring(num3 + ai.AI_NumberLength - 1, 1);
													}
													num3 += ai.AI_NumberLength + text15.Length;
													list.Add(ai);
													// Another AI is searched for only while characters
													// remain, so several fixed-length AIs can sit in one
													// segment.
													searchAgain = num3 < text11.Length;
													break;
												}
											}
										}
										catch (Exception)
										{
										}
									}
								}
							}
						}
						int num5 = 0;
						// With xlufnc1 the FNC1 character follows the prefix and also each AI
						// whose AppendFNC1 is set.
						bool flag12 = xlufnc1;
						if (flag12)
						{
							text2 += fnc1Char.ToString();
						}
						foreach (AiReader.ApplicationIdentifier ai2 in list)
						{
							int num6 = ai2.AI_NumberLength;
							bool needsTag4 = ai2.NeedsTag;
							if (needsTag4)
							{
								num6--;
								string text16 = text2;
								// Each AI is written as "[number]" or, with a tag, "[number+tag]",
								// followed by its trimmed value.
								text2 = text16 + "[" + ai2.AI_ID.ToString("D" + num6) + ai2.InputFields[ai2.InputFields.Length - 1].ParsedTag + "]";
							}
							else
							{
								string text17 = text2;
								text2 = text17 + "[" + ai2.AI_ID.ToString("D" + num6) + "]";
							}
							// A value that opens with "[" but does not end with "]" gets a closing
							// "]" appended.
							bool flag13 = ai2.InputFields[ai2.InputFields.Length - 1].ParsedValue.Trim().StartsWith("[") && !ai2.InputFields[ai2.InputFields.Length - 1].ParsedValue.Trim().EndsWith("]");
							if (flag13)
							{
								text2 = text2 + ai2.InputFields[ai2.InputFields.Length - 1].ParsedValue.Trim() + "]";
							}
							else
							{
								text2 += ai2.InputFields[ai2.InputFields.Length - 1].ParsedValue.Trim();
							}
							bool flag14 = xlufnc1 && ai2.AppendFNC1;
							if (flag14)
							{
								text2 += fnc1Char.ToString();
							}
							num5++;
						}
						// Lines after the first carriage return in the input are appended again,
						// each after "\r", except those starting with "B,"; the result always ends
						// with "\r".
						string[] array3 = input.Split(new string[]
						{
							"\r"
						}, StringSplitOptions.None);
						bool flag15 = array3.Length > 1;
						if (flag15)
						{
							foreach (string text18 in array3.Skip(1))
							{
								bool flag16 = !text18.StartsWith("B,");
								if (flag16)
								{
									text2 = text2 + "\r" + text18;
								}
							}
						}
						text2 += "\r";
					}
					catch (Exception ex)
					{
					    // On failure the output built so far is kept and still cached; the message
					    // box and log entry appear only when showError is set.
					    if (showError)
						{
							MessageBox.Show("GS1-Error" + Environment.NewLine + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
							Logger.Log(ex, String.Empty, "GetZintGs1Input");
						}
					}
					for (int num2 = 98; num2 >= 0; num2--)
					{
						if (original.Contains("[|A," + num2 + ",0,1|]"))
						{
							text2 = text2.Replace("§" + num2, "[|A," + num2 + ",0,1|]");
						}
					}
					htZintGS1.Add(text, text2);
				}
				result = text2;
			}
			return result;
		}

		private static IEnumerable<string> GetParts(string inp)
		{
			List<string> list = new List<string>();
		    // Splits at every ']' and puts it back on pieces ending in '|', so "A|]B]C" gives
		    // "A|]", "B" and "C"; empty pieces stay and are skipped by the parser.
		    foreach (string text in inp.Split(new char[] {']'}))
		    {
		        string text2 = text;
		        if (text.EndsWith("|", StringComparison.Ordinal))
		        {
		            text2 += "]";
		        }
		        list.Add(text2.Trim());
		    }
			return list;
		}

		private string GetFontNameByWindowsName(string fontName)
		{
			string text = fontName;
			// The fonts folder is derived from the system folder path, lowercased, with "system32"
			// replaced by "fonts"; ".ttf" is tried first, then ".otf".
			string text2 = Environment.GetFolderPath(Environment.SpecialFolder.System).ToLower().Replace("system32", "fonts");
			string text3 = text2 + Path.DirectorySeparatorChar.ToString() + fontName + ".ttf";
			bool flag = !File.Exists(text3);
			if (flag)
			{
				text3 = text2 + Path.DirectorySeparatorChar.ToString() + fontName + ".otf";
			}
			bool flag2 = File.Exists(text3);
			if (flag2)
			{
				// The English family name from the font file replaces the given name; when neither
				// file exists the name is returned unchanged.
				GlyphTypeface glyphTypeface = new GlyphTypeface(new Uri(text3));
				text = glyphTypeface.Win32FamilyNames[new CultureInfo("en-us")];
				string value = glyphTypeface.Win32FaceNames[new CultureInfo("en-us")];
				Console.WriteLine("Font: " + text + " " + value);
			}
			return text;
		}

		public virtual string GetVariablePrefix(DataSourceProxy dsp, string variable)
		{
			return variable;
		}

		public virtual PrinterDriver.DateTable RequestDateTable(int value)
		{
			// The default value has null Day and Month lists, so callers must check before reading
			// them.
			return default(PrinterDriver.DateTable);
		}

		public virtual void SendStop()
		{
		}

		public virtual bool TreatAsGraphic(object oMyGraph, string type, string subtype)
		{
			return false;
		}

		public virtual InternalFont[] ReloadSupportedFonts()
		{
			// The base simply returns the current array without reloading anything.
			return this.SupportedFonts;
		}

		public static int Val(string value)
		{
			string text = string.Empty;
			int result;
			// Null gives 0. Otherwise every digit run is joined, so "a12-b34" gives 1234, "-5x"
			// gives -5 and "abc" gives 0; int.Parse throws when the joined digits exceed the int
			// range.
			if (value == null)
			{
				result = 0;
			}
			else
			{
				MatchCollection matchCollection = Regex.Matches(value, "\\d+");
				text = matchCollection.Cast<Match>().Aggregate(text, (string current, Match match) => current + (match != null ? match.ToString() : null));
				bool flag = text == "";
				if (flag)
				{
					text = "0";
				}
				// Only a minus at the very start, after trimming, makes the result negative; a
				// minus between digits is ignored.
				bool flag2 = value.Trim().StartsWith("-");
				if (flag2)
				{
					result = -int.Parse(text);
				}
				else
				{
					result = int.Parse(text);
				}
			}
			return result;
		}

		public virtual bool SendRawData(byte[] bData)
		{
			bool result;
			try
			{
				// The base sends nothing and always reports false.
				result = false;
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Holds the same value the base FontScaleFactor returns.
		/// </summary>
		public static float DefaultFontScale = 0.9f;

		/// <summary>
		/// Byte 32, written by StringToByteArray in place of characters above 255.
		/// </summary>
		private readonly byte _bSpaceChar = Convert.ToByte(Convert.ToChar(" "));

		public static PrinterDriver CurrentDriver;

		private List<Size> _formatSizeExt;

		private List<string> _graphicalBarcodes;

		private Size _minimumSizePerPrinthead;

		private bool _needAllObjectsAsBitmap;

		private Image _previewImage;

		private int _printHeads;

		private bool _supportPreviewImage;

		/// <summary>
		/// Static, so one dictionary is shared by every driver instance; keys combine the swapped
		/// input with the three options.
		/// </summary>
		private static readonly Dictionary<string, string> htZintGS1 = new Dictionary<string, string>();

		private string _density = "";

		private string _errorLevel = "";

		private string _inhibitLevel = "";

		private string _networkFitted = "";

		private string _printBuffer = "";

		private string _printDelay = "";

		private string _printerDateTime = "";

		private string _printLevel = "";

		private string _quantity = "";

		private string _resistance = "";

		private string _ribbonLength = "";

		private string _speed = "";

		private string _warningRibbonLength = "";

		public byte[] PrintFormat;

		/// <summary>
		/// Pack 1 keeps the struct at exactly three bytes, matching one 24bpp pixel as read by
		/// ImageToByteArray.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct PixelData
		{
			public byte Blue;

			public byte Green;

			public byte Red;
		}

		[Serializable]
		public struct strucAdvancedLabelProperties
		{
			public bool Alphanumeric;

			public string Default;

			public string Key;

			public string Mask;

			public int Max;

			public int Min;

			public string Name;

			public string Tag;

			public string ToolTipText;

			public string Value;
		}

		/// <summary>
		/// Returned by RequestDateTable; the base returns the default value with both lists null.
		/// </summary>
		public struct DateTable
		{
			public List<string> Day;

			public List<string> Month;
		}

		/// <summary>
		/// Passed to ShowPrinterDialog, which does nothing in the base class.
		/// </summary>
		public enum PrinterAction
		{
			Default,
			ShowDateTables
		}

		/// <summary>
		/// Handlers receive the value of the driver's ToString().
		/// </summary>
		public delegate void del_OnUserHelpRequested(string driverName);
	}
}
