/*
 * Holds a calendar setting as a COM-visible value object. It has offsets for year, month, day,
 * hour and minute, and a zero-suppression choice for those units plus week and week number. It
 * also has a substitution-rule flag for each unit and a substitution rule number. Each offset
 * setter throws ArgumentOutOfRangeException for a value outside its class constants, and each
 * zero-suppression setter throws ArgumentException for a value outside the declared enum span;
 * either way the stored value stays as it was. The flags and the rule number take any value. No
 * property is checked against another, so they can be set in any order.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{

    /// <summary>
    /// IJP のカレンダー情報を提供するクラスです。
    /// </summary>
	[Guid("70BF54BE-B98D-445b-A7C4-B32F2413F650")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPCalendarCondition : IIJPCalendarCondition
    {

        #region 定数
        
        /// <summary>
        /// 年オフセットに入力可能な最大値
        /// </summary>
		public const byte MaxYearOffset = 99;
        /// <summary>
        /// 年オフセットに入力可能な最小値
        /// </summary>
		public const byte MinYearOffset = 0;

        /// <summary>
        /// 月オフセットに入力可能な最大値
        /// </summary>
		public const byte MaxMonthOffset = 99;
        /// <summary>
        /// 月オフセットに入力可能な最小値
        /// </summary>
		public const byte MinMonthOffset = 0;

        /// <summary>
        /// 日オフセットに入力可能な最大値
        /// </summary>
		public const uint MaxDayOffset = 1999;
        /// <summary>
        /// 日オフセットに入力可能な最小値
        /// </summary>
		public const uint MinDayOffset = 0;

        /// <summary>
        /// 時オフセットに入力可能な最大値
        /// </summary>
		public const short MaxHourOffset = 99;
        /// <summary>
        /// 時オフセットに入力可能な最小値
        /// </summary>
		public const short MinHourOffset = -23;

        /// <summary>
        /// 分オフセットに入力可能な最大値
        /// </summary>
		public const short MaxMinuteOffset = 99;
        /// <summary>
        /// 分オフセットに入力可能な最小値
        /// </summary>
		public const short MinMinuteOffset = -59;
        #endregion

        #region インスタンス変数

		/// <summary>
		/// 年オフセットを保持
		/// </summary>
		private byte   yearOffset;

		/// <summary>
		/// 月オフセットを保持
		/// </summary>
		private byte   monthOffset;

		/// <summary>
		/// 日オフセットを保持
		/// </summary>
		private ushort dayOffset;

		/// <summary>
		/// 時オフセットを保持
		/// </summary>
		private short  hourOffset;

		/// <summary>
		/// 分オフセットを保持
		/// </summary>
		private short  minuteOffset;

		/// <summary>
		/// 年ゼロサプレスを保持
		/// </summary>
		private IJPCalendarConditionZeroSuppress yearZeroSuppression;

		/// <summary>
		/// 月ゼロサプレスを保持
		/// </summary>
		private IJPCalendarConditionZeroSuppress monthZeroSuppression;

		/// <summary>
		/// 日ゼロサプレスを保持
		/// </summary>
		private IJPCalendarConditionZeroSuppress dayZeroSuppression;

		/// <summary>
		/// 時ゼロサプレスを保持
		/// </summary>
		private IJPCalendarConditionZeroSuppress hourZeroSuppression;

		/// <summary>
		/// 分ゼロサプレスを保持
		/// </summary>
		private IJPCalendarConditionZeroSuppress minuteZeroSuppression;

		/// <summary>
		/// 週ゼロサプレスを保持
		/// </summary>
		private IJPCalendarConditionZeroSuppress weekZeroSuppression;

		/// <summary>
		/// 週数ゼロサプレスを保持
		/// </summary>
		private IJPCalendarConditionZeroSuppress weekNumberZeroSuppression;
        #endregion

        #region プロパティ

        /// <summary>
        /// 年オフセットを取得・設定
        /// </summary>
		public byte YearOffset
		{
			get
			{
				return yearOffset;
			}
			set
			{
				// The property is a byte and MinYearOffset is 0, so the lower test never holds and
				// only 100 through 255 are rejected; for example 99 is stored while 100 throws.
				if (value < MinYearOffset || value > MaxYearOffset)
				{
					throw new ArgumentOutOfRangeException();
				}

				yearOffset = value;
			}
		}

        /// <summary>
        /// 年替わり切り換えルールフラグを取得・設定
        /// </summary>
		public bool YearSubstitutionRule { get; set; }

        /// <summary>
        /// 年ゼロサプレスを取得・設定
        /// </summary>
		public IJPCalendarConditionZeroSuppress YearZeroSuppression
		{
			get
			{
				return yearZeroSuppression;
			}
			set
			{
				// Enum.GetValues returns the members sorted by value, so array[0] is the smallest
				// declared value and the last element the largest. The cast to byte[] succeeds
				// only because the enum's elements are byte-based; an enum with another underlying
				// type would make this line throw InvalidCastException.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPCalendarConditionZeroSuppress));

				byte m = array[0];
				byte n = array[array.GetUpperBound(0)];

				// This is a span test, not a membership test: any byte between the lowest and
				// highest member passes, even one that no member declares. A rejected value leaves
				// yearZeroSuppression unchanged.
				if ((byte)value < m || (byte)value > n)
				{
					throw new ArgumentException();
				}

				yearZeroSuppression = value;
			}
		}

        /// <summary>
        /// 月オフセットを取得・設定
        /// </summary>
		public byte MonthOffset
		{
			get
			{
				return monthOffset;
			}
			set
			{
				// Same shape as YearOffset: for a byte only the upper test can fail, so the
				// accepted range is 0 to 99.
				if (value < MinMonthOffset || value > MaxMonthOffset)
				{
					throw new ArgumentOutOfRangeException();
				}

				monthOffset = value;
			}
		}

        /// <summary>
        /// 月替わり切り換えルールフラグを取得・設定
        /// </summary>
		public bool MonthSubstitutionRule { get; set; }

        /// <summary>
        /// 月ゼロサプレスを取得・設定
        /// </summary>
		public IJPCalendarConditionZeroSuppress MonthZeroSuppression
		{
			get
			{
				return monthZeroSuppression;
			}
			set
			{
				// Same min/max check as YearZeroSuppression, rebuilt from the enum on every set
				// rather than cached.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPCalendarConditionZeroSuppress));

				byte m = array[0];
				byte n = array[array.GetUpperBound(0)];

				if ((byte)value < m || (byte)value > n)
				{
					throw new ArgumentException();
				}

				monthZeroSuppression = value;
			}
		}

        /// <summary>
        /// 日オフセットを取得・設定
        /// </summary>
		public ushort DayOffset
		{
			get
			{
				return dayOffset;
			}
			set
			{
				// The ushort value is widened to uint to compare with the constants. 0 through
				// 1999 are kept, so 1999 is stored and 2000 throws, even though the field itself
				// could hold up to 65535.
				if (value < MinDayOffset || value > MaxDayOffset)
				{
					throw new ArgumentOutOfRangeException();
				}

				dayOffset = value;
			}
		}

        /// <summary>
        /// 日替わり切り換えルールフラグを取得・設定
        /// </summary>
		public bool DaySubstitutionRule { get; set; }

        /// <summary>
        /// 日ゼロサプレスを取得・設定
        /// </summary>
		public IJPCalendarConditionZeroSuppress DayZeroSuppression
		{
			get
			{
				return dayZeroSuppression;
			}
			set
			{
				// Same declared-span check as the other zero-suppression setters; a failed check
				// throws before dayZeroSuppression is touched.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPCalendarConditionZeroSuppress));

				byte m = array[0];
				byte n = array[array.GetUpperBound(0)];

				if ((byte)value < m || (byte)value > n)
				{
					throw new ArgumentException();
				}

				dayZeroSuppression = value;
			}
		}
        /// <summary>
        /// 時オフセットを取得・設定
        /// </summary>
		public short HourOffset
		{
			get
			{
				return hourOffset;
			}
			set
			{
				// The hour offset may be negative: -23 through 99 pass, so -24 and 100 both throw
				// and keep the previous value.
				if (value < MinHourOffset || value > MaxHourOffset)
				{
					throw new ArgumentOutOfRangeException();
				}

				hourOffset = value;
			}
		}

        /// <summary>
        /// 時替わり切り換えルールフラグを取得・設定
        /// </summary>
		public bool HourSubstitutionRule { get; set; }

        /// <summary>
        /// 時ゼロサプレスを取得・設定
        /// </summary>
		public IJPCalendarConditionZeroSuppress HourZeroSuppression
		{
			get
			{
				return hourZeroSuppression;
			}
			set
			{
				// Same declared-span check, applied to the hour zero-suppression value.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPCalendarConditionZeroSuppress));

				byte m = array[0];
				byte n = array[array.GetUpperBound(0)];

				if ((byte)value < m || (byte)value > n)
				{
					throw new ArgumentException();
				}

				hourZeroSuppression = value;
			}
		}

        /// <summary>
        /// 分オフセットを取得・設定
        /// </summary>
		public short MinuteOffset
		{
			get
			{
				return minuteOffset;
			}
			set
			{
				// The minute offset range is -59 through 99; for example -60 throws, while -59 and
				// 99 are stored.
				if (value < MinMinuteOffset || value > MaxMinuteOffset)
				{
					throw new ArgumentOutOfRangeException();
				}

				minuteOffset = value;
			}
		}

        /// <summary>
        /// 分替わり切り換えルールフラグを取得・設定
        /// </summary>
		public bool MinuteSubstitutionRule { get; set; }

        /// <summary>
        /// 分ゼロサプレスを取得・設定
        /// </summary>
		public IJPCalendarConditionZeroSuppress MinuteZeroSuppression
		{
			get
			{
				return minuteZeroSuppression;
			}
			set
			{
				// Same declared-span check, applied to the minute zero-suppression value.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPCalendarConditionZeroSuppress));

				byte m = array[0];
				byte n = array[array.GetUpperBound(0)];

				if ((byte)value < m || (byte)value > n)
				{
					throw new ArgumentException();
				}

				minuteZeroSuppression = value;
			}
		}

        /// <summary>
        /// 週替わり切り換えルールフラグを取得・設定
        /// </summary>
		public bool WeekSubstitutionRule { get; set; }

        /// <summary>
        /// 週ゼロサプレスを取得・設定
        /// </summary>
		public IJPCalendarConditionZeroSuppress WeekZeroSuppression
		{
			get
			{
				return weekZeroSuppression;
			}
			set
			{
				// Week and week number have zero-suppression values and substitution flags but no
				// offset property, and they use the same enum-span check as the other units.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPCalendarConditionZeroSuppress));

				byte m = array[0];
				byte n = array[array.GetUpperBound(0)];

				if ((byte)value < m || (byte)value > n)
				{
					throw new ArgumentException();
				}

				weekZeroSuppression = value;
			}
		}

        /// <summary>
        /// 週数替わり切り換えルールフラグを取得・設定
        /// </summary>
		public bool WeekNumberSubstitutionRule { get; set; }

        /// <summary>
        /// 週数ゼロサプレスを取得・設定
        /// </summary>
		public IJPCalendarConditionZeroSuppress WeekNumberZeroSuppression
		{
			get
			{
				return weekNumberZeroSuppression;
			}
			set
			{
				// Same declared-span check as the other zero-suppression setters.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPCalendarConditionZeroSuppress));

				byte m = array[0];
				byte n = array[array.GetUpperBound(0)];

				if ((byte)value < m || (byte)value > n)
				{
					throw new ArgumentException();
				}

				weekNumberZeroSuppression = value;
			}
		}

        /// <summary>
        /// 置き換えルール番号を取得・設定
        /// </summary>
		public byte SubstitutionRuleNumber { get; set; }

        #endregion
    }
}
