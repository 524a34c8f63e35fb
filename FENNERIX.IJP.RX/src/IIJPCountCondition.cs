using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// A count condition.
    /// </summary>
    [ComVisible(true)]
    [Guid("244E2305-C98A-41b6-8E6E-7B625F18F2B0")]
    public interface IIJPCountCondition
    {
        /// <summary>
        /// Gets or sets a value indicating whether sets a count skip mask, that means count up during print or skip count.
        /// </summary>
        /// <remarks>
        /// If a value is '*', count up is executed.
        /// But, if a value is ' ', count is making skip during print.
        /// You can set up to 5 mask.
        /// </remarks>
        string CountSkip { get; set; }

        /// <summary>
        /// Gets or sets Up or Down count counter.
        /// </summary>
        IJPCountConditionDirection Direction { get; set; }

        /// <summary>
        /// Gets or sets increase count counter setting.
        /// </summary>
        byte Increment { get; set; }

        /// <summary>
        /// Held as a string, like JumpTo; its format is not checked by this interface.
        /// </summary>
        string JumpFrom { get; set; }

        /// <summary>
        /// Gets or sets the increase count when each count jumps (value from 1jump to execute to 40jump).
        /// </summary>
        string JumpTo { get; set; }

        /// <summary>
        /// Gets or sets the lower limit possibility character string when JYS (lower two characters of western calendar) :(00-99).
        /// </summary>
        string LowerRange { get; set; }

        /// <summary>
        /// A string value, not numeric; callers must format it.
        /// </summary>
        string Multiplier { get; set; }

        /// <summary>
        /// Reset value held as a string, like Value.
        /// </summary>
        string Reset { get; set; }

        /// <summary>
        /// Nothing (0) or one of two signals.
        /// </summary>
        IJPCountConditionResetSignal ResetSignal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether suppress zero value(the number which begin is 0).
        /// </summary>
        bool SuppressesZero { get; set; }

        /// <summary>
        /// Unsigned; negative values cannot be represented.
        /// </summary>
        uint UpdateInProgress { get; set; }

        /// <summary>
        /// Unsigned, like UpdateInProgress.
        /// </summary>
        uint UpdateUnit { get; set; }

        /// <summary>
        /// Gets or sets the upper limit possibility character string when JYS (lower two characters of western calendar) :(00-99).
        /// </summary>
        string UpperRange { get; set; }

        /// <summary>
        /// Read together with ResetSignal.
        /// </summary>
        bool UsesExternalSignalCount { get; set; }

        /// <summary>
        /// Gets or sets count value.
        /// </summary>
        string Value { get; set; }
    }
}
