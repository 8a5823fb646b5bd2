/*
 * Exposes Travelport JSON Air configuration as static members over the shared settings store,
 * marked with the Galileo manager role attribute, mostly lists of GDS response texts grouped for
 * error handling such as repeating, postponing, banning PCC switches, freezing connections,
 * stopping and e-mail notification. Members with expression-bodied getters read the store on every
 * access. The `{ get; } = ...` properties are evaluated once by the static initializer, so later
 * store changes to their keys are not seen through them. Built-in lists have no setters; custom
 * lists and scalars have setters that normalize input and store lists as \r\n-joined text, and the
 * *Strings members project typed rule arrays through ToString for display.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;

namespace BrivoLio.Settings;

[AuthorizeSetting(ApplicationUserRoleEnum.GalileoManager)]
public class TravelportJsonAirSettings : SettingsBaseT<SysSetting>
{
	/// <summary>
	/// Read-only, so this list only changes in the store itself; the key text in SysSettingKey and
	/// in the getter is the same and must stay identical.
	/// </summary>
	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "Travelport NDC responses to try read ticket from another PCC.")]
	[SysSettingKey("TravelportJsonAirJsonAirRepeatGetTicketInAnotherPccErrors")]
#pragma warning disable S3218
	public static string[] RepeatGetTicketInAnotherPccErrors { get => GetStringsSetting("TravelportJsonAirJsonAirRepeatGetTicketInAnotherPccErrors"); }

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "Travelport NDC responses to try to get ticket using split PNR.")]
	[SysSettingKey("TravelportJsonAirJsonAirRepeatGetTicketFromSplitBookingErrors")]
	public static string[] RepeatGetTicketFromSplittedBookingErrors { get => GetStringsSetting("TravelportJsonAirJsonAirRepeatGetTicketFromSplitBookingErrors"); }

	/// <summary>
	/// Defaults to true when nothing is stored, the reverse of the debug flag below, so schemes run
	/// without committing until False is stored; stored text other than True or False makes
	/// bool.Parse throw.
	/// </summary>
	[EditableSetting(Group = "General")]
	[Display(Name = "Run all schemes in test mode without committing changes in TPJsonAir")]
	public static bool GdsDryRunTPJsonAir { get => bool.Parse(GetStringSetting("GdsDryRunTPJsonAir", bool.TrueString)); set => SetSetting(key: "GdsDryRunTPJsonAir", value: value.ToString()); }

	/// <summary>
	/// The OAuth token last obtained from Travelport, kept as JSON (access token, expiration,
	/// comment) so that every instance reuses it until it expires; null while none is stored.
	/// </summary>
	[Display(Name = "Travelport NDC OAuth token (JSON, stored by the adapter)")]
	public static string GalileoNDCOAuthToken { get => GetStringSetting("TPJsonAirOAuthToken"); set => SetSetting(key: "TPJsonAirOAuthToken", value: value); }

	/// <summary>
	/// Debug only: makes every better-value search find a cheaper, changed fare. Off by default.
	/// </summary>
	[EditableSetting(Group = "General")]
	[Display(Name = "Debug: force better value search to find a cheaper fare")]
	public static bool DebugForceToFindBetterValue { get => bool.Parse(GetStringSetting("TPJsonAirDebugForceToFindBetterValue", bool.FalseString)); set => SetSetting(key: "TPJsonAirDebugForceToFindBetterValue", value: value.ToString()); }

	/// <summary>
	/// Rebuilt on each access from PostponeBuiltInResponses, one string per rule through its
	/// ToString, for display only.
	/// </summary>
	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system responses when further processing should be postponed", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
	public static string[] PostponeBuiltInResponsesStrings => PostponeBuiltInResponses.Select(x => x.ToString()).ToArray();

#pragma warning disable S2223, S1104 // Non-constant static fields should not be visible | Dynamically initialized
	/// <summary>
	/// Default passed to GetSetting; the trailing ?? [] also turns a null result into an empty
	/// array, so callers never receive null.
	/// </summary>
	private static readonly GdsErrorPostponeSetting[] _postponeBuiltInResponses = [];
	[SysSettingKey("TravelportJsonAirPostponeBuiltInResponses")]
	public static GdsErrorPostponeSetting[] PostponeBuiltInResponses => GetSetting<GdsErrorPostponeSetting[]>("TravelportJsonAirPostponeBuiltInResponses", _postponeBuiltInResponses) ?? [];
#pragma warning restore S2223, S1104

	/// <summary>
	/// Display projection of FreezeGdsBuiltInResponses, recomputed on each access like the postpone
	/// list.
	/// </summary>
	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of the system responses that indicate an unexpected state of the system.<br/>This leads to a temporary ban on new GDS connections creations.<br/>Processing will be restarted after an error.", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
	public static string[] FreezeGdsBuiltInResponsesStrings => FreezeGdsBuiltInResponses.Select(x => x.ToString()).ToArray();

	private static readonly GdsErrorReactionSetting[] _freezeGdsBuiltInResponses = [];
	[SysSettingKey("TravelportJsonAirFreezeGdsBuiltInResponses")]
	public static GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => GetSetting<GdsErrorReactionSetting[]>("TravelportJsonAirFreezeGdsBuiltInResponses", _freezeGdsBuiltInResponses) ?? [];

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of GDS responses after which attempts to switch to this PCC will be blocked for the specified time.", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
	public static string[] BanSwitchPccResponsesStrings => BanSwitchPccResponses.Select(x => x.ToString()).ToArray();

	private static readonly GdsErrorBanSetting[] _banSwitchPccResponses = [];
	[SysSettingKey("TravelportJsonAirBanSwitchPccResponses")]
	public static GdsErrorBanSetting[] BanSwitchPccResponses => GetSetting<GdsErrorBanSetting[]>("TravelportJsonAirBanSwitchPccResponses", _banSwitchPccResponses) ?? [];

#pragma warning restore S3218

	[EditableSetting(Group = "Optimization")]
	[Display(Name = "List of segment status codes that define normal state")]
	public static string OkSegmentStatusesString
	{
		// Stored text defaults to "HK" when no value exists.
		get => GetStringSetting(key: "TravelportJsonAirOkSegmentStatuses", defaultValue: "HK");
		set
		{
			// Whitespace-only input is stored as an empty string, which OkSegmentStatuses turns
			// into an empty array.
			if (string.IsNullOrWhiteSpace(value)) value = string.Empty;
			SetSetting(key: "TravelportJsonAirOkSegmentStatuses", value: value);
		}
	}

	/// <summary>
	/// Parsed view of OkSegmentStatusesString, recomputed on every read; the default "HK" yields
	/// the single status "HK", and blank text returns an empty array without calling SplitToArray.
	/// </summary>
	public static string[] OkSegmentStatuses
	{
		get
		{
			string? s = OkSegmentStatusesString;
			if (!string.IsNullOrWhiteSpace(s))
				return s.SplitToArray(_instringSplitters);
			return [];
		}
	}

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system responses when last Travelport NDC entry should not be repeated (customizable)")]
	[SysSettingKey("TravelportJsonAirResponsesNoRepeatCustomResponses")]
	public static List<string> NoRepeatCustomResponses
	{
		// Split on _multilineSplitters with empty entries removed, so the empty default gives an
		// empty list; ToList builds a new list on each call, so adding to it does not change the
		// stored setting.
		get => GetStringSetting(
			key: "TravelportJsonAirResponsesNoRepeatCustomResponses",
			defaultValue: "")
			.Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
		// Null is stored as empty text; entries are joined with \r\n so the getter can split them
		// again.
		set => SetSetting(key: "TravelportJsonAirResponsesNoRepeatCustomResponses",
			value: string.Join("\r\n", value ?? []));
	}

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system responses after which PNR is ignore and processing is resumed after set period of time")]
	[SysSettingKey("TravelportJsonAirResponsesToStopAndRepeat")]
	public static string[] BreakProcessingCustomResponses
	{
		// Same storage format as NoRepeatCustomResponses, but returned as an array.
		get => GetStringSetting(
			key: "TravelportJsonAirResponsesToStopAndRepeat",
			defaultValue: string.Empty)
			.Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
		set => SetSetting(key: "TravelportJsonAirResponsesToStopAndRepeat",
			value: string.Join("\r\n", value ?? []));
	}

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of predefined system responses after which PNR is ignored<br>and processing is resumed after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
	[SysSettingKey("TravelportJsonAirBreakProcessingBuiltInResponses")]
	public static string[] BreakProcessingBuiltInResponses { get => GetStringsSetting("TravelportJsonAirBreakProcessingBuiltInResponses"); }

	/// <summary>
	/// Evaluated once during static initialization, unlike the getters above; later store changes
	/// for this key are not picked up by this property.
	/// </summary>
	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "Built-in responses that qualify error as broken connection")]
	[SysSettingKey("TravelportJsonAirBrokenConnectionBuiltInResponses")]
	public static string[] BrokenConnectionBuiltInResponses { get; }
		= GetStringsSetting("TravelportJsonAirBrokenConnectionBuiltInResponses");

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "Built-in responses that requires to close the connection")]
	[SysSettingKey("TravelportJsonAirTerminateConnectionBuiltinResponses")]
	public static string[] TerminateConnectionBuiltinResponses { get; }
		= GetStringsSetting("TravelportJsonAirTerminateConnectionBuiltinResponses");

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system response indicating the absence of reservation")]
	[SysSettingKey("TravelportJsonAirNoBookingBuiltInResponses")]
	public static string[] NoBookingBuiltInResponses { get; }
		= GetStringsSetting("TravelportJsonAirNoBookingBuiltInResponses");

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of predefined system responses when any further processing should be avoided", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
	[SysSettingKey("TravelportJsonAirToStopFurtherProcessingBuiltInResponses")]
	public static string[] ToStopFurtherProcessingBuiltInResponses { get; }
		= GetStringsSetting("TravelportJsonAirToStopFurtherProcessingBuiltInResponses");

	/// <summary>
	/// Built-in counterpart of NoRepeatCustomResponses: fixed at type initialization, whereas the
	/// custom list is re-read on each access.
	/// </summary>
	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system responses when last Travelport entry should not be repeated (built-in)")]
	[SysSettingKey("TravelportJsonAirNoRepeatBuiltInResponses")]
	public static string[] NoRepeatBuiltInResponses { get; }
		= GetStringsSetting("TravelportJsonAirNoRepeatBuiltInResponses");

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system responses when last Travelport entry should be immediately repeated")]
	[SysSettingKey("TravelportJsonAirToRepeatWithoutErrorBuiltInResponses")]
	public static string[] ToRepeatWithoutErrorBuiltInResponses { get; }
		= GetStringsSetting("TravelportJsonAirToRepeatWithoutErrorBuiltInResponses");

	private static readonly string[] _toRepeatWithDelayBuiltInResponses = [];
	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system responses when last Travelport entry should be repeated after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
	[SysSettingKey("TravelportJsonAirToRepeatWithDelayBuiltInResponses")]
	public static string[] ToRepeatWithDelayBuiltInResponses { get; }
		= GetStringsSetting("TravelportJsonAirToRepeatWithDelayBuiltInResponses");

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of predefined system responses when last Travelport entry should be repeated after large delay", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
	[SysSettingKey("TravelportJsonAirToRepeatWithLargeDelayBuiltInResponses")]
	public static string[] ToRepeatWithLargeDelayBuiltInResponses { get; }
		= GetStringsSetting("TravelportJsonAirToRepeatWithLargeDelayBuiltInResponses");

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "List of system responses to be notified by e-mail")]
	[SysSettingKey("TravelportJsonAirEmailNotifiedErrorResponses")]
	public static string[] EmailNotifiedErrorResponses
	{
		// The default uses bare \n separators while the setter writes \r\n, so _multilineSplitters
		// has to split both; with nothing stored the getter returns the four default texts.
		get => GetStringSetting(
			key: "TravelportJsonAirEmailNotifiedErrorResponses",
			defaultValue: "NO BRIDGE BRANCH\n" +
				"NO AGREEMENT EXISTS FOR AGENCY\n" +
				"INVALID INPUT\n" +
				"INCOMPLETE AAT")
			.Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
		set => SetSetting(key: "TravelportJsonAirEmailNotifiedErrorResponses",
			value: string.Join("\r\n", value ?? []));
	}

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "Travelport NDCresponses which should be logged as warning but not as error.")]
	[SysSettingKey("TravelportJsonAirLogAsWarningResponses")]
	public static string[] LogAsWarningResponses { get; }
		= GetStringsSetting("TravelportJsonAirLogAsWarningResponses");

	[EditableSetting(Group = "Travelport NDC error response handling")]
	[Display(Name = "Travelport NDCresponses for simultaneous changes.")]
	[SysSettingKey("TravelportJsonAirSimultaneousChangesResponses")]
	public static string[] SimultaneousChangesResponses { get; }
		= GetStringsSetting("TravelportJsonAirSimultaneousChangesResponses");

	[EditableSetting(Group = "Travelport NDC error response handling", IsChild = true)]
	[Display(Name = "Repeat interval in seconds")]
	public static int TravelportJsonAirResponsesRepeatInterval
	{
		// GetIntSetting supplies 10 when nothing is stored.
		get => GetIntSetting(defaultValue: 10);
		set
		{
			// Zero or negative input is clamped to 1, so -5 is stored as "1".
			if (value <= 0) value = 1;
			SetSetting(key: "TravelportJsonAirResponsesRepeatInterval", value: value.ToString());
		}
	}

	[EditableSetting(Group = "Travelport NDC error response handling", IsChild = true)]
	[Display(Name = "Large repeat interval in seconds")]
	public static int TravelportJsonAirResponsesLargeRepeatInterval
	{
		// Default 60; the setter clamps the same way, so 0 is stored as "1".
		get => GetIntSetting(defaultValue: 60);
		set
		{
			if (value <= 0) value = 1;
			SetSetting(key: "TravelportJsonAirResponsesLargeRepeatInterval", value: value.ToString());
		}
	}

	[EditableSetting(Group = "Travelport NDC error response handling", IsChild = true)]
	[Display(Name = "Maximum number of repeats")]
	public static int TravelportJsonAirResponsesRepeats
	{
		// Reads and writes the explicit TPJsonAir-prefixed key with default 5; negatives become 0,
		// so -3 is stored as "0" and zero repeats stays allowed.
		get => GetIntSetting(key: "TPJsonAirResponsesRepeats", defaultValue: 5);
		set
		{
			if (value <= 0) value = 0;
			SetSetting(key: "TPJsonAirResponsesRepeats", value: value.ToString());
		}
	}

	[EditableSetting(Group = "Travelport NDC error response handling", IsChild = true)]
	[Display(Name = "Catalog product offerings Search errors to treat as wargings (case insensitive)")]
	public static string[] AirCatalogSearchCatalogproductofferingsErrorsTreatAsWarnings
	{
		// Falls back to the built-in texts below when GetStringsSetting uses its default; the
		// setter joins entries with \r\n and stores null as empty text.
		get => GetStringsSetting("TPJsonAirCatalogSearchOfferingsErrorsAsWarnings",
			_airCatalogSearchCatalogproductofferingsErrorsTreatAsWarnings);
		set => SetSetting("TPJsonAirCatalogSearchOfferingsErrorsAsWarnings",
			string.Join("\r\n", value ?? []));
	}

#pragma warning disable CA1861
	/// <summary>
	/// Default for the catalog search warning list; as a static readonly field it is set during
	/// type initialization, so it is ready before the getter above can run.
	/// </summary>
	private static readonly string[] _airCatalogSearchCatalogproductofferingsErrorsTreatAsWarnings =
	[
		"AUTHORIZATION ERROR", "ACCESS IS NOT PERMITTED WITH YOUR CREDENTIALS", "Invalid Whitelist PCC",
		"NOT AUTHORIZED. AGENCY IATA NOT AUTHORIZED.", "AGENT CREDENTIALS ARE NOT AUTHORISED",
		"Communication Error"
	];
#pragma warning restore CA1861
}
