using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Calendar condition.
    /// </summary>
    [ComVisible(true)]
    [Guid("A83FBFD4-158B-46e8-8B82-92102C90CA6C")]
    public interface IIJPCalendarCondition
    {
        /// <summary>
        /// Gets or sets day offset.
        /// day offset is used when specified day.
        /// </summary>
        ushort DayOffset { get; set; }

        /// <summary>
        /// Each SubstitutionRule flag decides whether its field is printed through the rule chosen
        /// by SubstitutionRuleNumber.
        /// </summary>
        bool DaySubstitutionRule { get; set; }

        /// <summary>
        /// Sets how leading zeros of the day field print: kept, replaced by spaces, or filled with
        /// a character.
        /// </summary>
        IJPCalendarConditionZeroSuppress DayZeroSuppression { get; set; }

        /// <summary>
        /// Gets or sets hour offset.
        /// hour offset is used when specified hour.
        /// </summary>
        short HourOffset { get; set; }

        /// <summary>
        /// The hour counterpart of DaySubstitutionRule.
        /// </summary>
        bool HourSubstitutionRule { get; set; }

        /// <summary>
        /// The hour counterpart of DayZeroSuppression.
        /// </summary>
        IJPCalendarConditionZeroSuppress HourZeroSuppression { get; set; }

        /// <summary>
        /// Gets or sets minute offset.
        /// Minute offset is used when specified minute.
        /// </summary>
        short MinuteOffset { get; set; }

        /// <summary>
        /// The minute counterpart of DaySubstitutionRule.
        /// </summary>
        bool MinuteSubstitutionRule { get; set; }

        /// <summary>
        /// The minute counterpart of DayZeroSuppression.
        /// </summary>
        IJPCalendarConditionZeroSuppress MinuteZeroSuppression { get; set; }

        /// <summary>
        /// Gets or sets month offset.
        /// Month offset is used when specified month.
        /// </summary>
        byte MonthOffset { get; set; }

        /// <summary>
        /// The month counterpart of DaySubstitutionRule.
        /// </summary>
        bool MonthSubstitutionRule { get; set; }

        /// <summary>
        /// The month counterpart of DayZeroSuppression.
        /// </summary>
        IJPCalendarConditionZeroSuppress MonthZeroSuppression { get; set; }

        /// <summary>
        /// A byte, so it can address rules 0-255 only.
        /// </summary>
        byte SubstitutionRuleNumber { get; set; }

        /// <summary>
        /// The week-number counterpart of DaySubstitutionRule.
        /// </summary>
        bool WeekNumberSubstitutionRule { get; set; }

        /// <summary>
        /// The week-number counterpart of DayZeroSuppression.
        /// </summary>
        IJPCalendarConditionZeroSuppress WeekNumberZeroSuppression { get; set; }

        /// <summary>
        /// The day-of-week counterpart of DaySubstitutionRule.
        /// </summary>
        bool WeekSubstitutionRule { get; set; }

        /// <summary>
        /// The day-of-week counterpart of DayZeroSuppression.
        /// </summary>
        IJPCalendarConditionZeroSuppress WeekZeroSuppression { get; set; }

        /// <summary>
        /// Gets or sets year offset.
        /// Year offset is used when specified year.
        /// </summary>
        byte YearOffset { get; set; }

        /// <summary>
        /// The year counterpart of DaySubstitutionRule.
        /// </summary>
        bool YearSubstitutionRule { get; set; }

        /// <summary>
        /// The year counterpart of DayZeroSuppression.
        /// </summary>
        IJPCalendarConditionZeroSuppress YearZeroSuppression { get; set; }
    }
}
