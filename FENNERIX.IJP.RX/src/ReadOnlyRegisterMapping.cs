/*
 * Gives fixed start addresses and lengths for the printer's read-only register blocks, plus item
 * positions within the ink circulation control block. The static constructor fills every
 * RegisterItem field once, when the class is first used, and the readonly fields cannot change
 * afterwards. A RegisterItem gives a start address and a register count, so a block covers Address
 * through Address + Length - 1. The nested CirculationControlIndex classes hold RegisterItemIndex
 * values, each an index and a length, for the single items inside CirculationControl.
 */
namespace FENNERIX.IJP.RX
{
    internal static partial class ReadOnlyRegisterMapping
    {
        /// <summary>
        /// Some blocks overlap. Status (0, 8) spans 0-7 and so contains AnalysisInfromation at 4-7.
        /// CirculationControl (3008, 41) spans 3008-3048 and contains both
        /// CirculationControlEnvironmentSetup (3008-3011) and CirculationControlOperatingTime
        /// (3024-3048).
        /// </summary>
        static ReadOnlyRegisterMapping()
        {
            // ステータス
            ReadOnlyRegisterMapping.Status = new RegisterItem(0, 8);

            // 分析情報
            ReadOnlyRegisterMapping.AnalysisInfromation = new RegisterItem(4, 4);

            // ユニット情報
            ReadOnlyRegisterMapping.UnitInformation = new RegisterItem(16, 38);

            // 稼動管理情報
            ReadOnlyRegisterMapping.OperationManagement = new RegisterItem(80, 13);

            // アラーム件数
            ReadOnlyRegisterMapping.AlarmCount = new RegisterItem(112, 1);

            // アラーム履歴
            ReadOnlyRegisterMapping.AlarmHistory = new RegisterItem(116, 7, 1);

            // 通信環境設定
            ReadOnlyRegisterMapping.CommunicationEnvironmentSetup = new RegisterItem(2816, 34);

            // INK 循環制御
            ReadOnlyRegisterMapping.CirculationControl = new RegisterItem(3008, 41);

            // INK 循環制御動作設定情報
            ReadOnlyRegisterMapping.CirculationControlEnvironmentSetup = new RegisterItem(3008, 4);

            // INK 循環制御稼動時間情報
            ReadOnlyRegisterMapping.CirculationControlOperatingTime = new RegisterItem(3024, 25);

            // ソフトウェアバージョン
            ReadOnlyRegisterMapping.SoftwareVersion = new RegisterItem(3104, 512);

            // 管理メッセージ登録（メッセージ情報）
            ReadOnlyRegisterMapping.ManageMessageRegistrationMessageInformation = new RegisterItem(3648, 14);

            // 管理メッセージ登録（メッセージ番号）
            ReadOnlyRegisterMapping.ManageMessageRegistrationMessageNumber = new RegisterItem(3667, 125);

            // グループ管理
            ReadOnlyRegisterMapping.GroupManage = new RegisterItem(3792, 13);

            // グループ情報（登録グループ番号）
            ReadOnlyRegisterMapping.RegisterGroupNumber = new RegisterItem(3817, 7);

            // 印字有効エリア
            ReadOnlyRegisterMapping.MessageDataSize = new RegisterItem(3824, 1);

            // カレンダーブロックデータ
            ReadOnlyRegisterMapping.InterCharacterSpaceOfEveryCharacter = new RegisterItem(3825, 1);
            // These items sit in a back-to-back run from MessageDataSize at 3824 to
            // CountBlockCharacter ending at 3846. CalendarBlockCount is at 3826 and
            // CalendarBlockCharacter covers 3827-3834.
            ReadOnlyRegisterMapping.CalendarBlockCount                  = new RegisterItem(3826, 1);
            // 3827 + 8 - 1 = 3834, so TimeCountBlockNumber at 3835 follows with no gap.
            ReadOnlyRegisterMapping.CalendarBlockCharacter              = new RegisterItem(3827, 8);

            // カウントブロック数
            ReadOnlyRegisterMapping.TimeCountBlockNumber = new RegisterItem(3835, 1);

            // シフトコードブロック数
            ReadOnlyRegisterMapping.ShiftCodeBlockNumber = new RegisterItem(3836, 1);

            // シフトコード条件数
            ReadOnlyRegisterMapping.ShiftCodeConditionCount = new RegisterItem(3837, 1);

            // カウントブロック
            ReadOnlyRegisterMapping.CountBlockCount     = new RegisterItem(3838, 1);
            // 3839 + 8 - 1 = 3846; no item in this table covers 3847-3855 before
            // InterCharacterSpace1 at 3856.
            ReadOnlyRegisterMapping.CountBlockCharacter = new RegisterItem(3839, 8);

            // 文字間スペース数
            ReadOnlyRegisterMapping.InterCharacterSpace1 = new RegisterItem(3856, 1);
            
            // 印字ジョブ管理
            ReadOnlyRegisterMapping.PrintingJobManagement = new RegisterItem(4864, 3);

            // サービス管理エリア
            ReadOnlyRegisterMapping.ServiceManagementAreaUnitInformation        = new RegisterItem(64512, 57);
            // Starts right after the unit information block, since 64512 + 57 = 64569. Its last
            // register, 64569 + 34 - 1 = 64602, still fits in a ushort address.
            ReadOnlyRegisterMapping.ServiceManagementAreaCirculationControl     = new RegisterItem(64569, 34);

        }

        public static readonly RegisterItem Status;

        public static readonly RegisterItem AnalysisInfromation;

        public static readonly RegisterItem UnitInformation;
        
        public static readonly RegisterItem OperationManagement;
        
        public static readonly RegisterItem AlarmCount;
        
        /// <summary>
        /// The only entry built with the three-argument constructor, with Reserved 1; every other
        /// item has Reserved 0.
        /// </summary>
        public static readonly RegisterItem AlarmHistory;
        
        public static readonly RegisterItem CommunicationEnvironmentSetup;

        public static readonly RegisterItem CirculationControl;

        public static readonly RegisterItem CirculationControlEnvironmentSetup;

        public static readonly RegisterItem CirculationControlOperatingTime;

        /// <summary>
        /// 512 registers, 3104 through 3615, the longest block in this table.
        /// </summary>
        public static readonly RegisterItem SoftwareVersion;

        public static readonly RegisterItem ManageMessageRegistrationMessageInformation;

        /// <summary>
        /// 125 registers, 3667-3791, ending right before GroupManage at 3792.
        /// </summary>
        public static readonly RegisterItem ManageMessageRegistrationMessageNumber;
        
        public static readonly RegisterItem GroupManage;

        /// <summary>
        /// 3817-3823, ending right before MessageDataSize at 3824.
        /// </summary>
        public static readonly RegisterItem RegisterGroupNumber;

        public static readonly RegisterItem MessageDataSize;

        public static readonly RegisterItem InterCharacterSpaceOfEveryCharacter;
        
        public static readonly RegisterItem CalendarBlockCount;

        public static readonly RegisterItem CalendarBlockCharacter;

        public static readonly RegisterItem TimeCountBlockNumber;

        public static readonly RegisterItem ShiftCodeBlockNumber;
        
        public static readonly RegisterItem ShiftCodeConditionCount;

        public static readonly RegisterItem CountBlockCount;

        public static readonly RegisterItem CountBlockCharacter;

        public static readonly RegisterItem InterCharacterSpace1;

        public static readonly RegisterItem PrintingJobManagement;
        
        public static readonly RegisterItem ServiceManagementAreaUnitInformation;
        
        public static readonly RegisterItem ServiceManagementAreaCirculationControl;
        
    }

    internal static partial class ReadOnlyRegisterMapping
    {
        /// <summary>
        /// These index values stay within 0-40, the span of CirculationControl's 41 registers.
        /// Added to its address 3008, index 16 gives 3024, the address of
        /// CirculationControlOperatingTime.
        /// </summary>
        public static class CirculationControlIndex
        {
            public static class EnvironmentSetup
            {
                /// <summary>
                /// The four one-register items take indices 0-3, the same four registers that
                /// CirculationControlEnvironmentSetup (3008, length 4) covers.
                /// </summary>
                static EnvironmentSetup()
                {
                    InkConcentrationControl           = new RegisterItemIndex( 0, 1);
                    ExhaustCirculationSystem          = new RegisterItemIndex( 1, 1);
                    CoolingFanUnit                    = new RegisterItemIndex( 2, 1);
                    TemperatureDifferenceIncrease     = new RegisterItemIndex( 3, 1);
                }

                public static RegisterItemIndex InkConcentrationControl;
                public static RegisterItemIndex ExhaustCirculationSystem;
                public static RegisterItemIndex CoolingFanUnit;
                public static RegisterItemIndex TemperatureDifferenceIncrease;
            }

            public static class OperationTime
            {
                static OperationTime()
                {
                    // Indices run 16-40 with no gaps. Nineteen one-register items occupy 16-34,
                    // then Ink, Makeup and PrintCount take two registers each at 35-36, 37-38 and
                    // 39-40. That is 25 registers, the length of CirculationControlOperatingTime.
                    InkFilter           = new RegisterItemIndex( 16, 1);
                    MakeupFilter        = new RegisterItemIndex( 17, 1);
                    RecoveryFilter      = new RegisterItemIndex( 18, 1);
                    IntakeFilter        = new RegisterItemIndex( 19, 1);
                    ViscometerFilter    = new RegisterItemIndex( 20, 1);
                    MV9Filter           = new RegisterItemIndex( 21, 1);
                    Pump                = new RegisterItemIndex( 22, 1);
                    HeatingUint         = new RegisterItemIndex( 23, 1);
                    MV1                 = new RegisterItemIndex( 24, 1);
                    MV2                 = new RegisterItemIndex( 25, 1);
                    MV3                 = new RegisterItemIndex( 26, 1);
                    MV4                 = new RegisterItemIndex( 27, 1);
                    MV5                 = new RegisterItemIndex( 28, 1);
                    MV6                 = new RegisterItemIndex( 29, 1);
                    MV7                 = new RegisterItemIndex( 30, 1);
                    MV8                 = new RegisterItemIndex( 31, 1);
                    MV9                 = new RegisterItemIndex( 32, 1);
                    MV11                = new RegisterItemIndex( 33, 1);
                    MV12                = new RegisterItemIndex( 34, 1);
                    // The two-register items match the uint properties Ink, Makeup and PrintCount
                    // of IJPCirculationControlOperationTimes; the one-register items match its
                    // ushort properties.
                    Ink                 = new RegisterItemIndex( 35, 2);
                    Makeup              = new RegisterItemIndex( 37, 2);
                    PrintCount          = new RegisterItemIndex( 39, 2);
                }

                public static RegisterItemIndex InkFilter;
                public static RegisterItemIndex MakeupFilter;
                public static RegisterItemIndex RecoveryFilter;
                public static RegisterItemIndex IntakeFilter;
                public static RegisterItemIndex ViscometerFilter;
                public static RegisterItemIndex MV9Filter;
                public static RegisterItemIndex Pump;
                public static RegisterItemIndex HeatingUint;
                public static RegisterItemIndex MV1;
                public static RegisterItemIndex MV2;
                public static RegisterItemIndex MV3;
                public static RegisterItemIndex MV4;
                public static RegisterItemIndex MV5;
                public static RegisterItemIndex MV6;
                public static RegisterItemIndex MV7;
                public static RegisterItemIndex MV8;
                public static RegisterItemIndex MV9;
                public static RegisterItemIndex MV11;
                public static RegisterItemIndex MV12;
                public static RegisterItemIndex Ink;
                public static RegisterItemIndex Makeup;
                public static RegisterItemIndex PrintCount;
            }
        }
    }
}
