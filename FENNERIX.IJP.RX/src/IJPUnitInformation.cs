/*
 * Holds the model-specific capabilities and limits of the connected printer: supported dot
 * matrices, names, counts, input mode and feature flags. Public getters expose the values, and
 * internal Set methods fill them in; each setter is a plain assignment except SetDotMatrixKind.
 * SetDotMatrixKind turns a bit mask of the nested IJPDotMatrixKind enum into an array of public
 * IJPDotMatrix values. Before any setter runs, the strings are empty, DotMatrixKind is an empty
 * array, MaxColumn is 4 and the three feature flags are true.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// 機種ごとの特有の情報を格納しています。
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("A4A5CEE9-6F8C-4a22-A824-32183239A964")]
    public class IJPUnitInformation : IIJPUnitInformation
    {
        #region "Constant"
        /// <summary>
        /// Static and writable, so one value is shared by all instances; the static constructor
        /// gives it 16.
        /// </summary>
        public static int MaxTypeNameLength;
        /// <summary>
        /// Shared the same way as MaxTypeNameLength; the static constructor gives it 10.
        /// </summary>
        public static int MaxInkTypeNameLength;
        #endregion

        /// <summary>
        /// Runs once before the type is first used and assigns the two shared limits.
        /// </summary>
        static IJPUnitInformation()
        {
            MaxTypeNameLength = 16;
            MaxInkTypeNameLength = 10;
        }

        /// <summary>
        /// IJPUnitInformationクラスの新しいインスタンスを初期化します。
        /// </summary>
        internal IJPUnitInformation()
        {
        }

        #region "Protected Internal Fields"
        /// <summary>
        /// ドットマトリクスの種類を格納
        /// </summary>
        [Flags]
        internal enum IJPDotMatrixKind : byte
        {
            /// <summary>
            /// None means no bit is set; SetDotMatrixKind then produces an empty array.
            /// </summary>
            None = 0,
            /// <summary>
            /// 0000 0001: 4x5
            /// </summary>
            Size4x5 = 0x01,

            /// <summary>
            /// 0000 0010: 18x24
            /// </summary>
            Size18x24 = 0x02,

            /// <summary>
            /// 0000 0100: 24x32
            /// </summary>
            Size24x32 = 0x04
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// ドットマトリクスの種類を取得します。
        /// </summary>
        public IJPDotMatrix[] DotMatrixKind { get; private set; } = new IJPDotMatrix[0];

        /// <summary>
        /// インク種別の名称を取得します。
        /// </summary>
        public string InkTypeName { get; private set; } = string.Empty;

        /// <summary>
        /// 入力モードを取得します。
        /// </summary>
        public IJPInputMode InputMode { get; private set; } = IJPInputMode.Default;

        /// <summary>
        /// 縦プリンタの最大プリント頭数を取得します。
        /// </summary>
        public Int16 MaxColumn { get; private set; } = 4;

        /// <summary>
        /// 形式名を取得します。
        /// </summary>
        public string TypeName { get; private set; } = string.Empty;

        /// <summary>
        /// 度量衡（年月日、カレンダープリント）専用機能の使用の有無を取得します。
        /// </summary>
        public bool UseOfSpecialCalendar { get; private set; } = true;

        /// <summary>
        /// 度量衡（年月日、カレンダープリント）専用機能の使用の有無を取得します。
        /// </summary>
        public bool UseOfSpecialPrint { get; private set; } = true;

        /// <summary>
        /// 2次元バーコード印刷機能の使用の有無を取得します。
        /// </summary>
        public bool UseOfTwoDimensionalBarCode { get; private set; } = true;
        #endregion

        #region "Protected Internal Properties"
        /// <summary>
        /// [制御文字印字]:ブロック数の上限値を取得します。
        /// </summary>
        public Byte MaxBlockCount { get; private set; }

        /// <summary>
        /// 漢字コードの許容数を取得します。
        /// </summary>
        public UInt16 MaxCharacterCount { get; private set; }

        /// <summary>
        /// RulePanelに保存される中で最大の文字数を取得します。
        /// </summary>
        public byte MaxRuleCount { get; private set; }

        /// <summary>
        /// 保存メッセージ登録数を取得します。
        /// </summary>
        public UInt16 MaxSaveMessageCount { get; private set; }

        /// <summary>
        /// 製造番号を取得します。
        /// </summary>
        public UInt32 SerialNumber { get; private set; }
        #endregion

        #region "Internal Methods"
        /// <summary>
        /// ドットマトリクスの種類を設定。
        /// </summary>
        /// <param name="matrixFlag">ドットマトリクスの種類</param>
        internal void SetDotMatrixKind(IJPUnitInformation.IJPDotMatrixKind matrixFlag)
        {
            // Each bit is tested on its own, so combined flags yield several entries: 0x05 gives
            // Matrix4_5 and Matrix24_32, 0x07 gives all three, and 0x00 gives none.
            List<IJPDotMatrix> result = new List<IJPDotMatrix>();

            // The masked value equals Size4x5 only when that bit is set; other bits in the flag do
            // not affect the test.
            if (IJPUnitInformation.IJPDotMatrixKind.Size4x5 == (IJPUnitInformation.IJPDotMatrixKind.Size4x5 & matrixFlag))
            {
                result.Add(IJPDotMatrix.Matrix4_5);
            }
            if (IJPUnitInformation.IJPDotMatrixKind.Size18x24 == (IJPUnitInformation.IJPDotMatrixKind.Size18x24 & matrixFlag))
            {
                result.Add(IJPDotMatrix.Matrix18_24);
            }
            if (IJPUnitInformation.IJPDotMatrixKind.Size24x32 == (IJPUnitInformation.IJPDotMatrixKind.Size24x32 & matrixFlag))
            {
                result.Add(IJPDotMatrix.Matrix24_32);
            }

            // Entries come out in the fixed order 4x5, 18x24, 24x32, whatever the order of bits. A
            // new array replaces the old one, so an array obtained earlier from DotMatrixKind
            // keeps its previous contents.
            this.DotMatrixKind = new IJPDotMatrix[result.Count];
            Array.Copy(result.ToArray(), this.DotMatrixKind, this.DotMatrixKind.Length);
        }

        /// <summary>
        /// インク種別の名称を設定する。
        /// </summary>
        /// <param name="inkTypeName">インク種別の名称</param>
        internal void SetInkTypeName(string inkTypeName)
        {
            // Stored as given; a null argument replaces the empty default.
            this.InkTypeName = inkTypeName;
        }

        /// <summary>
        /// 入力モードを設定する。
        /// </summary>
        /// <param name="inputMode">入力モードの種類</param>
        internal void SetInputMode(IJPInputMode inputMode)
        {
            // Replaces the Default input mode with the printer's value.
            this.InputMode = inputMode;
        }

        /// <summary>
        /// ブロック数の上限値を設定する。
        /// </summary>
        /// <param name="maxBlockCount">ブロック数</param>
        internal void SetMaxBlockCount(Byte maxBlockCount)
        {
            // Any byte value from 0 to 255 is stored without a further check.
            this.MaxBlockCount = maxBlockCount;
        }

        /// <summary>
        /// 漢字コードの許容数を設定します。
        /// </summary>
        /// <param name="maxCharCount">漢字コードの許容数</param>
        internal void SetMaxCharacterCount(UInt16 maxCharCount)
        {
            // Stored unchanged as an unsigned 16-bit count.
            this.MaxCharacterCount = maxCharCount;
        }

        /// <summary>
        /// 縦プリンタの最大プリント頭数を設定する。
        /// </summary>
        /// <param name="maxColumn">プリント頭の列数</param>
        internal void SetMaxColumn(short maxColumn)
        {
            // Replaces the default of 4 with the printer's value.
            this.MaxColumn = maxColumn;
        }

        /// <summary>
        /// RulePanelに保存される中で最大の文字数を設定する。
        /// </summary>
        /// <param name="maxRuleCount">RulePanelに保存される中で最大の文字数</param>
        internal void SetMaxRuleCount(byte maxRuleCount)
        {
            // Stored unchanged; no range is applied here.
            this.MaxRuleCount = maxRuleCount;
        }

        /// <summary>
        /// 保存メッセージ登録数を設定する。
        /// </summary>
        /// <param name="maxMsgCount">保存メッセージ登録数</param>
        internal void SetMaxSaveMessageCount(UInt16 maxMsgCount)
        {
            // Stored unchanged as an unsigned 16-bit count.
            this.MaxSaveMessageCount = maxMsgCount;
        }

        /// <summary>
        /// 製造番号を設定する。
        /// </summary>
        /// <param name="serialNumber">製造番号</param>
        internal void SetSerialNumber(UInt32 serialNumber)
        {
            // Stored unchanged as an unsigned 32-bit value.
            this.SerialNumber = serialNumber;
        }

        /// <summary>
        /// 形式名を設定する。
        /// </summary>
        /// <param name="typeName">形式名</param>
        internal void SetTypeName(string typeName)
        {
            // Stored as given; a null argument replaces the empty default.
            this.TypeName = typeName;
        }

        /// <summary>
        /// 度量衡（年月日、カレンダープリント）専用機能の使用の有無を設定する。
        /// </summary>
        /// <param name="useOfSpecialCalendar">度量衡（年月日、カレンダープリント。）専用機能の使用の有無</param>
        internal void SetUseOfSpecialCalendar(bool useOfSpecialCalendar)
        {
            // Sets only UseOfSpecialCalendar; UseOfSpecialPrint is a separate flag with its own
            // setter.
            this.UseOfSpecialCalendar = useOfSpecialCalendar;
        }

        /// <summary>
        /// 度量衡（年月日、カレンダープリント）専用機能の使用の有無を設定する。
        /// </summary>
        /// <param name="useOfSpecialPrint">度量衡（年月日、カレンダープリント）専用機能の使用の有無</param>
        internal void SetUseOfSpecialPrint(bool useOfSpecialPrint)
        {
            // Independent of UseOfSpecialCalendar; both flags are true until set.
            this.UseOfSpecialPrint = useOfSpecialPrint;
        }

        /// <summary>
        /// 2次元バーコード印刷機能の使用の有無を設定する。
        /// </summary>
        /// <param name="use2DBarcode">2次元バーコード印刷機能の使用の有無</param>
        internal void SetUseOfTwoDimensinalBarCode(bool use2DBarcode)
        {
            // Sets UseOfTwoDimensionalBarCode, which is true until this is called.
            this.UseOfTwoDimensionalBarCode = use2DBarcode;
        }
        #endregion
    }
}
