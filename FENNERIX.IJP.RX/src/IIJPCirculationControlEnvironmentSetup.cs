/*
 * Read-only flags reporting which circulation control features are on, such as ink concentration
 * control and the cooling fan unit.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("0A7B962A-8EFF-41dd-8DC3-93C2DAA57CEB")]
    public interface IIJPCirculationControlEnvironmentSetup
    {
        bool CoolingFanUnit { get; }

        bool ExhaustCirculationSystem { get; }

        bool InkConcentrationControl { get; }

        bool TemperatureDifferenceIncrease { get; }
    }
}
