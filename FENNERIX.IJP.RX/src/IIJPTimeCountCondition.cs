/*
 * Time count settings: the lower range, upper range and reset value held as strings, plus a
 * renewal period and a reset time byte.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// time count condition setup.
    /// </summary>
    [ComVisible(true)]
    [Guid("1E2E59BB-7A1A-4761-84D6-8F599496A0AD")]
    public interface IIJPTimeCountCondition
    {
        string LowerRange { get; set; }

        IJPTimeCountConditionRenewalPeriod RenewalPeriod { get; set; }

        string Reset { get; set; }

        byte ResetTime { get; set; }

        string UpperRange { get; set; }
    }
}
