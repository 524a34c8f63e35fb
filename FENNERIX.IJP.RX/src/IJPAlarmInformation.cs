/*
 * Holds one alarm record, an error code and the time it occurred. Callers only read it, while code
 * in the same assembly fills it through the two setters.
 */
using FENNERIX.IJP;
using System;

namespace FENNERIX.IJP.RX
{
	public class IJPAlarmInformation : IIJPAlarmInformation
	{
		public DateTime DateTime
			{ get; private set; } = System.DateTime.Now;

		public ushort ErrorCode
			{ get; private set; }

		public const int MaxNumberOfAlarm = 90;
		public const int MinNumberOfalarm = 1;

		/// <param name="datetime">設定するアラーム発生日時</param>
		internal void SetDateTime(DateTime datetime)
			=> this.DateTime = datetime;

		/// <param name="errorCode">設定するアラームコード</param>
		internal void SetErrorCode(ushort errorCode)
			=> this.ErrorCode = errorCode;
	}
}
