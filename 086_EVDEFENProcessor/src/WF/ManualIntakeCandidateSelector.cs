/*
 * Turns a manually given list of ids, or a set of tags, into candidates for a scheme, and records
 * what happened to each item in IntakeItem records. OnOpenSessionAsync creates a
 * ManualIntakeCandidateSelectorSession, copies CheckGds into it and opens it with Ids, Tags and
 * EntityType. The skip, create and start hooks then look up the IntakeItem keyed by the main item
 * id plus TaskInstanceId and stamp its outcome, but only when WriteResultToDb is set.
 * SendGdsObjectToSchemeAsync is a standalone entry point that pushes given objects into a launched
 * scheme, one selector per object.
 */
#nullable enable
using System.Text;
using Serilog;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.WF;

/// <summary>
/// Источник задач, когда мэйном выступают объекты Gds
/// </summary>
public class ManualIntakeCandidateSelector : CandidateSelector
{
    private readonly ILogger _logger = Log.ForContext<ManualIntakeCandidateSelector>();
    /// <summary>
    /// Set to true only by the task-instance constructor, and so also by the parameterless one that
    /// chains to it; the ids constructor leaves it false, so those selectors skip every IntakeItem
    /// update.
    /// </summary>
    private bool WriteResultToDb;

    /// <summary>
    /// Chains with Guid.Empty as the task instance id, so WriteResultToDb ends up true here as
    /// well.
    /// </summary>
    public ManualIntakeCandidateSelector()
        : this("Manual candidate selector", Guid.Empty)
    {
    }

    private string? _details;

    public ManualIntakeCandidateSelector(string sourceName, Guid taskInstanceId, bool startImmediate = true,
        bool fastRun = false)
    {
        // With no id queue, the session receives null for Ids, and Tags and EntityType keep their
        // defaults.
        Ids = null;
        TaskInstanceId = taskInstanceId;
        Crontab = null;
        UseForcedStart = startImmediate;
        WriteResultToDb = true;
        CheckGds = true;
        DisplayName = sourceName;
        FastRun = fastRun;
    }

    public ManualIntakeCandidateSelector(string sourceName, string[] ids, int[]? tags = null,
        EntityType entityType = EntityType.Unspecified, JobPriorityEnum? startPriority = null, bool fastRun = false)
    {
        // Copies the ids into a fresh queue in the given order; duplicates are kept.
        Ids = new Queue<string>();
        ids.ForEach(x => Ids.Enqueue(x));
        Crontab = null;
        // This constructor always forces the start, whatever the caller wants.
        UseForcedStart = true;
        Tags = tags;
        EntityType = entityType;
        CheckGds = true;
        DisplayName = sourceName;
        StartPriority = startPriority;
        FastRun = fastRun;
    }

    public override JobPriorityEnum? StartPriority { get; }
    public override bool MuteSchemeSourceErrorProblem => true;
    public Guid TaskInstanceId { get; }
    public int[]? Tags { get; }
    public EntityType EntityType { get; }
    public bool FastRun { get; }
    /// <summary>
    /// Picks the tag catalogue for the entity type: EMD and UnusedTicket share TicketTags, and
    /// Unspecified yields null.
    /// </summary>
    public TagCollection? AllTags => EntityType switch
    {
        EntityType.Ticket => DashboardSettings.Tags,
        EntityType.Booking => DashboardSettings.BookingTags,
        EntityType.EMD => DashboardSettings.TicketTags,
        EntityType.UnusedTicket => DashboardSettings.TicketTags,
        _ => null
    };

    public bool CheckGds { get; set; }

    /// <summary>
    /// Returns null when there is no catalogue or the id is unknown; string.Join prints null as
    /// empty, so tags [1, 99] with only 1 known give "name1, ".
    /// </summary>
    private string? GetTagName(int x) => AllTags?.Tags.FirstOrDefault(y => y.Id == x)?.Name;

    public Queue<string>? Ids { get; protected set; }

    public override Type ItemType => typeof(ManualIntakeCandidateSelector);

    public override string DisplayName { get; }
    public Dictionary<string, string>? WebData { get; set; }

    public override string DetailsInfo
    {
        get
        {
            // The text is built once and cached. An empty result is whitespace, so it is rebuilt
            // on every read, and WebData assigned after a non-empty build never shows up.
            if (!string.IsNullOrWhiteSpace(_details))
                return _details;
            var sb = new StringBuilder();
            if (Tags?.Any() ?? false)
            {
                sb.AppendLine($@"Tags type: {EntityType.ToHumanString()}");
                sb.AppendLine($@"Tags: {string.Join(", ", Tags.Select(GetTagName))}");
            }

            if (WebData?.Any() ?? false)
            {
                sb.AppendLine("Web data:");
                // Pairs with blank values are dropped, but the "Web data:" header is still written
                // even if every value is blank.
                foreach (var pair in WebData.Where(x => !string.IsNullOrWhiteSpace(x.Value)))
                {
                    sb.AppendLine($@"{pair.Key}: ""{pair.Value}""");
                }
            }

            return _details = sb.ToString();
        }
    }


    /// <summary>
    /// The session gets a copy of CheckGds taken at open time. A cancellation while opening yields
    /// a null session; any other exception propagates.
    /// </summary>
    protected override Task<CandidateSelectorSession?> OnOpenSessionAsync(DataContext context, Scheme scheme, CancellationToken ct)
    {
        try
        {
            var session =
                new ManualIntakeCandidateSelectorSession(this)
                {
                    CheckGds = CheckGds
                };
            session.Open(scheme, Ids, Tags, EntityType);
            return Task.FromResult<CandidateSelectorSession?>(session);
        }
        catch (OperationCanceledException)
        {
        }

        return Task.FromResult<CandidateSelectorSession?>(null);
    }

    /// <summary>
    /// This hook receives no context, so it creates its own DataContext and disposes it in finally.
    /// A blank mainItemId does nothing, and a missing record is logged rather than thrown.
    /// </summary>
    protected override async Task OnSkipAsync(string? mainItemId, string? reason)
    {
        if (!WriteResultToDb) return;

        var context = new DataContext();
        try
        {
            if (!string.IsNullOrWhiteSpace(mainItemId))
            {
                var intakedItem = await ObjectFabric
                    .GetObjectAsync<IntakeItem>(IntakeItem.EncodeId(mainItemId, TaskInstanceId),
                        context, false, CancellationToken.None)
                    .ConfigureAwait(false);
                if (intakedItem != null)
                {
                    intakedItem.Processed = DateTime.UtcNow;
                    intakedItem.SkipReason = reason;
                    intakedItem.Result = IntakeItem.IntakeResultEnum.Skip;
                    await intakedItem.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
                }
                else
                {
                    _logger.Error("Could not get IntakeItem for mainItemId {MainItemId}", mainItemId);
                }
            }

        }
        finally
        {
            if (context is not null) await context.DisposeAsync();
        }
    }

    protected override async Task OnCreateAsync(DataContext context, Scheme scheme, SchemeInstance instance,
        string originalMainItemId)
    {
        // The history event is written before the WriteResultToDb check, so it is recorded for
        // every selector, including id-based ones.
        HistoryItemCreateSchemeInstance.Event(context, instance, this, scheme);
        if (!WriteResultToDb) return;

        var id = originalMainItemId;
        var intakedItem = await ObjectFabric
            .GetObjectAsync<IntakeItem>(IntakeItem.EncodeId(id, TaskInstanceId),
                context, false, CancellationToken.None)
            .ConfigureAwait(false);
        if (intakedItem != null)
        {
            intakedItem.Processed = DateTime.UtcNow;
            intakedItem.Result = IntakeItem.IntakeResultEnum.Create;
            intakedItem.SchemeInstanceId = instance.GuidId;
            await intakedItem.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
        }
        else _logger.Error("Could not get IntakeItem for mainItemId {MainItemId}", originalMainItemId);
    }

    /// <summary>
    /// Same lookup as OnCreateAsync, but it also sets TriedToRun and marks the result as Run.
    /// </summary>
    protected override async Task OnStartAsync(DataContext context, Scheme scheme, SchemeInstance instance,
        string originalMainItemId)
    {
        if (!WriteResultToDb) return;

        var id = originalMainItemId;
        var intakedItem = await ObjectFabric
            .GetObjectAsync<IntakeItem>(IntakeItem.EncodeId(id, TaskInstanceId),
                context, false, CancellationToken.None)
            .ConfigureAwait(false);
        if (intakedItem != null)
        {
            intakedItem.Processed = DateTime.UtcNow;
            intakedItem.TriedToRun = true;
            intakedItem.Result = IntakeItem.IntakeResultEnum.Run;
            intakedItem.SchemeInstanceId = instance.GuidId;
            await intakedItem.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
        }
        else _logger.Error("Could not get IntakeItem for mainItemId {MainItemId}", originalMainItemId);
    }

    /// <summary>
    /// Throws ArgumentException for a null or empty array or an empty scheme id. A scheme that is
    /// not launched, or has no objects of matching type, produces a returned message instead of an
    /// exception.
    /// </summary>
    public static async Task<string> SendGdsObjectToSchemeAsync(DataContext context, string sourceName,
        PersistentObject[] gdsObjects, Guid schemeId, CancellationToken ct)
    {
        if (gdsObjects?.Any() != true || schemeId == Guid.Empty)
        {
            throw new ArgumentException(
                $"SendObjectToSchemeAsync. Objects is {gdsObjects?.Length}; Scheme is empty= {schemeId == Guid.Empty}");
        }

        var scheme = await Scheme.GetLaunchedAsync(schemeId, context, ct).ConfigureAwait(false);

        if (scheme is null)
        {
            var msg = $"Scheme with Guid={schemeId} is not running or does not not exist.";
            Log.ForContext<ManualIntakeCandidateSelector>()
                .Error("Scheme with Guid={SchemeId} is not running or does not not exist", schemeId);
            return msg;
        }

        // Matches the exact runtime type, so objects whose type only derives from the main item
        // type are filtered out.
        var selectedObjects = gdsObjects.Where(x => scheme.SchemeType.MainItemType == x.GetType()).ToArray();
        if (!selectedObjects.Any())
        {
            var msg = $"Compatible Gds object with type {scheme.SchemeType.MainItemType.Name} for scheme {scheme.Name} not found";
            Log.ForContext<ManualIntakeCandidateSelector>()
                .Error(
                    "Compatible Gds object with type {MainItemTypeName} for scheme {SchemeName} not found",
                    scheme.SchemeType.MainItemType.Name, scheme.Name);
            return msg;
        }

        foreach (var obj in selectedObjects)
        {
            // Uses the ids constructor, so WriteResultToDb stays false and no IntakeItem is
            // updated; CheckGds is turned off for these objects.
            var candidateSelector =
                new ManualIntakeCandidateSelector(sourceName, new[] { obj.Id })
                {
                    CheckGds = false, UseForcedStart = true
                };
            // Objects are prepared one after another on the shared context; an exception thrown
            // here stops the loop, and later objects are not processed.
            var procResult =
                await scheme.PrepareNewInstancesAsync(context, candidateSelector, true, ct)
                    .ConfigureAwait(false);

            Log.ForContext<ManualIntakeCandidateSelector>()
                .Information("Gds object with Id {Id} ingested. result:\n{Result}", obj.Id, procResult);
        }

        // Two ids "A" and "B" give "Objects A, B"; a single id "A" gives "Object A".
        return "Object" + (selectedObjects.Length > 1 ? "s" : "") + " " +
               string.Join(", ", selectedObjects.Select(x => x.Id));
    }
}
