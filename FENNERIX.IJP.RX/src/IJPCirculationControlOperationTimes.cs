/*
 * Holds ink circulation operating figures. These are counters for the heating unit, pump, the MV
 * items and two filters, consumed ink and makeup amounts, a total print count, and four filter
 * feedback times. The counters are public to read but written only through the internal Set
 * methods, which store whatever they receive. The four filter times have public setters that
 * reject anything outside 0 to 59999. Ink, Makeup and PrintCount are uint and the rest ushort,
 * matching the two-register and one-register items in
 * ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime. No setter reads another value, so
 * fields can be filled in any order.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// IJP のインク循環制御稼動時間情報を提供するクラスです。
    /// </summary>
    [Guid("F4D1E3E8-BD2B-488a-B87C-AB89BF164E7F")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPCirculationControlOperationTimes : IIJPCirculationControlOperationTimes
    {
        #region 定数

        /// <summary>
        /// インク濃度制御用フィルタのフィードバック時間に入力可能な最大値を表します。
        /// </summary>
        public const ushort MaxInkFilter = 59999;
        /// <summary>
        /// インク濃度制御用フィルタのフィードバック時間に入力可能な最小値を表します。
        /// </summary>
        public const ushort MinInkFilter = 0;

        /// <summary>
        /// 補充水・インク管理用フィルタのフィードバック時間に入力可能な最大値を表します。
        /// </summary>
        public const ushort MaxMakeupFilter = 59999;
        /// <summary>
        /// 補充水・インク管理用フィルタのフィードバック時間に入力可能な最小値を表します。
        /// </summary>
        public const ushort MinMakeupFilter = 0;

        /// <summary>
        /// インク濃度制御回収用フィルタのフィードバック時間に入力可能な最大値を表します。
        /// </summary>
        public const ushort MaxRecoveryFilter = 59999;
        /// <summary>
        /// インク濃度制御回収用フィルタのフィードバック時間に入力可能な最小値を表します。
        /// </summary>
        public const ushort MinRecoveryFilter = 0;

        /// <summary>
        /// インク取水側フィルタのフィードバック時間に入力可能な最大値を表します。
        /// </summary>
        public const ushort MaxIntakeFilter = 59999;
        /// <summary>
        /// インク取水側フィルタのフィードバック時間に入力可能な最小値を表します。
        /// </summary>
        public const ushort MinIntakeFilter = 0;

        #endregion


        #region インスタンス変数

        /// <summary>
        /// Backing fields for the four validated filter times; each starts at 0, which is inside
        /// the allowed range.
        /// </summary>
        private ushort inkFilter;
        private ushort intakeFilter;
        private ushort makeupFilter;
        private ushort recoveryFilter;

        #endregion


        #region プロパティ


        /// <summary>
        /// Read-only to callers; only SetHeatingUnit changes it.
        /// </summary>
        public ushort HeatingUnit { get; private set; }

        /// <summary>
        /// Filled by SetInk; a uint because the OperationTime map gives Ink two registers (index
        /// 35, length 2).
        /// </summary>
        public uint Ink { get; private set; }

        public ushort InkFilter
        {
            get
            {
                return inkFilter;
            }
            set
            {
                // For a ushort only the upper bound can fail: 60000 through 65535 throw
                // ArgumentOutOfRangeException and keep the old value. For example, 59999 is stored
                // and 60000 is not.
                if (IJPCirculationControlOperationTimes.MinInkFilter > value ||
                    IJPCirculationControlOperationTimes.MaxInkFilter < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                inkFilter = value;
            }
        }

        public ushort IntakeFilter
        {
            get
            {
                return intakeFilter;
            }
            set
            {
                // Same 0 to 59999 rule as InkFilter, checked against the intake constants.
                if (IJPCirculationControlOperationTimes.MinIntakeFilter > value ||
                    IJPCirculationControlOperationTimes.MaxIntakeFilter < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                intakeFilter = value;
            }
        }

        public uint Makeup { get; private set; }

        public ushort MakeupFilter
        {
            get
            {
                return makeupFilter;
            }
            set
            {
                // Same 0 to 59999 rule, checked against the makeup constants.
                if (IJPCirculationControlOperationTimes.MinMakeupFilter > value ||
                    IJPCirculationControlOperationTimes.MaxMakeupFilter < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                makeupFilter = value;
            }
        }

        /// <summary>
        /// The MV counters are stored exactly as passed to their Set methods, with no range check.
        /// </summary>
        public ushort MV1 { get; private set; }

        public ushort MV11 { get; private set; }

        public ushort MV12 { get; private set; }

        public ushort MV2 { get; private set; }

        public ushort MV3 { get; private set; }

        public ushort MV4 { get; private set; }

        public ushort MV5 { get; private set; }

        public ushort MV6 { get; private set; }

        public ushort MV7 { get; private set; }

        public ushort MV8 { get; private set; }

        public ushort MV9 { get; private set; }

        /// <summary>
        /// Unlike InkFilter and the other three validated filters, MV9Filter and ViscometerFilter
        /// have no public setter and no range check.
        /// </summary>
        public ushort MV9Filter { get; private set; }

        /// <summary>
        /// Total print count, a uint held in two registers per the OperationTime map; SetPrintCount
        /// writes it without checks.
        /// </summary>
        public uint PrintCount { get; private set; }

        public ushort Pump { get; private set; }

        public ushort RecoveryFilter
        {
            get
            {
                return recoveryFilter;
            }
            set
            {
                // Same 0 to 59999 rule, checked against the recovery constants.
                if (IJPCirculationControlOperationTimes.MinRecoveryFilter > value ||
                    IJPCirculationControlOperationTimes.MaxRecoveryFilter < value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                recoveryFilter = value;
            }
        }

        public ushort ViscometerFilter { get; private set; }

        #endregion


        #region メソッド

        /// <summary>
        /// 加熱ユニットの稼動時間を設定
        /// </summary>
        internal void SetHeatingUnit(ushort operationTime)
        {
            this.HeatingUnit = operationTime;
        }

        /// <summary>
        /// 消耗インク量の設定
        /// </summary>
        internal void SetInk(uint operationTime)
        {
            // Any uint is kept as is; the same holds for SetMakeup and SetPrintCount.
            this.Ink = operationTime;
        }

        /// <summary>
        /// 消耗補充水量の設定
        /// </summary>
        internal void SetMakeup(uint operationTime)
        {
            this.Makeup = operationTime;
        }

        /// <summary>
        /// MV1 の稼動時間を設定
        /// </summary>
        internal void SetMV1(ushort operationTime)
        {
            this.MV1 = operationTime;
        }

        /// <summary>
        /// MV11 の稼動時間を設定
        /// </summary>
        internal void SetMV11(ushort operationTime)
        {
            this.MV11 = operationTime;
        }

        /// <summary>
        /// MV12 の稼動時間を設定
        /// </summary>
        internal void SetMV12(ushort operationTime)
        {
            this.MV12 = operationTime;
        }

        /// <summary>
        /// MV2 の稼動時間を設定
        /// </summary>
        internal void SetMV2(ushort operationTime)
        {
            this.MV2 = operationTime;
        }

        /// <summary>
        /// MV3 の稼動時間を設定
        /// </summary>
        internal void SetMV3(ushort operationTime)
        {
            this.MV3 = operationTime;
        }

        /// <summary>
        /// MV4 の稼動時間を設定
        /// </summary>
        internal void SetMV4(ushort operationTime)
        {
            this.MV4 = operationTime;
        }

        /// <summary>
        /// MV5 の稼動時間を設定
        /// </summary>
        internal void SetMV5(ushort operationTime)
        {
            this.MV5 = operationTime;
        }

        /// <summary>
        /// MV6 の稼動時間を設定
        /// </summary>
        internal void SetMV6(ushort operationTime)
        {
            this.MV6 = operationTime;
        }

        /// <summary>
        /// MV7 の稼動時間を設定
        /// </summary>
        internal void SetMV7(ushort operationTime)
        {
            this.MV7 = operationTime;
        }

        /// <summary>
        /// MV8 の稼動時間を設定
        /// </summary>
        internal void SetMV8(ushort operationTime)
        {
            this.MV8 = operationTime;
        }

        /// <summary>
        /// MV9 の稼動時間を設定
        /// </summary>
        internal void SetMV9(ushort operationTime)
        {
            this.MV9 = operationTime;
        }

        /// <summary>
        /// MV9 フィルタの稼動時間を設定
        /// </summary>
        internal void SetMV9Filter(ushort operationTime)
        {
            this.MV9Filter = operationTime;
        }

        /// <summary>
        /// 総印字回数を設定
        /// </summary>
        internal void SetPrintCount(uint count)
        {
            this.PrintCount = count;
        }

        /// <summary>
        /// ポンプの稼動時間を設定
        /// </summary>
        internal void SetPump(ushort operationTime)
        {
            this.Pump = operationTime;
        }

        /// <summary>
        /// 粘度計フィルタの稼動時間を設定
        /// </summary>
        internal void SetViscometerFilter(ushort operationTime)
        {
            this.ViscometerFilter = operationTime;
        }
        #endregion
    }
}
