/*
 * Plain string-valued record of one history entry, identified for display by its entry time.
 */
namespace ac.aControl.Classes.HelpWrappers
{
	class HistoryEntry
	{
		/// <summary>
		/// Every property starts as an empty string, so readers see null only if a caller assigns
		/// it.
		/// </summary>
		public HistoryEntry()
		{
			MinSpeed = string.Empty;
			MaxFormatLength = string.Empty;
			IM_CMMode = string.Empty;
			NetworkcardFitted = string.Empty;
			PrintBuffer = string.Empty;
			ErrorRelay = string.Empty;
			InhibitSignal = string.Empty;
			PrinterBuffer = string.Empty;
			EntryTime = string.Empty;
		}

		public string EntryTime
		{
			get;
			set;
		}

		public string PrinterBuffer
		{
			get;
			set;
		}
		
		public string InhibitSignal
		{
			get;
			set;
		}

		public string ErrorRelay
		{
			get;
			set;
		}

		public string PrintBuffer
		{
			get;
			set;
		}

		public string NetworkcardFitted
		{
			get;
			set;
		}

		public string IM_CMMode
		{
			get;
			set;
		}

		public string MaxFormatLength
		{
			get;
			set;
		}

		public string MinSpeed
		{
			get;
			set;
		}

		/// <summary>
		/// Anything that shows the object through ToString, such as a list, displays only
		/// EntryTime.
		/// </summary>
		public override string ToString()
		{
			return EntryTime;
		}
	}
}
