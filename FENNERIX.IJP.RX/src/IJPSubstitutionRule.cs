/*
 * Describes a numbered, named substitution rule that maps each year index, month, day, hour,
 * minute, week number and weekday to a short replacement string. Each category lives in its own
 * string array. Each Get/Set pair validates the key against the category's constants, then maps it
 * to a slot: one-based keys are shifted down by one, and zero-based keys are used directly.
 * Setters also reject null and text longer than the category's limit. The constructor fills every
 * slot with an empty string, so reads before any Set return empty text.
 */
using System;
using FENNERIX.IJP;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
	[ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("763EB286-BAEE-4243-BD7D-C15330957351")]
    public class IJPSubstitutionRule : IIJPSubstitutionRule
    {
        /// <summary>
        /// Runs after the field initializers have sized the arrays; without it the slots would hold
        /// null.
        /// </summary>
        public IJPSubstitutionRule()
        {
            for (int i = 0; i < this.yearSetups.Length; i++) this.yearSetups[i] = string.Empty;
            for (int i = 0; i < this.monthSetups.Length; i++) this.monthSetups[i] = string.Empty;
            for (int i = 0; i < this.daySetups.Length; i++) this.daySetups[i] = string.Empty;
            for (int i = 0; i < this.hourSetups.Length; i++) this.hourSetups[i] = string.Empty;
            for (int i = 0; i < this.minuteSetups.Length; i++) this.minuteSetups[i] = string.Empty;
            for (int i = 0; i < this.weekNumberSetups.Length; i++) this.weekNumberSetups[i] = string.Empty;
            for (int i = 0; i < this.weekSetups.Length; i++) this.weekSetups[i] = string.Empty;
        }

		public byte Number
        {
            get => number;
            set
            {
                // Accepts 1 to 99. The backing field starts at 0, so Number reads 0 until a valid
                // value is assigned.
                if (IJPSubstitutionRule.MaxNumber < value || IJPSubstitutionRule.MinNumber > value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                number = value;
            }
        }
        private byte number;

        public const byte MaxNumber = 99;
        public const byte MinNumber = 1;

        public string GetDaySetup(int day)
        {
            if (IJPSubstitutionRule.MinDay > day || IJPSubstitutionRule.MaxDay < day) throw new ArgumentOutOfRangeException();
            // Days are one-based: day 1 reads slot 0, and day 31 reads slot 30 of the 31-slot
            // array.
            return daySetups[day - 1];
        }

        public string GetHourSetup(int hour)
        {
            if (IJPSubstitutionRule.MinHour > hour || IJPSubstitutionRule.MaxHour < hour) throw new ArgumentOutOfRangeException();
            // Hours are zero-based: hour 0 reads slot 0 and hour 23 reads slot 23, which is why
            // hourSetups has MaxHour + 1 slots.
            return hourSetups[hour];
        }

        public string GetMinuteSetup(int minute)
        {
            if (IJPSubstitutionRule.MinMinute > minute || IJPSubstitutionRule.MaxMinute < minute) throw new ArgumentOutOfRangeException();
            // Minutes follow the hour pattern: 0 to 59 index directly into 60 slots.
            return minuteSetups[minute];
        }

        public string GetMonthSetup(int month)
        {
            if (IJPSubstitutionRule.MinMonth > month || IJPSubstitutionRule.MaxMonth < month) throw new ArgumentOutOfRangeException();
            return monthSetups[month - 1];
        }

        public string GetWeekNumberSetup(int weekNumber)
        {
            if (IJPSubstitutionRule.MinWeekNumber > weekNumber || IJPSubstitutionRule.MaxWeekNumber < weekNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Week numbers 1 to 53 map to slots 0 to 52.
            return weekNumberSetups[weekNumber - 1];
        }

        public string GetWeekSetup(DayOfWeek week)
        {
            // DayOfWeek runs from Sunday (0) to Saturday (6), so first is 0 and last is 6. The
            // checked value indexes the seven-slot array directly.
            var items = (int[])Enum.GetValues(typeof(DayOfWeek));
            var first = items[0];
            var last = items[items.GetUpperBound(0)];
            if (first > (int)week || last < (int)week) throw new ArgumentOutOfRangeException();
            return weekSetups[(int)week];
        }

        public string GetYearSetup(int year)
        {
            // Uses literal 0 for the lower bound, which equals MinYear; years 0 to 24 index the
            // 25-slot array directly.
            if (0 > year || IJPSubstitutionRule.MaxYear < year) throw new ArgumentOutOfRangeException();
            return yearSetups[year];
        }

        public void SetDaySetup(int day, string setup)
        {
            // Checks run in this order: key range, then null, then length. A bad key with null
            // text therefore raises ArgumentOutOfRangeException.
            if (IJPSubstitutionRule.MinDay > day || IJPSubstitutionRule.MaxDay < day) throw new ArgumentOutOfRangeException();
            if (setup == null) throw new ArgumentNullException();
            // Length is only an upper limit: with MaxDaySetupLength 3, "ABC" is stored, "ABCD"
            // throws, and an empty string is accepted.
            if (IJPSubstitutionRule.MaxDaySetupLength < setup.Length) throw new ArgumentException();
            daySetups[day - 1] = setup;
        }

        public void SetHourSetup(int hour, string setup)
        {
            if (IJPSubstitutionRule.MinHour > hour || IJPSubstitutionRule.MaxHour < hour) throw new ArgumentOutOfRangeException();
            if (setup == null) throw new ArgumentNullException();
            if (IJPSubstitutionRule.MaxHourSetupLength < setup.Length) throw new ArgumentException();
            hourSetups[hour] = setup;
        }

        public void SetMinuteSetup(int minute, string setup)
        {
            if (IJPSubstitutionRule.MinMinute > minute || IJPSubstitutionRule.MaxMinute < minute) throw new ArgumentOutOfRangeException();
            if (setup == null) throw new ArgumentNullException();
            if (IJPSubstitutionRule.MaxMinuteSetupLength < setup.Length) throw new ArgumentException();
            minuteSetups[minute] = setup;
        }

        public void SetMonthSetup(int month, string setup)
        {
            if (IJPSubstitutionRule.MinMonth > month || IJPSubstitutionRule.MaxMonth < month) throw new ArgumentOutOfRangeException();
            if (setup == null) throw new ArgumentNullException();
            if (IJPSubstitutionRule.MaxMonthSetupLength < setup.Length) throw new ArgumentException();
            monthSetups[month - 1] = setup;
        }

        public void SetWeekNumberSetup(int weekNumber, string setup)
        {
            if (IJPSubstitutionRule.MinWeekNumber > weekNumber || IJPSubstitutionRule.MaxWeekNumber < weekNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (setup == null) throw new ArgumentNullException();
            if (IJPSubstitutionRule.MaxWeekNumberSetupLength < setup.Length) throw new ArgumentException();
            weekNumberSetups[weekNumber - 1] = setup;
        }

        public void SetWeekSetup(DayOfWeek week, string setup)
        {
            var items = (int[])Enum.GetValues(typeof(DayOfWeek));
            var first = items[0];
            var last = items[items.GetUpperBound(0)];
            if (first > (int)week || last < (int)week) throw new ArgumentOutOfRangeException();
            if (setup == null) throw new ArgumentNullException();
            if (IJPSubstitutionRule.MaxWeekSetupLength < setup.Length) throw new ArgumentException();
            // Uses the same DayOfWeek range as GetWeekSetup: Saturday (6) writes the last of seven
            // slots.
            weekSetups[(int)week] = setup;
        }

        public void SetYearSetup(int year, string setup)
        {
            if (0 > year || IJPSubstitutionRule.MaxYear < year) throw new ArgumentOutOfRangeException();
            if (setup == null) throw new ArgumentNullException();
            if (IJPSubstitutionRule.MaxYearSetupLength < setup.Length) throw new ArgumentException();
            // Year 24 writes the last of the 25 slots; year 25 throws before the null check is
            // reached.
            yearSetups[year] = setup;
        }

		public string Name
        {
            get => name;
            set
            {
                if (value == null) throw new ArgumentNullException();
                // Names of up to 12 characters are kept. The field starts as an empty string, so
                // Name never reads null.
                if (IJPSubstitutionRule.MaxNameLength < value.Length) throw new ArgumentException();
                name = value;
            }
        }

		public const int MaxNameLength = 12;

		public ushort StartYear
        {
            get => startYear;
            set
            {
                // Accepts 2000 to 2099. Like Number, the backing field starts at 0 and reads 0
                // until assigned.
                if (IJPSubstitutionRule.MinStartYear > value || IJPSubstitutionRule.MaxStartYear < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                startYear = value;
            }
        }

        public const ushort MaxStartYear = 2099;
        public const ushort MinStartYear = 2000;

        ushort startYear;

        public const int MaxYear = 24;
        public const int MinYear = 0;

        public const int MaxYearSetupLength = 2;

        public const int MaxMonth = 12;
        public const int MinMonth = 1;

        public const int MaxMonthSetupLength = 3;

        public const int MaxDay = 31;
        public const int MinDay = 1;

        public const int MaxDaySetupLength = 3;

        public const byte MaxHour = 23;
        public const byte MinHour = 0;

        public const int MaxHourSetupLength = 2;

        public const byte MaxMinute = 59;
        public const byte MinMinute = 0;

        public const int MaxMinuteSetupLength = 2;

        public const byte MaxWeekNumber = 53;
        public const byte MinWeekNumber = 1;

        public const int MaxWeekNumberSetupLength = 3;

        public const int MaxWeekSetupLength = 3;

        /// <summary>
        /// Each array holds one slot per key that the matching Get/Set accepts: 31 days, 24 hours,
        /// 60 minutes, 12 months, 53 week numbers, 7 weekdays and 25 years.
        /// </summary>
        private string[] daySetups = new string[IJPSubstitutionRule.MaxDay];
        private string[] hourSetups = new string[IJPSubstitutionRule.MaxHour + 1];
        private string[] minuteSetups = new string[IJPSubstitutionRule.MaxMinute + 1];
        private string[] monthSetups = new string[IJPSubstitutionRule.MaxMonth];
        private string name = string.Empty;
        private string[] weekNumberSetups = new string[IJPSubstitutionRule.MaxWeekNumber];
        private string[] weekSetups = new string[7];
        private string[] yearSetups = new string[IJPSubstitutionRule.MaxYear + 1];
    }
}
