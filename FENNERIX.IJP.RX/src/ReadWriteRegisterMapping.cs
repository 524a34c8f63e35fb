/*
 * Declares a fixed table of named register entries, each a static readonly RegisterItem built once
 * from two numbers, or from three for the six entries whose names end in 1. Down the list the
 * first arguments never decrease, running from 0 for StartStopFlag to 65280 for ProductArea. Many
 * neighbours chain, so that an entry's first argument equals the previous entry's first argument
 * plus that entry's second argument. Some aggregate entries share a first argument with narrower
 * entries, so changing one number can mean changing its neighbours too.
 */
namespace FENNERIX.IJP.RX
{
	internal static class ReadWriteRegisterMapping
	{
		public static readonly RegisterItem StartStopFlag = new RegisterItem(0, 1);
		public static readonly RegisterItem ItemNumber = new RegisterItem(8, 1);
		public static readonly RegisterItem MessageIndexNumber = new RegisterItem(16, 1);
		public static readonly RegisterItem SpaceIndexNumber = new RegisterItem(17, 1);
		public static readonly RegisterItem RuleIndexNumber = new RegisterItem(18, 1);
		public static readonly RegisterItem FixedUserPatternIndexSize = new RegisterItem(19, 1);
		public static readonly RegisterItem GroupIndexNumber = new RegisterItem(20, 1);
		/// <summary>
		/// 32 + 100 = 132, which is exactly where Message begins, so resizing ItemNumberCharacter
		/// moves the boundary with Message.
		/// </summary>
		public static readonly RegisterItem ItemNumberCharacter = new RegisterItem(32, 100);
		public static readonly RegisterItem Message = new RegisterItem(132, 2000);
		public static readonly RegisterItem DeleteMessage = new RegisterItem(4096, 1);
		public static readonly RegisterItem CallMessage = new RegisterItem(4102, 1);
		public static readonly RegisterItem SavedMessage = new RegisterItem(4108, 14);
		/// <summary>
		/// The six print-format column and line operations take consecutive first arguments from
		/// 4128 to 4133, and each has a second argument of 1.
		/// </summary>
		public static readonly RegisterItem PrintFormatOverallSetup = new RegisterItem(4128, 1);
		public static readonly RegisterItem PrintFormatInsertColumn = new RegisterItem(4129, 1);
		public static readonly RegisterItem PrintFormatDeleteColumn = new RegisterItem(4130, 1);
		public static readonly RegisterItem PrintFormatAddColumn = new RegisterItem(4131, 1);
		public static readonly RegisterItem PrintFormatChangeColumn = new RegisterItem(4132, 1);
		public static readonly RegisterItem PrintFormatPrintLineSet = new RegisterItem(4133, 1);
		public static readonly RegisterItem PrintFormatInterCharAdjustment = new RegisterItem(4136, 3);
		public static readonly RegisterItem FormatSetup = new RegisterItem(4159, 1);
		/// <summary>
		/// PrintFormatItem1 and PrintFormatPrintLine1 both begin at 4160 but take different second
		/// and third arguments (14 and 10 against 1 and 23), so they share a start rather than
		/// following one another.
		/// </summary>
		public static readonly RegisterItem PrintFormatItem1 = new RegisterItem(4160, 14, 10);
		public static readonly RegisterItem PrintFormatPrintLine1 = new RegisterItem(4160, 1, 23);
		public static readonly RegisterItem PrintSpecification = new RegisterItem(6560, 22);
		public static readonly RegisterItem CalendarCondition1 = new RegisterItem(6592, 20, 12);
		public static readonly RegisterItem SubstitutionRule = new RegisterItem(6848, 529);
		public static readonly RegisterItem TimeCount = new RegisterItem(7380, 11);
		public static readonly RegisterItem ShiftCode1 = new RegisterItem(7392, 14, 2);
		/// <summary>
		/// The second argument, 144, equals the sum of the lengths in CountConditionItemLength, so
		/// change both together.
		/// </summary>
		public static readonly RegisterItem CountCondition1 = new RegisterItem(8160, 144, 4);
		public static readonly RegisterItem VariousPrintSetup = new RegisterItem(9344, 5);
		public static readonly RegisterItem ComPortOnOff = new RegisterItem(9360, 1);
		public static readonly RegisterItem RemoteOperation = new RegisterItem(9364, 1);
		/// <summary>
		/// The four date-time entries chain without gaps: 9368 + 6 = 9374, 9374 + 1 = 9375 and 9375
		/// + 6 = 9381.
		/// </summary>
		public static readonly RegisterItem DataTimeSetupCurrent = new RegisterItem(9368, 6);
		public static readonly RegisterItem DateTimeSetupCalendarTimeControl = new RegisterItem(9374, 1);
		public static readonly RegisterItem DateTimeSetupCalendar = new RegisterItem(9375, 6);
		public static readonly RegisterItem DateTimeSetupClockSystem = new RegisterItem(9381, 1);
		public static readonly RegisterItem UserEnvironmentSetup = new RegisterItem(9392, 13);
		public static readonly RegisterItem TouchScreenSetup = new RegisterItem(9600, 6);
		public static readonly RegisterItem UnitInformation = new RegisterItem(9616, 20);
		/// <summary>
		/// Taking each entry as first plus second, the three entries below tile this one: 9648 + 1
		/// = 9649, 9649 + 1 = 9650, and 9650 + 2 = 9652, which equals 9648 + 4.
		/// </summary>
		public static readonly RegisterItem OperationManagement = new RegisterItem(9648, 4);
		public static readonly RegisterItem OperationManagementInkOperatingTime = new RegisterItem(9648, 1);
		public static readonly RegisterItem OperationManagementInkAlarmTime = new RegisterItem(9649, 1);
		public static readonly RegisterItem OperationManagementPrintCount = new RegisterItem(9650, 2);
		/// <summary>
		/// CirculrationControlOpratingTimeTop shares first argument 9656 with the entry above but
		/// takes 1 instead of 4, so it covers only the start of that range.
		/// </summary>
		public static readonly RegisterItem CirculationControlOperatingTime = new RegisterItem(9656, 4);
		public static readonly RegisterItem CirculrationControlOpratingTimeTop = new RegisterItem(9656, 1);
		public static readonly RegisterItem ManageMessageRenameNickname = new RegisterItem(9696, 13);
		public static readonly RegisterItem ManageMessageDeleteMessage = new RegisterItem(9712, 1);
		/// <summary>
		/// 9728 + 2 = 9730, which is the first argument of ManageMessageChangeAttachedGroup.
		/// </summary>
		public static readonly RegisterItem ManageMessageChangeMessageNumber = new RegisterItem(9728, 2);
		public static readonly RegisterItem ManageMessageChangeAttachedGroup = new RegisterItem(9730, 2);
		public static readonly RegisterItem GroupManageRegistGroup = new RegisterItem(9744, 13);
		/// <summary>
		/// 9760 + 13 = 9773 and 9773 + 2 = 9775, so the rename, renumber and delete group entries
		/// follow one another without gaps.
		/// </summary>
		public static readonly RegisterItem GroupManageRenameGroup = new RegisterItem(9760, 13);
		public static readonly RegisterItem GroupManageRenumberGroup = new RegisterItem(9773, 2);
		public static readonly RegisterItem GroupManageDeleteGroup = new RegisterItem(9775, 1);
		public static readonly RegisterItem EditSubstitution1 = new RegisterItem(9776, 13, 3);
		public static readonly RegisterItem IJPrinterPrintingManagement = new RegisterItem(11360, 5);
		public static readonly RegisterItem PrintingJobFunction = new RegisterItem(11376, 1);
		public static readonly RegisterItem PrintingJobStartStopFlag = new RegisterItem(11377, 3);
		public static readonly RegisterItem PrintintJobRepeatCount = new RegisterItem(11378, 2);
		public static readonly RegisterItem CreateFixedSizeUserPatternNumber = new RegisterItem(11520, 13);
		public static readonly RegisterItem CreateFixedSizeUserPattern = new RegisterItem(11552, 14304);
		/// <summary>
		/// 25872 + 2 = 25874, which is where CreateFreeSizeUserPattern begins.
		/// </summary>
		public static readonly RegisterItem CreateFreeSizeUserPatternNumber = new RegisterItem(25856, 4);
		public static readonly RegisterItem CreateFreeSizeUserPatternSize = new RegisterItem(25872, 2);
		public static readonly RegisterItem CreateFreeSizeUserPattern = new RegisterItem(25874, 640);
		/// <summary>
		/// The service management entries chain from 64512 to 64549 with no gaps: 64512 + 1 =
		/// 64513, + 8 = 64521, + 2 = 64523, + 2 = 64525, + 3 = 64528, and + 21 = 64549.
		/// </summary>
		public static readonly RegisterItem ServiceManagementAreaPrintingSpec = new RegisterItem(64512, 1);
		public static readonly RegisterItem ServiceManagementAreaUserEnvironmnentSetup = new RegisterItem(64513, 8);
		public static readonly RegisterItem ServiceManagementAreaUnitInformation = new RegisterItem(64521, 2);
		public static readonly RegisterItem CumulativeOpratingTime = new RegisterItem(64523, 2);
		public static readonly RegisterItem ServiceManagementAreaCirculationControl = new RegisterItem(64525, 3);
		public static readonly RegisterItem ServiceManagementAreaOperatingTime = new RegisterItem(64528, 21);
		public static readonly RegisterItem ServiceManagementAreaDisplaySetup = new RegisterItem(64549, 1);
		public static readonly RegisterItem ProductArea = new RegisterItem(65280, 32);

		/// <summary>
		/// Byte constants cover 0 to 3 and 7 to 14; no name here takes the values 4, 5 or 6.
		/// </summary>
		public static class PrintFormatItemIndex
		{
			public const byte PrintLine = 0;
			public const byte LineSpacing = 1;
			public const byte DotMatrix = 2;
			public const byte InterCharacterSpace = 3;
			public const byte Bold = 7;
			public const byte Barcord = 8;
			public const byte ReadableCode = 9;
			public const byte Prefix = 10;
			public const byte CodeSet = 11;
			public const byte Calendar_CountPointer = 12;
			public const byte Horizontal = 13;
			public const byte Vertical = 14;
		}

		/// <summary>
		/// Lengths of fifteen count-condition fields: six of 20, two of 2, five of 1, one of 10 and
		/// one of 5, giving 120 + 4 + 5 + 10 + 5 = 144.
		/// </summary>
		internal static class CountConditionItemLength
		{
			public const int Value = 20;
			public const int UpperRange = 20;
			public const int LowerRange = 20;
			public const int UpdateInProgress = 2;
			public const int UpdateUnit = 2;
			public const int Increment = 1;
			public const int Direction = 1;
			public const int JumpFrom = 20;
			public const int JumpTo = 20;
			public const int Reset = 20;
			public const int ResetSignal = 1;
			public const int ExternalSignalCount = 1;
			public const int ZeroSuppression = 1;
			public const int Multiplier = 10;
			public const int CountSkip = 5;
		}
	}
}
