using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// A substitution rule mapping calendar values to strings.
    /// </summary>
    [ComVisible(true)]
    [Guid("A906C35E-F24D-48c5-9CF1-98930FC868C6")]
    public interface IIJPSubstitutionRule
    {
        /// <summary>
        /// Gets or sets name of substitution rule.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets number of substitution rule.
        /// </summary>
        byte Number { get; set; }

        /// <summary>
        /// Gets or sets starting year(start year of year 5 character substitution rule).
        /// </summary>
        ushort StartYear { get; set; }

        /// <summary>
        /// Gets the day setup.
        /// </summary>
        /// <param name="day">The day.</param>
        /// <returns>day setup.</returns>
        string GetDaySetup(int day);

        /// <summary>
        /// Get and Set pairs share the same index for each field.
        /// </summary>
        string GetHourSetup(int hour);

        /// <summary>
        /// Reads the minute entry.
        /// </summary>
        string GetMinuteSetup(int minute);

        /// <summary>
        /// Reads the month entry.
        /// </summary>
        string GetMonthSetup(int month);

        /// <summary>
        /// Reads the week-number entry.
        /// </summary>
        string GetWeekNumberSetup(int weekNumber);

        /// <summary>
        /// Indexed by System.DayOfWeek, where Sunday is 0.
        /// </summary>
        string GetWeekSetup(DayOfWeek week);

        /// <summary>
        /// Reads the year entry, counted from StartYear.
        /// </summary>
        string GetYearSetup(int year);

        /// <summary>
        /// Writes the day entry read by GetDaySetup.
        /// </summary>
        void SetDaySetup(int day, string setup);

        /// <summary>
        /// Writes the hour entry.
        /// </summary>
        void SetHourSetup(int hour, string setup);

        /// <summary>
        /// Writes the minute entry.
        /// </summary>
        void SetMinuteSetup(int minute, string setup);

        /// <summary>
        /// Writes the month entry.
        /// </summary>
        void SetMonthSetup(int month, string setup);

        /// <summary>
        /// Writes the week-number entry.
        /// </summary>
        void SetWeekNumberSetup(int weekNumber, string setup);

        /// <summary>
        /// Indexed by DayOfWeek, like GetWeekSetup.
        /// </summary>
        void SetWeekSetup(DayOfWeek week, string setup);

        /// <summary>
        /// Writes the year entry.
        /// </summary>
        void SetYearSetup(int year, string setup);
    }
}
