namespace FENNERIX.IJP.RX
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Class representing the service management data.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("754BD19A-9F97-4ea3-8A03-0AC5DFA0BBD5")]
	public class IJPServiceManagement : IIJPServiceManagement
	{
		/// <summary>
		/// Gets the Data01 value.
		/// </summary>
		public IJPLogType Data01 { get; private set; } = IJPLogType.Draviria;

		/// <summary>
		/// Gets a value indicating whether the Data02 value.
		/// </summary>
		public bool Data02 { get; private set; } = false;

		/// <summary>
		/// Gets the Data03 value.
		/// </summary>
		public byte Data03 { get; private set; } = 0;

		/// <summary>
		/// Gets a value indicating whether the Data04 value.
		/// </summary>
		public bool Data04 { get; private set; } = false;

		/// <summary>
		/// Gets a value indicating whether the Data05 value.
		/// </summary>
		public bool Data05 { get; private set; } = false;

		/// <summary>
		/// Gets the Data06 value.
		/// </summary>
		public IJPCGType Data06 { get; private set; } = IJPCGType.JapaneseKanji;

		/// <summary>
		/// Gets the Data07 value.
		/// </summary>
		public IJPCGType Data07 { get; private set; } = IJPCGType.JapaneseKanji;

		/// <summary>
		/// Gets a value indicating whether the Data08 value.
		/// </summary>
		public bool Data08 { get; private set; } = false;

		/// <summary>
		/// Gets the Data09 value.
		/// </summary>
		public uint Data09 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data10 value.
		/// </summary>
		public uint Data10 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data11 value.
		/// </summary>
		public uint Data11 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data12 value.
		/// </summary>
		public short Data12 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data13 value.
		/// </summary>
		public short Data13 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data14 value.
		/// </summary>
		public string Data14 { get; private set; } = string.Empty;

		/// <summary>
		/// Gets the Data15 value.
		/// </summary>
		public ushort Data15 { get; private set; } = 1;

		/// <summary>
		/// Gets the Data16 value.
		/// </summary>
		public byte Data16 { get; private set; } = 1;

		/// <summary>
		/// Gets the Data17 value.
		/// </summary>
		public byte Data17 { get; private set; } = 2;

		/// <summary>
		/// Gets a value indicating whether the Data18 value.
		/// </summary>
		public bool Data18 { get; private set; } = false;

		/// <summary>
		/// Gets the Data19 value.
		/// </summary>
		public double Data19 { get; private set; } = 75.4;

		/// <summary>
		/// Gets the Data20 value.
		/// </summary>
		public byte Data20 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data21 value.
		/// </summary>
		public byte Data21 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data22 value.
		/// </summary>
		public byte Data22 { get; private set; } = 0;

		/// <summary>
		/// Gets the Data23 value.
		/// </summary>
		public byte Data23 { get; private set; } = 19;

		/// <summary>
		/// Sets the Data01 value.
		/// </summary>
		/// <param name="logoType">LogType.</param>
		internal void SetData01(IJPLogType logoType)
		{
			// The Set methods store values as given, without range checks.
			this.Data01 = logoType;
		}

		/// <summary>
		/// Sets the Data02 value.
		/// </summary>
		/// <param name="option">Option true if the option exists.</param>
		internal void SetData02(bool option)
		{
			this.Data02 = option;
		}

		/// <summary>
		/// Sets the Data03 value.
		/// </summary>
		/// <param name="upgradeKey">Upgrade Key.</param>
		internal void SetData03(byte upgradeKey)
		{
			this.Data03 = upgradeKey;
		}

		/// <summary>
		/// Sets the Data04 value.
		/// </summary>
		/// <param name="languageKey">LanguageKey true if the Multi-languages enable.</param>
		internal void SetData04(bool languageKey)
		{
			this.Data04 = languageKey;
		}

		/// <summary>
		/// Sets the Data05 value.
		/// </summary>
		/// <param name="modelKey">ModelKey true If printing is possible up to 30 lines on 4 lanes.</param>
		internal void SetData05(bool modelKey)
		{
			this.Data05 = modelKey;
		}

		/// <summary>
		/// Sets the Data06 value.
		/// </summary>
		/// <param name="cgType">CGType(Character Generator Type).</param>
		internal void SetData06(IJPCGType cgType)
		{
			this.Data06 = cgType;
		}

		/// <summary>
		/// Sets the Data07 value.
		/// </summary>
		/// <param name="cgType">CGType(Character Generator Type).</param>
		internal void SetData07(IJPCGType cgType)
		{
			this.Data07 = cgType;
		}

		/// <summary>
		/// Sets the Data08 value.
		/// </summary>
		/// <param name="lanUnit">LanUnit.</param>
		internal void SetData08(bool lanUnit)
		{
			this.Data08 = lanUnit;
		}

		/// <summary>
		/// Sets the Data09 value.
		/// </summary>
		/// <param name="serialNumber">Serial number of this printer.</param>
		internal void SetData09(uint serialNumber)
		{
			// Data09, Data10 and Data11 are each set from a parameter described as the serial
			// number.
			this.Data09 = serialNumber;
		}

		/// <summary>
		/// Sets the Data10 value.
		/// </summary>
		/// <param name="serialNumber">Serial number of this printer.</param>
		internal void SetData10(uint serialNumber)
		{
			this.Data10 = serialNumber;
		}

		/// <summary>
		/// Sets the Data11 value.
		/// </summary>
		/// <param name="serialNumber">Serial number of this printer.</param>
		internal void SetData11(uint serialNumber)
		{
			this.Data11 = serialNumber;
		}

		/// <summary>
		/// Sets the Data12 value.
		/// </summary>
		/// <param name="temperature">The lowest temperature recorded.</param>
		internal void SetData12(short temperature)
		{
			this.Data12 = temperature;
		}

		/// <summary>
		/// Sets the Data13 value.
		/// </summary>
		/// <param name="temperature">The highest temperature recorded.</param>
		internal void SetData13(short temperature)
		{
			this.Data13 = temperature;
		}

		/// <summary>
		/// Sets the Data14 value.
		/// </summary>
		/// <param name="version">A version number in "XXX" format.</param>
		internal void SetData14(string version)
		{
			// Null is stored as string.Empty, so Data14 is never null.
			if (string.IsNullOrEmpty(version))
			{
				this.Data14 = string.Empty;
				return;
			}

			this.Data14 = version;
		}

		/// <summary>
		/// Sets the Data15 value.
		/// </summary>
		/// <param name="inkType">Ink type.</param>
		internal void SetData15(ushort inkType)
		{
			this.Data15 = inkType;
		}

		/// <summary>
		/// Sets the Data16 value.
		/// </summary>
		/// <param name="length">Nozzle length.</param>
		internal void SetData16(byte length)
		{
			this.Data16 = length;
		}

		/// <summary>
		/// Sets the Data17 value.
		/// </summary>
		/// <param name="diameter">Nozzle diameter.</param>
		internal void SetData17(byte diameter)
		{
			this.Data17 = diameter;
		}

		/// <summary>
		/// Sets the Data18 value.
		/// </summary>
		/// <param name="uses">Current head is used true, otherwise false.</param>
		internal void SetData18(bool uses)
		{
			this.Data18 = uses;
		}

		/// <summary>
		/// Sets the Data19 value.
		/// </summary>
		/// <param name="frequency">Drop frequency.</param>
		internal void SetData19(double frequency)
		{
			// The value is stored as a double exactly as passed, with no rounding.
			this.Data19 = frequency;
		}

		/// <summary>
		/// Sets the Data20 value.
		/// </summary>
		/// <param name="curve">Frequency Modulation Waveform Curvature.</param>
		internal void SetData20(byte curve)
		{
			this.Data20 = curve;
		}

		/// <summary>
		/// Sets the Data21 value.
		/// </summary>
		/// <param name="upperLImit">Upper limit of amplitude at which emergency stop occurs.</param>
		internal void SetData21(byte upperLImit)
		{
			this.Data21 = upperLImit;
		}

		/// <summary>
		/// Sets the Data22 value.
		/// </summary>
		/// <param name="lowerLimit">Lower limit of amplitude at which emergency stop occurs.</param>
		internal void SetData22(byte lowerLimit)
		{
			this.Data22 = lowerLimit;
		}

		/// <summary>
		/// Sets the Data23 value.
		/// </summary>
		/// <param name="vref">Standard for audio modulation control.</param>
		internal void SetData23(byte vref)
		{
			this.Data23 = vref;
		}
	}
}
