namespace EVDEFEN.Processor.History;
#pragma warning disable S1192
#pragma warning disable format
/// <summary>
/// Event numbers
/// </summary>
public static class HistoryEventNumbers
{
	#region History constants definitions
	/// <summary>
	/// Values in this first block run without a break from 1000 here to 1098 at
	/// HistoryItemCheckProfitRequest, so its 99 constants fill every slot in that span. The
	/// compiler accepts two const fields with the same value, so a new entry given a number inside
	/// that span would silently share it with an existing event.
	/// </summary>
	public const int HistoryItemCreateSchemeInstance = 1000;
	/// <summary>
	/// MarkCompleted and its Other, OtherFailed and Manually variants hold four separate ints, 1001
	/// to 1004. Code that treats all four alike must list each value, for example four case labels
	/// 1001, 1002, 1003 and 1004 in one switch section. Testing only against 1001 would miss the
	/// other three.
	/// </summary>
	public const int HistoryItemMarkCompleted = 1001;
	public const int HistoryItemMarkCompletedOther = 1002;
	public const int HistoryItemMarkCompletedOtherFailed = 1003;
	public const int HistoryItemMarkCompletedManually = 1004;
	/// <summary>
	/// StepStart and StepFinish sit on adjacent values, 1005 and 1006, but nothing in the class
	/// ties them together. Deriving one from the other by adding 1 would depend on numbering that
	/// only these two declarations fix.
	/// </summary>
	public const int HistoryItemStepStart = 1005;
	public const int HistoryItemStepFinish = 1006;
	/// <summary>
	/// PreRun, Run, Stop and SuccessfulStop take 1007 to 1010. Because they are const rather than
	/// static readonly, each can serve as a switch case label or an attribute argument, and the
	/// compiler folds it into the calling code as a literal.
	/// </summary>
	public const int HistoryItemPreRunSchemeInstance = 1007;
	public const int HistoryItemRunSchemeInstance = 1008;
	public const int HistoryItemStopSchemeInstance = 1009;
	public const int HistoryItemSuccessfulStopSchemeInstance = 1010;
	/// <summary>
	/// Marker-related values are spread out: 1011 and 1012 here, then 1038, 1039 and 1040 further
	/// down. A range test such as value &gt;= 1011 &amp;&amp; value &lt;= 1012 would therefore miss
	/// HistoryItemMarkerRemoved, HistoryItemMarkRemovedManually and HistoryItemSetMarkerOther.
	/// </summary>
	public const int HistoryItemSetMarker = 1011;
	public const int HistoryItemSetMarkerManually = 1012;
	public const int HistoryItemCancellationSchemeInstanceOnPreRun = 1013;
	/// <summary>
	/// Names that start with HistoryItemMainItem occupy 1014 to 1019 in a row, then reappear at
	/// 1041, 1110 and 1111. Only the shared prefix groups them, not a numeric range.
	/// </summary>
	public const int HistoryItemMainItemTempError = 1014;
	public const int HistoryItemMainItemNoData = 1015;
	public const int HistoryItemMainItemLoadError = 1016;
	public const int HistoryItemMainItemFatalFinalized = 1017;
	public const int HistoryItemMainItemSyncError = 1018;
	public const int HistoryItemMainItemNoLock = 1019;
	/// <summary>
	/// The RequestImmediateRun and RequestDelayedRun constants take 1020 to 1024. Related request
	/// names appear again at 1037, 1052, 1078, 1079 and 1105, so a complete list of request events
	/// has to be collected from those scattered positions as well.
	/// </summary>
	public const int HistoryItemRequestImmediateRun = 1020;
	public const int HistoryItemRequestImmediateRunManually = 1021;
	public const int HistoryItemRequestDelayedRun = 1022;
	public const int HistoryItemRequestDelayedRunManually = 1023;
	public const int HistoryItemRequestImmediateRunOtherSchemeInstance = 1024;
	/// <summary>
	/// Postpone values 1025 and 1026 sit next to the three ErrorShield values 1027 to 1029.
	/// HistoryItemPostponeRequest lies much later, at 1065. Each is its own int, so comparing
	/// against one never matches another.
	/// </summary>
	public const int HistoryItemPostpone = 1025;
	public const int HistoryItemPostponeFatal = 1026;
	public const int HistoryItemErrorShieldPostpone = 1027;
	public const int HistoryItemErrorShieldRegister = 1028;
	public const int HistoryItemErrorShieldFatal = 1029;
	public const int HistoryItemTicketsSyncError = 1030;
	public const int HistoryItemReservationPurged = 1031;
	public const int HistoryItemProcessingInterrupted = 1032;
	/// <summary>
	/// ProcessingException, FatalException and BreakException take 1033, 1034 and 1035. Their Debug
	/// counterparts at 1085 to 1087 come in a different order: Fatal, then Break, then plain. No
	/// fixed offset maps one set to the other; 1033 + 52 gives 1085, which is the Fatal Debug
	/// value, not the plain one.
	/// </summary>
	public const int HistoryItemProcessingException = 1033;
	public const int HistoryItemProcessingFatalException = 1034;
	public const int HistoryItemProcessingBreakException = 1035;
	public const int HistoryItemProcessingStepInterrupted = 1036;
	public const int HistoryItemRequestImmediateRunProblem = 1037;
	public const int HistoryItemMarkerRemoved = 1038;
	public const int HistoryItemMarkRemovedManually = 1039;
	public const int HistoryItemSetMarkerOther = 1040;
	public const int HistoryItemMainItemFatalNotExists = 1041;
	/// <summary>
	/// Finish, Completed and Paused hold 1042, 1043 and 1044. Their values differ from
	/// MarkCompleted at 1001 and HistoryItemAutoPause at 1106, even though the names look close.
	/// </summary>
	public const int HistoryItemFinish = 1042;
	public const int HistoryItemCompleted = 1043;
	public const int HistoryItemPaused = 1044;
	/// <summary>
	/// Brand lookup names occupy 1045 to 1047, then 1050 and 1051. The two FareBaseCheck values at
	/// 1048 and 1049 sit between them, so the brand values do not form one unbroken range.
	/// </summary>
	public const int HistoryItemSearchBrand = 1045;
	public const int HistoryItemFoundBrand = 1046;
	public const int HistoryItemSearchBrandInGds = 1047;
	public const int HistoryItemFareBaseCheckNoComponent = 1048;
	public const int HistoryItemFareBaseCheckNoInfo = 1049;
	public const int HistoryItemFoundCachedBrand = 1050;
	public const int HistoryItemFoundInGdsFareBrand = 1051;
	/// <summary>
	/// This name and HistoryItemRequestDelayedRunOtherSchemeInstance at 1079 differ only by the
	/// AndTicketing part. Their values, 1052 and 1079, are 27 apart, so picking the wrong name by
	/// autocomplete gives a different event number.
	/// </summary>
	public const int HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance = 1052;
	public const int HistoryItemRequestTicketingOtherScheme = 1053;
	public const int HistoryItemRequestTicketingOtherSchemeProblem = 1054;
	public const int HistoryItemRestoreProcessing = 1055;
	public const int HistoryItemCreateInstanceForSplit = 1056;
	public const int HistoryItemFrozenGds = 1057;
	public const int HistoryItemWrongQueue = 1058;
	public const int HistoryItemLoadItemsError = 1059;
	/// <summary>
	/// PauseRestore values 1060, 1061 and 1063 have HistoryItemErrorNoNextStep at 1062 between
	/// them. A second NoNextStep name, ending in Run, sits at 1084, so the two NoNextStep events
	/// have separate numbers.
	/// </summary>
	public const int HistoryItemPauseRestoreError = 1060;
	public const int HistoryItemPauseRestore = 1061;
	public const int HistoryItemErrorNoNextStep = 1062;
	public const int HistoryItemPauseRestoreFatal = 1063;
	public const int HistoryItemErrorProcessingObjects = 1064;
	public const int HistoryItemPostponeRequest = 1065;
	public const int HistoryItemFatal = 1066;
	public const int HistoryItemNotifiedByEmail = 1067;
	/// <summary>
	/// FirstRun is 1068. A similar StartStepRestoreFirstRunMode is 3007 in the 3000 block, and the
	/// two values are independent.
	/// </summary>
	public const int HistoryItemFirstRun = 1068;
	public const int HistoryItemProcessingErrorStub = 1069;
	public const int HistoryItemRelease = 1070;
	public const int HistoryItemMultipleCommissions = 1071;
	public const int HistoryItemFoundCommission = 1072;
	public const int HistoryItemCancellationSchemeInstanceOnLoad = 1073;
	/// <summary>
	/// The SchemeInstance lock and run-state names take 1074 to 1077.
	/// HistoryItemSchemeInstanceStillRun follows at 1096, and Disable and EnableByScheme at 1100
	/// and 1101, so this family spans both sides of the unused 1099.
	/// </summary>
	public const int HistoryItemSchemeInstanceNoLock = 1074;
	public const int HistoryItemSchemeInstanceEarlyRun = 1075;
	public const int HistoryItemSchemeInstanceAlreadyRun = 1076;
	public const int HistoryItemSchemeInstanceStartWithoutForcing = 1077;
	public const int HistoryItemRequestImmediateRunAlreadyScheduled = 1078;
	public const int HistoryItemRequestDelayedRunOtherSchemeInstance = 1079;
	public const int HistoryItemFoundRefundableTicket = 1080;
	public const int HistoryItemProblemWithGdsDetermine = 1081;
	public const int HistoryItemNotFoundRefundableTicketRule = 1082;
	public const int HistoryItemRuleChecking = 1083;
	public const int HistoryItemErrorNoNextStepRun = 1084;
	/// <summary>
	/// The three Debug-suffixed processing values, 1085 to 1087, are ordinary ints like every other
	/// member. Nothing in the class marks them as debug-only, so any difference in handling has to
	/// come from the code that reads them.
	/// </summary>
	public const int HistoryItemProcessingFatalExceptionDebug = 1085;
	public const int HistoryItemProcessingBreakExceptionDebug = 1086;
	public const int HistoryItemProcessingExceptionDebug = 1087;
	public const int HistoryItemProcessingAborted = 1088;
	public const int HistoryItemWatchdogFrozen = 1089;
	public const int HistoryItemFoundTaxRefundable = 1090;
	public const int HistoryItemTaxRuleChecking = 1091;
	public const int HistoryItemNotFoundTaxRule = 1092;
	public const int HistoryItemNotFoundCommission = 1093;
	/// <summary>
	/// HistoryItemRequestCheckProfit is 1094. The CheckProfitStart and CheckProfitRequest names
	/// follow at 1097 and 1098, with RuleCheckingError and SchemeInstanceStillRun at 1095 and 1096
	/// between them.
	/// </summary>
	public const int HistoryItemRequestCheckProfit = 1094;
	public const int HistoryItemRuleCheckingError = 1095;
	public const int HistoryItemSchemeInstanceStillRun = 1096;
	public const int HistoryItemCheckProfitStart = 1097;
	/// <summary>
	/// HistoryItemCheckProfitRequest ends the unbroken run at 1098. No constant in the class takes
	/// 1099, so the next declaration jumps straight to 1100.
	/// </summary>
	public const int HistoryItemCheckProfitRequest = 1098;
	/// <summary>
	/// Values resume at 1100 and rise one at a time to 1108 at HistoryItemHistorySessionReopen.
	/// Then 1109 is skipped before 1110 and 1111, so these eleven 1100s constants cover 1100 to
	/// 1111 minus 1109.
	/// </summary>
	public const int HistoryItemSchemeInstanceDisable = 1100;
	public const int HistoryItemSchemeInstanceEnableByScheme = 1101;
	public const int HistoryItemPauseStepCalculatedDateInFutureWarning = 1102;
	/// <summary>
	/// HistorySessionClose at 1103 and HistorySessionReopen at 1108 are five apart, with four
	/// unrelated values between them. Treating them as a pair means naming both constants rather
	/// than relying on position.
	/// </summary>
	public const int HistoryItemHistorySessionClose = 1103;
	public const int HistoryItemLongPreRun = 1104;
	public const int HistoryItemRequestImmediateRunBySystem = 1105;
	public const int HistoryItemAutoPause = 1106;
	public const int HistoryItemNoSegmentsForComponent = 1107;
	public const int HistoryItemHistorySessionReopen = 1108;
	/// <summary>
	/// NoTicketLock and NoPnrLock, 1110 and 1111, are separate from HistoryItemMainItemNoLock at
	/// 1019 and HistoryItemSchemeInstanceNoLock at 1074. That gives four distinct lock-failure
	/// numbers in this block.
	/// </summary>
	public const int HistoryItemMainItemNoTicketLock = 1110;
	public const int HistoryItemMainItemNoPnrLock = 1111;
	/// <summary>
	/// The candidate selector block fills 1200 to 1209 with ten consecutive values. Every name in
	/// it starts with CandidateSelector apart from 1207 and 1208, which end in FromQueue. A
	/// name-prefix filter and a 1200–1209 range filter would therefore select different sets.
	/// </summary>
	public const int HistoryItemCandidateSelectorStart = 1200;
	public const int HistoryItemCandidateSelectorOpenSession = 1201;
	public const int HistoryItemCandidateSelectorComplete = 1202;
	public const int HistoryItemCandidateSelectorCompleteDetails = 1203;
	public const int HistoryItemCandidateSelectorCancelled = 1204;
	public const int HistoryItemCandidateSelectorMainItemLoadError = 1205;
	public const int HistoryItemCandidateSelectorException = 1206;
	public const int HistoryItemCreateSchemeInstanceFromQueue = 1207;
	public const int HistoryItemRestartSchemeInstanceFromQueue = 1208;
	public const int HistoryItemCandidateSelectorStartError = 1209;
	/// <summary>
	/// Only two constants use the 1300s, 1300 and 1301. Nothing between 1302 and 2999 is used
	/// before the 3000 block starts.
	/// </summary>
	public const int HistoryItemAgentConsoleStarted = 1300;
	public const int HistoryItemPlacementDateProblem = 1301;
	/// <summary>
	/// The 3000 block runs without a gap from 3000 here to 3099 at HistoryItemTaxChangeIncrease,
	/// 100 consecutive values. RepeatStepCronParseFatal and RepeatStepPostpone open it, and
	/// RepeatStepCronCalculation and RepeatStepNextInPast follow much later at 3153 and 3154.
	/// </summary>
	public const int HistoryItemRepeatStepCronParseFatal = 3000;
	public const int HistoryItemRepeatStepPostpone = 3001;
	/// <summary>
	/// DryRunGlobal and DryRunScheme are 3002 and 3003. Other DryRun names recur through the class,
	/// for example 3059, 3083, 3110, 3125, 4026, 5064 and 5095. No number range collects every
	/// dry-run event.
	/// </summary>
	public const int HistoryItemDryRunGlobal = 3002;
	public const int HistoryItemDryRunScheme = 3003;
	public const int HistoryItemShowStartPqs = 3004;
	public const int HistoryItemShowStartExitPqs = 3005;
	/// <summary>
	/// The StartStep family begins at 3006 and continues, mixed with other names, up to 3193. Its
	/// members are not contiguous, so membership can be judged only by name, not by range.
	/// </summary>
	public const int HistoryItemStartStepAaaEmpty = 3006;
	public const int HistoryItemStartStepRestoreFirstRunMode = 3007;
	public const int HistoryItemStartStepShowTickets = 3008;
	public const int HistoryItemStartStepNoCurrentValue = 3009;
	public const int HistoryItemStartStepDisabledFarebasisChange = 3010;
	public const int HistoryItemStartStepEnforceIssuingCarrier = 3011;
	public const int HistoryItemStartStepFatalCurrencyDifference = 3012;
	public const int HistoryItemStartStepCurrentValue = 3013;
	public const int HistoryItemStartStepCannotCalculateCurrentValue = 3014;
	/// <summary>
	/// ThresholdsOk, ThresholdsStop, Thresholds and ThresholdsNoPqAndTicketing take 3015, 3017,
	/// 3018 and 3019, with DailyPq at 3016 between them. ThresholdsIgnore is 3080, and the
	/// SkipThresholds names are 3095 and 3190 to 3193.
	/// </summary>
	public const int HistoryItemStartStepThresholdsOk = 3015;
	public const int HistoryItemStartStepDailyPq = 3016;
	public const int HistoryItemStartStepThresholdsStop = 3017;
	public const int HistoryItemStartStepThresholds = 3018;
	public const int HistoryItemStartStepThresholdsNoPqAndTicketing = 3019;
	public const int HistoryItemStartStepAbsencePq = 3020;
	public const int HistoryItemStartStepInvalidPq = 3021;
	public const int HistoryItemStartStepPriceChangePq = 3022;
	public const int HistoryItemStartStepOfficeChangePq = 3023;
	/// <summary>
	/// OfflineNoChanges, OfflineSplit and OfflineChanges hold 3024 to 3026.
	/// HistoryItemOfflineSplitted is a different constant, 3082, so OfflineSplit and
	/// OfflineSplitted must not be used interchangeably.
	/// </summary>
	public const int HistoryItemOfflineNoChanges = 3024;
	public const int HistoryItemOfflineSplit = 3025;
	public const int HistoryItemOfflineChanges = 3026;
	public const int HistoryItemStartStepTestModePq = 3027;
	/// <summary>
	/// TomorrowValue and TomorrowError here are 3028 and 3029. The TomorrowValue names in the 5000
	/// block, such as 5056 to 5060 and 5094, hold unrelated numbers.
	/// </summary>
	public const int HistoryItemStartStepTomorrowValue = 3028;
	public const int HistoryItemStartStepTomorrowError = 3029;
	/// <summary>
	/// UnresolvedScheduleChange is 3030, and its Ex form is 3090, sixty higher. The offset is only
	/// where the two happen to sit and is not a rule other pairs follow.
	/// </summary>
	public const int HistoryItemStartStepUnresolvedScheduleChange = 3030;
	public const int HistoryItemStartStepFoundBrand = 3031;
	public const int HistoryItemStartStepSearchBrand = 3032;
	/// <summary>
	/// RouteChange at 3033 and RouteChangeFatal at 3106 are separate values. JourneyChange at 3034
	/// sits between RouteChange and the invalid-status value at 3035.
	/// </summary>
	public const int HistoryItemStartStepRouteChange = 3033;
	public const int HistoryItemStartStepJourneyChange = 3034;
	public const int HistoryItemStartStepInvalidSegmentStatuses = 3035;
	/// <summary>
	/// The HasNon checks run from 3036 to 3042 in seven consecutive values.
	/// HasNonSyncedTicketsNoTotal, HasNonPersonPax and HasNonSyncedAnyTickets sit elsewhere, at
	/// 3097, 3066 and 3142.
	/// </summary>
	public const int HistoryItemStartStepHasNonPricedSegments = 3036;
	public const int HistoryItemStartStepHasNonPricedPassengers = 3037;
	public const int HistoryItemStartStepHasMultipleTickets = 3038;
	public const int HistoryItemStartStepHasNonTicketedAndNonPriced = 3039;
	public const int HistoryItemStartStepHasNonTicketed = 3040;
	/// <summary>
	/// HasExchangedTickets is 3041, and the name with a trailing 2 is 3129. The suffix is part of
	/// the identifier only; nothing derives 3129 from 3041.
	/// </summary>
	public const int HistoryItemStartStepHasExchangedTickets = 3041;
	public const int HistoryItemStartStepHasNonSyncedTickets = 3042;
	public const int HistoryItemStartStepWrongPqSignature = 3043;
	public const int HistoryItemStartStepMismatchNumberOfPax = 3044;
	public const int HistoryItemStartStepNoPq = 3045;
	public const int HistoryItemStartStepNoActualPq = 3046;
	public const int HistoryItemStartStepWrongHomeOffice = 3047;
	public const int HistoryItemStartStepNoItinerary = 3048;
	public const int HistoryItemStartStepForcedTicketing = 3049;
	public const int HistoryItemStartStepCannotChangePcc = 3050;
	/// <summary>
	/// The Increase names fill 3051 to 3057. More Increase values sit at 3086, 3093, 3094 and 3099,
	/// so they are not all in one numeric run.
	/// </summary>
	public const int HistoryItemOfficeIncrease = 3051;
	public const int HistoryItemCurrencyIncrease = 3052;
	public const int HistoryItemEmailIncrease = 3053;
	public const int HistoryItemOperatorIncrease = 3054;
	public const int HistoryItemAfterEmailPqIncrease = 3055;
	public const int HistoryItemOperatorNewPqIncrease = 3056;
	public const int HistoryItemIncrease = 3057;
	public const int HistoryItemStartStepCannotSaveMask = 3058;
	public const int HistoryItemStartStepDryRunSaveMask = 3059;
	/// <summary>
	/// GdsVoidTickets step values occupy 3060 to 3065, then 3069, 3128, 3150 and 3151. The EMD void
	/// step values later at 3180 to 3188 reuse some of these name endings under different numbers.
	/// </summary>
	public const int HistoryItemStepGdsVoidTicketsNothing = 3060;
	public const int HistoryItemStepGdsVoidTicketsNoCommitBefore = 3061;
	public const int HistoryItemStepGdsVoidTicketsNoIgnoreBefore = 3062;
	public const int HistoryItemStepGdsVoidTicketsCannotSwitch = 3063;
	public const int HistoryItemStepGdsVoidTicketsError = 3064;
	public const int HistoryItemStepGdsVoidTicketsSuccess = 3065;
	public const int HistoryItemStartStepHasNonPersonPax = 3066;
	public const int HistoryItemStartStepHasSemiUsedTickets = 3067;
	public const int HistoryItemStartStepNoActualPqAfterVoid = 3068;
	public const int HistoryItemStepGdsVoidTicketsManualFare = 3069;
	/// <summary>
	/// NonPricedPaxOnSeg and DoublePricedPaxOnSeg are 3070 and 3071. OverPricedPaxOnSeg is 3144,
	/// and the FindBetterValue form of NonPricedPaxOnSeg is 4117, so four PaxOnSeg events have four
	/// unrelated numbers.
	/// </summary>
	public const int HistoryItemStartStepHasNonPricedPaxOnSeg = 3070;
	public const int HistoryItemStartStepHasDoublePricedPaxOnSeg = 3071;
	public const int HistoryItemStartStepCannotCheckFareBaseCode = 3072;
	public const int HistoryItemStartStepNoMainItem = 3073;
	public const int HistoryItemStartStepWrongGds = 3074;
	/// <summary>
	/// ShowStartItinerary is 3075, its Snapshot and NoSnapshot forms are 3077 and 3078, and the V2
	/// form is 3173. HistoryItemStepCancelled at 3076 interrupts the run.
	/// </summary>
	public const int HistoryItemShowStartItinerary = 3075;
	public const int HistoryItemStepCancelled = 3076;
	public const int HistoryItemShowStartItinerarySnapshot = 3077;
	public const int HistoryItemShowStartItineraryNoSnapshot = 3078;
	public const int HistoryItemStartStepGroupBooking = 3079;
	public const int HistoryItemStartStepThresholdsIgnore = 3080;
	public const int HistoryItemActualValue = 3081;
	public const int HistoryItemOfflineSplitted = 3082;
	/// <summary>
	/// IssueTicketStep values sit at 3083 to 3085, 3088, 3089 and 3092 to 3094. They are separate
	/// from the IssueTicket action names in the 5000 block, which begin at 5061.
	/// </summary>
	public const int HistoryItemIssueTicketStepDryRun = 3083;
	public const int HistoryItemIssueTicketStepWrongSegments = 3084;
	public const int HistoryItemIssueTicketStepWrongSegmentsStop = 3085;
	public const int HistoryItemFareChangeIncrease = 3086;
	public const int HistoryItemCheckProfitWarning = 3087;
	public const int HistoryItemIssueTicketStepErrorValueAfter = 3088;
	public const int HistoryItemIssueTicketStepError = 3089;
	public const int HistoryItemStartStepUnresolvedScheduleChangeEx = 3090;
	public const int HistoryItemEmdIssuanceStepError = 3091;
	public const int HistoryItemIssueTicketStepTicketCost = 3092;
	public const int HistoryItemIssueTicketStepCurrencyChangeIncrease = 3093;
	public const int HistoryItemIssueTicketStepPqIncrease = 3094;
	public const int HistoryItemStartStepSkipThresholdsWithOriginal = 3095;
	public const int HistoryItemStartStepNoValueChange = 3096;
	public const int HistoryItemStartStepHasNonSyncedTicketsNoTotal = 3097;
	/// <summary>
	/// MismatchSegmentAndCoupon is 3098 and its V2 form is 3172. Both are live constants with
	/// distinct ints, so references to one never match the other.
	/// </summary>
	public const int HistoryItemStartStepMismatchSegmentAndCoupon = 3098;
	public const int HistoryItemTaxChangeIncrease = 3099;
	/// <summary>
	/// The 3100s continue the 3000 block with 3100 to 3108 in a row. The six CancelVCard values are
	/// 3100 to 3105, and the enforced farebasis and route values follow.
	/// </summary>
	public const int HistoryItemStepCancelVCardOk = 3100;
	public const int HistoryItemStepCancelVCardImpossible = 3101;
	public const int HistoryItemStepCancelVCardError = 3102;
	public const int HistoryItemStepCancelVCardClearFopOk = 3103;
	public const int HistoryItemStepCancelVCardClearFopError = 3104;
	public const int HistoryItemStepCancelVCardNoCard = 3105;
	public const int HistoryItemStartStepRouteChangeFatal = 3106;
	public const int HistoryItemStartStepEnforcedFarebasisDrop = 3107;
	public const int HistoryItemStartStepEnforcedFarebasisDroppedPq = 3108;
	/// <summary>
	/// Values resume at 3110 after the unused 3109. The twelve consecutive values 3110 to 3121 all
	/// start with HistoryItemStepIssueVCard, which makes this one of the few spots where a numeric
	/// range and a name prefix match exactly.
	/// </summary>
	public const int HistoryItemStepIssueVCardDryRun = 3110;
	public const int HistoryItemStepIssueVCardNoProvider = 3111;
	public const int HistoryItemStepIssueVCardWrongType = 3112;
	public const int HistoryItemStepIssueVCardNoValue = 3113;
	public const int HistoryItemStepIssueVCardExist = 3114;
	public const int HistoryItemStepIssueVCardNotIssued = 3115;
	public const int HistoryItemStepIssueVCardIssued = 3116;
	public const int HistoryItemStepIssueVCardFopOk = 3117;
	public const int HistoryItemStepIssueVCardFopError = 3118;
	public const int HistoryItemStepIssueVCardCancelOk = 3119;
	public const int HistoryItemStepIssueVCardCancelImpossible = 3120;
	public const int HistoryItemStepIssueVCardCancelError = 3121;
	/// <summary>
	/// GdsActionStep names hold 3122 to 3124 and 3140. HistoryItemActionStepNoMainItem, without
	/// Gds, is 3171, and the GdsAction names in the 5000 block (5257, 5258, 5330) are different
	/// numbers again.
	/// </summary>
	public const int HistoryItemGdsActionStepNoBooking = 3122;
	public const int HistoryItemGdsActionStepNoSession = 3123;
	public const int HistoryItemGdsActionStepNoOptimizationData = 3124;
	public const int HistoryItemGdsQueueCandidateNoRemoveDryRun = 3125;
	public const int HistoryItemGdsQueueCandidateRemoveOk = 3126;
	public const int HistoryItemGdsQueueCandidateRemoveError = 3127;
	public const int HistoryItemStepGdsVoidTicketsDisabled = 3128;
	public const int HistoryItemStartStepHasExchangedTickets2 = 3129;
	public const int HistoryItemStepGdsSetFopNoCard = 3130;
	public const int HistoryItemStepGdsSetFopCardsNotAccepted = 3131;
	/// <summary>
	/// NoMainItemInContext through PlaceToQueueError take 3132 to 3137, six consecutive values. The
	/// similar PlaceToQueueAction names in the 5000 block are 5140, 5141 and 5143.
	/// </summary>
	public const int HistoryItemNoMainItemInContext = 3132;
	public const int HistoryItemNoGdsSession = 3133;
	public const int HistoryItemIgnoreAndFlushError = 3134;
	public const int HistoryItemLoadPnrError = 3135;
	public const int HistoryItemWriteRemarkError = 3136;
	public const int HistoryItemPlaceToQueueError = 3137;
	/// <summary>
	/// FatalStopQueueNotified and FatalStopQueueNotifyException are 3138 and 3139. The
	/// FatalStopNotification set in the 4000s uses 4220 to 4227, so the two families share no
	/// values.
	/// </summary>
	public const int HistoryItemFatalStopQueueNotified = 3138;
	public const int HistoryItemFatalStopQueueNotifyException = 3139;
	public const int HistoryItemGdsActionStepNoMainItem = 3140;
	public const int HistoryItemConditionsStepResult = 3141;
	public const int HistoryItemStartStepHasNonSyncedAnyTickets = 3142;
	public const int HistoryItemStartStepNoGdsSession = 3143;
	public const int HistoryItemStartStepHasOverPricedPaxOnSeg = 3144;
	public const int HistoryItemStartStepUnaccompaniedChildStop = 3145;
	public const int HistoryItemStartStepHasPersonWithoutCrypticIndex = 3146;
	public const int HistoryItemStartStepCommencedSegment = 3147;
	public const int HistoryItemStartStepWaitListPostpone = 3148;
	public const int HistoryItemStartStepUnaccompaniedChildPricedStop = 3149;
	public const int HistoryItemStepGdsVoidTicketsNoTickets = 3150;
	public const int HistoryItemStepGdsVoidTicketsNotInVoidPeriod = 3151;
	public const int HistoryItemRebookBeforeVoidProfit = 3152;
	/// <summary>
	/// The cron calculation and next-in-past values are 3153 and 3154, far from the cron parse and
	/// postpone values 3000 and 3001 that open this block.
	/// </summary>
	public const int HistoryItemRepeatStepCronCalculation = 3153;
	public const int HistoryItemRepeatStepNextInPast = 3154;
	public const int HistoryItemStartStepCannotChoosePcc = 3155;
	public const int HistoryItemRequiredBaggageSet = 3156;
	public const int HistoryItemStartStepNdcStop = 3157;
	public const int HistoryItemIgnoredBusyMarker = 3158;
	public const int HistoryItemCompareCouponSegmentsException = 3159;
	/// <summary>
	/// The RestoreHxSegments names fill 3160 to 3166, seven consecutive values.
	/// HistoryItemShowItineraryHistory at 3168 follows after 3167, which holds a StartStep name.
	/// </summary>
	public const int HistoryItemRestoreHxSegmentsRestoreSuccess = 3160;
	public const int HistoryItemRestoreHxSegmentsNoSc = 3161;
	public const int HistoryItemRestoreHxSegmentsNoScWithoutAlternative = 3162;
	public const int HistoryItemRestoreHxSegmentsNoHxWithoutAlternative = 3163;
	public const int HistoryItemRestoreHxSegmentsToRecovery = 3164;
	public const int HistoryItemRestoreHxSegmentsHxDeleteError = 3165;
	public const int HistoryItemRestoreHxSegmentsNoPrice = 3166;
	public const int HistoryItemStartStepNonTicketedOnRestoreTicketing = 3167;
	public const int HistoryItemShowItineraryHistory = 3168;
	/// <summary>
	/// 3169 is unused, and values resume at 3170 and run to 3175. The V2 forms of
	/// MismatchSegmentAndCoupon and ShowStartItinerary are among them.
	/// </summary>
	public const int HistoryItemCheckProfitChangeTime = 3170;
	public const int HistoryItemActionStepNoMainItem = 3171;
	public const int HistoryItemStartStepMismatchSegmentAndCouponV2 = 3172;
	public const int HistoryItemShowStartItineraryV2 = 3173;
	public const int HistoryItemOptionalServicesDuplicatesWarning = 3174;
	public const int HistoryItemThresholdCheck = 3175;
	/// <summary>
	/// Values 3180 to 3188 form nine consecutive EMD void entries; CarriersEmdsFound at 3183 is the
	/// only one not named StepGdsVoidEmd. NoCommitBefore and NoIgnoreBefore here, 3187 and 3188,
	/// correspond by name to 3061 and 3062 for tickets, 126 apart.
	/// </summary>
	public const int HistoryItemStepGdsVoidEmdNoEmds = 3180;
	public const int HistoryItemStepGdsVoidEmdNothing = 3181;
	public const int HistoryItemStepGdsVoidEmdNotInVoidPeriod = 3182;
	public const int HistoryItemCarriersEmdsFound = 3183;
	public const int HistoryItemStepGdsVoidEmdCannotSwitch = 3184;
	public const int HistoryItemStepGdsVoidEmdSuccess = 3185;
	public const int HistoryItemStepGdsVoidEmdError = 3186;
	public const int HistoryItemStepGdsVoidEmdNoCommitBefore = 3187;
	public const int HistoryItemStepGdsVoidEmdNoIgnoreBefore = 3188;
	/// <summary>
	/// The four SkipThresholds values, 3190 to 3193, come after the unused 3189. Together with 3095
	/// they make five SkipThresholds events with no shared range.
	/// </summary>
	public const int HistoryItemStartStepSkipThresholdsNotCurrencyRate = 3190;
	public const int HistoryItemStartStepSkipThresholdsCurrencyRate = 3191;
	public const int HistoryItemStartStepSkipThresholdsActualPq = 3192;
	public const int HistoryItemStartStepSkipThresholdsNoActualPq = 3193;
	/// <summary>
	/// ValidatingCarrierChange at 3200 is the only constant in the 3200s and the highest value
	/// below the 4000 block.
	/// </summary>
	public const int HistoryItemValidatingCarrierChange = 3200;
	/// <summary>
	/// The 4000 block runs from 4000 here to 4092 at HistoryItemFindBetterValueHasLinkedEmd, 93
	/// consecutive values. Most names start with FindBetterValue. The exceptions include
	/// GetPriceStoreOffice (4060 to 4066, 4075), OptimizationQuarantine (4071) and the two Telvonia
	/// names (4079, 4080).
	/// </summary>
	public const int HistoryItemFindBetterValueEnter = 4000;
	/// <summary>
	/// The DisabledBy and DisabledFor names are scattered from 4001 to 4009 and later at 4046,
	/// 4048, 4056, 4059, 4069, 4070, 4072 to 4074, 4077, 4081 and 4120. The word Disabled in a name
	/// is the only common marker.
	/// </summary>
	public const int HistoryItemFindBetterValueDisabledBySeats = 4001;
	public const int HistoryItemFindBetterValueDisabledByFarebasises = 4002;
	public const int HistoryItemFindBetterValueDisabledByNoOffice = 4003;
	public const int HistoryItemFindBetterValueDisabledByBlacklistedCarrier = 4004;
	public const int HistoryItemFindBetterValueDisabledByNoCurrentPrice = 4005;
	public const int HistoryItemFindBetterValueDisabledByNoBookingPrice = 4006;
	public const int HistoryItemFindBetterValueDisabledByNoPriceStoreOffice = 4007;
	public const int HistoryItemFindBetterValueDisabledByOutcastedClasses = 4008;
	public const int HistoryItemFindBetterValueDisabledForNonTicketingOffice = 4009;
	public const int HistoryItemFindBetterValueParameters = 4010;
	public const int HistoryItemFindBetterValueException = 4011;
	public const int HistoryItemFindBetterValueRestart = 4012;
	public const int HistoryItemFindBetterValueUncontrolledException = 4013;
	public const int HistoryItemFindBetterValueNoAnswer = 4014;
	public const int HistoryItemFindBetterValueNoPrices = 4015;
	public const int HistoryItemFindBetterValueBadSegmentStatus = 4016;
	public const int HistoryItemFindBetterValueNoBetter = 4017;
	public const int HistoryItemFindBetterValueBadBaggage = 4018;
	public const int HistoryItemFindBetterValueNoChangeBeforeDeparture = 4019;
	public const int HistoryItemFindBetterValueNoChangeAfterDeparture = 4020;
	public const int HistoryItemFindBetterValueNoRefundBeforeDeparture = 4021;
	public const int HistoryItemFindBetterValueNoRefundAfterDeparture = 4022;
	public const int HistoryItemFindBetterValueNoBookingClassChange = 4023;
	public const int HistoryItemFindBetterValueNoNewStoredFare = 4024;
	public const int HistoryItemFindBetterValueBadFarebasisChange = 4025;
	/// <summary>
	/// DryRunRebook and DryRunNewPrice are 4026 and 4027, and DryRunAlienRebook is 4034. These
	/// three are separate from HistoryItemDryRunCommit and HistoryItemDryRunCommitReread at 4241
	/// and 4240.
	/// </summary>
	public const int HistoryItemFindBetterValueDryRunRebook = 4026;
	public const int HistoryItemFindBetterValueDryRunNewPrice = 4027;
	public const int HistoryItemFindBetterValueCannotCommit = 4028;
	public const int HistoryItemFindBetterValueSuccess = 4029;
	public const int HistoryItemFindBetterValueNoPublishedPrices = 4030;
	public const int HistoryItemFindBetterValueNoNewBookingClasses = 4031;
	public const int HistoryItemFindBetterValueNoPriceStoreOffice = 4032;
	public const int HistoryItemFindBetterValuePossibleSearchForPqPcc = 4033;
	/// <summary>
	/// The Alien names run from 4034 to 4045 in twelve consecutive values. ErrorAlienComplete and
	/// FilterBlockAlien sit apart at 4068 and 4089, so a range test on 4034–4045 misses two Alien
	/// events.
	/// </summary>
	public const int HistoryItemFindBetterValueDryRunAlienRebook = 4034;
	public const int HistoryItemFindBetterValuePossibleAlien = 4035;
	public const int HistoryItemFindBetterValueAlienCommitSuccess = 4036;
	public const int HistoryItemFindBetterValueErrorAlienSwitchPcc = 4037;
	public const int HistoryItemFindBetterValueErrorAlienReopen = 4038;
	public const int HistoryItemFindBetterValueErrorAlienNoPrice = 4039;
	public const int HistoryItemFindBetterValueErrorAlienNoLowerPrice = 4040;
	public const int HistoryItemFindBetterValueErrorAlienBadBaggage = 4041;
	public const int HistoryItemFindBetterValueErrorAlienBadSegmentStatus = 4042;
	public const int HistoryItemFindBetterValueErrorAlienNoPqCreated = 4043;
	public const int HistoryItemFindBetterValueErrorAlienPqCommit = 4044;
	public const int HistoryItemFindBetterValueAlienSuccess = 4045;
	public const int HistoryItemFindBetterValueDisabledAsNotRequestedOffice = 4046;
	public const int HistoryItemFindBetterValueErrorCannotRemoveStoredFare = 4047;
	public const int HistoryItemFindBetterValueDisabledAsNotSupported = 4048;
	public const int HistoryItemFindBetterValueErrorCannotRebook = 4049;
	public const int HistoryItemFindBetterValueErrorUnplannedRebook = 4050;
	public const int HistoryItemFindBetterValueErrorCannotCreateStoredFare = 4051;
	public const int HistoryItemFindBetterValueErrorCannotRestoreFop = 4052;
	public const int HistoryItemFindBetterValueNeedToSplit = 4053;
	public const int HistoryItemFindBetterValueNoFarebasisChange = 4054;
	public const int HistoryItemFindBetterValueEnterWithExcludes = 4055;
	public const int HistoryItemFindBetterValueDisabledAsNoOffices = 4056;
	public const int HistoryItemFindBetterValueErrorReassignClasses = 4057;
	public const int HistoryItemFindBetterValueExcludedFareBasis = 4058;
	public const int HistoryItemFindBetterValueDisabledByManualFare = 4059;
	/// <summary>
	/// GetPriceStoreOffice values take 4060 to 4066, seven in a row, and RejectNotListed adds 4075.
	/// HistoryItemFindBetterValueNoPriceStoreOffice at 4032 and the DisabledByNoPriceStoreOffice
	/// name at 4007 are not part of this run.
	/// </summary>
	public const int HistoryItemGetPriceStoreOfficeRequested = 4060;
	public const int HistoryItemGetPriceStoreOfficeRejectSettings = 4061;
	public const int HistoryItemGetPriceStoreOfficeUseTicketing = 4062;
	public const int HistoryItemGetPriceStoreOfficePricingSelected = 4063;
	public const int HistoryItemGetPriceStoreOfficeRejectDefault = 4064;
	public const int HistoryItemGetPriceStoreOfficeDefaultSelected = 4065;
	public const int HistoryItemGetPriceStoreOfficeFirstSelected = 4066;
	public const int HistoryItemFindBetterValuePenaltyCheckResults = 4067;
	public const int HistoryItemFindBetterValueErrorAlienComplete = 4068;
	public const int HistoryItemFindBetterValueDisabledSplitCheckForNonTicketing = 4069;
	public const int HistoryItemFindBetterValueDisabledByQuarantine = 4070;
	public const int HistoryItemOptimizationQuarantine = 4071;
	public const int HistoryItemFindBetterValueDisabledByOpenSegment = 4072;
	public const int HistoryItemFindBetterValueDisabledByExtraBaggage = 4073;
	public const int HistoryItemFindBetterValueDisabledForNonTicketingOfficeCombinedPricing = 4074;
	public const int HistoryItemGetPriceStoreOfficeRejectNotListed = 4075;
	public const int HistoryItemFindBetterValueFoundPrices = 4076;
	public const int HistoryItemFindBetterValueDisabledForDifferentMarkupCurrencies = 4077;
	public const int HistoryItemFindBetterValueFoundAfterRouteAndBoardFiltering = 4078;
	/// <summary>
	/// The two Telvonia reprice names are 4079 and 4080.
	/// HistoryItemFindBetterValueNewPriceTelvoniaOfferInfo at 4243 is the only other name carrying
	/// that word.
	/// </summary>
	public const int HistoryItemEvaluatingTelvoniaRepriceNoPriceChangeInd = 4079;
	public const int HistoryItemEvaluatingTelvoniaRepriceBoardingClassChanged = 4080;
	public const int HistoryItemFindBetterValueDisabledByLinkedService = 4081;
	public const int HistoryItemFindBetterValueHasLinkedService = 4082;
	public const int HistoryItemEmdIssuanceStoppedOnOptionalServicesDuplicates = 4083;
	public const int HistoryItemFindBetterValuePriceSeparately = 4084;
	public const int HistoryItemFindBetterValueHasSeats = 4085;
	public const int HistoryItemFindBetterValueBadBrands = 4086;
	public const int HistoryItemFindBetterValueFilterBlock = 4087;
	public const int HistoryItemFindBetterValueFilterBlockDetails = 4088;
	public const int HistoryItemFindBetterValueFilterBlockAlien = 4089;
	/// <summary>
	/// The ComissionsReenter pair is 4090 and 4091. Names are used exactly as declared, so a
	/// reference spelled any other way will not compile.
	/// </summary>
	public const int HistoryItemComissionsReenterSuccess = 4090;
	public const int HistoryItemComissionsReenterError = 4091;
	public const int HistoryItemFindBetterValueHasLinkedEmd = 4092;
	/// <summary>
	/// After 4093 to 4099 go unused, values run from 4100 to 4118, nineteen in a row. These include
	/// the PCC switch, session, commit and ignore errors.
	/// </summary>
	public const int HistoryItemErrorSwitchPcc = 4100;
	public const int HistoryItemPauseAfterCommit = 4101;
	public const int HistoryItemErrorNoSession = 4102;
	public const int HistoryItemErrorNoCrypticSession = 4103;
	public const int HistoryItemErrorSwitchPccCryptic = 4104;
	public const int HistoryItemErrorCrypticSessionLoadPnr = 4105;
	public const int HistoryItemErrorCrypticSessionCommit = 4106;
	public const int HistoryItemErrorIgnore = 4107;
	public const int HistoryItemWaitForAfterMidnight = 4108;
	public const int HistoryItemTtlCalculationsImmediately = 4109;
	public const int HistoryItemTtlCalculationsIndeterminable = 4110;
	/// <summary>
	/// FindLowestValueException is 4111, exactly 100 above FindBetterValueException at 4011.
	/// Nothing in the class relates them, so the 100 gap cannot be relied on for other name pairs.
	/// </summary>
	public const int HistoryItemFindLowestValueException = 4111;
	public const int HistoryItemErrorIgnoreReread = 4112;
	public const int HistoryItemErrorGetBook = 4113;
	public const int HistoryItemPauseAfterIgnore = 4114;
	public const int HistoryItemMarkupDifferentCurrencies = 4115;
	public const int HistoryItemFindBetterValuePricingParameters = 4116;
	public const int HistoryItemFindBetterValueHasNonPricedPaxOnSeg = 4117;
	public const int HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization = 4118;
	/// <summary>
	/// DisabledByNoFareComponents stands alone at 4120, after the unused 4119, and closes the
	/// 4100s.
	/// </summary>
	public const int HistoryItemFindBetterValueDisabledByNoFareComponents = 4120;
	/// <summary>
	/// Values 4200 to 4215 form sixteen consecutive entries. FindSplitPossibility names take 4200
	/// to 4204, 4206 and 4209; BookSegmentsChanged, BookTicketsChanged, rereads and rebook checks
	/// fill the rest.
	/// </summary>
	public const int HistoryItemFindSplitPossibilityNoAnswer = 4200;
	public const int HistoryItemFindSplitPossibilityNoPrices = 4201;
	public const int HistoryItemFindSplitPossibilityBadBaggage = 4202;
	public const int HistoryItemFindSplitPossibilityNoBetter = 4203;
	public const int HistoryItemFindSplitPossibilitySuccess = 4204;
	public const int HistoryItemFindBetterValueAfterRepeat = 4205;
	public const int HistoryItemFindSplitPossibilityNoRebook = 4206;
	public const int HistoryItemBookSegmentsChanged = 4207;
	public const int HistoryItemBookTicketsChanged = 4208;
	public const int HistoryItemFindSplitPossibilityBadCabin = 4209;
	public const int HistoryItemErrorReread = 4210;
	public const int HistoryItemErrorCommitReread = 4211;
	public const int HistoryItemFindBetterValueRebookRepeated = 4212;
	/// <summary>
	/// This name starts with HistoryEvent instead of HistoryItem, yet its value 4213 sits among
	/// HistoryItem constants. The prefix has no bearing on the number.
	/// </summary>
	public const int HistoryEventCanceledItineraryResult = 4213;
	public const int HistoryItemNotAllPqsCreated = 4214;
	public const int HistoryItemFindBetterValueRebookDetected = 4215;
	/// <summary>
	/// Values 4220 to 4237 run without a break. FatalStopNotification uses the eight values 4220 to
	/// 4227, GdsSession uses 4228, 4229 and 4235 to 4237, and the SmartLoad names use 4230 to 4233.
	/// </summary>
	public const int HistoryItemFatalStopNotificationErrorIgnore = 4220;
	public const int HistoryItemFatalStopNotificationErrorIgnoreReread = 4221;
	public const int HistoryItemFatalStopNotificationErrorLoad = 4222;
	public const int HistoryItemFatalStopNotificationErrorPlace = 4223;
	public const int HistoryItemFatalStopNotificationOk = 4224;
	public const int HistoryItemFatalStopNotificationError = 4225;
	public const int HistoryItemFatalStopNotificationErrorNoBook = 4226;
	public const int HistoryItemFatalStopNotificationErrorSession = 4227;
	public const int HistoryItemGdsSessionClosed = 4228;
	public const int HistoryItemGdsSessionCreated = 4229;
	public const int HistoryItemSmartLoadGdsTicketTry = 4230;
	public const int HistoryItemSmartLoadGdsEmdTry = 4231;
	public const int HistoryItemSmartLoadGdsTicketSuccess = 4232;
	public const int HistoryItemSmartLoadGdsEmdSuccess = 4233;
	public const int HistoryItemFindBetterValueChangedSegment = 4234;
	public const int HistoryItemGdsSessionRestored = 4235;
	public const int HistoryItemGdsSessionPooled = 4236;
	public const int HistoryItemGdsSessionOffline = 4237;
	/// <summary>
	/// The last four 4000s values, 4240 to 4243, come after the unused 4238 and 4239.
	/// </summary>
	public const int HistoryItemDryRunCommitReread = 4240;
	public const int HistoryItemDryRunCommit = 4241;
	public const int HistoryItemFindBetterValueAdditionalCheckFailed = 4242;
	public const int HistoryItemFindBetterValueNewPriceTelvoniaOfferInfo = 4243;
	/// <summary>
	/// The 5000 block runs from 5000 here to 5138 at HistoryItemFillSecureFlightStoreError, 139
	/// consecutive values. GdsOfficeInfoAddCarrierToBlackList opens it, and its Ex form is at 5029.
	/// </summary>
	public const int HistoryItemGdsOfficeInfoAddCarrierToBlackList = 5000;
	public const int HistoryItemGdsLowestPriceConditionNoCurrentPrice = 5001;
	public const int HistoryItemGdsLowestPriceConditionUseCached = 5002;
	/// <summary>
	/// EvaluatingAction values take 5003 to 5008. HistoryItemEvaluatingActionResultCompacted is
	/// 5500, far from HistoryItemEvaluatingActionResult at 5003.
	/// </summary>
	public const int HistoryItemEvaluatingActionResult = 5003;
	public const int HistoryItemEvaluatingActionError = 5004;
	public const int HistoryItemEvaluatingActionRestoreBrandNoCarrier = 5005;
	public const int HistoryItemEvaluatingActionRestoreNoBrandCodes = 5006;
	public const int HistoryItemEvaluatingActionRestoreResult = 5007;
	public const int HistoryItemEvaluatingActionRestoreSuccess = 5008;
	/// <summary>
	/// The HttpServerNotification names are 5009, 5010, 5021 and 5177. They sit in four separate
	/// places, so a complete list has to name each one.
	/// </summary>
	public const int HistoryItemHttpServerNotificationProblem = 5009;
	public const int HistoryItemHttpServerNotificationSent = 5010;
	public const int HistoryItemStopSchemeNoScheme = 5011;
	public const int HistoryItemClearTagRemoved = 5012;
	public const int HistoryItemClearTagNoTag = 5013;
	/// <summary>
	/// The SendEmail names take 5014 to 5018, then 5039, 5055 and 5128. The five at the start are
	/// the only consecutive ones.
	/// </summary>
	public const int HistoryItemSendEmailToAddress = 5014;
	public const int HistoryItemSendEmailToClient = 5015;
	public const int HistoryItemSendEmailAlreadySent = 5016;
	public const int HistoryItemSendEmailNoAddress = 5017;
	public const int HistoryItemSendEmailNoClientAddress = 5018;
	public const int HistoryItemSetTag = 5019;
	public const int HistoryItemCreateOtherSchemeInstance = 5020;
	public const int HistoryItemHttpServerNotificationError = 5021;
	/// <summary>
	/// ConditionResult, ConditionResultEx and ConditionForcedResult are 5023, 5026 and 5027. The
	/// TicketCondition, CouponCondition, EmdCondition and OptionalServiceCouponCondition
	/// equivalents repeat these name endings later with different numbers.
	/// </summary>
	public const int HistoryItemCheckMarker = 5022;
	public const int HistoryItemConditionResult = 5023;
	public const int HistoryItemGdsLowestPriceConditionParameters = 5024;
	public const int HistoryItemGdsLowestPriceConditionResult = 5025;
	public const int HistoryItemConditionResultEx = 5026;
	public const int HistoryItemConditionForcedResult = 5027;
	public const int HistoryItemStartSchemeNoScheme = 5028;
	public const int HistoryItemGdsOfficeInfoAddCarrierToBlackListEx = 5029;
	/// <summary>
	/// The HasTicketCondition names take 5030 to 5036, seven in a row. The HasEmdCondition pair
	/// later at 5148 and 5149 is separate.
	/// </summary>
	public const int HistoryItemHasTicketConditionNoTickets = 5030;
	public const int HistoryItemHasTicketConditionNoValidTickets = 5031;
	public const int HistoryItemHasTicketConditionTicketless = 5032;
	public const int HistoryItemHasTicketConditionNotTodayTickets = 5033;
	public const int HistoryItemHasTicketConditionIssuedMoreThan = 5034;
	public const int HistoryItemHasTicketConditionIssuedLessThan = 5035;
	public const int HistoryItemHasTicketConditionIgnoredTicketlessInfant = 5036;
	/// <summary>
	/// VoidTicketActionError and Success are 5037 and 5038, NothingToVoid is 5047, and
	/// VoidTicketPrinterError is 5113. The VoidEmd counterparts are 5144 to 5147.
	/// </summary>
	public const int HistoryItemVoidTicketActionError = 5037;
	public const int HistoryItemVoidTicketActionSuccess = 5038;
	public const int HistoryItemSendEmailCantSendDivided = 5039;
	public const int HistoryItemGdsPrintPnrActionOk = 5040;
	public const int HistoryItemGdsPrintPnrActionError = 5041;
	/// <summary>
	/// The Zenbevia write values are 5042 and 5043 here, with more at 5118, 5368 and 5392 and
	/// contact-info Zenbevia errors at 5162 and 5164. These names are used as declared.
	/// </summary>
	public const int HistoryItemWriteZenbeviaActionOk = 5042;
	public const int HistoryItemWriteZenbeviaActionError = 5043;
	public const int HistoryItemWriteRemarkActionOk = 5044;
	public const int HistoryItemWriteRemarkActionError = 5045;
	public const int HistoryItemWriteRemarkActionEmptyText = 5046;
	public const int HistoryItemVoidTicketActionNothingToVoid = 5047;
	/// <summary>
	/// The IsRebookPossible names fill 5048 to 5052, five in a row. The similar
	/// IsYthOptimizationPossible names later take 5152 to 5154.
	/// </summary>
	public const int HistoryItemIsRebookPossiblePurged = 5048;
	public const int HistoryItemIsRebookPossibleNoCurrentPrice = 5049;
	public const int HistoryItemIsRebookPossiblePossibleImprovements = 5050;
	public const int HistoryItemIsRebookPossibleError = 5051;
	public const int HistoryItemIsRebookPossibleWarning = 5052;
	public const int HistoryItemCurrentBookingValueActionNotAll = 5053;
	public const int HistoryItemCurrentBookingValueActionResults = 5054;
	public const int HistoryItemSendEmailNoAgentAddress = 5055;
	public const int HistoryItemTomorrowValueTicketed = 5056;
	public const int HistoryItemTomorrowValueTravelDatePast = 5057;
	public const int HistoryItemTomorrowValue = 5058;
	public const int HistoryItemTomorrowValueNoData = 5059;
	public const int HistoryItemTomorrowValueCheck = 5060;
	/// <summary>
	/// IssueTicket action names start at 5061 and continue, mixed with others, through 5091, then
	/// recur at 5119, 5126, 5127, 5155 to 5157 and 5463. The StepIssueVCard values in the 3000s are
	/// unrelated.
	/// </summary>
	public const int HistoryItemIssueTicketInfo = 5061;
	public const int HistoryItemIssueTicketExists = 5062;
	public const int HistoryItemIssueTicketNothing = 5063;
	public const int HistoryItemIssueTicketDryRun = 5064;
	public const int HistoryItemIssueTicketPricingNoToday = 5065;
	public const int HistoryItemIssueTicketPricingAltCarrier = 5066;
	public const int HistoryItemIssueTicketCannotSwitchOffice = 5067;
	public const int HistoryItemIssueTicketPricingTargets = 5068;
	public const int HistoryItemIssueTicketPrinterError = 5069;
	public const int HistoryItemIssueTicketRegisterCardPaymentOk = 5070;
	public const int HistoryItemIssueTicketRegisterCardPaymentError = 5071;
	public const int HistoryItemRemoveTicketingRequest = 5072;
	public const int HistoryItemIssueTicketUnissued = 5073;
	public const int HistoryItemIssueTicketIssued = 5074;
	public const int HistoryItemIssueTicketWaiting = 5075;
	public const int HistoryItemIssueTicketFinalizeError = 5076;
	public const int HistoryItemIssueTicketEvaluatingError = 5077;
	public const int HistoryItemIssueTicketDisabledFarebasisChange = 5078;
	public const int HistoryItemIssueTicketThresholdPerPax = 5079;
	public const int HistoryItemIssueTicketThresholdGrand = 5080;
	public const int HistoryItemCommitReReadWaiting = 5081;
	public const int HistoryItemSsrInfAdded = 5082;
	public const int HistoryItemSsrInfAddError = 5083;
	public const int HistoryItemIssueTicketChangeCarrier = 5084;
	public const int HistoryItemIssueTicketForceCarrier = 5085;
	public const int HistoryItemIssueTicketNoAltCarrier = 5086;
	public const int HistoryItemClearCommissionError = 5087;
	public const int HistoryItemIssueTicketErrorClassification = 5088;
	public const int HistoryItemIssueTicketPricingNoTodayStop = 5089;
	public const int HistoryItemIssueTicketPricingAltCarrierStop = 5090;
	public const int HistoryItemIssueTicketInfoStop = 5091;
	public const int HistoryItemSendTicketReceiptOk = 5092;
	public const int HistoryItemSendTicketReceiptError = 5093;
	public const int HistoryItemTomorrowValueError = 5094;
	public const int HistoryItemRemoveFromQueueDryRun = 5095;
	public const int HistoryItemRemoveFromQueueResult = 5096;
	public const int HistoryItemRemoveFromQueueError = 5097;
	public const int HistoryItemTomorrowBookingValueActionResults = 5098;
	/// <summary>
	/// The revalidation names mix the spellings ReValidation and Revalidation across 5099 to 5104
	/// and 5115, with V2 forms at 5503 and 5504. A search for these constants should ignore case.
	/// </summary>
	public const int HistoryItemReValidationNoTickets = 5099;
	public const int HistoryItemReValidationInvalidPairs = 5100;
	public const int HistoryItemReValidationNoWork = 5101;
	public const int HistoryItemRevalidationToRevalidate = 5102;
	public const int HistoryItemReValidationError = 5103;
	public const int HistoryItemRevalidationResult = 5104;
	/// <summary>
	/// The EvenExchange names take 5105 to 5112, eight in a row. More EvenExchange values sit at
	/// 5116, 5367, 5461, 5501, 5502 and 5530.
	/// </summary>
	public const int HistoryItemEvenExchangeNoTickets = 5105;
	public const int HistoryItemEvenExchangeInvalidPairs = 5106;
	public const int HistoryItemEvenExchangeNoWork = 5107;
	public const int HistoryItemEvenExchangeToExchange = 5108;
	public const int HistoryItemEvenExchangeError = 5109;
	public const int HistoryItemEvenExchangeResult = 5110;
	public const int HistoryItemEvenExchangeOfficeError = 5111;
	public const int HistoryItemEvenExchangePrinterError = 5112;
	public const int HistoryItemVoidTicketPrinterError = 5113;
	public const int HistoryItemRemoveFromQueueNotOnQueue = 5114;
	public const int HistoryItemReValidationNoTicketsAfterFilter = 5115;
	public const int HistoryItemEvenExchangeNoTicketsAfterFilter = 5116;
	public const int HistoryItemWriteRemarkActionNoBook = 5117;
	public const int HistoryItemWriteZenbeviaActionNoBook = 5118;
	public const int HistoryItemIssueTicketNotIssued = 5119;
	/// <summary>
	/// AcceptScheduleChanges uses 5120 to 5125 and then 5129.
	/// SendEmailAddressContainWrongEmailFormat at 5128 and the two after-ticketing threshold values
	/// at 5126 and 5127 sit between them.
	/// </summary>
	public const int HistoryItemAcceptScheduleChangesNoRoute = 5120;
	public const int HistoryItemAcceptScheduleChangesNoSegment = 5121;
	public const int HistoryItemAcceptScheduleChangesNoReadySegment = 5122;
	public const int HistoryItemAcceptScheduleChangesHkSegments = 5123;
	public const int HistoryItemAcceptScheduleChangesError = 5124;
	public const int HistoryItemAcceptScheduleChangesOk = 5125;
	public const int HistoryItemIssueTicketThresholdPerPaxAfterTicketing = 5126;
	public const int HistoryItemIssueTicketThresholdGrandAfterTicketing = 5127;
	public const int HistoryItemSendEmailAddressContainWrongEmailFormat = 5128;
	public const int HistoryItemAcceptScheduleChangesNoAlternative = 5129;
	/// <summary>
	/// The FillSecureFlight names take 5130 to 5138, nine in a row, and end the long unbroken run
	/// that began at 5000.
	/// </summary>
	public const int HistoryItemFillSecureFlightFind = 5130;
	public const int HistoryItemFillSecureFlightFake = 5131;
	public const int HistoryItemFillSecureFlightNoProvider = 5132;
	public const int HistoryItemFillSecureFlightNoData = 5133;
	public const int HistoryItemFillSecureFlightNoResponse = 5134;
	public const int HistoryItemFillSecureFlightData = 5135;
	public const int HistoryItemFillSecureFlightException = 5136;
	public const int HistoryItemFillSecureFlightStored = 5137;
	public const int HistoryItemFillSecureFlightStoreError = 5138;
	/// <summary>
	/// Values resume at 5140 after the unused 5139 and run to 5157. PlaceToQueueAction takes 5140,
	/// 5141 and 5143, with HistoryItemSsrInfNonHk at 5142 between them.
	/// </summary>
	public const int HistoryItemPlaceToQueueActionDryRun = 5140;
	public const int HistoryItemPlaceToQueueActionOk = 5141;
	public const int HistoryItemSsrInfNonHk = 5142;
	public const int HistoryItemPlaceToQueueActionFallback = 5143;
	/// <summary>
	/// The four VoidEmd values, 5144 to 5147, mirror by name the ticket void values at 5037, 5038,
	/// 5047 and 5113, but no arithmetic links the two sets.
	/// </summary>
	public const int HistoryItemVoidEmdPrinterError = 5144;
	public const int HistoryItemVoidEmdActionNothingToVoid = 5145;
	public const int HistoryItemVoidEmdActionError = 5146;
	public const int HistoryItemVoidEmdActionSuccess = 5147;
	public const int HistoryItemHasEmdConditionNoEmds = 5148;
	public const int HistoryItemHasEmdConditionHasEmds = 5149;
	public const int HistoryItemGdsGetBetterValueActionBadValue = 5150;
	public const int HistoryItemGdsGetBetterValueActionDryRun = 5151;
	public const int HistoryItemIsYthOptimizationPossibleImprovements = 5152;
	public const int HistoryItemIsYthOptimizationPossibleWarning = 5153;
	public const int HistoryItemIsYthOptimizationPossibleError = 5154;
	public const int HistoryItemIssueTicketIgnoredNonToday = 5155;
	public const int HistoryItemIssueTicketPricingNoPqStop = 5156;
	public const int HistoryItemIssueTicketUsePqs = 5157;
	/// <summary>
	/// EnterContactInfo fills 5160 to 5167, eight consecutive values, after 5158 and 5159 go
	/// unused.
	/// </summary>
	public const int HistoryItemEnterContactInfoData = 5160;
	public const int HistoryItemEnterContactInfoWrittenData = 5161;
	public const int HistoryItemEnterContactInfoCtcmZenbeviaError = 5162;
	public const int HistoryItemEnterContactInfoCtcmSsrError = 5163;
	public const int HistoryItemEnterContactInfoCtceZenbeviaError = 5164;
	public const int HistoryItemEnterContactInfoCtceSsrError = 5165;
	public const int HistoryItemEnterContactInfoCommitAndRereadError = 5166;
	public const int HistoryItemEnterContactInfoCommitError = 5167;
	/// <summary>
	/// RemoveRemark, WriteRemarkActionDryRun, AddRetentionSegmentDryRun and the bearer notification
	/// problem take 5170 to 5177. The retention segment result and error values are elsewhere, at
	/// 5237 and 5238.
	/// </summary>
	public const int HistoryItemRemoveRemarkActionNoBook = 5170;
	public const int HistoryItemRemoveRemarkActionEmpty = 5171;
	public const int HistoryItemRemoveRemarkActionOk = 5172;
	public const int HistoryItemRemoveRemarkActionError = 5173;
	public const int HistoryItemRemoveRemarkActionDryRun = 5174;
	public const int HistoryItemWriteRemarkActionDryRun = 5175;
	public const int HistoryItemAddRetentionSegmentDryRun = 5176;
	public const int HistoryItemHttpServerNotificationBearerProblem = 5177;
	/// <summary>
	/// The tag values 5180 to 5182 follow the unused 5178 and 5179. The earlier single-tag names,
	/// HistoryItemSetTag and HistoryItemClearTag, are at 5019, 5012 and 5013.
	/// </summary>
	public const int HistoryItemTagInstanceUnknown = 5180;
	public const int HistoryItemSetTags = 5181;
	public const int HistoryItemProblemTags = 5182;
	/// <summary>
	/// Values 5200 to 5218 run without a break, nineteen constants. These cover personal data, SSR
	/// addition, accounting remark removal and void ticket checks.
	/// </summary>
	public const int HistoryItemPersonalDataDestroyed = 5200;
	public const int HistoryItemTktPersonalDataDestroyed = 5201;
	public const int HistoryItemAddSsrError = 5202;
	public const int HistoryItemAddSsrInfo = 5203;
	public const int HistoryItemAddSsrAlreadyExists = 5204;
	public const int HistoryItemRemoveAccountingRemarkActionDryRun = 5205;
	public const int HistoryItemRemoveAccountingRemarkActionOk = 5206;
	public const int HistoryItemRemoveAccountingRemarkActionEmpty = 5207;
	public const int HistoryItemRemoveAccountingRemarkActionError = 5208;
	public const int HistoryItemRemoveAccountingRemarkActionNoBook = 5209;
	public const int HistoryItemVoidTicketNoMaskExit = 5210;
	public const int HistoryItemVoidTicketEvaluatingError = 5211;
	public const int HistoryItemVoidTicketDisabledFarebasisChange = 5212;
	public const int HistoryItemVoidTicketThresholdPerPax = 5213;
	public const int HistoryItemVoidTicketThresholdGrand = 5214;
	public const int HistoryItemVoidTicketStorePqError = 5215;
	public const int HistoryItemVoidTicketNoMaskPermitted = 5216;
	public const int HistoryItemVoidTicketPriceChangePq = 5217;
	public const int HistoryItemAddSsrsError = 5218;
	/// <summary>
	/// GdsCancelItinerary fills 5220 to 5226, seven consecutive values, after the unused 5219.
	/// </summary>
	public const int HistoryItemGdsCancelItineraryWholeItinerary = 5220;
	public const int HistoryItemGdsCancelItineraryNoToCancel = 5221;
	public const int HistoryItemGdsCancelItineraryNoStatusParameter = 5222;
	public const int HistoryItemGdsCancelItineraryToCancel = 5223;
	public const int HistoryItemGdsCancelItineraryCanceled = 5224;
	public const int HistoryItemGdsCancelItineraryError = 5225;
	public const int HistoryItemGdsCancelItineraryNoToCancelFiltered = 5226;
	/// <summary>
	/// From 5230 here to 5353 the values run without a gap, 124 constants. The RefundTickets names
	/// open it at 5230 to 5236, and the car voucher condition values close it at 5351 to 5353.
	/// </summary>
	public const int HistoryItemRefundTicketsNoTickets = 5230;
	public const int HistoryItemRefundTicketsNoWork = 5231;
	public const int HistoryItemRefundTicketsOfficeError = 5232;
	public const int HistoryItemRefundTicketsToRefund = 5233;
	public const int HistoryItemRefundTicketPrinterError = 5234;
	public const int HistoryItemRefundTicketsError = 5235;
	public const int HistoryItemRefundTicketsResult = 5236;
	/// <summary>
	/// These two names start with HistoryAdd rather than HistoryItem, yet they take 5237 and 5238
	/// in the middle of the run. A prefix-based search for HistoryItem would miss them.
	/// </summary>
	public const int HistoryAddRetentionSegmentResult = 5237;
	public const int HistoryAddRetentionSegmentError = 5238;
	public const int HistoryItemRefundTicketsNoTicketsAfterFilter = 5239;
	/// <summary>
	/// The Dralalor invoice names take 5240 to 5252, thirteen in a row, and
	/// HistoryItemMakeDralalorInvoiceTask adds 5284. These names are used as declared.
	/// </summary>
	public const int HistoryItemCreateDralalorInvoiceErrorNonTicketed = 5240;
	public const int HistoryItemCreateDralalorInvoiceErrorNoAgent = 5241;
	public const int HistoryItemCreateDralalorInvoiceErrorSendToMidOffice = 5242;
	public const int HistoryItemCreateDralalorInvoiceTask = 5243;
	public const int HistoryItemCreateDralalorInvoiceException = 5244;
	public const int HistoryItemCreateDralalorInvoiceBooking = 5245;
	public const int HistoryItemCreateDralalorInvoiceComplete = 5246;
	public const int HistoryItemCreateDralalorInvoiceErrorNoCrspnr = 5247;
	public const int HistoryItemCreateDralalorInvoiceNoCrspnr = 5248;
	public const int HistoryItemCreateDralalorInvoiceErrorNoTix = 5249;
	public const int HistoryItemCreateDralalorInvoiceNoTix = 5250;
	public const int HistoryItemCreateDralalorInvoiceCompleteTicketInvoice = 5251;
	public const int HistoryItemCreateDralalorInvoiceErrorTicketInvoice = 5252;
	/// <summary>
	/// The generic Action values 5253 to 5256 cover postpone, error, fatal and dry run.
	/// HistoryItemActionCancelled is 5295 and HistoryItemNotImplementedAction is 5308.
	/// </summary>
	public const int HistoryItemActionRequestPostpone = 5253;
	public const int HistoryItemActionError = 5254;
	public const int HistoryItemActionFatal = 5255;
	public const int HistoryItemActionDryRun = 5256;
	public const int HistoryItemGdsActionNoGdsBooking = 5257;
	public const int HistoryItemGdsActionNoGdsSession = 5258;
	public const int HistoryItemAddCustomerNumberResult = 5259;
	public const int HistoryItemAddCustomerNumberError = 5260;
	public const int HistoryItemAddCustomerNumberNoNumber = 5261;
	/// <summary>
	/// The IssueEmd names take 5262 to 5268, then 5350 and 5393. HistoryItemEmdIssuanceStepError at
	/// 3091 and the EMD issuance stop at 4083 carry a different wording and are separate numbers.
	/// </summary>
	public const int HistoryItemIssueEmdNoTicket = 5262;
	public const int HistoryItemIssueEmdNoTicketSameCoupons = 5263;
	public const int HistoryItemIssueEmdManyTicketSameCoupons = 5264;
	public const int HistoryItemIssueEmdNoService = 5265;
	public const int HistoryItemIssueEmdToIssue = 5266;
	public const int HistoryItemIssueEmdIssued = 5267;
	public const int HistoryItemIssueEmdNotIssued = 5268;
	/// <summary>
	/// TicketConditionResultEx and TicketConditionResult are 5269 and 5270, in the reverse order of
	/// the general pair at 5023 and 5026. The forced result is 5287.
	/// </summary>
	public const int HistoryItemTicketConditionResultEx = 5269;
	public const int HistoryItemTicketConditionResult = 5270;
	public const int HistoryItemTicketConditionsNoTickets = 5271;
	public const int HistoryItemTicketConditionsNoTicket = 5272;
	public const int HistoryItemFactTimeTicketConditionNoCoupons = 5273;
	public const int HistoryItemFactTimeTicketConditionFactDate = 5274;
	public const int HistoryItemFactTimeTicketConditionNoPlace = 5275;
	public const int HistoryItemDepartureTicketConditionNoPlace = 5276;
	public const int HistoryItemDepartureTicketConditionNoPlaceCode = 5277;
	public const int HistoryItemArrivalTicketConditionNoPlace = 5278;
	public const int HistoryItemArrivalTicketConditionNoPlaceCode = 5279;
	public const int HistoryItemDestinationTicketConditionNoPlaceCode = 5280;
	public const int HistoryItemDestinationTicketConditionNoPlace = 5281;
	public const int HistoryItemGdsSeatsCheckConditionTrue = 5282;
	public const int HistoryItemGdsSeatsCheckConditionFalse = 5283;
	public const int HistoryItemMakeDralalorInvoiceTask = 5284;
	public const int HistoryItemBeforeDepartureIntervalConditionResult = 5285;
	public const int HistoryItemBookingPlaceConditionPlaces = 5286;
	public const int HistoryItemTicketConditionForcedResult = 5287;
	public const int HistoryItemBookingPlaceConditionDestinationResult = 5288;
	public const int HistoryItemBookingPlaceConditionNoSegments = 5289;
	/// <summary>
	/// CouponConditionResult, ResultEx and ForcedResult are 5290, 5298 and 5299. The
	/// optional-service coupon equivalents sit at 5455 and 5456.
	/// </summary>
	public const int HistoryItemCouponConditionResult = 5290;
	public const int HistoryItemDepartureCouponConditionNoPlaceCode = 5291;
	public const int HistoryItemDepartureCouponConditionNoPlace = 5292;
	public const int HistoryItemArrivalCouponConditionNoPlaceCode = 5293;
	public const int HistoryItemArrivalCouponConditionNoPlace = 5294;
	public const int HistoryItemActionCancelled = 5295;
	public const int HistoryItemBookingContainsProductConditionNoInBackOffice = 5296;
	public const int HistoryItemBookingIsPaidConditionNoInBackOffice = 5297;
	public const int HistoryItemCouponConditionResultEx = 5298;
	public const int HistoryItemCouponConditionForcedResult = 5299;
	/// <summary>
	/// SetFop uses 5300 to 5302 and 5307. The CancelledWithoutAlt values at 5303 to 5306 sit
	/// between them, with their False form at 5349.
	/// </summary>
	public const int HistoryItemSetFopWholeReservation = 5300;
	public const int HistoryItemSetFopProblemSegments = 5301;
	public const int HistoryItemSetFopError = 5302;
	public const int HistoryItemCancelledWithoutAltNoSchCh = 5303;
	public const int HistoryItemCancelledWithoutAltActiveSchCh = 5304;
	public const int HistoryItemCancelledWithoutAltTrue = 5305;
	public const int HistoryItemCancelledWithoutAltNoSchChToCheck = 5306;
	public const int HistoryItemSetFopCommitError = 5307;
	public const int HistoryItemNotImplementedAction = 5308;
	public const int HistoryItemSendImrFileError = 5309;
	public const int HistoryItemSendImrFileOk = 5310;
	public const int HistoryItemMoveFromQueueOk = 5311;
	public const int HistoryItemMoveFromQueueDryRun = 5312;
	public const int HistoryItemMoveFromQueueFail = 5313;
	public const int HistoryItemGdsStorePricingsActionSuccess = 5314;
	public const int HistoryItemTransferBookOwnershipDryRun = 5315;
	public const int HistoryItemTransferBookOwnershipOk = 5316;
	public const int HistoryItemTransferBookOwnershipError = 5317;
	public const int HistoryItemGetPublishedFaresActionOk = 5318;
	public const int HistoryItemGetPublishedFaresActionError = 5319;
	public const int HistoryItemIssueVCardActionOk = 5320;
	public const int HistoryItemIssueVCardActionNoProvider = 5321;
	public const int HistoryItemIssueVCardActionError = 5322;
	/// <summary>
	/// HasNonSynchronizedTicketCondition takes 5323 to 5325, then the four GdsCommit values follow
	/// at 5326 to 5329.
	/// </summary>
	public const int HistoryItemHasNonSynchronizedTicketConditionNoTickets = 5323;
	public const int HistoryItemHasNonSynchronizedTicketConditionTrue = 5324;
	public const int HistoryItemHasNonSynchronizedTicketConditionFalse = 5325;
	public const int HistoryItemGdsCommitActionOk = 5326;
	public const int HistoryItemGdsCommitActionError = 5327;
	public const int HistoryItemGdsCommitAndRereadActionOk = 5328;
	public const int HistoryItemGdsCommitAndRereadActionError = 5329;
	public const int HistoryItemGdsActionNoMainItem = 5330;
	public const int HistoryItemGdsActionTicketProcessingNotSupported = 5331;
	public const int HistoryItemStartTicketSchemeNoTickets = 5332;
	public const int HistoryItemStartTicketSchemeNoTicketsAfterFilter = 5333;
	public const int HistoryItemStartBookSchemeNoBook = 5334;
	public const int HistoryItemRefundTicketsSwitchOfficeError = 5335;
	public const int HistoryItemHasItineraryConditionDetails = 5336;
	public const int HistoryItemTomorrowValueCheckOriginal = 5337;
	public const int HistoryItemRefundTicketsNyRulesNotFound = 5338;
	public const int HistoryItemTomorrowValueCheckPaxOriginal = 5339;
	public const int HistoryItemTaxesConditionNoTicketTaxes = 5340;
	public const int HistoryItemTaxesConditionResult = 5341;
	public const int HistoryItemTaxesConditionNoTicket = 5342;
	public const int HistoryItemTicketConditionsNoOffice = 5343;
	public const int HistoryItemFactTimeTicketConditionNoReturnDate = 5344;
	public const int HistoryItemCheckRefundableByRulesResult = 5345;
	public const int HistoryItemStartTicketSchemeNoEmds = 5346;
	public const int HistoryItemRefundNonRefundableEmd = 5347;
	public const int HistoryItemGdsActionEmdProcessingNotSupported = 5348;
	public const int HistoryItemCancelledWithoutAltFalse = 5349;
	public const int HistoryItemIssueEmdResult = 5350;
	public const int HistoryItemCarVoucherConditionNoSegments = 5351;
	public const int HistoryItemCarVoucherConditionSegmentsTrue = 5352;
	public const int HistoryItemCarVoucherConditionSegmentsFalse = 5353;
	/// <summary>
	/// 5354 is unused. GdsIgnoreAction takes 5355 and 5356, CreateOtherSchemeInstanceProblem takes
	/// 5357, and then 5358 to 5360 go unused.
	/// </summary>
	public const int HistoryItemGdsIgnoreActionOk = 5355;
	public const int HistoryItemGdsIgnoreActionError = 5356;
	public const int HistoryItemCreateOtherSchemeInstanceProblem = 5357;
	/// <summary>
	/// Values resume at 5361 and run to 5397 without a break, thirty-seven constants covering
	/// refund, TK element, tax refund, ticket amount and cabin class events.
	/// </summary>
	public const int HistoryItemRefundTicketsNoSynchronizedDocs = 5361;
	public const int HistoryItemTkElementModified = 5362;
	public const int HistoryItemTkElementModificationProblem = 5363;
	public const int HistoryItemProblemTkDateCalculation = 5364;
	public const int HistoryItemProblemFindDepartureDate = 5365;
	public const int HistoryItemBookingTicketed = 5366;
	public const int HistoryItemEvenExchangePricingSessionError = 5367;
	public const int HistoryItemWriteZenbeviaActionMarketingCarriersNotFound = 5368;
	public const int HistoryItemNoTicketsToRefund = 5369;
	public const int HistoryItemFactTimeTicketConditionNoOffice = 5370;
	public const int HistoryItemFactTimeTicketConditionNoOfficeTime = 5371;
	public const int HistoryItemFactTimeTicketConditionVoidPeriodResult = 5372;
	public const int HistoryItemTtlBasedInVoidPeriodResult = 5373;
	public const int HistoryItemTicketsTaxRefundError = 5374;
	public const int HistoryItemTicketTaxRefundResult = 5375;
	public const int HistoryItemTicketIsVoidableConditionResult = 5376;
	public const int HistoryItemTicketsRefundRestart = 5377;
	public const int HistoryItemTicketsRefundError = 5378;
	public const int HistoryItemRefundTicketsNoOffice = 5379;
	public const int HistoryItemTomorrowValueCheckPax = 5380;
	public const int HistoryItemSplitTicketsFound = 5381;
	public const int HistoryItemStorePricingsNoResult = 5382;
	public const int HistoryItemNoAmountTicketsFound = 5383;
	public const int HistoryItemTicketAmountConditionNoTicket = 5384;
	public const int HistoryItemTicketAmountConditionNoTotal = 5385;
	public const int HistoryItemTicketAmountConditionTotal = 5386;
	public const int HistoryItemTicketAmountConditionError = 5387;
	public const int HistoryItemCarriersTicketsFound = 5388;
	public const int HistoryItemTicketAmountConditionNoTotalButTax = 5389;
	public const int HistoryItemVerifyTicketsResult = 5390;
	public const int HistoryItemVerifyTicketsNoResult = 5391;
	public const int HistoryItemWriteZenbeviaActionDryRun = 5392;
	public const int HistoryItemIssueEmdNotIssue = 5393;
	public const int HistoryItemTomorrowValueCheckPaxReference = 5394;
	public const int HistoryItemTomorrowValueCheckReference = 5395;
	public const int HistoryItemCabinClassConditionNoSegments = 5396;
	public const int HistoryItemCabinClassConditionSegments = 5397;
	/// <summary>
	/// RefundEmd fills 5400 to 5411, twelve in a row. Several name endings match RefundTickets
	/// (NoWork, OfficeError, ToRefund, PrinterError, Error, Result), but the numbers share no fixed
	/// offset.
	/// </summary>
	public const int HistoryItemRefundEmdNoEmds = 5400;
	public const int HistoryItemRefundEmdNotSynchronized = 5401;
	public const int HistoryItemRefundEmdNoWork = 5402;
	public const int HistoryItemRefundEmdNoCoupons = 5403;
	public const int HistoryItemRefundEmdNonRefundable = 5404;
	public const int HistoryItemRefundEmdOfficeError = 5405;
	public const int HistoryItemRefundEmdToRefund = 5406;
	public const int HistoryItemRefundEmdSwitchOfficeError = 5407;
	public const int HistoryItemRefundEmdPrinterError = 5408;
	public const int HistoryItemRefundEmdError = 5409;
	public const int HistoryItemRefundEmdResult = 5410;
	public const int HistoryItemRefundEmdFiltered = 5411;
	/// <summary>
	/// WriteDocumentItineraryRemark takes 5440 to 5444. 5445 and 5446 are unused before the two
	/// values at 5447 and 5448.
	/// </summary>
	public const int HistoryItemWriteDocumentItineraryRemarkActionEmpty = 5440;
	public const int HistoryItemWriteDocumentItineraryRemarkActionError = 5441;
	public const int HistoryItemWriteDocumentItineraryRemarkActionOk = 5442;
	public const int HistoryItemWriteDocumentItineraryRemarkActionNoBook = 5443;
	public const int HistoryItemWriteDocumentItineraryRemarkAlreadyExist = 5444;
	public const int HistoryItemStartTicketSchemeNoEmdsAfterFilter = 5447;
	public const int HistoryItemIssuedInExchangeConditionTrue = 5448;
	/// <summary>
	/// Values 5450 to 5474 run without a break, twenty-five constants. They include the EMD and
	/// optional-service coupon conditions, passenger age and Yth checks, and the
	/// HasMultiTicketsCondition trio at 5472 to 5474.
	/// </summary>
	public const int HistoryItemEmdConditionForcedResult = 5450;
	public const int HistoryItemEmdConditionResultEx = 5451;
	public const int HistoryItemEmdConditionsNoEmds = 5452;
	public const int HistoryItemIssueDateEmdConditionNoPlace = 5453;
	public const int HistoryItemIssueDateEmdConditionFactDate = 5454;
	public const int HistoryItemOptionalServiceCouponConditionForcedResult = 5455;
	public const int HistoryItemOptionalServiceCouponConditionResultEx = 5456;
	public const int HistoryItemDepartureOptionalServiceCouponConditionNoPlaceCode = 5457;
	public const int HistoryItemDepartureOptionalServiceCouponConditionNoPlace = 5458;
	public const int HistoryItemArrivalOptionalServiceCouponConditionNoPlaceCode = 5459;
	public const int HistoryItemArrivalOptionalServiceCouponConditionNoPlace = 5460;
	public const int HistoryItemEvenExchangeNoTicketRoute = 5461;
	public const int HistoryItemBookingPlaceConditionResult = 5462;
	public const int HistoryItemIssueTicketNotIssuedInfant = 5463;
	public const int HistoryItemPassengerAgeConditionExOne = 5464;
	public const int HistoryItemPassengerAgeConditionExAll = 5465;
	public const int HistoryItemCarrierCodeChecks = 5466;
	public const int HistoryItemPassengerAgeInfo = 5467;
	public const int HistoryItemPassengerAgeCheckResult = 5468;
	public const int HistoryItemPassengerYthAgeNoAdt = 5469;
	public const int HistoryItemPassengerNoYth = 5470;
	public const int HistoryItemPassengerYthOnlyNoAcc = 5471;
	public const int HistoryItemHasMultiTicketsConditionNoLastPqs = 5472;
	public const int HistoryItemHasMultiTicketsConditionTrue = 5473;
	public const int HistoryItemHasMultiTicketsConditionFalse = 5474;
	/// <summary>
	/// ExpiredTtlRemoval fills 5480 to 5486, seven consecutive values. WriteVendorRemark then takes
	/// 5490 to 5494.
	/// </summary>
	public const int HistoryItemExpiredTtlRemovalNoTtl = 5480;
	public const int HistoryItemExpiredTtlRemovalTtlOk = 5481;
	public const int HistoryItemExpiredTtlRemovalNotHk = 5482;
	public const int HistoryItemExpiredTtlRemovalNoSsrs = 5483;
	public const int HistoryItemExpiredTtlRemovalNoExpiredSsrs = 5484;
	public const int HistoryItemExpiredTtlRemovalWrong = 5485;
	public const int HistoryItemExpiredTtlRemovalComplete = 5486;
	public const int HistoryItemWriteVendorRemarkMarketingCarriersNotFound = 5490;
	public const int HistoryItemWriteVendorRemarkDryRun = 5491;
	public const int HistoryItemWriteVendorRemarkError = 5492;
	public const int HistoryItemWriteVendorRemarkOk = 5493;
	public const int HistoryItemWriteVendorRemarkNoBook = 5494;
	/// <summary>
	/// Values 5500 to 5509 run in a row. The V2 exchange and revalidation values here keep their
	/// earlier counterparts at 5101, 5102, 5100 and 5101's ReValidation twin as separate numbers.
	/// </summary>
	public const int HistoryItemEvaluatingActionResultCompacted = 5500;
	public const int HistoryItemEvenExchangeNoWorkV2 = 5501;
	public const int HistoryItemEvenExchangeToExchangeV2 = 5502;
	public const int HistoryItemReValidationInvalidPairsV2 = 5503;
	public const int HistoryItemReValidationNoWorkV2 = 5504;
	public const int HistoryItemStartSchemeNoBackofficeId = 5505;
	public const int HistoryItemStartSchemeNoRelatedPnrs = 5506;
	public const int HistoryItemVariableSourceWarning = 5507;
	public const int HistoryItemPlaceToQueueAgencyNotFound = 5508;
	public const int HistoryItemPlaceToQueueAgencyFound = 5509;
	/// <summary>
	/// The last 5000s group runs from 5520 to 5530, eleven values. CarVoucherIssue uses 5520 to
	/// 5526, and EvenExchangeRemovedSegments at 5530 is the highest 5000s value.
	/// </summary>
	public const int HistoryItemCarVoucherIssueNoSegments = 5520;
	public const int HistoryItemCarVoucherIssueSegmentsInPast = 5521;
	public const int HistoryItemCarVoucherIssueNoSegmentsWithoutVoucher = 5522;
	public const int HistoryItemCarVoucherIssueNoSegmentsHk = 5523;
	public const int HistoryItemCarVoucherIssueSelectedSegments = 5524;
	public const int HistoryItemCarVoucherIssueError = 5525;
	public const int HistoryItemCarVoucherIssueCompleted = 5526;
	public const int HistoryItemSegmentsVariableTicketContextApplied = 5527;
	public const int HistoryItemGdsOptionalServicesCheckConditionTrue = 5528;
	public const int HistoryItemGdsOptionalServicesCheckConditionFalse = 5529;
	public const int HistoryItemEvenExchangeRemovedSegments = 5530;
	// Task schemes
	public const int HistoryItemUnattachedTicketFound = 6100;
	/// <summary>
	/// The four values here run from 6100 to 6103. TaskGdsActionNoBooking and
	/// TaskGdsActionNoGdsSession at 6101 and 6102 are distinct from the non-task
	/// GdsActionNoGdsBooking and GdsActionNoGdsSession at 5257 and 5258.
	/// </summary>
	public const int HistoryItemTaskGdsActionNoBooking = 6101;
	public const int HistoryItemTaskGdsActionNoGdsSession = 6102;
	public const int HistoryItemCurrencyRateVariableResultInfo = 6103;
	// Events range in 7000-8000 is reserved for all conditions and variables
	public const int HistoryItemHasMismatchedCouponsConditionResult = 7000;
	public const int HistoryItemHasMismatchedCouponsConditionTrue = 7001;
	public const int HistoryItemHasMismatchedCouponsConditionFalse = 7002;
	public const int HistoryItemHasMismatchedCouponsConditionNoTickets = 7003;
	public const int HistoryItemHasMismatchedCouponsConditionNonSync = 7004;
	public const int HistoryItemTicketCouponStatusConditionNoTickets = 7005;
	public const int HistoryItemTicketCouponStatusConditionNonSync = 7006;
	public const int HistoryItemTicketCouponStatusConditionDebug = 7007;
	public const int HistoryItemTicketCouponStatusConditionTrue = 7008;
	public const int HistoryItemTicketCouponStatusConditionFalse = 7009;
	public const int HistoryItemTicketValidForFlightConditionNoTickets = 7010;
	public const int HistoryItemTicketValidForFlightConditionNonSync = 7011;
	public const int HistoryItemTicketValidForFlightConditionDebug = 7012;
	public const int HistoryItemTicketValidForFlightConditionTrue = 7013;
	public const int HistoryItemTicketValidForFlightConditionFalse = 7014;
	public const int HistoryItemTicketValidForFlightConditionAllFalse = 7015;
	public const int HistoryItemHasNonTicketedPaxSegConditionNonSync = 7016;
	public const int HistoryItemHasNonTicketedPaxSegConditionTrue = 7017;
	public const int HistoryItemHasNonTicketedPaxSegConditionFalse = 7018;
	public const int HistoryItemLastTotalIncreaseCheckResult = 7019;
	public const int HistoryItemScheduleChangeConditionInput = 7020;
	public const int HistoryItemScheduleChangeConditionResult = 7021;
	public const int HistoryItemScheduleChangeConditionToCheck = 7022;
	public const int HistoryItemTicketingRequestConditionHasFuture = 7023;
	public const int HistoryItemBookingTTLConditionNoTtl = 7024;
	public const int HistoryItemBookingTTLConditionCheckIntervalResult = 7025;
	public const int HistoryItemBookingTTLConditionCheckPreviousResult = 7026;
	public const int HistoryItemBookingTTLConditionHasTtl = 7027;
	public const int HistoryItemFactTimeConditionUnknown = 7028;
	public const int HistoryItemHasUnresolvedScheduleChanges = 7029;
	public const int HistoryItemScheduleChangeConditionInputEx = 7030;
	public const int HistoryItemScheduleChangeConditionResultEx = 7031;
	public const int HistoryItemScheduleChangeConditionToCheckEx = 7032;
	/// <summary>
	/// This and several later condition names start with HistoryEvent rather than HistoryItem, for
	/// example 7052 to 7054, 7061 to 7063, 7088 to 7091 and 7107. Their values still fall in the
	/// 7000s like their HistoryItem neighbours.
	/// </summary>
	public const int HistoryEventVariableNotFound = 7033;
	public const int HistoryItemBrokenConnectionConditionError = 7034;
	public const int HistoryItemBrokenConnectionConditionFail = 7035;
	public const int HistoryItemBrokenConnectionConditionOk = 7036;
	public const int HistoryItemFactTimeConditionNoTickets = 7037;
	public const int HistoryItemFactTimeConditionNoTicketIssueDate = 7038;
	public const int HistoryItemFactTimeConditionNoPlace = 7039;
	public const int HistoryItemFactTimeConditionNoSegments = 7040;
	public const int HistoryItemFactTimeConditionSnapshotSegments = 7041;
	public const int HistoryItemFactTimeConditionFactDate = 7042;
	/// <summary>
	/// SnapshotSegments names appear at 7041, 7043 to 7047, 7086 and 7133. Each condition gets its
	/// own number rather than one shared snapshot event.
	/// </summary>
	public const int HistoryItemBookingPlaceConditionSnapshotSegments = 7043;
	public const int HistoryItemReservationClassConditionSnapshotSegments = 7044;
	public const int HistoryItemFlightConditionSnapshotSegments = 7045;
	public const int HistoryItemSegmentStatusConditionSnapshotSegments = 7046;
	public const int HistoryItemSameSegmentsConditionSnapshotSegments = 7047;
	public const int HistoryItemFactTimeConditionScheduleChanges = 7048;
	public const int HistoryItemOfficeOrUserNameConditionValues = 7049;
	public const int HistoryItemHasSsrConditionValues = 7050;
	public const int HistoryItemHasRemarkTextConditionValues = 7051;
	/// <summary>
	/// HasEntityTagCondition uses 7052 to 7054, while the plural HasEntityTagsCondition uses 7088
	/// to 7091. The names differ by one letter and the values do not overlap.
	/// </summary>
	public const int HistoryEventHasEntityTagConditionNoTags = 7052;
	public const int HistoryEventHasEntityTagConditionNoTagsFound = 7053;
	public const int HistoryEventHasEntityTagConditionFound = 7054;
	public const int HistoryItemNeedToIssueEmdConditionNoServices = 7055;
	public const int HistoryItemNeedToIssueEmdConditionNoServicesToIssue = 7056;
	public const int HistoryItemNeedToIssueEmdConditionTrue = 7057;
	public const int HistoryItemSfAndApisCheckCarrierRequire = 7058;
	public const int HistoryItemSfAndApisCheckCountryRequire = 7059;
	public const int HistoryItemSfAndApisCheckMissedInfo = 7060;
	public const int HistoryEventProcessedByAnotherConditionNotSchemeInstance = 7061;
	public const int HistoryEventProcessedByAnotherConditionFiltered = 7062;
	public const int HistoryEventProcessedByAnotherConditionFound = 7063;
	public const int HistoryItemSegmentStatusConditionNoSegments = 7064;
	public const int HistoryItemSegmentStatusConditionSegments = 7065;
	public const int HistoryItemBrokenConnectionConditionToCheck = 7066;
	public const int HistoryItemBeforeDepartureIntervalConditionScheduleChanges = 7067;
	public const int HistoryItemBrokenConnectionConditionNoWork = 7068;
	public const int HistoryItemHasRemarkTextConditionResult = 7069;
	public const int HistoryItemLastPqCurrencyNoPqs = 7070;
	public const int HistoryItemLastPqCurrencyResult = 7071;
	public const int HistoryItemHasRouteMismatchCouponsConditionNoTickets = 7072;
	public const int HistoryItemHasRouteMismatchCouponsConditionNonSync = 7073;
	public const int HistoryItemHasRouteMismatchCouponsConditionResult = 7074;
	public const int HistoryItemHasRouteMismatchCouponsConditionTrue = 7075;
	public const int HistoryItemHasRouteMismatchCouponsConditionFalse = 7076;
	public const int HistoryItemHasAccountingRemarkTextConditionValues = 707;
	public const int HistoryItemTicketFopCodeConditionDetails = 7078;
	/// <summary>
	/// 7079 is unused. Values run from 7080 to 7095, sixteen constants, including the route-change
	/// conditions for bookings at 7082 to 7086 and for tickets at 7092 to 7095.
	/// </summary>
	public const int HistoryItemSchemeUpdateRequiredCondition = 7080;
	public const int HistoryItemBookingForTicketNotFound = 7081;
	public const int HistoryItemHasRouteChangesConditionNoSegments = 7082;
	public const int HistoryItemHasRouteChangesConditionResult = 7083;
	public const int HistoryItemHasRouteChangesConditionTrue = 7084;
	public const int HistoryItemHasRouteChangesConditionFalse = 7085;
	public const int HistoryItemHasRouteChangesConditionSnapshotSegments = 7086;
	public const int HistoryItemUseSnapshotSegments = 7087;
	public const int HistoryEventHasEntityTagsConditionFound = 7088;
	public const int HistoryEventHasEntityTagsConditionNoTags = 7089;
	public const int HistoryEventHasEntityTagsConditionNoTagsFound = 7090;
	public const int HistoryEventHasEntityTagsConditionNoObjectsWithTags = 7091;
	public const int HistoryItemHasRouteChangesTicketConditionNoSegments = 7092;
	public const int HistoryItemHasRouteChangesTicketConditionResult = 7093;
	public const int HistoryItemHasRouteChangesTicketConditionTrue = 7094;
	public const int HistoryItemHasRouteChangesTicketConditionFalse = 7095;
	/// <summary>
	/// After 7096 to 7099 go unused, values take 7100 to 7108. The ticket-level broken connection
	/// names at 7100 to 7104 are separate from the booking-level ones at 7034 to 7036, 7066 and
	/// 7068.
	/// </summary>
	public const int HistoryItemBrokenConnectionTicketConditionError = 7100;
	public const int HistoryItemBrokenConnectionTicketConditionToCheck = 7101;
	public const int HistoryItemBrokenConnectionTicketConditionFail = 7102;
	public const int HistoryItemBrokenConnectionTicketConditionOk = 7103;
	public const int HistoryItemBrokenConnectionTicketConditionNoWork = 7104;
	public const int HistoryItemBeforeDepartureIntervalTicketConditionResult = 7105;
	public const int HistoryItemHasApElementsTextConditionResult = 7106;
	public const int HistoryEventBookingSegmentTypesConditionResult = 7107;
	public const int HistoryItemHasBrokenHistory = 7108;
	/// <summary>
	/// 7109 is unused, then values run from 7110 to 7138 without a break. The V2 forms here (7110
	/// to 7119) sit far from their earlier counterparts, for example 7074 against 7110 and 7000
	/// against 7114.
	/// </summary>
	public const int HistoryItemHasRouteMismatchCouponsConditionResultV2 = 7110;
	public const int HistoryItemHasRouteMismatchCouponsConditionTrueV2 = 7111;
	public const int HistoryItemHasRouteMismatchCouponsConditionFalseV2 = 7112;
	public const int HistoryItemTicketValidForFlightConditionAllFalseV2 = 7113;
	public const int HistoryItemHasMismatchedCouponsConditionResultV2 = 7114;
	public const int HistoryItemHasMismatchedCouponsConditionTrueV2 = 7115;
	public const int HistoryItemHasMismatchedCouponsConditionFalseV2 = 7116;
	public const int HistoryItemHasMismatchedCouponsTicketConditionResultV2 = 7117;
	public const int HistoryItemHasMismatchedCouponsTicketConditionTrueV2 = 7118;
	public const int HistoryItemHasMismatchedCouponsTicketConditionFalseV2 = 7119;
	public const int HistoryItemHasBookingCostChangeConditionNoServiceProfit = 7120;
	public const int HistoryItemHasBookingCostChangeConditionSystemProfit = 7121;
	public const int HistoryItemHasZenbeviaConditionValues = 7122;
	public const int HistoryItemHasMismatchedCouponsConditionNoActualTickets = 7123;
	public const int HistoryItemCheckTicketValidityDateNoRefDate = 7124;
	public const int HistoryItemCheckTicketValidityDateData = 7125;
	public const int HistoryItemPassengerTypeConditionBookPaxesTrue = 7126;
	public const int HistoryItemPassengerTypeConditionBookPaxesFalse = 7127;
	public const int HistoryItemPassengerTypeConditionPricingPaxesTrue = 7128;
	public const int HistoryItemPassengerTypeConditionPricingPaxesFalse = 7129;
	public const int HistoryItemSameSegmentsConditionFilteredSegments = 7130;
	public const int HistoryItemSameSegmentsConditionNoSegments = 7131;
	public const int HistoryItemSameSegmentsConditionResult = 7132;
	public const int HistoryItemCodeshareConditionSnapshotSegments = 7133;
	public const int HistoryItemCodeshareConditionNoSegments = 7134;
	public const int HistoryItemCodeshareConditionNoCodeshareSegments = 7135;
	public const int HistoryItemCodeshareConditionSegments = 7136;
	public const int HistoryItemFareIndicatorConditionNoPqs = 7137;
	public const int HistoryItemFareIndicatorConditionFilteredPqs = 7138;
	/// <summary>
	/// The alert and pricing parameter values take 7140 to 7142 after the unused 7139.
	/// </summary>
	public const int HistoryItemHasAlertConditionValues = 7140;
	public const int HistoryItemHasPricingParameterConditionNoPqs = 7141;
	public const int HistoryItemHasPricingParameterConditionResult = 7142;
	/// <summary>
	/// Values 7150 to 7157 run in a row. The working hours and working days conditions form two
	/// parallel triples, NoTtl, NoCalendar and Result, at 7150 to 7152 and 7153 to 7155, three
	/// apart.
	/// </summary>
	public const int HistoryItemOutsideWorkingHoursConditionNoTtl = 7150;
	public const int HistoryItemOutsideWorkingHoursConditionNoCalendar = 7151;
	public const int HistoryItemOutsideWorkingHoursConditionResult = 7152;
	public const int HistoryItemOutsideWorkingDaysConditionNoTtl = 7153;
	public const int HistoryItemOutsideWorkingDaysConditionNoCalendar = 7154;
	public const int HistoryItemOutsideWorkingDaysConditionResult = 7155;
	public const int HistoryItemRecoveredCheckResult = 7156;
	public const int HistoryItemIsInGdsQueueConditionFutureHistory = 7157;
	/// <summary>
	/// The improvement proposal and coupon change history values, 7160 to 7163, are the last and
	/// highest of the 7000s.
	/// </summary>
	public const int HistoryItemNoImprovementProposals = 7160;
	public const int HistoryItemHasApplicableProposal = 7161;
	public const int HistoryItemHasNotApplicableProposal = 7162;
	public const int HistoryItemCouponChangeHistory = 7163;
	// Ticketing schemes
	public const int HistoryItemTktStartStepNoMainItem = 8000;
	public const int HistoryItemShowStartTicket = 8001;
	public const int HistoryItemTktStartStepNoPnr = 8002;
	public const int HistoryItemTktStartStepNoBook = 8003;
	public const int HistoryItemStopProcessConjunctionTicket = 8004;
	public const int HistoryItemTktShowStartItinerary = 8005;
	public const int HistoryItemTktStartStepCancellationOnBookLock = 8006;
	public const int HistoryItemTktStartNoBookLock = 8007;
	public const int HistoryItemTktStartStepNoTicketInPnr = 8008;
	public const int HistoryItemTktStartStepNoSplitFound = 8009;
	public const int HistoryItemTktStartStepSwitchToSplit = 8010;
	// Emd schemes
	public const int HistoryItemEmdStartStepNoMainItem = 9000;
	public const int HistoryItemShowStartEmd = 9001;
	public const int HistoryItemEmdStartStepNoPnr = 9002;
	public const int HistoryItemEmdStartStepNoBook = 9003;
	public const int HistoryItemEmdShowStartItinerary = 9005;
	public const int HistoryItemEmdStartStepCancellationOnBookLock = 9006;
	public const int HistoryItemEmdStartNoBookLock = 9007;
	/// <summary>
	/// At 9008 this is the highest value in the class. It has no ticketing counterpart: 8008 is
	/// HistoryItemTktStartStepNoTicketInPnr, a different event.
	/// </summary>
	public const int HistoryItemEmdFlxXmlParsingWarningUnexpectedException = 9008;
	#endregion
}
#pragma warning restore S1192
#pragma warning restore format
