/*
 * Describes the GDS error-response settings as a fixed catalogue: numbered groups, each with a
 * title and an explanation, and the setting descriptors that belong to them. Groups and
 * Descriptors read from two Lazy fields. As a result, each table is built on the first read for
 * this instance and reused on every later read. The third constructor argument of every descriptor
 * is a group number, and each number used appears as a key in the group table. The class holds no
 * other logic and only supplies these two tables through the SysSettingsDescriptionsBase members
 * it overrides.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Transfer;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

/// <inheritdoc />
public class UApiErrors : SysSettingsDescriptionsBase
{
    /// <inheritdoc />
    public override IReadOnlyDictionary<int, SettingDescriptorGroup> Groups => _groups.Value;

    /// <inheritdoc />
    public override IEnumerable<SettingDescriptor> Descriptors => _descriptors.Value;

    /// <summary>
    /// The keys are not contiguous: they run 0 to 10, then 20, 21, 22 and 28, fifteen groups in
    /// all. Each value pairs a short title with a longer description of when a response falls into
    /// that group. A new descriptor needs a group number that exists here, and every number used by
    /// the descriptors below already has a key. Lazy in its default thread-safe mode builds the
    /// dictionary only once, even if several threads read Groups at the same time.
    /// </summary>
    private readonly Lazy<IReadOnlyDictionary<int, SettingDescriptorGroup>> _groups = new(() =>
        new Dictionary<int, SettingDescriptorGroup>
        {
            [0] = new("GDS Access Freeze", "A list of GDS responses that trigger a temporary ban on new Sabre connections due to an unexpected system state."),
            [1] = new("Broken connection", "A list of GDS responses indicating that the current session is broken and no longer exists."),
            [2] = new("Terminate connection", "A list of GDS responses indicating irrecoverable issues with the current session. The session must be closed immediately."),
            [3] = new("No Reservation (PNR Not Found)", "A list of GDS messages indicating that the requested PNR locator does not exist."),
            [4] = new("Stop Processing (Fatal)", "A list of GDS responses that require the immediate termination of all further processing. This is a fatal stop condition."),
            [5] = new("Do Not Retry", "A list of GDS messages after which the operation should not be repeated. A retry will not resolve the issue."),
            [6] = new("Retry Immediately", "A list of GDS responses after which the operation should be retried. A retry is likely to resolve the issue."),
            [7] = new("Retry with Short Delay", "A list of GDS responses after which the operation should be retried using a small, predefined delay. A retry may resolve the issue."),
            [8] = new("Retry with Long Delay", "A list of GDS responses after which the operation should be retried using an extended, predefined delay. A retry may resolve the issue."),
            [9] = new("Break and Restart Processing", "A list of GDS responses after which the entire processing sequence should be halted. The process can be restarted from the beginning after a pause."),
            [10] = new("Postpone", "A list of GDS responses after which the entire processing sequence should be halted. Processing will be delayed for the specified time and restarted from the start stage. You can optionally set a maximum allowable delay duration for handling this type of error."),
            [20] = new("Email Notification", "A list of GDS error messages that should trigger an email notification to administrators."),
            [21] = new("Log as Warning", "A list of GDS responses that should be treated and logged as warnings rather than errors."),
            [22] = new("Simultaneous Changes Detected", "A list of GDS responses indicating that simultaneous changes to the PNR by another user have been detected."),
            [28] = new("Ban PCC switch", "A list of GDS responses that trigger a temporary ban on PCC emulation due to an error.")
        });

    /// <summary>
    /// Twenty descriptors, listed in ascending group order. The second argument is true for
    /// fourteen entries and false for six. The false ones are the second entry of groups 4, 5, 6, 7
    /// and 9, plus the single entry of group 20. Groups 8, 21, 22 and 28 have only a true entry.
    /// Just three entries pass an explicit type, each an array: GdsErrorReactionSetting for group
    /// 0, GdsErrorPostponeSetting for group 10 and GdsErrorBanSetting for group 28. The other
    /// entries omit both that argument and the null before it.
    /// </summary>
    private readonly Lazy<SettingDescriptor[]> _descriptors = new(
        // --------------- Travelport GDS erroes -------------------------------
    [
        new("TravelportFreezeGdsBuiltInResponses", true, 0, "Responses Triggering GDS Access Freeze",
            null, typeof(GdsErrorReactionSetting[])),
        new("TravelportBrokenConnectionBuiltInResponses", true, 1,
            "Built-in responses that qualify error as broken connection"),
        new("TravelportTerminateConnectionBuiltinResponses", true, 2,
            "Built-in responses that requires to close the connection"),
        new("TravelportNoBookingBuiltInResponses", true, 3,
            "List of system response indicating the absence of reservation"),
        new("TravelportToStopFurtherProcessingBuiltInResponses", true, 4,
            "List of system responses when any further processing should be avoided"),
        new("TravelportResponsesToCompleteStop", false, 4,
            "List of system responses when any further processing should be avoided"),
        new("TravelportNoRepeatBuiltInResponses", true, 5,
            "List of system responses when last Travelport entry should not be repeated (built-in)"),
        new("TravelportResponsesNoRepeatCustomResponses", false, 5,
            "List of system responses when last Travelport entry should not be repeated (user-defined values)"),
        new("TravelportToRepeatWithoutErrorBuiltInResponses", true, 6,
            "List of system responses when last Travelport entry should be immediately repeated"),
        new("TravelportResponsesToRepeat", false, 6,
            "List of system responses when last Travelport entry should be repeated"),
        new("TravelportToRepeatWithDelayBuiltInResponses", true, 7,
            "List of system responses when last Travelport entry should be repeated after set period of time"),
        new("TravelportRepeatWithDelayCustomResponses", false, 7,
            "List of system responses when last Travelport entry should be repeated after set period of time"),
        new("TravelportToRepeatWithLargeDelayBuiltInResponses", true, 8,
            "List of predefined system responses when last Travelport entry should be repeated after large delay"),
        new("TravelportBreakProcessingBuiltInResponses", true, 9,
            "List of predefined system responses after which PNR is ignored and processing is resumed after set period of time"),
        new("TravelportResponsesToStopAndRepeat", false, 9,
            "List of system responses after which PNR is ignored and processing is resumed after set period of time"),
        new("TravelportPostponeBuiltInResponses", true, 10,
            "List of system responses when further processing should be postponed", null,
            typeof(GdsErrorPostponeSetting[])),
        new("TravelportEmailNotifiedErrorResponses", false, 20,
            "List of system responses to be notified by e-mail"),
        new("TravelportLogAsWarningResponses", true, 21,
            "Travelport responses which should be logged as warning but not as error."),
        new("TravelportSimultaneousChangesResponses", true, 22,
            "Travelport responses for simultaneous changes."),
        new("TravelportBanSwitchPccResponses", true, 28,
            "List of GDS responses after which attempts to switch to PCC will be blocked for the specified time.",
            null, typeof(GdsErrorBanSetting[]))
    ]);
}
