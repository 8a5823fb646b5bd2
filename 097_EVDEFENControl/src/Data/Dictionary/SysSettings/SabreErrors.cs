/*
 * Describes the Sabre response-list settings as two collections: a table of twenty groups, each
 * with a title and explanation, and a list of thirty-five setting descriptors, each with an id, a
 * built-in flag, a group key and a title. The group keys are SabreErrorGroup values cast to int,
 * and a descriptor's GroupIndex must equal one of them for GetGroupDescriptors to place it. The
 * base class turns Descriptors into the id lists used for loading and uploading, so adding,
 * removing or reflagging an entry here changes which settings are synchronized.
 */
using EVDEFEN.DictSync.Dictionary.SysSettings;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

/// <summary>
/// Supplies only data; lookups, filtering and id caching all come from SysSettingsDescriptionsBase.
/// With the entries below, GetAllIds yields 35 ids and GetUploadIds yields 29, because six
/// descriptors have BuiltIn set to false: the complete-stop, custom no-repeat, immediate-repeat,
/// short-delay repeat, stop-and-repeat and e-mail entries. The Notify group holds only the
/// non-built-in e-mail entry, so none of its settings are upload ids. As a grouping example,
/// GetGroupDescriptors((int)SabreErrorGroup.TicketReadMethod) returns the three ticket-read entries
/// in declaration order, and the Ticketing key returns nine.
/// </summary>
public class SabreErrors : SysSettingsDescriptionsBase
{
	/// <summary>
	/// Built on first access to Groups and reused afterwards; Lazy's default mode runs the factory
	/// once even if several threads read Groups at the same moment. The indexer initializer form
	/// means a repeated key would silently replace the earlier entry rather than throw, so each
	/// SabreErrorGroup value must appear once to keep every group. AsReadOnly wraps the dictionary,
	/// so callers cannot add or remove groups through the returned interface.
	/// </summary>
	private readonly Lazy<IReadOnlyDictionary<int, SettingDescriptorGroup>> _groups = new(() => new Dictionary<int, SettingDescriptorGroup>
	{
		[(int)SabreErrorGroup.FreezeConnection] = new("GDS Access Freeze",
				"A list of GDS responses that trigger a temporary ban on new Sabre connections due to an unexpected system state."),
		[(int)SabreErrorGroup.BrokenConnection] = new("Broken connection",
				"A list of GDS responses indicating that the current session is broken and no longer exists."),
		[(int)SabreErrorGroup.TerminateConnection] = new("Terminate connection",
				"A list of GDS responses indicating irrecoverable issues with the current session. The session must be closed immediately."),
		[(int)SabreErrorGroup.NoBooking] = new("No Reservation (PNR Not Found)",
				"A list of GDS messages indicating that the requested PNR locator does not exist."),
		[(int)SabreErrorGroup.StopProcessing] = new("Stop Processing (Fatal)",
				"A list of GDS responses that require the immediate termination of all further processing. This is a fatal stop condition."),
		[(int)SabreErrorGroup.NoRepeat] = new("Do Not Retry",
				"A list of GDS messages after which the operation should not be repeated. A retry will not resolve the issue."),
		[(int)SabreErrorGroup.RepeatImmediately] = new("Retry Immediately",
				"A list of GDS responses after which the operation should be retried. A retry is likely to resolve the issue."),
		[(int)SabreErrorGroup.RepeatWithShortDelay] = new("Retry with Short Delay",
				"A list of GDS responses after which the operation should be retried using a small, predefined delay. A retry may resolve the issue."),
		[(int)SabreErrorGroup.RepeatWithLongDelay] = new("Retry with Long Delay",
				"A list of GDS responses after which the operation should be retried using an extended, predefined delay. A retry may resolve the issue."),
		[(int)SabreErrorGroup.BreakProcessing] = new("Break and Restart Processing",
				"A list of GDS responses after which the entire processing sequence should be halted. The process can be restarted from the beginning after a pause."),
		[(int)SabreErrorGroup.PostponeProcessing] = new("Postpone",
				"A list of GDS responses after which the entire processing sequence should be halted. Processing will be delayed for the specified time and restarted from the start stage. You can optionally set a maximum allowable delay duration for handling this type of error."),
		[(int)SabreErrorGroup.Notify] = new("Email Notification",
				"A list of GDS error messages that should trigger an email notification to administrators."),
		[(int)SabreErrorGroup.LogAsWarning] = new("Log as Warning",
				"A list of GDS responses that should be treated and logged as warnings rather than errors."),
		[(int)SabreErrorGroup.SimultaneousChanges] = new("Simultaneous Changes Detected",
				"A list of GDS responses indicating that simultaneous changes to the PNR by another user have been detected."),
		[(int)SabreErrorGroup.ReopenPnr] =
			new("Re-open PNR", "A list of GDS messages indicating that the PNR has been lost from the current context. The system should attempt to re-open the PNR."),
		[(int) SabreErrorGroup.TicketReadMethod] = new("Ticket Read Method", "A list of GDS responses that alter the method for reading ticket data."),
		[(int) SabreErrorGroup.PricingMethod] = new("Pricing Method", "A list of GDS responses that affect the method of PNR pricing when setting pricing parameters."),
		[(int) SabreErrorGroup.BanSwitchPcc] = new("Ban PCC switch", "A list of GDS responses that trigger a temporary ban on PCC emulation due to an error."),
		[(int) SabreErrorGroup.Ticketing] = new("Ticket Issuance Stage Settings", "These settings are used during the ticket issuance process to handle errors. The system can automatically detect and attempt to correct identifiable problems."),
		[(int) SabreErrorGroup.Vct] = new ("VCT Command Response Filtering Policy", "Configures system behavior for automated command processing. Determines when to confirm successful completion or prevent unnecessary retries based on recognized response patterns. ")
	}.AsReadOnly());

	/// <summary>
	/// Unlike _groups, this array is passed as a ready value rather than a factory, so every
	/// descriptor is created when SabreErrors is constructed and Lazy only hands back that
	/// instance. Arguments are positional: id, built-in flag, group key, title, then an optional
	/// description and value type. Three entries (freeze, postpone and PCC switch ban) pass null
	/// for the description to reach SettingType and name an array type; the rest leave SettingType
	/// null. Ids are upper-cased by SettingDescriptor, so SabreResponsesVctOk is stored and matched
	/// as SABRERESPONSESVCTOK. Two titles embed an HTML line-break tag, which reaches any reader of
	/// Title as raw text.
	/// </summary>
	private readonly Lazy<SettingDescriptor[]> _descriptors = new(new[]
	{
		new SettingDescriptor("SabreFreezeGdsBuiltInResponses", true, (int) SabreErrorGroup.FreezeConnection,
				"Responses Triggering GDS Access Freeze",  null, typeof(BrivoLio.Settings.Data.GdsErrorReactionSetting[])),

		new SettingDescriptor("SabreBrokenConnectionBuiltInResponses", true, (int) SabreErrorGroup.BrokenConnection,
				"Built-in responses that qualify error as broken connection"),

		new SettingDescriptor("SabreTerminateConnectionBuiltInResponses", true, (int) SabreErrorGroup.TerminateConnection,
				"Built-in responses that requires to close the connection"),

		new SettingDescriptor("SabreBuiltInResponsesNoBooking", true, (int) SabreErrorGroup.NoBooking,
				"List of system response indicating the absence of reservation"),

		new SettingDescriptor("SabreBuiltInResponsesStopProcessing", true, (int) SabreErrorGroup.StopProcessing,
				"List of predefined system responses when any further processing should be avoided"),

		new SettingDescriptor("SabreResponsesToCompleteStop", false, (int) SabreErrorGroup.StopProcessing,
				"List of system responses when any further processing should be avoided"),

		new SettingDescriptor("SabreResponsesNoRepeatBuiltInResponses", true, (int) SabreErrorGroup.NoRepeat,
				"List of predefined system responses when last Sabre entry should not be repeated"),

		new SettingDescriptor("SabreResponsesNoRepeatCustomResponses", false, (int) SabreErrorGroup.NoRepeat,
				"List of system responses when last Sabre entry should not be repeated"),

		new SettingDescriptor("SabreBuiltInResponsesToImmediatelyRepeat", true, (int) SabreErrorGroup.RepeatImmediately,
				"List of predefined system responses when last Sabre entry should be immediately repeated"),

		new SettingDescriptor("SabreResponsesToImmediatelyRepeat", false, (int) SabreErrorGroup.RepeatImmediately,
				"List of system responses when last Sabre entry should be immediately repeated"),

		new SettingDescriptor("SabreBuiltInResponsesToRepeat", true, (int) SabreErrorGroup.RepeatWithShortDelay,
				"List of predefined system responses when last Sabre entry should be repeated"),

		new SettingDescriptor("SabreResponsesToRepeat", false, (int) SabreErrorGroup.RepeatWithShortDelay,
				"List of system responses when last Sabre entry should be repeated"),

		new SettingDescriptor("SabreBuiltInResponsesToRepeatWithDelay", true, (int) SabreErrorGroup.RepeatWithLongDelay,
				"List of predefined system responses when last Sabre entry should be repeated after large delay"),

		new SettingDescriptor("SabreBuiltInResponsesBreakProcessing", true, (int) SabreErrorGroup.BreakProcessing,
				"List of predefined system responses after which PNR is ignored<br>and processing is resumed after set period of time"),

		new SettingDescriptor("SabreResponsesToStopAndRepeat", false, (int) SabreErrorGroup.BreakProcessing,
				"List of system responses after which PNR is ignored<br/> and processing is resumed after set period of time"),

		new SettingDescriptor("SabrePostponeBuiltInResponses", true, (int) SabreErrorGroup.PostponeProcessing,
				"List of system responses when further processing should be postponed",
				null, typeof(BrivoLio.Settings.Data.GdsErrorPostponeSetting[])),

		new SettingDescriptor("SabreEmailNotifiedErrorResponses", false, (int) SabreErrorGroup.Notify,
				"List of system responses to be notified by e-mail"),

		new SettingDescriptor("SabreBuiltInResponsesLogAsWarning", true, (int) SabreErrorGroup.LogAsWarning,
				"Sabre responses which should be logged as warning but not as error."),

		new SettingDescriptor("SabreBuiltInResponsesSimultChanges", true, (int) SabreErrorGroup.SimultaneousChanges,
				"Sabre responses for simultaneous changes."),

		new SettingDescriptor("SabreReopenPnrBuiltinResponses", true, (int) SabreErrorGroup.ReopenPnr,
				"Sabre responses to reopen PNR."),

		new SettingDescriptor("SabreRepeatGetTicketInAnotherPccErrors", true, (int) SabreErrorGroup.TicketReadMethod,
				"Sabre responses to try read ticket from another PCC."),

		new SettingDescriptor("SabreBuiltInGetTicketFromSplitBookingErrors", true, (int) SabreErrorGroup.TicketReadMethod,
				"Sabre responses to try to get ticket using split PNR."),

		new SettingDescriptor("SabreBanTicketPccErrors", true, (int) SabreErrorGroup.TicketReadMethod,
				"Sabre responses to disable read ticket from the PCC."),

		new SettingDescriptor("SabreBanSwitchPccResponses", true, (int) SabreErrorGroup.BanSwitchPcc,
				"List of GDS responses after which attempts to switch to PCC will be blocked for the specified time.",
				null, typeof(BrivoLio.Settings.Data.GdsErrorBanSetting[])),

		new SettingDescriptor("SabreResponsesNeedChangeIssuingCarrier", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating the switching of issuing carrier"),

		new SettingDescriptor("SabreResponsesInsufficientFundsOnCard", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating the insufficient funds on the credit card"),

		new SettingDescriptor("SabreResponsesWrongFOP", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating the FOP problems"),

		new SettingDescriptor("SabreResponsesNeedSecureFlightInfo", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating the need for Secure Flight info"),

		new SettingDescriptor("SabreResponsesUpdatePricing", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating the need of re-pricing"),

		new SettingDescriptor("SabreResponsesNeedZeroCommission", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating the need of zero commission"),

		new SettingDescriptor("SabreResponsesIssueByPaxType", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating the need of ticket issuing for each PAX type separately"),

		new SettingDescriptor("SabreResponsesRestartTicketing", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating that ticketing process must be completely restarted."),

		new SettingDescriptor("SabreResponsesItineraryProblem", true, (int) SabreErrorGroup.Ticketing,
				"List of system responses indicating itinerary problem"),

		new SettingDescriptor("SabreResponsesVctOk", true, (int) SabreErrorGroup.Vct,
				"List of positive responses from the VCT command"),

		new SettingDescriptor("SabreResponsesVctFail", true, (int) SabreErrorGroup.Vct,
				"List of negative responses from the VCT command to prevent unnecessary repeated requests."),
	});

	/// <summary>
	/// Returns the same read-only dictionary on every call after the first, built by the _groups
	/// factory.
	/// </summary>
	public override IReadOnlyDictionary<int, SettingDescriptorGroup> Groups => _groups.Value;
	/// <summary>
	/// Returns the same array instance on every call, so the id arrays the base class caches from
	/// it keep matching what later callers enumerate.
	/// </summary>
	public override IEnumerable<SettingDescriptor> Descriptors => _descriptors.Value;
}
