/*
 * Holds one time-count condition: lower and upper range texts, a reset value and its hour, and a
 * renewal period, each guarded by its property setter. The three texts share a three-character
 * limit and start empty.
 */
using FENNERIX.IJP;
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("C01BEF25-405B-4ef0-846C-764C64D4C3C6")]
    public class IJPTimeCountCondition : IIJPTimeCountCondition
    {
        /// <summary>
        /// Retrieves or modifies the lower range.
        /// </summary>
        public string LowerRange
        {
            get => lowerRange;
            set
            {
                if (value == null) throw new ArgumentNullException();
                // Null throws ArgumentNullException, four or more characters throw
                // ArgumentException, and empty text is accepted.
                if (IJPTimeCountCondition.MaxValueLength < value.Length) throw new ArgumentException();
                lowerRange = value;
            }
        }

		public IJPTimeCountConditionRenewalPeriod RenewalPeriod
        {
            get => renewalPeriod;
            set
            {
                var items = (byte[])Enum.GetValues(typeof(IJPTimeCountConditionRenewalPeriod));
                var first = items[0];
                var last = items[items.GetUpperBound(0)];
                // Takes the lowest and highest declared values of the enum and rejects anything
                // outside them; a value inside that span passes even if it is not declared.
                // Out-of-range values raise ArgumentException, not ArgumentOutOfRangeException.
                if (first > (byte)value || last < (byte)value) throw new ArgumentException();
                renewalPeriod = value;
            }
        }

		public string Reset
        {
            get => resetValue;
            set
            {
                if (value == null) throw new ArgumentNullException();
                if (IJPTimeCountCondition.MaxValueLength < value.Length) throw new ArgumentException();
                resetValue = value;
            }
        }

		public const int MaxValueLength = 3;

		public byte ResetTime
        {
            get => resetTime;
            set
            {
                // A byte cannot be below 0, so only values above 23 are rejected here.
                if (IJPTimeCountCondition.MinResetTime > value || IJPTimeCountCondition.MaxResetTime < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                resetTime = value;
            }
        }

		public const byte MaxResetTime = 23;
		public const byte MinResetTime = 0;

		public string UpperRange
        {
            get => upperRange;
            set
            {
                if (value == null) throw new ArgumentNullException();
                if (IJPTimeCountCondition.MaxValueLength < value.Length) throw new ArgumentException();
                upperRange = value;
            }
        }

        private string lowerRange = string.Empty;
        /// <summary>
        /// Holds the enum's zero value until RenewalPeriod is set, without passing through the
        /// setter's check.
        /// </summary>
        private IJPTimeCountConditionRenewalPeriod renewalPeriod;
        private string resetValue = string.Empty;
        private byte resetTime;
        private string upperRange = string.Empty;
    }
}
