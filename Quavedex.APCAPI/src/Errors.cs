/*
 * Maps numeric error codes from response messages to enum member names and to localized detail
 * strings. The nested enums divide the codes into blocks, most starting on a multiple of 0x100
 * above 0x1000, and no two blocks share a value, so a code belongs to at most one of them.
 * ErrorEnumText searches those blocks and falls back to a hex label. APCRes_ErrorDetail builds a
 * resource key from that name, and CheckResponseForError packs the hex id, the name and the
 * command text into an ACPError. The two NOTIFICATION_ enums number from 1 and overlap each other,
 * so they are kept out of ErrorEnumText; FSErrorEnumText looks names up in one of them.
 */
using Quavedex.APCAPI.Messages;
using System;
using System.Globalization;
using System.Linq;

namespace Quavedex.APCAPI
{
	public static class Errors
	{
		/// <summary>
		/// Result of CheckResponseForError; when the response carries no error, all three fields
		/// stay null.
		/// </summary>
		public struct ACPError
		{
			/// <summary>
			/// Command text passed in by the caller, copied unchanged.
			/// </summary>
			public string CommandText;

			/// <summary>
			/// Error code as at least four uppercase hex digits, for example "1300" for 4864.
			/// </summary>
			public string ErrorId;

			/// <summary>
			/// Enum member name for the code, or an "ERROR_" hex label when no block holds it.
			/// </summary>
			public string ErrorText;
		}

		/// <summary>
		/// Values 0x1000 to 0x1008; each member is one above the previous.
		/// </summary>
		public enum COMMAND_ERROR_ID
		{
			ERROR_COMMAND_INVALIDPAYLOAD = 4096,
			ERROR_COMMAND_NOT_READY,
			ERROR_COMMAND_REFUSED,
			ERROR_COMMAND_NOT_IDLE,
			ERROR_COMMAND_INVALID_KEY,
			ERROR_COMMAND_UNKNOWN_KEY,
			ERROR_COMMAND_VALUE_OUT_OF_RANGE,
			ERROR_COMMAND_PIC_UPDATE,
			ERROR_COMMAND_SERIALDATABUFFER
		}

		/// <summary>
		/// Single value 0x1800.
		/// </summary>
		public enum ERROR_APC
		{
			ERROR_APC_UNHANDLED_COMMAND = 6144
		}

		/// <summary>
		/// Values 0x1D00 to 0x1D06.
		/// </summary>
		public enum ERROR_BARCODE
		{
			ERROR_BARCODE_RSS = 7424,
			ERROR_BARCODE_EAN,
			ERROR_BARCODE_ITF14,
			ERROR_BARCODE_CODE,
			ERROR_BARCODE_DATAMATRIX,
			ERROR_BARCODE_QR,
			ERROR_BARCODE_HANXIN
		}

		/// <summary>
		/// Single value 0x1E00.
		/// </summary>
		public enum ERROR_CONFIG
		{
			ERROR_CONFIG_LOCALE = 7680
		}

		/// <summary>
		/// Values 0x1B00 to 0x1B09.
		/// </summary>
		public enum ERROR_FONT
		{
			ERROR_FONT_OK_INCOMPLETE = 6912,
			ERROR_FONT_LONG,
			ERROR_FONT_NOT_CONTIGUOUS,
			ERROR_FONT_OOM,
			ERROR_FONT_CRC_MISMATCH,
			ERROR_FONT_SAVE,
			ERROR_FONT_NULL,
			ERROR_FONT_USER,
			ERROR_FONT_TOO_BIG,
			ERROR_FONT_FONTNUMBER
		}

		/// <summary>
		/// Values 0x1500 to 0x1503.
		/// </summary>
		public enum ERROR_FONT_RENDER
		{
			ERROR_FONT_CRC = 5376,
			ERROR_FONT_ALLOC,
			ERROR_FONT_FONTFUSION,
			ERROR_FONT_SIZE
		}

		/// <summary>
		/// Values 0x1100 to 0x1101.
		/// </summary>
		public enum ERROR_FPGA
		{
			ERROR_FPGA_RANGE_LOW = 4352,
			ERROR_FPGA_RANGE_HIGH
		}

		/// <summary>
		/// Values 0x1200 to 0x1208.
		/// </summary>
		public enum ERROR_FPGA_FIRMWARE
		{
			ERROR_FPGA_FIRMWARE_OK_INCOMPLETE = 4608,
			ERROR_FPGA_FIRMWARE_LONG,
			ERROR_FPGA_FIRMWARE_OOM,
			ERROR_FPGA_FIRMWARE_NOT_CONTIGUOUS,
			ERROR_FPGA_FIRMWARE_SIZE,
			ERROR_FPGA_FIRMWARE_CRC_MISMATCH,
			ERROR_FPGA_FIRMWARE_SAVE,
			ERROR_FPGA_FIRMWARE_LOAD_FAILED,
			ERROR_FPGA_FIRMWARE_NULL
		}

		/// <summary>
		/// Values 0x1400 to 0x140E.
		/// </summary>
		public enum ERROR_HYST
		{
			ERROR_HYST_GENERIC = 5120,
			ERROR_HYST_CRCCMD,
			ERROR_HYST_ERRCNT,
			ERROR_HYST_SYSTEM,
			ERROR_HYST_CONFIGDATA,
			ERROR_HYST_VERSION,
			ERROR_HYST_NO_HC,
			ERROR_HYST_NO_UNIT,
			ERROR_HYST_DATARANGE,
			ERROR_HYST_CMD_INVALID,
			ERROR_HYST_CRCFLASH,
			ERROR_HYST_DEFAULTS_SET,
			ERROR_HYST_NO_APPLICATION,
			ERROR_HYST_NEWVALUE,
			ERROR_HYST_AUTOCORRECTION
		}

		/// <summary>
		/// Single value 0x1C00.
		/// </summary>
		public enum ERROR_IIC
		{
			ERROR_IIC = 7168
		}

		/// <summary>
		/// Starts at 0x1FF0 rather than on a 0x100 boundary and runs to 0x1FF7, still clear of the
		/// STEPDRV block, which ends at 0x1F09.
		/// </summary>
		public enum ERROR_INTERRUPT
		{
			ERROR_INTERRUPT_ILLEGAL_CODE = 8176,
			ERROR_INTERRUPT_ILLEGAL_SLOT,
			ERROR_INTERRUPT_CPU_ADDRESS,
			ERROR_INTERRUPT_BANK_OVERFLOW,
			ERROR_INTERRUPT_BANK_UNDERFLOW,
			ERROR_INTERRUPT_DIVIDE_BY_ZERO,
			ERROR_INTERRUPT_DIVIDE_OVERFLOW,
			ERROR_INTERRUPT_MEMORY_ALLOCATION
		}

		/// <summary>
		/// Values 0x1700 to 0x170E.
		/// </summary>
		public enum ERROR_LABEL
		{
			ERROR_LABEL_OK_INCOMPLETE = 5888,
			ERROR_LABEL_SHORT,
			ERROR_LABEL_OOM,
			ERROR_LABEL_LONG,
			ERROR_LABEL_NOT_CONTIGUOUS,
			ERROR_LABEL_PARSE,
			ERROR_LABEL_PARSER_UNKNOWN,
			ERROR_LABEL_NOT_LOADED,
			ERROR_LABEL_NOT_READY,
			ERROR_LABEL_BOOT,
			ERROR_LABEL_EXISTS,
			ERROR_LABEL_NULL,
			ERROR_LABEL_SERIALIZATION,
			ERROR_LABEL_OFFSET,
			ERROR_LABEL_FONT
		}

		/// <summary>
		/// Values 0x1300 to 0x130D.
		/// </summary>
		public enum ERROR_MACHINE
		{
			ERROR_MACHINE_RANGE_LOW = 4864,
			ERROR_MACHINE_RANGE_HIGH,
			ERROR_MACHINE_INVALIDTRANSITION,
			ERROR_MACHINE_CARRIAGE_LOST,
			ERROR_MACHINE_CASE_SENSOR,
			ERROR_MACHINE_RIBBON_SENSOR,
			ERROR_MACHINE_CARRIAGE_END,
			ERROR_MACHINE_PRINTSPEED,
			ERROR_MACHINE_DENSITY,
			ERROR_MACHINE_PRINTLENGTH,
			ERROR_MACHINE_PRESSURE_SENSOR,
			ERROR_MACHINE_PRINTCYCLE_LOST,
			ERROR_MACHINE_RIBBON_SPOOL,
			ERROR_MACHINE_DEFAULTS_APPLIED
		}

		/// <summary>
		/// Values 0x1A00 to 0x1A01.
		/// </summary>
		public enum ERROR_NVRAM
		{
			ERROR_NVRAM_VERSION_MISMATCH = 6656,
			ERROR_NVRAM_CRC_MISMATCH
		}

		/// <summary>
		/// Single value 0x1600.
		/// </summary>
		public enum ERROR_SERIAL_FLASH
		{
			ERROR_SERIAL_FLASH_GENERIC = 5632
		}

		/// <summary>
		/// Values 0x1F00 to 0x1F09.
		/// </summary>
		public enum ERROR_STEPDRV
		{
			ERROR_STEPDRV_RAMP_STEPS = 7936,
			ERROR_STEPDRV_RAMP_SPEEDMIN,
			ERROR_STEPDRV_RAMP_SPEEDMAX,
			ERROR_STEPDRV_RAMP_SPEEDRANGE,
			ERROR_STEPDRV_RAMP_RAMPUP,
			ERROR_STEPDRV_RAMP_RAMPDOWN,
			ERROR_STEPDRV_RAMP_RAMPUPDATA,
			ERROR_STEPDRV_RAMP_RAMPDOWNDATA,
			ERROR_STEPDRV_GO_STOP,
			ERROR_STEPDRV_GO_STATE
		}

		/// <summary>
		/// Numbered 1 to 17, overlapping the values of the other NOTIFICATION_ enum; ErrorEnumText
		/// checks neither, and FSErrorEnumText looks names up here.
		/// </summary>
		public enum NOTIFICATION_FREESCALE_ERROR_ID
		{
			APC_ERROR_OPENING_GPIO = 1,
			APC_ERROR_SD_INIT,
			APC_ERROR_SD_PROTECTED,
			APC_ERROR_SD_MFS_INIT,
			APC_ERROR_SD_MFS_OPEN,
			APC_ERROR_SD_MFS_COMPATIBLE,
			APC_ERROR_SD_NOT_INSTALLED,
			APC_ERROR_SD_MFS_FORMAT_DIR,
			APC_ERROR_SD_UNINSTALLING_MFS,
			APC_ERROR_SD_FORMAT,
			APC_ERROR_SD_CREATE_DIR,
			APC_ERROR_SD_CHANGE_DIR,
			APC_ERROR_SD_ASSIGNING_MEMORY,
			APC_ERROR_SD_PATH,
			APC_ERROR_SD_FILE_IO,
			APC_ERROR_SD_CANOT_OPEN_FILE,
			APC_ERROR_SD_DELETING_FILE
		}

		/// <summary>
		/// Numbered 1 to 6; no method in this class reads it, so these values get no name mapping
		/// here.
		/// </summary>
		public enum NOTIFICATION_RENESAS_ERROR_ID
		{
			APC_ERROR_CARRIAGE_LOST = 1,
			APC_ERROR_CASE_SENSOR,
			APC_ERROR_RIBBON_SENSOR,
			APC_ERROR_HC_INIT_FAILED,
			APC_ERROR_HC_CONFIG_FAILED,
			APC_ERROR_NVRAM_RESET_OCCURED
		}

		/// <summary>
		/// Builds the resource key "ErrorDetail_" plus the name from ErrorEnumText, so 4098 looks
		/// up "ErrorDetail_ERROR_COMMAND_REFUSED" and an unknown code such as 8192 looks up
		/// "ErrorDetail_ERROR_2000". The text then comes from APCAPI.GetString in the given
		/// culture.
		/// </summary>
		public static string APCRes_ErrorDetail(int errorId, CultureInfo culture)
		{
			return APCAPI.GetString("ErrorDetail_" + Errors.ErrorEnumText(errorId), culture);
		}

		/// <summary>
		/// Returns the member name from whichever block holds errorCode, testing the blocks in the
		/// order listed; because the blocks are disjoint, the order never changes the answer.
		/// Example: 5122 falls in ERROR_HYST at 5120 plus 2, giving "ERROR_HYST_ERRCNT".
		/// </summary>
		public static string ErrorEnumText(int errorCode)
		{
			string result;
			try
			{
				// Any first confirms that the code lies in this block, then the loop finds the
				// matching member; the decimal casts compare the same values that plain int
				// equality would.
				if (Enum.GetValues(typeof(Errors.ERROR_MACHINE)).Cast<Errors.ERROR_MACHINE>().Any((Errors.ERROR_MACHINE en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_MACHINE value in Enum.GetValues(typeof(Errors.ERROR_MACHINE)).Cast<Errors.ERROR_MACHINE>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_LABEL)).Cast<Errors.ERROR_LABEL>().Any((Errors.ERROR_LABEL en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_LABEL value in Enum.GetValues(typeof(Errors.ERROR_LABEL)).Cast<Errors.ERROR_LABEL>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.COMMAND_ERROR_ID)).Cast<Errors.COMMAND_ERROR_ID>().Any((Errors.COMMAND_ERROR_ID en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.COMMAND_ERROR_ID value in Enum.GetValues(typeof(Errors.COMMAND_ERROR_ID)).Cast<Errors.COMMAND_ERROR_ID>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_APC)).Cast<Errors.ERROR_APC>().Any((Errors.ERROR_APC en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_APC value in Enum.GetValues(typeof(Errors.ERROR_APC)).Cast<Errors.ERROR_APC>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_BARCODE)).Cast<Errors.ERROR_BARCODE>().Any((Errors.ERROR_BARCODE en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_BARCODE value in Enum.GetValues(typeof(Errors.ERROR_BARCODE)).Cast<Errors.ERROR_BARCODE>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_SERIAL_FLASH)).Cast<Errors.ERROR_SERIAL_FLASH>().Any((Errors.ERROR_SERIAL_FLASH en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_SERIAL_FLASH value in Enum.GetValues(typeof(Errors.ERROR_SERIAL_FLASH)).Cast<Errors.ERROR_SERIAL_FLASH>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_FONT_RENDER)).Cast<Errors.ERROR_FONT_RENDER>().Any((Errors.ERROR_FONT_RENDER en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_FONT_RENDER value in Enum.GetValues(typeof(Errors.ERROR_FONT_RENDER)).Cast<Errors.ERROR_FONT_RENDER>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_HYST)).Cast<Errors.ERROR_HYST>().Any((Errors.ERROR_HYST en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_HYST value in Enum.GetValues(typeof(Errors.ERROR_HYST)).Cast<Errors.ERROR_HYST>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_CONFIG)).Cast<Errors.ERROR_CONFIG>().Any((Errors.ERROR_CONFIG en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_CONFIG value in Enum.GetValues(typeof(Errors.ERROR_CONFIG)).Cast<Errors.ERROR_CONFIG>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_FPGA_FIRMWARE)).Cast<Errors.ERROR_FPGA_FIRMWARE>().Any((Errors.ERROR_FPGA_FIRMWARE en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_FPGA_FIRMWARE value in Enum.GetValues(typeof(Errors.ERROR_FPGA_FIRMWARE)).Cast<Errors.ERROR_FPGA_FIRMWARE>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_NVRAM)).Cast<Errors.ERROR_NVRAM>().Any((Errors.ERROR_NVRAM en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_NVRAM value in Enum.GetValues(typeof(Errors.ERROR_NVRAM)).Cast<Errors.ERROR_NVRAM>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_FPGA)).Cast<Errors.ERROR_FPGA>().Any((Errors.ERROR_FPGA en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_FPGA value in Enum.GetValues(typeof(Errors.ERROR_FPGA)).Cast<Errors.ERROR_FPGA>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_FONT)).Cast<Errors.ERROR_FONT>().Any((Errors.ERROR_FONT en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_FONT value in Enum.GetValues(typeof(Errors.ERROR_FONT)).Cast<Errors.ERROR_FONT>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_IIC)).Cast<Errors.ERROR_IIC>().Any((Errors.ERROR_IIC en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_IIC value in Enum.GetValues(typeof(Errors.ERROR_IIC)).Cast<Errors.ERROR_IIC>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_INTERRUPT)).Cast<Errors.ERROR_INTERRUPT>().Any((Errors.ERROR_INTERRUPT en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_INTERRUPT value in Enum.GetValues(typeof(Errors.ERROR_INTERRUPT)).Cast<Errors.ERROR_INTERRUPT>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				if (Enum.GetValues(typeof(Errors.ERROR_STEPDRV)).Cast<Errors.ERROR_STEPDRV>().Any((Errors.ERROR_STEPDRV en) => (decimal)errorCode == (decimal)(en)))
				{
					foreach (Errors.ERROR_STEPDRV value in Enum.GetValues(typeof(Errors.ERROR_STEPDRV)).Cast<Errors.ERROR_STEPDRV>())
					{
						int code = (int)value;
						if (code == errorCode)
						{
							return value.ToString();
						}
					}
				}
				// No block matched, so the result is "ERROR_" plus uppercase hex padded to four
				// digits: 8192 gives "ERROR_2000". A negative code prints all eight hex digits of
				// its two's complement, so -1 gives "ERROR_FFFFFFFF".
				return "ERROR_" + errorCode.ToString("X4");
			}
			catch (Exception)
			{
				// Any exception during the lookup yields the same hex label as the no-match case.
				result = "ERROR_" + errorCode.ToString("X4");
			}
			return result;
		}

		/// <summary>
		/// Runs the same search as ErrorEnumText but against NOTIFICATION_FREESCALE_ERROR_ID alone,
		/// so 2 gives "APC_ERROR_SD_INIT", while 18 gives "ERROR_0012" and 0 gives "ERROR_0000".
		/// </summary>
		public static string FSErrorEnumText(int errorId)
		{
			string result;
			try
			{
				if (Enum.GetValues(typeof(Errors.NOTIFICATION_FREESCALE_ERROR_ID)).Cast<Errors.NOTIFICATION_FREESCALE_ERROR_ID>().Any((Errors.NOTIFICATION_FREESCALE_ERROR_ID en) => (decimal)errorId == (decimal)(en)))
				{
					foreach (Errors.NOTIFICATION_FREESCALE_ERROR_ID value in Enum.GetValues(typeof(Errors.NOTIFICATION_FREESCALE_ERROR_ID)).Cast<Errors.NOTIFICATION_FREESCALE_ERROR_ID>())
					{
						int code = (int)value;
						if (code == errorId)
						{
							return value.ToString();
						}
					}
				}
				return "ERROR_" + errorId.ToString("X4");
			}
			catch (Exception)
			{
				result = "ERROR_" + errorId.ToString("X4");
			}
			return result;
		}

		/// <summary>
		/// Reports an error only for a ResponseMessage whose ErrorID is positive; anything else,
		/// including a null ret, returns a default ACPError with all fields null.
		/// </summary>
		internal static Errors.ACPError CheckResponseForError(string commandText, IMessage ret)
		{
			Errors.ACPError result;
			Errors.ACPError error = new Errors.ACPError();
			if (ret is ResponseMessage && ((ResponseMessage)ret).ErrorID > 0)
			{
				// Example: ErrorID 4864 gives ErrorId "1300" and ErrorText
				// "ERROR_MACHINE_RANGE_LOW".
				error.ErrorId = ((ResponseMessage)ret).ErrorID.ToString("X4");
				error.ErrorText = Errors.ErrorEnumText(((ResponseMessage)ret).ErrorID);
				error.CommandText = commandText;
			}
			result = error;
			return result;
		}
	}
}
