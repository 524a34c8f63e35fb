/*
 * Builds the preview text of a date format expression. It starts from the current clock, shifts it
 * by date offsets and maps values through substitution code tables, all read as properties of a
 * DateTimeSource. GetDateValue picks the grammar by model. For models starting with NG or XL7000,
 * SplitExpression scans a letter pattern such as dd"/"MM into DateFieldProxy entries, and
 * GetFieldPreview_NGT renders and joins them. For other models, SplitExpressionXLU parses
 * bracketed tokens such as [D:2],[.],[M:2], and GetDateValueXLU renders them through
 * GetFieldPreviewXLU. The two grammars number their FieldIDs differently, so a field list must be
 * rendered by the preview method that matches its parser, and each field reads DateTime.Now and
 * applies the offsets on its own.
 */
using System;
using System.Collections;
using System.Globalization;
using LorveNex.Common;
namespace LorveNex.Label.Date
{
	public class DateEncoder
	{
		public virtual bool SupportsSubstitionRules => true;

		public virtual bool SupportsAdvancedTime => true;

		public virtual bool SupportsText => true;

		/// <summary>
		/// Get-only auto-property with no setter or initializer, so this class returns false; the
		/// same holds for Supports12HourFormat and the three SupportsAdvanced flags below.
		/// </summary>
		public virtual bool SupportsAM_PM
		{
			get;
		}

		/// <summary>
		/// Fixed at 999 here and -999 below; both are virtual, so a subclass may return other
		/// bounds.
		/// </summary>
		public virtual int MaxAdvantage => 999;

		public virtual int MinAdvantage => -999;

		public virtual bool Supports12HourFormat
		{
			get;
		}

		public virtual bool SupportsAdvancedDays
		{
			get;
		}

		public virtual bool SupportsAdvancedMonths
		{
			get;
		}

		public virtual bool SupportsAdvancedYears
		{
			get;
		}

		/// <summary>
		/// These base versions return null from each list or expression method and true from
		/// CheckFieldsToExpression whatever the input, so a caller using the base class directly
		/// must handle null results.
		/// </summary>
		public virtual ArrayList GetAvailableDateFields()
		{
			return null;
		}

		public virtual bool CheckFieldsToExpression(ArrayList oDateFields)
		{
			return true;
		}

		public virtual string ConvertFieldsToExpression(ArrayList oDateFields)
		{
			return null;
		}

		public virtual ArrayList GetTemplateFields()
		{
			return null;
		}

		/// <summary>
		/// Routes by the model string: an NG or XL7000 prefix goes to the letter-pattern path,
		/// anything else to the bracket-token path, which also receives the model so its MLI rule
		/// can apply. A null model throws on StartsWith.
		/// </summary>
		internal static string GetDateValue(string value, DateTimeSource dateTimeSource, string sExpectedModel, string sExpectedFirmware)
		{
			if (sExpectedModel.StartsWith("NG") || sExpectedModel.StartsWith("XL7000"))
			{
				return GetDateValue(value, dateTimeSource);
			}
			return GetDateValueXLU(value, dateTimeSource, sExpectedModel, sExpectedFirmware);
		}

		public virtual ArrayList ConvertToDateFieldList(string sExpression)
		{
			return null;
		}

		/// <summary>
		/// Week number by the current culture's calendar, with weeks starting Monday and week 1
		/// being the first with at least four days in the new year, so a date in early January can
		/// get the last week number of the previous year.
		/// </summary>
		public static int GetCalendarweek(DateTime datetime)
		{
			return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(datetime, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
		}

		/// <summary>
		/// Parses the expression once, renders the fields in order with GetFieldPreviewXLU and
		/// concatenates the texts; an empty expression gives an empty string.
		/// </summary>
		public static string GetDateValueXLU(string sFormating, DateTimeSource obj, string sExpectedModel, string sExpectedFirmware)
		{
			ArrayList arrayList = SplitExpressionXLU(sFormating);
			string text = "";
			int count = 0;
			// Each list entry is cast to DateFieldProxy, which holds for lists built by
			// SplitExpressionXLU.
			foreach (DateFieldProxy item in arrayList)
			{
				string fieldPreviewXLU = GetFieldPreviewXLU(item, obj, sExpectedModel, sExpectedFirmware);
				// Only free-text entries can have a one-character Name, since parsed fields carry
				// names like Tag or Monat and free text uses its own text as the name; count is
				// the length of the current run of such entries.
				if (item.Name.Length == 1)
				{
					count++;
				}
				else
				{
					count = 0;
				}
				// Only the first entry of a run is appended. For Day, "-", "/", Month the counts
				// are 0, 1, 2, 0, so the "/" is dropped and the result reads like 05-03. The
				// preview is still computed for skipped entries.
				if (count <= 1)
				{
					text += fieldPreviewXLU;
				}
			}
			return text;
		}

		/// <summary>
		/// Renders one bracket-grammar field. Free text returns its Value unchanged; otherwise the
		/// current time is shifted by the OFFSET_ properties and formatted by FieldID, with code
		/// fields looked up in SUBSTI_ tables. An unknown FieldID yields an empty string.
		/// </summary>
		public static string GetFieldPreviewXLU(DateFieldProxy oField, DateTimeSource obj, string sExpectedModel, string sExpectedFirmware)
		{
			if (oField.IsFreeText)
			{
				return oField.Value;
			}
			DateTime dateTime = DateTime.Now;
			int dayOffset = 0;
			int monthOffset = 0;
			int yearOffset = 0;
			int offset6Hours = 0;
			int offset5Hours = 0;
			int constOffset = 0;
			// Character code 3 separates entries in a substitution table; a table without it is
			// read one character per entry.
			char ch = Convert.ToChar(3);
			// OFFSET_CONST is added to the day, week and month offsets below but not to year or
			// hour offsets. A non-numeric property value makes Convert.ToInt32 throw, and those
			// calls sit outside the try blocks.
			if (obj.GetProperty("OFFSET_CONST") != null)
			{
				constOffset = Convert.ToInt32(obj.GetProperty("OFFSET_CONST").PropertyValue);
			}
			// MLI is matched case-insensitively. In this branch OFFSET_1, when present, is applied
			// first and on its own, and at most one of OFFSET_2 to OFFSET_6 is added after it,
			// taking the first present in that order.
			if (sExpectedModel.ToUpper().StartsWith("MLI"))
			{
				if (obj.GetProperty("OFFSET_1") != null)
				{
					dayOffset = Convert.ToInt32(obj.GetProperty("OFFSET_1").PropertyValue) + constOffset;
					try
					{
						// An offset that would move past DateTime's range makes the Add call
						// throw; the exception is discarded and the date keeps its previous value.
						// The same applies to each Add call in this method.
						dateTime = dateTime.AddDays(dayOffset);
					}
					catch (Exception)
					{
					}
				}
				if (obj.GetProperty("OFFSET_2") != null)
				{
					// Example: OFFSET_1 = 2, OFFSET_2 = 1 and OFFSET_CONST = 0 move the date 2
					// days, then 7 more, 9 days in all; with OFFSET_CONST = 1 the shift is 3 + 14
					// = 17 days.
					int weekOffset = Convert.ToInt32(obj.GetProperty("OFFSET_2").PropertyValue) + constOffset;
					try
					{
						dateTime = dateTime.AddDays(weekOffset * 7);
					}
					catch (Exception)
					{
					}
				}
				else if (obj.GetProperty("OFFSET_3") != null)
				{
					monthOffset = Convert.ToInt32(obj.GetProperty("OFFSET_3").PropertyValue) + constOffset;
					try
					{
						dateTime = dateTime.AddMonths(monthOffset);
					}
					catch (Exception)
					{
					}
				}
				else if (obj.GetProperty("OFFSET_4") != null)
				{
					// Years get no OFFSET_CONST.
					yearOffset = Convert.ToInt32(obj.GetProperty("OFFSET_4").PropertyValue);
					try
					{
						dateTime = dateTime.AddYears(yearOffset);
					}
					catch (Exception)
					{
					}
				}
				else if (obj.GetProperty("OFFSET_5") != null)
				{
					// The property value is multiplied by 7 and added as hours, so a value of 2
					// moves the time 14 hours; OFFSET_6 below does the same.
					offset5Hours = Convert.ToInt32(obj.GetProperty("OFFSET_5").PropertyValue) * 7;
					try
					{
						dateTime = dateTime.AddHours(offset5Hours);
					}
					catch (Exception)
					{
					}
				}
				else if (obj.GetProperty("OFFSET_6") != null)
				{
					offset6Hours = Convert.ToInt32(obj.GetProperty("OFFSET_6").PropertyValue) * 7;
					try
					{
						dateTime = dateTime.AddHours(offset6Hours);
					}
					catch (Exception)
					{
					}
				}
			}
			else if (obj.GetProperty("OFFSET_1") != null)
			{
				// Outside MLI only the first present of OFFSET_1 to OFFSET_3 applies: days, then
				// months, then years. OFFSET_2 shifts months here, while in the MLI branch it
				// shifts weeks.
				dayOffset = Convert.ToInt32(obj.GetProperty("OFFSET_1").PropertyValue) + constOffset;
				try
				{
					dateTime = dateTime.AddDays(dayOffset);
				}
				catch (Exception)
				{
				}
			}
			else if (obj.GetProperty("OFFSET_2") != null)
			{
				monthOffset = Convert.ToInt32(obj.GetProperty("OFFSET_2").PropertyValue) + constOffset;
				try
				{
					dateTime = dateTime.AddMonths(monthOffset);
				}
				catch (Exception)
				{
				}
			}
			else if (obj.GetProperty("OFFSET_3") != null)
			{
				yearOffset = Convert.ToInt32(obj.GetProperty("OFFSET_3").PropertyValue);
				try
				{
					dateTime = dateTime.AddYears(yearOffset);
				}
				catch (Exception)
				{
				}
			}
			string result = "";
			// Only case 2 formats with this UI culture; the other day and month names use
			// CurrentCulture or, in case 12, the DayOfWeek enum name.
			CultureInfo currentUICulture = CultureInfo.CurrentUICulture;
			switch (oField.FieldID)
			{
			case 0:
				if (oField.HasLeadingZero)
				{
					// FieldID 0 is the day of month; with HasLeadingZero the 5th renders as 05,
					// otherwise as 5.
					result = dateTime.Day.ToString("00");
				}
				else
				{
					result = dateTime.Day.ToString("0");
				}
				break;
			case 7:
				if (oField.HasLeadingZero)
				{
					// Day of year, padded to three digits with the flag: 1 February gives 032 or
					// 32.
					result = dateTime.DayOfYear.ToString("000");
				}
				else
				{
					result = dateTime.DayOfYear.ToString();
				}
				break;
			case 8:
			{
				// Same week rule as GetCalendarweek, padded to two digits with the flag.
				int weekOfYear = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(dateTime, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
				if (oField.HasLeadingZero)
				{
					result = weekOfYear.ToString("00");
				}
				else
				{
					result = weekOfYear.ToString();
				}
				break;
			}
			case 22:
				if (obj.GetProperty("SUBSTI_monthCode") != null)
				{
					// Month 1 to 12 becomes index 0 to 11 into the month code table; without
					// SUBSTI_monthCode the field renders X.
					int monthIndex = Convert.ToInt32(dateTime.Month) - 1;
					if (monthIndex < 0)
					{
						monthIndex = 0;
					}
					// With a separator-delimited table the index picks a whole entry; otherwise it
					// picks one character, so a table ABCDEFGHJKLM gives C for March. The table
					// must have an entry for every index reached, or the indexing throws.
					result = (obj.GetProperty("SUBSTI_monthCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_monthCode").PropertyValue.Split(ch)[monthIndex] : obj.GetProperty("SUBSTI_monthCode").PropertyValue[monthIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 23:
				if (obj.GetProperty("SUBSTI_yearCode") != null)
				{
					// Takes the character at the position of the last digit of the current year's
					// text, which for four-digit years is the last digit: 2027 gives index 7, so
					// the table needs ten entries for 0 to 9.
					int yearIndex = Convert.ToInt32(dateTime.Year.ToString().Substring(DateTime.Now.Year.ToString().Length - 1, 1));
					if (yearIndex < 0)
					{
						yearIndex = 0;
					}
					result = (obj.GetProperty("SUBSTI_yearCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_yearCode").PropertyValue.Split(ch)[yearIndex] : obj.GetProperty("SUBSTI_yearCode").PropertyValue[yearIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 24:
				if (obj.GetProperty("SUBSTI_hourCode") != null)
				{
					// Hour 0 to 23 indexes the hour code table directly, so it needs 24 entries.
					int hourIndex = Convert.ToInt32(dateTime.Hour);
					if (hourIndex < 0)
					{
						hourIndex = 0;
					}
					result = (obj.GetProperty("SUBSTI_hourCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_hourCode").PropertyValue.Split(ch)[hourIndex] : obj.GetProperty("SUBSTI_hourCode").PropertyValue[hourIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 4:
				// Fourth character of the year text, the last digit for four-digit years: 2025
				// gives 5, the same as FieldID 18.
				result = dateTime.Year.ToString("0").Substring(3, 1);
				break;
			case 5:
				// Two-digit year: 2025 gives 25.
				result = dateTime.ToString("yy");
				break;
			case 6:
				result = dateTime.Year.ToString("0000");
				break;
			case 10:
			{
				// Walks back to the Monday on or before the date, whose DayOfWeek is 1, so the sum
				// below is the weekday number plus one: Sunday 1 through Saturday 7, a Wednesday
				// giving 4.
				DateTime monday = dateTime;
				while (monday.DayOfWeek != DayOfWeek.Monday)
				{
					monday = monday.AddDays(-1.0);
				}
				result = ((int)monday.DayOfWeek + (int)dateTime.DayOfWeek).ToString();
				break;
			}
			case 14:
				if (oField.HasLeadingZero)
				{
					result = dateTime.ToString("hh");
				}
				else
				{
					// "hh" is the 12-hour clock 01 to 12, so trimming zeros only removes the
					// padding: 09 becomes 9, 10 stays.
					result = dateTime.ToString("hh").TrimStart('0');
				}
				break;
			case 15:
				if (oField.HasLeadingZero)
				{
					result = dateTime.Minute.ToString("00");
				}
				else
				{
					result = dateTime.Minute.ToString();
				}
				break;
			case 16:
				if (oField.HasLeadingZero)
				{
					result = dateTime.Second.ToString("00");
				}
				else
				{
					result = dateTime.Second.ToString();
				}
				break;
			case 17:
				if (oField.HasLeadingZero)
				{
					// AM/PM designator of the current culture; without the flag it gets a leading
					// space, and a culture with empty designators yields an empty string or a lone
					// space.
					result = dateTime.ToString("tt", CultureInfo.CurrentCulture);
				}
				else
				{
					result = " " + dateTime.ToString("tt", CultureInfo.CurrentCulture);
				}
				break;
			case 1:
				if (oField.HasLeadingZero)
				{
					// Month number, 03 or 3 for March.
					result = dateTime.Month.ToString("00");
				}
				else
				{
					result = dateTime.Month.ToString("0");
				}
				break;
			case 2:
				// Abbreviated month name in the UI culture, cut to three characters and
				// upper-cased; an abbreviation shorter than three characters makes Substring
				// throw.
				result = dateTime.ToString("MMM", currentUICulture);
				result = result.Substring(0, 3).ToUpper();
				break;
			case 3:
				// A TableNumber of 255 keeps the full month name in its culture casing; any other
				// value upper-cases it and, when substitution rules are on and a month code table
				// exists, replaces it with the code at month minus one.
				if (obj.TableNumber == byte.MaxValue)
				{
					result = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt16(dateTime.ToString("MM")));
				}
				else
				{
					result = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt16(dateTime.ToString("MM"))).ToUpper();
					if (obj.GetProperty("SUBSTI_monthCode") != null && obj.HasSubstitutionRules)
					{
						int monthIndex = Convert.ToInt32(dateTime.Month) - 1;
						result = (obj.GetProperty("SUBSTI_monthCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_monthCode").PropertyValue.Split(ch)[monthIndex] : obj.GetProperty("SUBSTI_monthCode").PropertyValue[monthIndex].ToString());
					}
				}
				break;
			case 9:
				// Weekday as a number, Sunday 0 through Saturday 6.
				result = ((int)dateTime.DayOfWeek).ToString();
				break;
			case 11:
				// Abbreviated day name of the current culture.
				result = dateTime.ToString("ddd", CultureInfo.CurrentCulture);
				break;
			case 12:
				// Uses the DayOfWeek enum name, so the text is English whatever the culture:
				// SUNDAY, or Sunday when TableNumber is 255.
				result = dateTime.DayOfWeek.ToString().ToUpper();
				if (obj.TableNumber == byte.MaxValue)
				{
					result = dateTime.DayOfWeek.ToString();
				}
				else if (obj.HasSubstitutionRules && obj.GetProperty("SUBSTI_weekDayCode") != null)
				{
					// Sunday (0) and Monday (1) both map to index 0, Tuesday to 1 and Saturday to
					// 5, so a weekday table is read at indexes 0 to 5.
					int weekDayIndex = Math.Max(Convert.ToInt32(dateTime.DayOfWeek.ToString("d")) - 1, 0);
					result = (obj.GetProperty("SUBSTI_weekDayCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_weekDayCode").PropertyValue.Split(ch)[weekDayIndex] : obj.GetProperty("SUBSTI_weekDayCode").PropertyValue[weekDayIndex].ToString());
				}
				break;
			case 13:
				if (oField.HasLeadingZero)
				{
					result = dateTime.Hour.ToString("00");
				}
				else
				{
					// 24-hour clock, 07 or 7.
					result = dateTime.Hour.ToString();
				}
				break;
			case 18:
				// Second character of the two-digit year, which is the last year digit.
				result = dateTime.ToString("yy").Substring(1, 1);
				break;
			case 20:
				if (obj.GetProperty("SUBSTI_dayCode") != null)
				{
					// Day 1 to 31 gives index 0 to 30 into the day code table.
					int dayIndex = Convert.ToInt32(dateTime.Day) - 1;
					if (dayIndex < 0)
					{
						dayIndex = 0;
					}
					result = (obj.GetProperty("SUBSTI_dayCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_dayCode").PropertyValue.Split(ch)[dayIndex] : obj.GetProperty("SUBSTI_dayCode").PropertyValue[dayIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 21:
				if (obj.GetProperty("SUBSTI_weekDayCode") != null)
				{
					// Same Sunday and Monday mapping to index 0 as in FieldID 12.
					int weekDayIndex = Convert.ToInt32(dateTime.DayOfWeek.ToString("d")) - 1;
					if (weekDayIndex < 0)
					{
						weekDayIndex = 0;
					}
					result = (obj.GetProperty("SUBSTI_weekDayCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_weekDayCode").PropertyValue.Split(ch)[weekDayIndex] : obj.GetProperty("SUBSTI_weekDayCode").PropertyValue[weekDayIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Parses the bracket grammar into DateFieldProxy entries. For [D:2],[.],[M:2] the first
		/// character is dropped and the rest split at ']' into D:2, ",[.", ",[M:2" and an empty
		/// part. Stripping ",[" leaves D:2, ".", M:2 and "", which become a padded day field, free
		/// text "." and a padded month field.
		/// </summary>
		private static ArrayList SplitExpressionXLU(string sExpress)
		{
			string text = "";
			ArrayList arrayList = new ArrayList();
			// An empty expression returns an empty list; a null one throws before the try block.
			if (sExpress.Length == 0)
			{
				return arrayList;
			}
			try
			{
				// The split character is the first one of "],[", which is ']', so a ']' inside
				// free text also ends a part.
				string[] parts = sExpress.Substring(1).Split(new char[1]
				{
					"],[".ToCharArray()[0]
				});
				foreach (string part in parts)
				{
					// Pending free text is inserted only after at least one field exists and
					// before a non-empty part, then cleared, so it stands once, before the part
					// that follows it.
					if (text != "" && part != "" && arrayList.Count > 0)
					{
						DateFieldProxy dateFieldProxy = new DateFieldProxy(0, text, true, true, 0);
						dateFieldProxy.Value = text;
						arrayList.Add(dateFieldProxy);
						text = "";
					}
					// Removing "]" and ",[" leaves the bare token; anything not matching a case
					// below is treated as free text.
					string token = part.Replace("]", "").Replace(",[", "");
					switch (token)
					{
					// The text is held back and only added when a later non-empty part arrives;
					// while no field exists yet, a newer text replaces one still pending.
					default:
						if (token.Length > 0)
						{
							text = token;
						}
						break;
					// Each code maps to a FieldID of GetFieldPreviewXLU; for D, H, M, MM, S, T and
					// W the :1 and :2 codes build the same FieldID and differ only in
					// HasLeadingZero.
					case "D:1":
					{
						DateFieldProxy field = new DateFieldProxy(0, "Tag", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "D:2":
					{
						DateFieldProxy field = new DateFieldProxy(0, "Tag", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					case "J:1":
					{
						DateFieldProxy field = new DateFieldProxy(7, "Julian", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "J:3":
					{
						DateFieldProxy field = new DateFieldProxy(7, "Julian", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					case "J:4":
					{
						DateFieldProxy field = new DateFieldProxy(7, "Julian", true, false, 0)
						{
							HasLeadingZero = true,
							Flags = 1
						};
						arrayList.Add(field);
						break;
					}
					case "H:1":
					{
						DateFieldProxy field = new DateFieldProxy(13, "Hour", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "H:2":
					{
						DateFieldProxy field = new DateFieldProxy(13, "Hour", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					// H:1 and H:2 render the 24-hour clock (FieldID 13), H:3 and H:4 the 12-hour
					// clock (FieldID 14).
					case "H:3":
					{
						DateFieldProxy field = new DateFieldProxy(14, "Hour12", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "H:4":
					{
						DateFieldProxy field = new DateFieldProxy(14, "Hour12", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					case "M:1":
					{
						DateFieldProxy field = new DateFieldProxy(1, "Monat", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "M:2":
					{
						DateFieldProxy field = new DateFieldProxy(1, "Monat", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					// M:3 gives the three-letter month abbreviation (FieldID 2), M:4 the full
					// month name (FieldID 3).
					case "M:3":
					{
						DateFieldProxy field = new DateFieldProxy(2, "MonatShort", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "M:4":
					{
						DateFieldProxy field = new DateFieldProxy(3, "Monatsname", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "MM:1":
					{
						DateFieldProxy field = new DateFieldProxy(15, "Minute", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "MM:2":
					{
						DateFieldProxy field = new DateFieldProxy(15, "Minute", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					case "S:1":
					{
						DateFieldProxy field = new DateFieldProxy(16, "Second", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "S:2":
					{
						DateFieldProxy field = new DateFieldProxy(16, "Second", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					case "T:1":
					{
						DateFieldProxy field = new DateFieldProxy(17, "AMPM", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					// For the AM/PM field, HasLeadingZero means no leading space.
					case "T:2":
					{
						DateFieldProxy field = new DateFieldProxy(17, "AMPM", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					// X:1 to X:5 select the day, weekday, month, year and hour code tables
					// (FieldIDs 20 to 24).
					case "X:1":
					{
						DateFieldProxy field = new DateFieldProxy(20, "DayCode", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "X:2":
					{
						DateFieldProxy field = new DateFieldProxy(21, "DoWCode", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "X:3":
					{
						DateFieldProxy field = new DateFieldProxy(22, "MonthCode", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "X:4":
					{
						DateFieldProxy field = new DateFieldProxy(23, "YearCode", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "X:5":
					{
						DateFieldProxy field = new DateFieldProxy(24, "HourCode", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					// L:1 gives weekday numbers Sunday 0 to Saturday 6 (FieldID 9), L:2 Sunday 1
					// to Saturday 7 (FieldID 10), L:3 and L:4 the abbreviated and full day names.
					case "L:1":
					{
						DateFieldProxy field = new DateFieldProxy(9, "DoWCodeMonday", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "L:2":
					{
						DateFieldProxy field = new DateFieldProxy(10, "DoWCodeSunday", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "L:3":
					{
						DateFieldProxy field = new DateFieldProxy(11, "WochentagShort", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "L:4":
					{
						DateFieldProxy field = new DateFieldProxy(12, "Wochentag", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					// A:0 and A:1 both render the last year digit, through FieldIDs 4 and 18; A:2
					// gives two digits and A:4 four.
					case "A:0":
					{
						DateFieldProxy field = new DateFieldProxy(4, "YearCode", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "A:1":
					{
						DateFieldProxy field = new DateFieldProxy(18, "JahrShort1", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "A:2":
					{
						DateFieldProxy field = new DateFieldProxy(5, "JahrShort", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "A:4":
					{
						DateFieldProxy field = new DateFieldProxy(6, "JahrLong", false, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					// W:1 and W:2 give the calendar week without and with padding to two digits.
					case "W:1":
					{
						DateFieldProxy field = new DateFieldProxy(8, "Kalenderwoche", true, false, 0)
						{
							HasLeadingZero = false
						};
						arrayList.Add(field);
						break;
					}
					case "W:2":
					{
						DateFieldProxy field = new DateFieldProxy(8, "Kalenderwoche", true, false, 0)
						{
							HasLeadingZero = true
						};
						arrayList.Add(field);
						break;
					}
					}
				}
			}
			catch (Exception)
			{
			}
			// Any exception ends parsing, and the fields built so far are returned.
			return arrayList;
		}

		/// <summary>
		/// Joins the rendered texts of all fields parsed from the letter pattern; free-text fields
		/// may come back wrapped in quotes by GetFieldPreview_NGT.
		/// </summary>
		public static string GetDateValue(string sFormating, DateTimeSource obj)
		{
			ArrayList arrayList = SplitExpression(sFormating);
			string text = "";
			foreach (DateFieldProxy item in arrayList)
			{
				text += GetFieldPreview_NGT(item, obj);
			}
			return text;
		}

		/// <summary>
		/// Works in two passes. A scanner splits the pattern into tokens: runs of one pattern
		/// letter, quoted literals and plain literal text. Each token is then mapped to a
		/// DateFieldProxy in GetFieldPreview_NGT's FieldID numbering.
		/// </summary>
		private static ArrayList SplitExpression(string sExpress)
		{
			ArrayList tokens = new ArrayList(20);
			ArrayList fields = new ArrayList();
			string text = "";
			int digit = 0;
			int pos = 0;
			char c;
			while (pos < sExpress.Length)
			{
				c = sExpress[pos];
				switch (c)
				{
				// '#' characters are skipped and do not flush pending literal text.
				case '#':
					pos++;
					break;
				case '"':
				{
					char separator = "\"".ToCharArray()[0];
					// Takes everything up to the next double quote and steps past both quotes. For
					// dd"/"MM the quote at index 2 yields "/", pos moves from 2 to 5, and the
					// tokens are dd, "/" and MM. Without a closing quote the rest of the pattern
					// is taken and the scan ends.
					string quoted = sExpress.Substring(pos + 1).Split(separator)[0];
					pos += quoted.Length + 2;
					tokens.Add("\"" + quoted + "\"");
					break;
				}
				// Pattern letters first flush pending literal text as its own token, then collect
				// the whole run of the same letter, so yyyy becomes one token, while a run such as
				// yyy matches no case in the second pass and ends up as free text.
				case 'v':
				case 'w':
				case 'y':
				case 'M':
				case 'c':
				case 'd':
				case 'h':
				case 'k':
				case 'm':
				case 's':
				case 'J':
					if (text.Length > 0)
					{
						tokens.Add(text);
						text = "";
					}
					while (pos < sExpress.Length && sExpress[pos] == c)
					{
						text += sExpress[pos].ToString();
						pos++;
					}
					// A lone c may take one following digit from 1 to 5, giving c1 to c5; any
					// other character is left for the next iteration, and a non-digit also logs a
					// warning from the failed int.Parse. A run such as cc never takes a digit.
					if (pos < sExpress.Length && text == "c")
					{
						bool isDigit = false;
						try
						{
							digit = int.Parse(sExpress[pos].ToString());
							isDigit = true;
						}
						catch (Exception ex)
						{
							Logger.Log(ex, "", "", Logger.LogType.Warning);
							isDigit = false;
						}
						if (isDigit && digit > 0 && digit < 6)
						{
							text += sExpress[pos].ToString();
							pos++;
						}
					}
					if (text != "")
					{
						tokens.Add(text);
						text = "";
					}
					break;
				default:
					// Any other character extends the literal text, which is flushed at the next
					// pattern letter or at the end of the pattern.
					text += c.ToString();
					pos++;
					if (pos == sExpress.Length)
					{
						tokens.Add(text);
					}
					break;
				}
			}
			// Tokens matching no case, including quoted literals, become free text.
			foreach (string item in tokens)
			{
				switch (item)
				{
				case "d":
				{
					DateFieldProxy field = new DateFieldProxy(0, "Tag", true, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "dd":
				{
					DateFieldProxy field = new DateFieldProxy(0, "Tag", true, false, 0)
					{
						HasLeadingZero = true
					};
					fields.Add(field);
					break;
				}
				// M and MM give the month number (FieldID 3), MMM the upper-cased three-letter
				// abbreviation; longer runs become free text.
				case "M":
				{
					DateFieldProxy field = new DateFieldProxy(3, "Monat", true, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "MM":
				{
					DateFieldProxy field = new DateFieldProxy(3, "Monat", true, false, 0)
					{
						HasLeadingZero = true
					};
					fields.Add(field);
					break;
				}
				case "MMM":
				{
					DateFieldProxy field = new DateFieldProxy(4, "Monatsname", false, false, 0);
					fields.Add(field);
					break;
				}
				// J renders today's day of year and JJ yesterday's, both padded to three digits.
				case "J":
				{
					DateFieldProxy field = new DateFieldProxy(10, "Julian", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "JJ":
				{
					DateFieldProxy field = new DateFieldProxy(11, "USJulian", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				// k and kk give the calendar week; only kk is padded.
				case "kk":
				{
					DateFieldProxy field = new DateFieldProxy(1, "Kalenderwoche", true, false, 0);
					fields.Add(field);
					field.HasLeadingZero = true;
					break;
				}
				case "k":
				{
					DateFieldProxy field = new DateFieldProxy(1, "Kalenderwoche", false, false, 0);
					fields.Add(field);
					field.HasLeadingZero = false;
					break;
				}
				// w renders the weekday number, Sunday 0 to Saturday 6.
				case "w":
				{
					DateFieldProxy field = new DateFieldProxy(2, "Wochentag", false, false, 0);
					fields.Add(field);
					break;
				}
				// v and yy both give the two-digit year, y gives the last digit and yyyy all four
				// digits.
				case "v":
				{
					DateFieldProxy field = new DateFieldProxy(5, "JahrShort", true, false, 0)
					{
						HasLeadingZero = true
					};
					fields.Add(field);
					break;
				}
				case "y":
				{
					DateFieldProxy field = new DateFieldProxy(18, "JahrShort1", true, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "yy":
				{
					DateFieldProxy field = new DateFieldProxy(5, "JahrShort", true, false, 0)
					{
						HasLeadingZero = true
					};
					fields.Add(field);
					break;
				}
				case "yyyy":
				{
					DateFieldProxy field = new DateFieldProxy(6, "JahrLong", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				// Only the doubled forms mm, hh and ss are recognised; a single m, h or s becomes
				// free text. hh renders the 24-hour clock.
				case "mm":
				{
					DateFieldProxy field = new DateFieldProxy(8, "Minute", true, false, 0)
					{
						HasLeadingZero = true
					};
					fields.Add(field);
					break;
				}
				case "hh":
				{
					DateFieldProxy field = new DateFieldProxy(7, "Hour", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "ss":
				{
					DateFieldProxy field = new DateFieldProxy(9, "Second", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				// c1 to c5 select the day, weekday, month, year and hour code tables (FieldIDs 13
				// to 17).
				case "c1":
				{
					DateFieldProxy field = new DateFieldProxy(13, "DayCode", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "c2":
				{
					DateFieldProxy field = new DateFieldProxy(14, "DoWCode", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "c3":
				{
					DateFieldProxy field = new DateFieldProxy(15, "MonthCode", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "c4":
				{
					DateFieldProxy field = new DateFieldProxy(16, "YearCode", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				case "c5":
				{
					DateFieldProxy field = new DateFieldProxy(17, "HourCode", false, false, 0)
					{
						HasLeadingZero = false
					};
					fields.Add(field);
					break;
				}
				default:
				{
					DateFieldProxy dateFieldProxy = new DateFieldProxy(12, "FreeText", false, true, 0);
					string freeText = item;
					// The quotes around a quoted literal are removed; plain literal text keeps its
					// characters as written.
					if (freeText.StartsWith("\""))
					{
						freeText = freeText.Substring(1);
					}
					if (freeText.EndsWith("\""))
					{
						freeText = freeText.Substring(0, freeText.Length - 1);
					}
					dateFieldProxy.Value = freeText;
					fields.Add(dateFieldProxy);
					break;
				}
				}
			}
			return fields;
		}

		/// <summary>
		/// Renders one letter-grammar field: the current time is shifted by the first present
		/// OFFSET_ property and then formatted by FieldID. The Add calls here have no try block, so
		/// an offset leaving DateTime's range throws to the caller.
		/// </summary>
		public static string GetFieldPreview_NGT(DateFieldProxy oField, DateTimeSource obj)
		{
			char ch = Convert.ToChar(3);
			DateTime dateTime = DateTime.Now;
			// This calendar is used only for the weekday number and the day-of-year fields.
			GregorianCalendar gregorianCalendar = new GregorianCalendar();
			gregorianCalendar.CalendarType = GregorianCalendarTypes.Localized;
			int constOffset = 0;
			if (obj.GetProperty("OFFSET_CONST") != null)
			{
				constOffset = Convert.ToInt32(obj.GetProperty("OFFSET_CONST").PropertyValue);
			}
			// Only the first present offset applies. OFFSET_CONST is added to the day and month
			// offsets only; OFFSET_2 counts weeks, and OFFSET_4 to OFFSET_6 all count years.
			if (obj.GetProperty("OFFSET_1") != null)
			{
				int days = Convert.ToInt32(obj.GetProperty("OFFSET_1").PropertyValue) + constOffset;
				dateTime = dateTime.AddDays(days);
			}
			else if (obj.GetProperty("OFFSET_2") != null)
			{
				int weekDays = Convert.ToInt32(obj.GetProperty("OFFSET_2").PropertyValue) * 7;
				dateTime = dateTime.AddDays(weekDays);
			}
			else if (obj.GetProperty("OFFSET_3") != null)
			{
				int months = Convert.ToInt32(obj.GetProperty("OFFSET_3").PropertyValue) + constOffset;
				dateTime = dateTime.AddMonths(months);
			}
			else if (obj.GetProperty("OFFSET_4") != null)
			{
				int years = Convert.ToInt32(obj.GetProperty("OFFSET_4").PropertyValue);
				dateTime = dateTime.AddYears(years);
			}
			else if (obj.GetProperty("OFFSET_5") != null)
			{
				int yearsOffset5 = Convert.ToInt32(obj.GetProperty("OFFSET_5").PropertyValue);
				dateTime = dateTime.AddYears(yearsOffset5);
			}
			else if (obj.GetProperty("OFFSET_6") != null)
			{
				int yearsOffset6 = Convert.ToInt32(obj.GetProperty("OFFSET_6").PropertyValue);
				dateTime = dateTime.AddYears(yearsOffset6);
			}
			string result = "";
			switch (oField.FieldID)
			{
			case 0:
				result = dateTime.Day.ToString(oField.HasLeadingZero ? "00" : "0");
				break;
			case 1:
			{
				// Calendar week by GetCalendarweek, padded to two digits when flagged.
				int calendarweek = GetCalendarweek(dateTime);
				result = calendarweek.ToString();
				if (oField.HasLeadingZero)
				{
					int leadingWeek = GetCalendarweek(dateTime);
					result = leadingWeek.ToString("00");
				}
				break;
			}
			case 2:
				// Weekday number, Sunday 0 through Saturday 6.
				result = ((int)gregorianCalendar.GetDayOfWeek(dateTime)).ToString("d");
				break;
			case 3:
				if (oField.HasLeadingZero)
				{
					result = dateTime.Month.ToString("00");
				}
				else
				{
					result = dateTime.Month.ToString("0");
				}
				break;
			case 4:
			{
				result = dateTime.ToString("MMM", CultureInfo.CurrentUICulture);
				result = result.ToUpper();
				result = result.Substring(0, 3);
				break;
			}
			case 5:
				// Two-digit year from characters 2 and 3 of the year text: 2025 gives 25.
				result = dateTime.Year.ToString("00").Substring(2, 2);
				break;
			case 6:
				result = dateTime.Year.ToString("0000");
				break;
			case 7:
				// Hour, minute and second are padded to two digits whatever HasLeadingZero says,
				// and the hour uses the 24-hour clock.
				result = dateTime.Hour.ToString("00");
				break;
			case 8:
				result = dateTime.Minute.ToString("00");
				break;
			case 9:
				result = dateTime.Second.ToString("00");
				break;
			case 10:
				// Day of year in three digits: 1 February gives 032.
				result = gregorianCalendar.GetDayOfYear(dateTime).ToString("000");
				break;
			case 11:
				// Day of year of the previous day: on 1 March 2024 that is 29 February, giving
				// 060, and on 1 January it is 365 or 366 of the previous year.
				result = gregorianCalendar.AddDays(dateTime, -1).DayOfYear.ToString("000");
				break;
			case 12:
				result = oField.Value;
				break;
			case 13:
				if (obj.GetProperty("SUBSTI_dayCode") != null)
				{
					int dayIndex = Convert.ToInt32(dateTime.Day) - 1;
					// Day 1 to 31 gives index 0 to 30; the lookup follows the same separator rule
					// as in GetFieldPreviewXLU.
					result = (obj.GetProperty("SUBSTI_dayCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_dayCode").PropertyValue.Split(ch)[dayIndex] : obj.GetProperty("SUBSTI_dayCode").PropertyValue[dayIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 14:
				if (obj.GetProperty("SUBSTI_weekDayCode") != null)
				{
					// Sunday and Monday both map to index 0.
					int weekDayIndex = Math.Max(Convert.ToInt32(dateTime.DayOfWeek.ToString("d")) - 1, 0);
					result = (obj.GetProperty("SUBSTI_weekDayCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_weekDayCode").PropertyValue.Split(ch)[weekDayIndex] : obj.GetProperty("SUBSTI_weekDayCode").PropertyValue[weekDayIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 15:
				if (obj.GetProperty("SUBSTI_monthCode") != null)
				{
					int monthIndex = Convert.ToInt32(dateTime.Month) - 1;
					result = (obj.GetProperty("SUBSTI_monthCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_monthCode").PropertyValue.Split(ch)[monthIndex] : obj.GetProperty("SUBSTI_monthCode").PropertyValue[monthIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 16:
				if (obj.GetProperty("SUBSTI_yearCode") != null)
				{
					// The index is the last digit of a four-digit year, 2027 giving 7.
					int yearIndex = Convert.ToInt32(dateTime.Year.ToString().Substring(DateTime.Now.Year.ToString().Length - 1, 1));
					result = (obj.GetProperty("SUBSTI_yearCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_yearCode").PropertyValue.Split(ch)[yearIndex] : obj.GetProperty("SUBSTI_yearCode").PropertyValue[yearIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 17:
				if (obj.GetProperty("SUBSTI_hourCode") != null)
				{
					// Hour 0 to 23 indexes the table directly.
					int hourIndex = Convert.ToInt32(dateTime.Hour.ToString().Trim());
					result = (obj.GetProperty("SUBSTI_hourCode").PropertyValue.Contains(ch.ToString() ?? "") ? obj.GetProperty("SUBSTI_hourCode").PropertyValue.Split(ch)[hourIndex] : obj.GetProperty("SUBSTI_hourCode").PropertyValue[hourIndex].ToString());
				}
				else
				{
					result = "X";
				}
				break;
			case 18:
				// Fourth digit of the padded year, which is its last digit.
				result = dateTime.Year.ToString("0000").Substring(3, 1);
				break;
			}
			// Free-text results are quoted unless the result is a substring of ":/.-; ", so "/"
			// and an empty text stay bare while LOT becomes "LOT" with quotes.
			if (oField.IsFreeText && !":/.-; ".Contains(result))
			{
				return "\"" + result + "\"";
			}
			return result;
		}

		public DateEncoder()
		{
		}
	}
}
