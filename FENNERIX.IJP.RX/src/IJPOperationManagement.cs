/*
 * Holds a snapshot of printer operating readings, such as temperature, voltages, ink values,
 * running times and the print count. Callers read these values, while code in the same assembly
 * writes each one through its setter. The setters store what they receive without range checks.
 */
using FENNERIX.IJP;
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("C51AC5F2-DB33-4e32-90A8-90293455506A")]
	public class IJPOperationManagement : IIJPOperationManagement
	{
		/// <summary>
		/// Signed, so a negative reading can be stored.
		/// </summary>
		public short AmbientTemperature
			{ get; private set; }

		public uint CumulativeOperatingTime
			{ get; private set; }

		public float DeflectionVoltage
			{ get; private set; }

		public float ExcitationFrequency
			{ get; private set; }

		public ushort ExcitationVref
			{ get; private set; }

		public ushort InkAlarmTime
			{ get; private set; }

		/// <summary>
		/// Starts at 1 rather than 0, so it reads 1 until SetInkMakeup is called.
		/// </summary>
		public ushort InkMakeup
			{ get; private set; } = 1;

		public ushort InkOperatingTime
			{ get; private set; }

		public float InkPressure
			{ get; private set; }

		public ushort InkViscosity
			{ get; private set; }

		public uint PrintCount
			{ get; private set; }

		/// <summary>
		/// These limits are published for callers; none of the setters in this class compares
		/// against them.
		/// </summary>
		public const ushort MaxInkOperatingTime = 9999;
		public const ushort MinInkOperatingTime = 0;
		public const ushort MaxInkAlarmTime = 9999;
		public const ushort MinInkAlarmTime = 0;

		/// <summary>
		/// 999,999,999 fits in uint, whose maximum is 4,294,967,295.
		/// </summary>
		public const uint MaxPrintCount = 999_999_999;
		public const uint MinPrintCount = 0;

		internal void SetAmbientTemperature(short temperature)
			=> this.AmbientTemperature = temperature;

		internal void SetCumulativeOperatingTime(uint time)
			=> this.CumulativeOperatingTime = time;

		internal void SetDeflectionVoltage(float voltage)
			=> this.DeflectionVoltage = voltage;

		internal void SetExcitationFrequency(float frequency)
			=> this.ExcitationFrequency = frequency;

		internal void SetExcitationVref(ushort vref)
			=> this.ExcitationVref = vref;

		internal void SetInkAlarmTime(ushort time)
			=> this.InkAlarmTime = time;

		internal void SetInkMakeup(ushort number)
			=> this.InkMakeup = number;

		internal void SetInkOperatingTime(ushort time)
			=> this.InkOperatingTime = time;

		internal void SetInkPressure(float pressure)
			=> this.InkPressure = pressure;

		internal void SetInkViscosity(ushort viscosity)
			=> this.InkViscosity = viscosity;

		internal void SetPrintCount(uint count)
			=> this.PrintCount = count;
	}
}
