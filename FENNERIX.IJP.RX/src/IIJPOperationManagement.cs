using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Read-only running values and counters. Resets go through IIJP.
    /// </summary>
    [ComVisible(true)]
    [Guid("E8050D84-8059-485c-8C03-CC9AEE9B7AEA")]
    public interface IIJPOperationManagement
    {
        /// <summary>
        /// Gets ambient temperature Celsius.
        /// </summary>
        short AmbientTemperature { get; }

        /// <summary>
        /// Gets Cumulative Operating Time, in seconds.
        /// </summary>
        uint CumulativeOperatingTime { get; }

        /// <summary>
        /// Gets deflection voltage of the beam.
        /// </summary>
        float DeflectionVoltage { get; }

        /// <summary>
        /// Gets excitation frequency of the beam.
        /// </summary>
        float ExcitationFrequency { get; }

        /// <summary>
        /// Gets excitation signals status.
        /// </summary>
        ushort ExcitationVref { get; }

        /// <summary>
        /// Gets alarm time for ink, in minutes.
        /// </summary>
        ushort InkAlarmTime { get; }

        /// <summary>
        /// Gets number of Ink bottle supplied.
        /// </summary>
        ushort InkMakeup { get; }

        /// <summary>
        /// Gets operating time for ink bottle, in seconds.
        /// </summary>
        ushort InkOperatingTime { get; }

        /// <summary>
        /// Gets ink pressure, in MPa.
        /// </summary>
        float InkPressure { get; }

        /// <summary>
        /// Gets ink viscosity, in centistokes.
        /// </summary>
        ushort InkViscosity { get; }

        /// <summary>
        /// Gets number of the print, (Print & output count).
        /// </summary>
        uint PrintCount { get; }
    }
}
