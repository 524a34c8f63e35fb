/*
 * Reports a print job's count and status, readable by any caller but set only inside this assembly
 * through SetCount and SetStatus.
 */
namespace FENNERIX.IJP.RX
{
	public class IJPPrintingJobProgress : IIJPPrintingJobProgress
	{
		public uint Count
		{
			get;
			private set;
		}
		internal void SetCount(uint count)
		{
			this.Count = count;
		}

		public IJPPrintingJobStatus Status
		{
			get;
			private set;
		}
		internal void SetStatus(IJPPrintingJobStatus status)
		{
			this.Status = status;
		}
	}
}
