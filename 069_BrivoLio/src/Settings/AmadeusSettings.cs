/*
 * Exposes Amadeus configuration as static properties, most of which read one stored key through
 * inherited helpers and pass a hard-coded default. Values kept as delimited text are split into
 * arrays or lists on every read, and the matching setters join them back with line breaks or
 * commas. The four auto-properties with initializers are the exception: they query the store once,
 * when the type is initialized. Built-in response lists are private static arrays at the end of
 * the class, used only as defaults. Structured error reactions are read as typed arrays, and
 * string projections of them carry the display attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Settings
{
	/// <summary>
	/// All members are static and go through inherited helpers keyed by string. Where a key is
	/// built with nameof, renaming the property changes its storage key. Where the key is a
	/// literal, the key stays the same whatever the property is called.
	/// </summary>
	[AuthorizeSetting(ApplicationUserRoleEnum.AmadeusManager)]
	public class AmadeusSettings : SettingsBaseT<SysSetting>
	{
		/// <summary>
		/// Passes 10 as the default. The setter stores the int as given with no range check, so
		/// zero or negative counts reach the store unchanged.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Maximum number of Amadeus sessions to be used")]
		public static int AmadeusMaxGdsSessionCount { get => GetIntSetting(nameof(AmadeusMaxGdsSessionCount), 10); set => SetSetting(nameof(AmadeusMaxGdsSessionCount), value); }

		/// <summary>
		/// If the key has no text, the ?. stops before JSON parsing and the ?? yields an empty
		/// array. A JSON null also ends in an empty array, so callers never receive null. The
		/// setter serializes the whole array, replacing any previous limits.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Processor limits per host for Amadeus schemes.")]
		public static HostWorkersMaxLimit[] HostWorkersLimits { get => GetStringSetting("AmadeusHostWorkersLimits")?.JsonToObject<HostWorkersMaxLimit[]>() ?? Array.Empty<HostWorkersMaxLimit>(); set => SetSetting("AmadeusHostWorkersLimits", JsonHelper.ObjectToJson(value)); }

		/// <summary>
		/// Defaults to True, so dry-run mode is on until it is explicitly stored as False.
		/// bool.Parse accepts only True or False (case-insensitive, surrounding whitespace
		/// allowed); any other stored text throws FormatException on every read.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Run all schemes in test mode without committing changes in Amadeus")]
		public static bool GdsDryRunAmadeus { get => bool.Parse(GetStringSetting("GdsDryRunAmadeus", bool.TrueString)); set => SetSetting("GdsDryRunAmadeus", value.ToString()); }

		/// <summary>
		/// The default of 1 means a single thread per queue unless a higher value is stored.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Maximum number of parallel threads to process one Amadeus queue")]
		public static int AmadeusQueueMaxParallelism { get => GetIntSetting("AmadeusQueueMaxParallelism", 1); set => SetSetting("AmadeusQueueMaxParallelism", value); }

		/// <summary>
		/// ADMIN is the default signature. The setter accepts null, and what a read returns after
		/// that depends on the inherited helper.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Amadeus user name to identify changes")]
		public static string? AmadeusUserSignature { get => GetStringSetting("AmadeusUserSignature", "ADMIN"); set => SetSetting("AmadeusUserSignature", value); }

		[EditableSetting(Group = "General")]
		[Display(Name = "Carriers that use PNR instead of own supplier reference on segments in Amadeus")]
		public static List<string> AmadeusCarriersWithPNRAsSupplierRef
		{
			// Default is a single carrier code, AB. The stored text is split on _instringSplitters
			// with empty entries dropped, so stray separators produce no blank carriers.
			get => GetStringSetting("AmadeusCarriersWithPNRAsSupplierRef", "AB").Split(_instringSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
			set
			{
				// Joins with CRLF. Reading the value back as separate carriers therefore depends
				// on _instringSplitters breaking on those line breaks.
				_ = SetSetting("AmadeusCarriersWithPNRAsSupplierRef", string.Join("\r\n", value));
			}
		}

		/// <summary>
		/// The common pool size defaults to 10. It is kept separately from the overall session
		/// limit above.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusMaxGdsSessionInCommonPoolCount))]
		public static int AmadeusMaxGdsSessionInCommonPoolCount { get => GetIntSetting(nameof(AmadeusMaxGdsSessionInCommonPoolCount), 10); set => SetSetting(nameof(AmadeusMaxGdsSessionInCommonPoolCount), value); }

		/// <summary>
		/// Stored as whole minutes. The setter truncates, so 90 seconds (1.5 minutes) is saved as
		/// 1, and a negative span is clamped to 0. The getter rebuilds a TimeSpan, giving 10
		/// minutes by default.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusCommonPoolTTL))]
		public static TimeSpan AmadeusCommonPoolTTL { get => TimeSpan.FromMinutes(GetIntSetting(nameof(AmadeusCommonPoolTTL), 10)); set => SetSetting(nameof(AmadeusCommonPoolTTL), Math.Max(0, (int)value.TotalMinutes)); }

		/// <summary>
		/// Defaults to False. The stored text must parse with bool.Parse, like the other flags
		/// here.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Use Amadeus service \"MiniRule_GetFromPricing\", \"MiniRule_GetFromPricingRec\".<br><span class=\"notes\">These services must be enabled for use by Amadeus representative.</span>")]
		public static bool UseMiniRules { get => bool.Parse(GetStringSetting("AmadeusUseMiniRules", bool.FalseString)); set => SetSetting("AmadeusUseMiniRules", value.ToString()); }

		/// <summary>
		/// Constraints lists the accepted remark type names. The getter returns the stored text
		/// without checking it against that list and defaults to the name General.
		/// </summary>
		[EditableSetting(Group = "General", Constraints = "General, ItineraryAndInvoice, MiniItinerary, Invoice, Itinerary, Confidential")]
		[Display(Name = "Remark type for refund rulesets")]
		public static string? RemarkTypeForRefundRules { get { return GetStringSetting("AmadeusRemarkTypeForRefundRules", nameof(SalesInvoiceRemarkTypeEnum.General)); } set { SetSetting("AmadeusRemarkTypeForRefundRules", value); } }

		/// <summary>
		/// The storage key is the literal AmadeusUseDoCommand, not the property name, so renaming
		/// the property is safe.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Read additional information about the segment using the DO command")]
		public static bool ReadSegmentAdditionalInfo { get => bool.Parse(GetStringSetting("AmadeusUseDoCommand", bool.FalseString)); set => SetSetting("AmadeusUseDoCommand", value.ToString()); }

		/// <summary>
		/// Stored as hh:mm text, so seconds are lost. The default s_endOfDay of 23:59:59 is written
		/// as 23:59 and read back as 23:59:00. The hh specifier holds only the hours component, so
		/// a span of 1 day 2 hours would be stored as 02:00.
		/// </summary>
		[EditableSetting(Group = "Processing Amadeus Ticket Time Limit")]
		[Display(Name = "Time of day for ticket time limit in TK element")]
		public static TimeSpan AmadeusTTLTimeForTST { get => TimeSpan.Parse(GetStringSetting(nameof(AmadeusTTLTimeForTST), s_endOfDay.ToString(@"hh\:mm"))); set => SetSetting(nameof(AmadeusTTLTimeForTST), value.ToString(@"hh\:mm")); }

		/// <summary>
		/// Defaults to True. The key comes from nameof, so it follows the property name.
		/// </summary>
		[EditableSetting(Group = "Processing Amadeus Ticket Time Limit")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusConsiderTKElement))]
		public static bool AmadeusConsiderTKElement { get => bool.Parse(GetStringSetting(nameof(AmadeusConsiderTKElement), bool.TrueString)); set => SetSetting(nameof(AmadeusConsiderTKElement), value.ToString()); }

		/// <summary>
		/// Defaults to True. A stored value other than True or False makes the getter throw.
		/// </summary>
		[EditableSetting(Group = "Processing Amadeus Ticket Time Limit")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusUseOPC4TTL))]
		public static bool AmadeusUseOPC4TTL { get => bool.Parse(GetStringSetting(nameof(AmadeusUseOPC4TTL), bool.TrueString)); set => SetSetting(nameof(AmadeusUseOPC4TTL), value.ToString()); }

		/// <summary>
		/// Defaults to True under the literal key AmadeusUseRemarks4Ttl.
		/// </summary>
		[EditableSetting(Group = "Processing Amadeus Ticket Time Limit")]
		[Display(Name = "Consider Remarks elements for ticket time limit evaluation")]
		public static bool UseRemarks4Ttl { get => bool.Parse(GetStringSetting("AmadeusUseRemarks4Ttl", bool.TrueString)); set => SetSetting("AmadeusUseRemarks4Ttl", value.ToString()); }

		/// <summary>
		/// Read-only here. The SysSettingKey attribute repeats the literal key passed to
		/// GetStringsSetting, so the two must be changed together. The private built-in array is
		/// the fallback.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Built-in responses that qualify error as broken connection")]
		[SysSettingKey("AmadeusBrokenConnectionBuiltInResponses")]
		public static string[] BrokenConnectionBuiltInResponses { get { return GetStringsSetting("AmadeusBrokenConnectionBuiltInResponses", _brokenConnectionBuiltInResponses); } }

		/// <summary>
		/// The fallback is an empty array, so no response triggers this reaction unless one is
		/// stored.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Built-in responses that requires to close the connection")]
		[SysSettingKey("AmadeusTerminateConnectionBuiltInResponses")]
		public static string[] TerminateConnectionBuiltInResponses { get { return GetStringsSetting("AmadeusTerminateConnectionBuiltInResponses", _terminateConnectionBuiltInResponses); } }


		/// <summary>
		/// Its built-in fallback, _toRepeatWithoutErrorBuiltInResponses, is empty.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses when last Amadeus entry should be immediately repeated", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("AmadeusToRepeatWithoutErrorBuiltInResponses")]
		public static string[] ToRepeatWithoutErrorBuiltInResponses { get { return GetStringsSetting("AmadeusToRepeatWithoutErrorBuiltInResponses", _toRepeatWithoutErrorBuiltInResponses); } }

		/// <summary>
		/// The default is one entry. The stored text is split on _multilineSplitters, and empty
		/// lines are removed.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses indicating the need of re-pricing", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("AmadeusResponsesUpdatePricing")]
		public static List<string> ResponsesUpdatePricing { get { return GetStringSetting("AmadeusResponsesUpdatePricing", "TST PRICING CONTEXT MODIFIED").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// The default is two entries separated by a newline. They come back as two list items only
		/// if _multilineSplitters includes that newline.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusResponsesNeedChangeIssuingCarrier))]
		[SysSettingKey(nameof(AmadeusResponsesNeedChangeIssuingCarrier))]
		public static List<string> AmadeusResponsesNeedChangeIssuingCarrier { get { return GetStringSetting(nameof(AmadeusResponsesNeedChangeIssuingCarrier), "ISSUING CARRIER INVALID\nINVALID TICKETING CARRIER").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusResponsesInsufficientFundsOnCard))]
		[SysSettingKey(nameof(AmadeusResponsesInsufficientFundsOnCard))]
		public static List<string> AmadeusResponsesInsufficientFundsOnCard { get { return GetStringSetting(nameof(AmadeusResponsesInsufficientFundsOnCard), "INSUFFICIENT FUNDS").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// The default list mixes bare numeric codes with message texts, all in one
		/// newline-separated string.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusResponsesWrongFOP))]
		[SysSettingKey(nameof(AmadeusResponsesWrongFOP))]
		public static List<string> AmadeusResponsesWrongFOP { get { return GetStringSetting(nameof(AmadeusResponsesWrongFOP), "1149\n1304\n315\nCREDIT CARD AUTH DECLINED\nCREDIT CARD DENIAL\nCREDIT CARD ERROR\nCREDIT CARD EXPIRED\nCREDIT CARD NOT ACCEPTED BY SYSTEM PROVIDER TICKETING CARRIER\nCREDIT CARD NOT ACCEPTED BY TICKETING AIRLINE\nCREDIT CARD NOT VALID FOR THIS NEGOTIATED FARE\nDO NOT HONOUR CARD\nEXPIRED CARD\nINVALID EXPIRATION DATE\nNEED FORM OF PAYMENT\nUNAUTHORIZED CREDIT CARD").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// Two default entries, split like the other multiline lists.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses indicating the need of zero commission")]
		[SysSettingKey(nameof(AmadeusResponsesNeedZeroCommission))]
		public static List<string> AmadeusResponsesNeedZeroCommission { get { return GetStringSetting(nameof(AmadeusResponsesNeedZeroCommission), "NEED COMMISSION\nSEMI-AUTO COM CAP FOUND - NEED MAN FM PERCENTAGE").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses indicating the need to re-enter commission")]
		[SysSettingKey(nameof(AmadeusResponsesReenterCommissions))]
		public static List<string> AmadeusResponsesReenterCommissions { get { return GetStringSetting(nameof(AmadeusResponsesReenterCommissions), "COMMISSION NOT VALIDATED - RE ENTER COMMISSION").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// The key (plural Commissions) differs from the property name (singular), and
		/// SysSettingKey repeats the key, not the property name.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses indicating the need to remove commission")]
		[SysSettingKey("AmadeusResponsesTryToRemoveCommissions")]
		public static List<string> AmadeusResponsesTryToRemoveCommission { get { return GetStringSetting("AmadeusResponsesTryToRemoveCommissions", "MANUALLY ENTERED FM HAS INVALID COMMISSION").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// The empty default splits to an empty list because RemoveEmptyEntries drops the single
		/// blank piece.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses indicating itinerary problem")]
		[SysSettingKey(nameof(AmadeusResponsesItineraryProblem))]
		public static List<string> AmadeusResponsesItineraryProblem { get { return GetStringSetting(nameof(AmadeusResponsesItineraryProblem), "").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// Falls back to _toRepeatWithDelayBuiltInResponses. The pause between repeats is the
		/// separate interval setting below.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Built-in list of system responses when last Amadeus entry should be repeated")]
		[SysSettingKey("AmadeusToRepeatWithDelayBuiltInResponses")]
		public static string[] ToRepeatWithDelayBuiltInResponses { get { return GetStringsSetting("AmadeusToRepeatWithDelayBuiltInResponses", _toRepeatWithDelayBuiltInResponses); } }

		/// <summary>
		/// Falls back to _toRepeatWithLargeDelayBuiltInResponses, which pairs with the large repeat
		/// interval setting.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of predefined system responses when last Amadeus entry should be repeated after an extended delay", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("AmadeusToRepeatWithLargeDelayBuiltInResponses")]
		public static string[] ToRepeatWithLargeDelayBuiltInResponses { get { return GetStringsSetting("AmadeusToRepeatWithLargeDelayBuiltInResponses", _toRepeatWithLargeDelayBuiltInResponses); } }

		/// <summary>
		/// The entries are treated as regular expressions per the display name. The fallback is an
		/// empty collection expression, so no carrier is blacklisted by default.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Responses that put the carrier on the black list (regular expressions)")]
		[SysSettingKey(nameof(AmadeusBlacklistCarrierProblemMairRegex))]
		public static string[] AmadeusBlacklistCarrierProblemMairRegex { get { return GetStringsSetting(nameof(AmadeusBlacklistCarrierProblemMairRegex), []); } }

		/// <summary>
		/// Defaults to 5. The setter turns zero or any negative number into 0 and stores it as
		/// text, so a call with -3 stores "0".
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling", IsChild = true)]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusResponsesRepeats))]
		[SysSettingKey(nameof(AmadeusResponsesRepeats))]
		public static int AmadeusResponsesRepeats { get { return GetIntSetting(nameof(AmadeusResponsesRepeats), defaultValue: 5); } set { if (value <= 0) value = 0; SetSetting(nameof(AmadeusResponsesRepeats), value.ToString()); } }

		/// <summary>
		/// Defaults to 10. Unlike the repeat count, a non-positive value becomes 1, so a call with
		/// -5 stores "1" and the interval never drops to zero.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling", IsChild = true)]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusResponsesRepeatInterval))]
		public static int AmadeusResponsesRepeatInterval { get { return GetIntSetting(nameof(AmadeusResponsesRepeatInterval), defaultValue: 10); } set { if (value <= 0) value = 1; SetSetting(nameof(AmadeusResponsesRepeatInterval), value.ToString()); } }

		/// <summary>
		/// Defaults to 60 seconds and uses the same clamp to a minimum of 1.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling", IsChild = true)]
		[Display(Name = "Large repeat interval in seconds")]
		public static int AmadeusResponsesLargeRepeatInterval { get { return GetIntSetting(nameof(AmadeusResponsesLargeRepeatInterval), defaultValue: 60); } set { if (value <= 0) value = 1; SetSetting(nameof(AmadeusResponsesLargeRepeatInterval), value.ToString()); } }


		/// <summary>
		/// The fallback array shares several entries with the simultaneous-changes list, so one
		/// response can match both lists.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of predefined system responses after which PNR is ignored<br>and processing is resumed after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("AmadeusBreakProcessingBuiltInResponses")]
		public static string[] BreakProcessingBuiltInResponses { get { return GetStringsSetting("AmadeusBreakProcessingBuiltInResponses", _breakProcessingBuiltInResponses); } }

		/// <summary>
		/// The default is empty, giving no entries. The setter joins with CRLF, and the getter
		/// recovers the items only if _multilineSplitters covers those line breaks.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses to be notified by e-mail")]
		[SysSettingKey("AmadeusEmailNotifiedErrorResponses")]
		public static string[] EmailNotifiedErrorResponses { get { return GetStringSetting("AmadeusEmailNotifiedErrorResponses", "").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries); } set { SetSetting("AmadeusEmailNotifiedErrorResponses", string.Join("\r\n", value)); } }

		/// <summary>
		/// Falls back to _noBookingBuiltInResponses. The description is a resource name passed
		/// through nameof.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusSystemResponsesNoBooking), Description = nameof(GlobalStrings.SettingTooltip_PredefinedSetting))]
		[SysSettingKey("AmadeusNoBookingBuiltInResponses")]
		public static string[] NoBookingBuiltInResponses { get { return GetStringsSetting("AmadeusNoBookingBuiltInResponses", _noBookingBuiltInResponses); } }

		/// <summary>
		/// Falls back to _noRepeatBuiltInResponses, the longest built-in list.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses when last Amadeus entry should not be repeated", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("AmadeusNoRepeatBuiltInResponses")]
		public static string[] NoRepeatBuiltInResponses { get { return GetStringsSetting("AmadeusNoRepeatBuiltInResponses", _noRepeatBuiltInResponses); } }

		/// <summary>
		/// Falls back to _toStopFurtherProcessingBuiltInResponses.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of predefined system responses when any further processing should be avoided", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("AmadeusToStopFurtherProcessingBuiltInResponses")]
		public static string[] ToStopFurtherProcessingBuiltInResponses { get { return GetStringsSetting("AmadeusToStopFurtherProcessingBuiltInResponses", _toStopFurtherProcessingBuiltInResponses); } }

		/// <summary>
		/// Falls back to _logAsWarningResponses, which holds a single entry.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Amadeus responses which should be logged as warning but not as error.")]
		[SysSettingKey("AmadeusLogAsWarningResponses")]
		public static string[] LogAsWarningResponses { get { return GetStringsSetting("AmadeusLogAsWarningResponses", _logAsWarningResponses); } }

		/// <summary>
		/// Its defaults, 1265, 1319 and SIMULTANEOUS CHANGES TO PNR, also open the break-processing
		/// list.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Amadeus responses for simultaneous changes.")]
		[SysSettingKey("AmadeusSimultaneousChangesResponses")]
		public static string[] SimultaneousChangesResponses { get { return GetStringsSetting("AmadeusSimultaneousChangesResponses", _simultaneousChangesResponses); } }

		/// <summary>
		/// Three default entries, split on _multilineSplitters.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_AmadeusResponsesNeedSecureFlightInfo))]
		[SysSettingKey(nameof(AmadeusResponsesNeedSecureFlightInfo))]
		public static List<string> AmadeusResponsesNeedSecureFlightInfo { get { return GetStringSetting(nameof(AmadeusResponsesNeedSecureFlightInfo), "SECURE FLT PASSENGER DATA REQUIRED\nDOCS MISSING\nPASSENGER SECURITY IDENTIFICATION").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// A display-only projection of the typed array below, built from each element's ToString.
		/// FormatString fills {0} when the list is shown.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling", FormatString = "<span class=\"text-muted\">(postpone processing of failed reservation for {0} sec.)</span>")]
		[Display(Name = "List of system responses when further processing should be postponed", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		public static string[] PostponeBuiltInResponsesStrings => PostponeBuiltInResponses.Select(x => x.ToString()).ToArray();

		/// <summary>
		/// The typed form of the postpone list. Its key sits on this property, while the display
		/// attributes sit on the string projection above. A null result becomes an empty array.
		/// </summary>
		[SysSettingKey("AmadeusPostponeBuiltInResponses")]
		public static GdsErrorPostponeSetting[] PostponeBuiltInResponses => GetSetting<GdsErrorPostponeSetting[]>("AmadeusPostponeBuiltInResponses", _postponeBuiltInResponses) ?? Array.Empty<GdsErrorPostponeSetting>();

		/// <summary>
		/// A string projection of FreezeGdsBuiltInResponses used for display, with {0} filled from
		/// the format string.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling", FormatString = "<span class=\"text-muted\">(ban GDS access for {0} sec.)</span>")]
		[Display(Name = "List of the system responses that indicate an unexpected state of the system.<br/>This leads to a temporary ban on new Amadeus connections creations.<br/>Processing will be restarted after an error.", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		public static string[] FreezeGdsBuiltInResponsesStrings => FreezeGdsBuiltInResponses.Select(x => x.ToString()).ToArray();

		/// <summary>
		/// Typed read of the freeze list with the built-in array as fallback. A null result is
		/// replaced by an empty array.
		/// </summary>
		[SysSettingKey("AmadeusFreezeGdsBuiltInResponses")]
		public static GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => GetSetting<GdsErrorReactionSetting[]>("AmadeusFreezeGdsBuiltInResponses", _freezeGdsBuiltInResponses) ?? Array.Empty<GdsErrorReactionSetting>();

		/// <summary>
		/// A string projection of BanSwitchPccResponses. It has no FormatString, unlike the other
		/// two projections.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of GDS responses after which attempts to switch to this office will be blocked for the specified time.", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		public static string[] BanSwitchPccResponsesStrings => BanSwitchPccResponses.Select(x => x.ToString()).ToArray();

		/// <summary>
		/// Falls back to _banSwitchPccResponses, and null becomes an empty array.
		/// </summary>
		[SysSettingKey("AmadeusBanSwitchPccResponses")]
		public static GdsErrorBanSetting[] BanSwitchPccResponses => GetSetting<GdsErrorBanSetting[]>("AmadeusBanSwitchPccResponses", _banSwitchPccResponses) ?? Array.Empty<GdsErrorBanSetting>();

		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Amadeus responses to try read ticket from another OfficeID.")]
		[SysSettingKey("AmadeusRepeatGetTicketInAnotherPccErrors")]
		public static string[] RepeatGetTicketInAnotherPccErrors { get; } = GetStringsSetting("AmadeusRepeatGetTicketInAnotherPccErrors", new string[] { "NOT AUTHORISED", "368", "Not authorized", "11|Session|", "17|Session", "No agreement on destination" });

		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of system responses indicates thet the OfficeID is inaccessible")]
		[SysSettingKey("AmadeusInaccessiblePccErrors")]
		public static string[] InaccessiblePccErrors { get; } = GetStringsSetting("AmadeusInaccessiblePccErrors", new string[] { "NOT AUTHORISED", "368", "Not authorized", "11|Session|", "17|Session", "No agreement on destination" });

		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Amadeus responses to try to get ticket using split PNR.")]
		[SysSettingKey("AmadeusBuiltInGetTicketFromSplitBookingErrors")]
		public static string[] RepeatGetTicketFromSplittedBookingErrors { get; } = GetStringsSetting("AmadeusBuiltInGetTicketFromSplitBookingErrors", []);

		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Amadeus responses to disable read ticket from the PCC.")]
		[SysSettingKey("AmadeusBanTicketPccErrors")]
		public static string[] BanTicketPccErrors { get; } = GetStringsSetting("AmadeusBanTicketPccErrors", new string[] { "NOT AUTHORISED", "368", "Not authorized", "17|Session", "No agreement on destination" });

		/// <summary>
		/// Default positive answers, split on _multilineSplitters.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of positive responses from the DMI command")]
		[SysSettingKey("AmadeusResponsesVctOk")]
		public static List<string> ResponsesVctOk { get { return GetStringSetting("AmadeusResponsesVctOk", "ITINERARY OK\nCHECK SEGMENT - NO CONNECTION").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// The last default entry is a prefix of the ignore-list default, so how callers match text
		/// decides which list catches that response.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List of negative responses from the DMI command to prevent unnecessary repeated requests.")]
		[SysSettingKey("AmadeusResponsesVctFail")]
		public static List<string> ResponsesVctFail { get { return GetStringSetting("AmadeusResponsesVctFail", "CHECK MINIMUM CONNECTING TIME\nINVALID MULTI-AIRPORT CONNECTIONS\nINVALID CONNECTING CITY\nMCT OUTPUT IMPOSSIBLE").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// A single default entry that begins with an entry of the fail list.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "List responses from the DMI command which should be ignored.")]
		[SysSettingKey("AmadeusResponsesVctIgnore")]
		public static List<string> ResponsesVctIgnore { get { return GetStringSetting("AmadeusResponsesVctIgnore", "MCT OUTPUT IMPOSSIBLE - ONE FLIGHT NOT OPERATING IN 1A").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); } }

		/// <summary>
		/// Defaults to True. It is stored through the literal key AmadeusAllowToTryITModifier.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Allow to try 'IT' discount modifier after pricing errors for IT fares")]
		[SysSettingKey("AmadeusAllowToTryITModifier")]
		public static bool AllowTryItDiscountModifier { get { return bool.Parse(GetStringSetting("AmadeusAllowToTryITModifier", bool.TrueString)); } set { SetSetting("AmadeusAllowToTryITModifier", value.ToString()); } }

		/// <summary>
		/// A plain int of minutes with a default of 5. There is no range check on set.
		/// </summary>
		[EditableSetting(Group = "Optimization")]
		[Display(Name = "How often to check that a schedule change has been processed, to run an optimization scheme (in minutes)")]
		public static int CheckScheduleChangeResolvedEveryMinutes { get => GetIntSetting("AmadeusCheckScheduleChangeResolvedEveryMinutes", 5); set => SetSetting("AmadeusCheckScheduleChangeResolvedEveryMinutes", value); }

		/// <summary>
		/// Stored as whole minutes. The default of 180 gives three hours, and the setter truncates
		/// and clamps negatives to 0, the same way as the pool TTL.
		/// </summary>
		[EditableSetting(Group = "Optimization")]
		[Display(Name = "How long can optimization scheme wait for the processing of the schedule change")]
		public static TimeSpan CheckScheduleChangeResolvedNoMore { get => TimeSpan.FromMinutes(GetIntSetting("AmadeusCheckScheduleChangeResolvedNoMore", 180)); set => SetSetting("AmadeusCheckScheduleChangeResolvedNoMore", Math.Max(0, (int)value.TotalMinutes)); }

		/// <summary>
		/// The literal key omits Resolved, so it does not follow the property name.
		/// </summary>
		[EditableSetting(Group = "Optimization")]
		[Display(Name = "How often to check that a mismatch between ticket coupons and segments has been processed, to run an optimization scheme (in minutes)")]
		public static int CheckCouponMismatchResolvedEveryMinutes { get => GetIntSetting("AmadeusCheckCouponMismatchEveryMinutes", 5); set => SetSetting("AmadeusCheckCouponMismatchEveryMinutes", value); }

		/// <summary>
		/// Defaults to 60 minutes and uses the same truncating, non-negative setter.
		/// </summary>
		[EditableSetting(Group = "Optimization")]
		[Display(Name = "How long can optimization scheme wait for the processing of mismatch between ticket coupons and segments")]
		public static TimeSpan CheckCouponMismatchResolvedNoMore { get => TimeSpan.FromMinutes(GetIntSetting("AmadeusCheckCouponMismatchResolvedNoMore", 60)); set => SetSetting("AmadeusCheckCouponMismatchResolvedNoMore", Math.Max(0, (int)value.TotalMinutes)); }

		/// <summary>
		/// The setter turns null or whitespace into an empty string before storing. The default is
		/// HK.
		/// </summary>
		[EditableSetting(Group = "Optimization")]
		[Display(Name = "List of segment status codes that define normal state")]
		public static string OkSegmentStatusesString { get => GetStringSetting("AmadeusOkSegmentStatuses", "HK"); set { if (string.IsNullOrWhiteSpace(value)) value = string.Empty; SetSetting("AmadeusOkSegmentStatuses", value); } }

		[EditableSetting(Group = "Optimization")]
		[Display(Name = "List of country codes in which domestic flights of infants are carried out without tickets")]
		public static string[] DomesticFlightsOfInfantsWithoutTicketsCountryCodes
		{
			get
			{
				// Defaults to US.
				var setting = GetStringSetting("AmadeusInfNoTicketCountries", "US");
				// Whitespace-only text gives an empty array without splitting. Otherwise the text
				// is split on _allSplitters, and empty pieces are dropped.
				return string.IsNullOrWhiteSpace(setting) ? Array.Empty<string>() : setting.Split(_allSplitters, StringSplitOptions.RemoveEmptyEntries);
			}

			// AllowNull lets callers assign null despite the non-nullable array type.
			[param: AllowNull]
			set
			{
				// Null and empty arrays are both stored as an empty string. Other values are
				// joined with comma and space, so ["US","CA"] is stored as "US, CA".
				if (value == null || value.Length == 0)
					_ = SetSetting("AmadeusInfNoTicketCountries", string.Empty);
				else
					_ = SetSetting("AmadeusInfNoTicketCountries", string.Join(", ", value));
			}
		}

		/// <summary>
		/// Derived from OkSegmentStatusesString on every read. Blank text gives an empty array;
		/// otherwise the text is split with _instringSplitters through SplitToArray.
		/// </summary>
		public static string[] OkSegmentStatuses { get { var okSegStatuses = OkSegmentStatusesString; return !string.IsNullOrWhiteSpace(okSegStatuses) ? okSegStatuses.SplitToArray(_instringSplitters) : Array.Empty<string>(); } }

		/// <summary>
		/// Defaults to False under the literal key UseAccountCodesFilterAmadeus.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Use account code filter set for carrier")]
		public static bool UseAccountCodesFilter { get { return bool.Parse(GetStringSetting("UseAccountCodesFilterAmadeus", bool.FalseString)); } set { SetSetting("UseAccountCodesFilterAmadeus", value.ToString()); } }

		/// <summary>
		/// Defaults to False, stored the same way as the account code filter.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Use corporate code filter set for carrier")]
		public static bool UseCorporateCodesFilter { get { return bool.Parse(GetStringSetting("UseCorporateCodesFilterAmadeus", bool.FalseString)); } set { SetSetting("UseCorporateCodesFilterAmadeus", value.ToString()); } }
		/// <summary>
		/// A stored None is returned as null, so callers test for null rather than None. Setting
		/// null stores the empty string that a nullable's ToString gives.
		/// </summary>
		public static CancelledPricingOptionEnum? CancelledPricingOptions { get { var cpo = GetEnumSetting<CancelledPricingOptionEnum>("GdsCancelledPricingOptionsAmadeus", CancelledPricingOptionEnum.None); return cpo != CancelledPricingOptionEnum.None ? cpo : null; } set { SetSetting("GdsCancelledPricingOptionsAmadeus", value.ToString()); } }

		/// <summary>
		/// Defaults to an empty array, so no response causes a reopen unless entries are stored.
		/// </summary>
		[EditableSetting(Group = "Amadeus error response handling")]
		[Display(Name = "Amadeus responses to reopen PNR.")]
		[SysSettingKey("AmadeusReopenPnrBuiltinResponses")]
		public static string[] ReopenPnrBuiltinResponses => GetStringsSetting("AmadeusReopenPnrBuiltinResponses", Array.Empty<string>());

		[EditableSetting(Group = "General")]
		[Display(Name = "Eltatra NDC Terminal PCC white list")]
		public static string[]? AmadeusEltatraNdcTerminalPccWhiteList
		{
			// An empty default splits to an empty array, so this getter does not return null.
			get => GetStringSetting("AmadeusEltatraNdcTerminalPccWhiteList", string.Empty).Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);

			[param: AllowNull]
			set
			{
				// Null is passed through to SetSetting unchanged instead of being turned into an
				// empty string.
				string? str = null;
				if (value != null)
				{
					// Entries are joined with CRLF, which the getter splits with
					// _multilineSplitters.
					str = string.Join("\r\n", value);
				}
				_ = SetSetting("AmadeusEltatraNdcTerminalPccWhiteList", str);
			}
		}

		/// <summary>
		/// Defaults to False. The setter passes the bool itself rather than its text, and the
		/// getter still needs the stored form to be True or False for bool.Parse.
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Use HPS command for Hotel segment description")]
		public static bool UseHpsCommandForHotelDescription { get => bool.Parse(GetStringSetting("UseHpsCommandForHotelDescription", bool.FalseString)); [param: AllowNull] set => SetSetting("UseHpsCommandForHotelDescription", value); }


		/// <summary>
		/// Used only to build the default for AmadeusTTLTimeForTST, and its seconds are lost in the
		/// hh:mm formatting.
		/// </summary>
		private static readonly TimeSpan s_endOfDay = new(23, 59, 59);
		/// <summary>
		/// The entries alternate between numeric codes and message texts, so a response can match
		/// in either form.
		/// </summary>
		private static readonly string[] _noBookingBuiltInResponses = [
			"1929",
			"INVALID RECORD LOCATOR",
			"1930",
			"NO MATCH FOR RECORD LOCATOR - NAME",
			"1931",
			"NO MATCH FOR RECORD LOCATOR"
		];
		/// <summary>
		/// Code and text pairs plus stand-alone texts. The trailing comments name the GDS
		/// exceptions some entries come from.
		/// </summary>
		private static readonly string[] _toStopFurtherProcessingBuiltInResponses = [
			"NO TRANSACTION PRESENT",
			"SECURED PNR",
			"1926",
			"SECURED PNRS EXIST - THIS NAME",
			"1927",
			"SECURED PNR - DISPLAY BY RECORD LOCATOR AND NAME",
			"1928",
			"SECURED PNRS EXIST - SIMILAR NAME",
			"TECHNICAL ERROR", // PNR_CancelPNRCountryCodeIncorrectParameterOtherException: Parameter Name: countryCode
			"79D",             // PNR_CancelPNRConversationNotAvailable
			"Queue identifier has not been assigned for specified office identification",
			"928",
			"queue category not assigned",
			"1887",
			"DUPLICATE SEGMENT"
		];
		/// <summary>
		/// Several entries also appear in the PNC access lists above, such as 17|Session and NOT
		/// AUTHORISED, so one response can match several lists.
		/// </summary>
		private static readonly string[] _noRepeatBuiltInResponses = [
			"15|Application",
			"17|Session",
			"No agreement on destination",
			"18|Presentation",
			"154:Message Function Invalid",
			"305",
			"3006|Application|CHECK ITINERARY/INACTIVE SEGMENT",
			"401",
			"75z",
			"79C",
			"Not allowed",
			"ALL PASSENGERS/SEGMENTS ALREADY TICKETED",
			"CALL SUPERVISOR",
			"CHECK SEGMENT NUMBER",
			"CHECK TSM NUMBER",
			"DOCUMENT NOT ON DATABASE",
			"DOES NOT OPERATE THROUGH CONNECTING POINT",
			"FD FIELD STORED FOR SELECTED PASSENGER",
			"FOP RJT: AMOUNT MUST NOT BE HIGHER THAN AUTHORIZED",
			"IGNORE AND RE-ENTER",
			"INFORMATIVE SEGMENT",
			"INVALID CHARACTER IN ZENBEVIA",
			"INVALID FARE",
			"Invalid SOAP operation error detected.",
			"MCT OUTPUT IMPOSSIBLE",
			"NEEDS AIR SEGMENT",
			"NO FARE FOR BOOKING CODE-TRY OTHER PRICING OPTIONS",
			"NO FARE FOUND FOR REQUESTED FARE FAMILY",
			"NO FARE ON THIS MARKET",
			"NO FARES/RBD/CARRIER/PASSENGER TYPE",
			"Not authorized",
			"NOT AUTHORISED",
			"REBOOK REJECTED:",
			"RESTRICTED",
			"There is no Location matching the query",
			"TICKET DESIGNATOR TOO LONG TO PROCESS", // GTT-ERROR
			"9209"                                   // PCC cannot be found
		];

		/// <summary>
		/// Empty, so no response is repeated without error unless entries are stored.
		/// </summary>
		private static readonly string[] _toRepeatWithoutErrorBuiltInResponses = [];

		/// <summary>
		/// A single pipe-delimited entry.
		/// </summary>
		private static readonly string[] _toRepeatWithDelayBuiltInResponses = [
			"11|Application|" // Unexpected identity authentication error detected.
		];
		/// <summary>
		/// A single text entry for the large-delay repeat.
		/// </summary>
		private static readonly string[] _toRepeatWithLargeDelayBuiltInResponses = [
			"COMMUNICATIONS LINE UNAVAILABLE" // TST_OpenOtherException Internal error connection may be dead
		];
		/// <summary>
		/// Entries mix pipe-delimited codes and plain text.
		/// </summary>
		private static readonly string[] _brokenConnectionBuiltInResponses = [
			"95|Session",
			"Inactive conversation", // PNR_RetrievePNROtherException: Internal error\r Inner Exception Message: Inactive conversation
			"11|Session|"            // Security token expired, user must reauthenticate
		];
		/// <summary>
		/// Empty, so only stored entries can cause a connection to be closed.
		/// </summary>
		private static readonly string[] _terminateConnectionBuiltInResponses = Array.Empty<string>();

		/// <summary>
		/// Each entry pairs a response text with two numbers taken by the GdsErrorPostponeSetting
		/// constructor.
		/// </summary>
		private static readonly GdsErrorPostponeSetting[] _postponeBuiltInResponses =
		[
			new GdsErrorPostponeSetting("soap message header incorrect", 120, -1), // empty SOAP header
			new GdsErrorPostponeSetting("NEED ITINERARY", 120, -1),                 // ticketing itinerary mismatch
			];
		/// <summary>
		/// Repeats the three simultaneous-change entries and also shares one entry with the
		/// no-repeat list.
		/// </summary>
		private static readonly string[] _breakProcessingBuiltInResponses = [
			"1265",
			"1319",
			"SIMULTANEOUS CHANGES TO PNR",
			"101|Application|Unknown error",
			"NO FARES/RBD/CARRIER/PASSENGER TYPE",
			"PNR UPDATED BY PARALLEL PROCESS", // Eltatra 101|System|PNR UPDATED BY PARALLEL PROCESS
			"107",                             // Eltatra GDS responds with 107 on simultaneous changes.
			"Invalid Airline Designator/Vendor Supplier"
		];
		/// <summary>
		/// A single code and text entry.
		/// </summary>
		private static readonly string[] _logAsWarningResponses = [
			"9209|NO NDC OFFER FROM SOME NDC PROVIDERS" // EltaTra: No carriers available for AirShoppingRQ. (CARRIER_NOT_FOUND)
			];
		/// <summary>
		/// A subset of the break-processing defaults.
		/// </summary>
		private static readonly string[] _simultaneousChangesResponses = [
			"1265",
			"1319",
			"SIMULTANEOUS CHANGES TO PNR"
		];
		/// <summary>
		/// Each entry carries a TimeSpan, 300 seconds and 30 seconds here, after a text and two
		/// further constructor arguments.
		/// </summary>
		private static readonly GdsErrorReactionSetting[] _freezeGdsBuiltInResponses = [
			new GdsErrorReactionSetting("Too many opened conversations", 0, null, TimeSpan.FromSeconds(300)), // APP_910 Too many opened conversations
			new GdsErrorReactionSetting("96|Session|", 0, null, TimeSpan.FromSeconds(30.0))            // GDS is returning 96 all the time. Ban it for 30 secs.
		];
		/// <summary>
		/// One entry, with a ban of 30 minutes.
		/// </summary>
		private static readonly GdsErrorBanSetting[] _banSwitchPccResponses = [
			new GdsErrorBanSetting("No agreement on destination", TimeSpan.FromMinutes(30)) // Too many concurrent sessions for the current OID (Active: 1/Max: 0)
			];
	}
}
