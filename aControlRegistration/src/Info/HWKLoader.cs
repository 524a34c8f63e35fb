/*
 * Builds a machine fingerprint from WMI hardware and operating system properties, then folds it
 * into a coded hardware key; it also derives and checks license keys from that key. The
 * constructor gathers the raw string, reduces it to numbers, weights them by the application name
 * and swaps digits for letters, leaving the result in HW_ID. EncryptString turns a key plus an
 * optional decimal argument into a grouped code with a checksum and length fields.
 * DecryptArguments reads the argument back, and CheckLicenseKey recomputes the code to compare.
 */
using System;
using System.Management;
using ac.aControl.Registration.Encryption;
using ac.aControl.Registration.Properties;
using Microsoft.Win32;

namespace ac.aControl.Registration.Info
{
	/// <summary>
	/// Hardware-Key to identify PC hardware
	/// </summary>
	internal class HWKLoader
	{
		internal string HW_ID { get; set; }

		public HWKLoader (string sAppName)
		{
			// Starting with "1" keeps HW_ID non-empty, so the later divisions by HW_ID.Length
			// cannot divide by zero even if every WMI query fails.
			HW_ID = "1";
			System.Collections.IEnumerator moei1 = null;
			// Each query has its own try block, so a failing query is logged and skipped while the
			// others still contribute; null properties add nothing.
			try
			{
				ManagementObjectSearcher oMOS = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
				foreach (ManagementObject oMO in oMOS.Get())
				{
					HW_ID += oMO["MaxClockSpeed"]?.ToString();
					HW_ID += oMO["Name"]?.ToString();
					HW_ID += oMO["UniqueId"]?.ToString();
					// Only the first processor is used.
					break;
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
			}

			try
			{
				ManagementObjectSearcher oMOS1 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_DiskDrive WHERE InterfaceType<>'USB'");
				moei1 = oMOS1.Get().GetEnumerator();
				if (moei1.MoveNext())
				{
					ManagementObject moSerial = (System.Management.ManagementObject)moei1.Current;
					HW_ID += moSerial["Signature"]?.ToString();
				}
				ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""C:""");
				dsk.Get();
				// If this throws, the catch below logs it, and the disk signature already appended
				// is kept.
				HW_ID += dsk["VolumeSerialNumber"].ToString();
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
			}

			try
			{
				ManagementObjectSearcher oMOS = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_CDROMDrive");
				foreach (ManagementObject oMO in oMOS.Get())
				{
					HW_ID += oMO["DeviceID"]?.ToString();
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
			}

			try
			{
				ManagementObjectSearcher oMOS = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS");
				foreach (ManagementObject oMO in oMOS.Get())
				{
					HW_ID += oMO["Manufacturer"]?.ToString();
					HW_ID += oMO["Caption"]?.ToString();
					HW_ID += oMO["ReleaseDate"]?.ToString();
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
			}

			try
			{
				ManagementObjectSearcher oMOS = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_OperatingSystem");
				foreach (ManagementObject oMO in oMOS.Get())
					HW_ID += oMO["SerialNumber"]?.ToString();
				
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
			}
			int i = 0;
			long nResult = 0;
			byte lastFactor = 0;
			// Multiplies characters by a byte factor running 0, 1, 3, 4, 5 and so on. Only the
			// step with factor 1 adds; every other step overwrites nResult. For "1AB": 49*0=0,
			// then 0+65*1=65, then 66*3=198.
			while (i < HW_ID.Length)
			{
				if (lastFactor == 1)
				{
					nResult += ((int)HW_ID[i]) * lastFactor;
					++i;
					lastFactor = 3;
				}
				else
				{
					nResult = ((int)HW_ID[i]) * lastFactor;
					++i;
					++lastFactor;
				}
			}
			string sHarwdwareKey = "";
			sHarwdwareKey += nResult.ToString() + "-";
			i = 0;
			// Continues from the last factor and uses every second character. For "1AB" with
			// factor 4: 49*4=196, the factor becomes 84, then 66*84=5544, giving "198-5544-".
			for (; i < HW_ID.Length; i = i + 2)
			{
				if (lastFactor == 80)
				{
					nResult += ((int)HW_ID[i]) * lastFactor;
					lastFactor = 48;
				}
				else
				{
					nResult = ((int)HW_ID[i]) * lastFactor;
					lastFactor += 80;
				}
			}
			sHarwdwareKey += nResult.ToString() + "-";
			i = 0;
			for (; i < HW_ID.Length; i = i + 4)
			{
				if (lastFactor == 80)
				{
					nResult += ((int)HW_ID[i]) * lastFactor;
					lastFactor = 48;
				}
				else
				{
					nResult = ((int)HW_ID[i]) * lastFactor;
					lastFactor += 80;
				}
			}
			// For "1AB" the last loop gives 49*164=8036, and 8036/3=2678 is appended after a
			// second dash. The string is "198-5544--2678", so the split below yields an empty
			// part.
			sHarwdwareKey += "-" + ((nResult / HW_ID.Length)).ToString();

			char[] delimiter = "-".ToCharArray();
			string[] ids = sHarwdwareKey.Split(delimiter);
						
			string sKey = "";
			int[]  appValue = new int[sAppName.Length];
			i = 0;
			for (; i < sAppName.Length; i++)
			{
				// Characters at even positions weigh five times their code, so "ab" gives 485 and
				// 98.
				if(i%2==0)
					appValue[i] = ((int)sAppName[i])*5;
				else
					appValue[i] = ((int)sAppName[i]);
			}

			i = 0;
			long nKeyResult = 0;
			// Each part becomes its number times the sum of appValue, e.g. 198*583=115434. An
			// empty part stays 0, and every value is followed by a dash.
			foreach (string id11 in ids)
			{
				for (; i < appValue.Length; i++)
				{
					if (id11.Length > 0)
						nKeyResult += int.Parse((id11)) * appValue[i];
				}
				sKey += nKeyResult.ToString() + "-";
				nKeyResult = 0;
				i = 0;
			}

			sHarwdwareKey = sKey;

			// The swaps run in order, so 4 first becomes 0 and then X along with the original
			// zeros: "1430" ends as "ASXX".
			sHarwdwareKey = sHarwdwareKey.Replace("1", "A");
			sHarwdwareKey = sHarwdwareKey.Replace("3", "S");
			sHarwdwareKey = sHarwdwareKey.Replace("4", "0");
			sHarwdwareKey = sHarwdwareKey.Replace("7", "L");
			sHarwdwareKey = sHarwdwareKey.Replace("9", "E");
			sHarwdwareKey = sHarwdwareKey.Replace("0", "X");
			sHarwdwareKey = sHarwdwareKey + ((nResult / HW_ID.Length)).ToString("000");
			HW_ID = sHarwdwareKey;
		}

		internal string GetSoftwareKey(string sArgs)
		{
			// The arguments are appended to the hardware key before encoding, and they are also
			// passed on to be carried in hexadecimal at the end of the code.
			return EncryptString(HW_ID + sArgs, sArgs, sArgs.Length);
		}

		

		internal string EncryptString(string value, string sArgs, int argsLen)
		{
			value = value.Replace("=", "");
			string sResult0 = value;
			string sResult1 = "";
			int i = 0;
			int checkSum = 0;

			// Undoes the constructor's letter swaps and drops the dashes, leaving a digit string.
			sResult0 = value.Replace("A", "1").Replace("S", "3").Replace("0", "4").Replace("L", "7").Replace("E", "5").Replace("X", "0").Replace("-", "");

			// Each character is shifted by 18 plus the digit that follows it, so the result is one
			// character shorter. For "12": '1'(49)+18+2=69, which is 'E'. A non-digit next
			// character makes int.Parse throw.
			for (; i < sResult0.Length - 1; ++i)
			{
                char nextChar = sResult0[i + 1];
                sResult1 += (Char)(sResult0[i] + 18 + int.Parse(nextChar.ToString()));
			}

			if (sArgs == null)
				sArgs = "";

			if (sArgs.Length > 0)
			{
				// A decimal argument is stored as at least two hex digits: "10" becomes "0A" and
				// "300" becomes "12C". The argsLen that was passed in is replaced by this hex
				// length.
				int iArgs = Convert.ToInt32(sArgs);
				sArgs = iArgs.ToString("X2");
			}
			sResult1 = sResult1 + sArgs;
			argsLen = sArgs.Length;
			// The checksum covers the shifted text and the hex argument before the letter swaps
			// below, and unchecked int arithmetic lets it wrap. For a single 'E': 69, then 69%5=4,
			// so 69+276+69=414.
			foreach (char ccc in sResult1)
			{
				checkSum += (int)ccc;
				checkSum = checkSum + ((checkSum % 5) * checkSum) + checkSum;
			}
			sResult1 = sResult1.Replace("B", "4").Replace("G", "1").Replace("C", "4").Replace("H", "7").Replace("I", "1").Replace("F", "0");

			i = 0;
			sResult0 = "";
			// Puts a dash before index 4, 9, 14 and so on, unless that index is the last
			// character. The first group therefore has four characters and later groups five, so
			// 11 characters give "ABCD-EFGHI-JK".
			for (; i < sResult1.Length; ++i)
			{
				if (((i + 1) % 5 == 0) && i < sResult1.Length - 1)
					sResult0 += "-";
				sResult0 += sResult1[i];
			}
			// The layout is: the two-digit length of the input without dashes, the checksum, a
			// dash, the grouped text, and the two-digit argument length.
			sResult1 = checkSum.ToString() + "-" + sResult0 + argsLen.ToString("00");
			i = value.Replace("-", "").Length;
			string sres = ((i).ToString("00")) + sResult1;
			return sres;
		}

		internal string DecryptArguments(string value)
		{
			try
			{
                int i = 0;
				string sResult="";

				// The last two digits say how many hex characters at the end of the dash-free text
				// hold the argument. A value of 00 returns null, and malformed input is logged and
				// returns an empty string.
				i = int.Parse(value.Substring(value.Length - 2));
				value = value.Substring(0, value.Length - 2);
				value = value.Replace("-", "");
				sResult = value.Substring(value.Length - i);

				if (sResult.Length == 0)
					return null;
				return (Convert.ToInt32(sResult, 16)).ToString();
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
				return "";
			}
		}

		internal bool CheckLicenseKey(string sUserKey, string sHardwareKey)
		{
			int argsLen = 0;
			string argList = DecryptArguments(sUserKey);
					
			if (argList != null)
			{
				argsLen = argList.Length;
			}
			// The key is valid only if recomputing the code from the hardware key and the decoded
			// argument reproduces the user's key exactly.
			string key = EncryptString(sHardwareKey, argList, argsLen);
			return key == sUserKey;
		}
	}
}
