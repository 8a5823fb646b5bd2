/*
 * Stands in as a scheme type when the real type cannot be used, so a scheme can still be loaded
 * and shown. Every capability is switched off: there are no candidate selectors, condition types,
 * markers or e-mail variable groups. Every address or id lookup returns null, checks do nothing,
 * and locators are rejected. It needs no licence and accepts no main items from other scheme
 * types.
 */
using System.Runtime.Serialization;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.WF;

/// <summary>
/// Stands in for a scheme type whose name is unknown or whose settings could not be read, so a
/// scheme can still be loaded and shown. It allows no candidate selectors, conditions or markers,
/// has no e-mail addresses and needs no licence; its settings are never stored.
/// </summary>
[DataContract]
public class DummySchemeType : SchemeType
{
    /// <summary>
    /// The type reports its own class name as both Name and ProcessingClassName.
    /// </summary>
    public override string Name => nameof(DummySchemeType);

    public override string DisplayName => "Unknown scheme type";

    /// <summary>
    /// The most general persistent type, since no concrete main item is known.
    /// </summary>
    public override Type MainItemType => typeof(PersistentObject);

    public override Type[] PossibleCandidateSelectorTypes => [];

    public override EmailTypeEnum EmailType => EmailTypeEnum.Unknown;

    public override string[] EmailTemplatesAllowedVariableGroups => [];

    public override Type[] PossibleConditionTypes => [];

    public override string ProcessingClassName => nameof(DummySchemeType);

    /// <summary>
    /// Any marker is refused, and the reason is given to the caller.
    /// </summary>
    public override bool IsPossibleSetMarker(DataContext context, SchemeInstance schemeInstance, string marker, out string reason)
    {
        reason = "Markers are not supported";
        return false;
    }

    /// <summary>
    /// The async form gives the same refusal as a PossibilityAnswer.
    /// </summary>
    public override Task<WorkItem.PossibilityAnswer> IsPossibleSetMarkerAsync(DataContext context, SchemeInstance schemeInstance, string marker, CancellationToken ct) =>
        Task.FromResult(WorkItem.PossibilityAnswer.Impossible("Markers are not supported", true));

    /// <summary>
    /// Checks and trace checks do nothing, so a scheme of this type always passes them.
    /// </summary>
    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct) => Task.CompletedTask;

    protected override void OnBeforeTraceCheck(DataContext context, TraceCheckData traceCheckData)
    {
    }

    public override LicenseTypeEnum RequiredLicenseType(DataContext context) => LicenseTypeEnum.None;

    /// <summary>
    /// All e-mail address, agent and culture lookups give null.
    /// </summary>
    public override Task<string> GetClientEmailAddressAsync(DataContext context, WorkItem workItem, bool useSsrForClientEmail, CancellationToken ct) =>
        Task.FromResult<string>(null);

    public override Task<string> GetAgentEmailAddressAsync(DataContext context, WorkItem workItem, CancellationToken ct) =>
        Task.FromResult<string>(null);

    public override Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem workItem, CancellationToken ct) =>
        Task.FromResult<string>(null);

    public override Task<string> GetClientCultureIdAsync(DataContext context, WorkItem workItem, CancellationToken ct) =>
        Task.FromResult<string>(null);

    /// <summary>
    /// False means no alternative notification was sent for a fatal stop.
    /// </summary>
    public override Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, string source, HistoryEvent fatalHistoryEvent) =>
        Task.FromResult(false);

    /// <summary>
    /// Every locator is rejected, and locatorRules explains why.
    /// </summary>
    public override bool CheckCandidateLocator(DataContext context, string locator, out string locatorRules)
    {
        locatorRules = "The scheme type is unknown";
        return false;
    }

    public override Task InstanceRunFinishAsync(DataContext context, SchemeInstance schemeInstance) => Task.CompletedTask;

    /// <summary>
    /// Main items of other scheme types are never accepted.
    /// </summary>
    public override bool CanProcessMainItemFrom(SchemeType schemeType) => false;
}
