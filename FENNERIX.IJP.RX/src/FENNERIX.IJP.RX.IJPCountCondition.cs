/*
 * Holds a counter's settings as properties that validate on assignment. Each setter checks its
 * input against the public Min/Max constants or the declared enum values and throws before
 * storing, so a rejected assignment keeps the previous value. The two bool auto-properties are the
 * exception and accept anything. String settings start empty, Increment and UpdateUnit start at 1.
 * No property reads another, so they can be assigned in any order.
 */
using System;

using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace FENNERIX.IJP.RX
{
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so COM clients reach the members
	/// through IIJPCountCondition only.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("109AA476-515C-4ae4-A925-37FE063A8968")]
	public class IJPCountCondition : IIJPCountCondition
	{
		public string CountSkip
		{
			get
			{
				return this.countSkip;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException();

				// Length counts UTF-16 chars: "12345" (5) is stored, "123456" (6) throws, and ""
				// is accepted.
				if (MaxCountSkipLength < value.Length)
					throw new ArgumentException("The value is too long.");

				this.countSkip = value;
			}
		}
		public const int MaxCountSkipLength = 5;
		private string countSkip = String.Empty;

		/// <summary>
		/// Shared length limit for Value, JumpFrom, JumpTo, LowerRange, UpperRange and Reset; these
		/// setters all reject null and accept "".
		/// </summary>
		public const int MaxValueLength = 20;

		public string Value
		{
			get
			{
				return this.countValue;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("Input value is null reference.");

				if (MaxValueLength < value.Length)
					throw new ArgumentException("The value is too long.");

				this.countValue = value;
			}
		}
		private string countValue = String.Empty;

		public IJPCountConditionDirection Direction
		{
			get
			{
				return this.direction;
			}
			set
			{
				// Enum.GetValues returns the values sorted, so the first and last elements are the
				// smallest and largest declared. The array cast requires the enum's underlying
				// type to be byte. Only the span between those two values is tested, so a number
				// inside it that no member declares still passes.
				byte[] directions = (byte[])Enum.GetValues(typeof(IJPCountConditionDirection));
				if (directions[directions.GetUpperBound(0)] < (byte)value || directions[0] > (byte)value)
					throw new ArgumentException("Input value is out of range.");

				this.direction = value;
			}
		}
		private IJPCountConditionDirection direction;

		public byte Increment
		{
			get
			{
				return this.increment;
			}
			set
			{
				// Both bounds are inclusive: 1 and 99 are stored, 0 and 100 throw.
				if (MaxIncrement < value || MinIncrement > value)
					throw new ArgumentOutOfRangeException("Input value is out of range.");

				this.increment = value;
			}
		}
		public const byte MaxIncrement = 99;
		public const byte MinIncrement = 1;
		private byte increment = 1;

		public string JumpFrom
		{
			get
			{
				return this.jumpFrom;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("Input value is null reference.");

				if (MaxValueLength < value.Length)
					throw new ArgumentException("The value is too long.");

				this.jumpFrom = value;
			}
		}
		private string jumpFrom = String.Empty;

		public string JumpTo
		{
			get
			{
				return this.jumpTo;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("Input value is null reference.");

				if (MaxValueLength < value.Length)
					throw new ArgumentException("The value is too long.");

				this.jumpTo = value;
			}
		}
		private string jumpTo = String.Empty;

		public string LowerRange
		{
			get
			{
				return this.lowerRange;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("Input value is null reference.");

				if (MaxValueLength < value.Length)
					throw new ArgumentException("The value is too long.");

				this.lowerRange = value;
			}
		}
		private string lowerRange = String.Empty;

		public static readonly decimal MaxMultiplier = new decimal(9999999999L);
		public static readonly decimal MinMultiplier = new decimal(0);
		public const int MaxFigureOfMultiplier = 10;

		public string Multiplier
		{
			get
			{
				return this.multiplier;
			}
			set
			{
				// Null or empty skips every check and is stored as given, so unlike the other
				// string setters this one accepts null.
				if (!String.IsNullOrEmpty(value))
				{
					// Length is checked before parsing: "12345678901" (11 chars) throws here
					// without being parsed.
					if (MaxFigureOfMultiplier < value.Length)
						throw new ArgumentOutOfRangeException("Too much number of the figures.");
										
					decimal decValue;
					// TryParse uses the current culture. Text like "1.5" parses and then passes
					// the range test, so non-integers are accepted.
					if (!decimal.TryParse(value, out decValue))
						throw new ArgumentException();

					// "-1" parses but falls below MinMultiplier and throws. The original text, not
					// decValue, is what gets stored.
					if (MaxMultiplier < decValue || MinMultiplier > decValue)
						throw new ArgumentOutOfRangeException();
				}

				this.multiplier = value;
			}
		}
		private string multiplier = String.Empty;

		public string Reset
		{
			get
			{
				return this.reset;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("Input value is null reference.");

				if (MaxValueLength < value.Length)
					throw new ArgumentException("The value is too long.");

				this.reset = value;
			}
		}
		private string reset = String.Empty;

		public IJPCountConditionResetSignal ResetSignal
		{
			get
			{
				return this.resetSignal;
			}
			set
			{
				// Same sorted-enum span test as Direction, and it relies on the same byte
				// underlying type.
				byte[] signals = (byte[])Enum.GetValues(typeof(IJPCountConditionResetSignal));
				if (signals[signals.GetUpperBound(0)] < (byte)value || signals[0] > (byte)value)
					throw new ArgumentException("Input value is out of range.");

				this.resetSignal = value;
			}
		}
		private IJPCountConditionResetSignal resetSignal;

		public bool SuppressesZero
		{
			get;
			set;
		}

		public uint UpdateInProgress
		{
			get
			{
				return this.updateInProgress;
			}
			set
			{
				// With a uint and a minimum of 0, only values above 999999 are rejected.
				if (MaxUpdateInProgress < value || MinUpdateInProgress > value)
					throw new ArgumentOutOfRangeException("Input value is out of range.");

				this.updateInProgress = value;
			}
		}
		public const uint MaxUpdateInProgress = 999999;
		public const uint MinUpdateInProgress = 0;
		private uint updateInProgress = 0;

		public uint UpdateUnit
		{
			get
			{
				return this.updateUnit;
			}
			set
			{
				if (MaxUpdateUnit < value || MinUpdateUnit > value)
					throw new ArgumentOutOfRangeException("Input value is out of range.");

				this.updateUnit = value;
			}
		}
		public const uint MaxUpdateUnit = 999999;
		public const uint MinUpdateUnit = 0;
		/// <summary>
		/// Starts at 1 even though the setter also allows 0.
		/// </summary>
		private uint updateUnit = 1;

		public string UpperRange
		{
			get
			{
				return this.upperRange;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("Input value is null reference.");

				if (MaxValueLength < value.Length)
					throw new ArgumentException("The value is too long.");

				this.upperRange = value;
			}
		}
		private string upperRange = String.Empty;

		public bool UsesExternalSignalCount
		{
			get;
			set;
		}
	}
}
