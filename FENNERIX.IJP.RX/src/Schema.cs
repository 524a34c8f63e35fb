/*
 * Models a printer message and its items with range-checked settings, and keeps the message's
 * calendar and count condition lists sized to the blocks found in item texts. IJPMessage owns an
 * IJPMessageItemCollection whose items call back into IJPMessage.ItemChanged in two cases. The
 * first is when an item's handler is assigned: the sender is null and the item's current block
 * counts are added to the totals. The second is on every Text change: the sender is the item, and
 * its old counts are swapped for the newly parsed ones. ItemChanged refuses any change that would
 * push either total past 8, then appends default conditions or drops trailing ones until each list
 * length equals its total. DeleteColumn and SetRow subtract the counts of items they drop and trim
 * the lists the same way, while column operations need FormatSetup to be SeparateSetup and
 * single-item operations need FreeLayout.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

#endregion

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// メッセージ ファイル、及びメッセージ情報を表すクラス
    /// </summary>
    [ComVisible(true)]
    [Guid("46DA94EA-1264-4327-9AAC-90391E08457D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPMessage : IIJPMessage
    {
        #region メンバ

        #region 定数

        /// <summary>
        /// メッセージ番号の範囲、下限値
        /// </summary>
        public const UInt16 MinMessageNumber = 1;

        /// <summary>
        /// メッセージ番号の範囲、上限値
        /// </summary>
        public const UInt16 MaxMessageNumber = 2000;

        /// <summary>
        /// メッセージニックネームの最大文字列長
        /// </summary>
        public const UInt16 MaxNicknameLength = 12;

        /// <summary>
        /// 文字の高さの設定範囲、上限値
        /// </summary>
        public const Byte MaxCharacterHeight = 99;

        /// <summary>
        /// 文字の高さの設定範囲、下限値
        /// </summary>
        public const Byte MinCharacterHeight = 0;

        /// <summary>
        /// インクドロップ使用数の設定範囲、上限値
        /// </summary>
        /// <remarks>
        /// 最大16列
        /// </remarks>
        public const Byte MaxInkDropUse = 16;

        /// <summary>
        /// インクドロップ使用数の設定範囲、下限値
        /// </summary>
        /// <remarks>
        /// 最小1列
        /// </remarks>
        public const Byte MinInkDropUse = 1;

        /// <summary>
        /// 文字幅の設定範囲、上限値
        /// </summary>
        public const UInt16 MaxCharacterWidth = 3999;

        /// <summary>
        /// 文字幅の設定範囲、下限値
        /// </summary>
        public const UInt16 MinCharacterWidth = 0;

        /// <summary>
        /// プリント開始遅延距離、順方向の設定範囲上限値
        /// </summary>
        public const UInt16 MaxPrintStartDelayForward = 9999;

        /// <summary>
        /// プリント開始遅延距離、順方向の設定範囲下限値
        /// </summary>
        public const UInt16 MinPrintStartDelayForward = 0;

        /// <summary>
        /// プリント開始遅延距離、逆方向の設定範囲上限値
        /// </summary>
        public const UInt16 MaxPrintStartDelayReverse = 9999;

        /// <summary>
        /// プリント開始遅延距離、逆方向の設定範囲下限値
        /// </summary>
        public const UInt16 MinPrintStartDelayReverse = 0;

        /// <summary>
        /// パルスレート源生因子の設定範囲、上限値
        /// </summary>
        public const UInt16 MaxPulseRateDivisionFactor = 999;

        /// <summary>
        /// パルスレート源生因子の設定範囲、下限値
        /// </summary>
        public const UInt16 MinPulseRateDivisionFactor = 1;

        /// <summary>
        /// ライン速度の設定範囲、上限値
        /// </summary>
        public const UInt16 MaxLineSpeed = 9999;

        /// <summary>
        /// ライン速度の設定範囲、下限値
        /// </summary>
        public const UInt16 MinLineSpeed = 0;

        /// <summary>
        /// プリントヘッドと印字対象物の距離の設定範囲、上限値
        /// </summary>
        public const Byte MaxDistancePrintHeadAndWork = 99;

        /// <summary>
        /// プリントヘッドと印字対象物の距離の設定範囲、下限値
        /// </summary>
        public const Byte MinDistancePrintHeadAndWork = 0;

        /// <summary>
        /// プリント対象物長の設定範囲、上限値
        /// </summary>
        public const UInt16 MaxPrintTargetLength = 9999;

        /// <summary>
        /// プリント対象物長の設定範囲、下限値
        /// </summary>
        public const UInt16 MinPrintTargetLength = 0;

        /// <summary>
        /// プリント長の設定範囲、上限値
        /// </summary>
        public const UInt16 MaxPrintLength = 9999;

        /// <summary>
        /// プリント長の設定範囲、下限値
        /// </summary>
        public const UInt16 MinPrintLength = 0;

        /// <summary>
        /// リピート回数の範囲
        /// </summary>
        public const UInt16 MaxRepeatCount = 9999;

        /// <summary>
        /// リピート回数の範囲
        /// </summary>
        public const UInt16 MinRepeatCount = 0;

        /// <summary>
        /// リピート間隔の範囲
        /// </summary>
        public const UInt32 MaxRepeatIntervals = 99999;

        /// <summary>
        /// リピート間隔の範囲
        /// </summary>
        public const UInt32 MinRepeatIntervals = 0;

        /// <summary>
        /// ターゲットセンサ待ち、上限値
        /// </summary>
        public const UInt16 MaxTargetSensorTimer = 999;

        /// <summary>
        /// ターゲットセンサ待ち、下限値
        /// </summary>
        public const UInt16 MinTargetSensorTimer = 0;

        /// <summary>
        /// ターゲットセンサー待ち時間の範囲の最大値
        /// </summary>
        public const UInt16 MaxTimeSetup = 9999;

        /// <summary>
        /// ターゲットセンサー待ち時間の範囲の最小値
        /// </summary>
        public const UInt16 MinTimeSetup = 0;

        #endregion

        /// <summary>
        /// Backing fields for the range-checked properties below. Apart from their type defaults,
        /// these are assigned only in their property setters, and only after the range or enum
        /// check has passed, so a rejected value never reaches them.
        /// </summary>
        private Byte characterHeight;
        private UInt16 characterWidth;
        private Byte distancePrintHeadAndWork;
        private IJPInkDropChargeRule inkDropChargeRule;
        private Byte inkDropUse;
        private UInt16 lineSpeed;
        private UInt16 printLength;
        private UInt16 printStartDelayForward;
        private UInt16 printStartDelayReverse;
        private UInt16 printTargetLength;
        private IJPProductSpeedMatching productSpeedMatching;
        private UInt16 repeatCount;
        private UInt32 repeatIntervals;
        private IJPSpeedCompensation speedCompensation;
        private Int16 speedCompensationControl;
        private IJPSensorFilter targetSensorFilter;
        private UInt16 targetSensorTimer;
        /// <summary>
        /// Running totals of calendar and count blocks across all items of the message. ItemChanged
        /// adds to them and swaps an item's old counts for new ones, and DeleteColumn and SetRow
        /// subtract the counts of dropped items. The lengths of CalendarConditions and
        /// CountConditions are brought back to these totals after each change.
        /// </summary>
        private Byte totalCalendarBlockCount;
        private Byte totalCountBlockCount;

        /// <summary>
        /// スピードコンペ制御回数の上限値
        /// </summary>
        public Int16 MaxSpeedCompensationControl = 50;

        /// <summary>
        /// スピードコンペ制御回数の下限値
        /// </summary>
        public Int16 MinSpeedCompensationControl = -50;

        /// <summary>
        /// Non-zero defaults: the nickname starts empty rather than null, the pulse rate division
        /// factor starts at 1 (the lowest value its setter accepts) and the value exposed as
        /// TargetSensorFilterValue starts at 50.
        /// </summary>
        private String nickname = String.Empty;
        private UInt16 pulseRateDivisionFactor = 1;
        private UInt16 timeSetup = 50;

        //----------------------------------------

        #region プロパティ

        /// <summary>
        /// カレンダー条件コレクションを取得
        /// </summary>
        public IJPCalendarConditionCollection CalendarConditions { get; } = new IJPCalendarConditionCollection();

        /// <summary>
        /// カウント条件コレクションを取得
        /// </summary>
        public IJPCountConditionCollection CountConditions { get; } = new IJPCountConditionCollection();


        /// <summary>
        /// フォーマット設定を取得
        /// </summary>
        public IJPFormatSetup FormatSetup { get; private set; } = IJPFormatSetup.SeparateSetup;

        
        /// <summary>
        /// シフトコード コレクションを取得
        /// </summary>
        public IJPShiftCodeCollection ShiftCodes { get; } = new IJPShiftCodeCollection();
        
        
        /// <summary>
        /// 各種印字設定を取得または、設定
        /// </summary>
        public IJPVariousPrintSetup VariousPrintSetup { get; set; } = new IJPVariousPrintSetup();

        //----------------------------------------

        #endregion

        #endregion

        //----------------------------------------

        #region 操作

        public IJPMessage()
        {
            // Items gets this message's ItemChanged method as its callback. IJPMessageItem objects
            // built with that handler report their calendar and count block counts back here,
            // which is how the totals and condition lists stay in step with the item texts.
            this.Items = new IJPMessageItemCollection(new ItemChangedEventHandler(this.ItemChanged));
        }


        /// <summary>
        /// 文字の高さを取得または、設定
        /// </summary>
        public Byte CharacterHeight
        {
            get
            {
                return this.characterHeight;
            }
            // Accepts 0 through 99. For example, 100 throws ArgumentOutOfRangeException before the
            // assignment, so the previous height stays in place.
            set
            {
                if (IJPMessage.MaxCharacterHeight < value ||
                    IJPMessage.MinCharacterHeight > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.characterHeight = value;
            }
        }


        /// <summary>
        /// 文字の方向を取得または、設定
        /// </summary>
        public IJPCharacterOrientation CharacterOrientation { get; set; }


        /// <summary>
        /// 文字幅を取得または、設定
        /// </summary>
        public UInt16 CharacterWidth
        {
            get
            {
                return this.characterWidth;
            }
            // Accepts 0 through 3999. A width of 4000 throws ArgumentOutOfRangeException and
            // leaves the stored width unchanged.
            set
            {
                if (IJPMessage.MaxCharacterWidth < value ||
                    IJPMessage.MinCharacterWidth > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.characterWidth = value;
            }
        }


        /// <summary>
        /// プリントヘッドと印字対象物の距離を取得または、設定
        /// </summary>
        public Byte DistancePrintHeadAndWork
        {
            get
            {
                return this.distancePrintHeadAndWork;
            }
            // Accepts 0 through 99, the same bounds as CharacterHeight but from their own
            // constants.
            set
            {
                if (IJPMessage.MaxDistancePrintHeadAndWork < value ||
                    IJPMessage.MinDistancePrintHeadAndWork > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.distancePrintHeadAndWork = value;
            }
        }


        /// <summary>
        /// ハイスピードプリントを取得または、設定
        /// </summary>
        public IJPHiSpeedPrintType HiSpeedPrint { get; set; }


        /// <summary>
        /// インクドロップチャージルールを取得または、設定
        /// </summary>
        public IJPInkDropChargeRule InkDropChargeRule
        {
            get
            {
                return this.inkDropChargeRule;
            }
            // Enum.GetValues returns the members sorted by value, so values[0] is the smallest and
            // the last element the largest. The cast to Byte[] only works because the enum's
            // underlying type is Byte. Only the range between those two is tested, so a number
            // between two defined members passes, while anything below the first or above the last
            // throws ArgumentException.
            set
            {
                Byte[] values = (Byte[])Enum.GetValues(typeof(IJPInkDropChargeRule));
                Byte last = values[values.GetUpperBound(0)];

                if (values[0] > (Byte)value ||
                    last < (Byte)value)
                {
                    throw new ArgumentException();
                }

                this.inkDropChargeRule = value;
            }
        }


        /// <summary>
        /// インクドロップ使用数を取得または、設定
        /// </summary>
        public Byte InkDropUse
        {
            get
            {
                return this.inkDropUse;
            }
            // Accepts 1 through 16, so 0 throws. The field itself starts at 0, which is therefore
            // the value read back until the setter is first called.
            set
            {
                if (IJPMessage.MaxInkDropUse < value ||
                   IJPMessage.MinInkDropUse > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.inkDropUse = value;
            }
        }


        /// <summary>
        /// メッセージ アイテムのコレクションを取得
        /// </summary>
        public IJPMessageItemCollection Items { get; }


        /// <summary>
        /// メッセージヘッダ情報を取得または、設定
        /// </summary>
        public IJPMessageInfo MessageInfo { get; set; }


        /// <summary>
        /// ライン速度を取得または、設定
        /// </summary>
        public UInt16 LineSpeed
        {
            get
            {
                return this.lineSpeed;
            }
            // Accepts 0 through 9999; 10000 throws ArgumentOutOfRangeException.
            set
            {
                if (IJPMessage.MaxLineSpeed < value ||
                    IJPMessage.MinLineSpeed > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.lineSpeed = value;
            }
        }


        /// <summary>
        /// 印字可能行数を取得
        /// </summary>
        public Byte MaxRow
        {
            // Not stored on the message: every read goes to the item collection's MaxRow.
            get
            {
                return this.Items.MaxRow;
            }
        }


        /// <summary>
        /// メッセージのニックネームを取得または、設定
        /// </summary>
        public String Nickname
        {
            get
            {
                return this.nickname;
            }
            // A null value throws ArgumentNullException and a value longer than 12 characters
            // throws ArgumentException. So a 12-character nickname is kept and a 13-character one
            // rejected. Length counts UTF-16 code units, not bytes.
            set
            {
                if (null == value)
                {
                    throw new ArgumentNullException();
                }

                if (IJPMessage.MaxNicknameLength < value.Length)
                {
                    throw new ArgumentException();
                }

                this.nickname = value;
            }
        }


        /// <summary>
        /// プリント幅を取得または、設定
        /// </summary>
        public UInt16 PrintWidth
        {
            get
            {
                return this.printLength;
            }
            // Stored in printLength and checked against the MaxPrintLength and MinPrintLength
            // bounds, so the accepted range is 0 through 9999.
            set
            {
                if (IJPMessage.MaxPrintLength < value ||
                    IJPMessage.MinPrintLength > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.printLength = value;
            }
        }


        /// <summary>
        /// プリント開始遅延距離を取得または、設定
        /// </summary>
        public UInt16 PrintStartDelayForward
        {
            get
            {
                return this.printStartDelayForward;
            }
            // Accepts 0 through 9999 for the forward delay.
            set
            {
                if (IJPMessage.MaxPrintStartDelayForward < value ||
                    IJPMessage.MinPrintStartDelayForward > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.printStartDelayForward = value;
            }
        }


        /// <summary>
        /// プリント開始遅延距離を取得または、設定
        /// </summary>
        public UInt16 ReverseDirection
        {
            // Reads and writes printStartDelayReverse, checked against the reverse-delay bounds of
            // 0 through 9999.
            get
            {
                return this.printStartDelayReverse;
            }
            set
            {
                if (IJPMessage.MaxPrintStartDelayReverse < value ||
                    IJPMessage.MinPrintStartDelayReverse > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.printStartDelayReverse = value;
            }
        }

        /// <summary>
        /// プリントターゲット幅を取得または、設定
        /// </summary>
        public UInt16 PrintTargetWidth
        {
            get
            {
                return this.printTargetLength;
            }
            // Stored in printTargetLength and checked against the print target length bounds of 0
            // through 9999.
            set
            {
                if (IJPMessage.MaxPrintTargetLength < value ||
                   IJPMessage.MinPrintTargetLength > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.printTargetLength = value;
            }
        }


        /// <summary>
        /// プロダクトスピードマッチング設定を取得または、設定
        /// </summary>
        public IJPProductSpeedMatching ProductSpeedMatching
        {
            get
            {
                return this.productSpeedMatching;
            }
            // Same sorted-enum range test as InkDropChargeRule. The local named first actually
            // holds the largest defined value, since it is read from the upper bound of the array.
            set
            {
                Byte[] values = (Byte[])Enum.GetValues(typeof(IJPProductSpeedMatching));
                Byte first = values[values.GetUpperBound(0)];

                if (values[0] > (Byte)value ||
                    first < (Byte)value)
                {
                    throw new ArgumentException();
                }

                this.productSpeedMatching = value;
            }
        }


        /// <summary>
        /// パルスレート源生因子を取得または、設定
        /// </summary>
        public UInt16 PulseRateDivisionFactor
        {
            get
            {
                return this.pulseRateDivisionFactor;
            }
            // Accepts 1 through 999. Zero throws, which matches the field's starting value of 1.
            set
            {
                if (IJPMessage.MaxPulseRateDivisionFactor < value ||
                    IJPMessage.MinPulseRateDivisionFactor > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.pulseRateDivisionFactor = value;
            }
        }

        /// <summary>
        /// リピート回数を取得または、設定
        /// </summary>
        public UInt16 RepeatCount
        {
            get
            {
                return this.repeatCount;
            }
            // Accepts 0 through 9999 repetitions.
            set
            {
                if (IJPMessage.MaxRepeatCount < value ||
                    IJPMessage.MinRepeatCount > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.repeatCount = value;
            }
        }


        /// <summary>
        /// リピート間隔回数を取得または、設定
        /// </summary>
        public UInt32 RepeatIntervals
        {
            get
            {
                return this.repeatIntervals;
            }
            // UInt32 with an accepted range of 0 through 99999. For example, 100000 throws
            // ArgumentOutOfRangeException.
            set
            {
                if (IJPMessage.MaxRepeatIntervals < value ||
                    IJPMessage.MinRepeatIntervals > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.repeatIntervals = value;
            }
        }


        /// <summary>
        /// スピードコンペを取得または、設定
        /// </summary>
        public IJPSpeedCompensation SpeedCompensation
        {
            get
            {
                return this.speedCompensation;
            }
            // Same sorted-enum range test, where first again holds the largest defined value of
            // IJPSpeedCompensation.
            set
            {
                Byte[] values = (Byte[])Enum.GetValues(typeof(IJPSpeedCompensation));
                Byte first = values[values.GetUpperBound(0)];

                if (values[0] > (Byte)value ||
                    first < (Byte)value)
                {
                    throw new ArgumentException();
                }

                this.speedCompensation = value;
            }
        }


        /// <summary>
        /// スピードコンペ制御回数を取得または、設定
        /// </summary>
        public Int16 SpeedCompensationControl
        {
            get
            {
                return this.speedCompensationControl;
            }
            // The bounds come from the public instance fields MinSpeedCompensationControl and
            // MaxSpeedCompensationControl (-50 and 50 by default) rather than constants. So a
            // caller can widen or narrow them per message. Changing them afterwards does not
            // re-check a value already stored.
            set
            {
                if (value < this.MinSpeedCompensationControl ||
                    value > this.MaxSpeedCompensationControl)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.speedCompensationControl = value;
            }
        }


        /// <summary>
        /// ターゲットセンサー待ち時間のフィルタリングを取得または、設定
        /// </summary>
        public IJPSensorFilter TargetSensorFilter
        {
            get
            {
                return this.targetSensorFilter;
            }
            // Same sorted-enum range test as the other enum setters, applied to IJPSensorFilter.
            set
            {
                Byte[] values = (Byte[])Enum.GetValues(typeof(IJPSensorFilter));
                Byte first = values[values.GetUpperBound(0)];

                if (values[0] > (Byte)value ||
                    first < (Byte)value)
                {
                    throw new ArgumentException();
                }

                this.targetSensorFilter = value;
            }
        }


        /// <summary>
        /// ターゲットセンサー待ち時間を取得 または 設定
        /// </summary>
        public UInt16 TargetSensorTimer
        {
            get
            {
                return this.targetSensorTimer;
            }
            // Accepts 0 through 999.
            set
            {
                if (IJPMessage.MaxTargetSensorTimer < value ||
                    IJPMessage.MinTargetSensorTimer > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.targetSensorTimer = value;
            }
        }


        /// <summary>
        /// タイムカウント条件を取得または、設定
        /// </summary>
        public IJPTimeCountCondition TimeCount { get; set; }


        /// <summary>
        /// ターゲットセンサー待ち時間を取得または、設定
        /// </summary>
        public UInt16 TargetSensorFilterValue
        {
            get
            {
                return this.timeSetup;
            }
            // Backed by timeSetup and checked against MaxTimeSetup and MinTimeSetup, so 0 through
            // 9999 are accepted. It starts at 50 until set.
            set
            {
                if (IJPMessage.MaxTimeSetup < value ||
                    IJPMessage.MinTimeSetup > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.timeSetup = value;
            }
        }


        /// <summary>
        /// 新しい列を追加
        /// </summary>
        /// <returns>追加したアイテムの位置を返す</returns>
        public int AddColumn()
        {
            // Column operations are allowed only in SeparateSetup. The returned position comes
            // straight from the collection's AddColumn.
            if (IJPFormatSetup.SeparateSetup != this.FormatSetup)
            {
                throw new InvalidOperationException("FormatSetup is not SeparateSetup.");
            }

            return this.Items.AddColumn();
        }

        /// <summary>
        /// Single items can be appended only in FreeLayout. Unlike AddColumn, nothing is returned.
        /// </summary>
        public void AddItem()
        {
            if (IJPFormatSetup.FreeLayout != this.FormatSetup)
            {
                throw new InvalidOperationException("FormatSetup is not FreeLayout.");
            }

            this.Items.Add();
        }


        /// <summary>
        /// 指定された位置の列を削除
        /// </summary>
        /// <param name="nPos">列番号</param>
        public int DeleteColumn(int nPos)
        {
            if (IJPFormatSetup.SeparateSetup != this.FormatSetup)
            {
                throw new InvalidOperationException("FormatSetup is not SeparateSetup.");
            }

            // The column's items are collected before the deletion because they are no longer
            // reachable afterwards. Their block counts are the amount to subtract from the message
            // totals.
            IIJPMessageItem[] deleteColumnItems = this.Items.GetColumnItems(nPos);
            Byte deleteCalendarBlockCount = 0;
            Byte deleteCountBlockCount = 0;

            foreach (IIJPMessageItem deleteColumnItem in deleteColumnItems)
            {
                deleteCalendarBlockCount += deleteColumnItem.CalendarBlockCount;
                deleteCountBlockCount += deleteColumnItem.CountBlockCount;
            }

            Int32 nRet = this.Items.DeleteColumn(nPos);

            // For example, if the deleted column held items with calendar counts 1 and 2 and the
            // total was 5, the total becomes 2.
            this.totalCalendarBlockCount -= deleteCalendarBlockCount;
            this.totalCountBlockCount -= deleteCountBlockCount;

            Int32 nCurrCount = 0;
            Int32 nDelCount = 0;

            // CalendarCondition
            nCurrCount = this.totalCalendarBlockCount - this.CalendarConditions.Count;

            // nCurrCount is negative when more conditions exist than blocks remain, and the loop
            // then runs once per surplus entry, always removing the last one. With a total of 2
            // and 5 calendar conditions, nCurrCount is -3 and three trailing entries go. A zero or
            // positive difference runs no iteration, and nothing is added here.
            for (nDelCount = 0; nDelCount > nCurrCount; nDelCount--)
            {
                this.CalendarConditions.RemoveAt(this.CalendarConditions.Count - 1);
            }

            // CountCondition
            nCurrCount = this.totalCountBlockCount - this.CountConditions.Count;

            for (nDelCount = 0; nDelCount > nCurrCount; nDelCount--)
            {
                this.CountConditions.RemoveAt(this.CountConditions.Count - 1);
            }

            return nRet;
        }

        /// <summary>
        /// 指定された位置に、新しい列を挿入
        /// </summary>
        /// <param name="nPos">列番号</param>
        /// <returns>挿入したアイテムの位置を返す</returns>
        public int InsertColumn(int nPos)
        {
            // Allowed only in SeparateSetup. Inserting an empty column adds no blocks, so the
            // totals are left alone.
            if (IJPFormatSetup.SeparateSetup != this.FormatSetup)
            {
                throw new InvalidOperationException("FormatSetup is not SeparateSetup.");
            }

            return this.Items.InsertColumn(nPos);
        }


        /// <summary>
        /// Allowed only in FreeLayout, and a null item throws ArgumentNullException before the
        /// collection is touched.
        /// </summary>
        public void RemoveItem(IIJPMessageItem item)
        {
            if (IJPFormatSetup.FreeLayout != this.FormatSetup)
            {
                throw new InvalidOperationException("FormatSetup is not FreeLayout.");
            }

            if (null == item)
            {
                throw new ArgumentNullException();
            }

            this.Items.Remove(item);
        }


        public void RemoveItemAt(int index)
        {
            if (IJPFormatSetup.FreeLayout != this.FormatSetup)
            {
                throw new InvalidOperationException("FormatSetup property is not IJPFormatSetup.FreeLayout.");
            }

            // The index is accepted from 0 up to and including Items.Count, and the removal itself
            // is left to the collection.
            if (0 > index ||
                this.Items.Count < index)
            {
                throw new ArgumentOutOfRangeException();
            }

            this.Items.RemoveAt(index);
        }


        /// <summary>
        /// フォーマット設定を設定
        /// </summary>
        /// <param name="setup">フォーマット設定を指定</param>
        public void SetFormatSetup(IJPFormatSetup setup)
        {
            // The same sorted-enum range test as the property setters. Then FormatSetup is
            // assigned first so the FreeLayout check below sees the new value. Switching back to
            // SeparateSetup makes no change to the items.
            Byte[] values = (Byte[])Enum.GetValues(typeof(IJPFormatSetup));
            Byte first = values[values.GetUpperBound(0)];

            if (values[0] > (Byte)setup ||
                first < (Byte)setup)
            {
                throw new ArgumentException();
            }

            this.FormatSetup = setup;

            // フリーレイアウトの場合、コレクション全体が描画行1に移される
            if (IJPFormatSetup.FreeLayout == this.FormatSetup)
            {
                this.Items.SetOverallPrintLine1();
            }
        }

        /// <summary>
        /// プリント ヘッドの選択行数を設定
        /// </summary>
        public int SetRow(int colPos, Byte rowCount)
        {
            if (IJPFormatSetup.SeparateSetup != this.FormatSetup)
            {
                throw new InvalidOperationException("FormatSetup is not SeparateSetup.");
            }

            // Like DeleteColumn, the items that will disappear are read before the collection
            // changes, since they cannot be reached afterwards.
            IIJPMessageItem[] items = this.Items.GetColumnItems(colPos);

            Byte needCalendarCount = 0;
            Byte needCountCount = 0;
            Boolean bItemDeleted = false;
            // Only rows from rowCount onward are dropped. For example, a column of 4 items shrunk
            // to 2 rows sums the block counts of items[2] and items[3]. Growing or keeping the row
            // count removes nothing.
            if (items.Length > rowCount)
            {
                bItemDeleted = true;

                for (int i = rowCount; i < items.Length; i++)
                {
                    needCalendarCount += items[i].CalendarBlockCount;
                    needCountCount += items[i].CountBlockCount;
                }
            }

            // The collection changes its rows only after the counts of the dropped items have been
            // taken.
            int nRet = this.Items.SetRow(colPos, rowCount);

            // Totals and condition lists are touched only when items were dropped, using the same
            // trailing-trim loop as DeleteColumn.
            if (bItemDeleted)
            {
                this.totalCalendarBlockCount -= needCalendarCount;
                this.totalCountBlockCount -= needCountCount;

                Int32 nCurrCount;
                Int32 nDelCount;

                // CalendarCondition
                nCurrCount = this.totalCalendarBlockCount - this.CalendarConditions.Count;

                for (nDelCount = 0; nDelCount > nCurrCount; nDelCount--)
                {
                    this.CalendarConditions.RemoveAt(this.CalendarConditions.Count - 1);
                }


                // CountCondition
                nCurrCount = this.totalCountBlockCount - this.CountConditions.Count;

                for (nDelCount = 0; nDelCount > nCurrCount; nDelCount--)
                {
                    this.CountConditions.RemoveAt(this.CountConditions.Count - 1);
                }
            }

            return nRet;
        }

        /// <summary>
        /// Callback from items, raised before an item stores its new counts. A null sender means an
        /// item has just received its handler, and its counts are added to the totals. An
        /// IJPMessageItem sender means its text changed, and its old counts are replaced by the
        /// counts in e. Either way the limit of 8 is tested before any total changes, so a rejected
        /// change leaves the totals and the condition lists untouched. The exception also
        /// propagates to the item's Text setter, so the item keeps its old text.
        /// </summary>
        internal void ItemChanged(Object sender, ItemChangeEventArgs e)
        {
            Int32 nCurrCount;
            Int32 nDelCount;

            if (null == sender)
            {

                // Example: with 6 calendar blocks in use, an item bringing 3 would make 9, so this
                // throws and nothing is added.
                if (8 < this.totalCalendarBlockCount + e.CalendarBlockCount)
                {
                    throw new InvalidOperationException(String.Format("The calendar block is usable to {0}.", 8));
                }

                if (8 < this.totalCountBlockCount + e.CountBlockCount)
                {
                    throw new InvalidOperationException(String.Format("The count block is usable to {0}.", 8));
                }

                this.totalCalendarBlockCount += (Byte)e.CalendarBlockCount;
                this.totalCountBlockCount += (Byte)e.CountBlockCount;
            }
            else if (sender is IJPMessageItem)
            {
                IJPMessageItem item = (IJPMessageItem)sender;

                // This works because the Text setter calls here before updating its fields, so
                // item.CalendarBlockCount is still the old count. For example, a total of 6 with
                // the item holding 1 and the new text holding 4 gives 6 - 1 + 4 = 9, which throws.
                if (8 < (this.totalCalendarBlockCount - item.CalendarBlockCount + e.CalendarBlockCount))
                {
                    throw new InvalidOperationException(String.Format("The calendar block is usable to {0}.", 8));
                }

                if (8 < (this.totalCountBlockCount - item.CountBlockCount + e.CountBlockCount))
                {
                    throw new InvalidOperationException(String.Format("The count block is usable to {0}.", 8));
                }

                // Passing the checks keeps the result between 0 and 8, so the Byte casts cannot
                // drop any bits.
                this.totalCalendarBlockCount = (Byte)(this.totalCalendarBlockCount - item.CalendarBlockCount + e.CalendarBlockCount);
                this.totalCountBlockCount = (Byte)(this.totalCountBlockCount - item.CountBlockCount + e.CountBlockCount);
            }

            // CalendarCondition
            nCurrCount = this.totalCalendarBlockCount - this.CalendarConditions.Count;

            // A negative or zero difference trims surplus trailing entries, as in DeleteColumn. A
            // positive one appends that many new entries, so the list length ends equal to the
            // total either way.
            if (0 >= nCurrCount)
            {
                for (nDelCount = 0; nDelCount > nCurrCount; nDelCount--)
                {
                    this.CalendarConditions.RemoveAt(this.CalendarConditions.Count - 1);
                }
            }
            else
            {
                // Need more calendar condition info.
                IJPCalendarCondition Adv = null;

                // Each missing calendar condition is appended at the end with year, month and day
                // offsets of 2 and substitution rule 1.
                for (Int32 i = 0; i < nCurrCount; i++)
                {
                    Adv = new IJPCalendarCondition();

                    Adv.YearOffset = 2;
                    Adv.MonthOffset = 2;
                    Adv.DayOffset = 2;
                    Adv.SubstitutionRuleNumber = 1;

                    this.CalendarConditions.Add(Adv);
                }
            }


            // CountCondition
            nCurrCount = this.totalCountBlockCount - this.CountConditions.Count;

            if (0 >= nCurrCount)
            {
                for (nDelCount = 0; nDelCount > nCurrCount; nDelCount--)
                {
                    this.CountConditions.RemoveAt(this.CountConditions.Count - 1);
                }
            }
            else
            {
                // Need more count condition info.
                IJPCountCondition Cdv = null;

                // Missing count conditions are appended at the end with the defaults of
                // IJPCountCondition's constructor.
                for (Int32 i = 0; i < nCurrCount; i++)
                {
                    Cdv = new IJPCountCondition();
                    this.CountConditions.Add(Cdv);
                }
            }

            // Resume count block value if previous value is over new length
            if (sender is IJPMessageItem)
            {
                IJPMessageItem item = (IJPMessageItem)sender;

                // Count conditions are matched to items by order. nPos accumulates the count
                // blocks of the items before the sender, so when the sender is reached, nPos + j
                // is the index of its j-th count condition.
                int nPos = 0;
                int nNewLength = 0;

                foreach (IJPMessageItem eachItem in this.Items)
                {
                    if (item == eachItem)
                    {
                        // One entry per count block parsed from the new text, holding that block's
                        // digit width. The decision to cut or pad is made on Value's length alone
                        // and then applied to all three strings.
                        for (int j = 0; j < e.CountBlockLengths.Length; j++)
                        {
                            nNewLength = e.CountBlockLengths[j];

                            // The stored value is cut to the new digit count keeping the low
                            // digits, so "01234" with a new length of 3 becomes "234".
                            if (this.CountConditions[nPos + j].Value.Length > nNewLength)
                            {
                                this.CountConditions[nPos + j].Value = this.CountConditions[nPos + j].Value.Substring(this.CountConditions[nPos + j].Value.Length - nNewLength);
                                this.CountConditions[nPos + j].LowerRange = this.CountConditions[nPos + j].LowerRange.Substring(this.CountConditions[nPos + j].LowerRange.Length - nNewLength);
                                this.CountConditions[nPos + j].UpperRange = this.CountConditions[nPos + j].UpperRange.Substring(this.CountConditions[nPos + j].UpperRange.Length - nNewLength);
                            }
                            else if (this.CountConditions[nPos + j].Value.Length < nNewLength)
                            {
                                // Shorter values are padded on the left. For example, Value "12"
                                // at a new width of 4 becomes "0012", LowerRange is padded with
                                // '0' and UpperRange "99" becomes "9999".
                                this.CountConditions[nPos + j].Value = this.CountConditions[nPos + j].Value.PadLeft(nNewLength, '0');
                                this.CountConditions[nPos + j].LowerRange = this.CountConditions[nPos + j].LowerRange.PadLeft(nNewLength, '0');
                                this.CountConditions[nPos + j].UpperRange = this.CountConditions[nPos + j].UpperRange.PadLeft(nNewLength, '9');
                            }
                        }
                    }

                    // The loop goes on after the sender is found, but later items only move nPos
                    // forward.
                    nPos += eachItem.CountBlockCount;
                }
            }
        }

        /// <summary>
        /// Checks the message against a unit's capabilities and returns false on the first failed
        /// check, writing a Trace line that names it. Checks run in order: DIN printing, condition
        /// counts against MaxBlockCount, substitution rule numbers, and then per item
        /// two-dimensional barcodes and chimney dot matrices. Reaching the end means every check
        /// passed and true is returned.
        /// </summary>
        internal Boolean ValidatesWithUnitInformation(IIJPUnitInformation unitInformation)
        {
            Boolean res = true;

            //
            // VALIDATION 1
            //
            if (false == unitInformation.UseOfSpecialPrint &&
                true == this.VariousPrintSetup.DINPrint)
            {
                Trace.WriteLine("Validation error : Use DIN");
                return false;
            }

            //
            // VALIDATION 2
            //
            if (unitInformation.MaxBlockCount < this.CalendarConditions.Count ||
                unitInformation.MaxBlockCount < this.CountConditions.Count)
            {
                Trace.WriteLine("Validation error : Calendar / Count conditions");
                return false;
            }


            // The later checks run only when the unit supports the special calendar, or when the
            // message uses neither shift codes nor a time count. A message with at least one shift
            // code or a non-null TimeCount on a unit without that support fails straight away.
            if (unitInformation.UseOfSpecialCalendar ||
                (0 >= this.ShiftCodes.Count && null == this.TimeCount))
            {
                //
                // VALIDATION 3
                //
                foreach (IIJPCalendarCondition info in this.CalendarConditions)
                {
                    // A calendar condition whose SubstitutionRuleNumber is above the unit's
                    // MaxRuleCount fails. A number equal to MaxRuleCount passes.
                    if (unitInformation.MaxRuleCount < info.SubstitutionRuleNumber)
                    {
                        Trace.WriteLine("Validation error : Rule count");
                        return false;
                    }
                }

                // The barcode test below uses >= and <= on IJPBarcode values. So it relies on the
                // DataMatrix members from DM8x32 to DM24x24, and the QR members from QR21x21 to
                // QR33x33, staying contiguous in the enum's declared order.
                if (res)
                {
                    //
                    // VALIDATION 4, 5
                    //
                    foreach (IIJPMessageItem item in this.Items)
                    {
                        // This rejects any item with a two-dimensional barcode (DataMatrix, QR)
                        // when the unit's UseOfTwoDimensionalBarCode flag is not set.
                        if (false == unitInformation.UseOfTwoDimensionalBarCode &&
                            ((item.Barcode >= IJPBarcode.DM8x32 && item.Barcode <= IJPBarcode.DM24x24) ||
                            (item.Barcode >= IJPBarcode.QR21x21 && item.Barcode <= IJPBarcode.QR33x33) ||
                            item.Barcode == IJPBarcode.MicroQR15x15))
                        {
                            Trace.WriteLine("Validation error : Use 2D barcode");
                            return false;
                        }

                        // The three chimney dot matrices need UseOfSpecialPrint, the same unit
                        // flag that DIN printing needs in the first check.
                        if (false == unitInformation.UseOfSpecialPrint &&
                            (item.DotMatrix == IJPDotMatrix.Size5x3_Chimney ||
                            item.DotMatrix == IJPDotMatrix.Size5x5_Chimney ||
                            item.DotMatrix == IJPDotMatrix.Size7x5_Chimney))
                        {
                            Trace.WriteLine("Validation error : Use chimney");
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Reached when the message uses shift codes or a time count and the unit has no
                // special calendar support.
                Trace.WriteLine("Validation error : Use special calendar");
                return false;
            }

            return res;
        }

        /// <summary>
        /// アイテムコレクションが変更された時に使用するデリゲートを定義
        /// </summary>
        internal delegate void ItemChangedEventHandler(object sender, ItemChangeEventArgs e);

        /// <summary>
        /// <br>IJPMessageItemCollection クラスが変更した場合に使用するイベント対応データを、</br>
        /// 定義します。
        /// </summary>
        internal class ItemChangeEventArgs : EventArgs
        {
            /// <summary>
            /// The lengths are copied into a new array, so later changes to the caller's array do
            /// not alter the event data. A null argument leaves CountBlockLengths null. That
            /// happens on the handler-assignment path, where ItemChanged does not read the lengths.
            /// </summary>
            public ItemChangeEventArgs(Int32 calendarBlockCount, Int32 countBlockCount, Int32[] countBlockLengths) : base()
            {
                this.CalendarBlockCount = calendarBlockCount;
                this.CountBlockCount = countBlockCount;

                if (null != countBlockLengths)
                {
                    this.CountBlockLengths = new Int32[countBlockLengths.Length];
                    Array.Copy(countBlockLengths, this.CountBlockLengths, countBlockLengths.Length);
                }
            }

            public Int32 CalendarBlockCount { get; }

            public Int32 CountBlockCount { get; }

            public Int32[] CountBlockLengths { get; }
        }

        #endregion
    }

    /// <summary>
    /// One printable item of a message: text, font and barcode settings, a print position, and a
    /// per-position inter-character adjustment list. Its Text setter counts the calendar and count
    /// blocks in the text and reports them through ItemChanged before storing anything. So the
    /// owning message can veto a change that would exceed its block limits.
    /// </summary>
    [ComVisible(true)]
    [Guid("01E2924C-2AA5-42b0-A87A-27CDA5D14988")]
    [ClassInterface(ClassInterfaceType.None)]
    public class IJPMessageItem : IIJPMessageItem, ICloneable
    {
        #region メンバ

        #region 定数

        /// <summary>
        /// 印字行の最小値
        /// </summary>
        public const Byte MinPrintLine = 1;

        /// <summary>
        /// 行間の設定上限値
        /// </summary>
        public const Byte MaxLineSpacing = 2;

        /// <summary>
        /// 行間の設定下限値
        /// </summary>
        public const Byte MinLineSpacing = 0;

        /// <summary>
        /// 文字間の設定上限値
        /// </summary>
        public const Byte MaxInterCharacterSpace = 28;

        /// <summary>
        /// 文字間の設定下限値
        /// </summary>
        public const Byte MinInterCharacterSpace = 0;

        /// <summary>
        /// 文字間隔調整の文字列開始位置の設定上限値
        /// </summary>
        public const UInt16 MaxInterCharAdjustmentStart = 1000;

        /// <summary>
        /// 文字間隔調整の文字列開始位置の設定下限値
        /// </summary>
        public const UInt16 MinInterCharAdjustmentStart = 0;

        /// <summary>
        /// 文字間隔調整の文字列終了位置の設定上限値
        /// </summary>
        public const UInt16 MaxInterCharAdjustmentEnd = 1000;

        /// <summary>
        /// 文字間隔調整の文字列終了位置の設定下限値
        /// </summary>
        public const UInt16 MinInterCharAdjustmentEnd = 0;

        /// <summary>
        /// 文字間隔調整の設定値の上限値
        /// <remarks>
        /// <value>0 ≦ n ≦ 28</value>
        /// </remarks>
        /// </summary>
        public const Byte MaxSetValue = 28;

        /// <summary>
        /// 文字間隔調整の設定値の下限値
        /// </summary>
        public const Byte MinSetValue = 0;

        /// <summary>
        /// 太さコントロールの上限値
        /// </summary>
        public const Byte MaxBold = 9;

        /// <summary>
        /// 太さコントロールの下限値
        /// </summary>
        public const Byte MinBold = 1;

        /// <summary>
        /// EANコードのPREFIX設定の最大値
        /// </summary>
        public const Byte MaxPrefix = 99;

        /// <summary>
        /// EANコードのPREFIX設定の最小値
        /// </summary>
        public const Byte MinPrefix = 0;

        /// <summary>
        /// カレンダーブロックの設定位置の最大番号
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MAX CALENDAR BLOCK
        /// </remarks>
        public const Byte MaxCalendarBlockNumber = 8;

        /// <summary>
        /// カレンダーブロックの設定位置の最小番号
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MIN CALENDAR BLOCK
        /// </remarks>
        public const Byte MinCalendarBlockNumber = 0;

        /// <summary>
        /// カレンダーブロックの設定ブロック数の最大値
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MAX CALENDAR BLOCK COUNT
        /// </remarks>
        public const Byte MaxCalendarBlockCount = 8;

        /// <summary>
        /// カレンダーブロックの設定ブロック数の最小値
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MIN CALENDAR BLOCK COUNT
        /// </remarks>
        public const Byte MinCalendarBlockCount = 0;

        /// <summary>
        /// カウントブロックの設定位置の最大番号
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MAX COUNT BLOCK
        /// </remarks>
        public const Byte MaxCountBlockNumber = 8;

        /// <summary>
        /// カウントブロックの設定位置の最小番号
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MIN COUNT BLOCK
        /// </remarks>
        public const Byte MinCountBlockNumber = 0;

        /// <summary>
        /// カウントブロックの設定ブロック数の最大値
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MAX COUNT BLOCK COUNT
        /// </remarks>
        public const Byte MaxCountBlockCount = 8;

        /// <summary>
        /// カウントブロックの設定ブロック数の最小値
        /// <value>0 ≦ n ≦ 8</value>
        /// </summary>
        /// <remarks>
        /// MIN COUNT BLOCK COUNT
        /// </remarks>
        public const Byte MinCountBlockCount = 0;

        //--------------------

        private static readonly Regex CalendarBlockRegex;
        private static readonly Regex CountBlockRegex;

        /// <summary>
        /// プリントヘッドの座標上限
        /// </summary>
        public static readonly Point MaxPosition;
        /// <summary>
        /// プリントヘッドの座標下限
        /// </summary>
        public static readonly Point MinPosition;

        /// <summary>
        /// Builds the two block patterns and the print-position limits once for all items. Position
        /// accepts X from 0 to 31998 and Y from 0 to 29.
        /// </summary>
        static IJPMessageItem()
        {
            // 以下{}に囲まれた文字（年月日時分YMD7TWhmsを除く）が含まれた場合は不可。
            CalendarBlockRegex = new Regex(@"\{[\+\-×/()\.:,\s年月日時分YMD7TWhms]*\}");
            // A count block is a brace pair holding only C, the listed punctuation and whitespace,
            // or the kanji date characters. An empty pair or one with only punctuation also
            // matches the calendar pattern, so it is counted once in each.
            CountBlockRegex = new Regex(@"\{[\+\-×/()\.:,\s年月日時分C]*\}");

            // プリントヘッドの座標上限
            IJPMessageItem.MaxPosition = new Point(31998, 29);

            // プリントヘッドの座標下限
            IJPMessageItem.MinPosition = new Point(0, 0);
        }


        /// <summary>
        /// Starts at 1, the lowest value the Bold setter accepts, so a new item is valid without
        /// setting it.
        /// </summary>
        Byte bold = 1;

        IJPDotMatrix dotMatrix = IJPDotMatrix.Size5x7;



        /// <summary>
        /// One adjustment byte per position. Its length is reset from the text on every Text
        /// assignment by AdjustInterCharacterAdjustmentListItem.
        /// </summary>
        List<Byte> interCharacterAdjustmentList = new List<Byte>();



        String text = String.Empty;

        /// <summary>
        /// Left at type defaults (0, or the enum's zero value), so a fresh item reports no calendar
        /// or count blocks to its handler.
        /// </summary>
        IJPBarcode barcode;
        Byte calendarBlockCount;
        Byte calendarBlockNumber;
        Byte countBlockCount;
        Byte countBlockNumber;
        Byte interCharacterSpace;
        Byte lineSpacing;
        Point position;
        Byte prefix;
        IJPReadableCode readableCode;
        Byte setValue;


        /// <summary>
        /// Starts at 1. Only SetPrintLine changes it, and that method enforces the lower bound of
        /// 1.
        /// </summary>
        public Byte PrintLine { get; private set; } = IJPMessageItem.MinPrintLine;


        public IJPMessageItem()
        {
            // nothing to do.
        }

        /// <summary>
        /// Copies every setting and a separate copy of the adjustment list. The block counts are
        /// copied before the handler is assigned. Assigning the handler raises ItemChanged with the
        /// clone's counts, so a clone of an attached item adds its blocks to the owning message's
        /// totals again. It throws if those totals would go past 8.
        /// </summary>
        internal IJPMessageItem(IJPMessageItem original)
        {
            this.barcode = original.barcode;
            this.bold = original.bold;
            this.calendarBlockNumber = original.calendarBlockNumber;
            this.dotMatrix = original.dotMatrix;

            this.interCharacterSpace = original.interCharacterSpace;
            this.lineSpacing = original.lineSpacing;
            this.prefix = original.prefix;
            this.PrintLine = original.PrintLine;
            this.readableCode = original.readableCode;

            this.setValue = original.setValue;
            this.calendarBlockNumber = original.calendarBlockNumber;
            this.calendarBlockCount = original.calendarBlockCount;
            this.countBlockNumber = original.countBlockNumber;
            this.countBlockCount = original.countBlockCount;

            this.text = original.text;
            this.interCharacterAdjustmentList.AddRange(original.interCharacterAdjustmentList);

            this.ItemChanged = original.ItemChanged;

            this.position = original.position;            
        }

        /// <summary>
        /// Assigning the handler raises ItemChanged with counts of 0 and 0. So the totals stay as
        /// they are and only the condition lists are reconciled.
        /// </summary>
        internal IJPMessageItem(IJPMessage.ItemChangedEventHandler handler)
        {
            this.ItemChanged = handler;
        }

        IJPMessage.ItemChangedEventHandler itemChangedEvent;

        internal IJPMessage.ItemChangedEventHandler ItemChanged
        {
            get
            {
                return this.itemChangedEvent;
            }
            // The handler is stored first and then called with a null sender and this item's
            // current counts. That is the null-sender path in IJPMessage.ItemChanged, which adds
            // the counts. Setting null stores null and calls nothing.
            set
            {
                this.itemChangedEvent = value;

                if (null != this.ItemChanged)
                {
                    IJPMessage.ItemChangeEventArgs e = new IJPMessage.ItemChangeEventArgs(this.calendarBlockCount, this.countBlockCount, null);

                    this.ItemChanged(null, e);
                }
            }
        }

        /// <summary>
        /// Goes through the copy constructor, so the clone shares the original's handler and
        /// registers its blocks with it at once.
        /// </summary>
        public Object Clone()
        {
            return new IJPMessageItem(this);
        }
        #endregion

        //----------------------------------------

        #region プロパティ
        public IJPBarcode Barcode
        {
            get
            {
                return this.barcode;
            }
            // Uses the same sorted-enum range test as IJPMessage's enum setters, so only values
            // outside the smallest and largest defined members throw.
            set
            {
                Byte[] values = (Byte[])Enum.GetValues(typeof(IJPBarcode));
                Byte last = values[values.GetUpperBound(0)];

                if (values[0] > (Byte)value ||
                    last < (Byte)value)
                {
                    throw new ArgumentException();
                }

                this.barcode = value;
            }
        }

        /// <summary>
        /// 太さを取得または、設定
        /// </summary>
        public Byte Bold
        {
            get
            {
                return this.bold;
            }
            // Accepts 1 through 9; 0 or 10 throws ArgumentOutOfRangeException.
            set
            {
                if (IJPMessageItem.MaxBold < value ||
                   IJPMessageItem.MinBold > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.bold = value;
            }
        }

        /// <summary>
        /// カレンダーブロックの設定ブロック数を取得または、設定
        /// <value>0≦n≦8</value>
        /// </summary>
        /// <remarks>
        /// CALENDAR BLOCK COUNT
        /// </remarks>
        public Byte CalendarBlockCount
        {
            get
            {
                return this.calendarBlockCount;
            }
            // Accepts 0 through 8. This setter only stores the value and raises no ItemChanged, so
            // the message totals do not follow it. The next Text assignment overwrites it with the
            // parsed count.
            set
            {
                if (IJPMessageItem.MaxCalendarBlockCount < value ||
                    IJPMessageItem.MinCalendarBlockCount > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.calendarBlockCount = value;
            }
        }

        /// <summary>
        /// カレンダーブロックの開始位置を取得または、設定
        /// <value>
        /// 0≦n≦8
        /// </value>
        /// </summary>
        /// <remarks>
        /// CALENDAR BLOCK
        /// </remarks>
        public Byte CalendarBlockNumber
        {
            get
            {
                return this.calendarBlockNumber;
            }
            // Accepts 0 through 8, the same range as the block counts.
            set
            {
                if (IJPMessageItem.MaxCalendarBlockNumber < value ||
                    IJPMessageItem.MinCalendarBlockNumber > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.calendarBlockNumber = value;
            }
        }

        /// <summary>
        /// カウントブロックの設定ブロック数を取得または、設定
        /// <value>0≦n≦8</value>
        /// </summary>
        /// <remarks>
        /// COUNT BLOCK COUNT
        /// </remarks>
        public Byte CountBlockCount
        {
            get
            {
                return this.countBlockCount;
            }
            // Accepts 0 through 8. Like CalendarBlockCount, it stores the value without notifying
            // the message, and Text overwrites it.
            set
            {
                if (IJPMessageItem.MaxCountBlockCount < value ||
                    IJPMessageItem.MinCountBlockCount > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.countBlockCount = value;
            }
        }

        /// <summary>
        /// カウントブロックの開始位置を取得または、設定
        /// <value>0≦n≦8</value>
        /// </summary>
        /// <remarks>
        /// COUNT BLOCK
        /// </remarks>
        public Byte CountBlockNumber
        {
            get
            {
                return this.countBlockNumber;
            }
            set
            {
                if (IJPMessageItem.MaxCountBlockNumber < value ||
                    IJPMessageItem.MinCountBlockNumber > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.countBlockNumber = value;
            }
        }

        /// <summary>
        /// ドットマトリクスを取得または、設定
        /// </summary>
        public IJPDotMatrix DotMatrix
        {
            get
            {
                return this.dotMatrix;
            }
            // Unlike the range-based enum setters, this tests exact membership. Every public
            // static field of IJPDotMatrix is an enum member, and the value must equal one of
            // them, so an undefined number between two members is rejected. The IsStatic filter
            // skips the enum's non-static value__ field.
            set
            {
                if (Array.Exists(
                    typeof(IJPDotMatrix).GetFields(),
                    (FieldInfo field) =>
                    {
                        if (field.IsStatic && ((IJPDotMatrix)field.GetValue(null)) == value) return true;
                        return false;
                    }) == false)
                {
                    throw new ArgumentException();
                }

                this.dotMatrix = value;
            }
        }

        public Byte InterCharacterSpace
        {
            get
            {
                return this.interCharacterSpace;
            }
            // Accepts 0 through 28.
            set
            {
                if (IJPMessageItem.MaxInterCharacterSpace < value ||
                    IJPMessageItem.MinInterCharacterSpace > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.interCharacterSpace = value;
            }
        }

        public Byte LineSpacing
        {
            get
            {
                return this.lineSpacing;
            }
            // Accepts 0 through 2.
            set
            {
                if (IJPMessageItem.MaxLineSpacing < value ||
                    IJPMessageItem.MinLineSpacing > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.lineSpacing = value;
            }
        }

        /// <summary>
        /// プリント開始位置を取得または、設定
        /// <value>
        /// X座標
        /// 0≦n≦31998
        /// Y座標
        /// 0≦n≦29
        /// </value>
        /// </summary>
        public Point Position
        {
            get
            {
                return this.position;
            }
            // Both coordinates are checked against MinPosition and MaxPosition. For example,
            // (31999, 0) or (0, 30) throws, and (31998, 29) is accepted.
            set
            {
                if (IJPMessageItem.MinPosition.X > value.X ||
                    IJPMessageItem.MaxPosition.X < value.X ||
                    IJPMessageItem.MinPosition.Y > value.Y ||
                    IJPMessageItem.MaxPosition.Y < value.Y)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.position = value;
            }
        }

        /// <summary>
        /// EANコードのPREFIX設定を取得または、設定
        /// </summary>
        public Byte EANPrefix
        {
            get
            {
                return this.prefix;
            }
            // Accepts 0 through 99.
            set
            {
                if (IJPMessageItem.MaxPrefix < value ||
                    IJPMessageItem.MinPrefix > value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.prefix = value;
            }
        }

        /// <summary>
        /// デザインキャラクターの表示/非表示を取得または、設定
        /// </summary>
        public IJPReadableCode ReadableCode
        {
            get
            {
                return this.readableCode;
            }
            // The same sorted-enum range test, applied to IJPReadableCode.
            set
            {
                Byte[] values = (Byte[])Enum.GetValues(typeof(IJPReadableCode));
                Byte last = values[values.GetUpperBound(0)];

                if (values[0] > (Byte)value ||
                    last < (Byte)value)
                {
                    throw new ArgumentException();
                }

                this.readableCode = value;
            }
        }


        public String Text
        {
            get
            {
                return this.text;
            }
            // The order of steps matters. The blocks are counted first, then the owning message is
            // told through ItemChanged while this item still holds its old counts. Only after that
            // are the new counts, the adjustment list length and the text stored. If ItemChanged
            // throws, the item is left exactly as it was. A null value throws from Regex.Matches
            // before anything changes.
            set
            {
                Int32 contentCot = CalendarBlockRegex.Matches(value).Count;
                MatchCollection matches = CountBlockRegex.Matches(value);
                Int32 contentCoc = matches.Count;

                Int32[] widthArray = new Int32[contentCoc];

                Int32 i = 0;

                foreach (Match match in matches)
                {
                    // The width of a count block is its number of C characters. For example,
                    // "{CCC}" gives 3 and "{C:CC}" gives 3 as well, while "{}" gives 0.
                    widthArray[i++] = match.Value.Length - match.Value.Replace("C", "").Length;
                }

                // Without a handler, the item still updates its own counts and text, but no limit
                // is enforced.
                if (null != this.ItemChanged)
                {
                    IJPMessage.ItemChangeEventArgs e = new IJPMessage.ItemChangeEventArgs(contentCot, contentCoc, widthArray);

                    this.ItemChanged(this, e);
                }

                this.calendarBlockCount = (Byte)contentCot;
                this.countBlockCount = (Byte)contentCoc;

                // The list is resized to the encoder's byte count for the new text divided by 4,
                // using integer division. For example, 12 bytes give 3 entries and 14 bytes also
                // give 3.
                this.AdjustInterCharacterAdjustmentListItem(new IJPAttributedEncoding().GetByteCount(value) / 4);

                this.text = value;
            }
        }

        /// <summary>
        /// Returns a copy of length adjustment bytes starting at start. The start must lie between
        /// 0 and both 1000 and the text length, length must be positive, and start + length must
        /// not exceed the text length. The bounds are checked against the text, not the list, so
        /// the list must hold at least start + length entries for Array.Copy to succeed.
        /// </summary>
        public Byte[] GetInterCharacterAdjustment(Int32 start, Int32 length)
        {
            if (0 > start ||
                IJPMessageItem.MaxInterCharAdjustmentStart < start ||
                this.text.Length < start)
            {
                throw new ArgumentOutOfRangeException();
            }

            if (0 >= length ||
                this.text.Length < (start + length))
            {
                throw new ArgumentOutOfRangeException();
            }

            Byte[] result = new Byte[length];

            // ToArray takes a snapshot, so the returned bytes are not tied to the list afterwards.
            Array.Copy((Byte[])this.interCharacterAdjustmentList.ToArray(), start, result, 0, length);

            return result;
        }

        /// <summary>
        /// Sets every position from start to start + length - 1 to value. Start must be below the
        /// text length, start + length must not exceed it, and value must be between 0 and 28. For
        /// example, start 2, length 3 and value 5 write 5 at indexes 2, 3 and 4.
        /// </summary>
        public void SetInterCharacterAdjustment(Int32 start, Int32 length, Byte value)
        {
            if (0 > start ||
                 this.text.Length <= start)
            {
                throw new ArgumentOutOfRangeException();
            }

            if (0 >= length ||
                this.text.Length < (start + length))
            {
                throw new ArgumentOutOfRangeException();
            }

            if (0 > value || 28 < value)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Writes through the list indexer, which throws if the list holds fewer entries than
            // start + length.
            for (Int32 i = start; i < (start + length); i++)
            {
                this.interCharacterAdjustmentList[i] = value;
            }
        }

        /// <summary>
        /// Grows the list by appending zero bytes, or shrinks it by cutting entries from the end,
        /// so the leading adjustments are kept either way. An equal count changes nothing.
        /// </summary>
        protected void AdjustInterCharacterAdjustmentListItem(Int32 charCount)
        {
            if (this.interCharacterAdjustmentList.Count <= charCount)
            {
                // 増やす
                if (this.interCharacterAdjustmentList.Count < charCount)
                {
                    Int32 nAdd = (charCount - this.interCharacterAdjustmentList.Count);

                    this.interCharacterAdjustmentList.AddRange(new Byte[nAdd]);
                }

                return;
            }

            // 減らす
            Int32 nRem = this.interCharacterAdjustmentList.Count - charCount;
            // nSkip works out to charCount. For example, 5 entries and charCount 3 give nRem 2 and
            // nSkip 3, so RemoveRange(3, 2) keeps the first three.
            Int32 nSkip = this.interCharacterAdjustmentList.Count - nRem;

            this.interCharacterAdjustmentList.RemoveRange(nSkip, nRem);
            return;
        }

        /// <summary>
        /// An empty list returns an empty array without the range checks. Otherwise the whole list
        /// is read through the range-checked overload, whose limits come from the text length.
        /// </summary>
        public Byte[] GetInterCharacterAdjustment()
        {
            if (0 == this.interCharacterAdjustmentList.Count)
            {
                return new Byte[0];
            }

            return this.GetInterCharacterAdjustment(0, this.interCharacterAdjustmentList.Count);
        }

        /// <summary>
        /// Overwrites the leading values.Length entries and keeps the list length unchanged. For
        /// example, [a, b, c, d] with values [x, y] becomes [x, y, c, d]. The list must already
        /// hold at least values.Length entries, or RemoveRange throws.
        /// </summary>
        internal void SetInterCharacterAdjustment(Byte[] values)
        {
            if (this.text.Length < values.Length)
            {
                throw new ArgumentOutOfRangeException();
            }

            this.interCharacterAdjustmentList.RemoveRange(0, values.Length);
            this.interCharacterAdjustmentList.InsertRange(0, values);
        }


        /// <summary>
        /// 印字行を設定
        /// <value>1≦n</value>
        /// </summary>
        /// <remarks>
        /// PRINT LINE
        /// </remarks>
        internal void SetPrintLine(Byte line)
        {
            // Only the lower bound of 1 is checked here, and there is no upper limit in this
            // method.
            if (IJPMessageItem.MinPrintLine > line)
            {
                throw new ArgumentOutOfRangeException();
            }

            this.PrintLine = line;
        }
        #endregion
    }

    #endregion
}
