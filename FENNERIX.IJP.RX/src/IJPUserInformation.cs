using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// ユーザに関する情報を格納します。
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("2B76835F-E522-4c3c-9ACF-4C0F3594D458")]
    public class IJPUserInformation : IIJPUserInformation
    {
        /// <summary>
        /// ユーザIDを取得します。
        /// </summary>
        public string ID { get; private set; }

        /// <summary>
        /// パスワードを取得します。
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        /// ユーザ情報のユーザIDを設定する。
        /// </summary>
        /// <param name="id">ユーザID</param>
        internal void SetID(string id)
        {
            // Stored as given; ID stays null until this is called.
            this.ID = id;
        }

        /// <summary>
        /// ユーザ情報のパスワードを設定する。
        /// </summary>
        /// <param name="password">パスワード</param>
        internal void SetPassword(string password)
        {
            // Stored as given; Password stays null until this is called.
            this.Password = password;
        }
    }
}
