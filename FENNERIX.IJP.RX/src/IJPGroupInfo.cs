/*
 * Describes one message group by number and name. Both are read-only from outside and set through
 * internal methods that check them against limits on the IJP class. ToString joins them as the
 * number, a period, a space and the name.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// IJP のグループ情報を提供するクラスです。
    /// </summary>
    [Guid("82E54218-F69B-436d-B89B-F8107DD1C0AC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPGroupInfo : IIJPGroupInfo
    {
        #region プロパティ
        
        public string Name { get; private set; } = string.Empty;
        
        public byte Number { get; private set; }

        #endregion


        #region メソッド
        
        /// <summary>
        /// グループ名を設定します。
        /// </summary>
        /// <param name="name">グループの名称</param>
        internal void SetName(string name)
        {
            // An empty string is rejected with ArgumentNullException just like null, so a stored
            // name has 1 to IJP.MaxGroupNameLength characters.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException();
            }

            if (IJP.MaxGroupNameLength < name.Length)
            {
                throw new ArgumentException();
            }
            Name = name;
        }


        /// <summary>
        /// グループ番号を設定します。
        /// </summary>
        /// <param name="number">グループの番号</param>
        internal void SetNumber(byte number)
        {
            // A failed check throws before Number changes, so the previous number stays in place.
            if (IJP.MinGroupNumber > number || IJP.MaxGroupNumber < number)
            {
                throw new ArgumentOutOfRangeException();
            }
            Number = number;
        }

        /// <summary>
        /// グループを文字列形式で表示
        /// </summary>
        public override string ToString()
        {
            // For Number 3 and Name "Line A" this returns "3. Line A".
            return $"{Number}. {Name}";
        }
        #endregion
    }
}
