/*
 * A WorkItem whose overrides do no work. Running, enqueueing and trace writing complete at once,
 * fatal-stop emails are never written and markers can never be set. Client and agent email, agent
 * id and culture lookups all return null. The only member with an effect is StartHistorySession,
 * which stores on the context a history session created for this instance.
 */
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.Notifications;

public class FakeInstance: WorkItem
{
    public FakeInstance() : base(false)
    {
       
    }

    /// <summary>
    /// Reports object as the item type, not a concrete type.
    /// </summary>
    public override Type ItemType
    {
        get
        {
            return typeof(object);
        }
    }

    protected override void OnRun(DataContext context, WaitHandle stopHandle)
    {
    }

    protected override Task OnRunAsync(DataContext context, CancellationToken ct)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// No license is required for this item.
    /// </summary>
    public override LicenseTypeEnum RequiredLicenseType(DataContext context)
    {
        return LicenseTypeEnum.None;
    }

    protected override Task WritePreRunTraceAsync(DataContext context)
    {
        return Task.CompletedTask;
    }

    protected override Task WriteRunTraceAsync(DataContext context)
    {
        return Task.CompletedTask;
    }

    protected override Task WriteStopTraceAsync(DataContext context, bool successfulStop)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Both WriteFatalStopEmail overloads return null, so no fatal-stop email is produced for this
    /// item.
    /// </summary>
    protected override Email? WriteFatalStopEmail(DataContext context, string source, string mainMessage, string? errorMessage, string? stackTrace, string? preformattedComments,
        bool sendToSystemWideRecipientsOnly)
    {
        return null;
    }

    protected override Email? WriteFatalStopEmail(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent, string? stackTrace,
        bool sendToSystemWideRecipientsOnly)
    {
        return null;
    }

    /// <summary>
    /// Setting any marker is refused with a null reason; the async variant likewise answers
    /// Impossible.
    /// </summary>
    protected override bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason)
    {
        reason = null;
        return false;
    }

    protected override Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct)
    {
        return Task.FromResult(PossibilityAnswer.Impossible(null, true));
    }

    protected override Task OnEnqueueToProcessingQueueAsync(DataContext context)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// None of the address, id or culture lookups has a value for this item, so callers receive
    /// null.
    /// </summary>
    public override Task<string?> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail, CancellationToken ct)
    {
        return Task.FromResult<string?>(null);
    }

    public override Task<string?> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct)
    {
        return Task.FromResult<string?>(null);
    }

    public override Task<string?> GetAgentCommonIdAsync(DataContext context, CancellationToken ct)
    {
        return Task.FromResult<string?>(null);
    }

    public override Task<string?> GetClientCultureIdAsync(DataContext context, CancellationToken ct)
    {
        return Task.FromResult<string?>(null);
    }

    public override void StartHistorySession(BrivoLio.DataContext context)
    {
        context.SetHistorySession(History.HistorySession.CreateHistorySession(context, this, null, null, null, null, true));
    }
}
