/*
 * Describes the settings that hold lists of GDS responses used to classify errors. A table of
 * numbered groups gives each group a title and an explanation, and a list of setting descriptors
 * places each setting key into one of those groups by number. Both tables are built on first
 * access and reused afterwards, and they are exposed through the Groups and Descriptors overrides
 * of SysSettingsDescriptionsBase. Group numbers are not contiguous (0–10, 20–24, 26, 28, 30, 31),
 * and several descriptors can share one group.
 */
using BrivoLio.Settings.Data;
using BelbeRix;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

/// <summary>
/// AmadeusErrorsProcessor asks for an ISysSettingsDescriptions under the key nameof(AmadeusErrors).
/// It takes both its full id list and its upload id list from that description set.
/// </summary>
public class AmadeusErrors
    : SysSettingsDescriptionsBase
{
    /// <summary>
    /// Each key is the group number that descriptors refer to. Every number used by a descriptor
    /// below has an entry here, and every entry is used by at least one descriptor. A descriptor
    /// added with a new number needs a matching group here, and the two tables must stay in step.
    /// The $ prefixes have no placeholders, so these texts are plain literals. Lazy built from a
    /// factory runs that factory once, even when several threads read it at the same time.
    /// </summary>
    readonly Lazy<IReadOnlyDictionary<int, SettingDescriptorGroup>> _groups
        = new(
            () => new Dictionary<int, SettingDescriptorGroup> {
                [0] = new($"GDS Access Freeze", $"A list of GDS responses that trigger a temporary ban on new Sabre connections due to an unexpected system state."),
                [1] = new($"Broken connection", $"A list of GDS responses indicating that the current session is broken and no longer exists."),
                [2] = new($"Terminate connection", $"A list of GDS responses indicating irrecoverable issues with the current session. The session must be closed immediately."),
                [3] = new($"No Reservation (PNR Not Found)", $"A list of GDS messages indicating that the requested PNR locator does not exist."),
                [4] = new($"Stop Processing (Fatal)", $"A list of GDS responses that require the immediate termination of all further processing. This is a fatal stop condition."),
                [5] = new($"Do Not Retry", $"A list of GDS messages after which the operation should not be repeated. A retry will not resolve the issue."),
                [6] = new($"Retry Immediately", $"A list of GDS responses after which the operation should be retried. A retry is likely to resolve the issue."),
                [7] = new($"Retry with Short Delay", $"A list of GDS responses after which the operation should be retried using a small, predefined delay. A retry may resolve the issue."),
                [8] = new($"Retry with Long Delay", $"A list of GDS responses after which the operation should be retried using an extended, predefined delay. A retry may resolve the issue."),
                [9] = new($"Break and Restart Processing", $"A list of GDS responses after which the entire processing sequence should be halted. The process can be restarted from the beginning after a pause."),
                [10] = new($"Postpone", $"A list of GDS responses after which the entire processing sequence should be halted. Processing will be delayed for the specified time and restarted from the start stage. You can optionally set a maximum allowable delay duration for handling this type of error."),


                [20] = new($"Email Notification", $"A list of GDS error messages that should trigger an email notification to administrators."),
                [21] = new($"Log as Warning", $"A list of GDS responses that should be treated and logged as warnings rather than errors."),
                [22] = new($"Simultaneous Changes Detected", $"A list of GDS responses indicating that simultaneous changes to the PNR by another user have been detected."),
                [23] = new($"Re-open PNR", $"A list of GDS messages indicating that the PNR has been lost from the current context. The system should attempt to re-open the PNR."),
                [24] = new($"Ticket Read Method", $"A list of GDS responses that alter the method for reading ticket data."),
                [26] = new($"Inaccessible OfficeID", $"A list of GDS responses indicating that the specified office is inaccessible (e.g., invalid office ID, insufficient access rights)."),
                [28] = new($"Ban PCC switch", $"A list of GDS responses that trigger a temporary ban on PCC emulation due to an error."),
                [30] = new($"Ticket Issuance Stage Settings", $"These settings are used during the ticket issuance process to handle errors. The system can automatically detect and attempt to correct identifiable problems."),
                [31] = new($"DMI Command Response Filtering Policy", $"Configures system behavior for automated command processing. Determines when to confirm successful completion or prevent unnecessary retries based on recognized response patterns. ")
            });

    /// <summary>
    /// The arguments are, in order: the setting key, a flag, the group number from _groups, a
    /// description, a default value and an optional element type. Only groups 0, 10 and 28 pass a
    /// typed array (GdsErrorReactionSetting[], GdsErrorPostponeSetting[] and GdsErrorBanSetting[]);
    /// the others rely on the constructor's own default for the type. Some groups hold a pair of
    /// keys with opposite flags, for example group 4 and group 5. One description contains an HTML
    /// line-break tag, so these texts may be rendered as HTML.
    /// </summary>
    readonly Lazy<SettingDescriptor[]> _descriptors = new(
        () => [
            new("AmadeusFreezeGdsBuiltInResponses", true, 0, "Responses Triggering GDS Access Freeze", default, typeof(GdsErrorReactionSetting[])),
            new("AmadeusBrokenConnectionBuiltInResponses", true, 1, "Built-in responses that qualify error as broken connection"),
            new("AmadeusTerminateConnectionBuiltInResponses", true, 2, "Built-in responses that qualify error as broken connection"),
            new("AmadeusNoBookingBuiltInResponses", true, 3, "List of system response indicating the absence of reservation"),
            new("AmadeusToStopFurtherProcessingBuiltInResponses", true, 4, "List of predefined system responses when any further processing should be avoided"),
            new("AmadeusResponsesToCompleteStop", false, 4, "List of system responses when any further processing should be avoided"),
            new("AmadeusNoRepeatBuiltInResponses", true, 5, "List of system responses when last Amadeus entry should not be repeated"),
            new("AmadeusResponsesNoRepeatCustomResponses", false, 5, "List of system responses when last Amadeus entry should not be repeated"),
            new("AmadeusToRepeatWithoutErrorBuiltInResponses", true, 6, "List of system responses when last Amadeus entry should be immediately repeated"),
            new("AmadeusResponsesToImmediatelyRepeat", false, 6, "List of system responses when last Amadeus entry should be immediately repeated"),
            new("AmadeusResponsesToRepeat", false, 7, "List of system responses when last Amadeus entry should be repeated"),
            new("AmadeusToRepeatWithDelayBuiltInResponses", true, 7, "Built-in list of system responses when last Amadeus entry should be repeated"),
            new("AmadeusToRepeatWithLargeDelayBuiltInResponses", true, 8, "List of predefined system responses when last Amadeus entry should be repeated after an extended delay"),
            new("AmadeusBreakProcessingBuiltInResponses", true, 9, "List of predefined system responses after which PNR is ignored<br>and processing is resumed after set period of time"),
            new("AmadeusResponsesToStopAndRepeat", false, 9, "List of system responses after which PNR is ignored and processing is resumed after set period of time"),
            new("AmadeusPostponeBuiltInResponses", true, 10, "List of system responses when further processing should be postponed", default, typeof(GdsErrorPostponeSetting[])),

            new("AmadeusEmailNotifiedErrorResponses", false, 20, "List of system responses to be notified by e-mail"),
            new("AmadeusLogAsWarningResponses", true, 21, "Amadeus responses which should be logged as warning but not as error."),
            new("AmadeusSimultaneousChangesResponses", true, 22, "Amadeus responses for simultaneous changes."),
            new("AmadeusReopenPnrBuiltinResponses", true, 23, "Amadeus responses to reopen PNR."),
            new("AmadeusRepeatGetTicketInAnotherPccErrors", true, 24, "Amadeus responses to try read ticket from another OfficeID."),
            new("AmadeusBuiltInGetTicketFromSplitBookingErrors", true, 24, "Amadeus responses to try to get ticket using split PNR."),
            new("AmadeusBanTicketPccErrors", true, 24, "Amadeus responses to disable read ticket from the PCC."),
            new("AmadeusInaccessiblePccErrors", true, 26, "List of system responses indicates thet the OfficeID is inaccessible"),
            new("AmadeusBanSwitchPccResponses", true, 28, "List of GDS responses after which attempts to switch to PCC will be blocked for the specified time.", default, typeof(GdsErrorBanSetting[])),
            new("AmadeusResponsesUpdatePricing", true, 30, "List of system responses indicating the need of re-pricing"),
            new("AmadeusResponsesWrongFOP", true, 30, "List of system responses indicating the FOP problems"),
            new("AmadeusResponsesInsufficientFundsOnCard", true, 30, "List of system responses indicating the insufficient funds on the credit card"),
            new("AmadeusResponsesNeedSecureFlightInfo", true, 30, "List of system responses indicating the need for Secure Flight info"),
            new("AmadeusResponsesNeedChangeIssuingCarrier", true, 30, "List of system responses indicating the switching of issuing carrier"),
            new("AmadeusResponsesNeedZeroCommission", true, 30, "List of system responses indicating the need of zero commission"),
            new("AmadeusResponsesReenterCommissions", true, 30, "List of system responses indicating the need to re-enter commission"),
            new("AmadeusResponsesItineraryProblem", true, 30, "List of system responses indicating itinerary problem"),
            new("AmadeusResponsesVctOk", true, 31, "List of positive responses from the DMI command"),
            new("AmadeusResponsesVctFail", true, 31, "List of negative responses from the DMI command to prevent unnecessary repeated requests."),
            new("AmadeusResponsesVctIgnore", true, 31, "List responses from the DMI command which should be ignored.")
        ]);

    /// <summary>
    /// Reading Value builds the group table on first use; every later read returns the same
    /// dictionary.
    /// </summary>
    public override IReadOnlyDictionary<int, SettingDescriptorGroup> Groups => _groups.Value;
    /// <summary>
    /// Returns the cached descriptor array typed as a sequence, so callers enumerate the same
    /// instances on every read.
    /// </summary>
    public override IEnumerable<SettingDescriptor> Descriptors => _descriptors.Value;
}
