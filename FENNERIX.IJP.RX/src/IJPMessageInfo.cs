/*
 * Holds one registered message entry: registration number, group number and nickname. ToString
 * shows the number and the nickname. Every property has a public setter and none is validated.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX 
{
    /// <summary>
    /// IJP のメッセージ情報を提供するクラスです。
    /// </summary>
    [Guid("42638247-7BAD-4b2b-8969-7262E51021E8")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPMessageInfo : IIJPMessageInfo
    {
        #region プロパティ
        
        public string Nickname { get; set; } = string.Empty;

        /// <summary>
        /// <see cref="IJPMessageInfo" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="registrationNumber">登録番号</param>
        /// <param name="groupNumber">グループ番号</param>
        /// <param name="nickname">短縮名</param>
        public IJPMessageInfo(ushort registrationNumber, byte groupNumber, string nickname)
        {
            RegistrationNumber = registrationNumber;
            GroupNumber        = groupNumber;
            // The argument is assigned as is, so passing null replaces the empty-string default
            // set by the property initializer.
            Nickname           = nickname;
        }

        public byte GroupNumber { get; set; }

        public ushort RegistrationNumber { get; set; }

        #endregion


        #region メソッド
        
        public override string ToString()
        {
            // Registration 12 with nickname "ABC" gives "12. ABC"; the group number is not part of
            // the text.
            return $"{RegistrationNumber}. {Nickname}";
        }
        #endregion
    }
}
