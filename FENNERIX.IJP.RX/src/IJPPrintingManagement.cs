/*
 * Holds printing-management settings as four auto-implemented flags and one error value, and only
 * the error value is range-checked when it is set.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
	/// <summary>
	/// 印字管理情報を格納します。
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("9207A707-EB35-4c70-9CF3-504F47617788")]
	public class IJPPrintingManagement : IIJPPrintingManagement
	{
		#region "Public Properties"
		/// <summary>
		/// 印字管理メッセージを表示するかどうかを取得または設定します。
		/// </summary>
		public bool Enable { get; set; }

		/// <summary>
		/// 印字管理のエラー情報を取得または設定します。
		/// </summary>
		/// <exception cref="System.ArgumentException">有効範囲外の値を設定した場合に発生</exception>
		public IJPPrintingManagementError Error
		{
			get
			{
				return this.error;
			}
			set
			{
				// Enum.GetValues sorts the values ascending, so the first and last entries bound
				// the accepted range. The byte[] cast needs the enum to have byte as its
				// underlying type, and any value between the bounds passes even when no member has
				// it.
				byte[] array = (byte[])Enum.GetValues(typeof(IJPPrintingManagementError));
				byte endIndex = array[array.GetUpperBound(0)];
				if (array[0] > (byte)value || endIndex < (byte)value)
				{
					throw new ArgumentException();
				}
				this.error = value;
			}
		}

		private IJPPrintingManagementError error;

		/// <summary>
		/// メッセージ表示の有無を取得または設定します。
		/// </summary>
		public bool Message { get; set; }

		/// <summary>
		/// アラームランプ表示の有無を取得または設定します。
		/// </summary>
		public bool AlarmType { get; set; }

		/// <summary>
		/// デバイス移動表示の有無を取得または設定します。
		/// </summary>
		public bool DeviceMovement { get; set; }
		#endregion
	}
}
