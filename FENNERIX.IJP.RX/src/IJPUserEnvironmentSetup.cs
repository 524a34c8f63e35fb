/*
 * Holds user environment settings for the printer. These are enum choices for character
 * orientation, change mode, two character size menus, print signal type, repeat print sensor mode
 * and reverse print, start and end message numbers, and several boolean switches. Each enum setter
 * accepts only values between the lowest and highest declared member of its enum and throws
 * ArgumentException otherwise. The message numbers accept 0 to 2000, but 0 is refused while
 * ContinueMessagePrint is true. That makes set order matter: turning the flag on later does not
 * recheck a 0 already stored.
 */
using System;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// ユーザー環境設定情報を提供するクラスです。
    /// </summary>
    public class IJPUserEnvironmentSetup : IIJPUserEnvironmentSetup
    {
        #region インスタンス変数

        /// <summary>
        /// The enum fields start at 0 and the message numbers at 0. Among the bools,
        /// ContinueMessagePrint starts false, while ExcitationVrefWarnig, PrintCharactersOneByOne
        /// and PrintDataChangeover start true.
        /// </summary>
        private IJPChangeCharacterOrientation   changeCharacterOrientation;
        private IJPChangeMode                   changeMode;
        private IJPCharSizeMenu1                charSizeMenu1;
        private IJPCharSizeMenu2                charSizeMenu2;
        private ushort                          endMessageNumber;
        private IJPPrintSignalType              printSignalType;
        private IJPRepeatPrintSensorMode        repeatPrintSensorMode;
        private IJPReversePrint                 reversePrint;
        private ushort                          startMessageNumber;

        #endregion


        #region プロパティ
        
        public IJPChangeCharacterOrientation ChangeCharacterOrientation
        {
            get
            {
                return changeCharacterOrientation;
            }
            set
            {
                // Enum.GetValues lists members sorted by value, so tmp[0] is the smallest and the
                // last element the largest declared value. The cast to byte[] requires a
                // byte-based enum.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPChangeCharacterOrientation));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                // Any byte within that span passes, including one that no member declares. A value
                // outside it throws before the field changes.
                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                changeCharacterOrientation = value;
            }
        }

        public IJPChangeMode ChangeMode
        {
            get
            {
                return changeMode;
            }
            set
            {
                // Same min/max check as ChangeCharacterOrientation, against IJPChangeMode.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPChangeMode));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                changeMode = value;
            }
        }

        public IJPCharSizeMenu1 CharSizeMenu1
        {
            get
            {
                return charSizeMenu1;
            }
            set
            {
                // Same check against IJPCharSizeMenu1; CharSizeMenu2 below repeats it for its own
                // enum.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPCharSizeMenu1));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                charSizeMenu1 = value;
            }
        }

        public IJPCharSizeMenu2 CharSizeMenu2
        {
            get
            {
                return charSizeMenu2;
            }
            set
            {
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPCharSizeMenu2));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                charSizeMenu2 = value;
            }
        }

        /// <summary>
        /// Both message number setters read this flag, so its value at the moment a number is set
        /// decides whether 0 is allowed.
        /// </summary>
        public bool ContinueMessagePrint { get; set; }

        public ushort EndMessageNumber
        {
            get
            {
                return endMessageNumber;
            }
            set
            {
                // value is a ushort, so 0 > value never holds. Traced cases: 0 is stored when
                // ContinueMessagePrint is false but throws when it is true; 1 and 2000 are always
                // stored; 2001 always throws.
                if (0 > value || (1 > value && ContinueMessagePrint) || 2000 < value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                endMessageNumber = value;
            }
        }

        public bool ExcitationVrefWarnig { get; set; } = true;

        public IJPPrintSignalType PrintSignalType
        {
            get
            {
                return printSignalType;
            }
            set
            {
                // Same declared-span check, against IJPPrintSignalType.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPPrintSignalType));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                printSignalType = value;
            }
        }

        public bool PrintCharactersOneByOne { get; set; } = true;

        public bool PrintDataChangeover { get; set; } = true;

        public IJPRepeatPrintSensorMode RepeatPrintSensorMode
        {
            get
            {
                return repeatPrintSensorMode;
            }
            set
            {
                // Same declared-span check, against IJPRepeatPrintSensorMode.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPRepeatPrintSensorMode));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                repeatPrintSensorMode = value;
            }
        }

        public IJPReversePrint ReversePrint
        {
            get
            {
                return reversePrint;
            }
            set
            {
                // Same declared-span check, against IJPReversePrint.
                byte[] tmp = (byte[])Enum.GetValues(typeof(IJPReversePrint));

                byte lower = tmp[0];
                byte upper = tmp[tmp.GetUpperBound(0)];

                if (lower > (byte)value || upper < (byte)value)
                {
                    throw new ArgumentException();
                }

                reversePrint = value;
            }
        }

        public ushort StartMessageNumber
        {
            get
            {
                return startMessageNumber;
            }
            set
            {
                // Same rule as EndMessageNumber. The two numbers are not compared with each other,
                // so a start number above the end number is accepted.
                if (0 > value || (1 > value && ContinueMessagePrint) || 2000 < value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                startMessageNumber = value;
            }
        }

        #endregion
    }
}
