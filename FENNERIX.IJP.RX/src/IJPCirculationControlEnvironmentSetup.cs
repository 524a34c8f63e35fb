/*
 * Carries four flags describing which ink circulation control features are equipped or enabled.
 * Code in this assembly fills them through the internal Set methods, while outside callers,
 * including COM clients, can only read them. Each flag reads true until its setter is called with
 * false, so an instance that was never filled reports every feature as present. The setters store
 * the given bool without checks and may be called in any order.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// インク循環制御動作設定情報を提供するクラスです。
    /// </summary>
    [Guid("1A284537-FD56-4416-90ED-D61EE406DB1C")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPCirculationControlEnvironmentSetup : IIJPCirculationControlEnvironmentSetup
    {
        #region プロパティ

        /// <summary>
        /// Starts true, like the three flags below, before any Set call.
        /// </summary>
        public bool CoolingFanUnit { get; private set; } = true;

        public bool ExhaustCirculationSystem { get; private set; } = true;

        public bool InkConcentrationControl { get; private set; } = true;

        public bool TemperatureDifferenceIncrease { get; private set; } = true;
        
        #endregion


        #region メソッド

        /// <summary>
        /// 冷却ファンユニット機構の有無
        /// </summary>
        internal void SetCoolingFanUnit(bool equips)
        {
            this.CoolingFanUnit = equips;
        }

        /// <summary>
        /// 排気循環機構の有無
        /// </summary>
        internal void SetExhaustCirculationSystem(bool enables)
        {
            this.ExhaustCirculationSystem = enables;
        }

        /// <summary>
        /// インク濃度制御の有無
        /// </summary>
        internal void SetInkConcentrationControl(bool manages)
        {
            this.InkConcentrationControl = manages;
        }

        /// <summary>
        /// 温度差補正による状態変化検知の有無
        /// </summary>
        internal void SetTemperatureDifferenceIncrease(bool enables)
        {
            this.TemperatureDifferenceIncrease = enables;
        }

        #endregion
    }
}
