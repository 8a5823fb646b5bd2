/*
 * Feeds a workflow one intake id at a time from a queue and returns each as a full object id, or
 * null when the queue runs out. Open must run first: it stores the scheme type, its main item
 * type, the id queue, the tag ids and the entity type that both Get methods read. If Open got no
 * queue and the selector has a task instance id, the first Get call builds the queue from that
 * task's unprocessed intake items. Each Get call dequeues ids and passes skipped ones to the
 * selector. It then applies the tags either to the chosen object or, on the following call, to the
 * scheme instance that was produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using Serilog;

namespace EVDEFEN.Processor.WF;

public class ManualIntakeCandidateSelectorSession : CandidateSelectorSession
{
    /// <summary>
    /// Set in Open from the scheme type; MakeFullId combines it with the dequeued id to build the
    /// returned full id.
    /// </summary>
    private Type _mainItemType;
    private SchemeType _schemeType = null;
    /// <summary>
    /// Most recently dequeued id, shared by both Get methods; an empty queue returns null without
    /// clearing it.
    /// </summary>
    private string _lastId = null;

    public ManualIntakeCandidateSelectorSession(ManualIntakeCandidateSelector selector) : base(selector)
    {
        // On by default, so each dequeued id must pass the scheme type's locator allowance check
        // unless a caller turns this off.
        CheckGds = true;
    }

    /// <summary>
    /// The scheme is checked before any field is assigned, so a rejected call leaves the earlier
    /// session state as it was. A null ids queue lets the first Get call load ids from the task;
    /// null or empty tags mean nothing is tagged.
    /// </summary>
    public void Open(Scheme scheme, Queue<string> ids, int[] tags, EntityType entityType)
    {
        ArgumentNullException.ThrowIfNull(scheme, nameof(scheme));

        if (scheme.SchemeType == null)
            throw new InvalidOperationException("_schemeType is null");

        _mainItemType = scheme.SchemeType.MainItemType;
        Ids = ids;
        Tags = tags;
        EntityType = entityType;

        _schemeType = scheme.SchemeType;
    }

    public bool CheckGds { get; set; }
    private Queue<string> Ids { get; set; }
    private int[] Tags { get; set; }
    private EntityType EntityType { get; set; }

    protected override async Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
    {
        string rules;
        var candidateSelector = Selector as ManualIntakeCandidateSelector;

        if (candidateSelector == null)
        {
            throw new ApplicationException("CandidateSelector have to be ManualIntakeCandidateSelector");
        }

        // Tag ids are turned into names through the selector's AllTags; an id with no match adds
        // an empty entry to the joined list.
        Log.ForContext<ManualIntakeCandidateSelectorSession>().Debug(
            "ManualIntakeCandidateSelectorSession for:\nObject count: {Count};\nTags: {Tags};\nTaskId: {TaskId};\n",
            Ids?.Count,
            string.Join(", ", Tags?.Select(x => candidateSelector.AllTags?.Tags.FirstOrDefault(y => y.Id == x)?.Name) ?? []),
            candidateSelector.TaskInstanceId
            );

        // The task is loaded only when Open passed no queue at all; an empty queue from Open is
        // kept as it is. The query asks for intake items of this task whose Processed value is
        // null, and their ids are queued in the order returned.
        if (Ids == null && candidateSelector.TaskInstanceId != Guid.Empty)
        {
            var rowsToProcess = await ObjectFabric.SearchObjectsAsync<IntakeItem>(
                    new List<BackendParameter>
                    {
                        new BackendParameter("TaskInstanceId", candidateSelector.TaskInstanceId),
                        new BackendParameter("Processed", null)
                    },
                    context, false, ct)
                .ConfigureAwait(false);
            Ids = new Queue<string>();

            rowsToProcess.ForEach(x => Ids.Enqueue(x.IntakeItemId));
        }

        // Checked here, after loading, so a Get call made without a prior Open fails with this
        // exception.
        if (_schemeType == null)
            throw new InvalidOperationException("_schemeType is null");

        if (_mainItemType == null)
            throw new InvalidOperationException("_mainItemType is null");

        // Dequeues until an id passes the check or the queue empties. For a queue [A, B] where A
        // is refused, A goes to SkipAsync with the rules text from the check and B is returned.
        while (true)
        {
            if (Ids == null || Ids.Count <= 0)
                return null;

            _lastId = Ids?.Dequeue();
            if (_lastId != null && CheckGds && !_schemeType.CheckLocatorAllowance(context, _lastId, out rules))
            {
                await Selector.SkipAsync(_lastId, rules).ConfigureAwait(false);
                continue;
            }

            break;
        }

        // Tags go onto the dequeued object itself unless the entity type is SchemeInstance. Each
        // tag id is set separately, authored as "Email." plus the issuer name and marked as
        // system-created.
        if (Tags is { Length: > 0 }
            && _lastId != null
            && EntityType != EntityType.SchemeInstance)
        {
            string author = "Email." + GDSCommonSettings.GdsTicketIssuerName;
            foreach (var tag in Tags) await SetEntityTagAsync(context, _lastId, EntityType, tag, author, systemCreator: true, ct).ConfigureAwait(false);
        }

        return _lastId != null ? ObjectFabric.MakeFullId(_mainItemType, _lastId) : null;
    }

    protected override async Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
    {
        string rules;

        // Tags the scheme instance produced for the previous id before the next id is dequeued;
        // for other entity types this is skipped and tagging happens after the dequeue below.
        if (Tags != null && Tags.Any() && instance != null && EntityType == EntityType.SchemeInstance)
        {
            string author = "Email." + GDSCommonSettings.GdsTicketIssuerName;
            foreach (var tag in Tags) await SetEntityTagAsync(context, instance, EntityType, tag, author, systemCreator: true, ct).ConfigureAwait(false);
        }

        var candidateSelector = Selector as ManualIntakeCandidateSelector;

        if (candidateSelector == null)
        {
            throw new ApplicationException("CandidateSelector have to be ManualIntakeCandidateSelector");
        }

        if (_schemeType == null)
            throw new InvalidOperationException("_schemeType is null");

        if (_mainItemType == null)
            throw new InvalidOperationException("_mainItemType is null");

        while (true)
        {
            if (Ids == null || Ids.Count <= 0)
                return null;

            _lastId = Ids?.Dequeue();
            if (_lastId != null && CheckGds && !_schemeType.CheckLocatorAllowance(context, _lastId, out rules))
            {
                await Selector.SkipAsync(_lastId, rules).ConfigureAwait(false);

                continue;
            }

            break;
        }

        if (Tags is { Length: > 0 }
            && _lastId != null
            && EntityType != EntityType.SchemeInstance)
        {
            string author = "Email." + GDSCommonSettings.GdsTicketIssuerName;
            foreach (var tag in Tags) await SetEntityTagAsync(context, _lastId, EntityType, tag, author, systemCreator: true, ct).ConfigureAwait(false);
        }

        return _lastId != null ? ObjectFabric.MakeFullId(_mainItemType, _lastId) : null;
    }

    /// <summary>
    /// For Ticket, Booking or EMD, the targets are the instance's DualPersistentObject objects with
    /// that entity type. For SchemeInstance the target is the instance id, and any other entity
    /// type yields an empty array. Each target is tagged in turn, and the results come back in that
    /// order.
    /// </summary>
    private static async Task<EntityTag[]> SetEntityTagAsync(DataContext context, SchemeInstance instance, EntityType entityType, int tagId, string author, bool systemCreator, CancellationToken ct)
    {
        var ret = new List<EntityTag>();
        List<string> entityObjectsIds = null;

        switch (entityType)
        {
            case EntityType.Ticket or EntityType.Booking or EntityType.EMD:
                entityObjectsIds = (await instance.GetAllObjectsAsync(context, ct))
                    .OfType<DualPersistentObject>()
                    .Where(x => x.EntityType == entityType)
                    .Select(x => x.Id)
                    .ToList();
                break;
            case EntityType.SchemeInstance:
                entityObjectsIds = [instance.Id];
                break;
        }

        if (entityObjectsIds is not { Count: > 0 }) return ret.ToArray();

        foreach (string id in entityObjectsIds) ret.Add(await EntityTag.SetEntityTagAsync(context, id, entityType, tagId, author, systemCreator, ct).ConfigureAwait(false));

        return ret.ToArray();
    }

    /// <summary>
    /// Overload picked when a plain object id is passed instead of a scheme instance; it hands the
    /// call straight to EntityTag.
    /// </summary>
    private static async Task<EntityTag> SetEntityTagAsync(
        DataContext context,
        string entityObjectId,
        EntityType entityType,
        int tagId,
        string author, bool systemCreator, CancellationToken ct)
    {
        return await EntityTag.SetEntityTagAsync(context, entityObjectId, entityType, tagId, author, systemCreator, ct).ConfigureAwait(false);
    }
}
