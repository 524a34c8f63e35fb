/*
 * Byte and name helpers. Separate splits a byte array on a separator sequence using the private
 * Equals matcher, ByteArrayToString renders bytes as spaced hex for logs, and CheckFileNameLenght
 * limits the length of a file name before its extension.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Quavedex.APCAPI
{
	internal class Shared
	{
		/// <summary>
		/// Keeps empty parts: {1,0,2,0,0,3} split on {0} gives {1},{2},{},{3}. After a match the
		/// scan skips past the separator, so matches never overlap; an empty source gives one empty
		/// part.
		/// </summary>
		internal static IEnumerable<byte[]> Separate(byte[] source, byte[] separator)
		{
			List<byte[]> Parts = new List<byte[]>();
			int Index = 0;
			for (int i = 0; i < (int)source.Length; i++)
			{
				if (Shared.Equals(source, separator, i))
				{
					byte[] Part = new byte[i - Index];
					Array.Copy(source, Index, Part, 0, (int)Part.Length);
					Parts.Add(Part);
					Index = i + (int)separator.Length;
					i = Index - 1;
				}
			}
			byte[] Part1 = new byte[(int)source.Length - Index];
			Array.Copy(source, Index, Part1, 0, (int)Part1.Length);
			Parts.Add(Part1);
			return Parts.ToArray();
		}

		/// <summary>
		/// Throws when the name without its extension is longer than LABEL_NAME_MAXLEN minus 4,
		/// which leaves room for a dot and three characters. A name without a dot is checked
		/// whole.
		/// </summary>
		internal static void CheckFileNameLenght(string fileName)
		{
			string extension = string.Concat(".", Enumerable.Last<string>(fileName.Split(new char[] { '.' })).ToLower(CultureInfo.InvariantCulture));
			// Only the text after the last dot counts as the extension, so "Label.V2.lbl" is
			// checked as "Label.V2", which is 8 characters long; the error message reports the
			// length of the whole name.
			string name = fileName.IndexOf('.') < 0 ? fileName : fileName.Substring(0, fileName.Length - extension.Length);
			name = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(name.ToLower(CultureInfo.InvariantCulture));
			if ((int)name.Length > APCAPI.LABEL_NAME_MAXLEN - 4)
			{
				throw new APCException(string.Concat(new object[] { "Filename length error: '", fileName, "' : ", fileName.Length, " (has to be ", APCAPI.LABEL_NAME_MAXLEN, ")" }));
			}
		}

		/// <summary>
		/// True when every separator byte matches source from index onward; a separator that runs
		/// past the end of source counts as no match.
		/// </summary>
		private static bool Equals(byte[] source, byte[] separator, int index)
		{
			return !Enumerable.Any<byte>(Enumerable.Where<byte>(separator, (byte t, int i) =>
			{
				if (index + i >= (int)source.Length)
				{
					return true;
				}
				return !(source[index + i] == t);
			}));
		}

		/// <summary>
		/// Lowercase two-digit hex with a space after each byte: {0x0A,0xFF} gives "0a ff ".
		/// </summary>
		internal static string ByteArrayToString(byte[] ba)
		{
			if (ba == null)
			{
				return "";
			}
			if ((int)ba.Length == 0)
			{
				return "";
			}
			StringBuilder hex = new StringBuilder((int)ba.Length * 2);
			byte[] numArray = ba;
			for (int i = 0; i < (int)numArray.Length; i++)
			{
				byte b = numArray[i];
				hex.AppendFormat("{0:x2} ", b);
			}
			return hex.ToString();
		}
	}
}
