/*
 * Holds version strings read from the printer: four module versions, two language modules and ten
 * option slots, each readable publicly and set only through internal Set methods. Every setter
 * rejects strings longer than 32 characters with ArgumentException and stores an empty string as
 * string.Empty. The version's Length is read first, so the argument must not be null.
 * SoftwareOption returns a copy of the ten slots, and slots that were never set come back null
 * rather than empty.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// ソフトウェアのバージョンを格納します。
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("A29CC426-0B11-432f-B091-24DAC2523C4C")]
    public class IJPSoftwareVersion : IIJPSoftwareVersion
    {
        #region "Constant"
        /// <summary>
        /// ソフトウェアオプション数。返り値の配列の要素数も等しい。（0から9の整数値。）
        /// </summary>
        internal const int NumberOfSoftwareOptions = 10;

        /// <summary>
        /// バージョン文字列の最大長を表します。
        /// </summary>
        internal const int LengthOfSoftwareVersion = 32;
        #endregion

        #region "Public Properties"
        /// <summary>
        /// 標準のソフトウェアバージョンを取得します。
        /// </summary>
        public string BasicSoftware { get; private set; } = string.Empty;

        /// <summary>
        /// コントローラソフトウェアのバージョンを取得します。
        /// </summary>
        public string ControllerSoftware { get; private set; } = string.Empty;

        /// <summary>
        /// マスター側エンジンソフトウェアのバージョンを取得します。
        /// </summary>
        public string EngineSoftwareM { get; private set; } = string.Empty;

        /// <summary>
        /// スレーブ側エンジンソフトウェアのバージョンを取得します。
        /// </summary>
        public string EngineSoftwareS { get; private set; } = string.Empty;

        /// <summary>
        /// ソフトウェアオプションのバージョンを取得します。
        /// </summary>
        public string[] SoftwareOption
        {
            get
            {
                // A new array is returned on each call, so changing it does not alter the stored
                // options.
                string[] options = new string[NumberOfSoftwareOptions];
                Array.Copy(this.softwareOptions, options, NumberOfSoftwareOptions);
                return options;
            }
        }

        /// <summary>
        /// 言語モジュール1のバージョンを取得します。
        /// </summary>
        public string Language1 { get; private set; } = string.Empty;

        /// <summary>
        /// 言語モジュール2のバージョンを取得します。
        /// </summary>
        public string Language2 { get; private set; } = string.Empty;
        #endregion

        #region "Internal Methods"
        /// <summary>
        /// 標準のソフトウェアバージョンを設定する。
        /// </summary>
        /// <param name="version">標準のソフトウェアバージョン</param>
        internal void SetBasicSoftware(string version)
        {
            // A 32-character string is accepted, while a 33-character one throws and leaves
            // BasicSoftware unchanged.
            if (LengthOfSoftwareVersion < version.Length)
            {
                throw new ArgumentException();
            }

            if (string.IsNullOrEmpty(version))
            {
                this.BasicSoftware = string.Empty;
            }
            else
            {
                this.BasicSoftware = version;
            }
        }
        /// <summary>
        /// コントローラソフトウェアのバージョンを設定する。
        /// </summary>
        /// <param name="version">コントローラソフトウェアのバージョン</param>
        internal void SetControllerSoftware(string version)
        {
            // Same 32-character limit as SetBasicSoftware; a failed check leaves
            // ControllerSoftware as it was.
            if (LengthOfSoftwareVersion < version.Length)
            {
                throw new ArgumentException();
            }

            if (string.IsNullOrEmpty(version))
            {
                this.ControllerSoftware = string.Empty;
            }
            else
            {
                this.ControllerSoftware = version;
            }
        }

        /// <summary>
        /// マスター側エンジンソフトウェアのバージョンを設定する。
        /// </summary>
        /// <param name="version">マスター側エンジンソフトウェアのバージョン</param>
        internal void SetEngineSoftwareM(string version)
        {
            // Master-side engine version; the length limit and the handling of empty strings match
            // the other setters.
            if (LengthOfSoftwareVersion < version.Length)
            {
                throw new ArgumentException();
            }

            if (string.IsNullOrEmpty(version))
            {
                this.EngineSoftwareM = string.Empty;
            }
            else
            {
                this.EngineSoftwareM = version;
            }
        }

        /// <summary>
        /// スレーブ側エンジンソフトウェアのバージョンを設定する。
        /// </summary>
        /// <param name="version">スレーブ側エンジンソフトウェアのバージョン</param>
        internal void SetEngineSoftwareS(string version)
        {
            // Slave-side engine version, checked and stored by the same rules as the master side.
            if (LengthOfSoftwareVersion < version.Length)
            {
                throw new ArgumentException();
            }

            if (string.IsNullOrEmpty(version))
            {
                this.EngineSoftwareS = string.Empty;
            }
            else
            {
                this.EngineSoftwareS = version;
            }
        }

        /// <summary>
        /// 言語モジュール1のバージョンを設定する。
        /// </summary>
        /// <param name="version">言語モジュール1のバージョン</param>
        internal void SetLanguage1(string version)
        {
            // Language module 1 follows the same 32-character rule; an overlong value leaves
            // Language1 unchanged.
            if (LengthOfSoftwareVersion < version.Length)
            {
                throw new ArgumentException();
            }

            if (string.IsNullOrEmpty(version))
            {
                this.Language1 = string.Empty;
            }
            else
            {
                this.Language1 = version;
            }
        }

        /// <summary>
        /// 言語モジュール2のバージョンを設定する。
        /// </summary>
        /// <param name="version">言語モジュール2のバージョン</param>
        internal void SetLanguage2(string version)
        {
            // Language module 2, with the same limit and the same empty handling as Language1.
            if (LengthOfSoftwareVersion < version.Length)
            {
                throw new ArgumentException();
            }

            if (string.IsNullOrEmpty(version))
            {
                this.Language2 = string.Empty;
            }
            else
            {
                this.Language2 = version;
            }
        }

        /// <summary>
        /// Ten slots, all null until SetSoftwareOption fills them.
        /// </summary>
        private string[] softwareOptions = new string[NumberOfSoftwareOptions];

        /// <summary>
        /// ソフトウェアオプションのバージョンを設定する。
        /// </summary>
        /// <param name="index">ソフトウェアオプションのインデックス</param>
        /// <param name="version">ソフトウェアオプションのバージョン</param>
        internal void SetSoftwareOption(int index, string version)
        {
            // The index must be 0 to 9, and it is checked before the length, so a bad index with
            // an overlong version reports ArgumentOutOfRangeException.
            if (0 > index || NumberOfSoftwareOptions <= index)
            {
                throw new ArgumentOutOfRangeException();
            }

            if (LengthOfSoftwareVersion < version.Length)
            {
                throw new ArgumentException();
            }

            // An empty version stores string.Empty, which SoftwareOption then returns for that
            // slot in place of null.
            if (string.IsNullOrEmpty(version))
            {
                this.softwareOptions[index] = string.Empty;
            }
            else
            {
                this.softwareOptions[index] = version;
            }
        }
        #endregion
    }
}
