/*
 * Holds one shift code: a start time and a string of at most MaxStringLength (10) characters. Both
 * fields start non-null and both setters throw ArgumentNullException for null, so neither property
 * returns null. A rejected value leaves the previous one in place.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [Guid("2C427800-D68E-4eb2-8F26-57C2EC37B0EF")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPShiftCode : IIJPShiftCode
    {
        #region 定数

        /// <summary>
        /// 文字列に対して設定できる文字数の上限を表します。
        /// </summary>
        public const int MaxStringLength = 10;

        #endregion


        #region インスタンス変数

        private IJPShiftCodeTime startTime = new IJPShiftCodeTime();
        private string           stringValue = string.Empty;

        #endregion

        #region プロパティ

        public IJPShiftCodeTime StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                // Null throws ArgumentNullException here, before startTime is replaced.
                if (null == value)
                {
                    throw new ArgumentNullException();
                }

                if (value == null)
                {
                    throw new ArgumentException();
                }

                startTime = value;
            }
        }

        public string String
        {
            get
            {
                return stringValue;
            }
            set
            {
                if (null == value)
                {
                    throw new ArgumentNullException();
                }

                // Length counts UTF-16 chars: a 10-char string is stored, while an 11-char one
                // throws ArgumentException.
                if (null != value && IJPShiftCode.MaxStringLength < value.Length)
                {
                    throw new ArgumentException();
                }
                stringValue = value;
            }
        }

        #endregion
    }
}
