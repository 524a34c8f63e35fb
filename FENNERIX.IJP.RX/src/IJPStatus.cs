using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
	/// <summary>
	/// IJプリンタ本体の状態を表します。
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("2A9616A3-EEA0-404f-8646-EEFA387EA43E")]
	public class IJPStatus : IIJPStatus
	{
		#region "Properties"
		/// <summary>
		/// データ通信状態を取得します。
		/// </summary>
		public IJPCommunicationConnectionStatus CommunicationConnection { get; private set; } = IJPCommunicationConnectionStatus.Offline;

		/// <summary>
		/// 分析情報（1）を取得します。
		/// </summary>
		public byte AnalysisInformation1 { get; private set; }

		/// <summary>
		/// 分析情報（2）を取得します。
		/// </summary>
		public byte AnalysisInformation2 { get; private set; }

		/// <summary>
		/// 分析情報（3）を取得します。
		/// </summary>
		public byte AnalysisInformation3 { get; private set; }

		/// <summary>
		/// 分析情報（4）を取得します。
		/// </summary>
		public byte AnalysisInformation4 { get; private set; }

		/// <summary>
		/// 動作状態を取得します。
		/// </summary>
		public IJPRemoteOperationStatus Operation { get; private set; } = IJPRemoteOperationStatus.Suspend;

		/// <summary>
		/// 受信可能状態を取得します。
		/// </summary>
		public IJPReceivableStatus ReceiveEnableDisable { get; private set; } = IJPReceivableStatus.Disabled;

		/// <summary>
		/// 警報コードを取得します。
		/// </summary>
		public IJPWarningCode Warning { get; private set; } = IJPWarningCode.NoWarning;
		#endregion

		#region "Internal Methods"
		/// <summary>
		/// 分析情報（1）の状態を更新。
		/// </summary>
		/// <param name="info"></param>
		internal void SetAnalysisInformation1(byte info)
		{
			// This and the other setters store the raw byte received from the printer without
			// checking it.
			this.AnalysisInformation1 = info;
		}
		
		/// <summary>
		/// 分析情報（2）の状態を更新。
		/// </summary>
		/// <param name="info"></param>
		internal void SetAnalysisInformation2(byte info)
		{
			this.AnalysisInformation2 = info;
		}
		
		/// <summary>
		/// 分析情報（3）の状態を更新。
		/// </summary>
		/// <param name="info"></param>
		internal void SetAnalysisInformation3(byte info)
		{
			this.AnalysisInformation3 = info;
		}

		/// <summary>
		/// 分析情報（4）の状態を更新。
		/// </summary>
		/// <param name="info"></param>
		internal void SetAnalysisInformation4(byte info)
		{
			this.AnalysisInformation4 = info;
		}

		/// <summary>
		/// データ通信状態の状態を更新。
		/// </summary>
		/// <param name="status"></param>
		internal void SetCommunicationConnection(byte status)
		{
			// The cast does not check the value, so a byte with no named enum member is kept as
			// its numeric value.
			this.CommunicationConnection = (IJPCommunicationConnectionStatus)status;
		}

		/// <summary>
		/// 動作状態の状態を更新。
		/// </summary>
		/// <param name="status"></param>
		internal void SetOperation(byte status)
		{
			// The value is unchecked, as with the other status setters.
			this.Operation = (IJPRemoteOperationStatus)status;
		}

		/// <summary>
		/// 受信可能状態の状態を更新。
		/// </summary>
		/// <param name="status"></param>
		internal void SetReceiveEnableDisable(byte status)
		{
			this.ReceiveEnableDisable = (IJPReceivableStatus)status;
		}

		/// <summary>
		/// 警報コードの状態を更新。
		/// </summary>
		/// <param name="code"></param>
		internal void SetWarning(byte code)
		{
			// An unknown warning byte is kept as a numeric IJPWarningCode, not rejected.
			this.Warning = (IJPWarningCode)code;
		}
		#endregion
	}
}
