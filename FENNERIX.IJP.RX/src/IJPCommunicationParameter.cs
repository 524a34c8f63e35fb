/*
 * Holds four serial-line settings that callers can read but not assign; only code in the same
 * assembly can change them, one setting at a time, through the internal Set methods.
 */
namespace FENNERIX.IJP.RX
{
	public class IJPCommunicationParameter : IIJPCommunicationParameter
	{
		public IJPBaudRate BaudRate { get; private set; }

		public IJPDataLength DataLength { get; private set; }

		public IJPParityBit ParityBit { get; private set; }

		public IJPStopBit StopBit { get; private set; }

		internal void SetBaudRate(IJPBaudRate baudRate)
		{
			this.BaudRate = baudRate;
		}

		internal void SetDataLength(IJPDataLength length)
		{
			this.DataLength = length;
		}

		internal void SetParityBit(IJPParityBit parityBit)
		{
			this.ParityBit = parityBit;
		}

		internal void SetStopBit(IJPStopBit stopBit)
		{
			this.StopBit = stopBit;
		}
	}
}
