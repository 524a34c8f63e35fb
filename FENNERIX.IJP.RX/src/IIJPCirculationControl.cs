/*
 * Groups the circulation control data that GetCirculationControl returns: the unit's environment
 * setup flags and its operation-time counters.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("0FF561A0-B08D-4e5b-BE14-7EDD333A98F9")]
    public interface IIJPCirculationControl
    {
        IIJPCirculationControlEnvironmentSetup EnvironmentSetup { get; set; }

        IIJPCirculationControlOperationTimes OperationTimes { get; set; }
    }
}
