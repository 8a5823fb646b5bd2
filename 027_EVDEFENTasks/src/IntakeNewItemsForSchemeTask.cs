#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using Serilog;

namespace EVDEFEN.Tasks;

/// <summary>
/// Queued task whose mapped properties feed IntakeNewItemsForSchemeAction, and the entry point that
/// pushes a plain-text list of items (PNRs, ticket numbers) into a scheme.
/// </summary>
public class IntakeNewItemsForSchemeTask : TaskBase
{
    public IntakeNewItemsForSchemeTask() : base(typeof(IntakeNewItemsForSchemeAction))
    {
    }

    [TaskActionMapping] public Guid SchemeId { get; set; }
    [TaskActionMapping] public string? HomePcc { get; set; }
    [TaskActionMapping] public IntakeNewInstancesNotificationTypeEnum NotificationType { get; set; }
    [TaskActionMapping] public string? NotificationEmail { get; set; }
    [TaskActionMapping] public string? NameForNotify { get; set; }
    [TaskActionMapping] public string? Source { get; set; }
    [TaskActionMapping] public bool RunImmediate { get; set; }
    [TaskActionMapping] public bool CheckGds { get; set; } = true;
    [TaskActionMapping] public string[] Ids { get; set; } = [];

    public override string Description => "Intake new items for scheme";

    /// <summary>
    /// Outcome of a push, in the shape of Scheme.PrepareCounters: items processed, instances
    /// created and run (item id, instance guid), items skipped with their reason, and an error
    /// that stopped the push. A queued push has no counters yet.
    /// </summary>
    public record DataProcessResult(
        int Processed,
        List<(string id, Guid schemeInstance)>? CreatedList,
        List<(string id, Guid schemeInstance)>? RunList,
        List<(string id, string reason)>? SkippedList,
        string? Error)
    {
        /// <summary>
        /// The web admin's ingest (092) sums several pushes: the run and created lists in that
        /// order, and the id of the first intake task queued.
        /// </summary>
        public DataProcessResult(int recognizedCount, List<(string id, Guid schemeInstance)>? runList,
            List<(string id, Guid schemeInstance)>? createdList, List<SkippedId>? skippedList, string? error, Guid? taskId)
            : this(recognizedCount, createdList, runList, skippedList?.Select(n => (n.Id, n.Reason)).ToList(), error) => TaskId = taskId;

        public record SkippedId(string Id, string Reason);

        public int RecognizedCount => Processed;

        /// <summary>The intake task queued by a push that was not forced.</summary>
        public Guid? TaskId { get; init; }
    }

    /// <summary>
    /// Reads the items from pnrText with the scheme type's parser. With forceProcess they are
    /// prepared at once by a manual-intake candidate selector (existing instances are started,
    /// missing ones created, refused ones skipped) and the counters are returned; otherwise an
    /// intake task is queued for them and the task mails its outcome. A notification goes to
    /// userEmail when sendNotification is set and the notification type (All when
    /// forceNotification) asks for it. With silentMode an exception is returned as Error instead
    /// of being thrown.
    /// </summary>
    public static async Task<DataProcessResult> PushNewItemsForSchemeAsync(DataContext context, Guid schemeId, string pnrText,
        bool forceProcess = false, CancellationToken ct = default, string? userEmail = null, bool forceNotification = false,
        bool silentMode = false, string? pcc = null,
        IntakeNewInstancesNotificationTypeEnum notificationType = IntakeNewInstancesNotificationTypeEnum.Problem,
        bool sendNotification = true, string? note = null, string? extraIngestInfo = null)
    {
        try
        {
            var scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeId, context, ct).ConfigureAwait(false);
            if (scheme?.SchemeType == null)
                return new DataProcessResult(0, null, null, null, $"Scheme {schemeId} not found");

            var ids = scheme.SchemeType.GetItemsFromPlainText(pnrText ?? string.Empty);
            if (ids.Length == 0)
                return new DataProcessResult(0, null, null, null, "No items found in the text");

            var source = note ?? (string.IsNullOrWhiteSpace(userEmail) ? "Manual ingest" : $"Manual ingest by {userEmail}");
            if (!string.IsNullOrWhiteSpace(extraIngestInfo))
                source += ". " + extraIngestInfo;
            var notifyType = !sendNotification || string.IsNullOrWhiteSpace(userEmail)
                ? IntakeNewInstancesNotificationTypeEnum.None
                : forceNotification ? IntakeNewInstancesNotificationTypeEnum.All : notificationType;

            if (!forceProcess)
            {
                var task = new IntakeNewItemsForSchemeTask
                {
                    SchemeId = schemeId, HomePcc = pcc, Ids = ids, Source = source,
                    NotificationType = notifyType, NotificationEmail = userEmail
                };
                var instance = await task.SendAsync(context, ct).ConfigureAwait(false);
                return new DataProcessResult(0, [], [], [], instance == null ? "Unable to queue the intake task" : null) { TaskId = instance?.GuidId };
            }

            var selector = new ManualIntakeCandidateSelector(source, ids.Select(id => scheme.SchemeType.EncodeId(id, pcc!)).ToArray())
            {
                UseForcedStart = true
            };
            var counters = Scheme.PrepareCounters.GetReduced(
                await scheme.PrepareNewInstancesAsync(context, selector, true, ct).ConfigureAwait(false));
            Log.ForContext<IntakeNewItemsForSchemeTask>().Debug("Pushed into scheme {SchemeId}: {Counters}", schemeId, counters);

            if (notifyType == IntakeNewInstancesNotificationTypeEnum.All ||
                notifyType == IntakeNewInstancesNotificationTypeEnum.Problem && counters.Skipped > 0)
                Notify(context, scheme, userEmail!, counters);

            return new DataProcessResult(counters.Processed, counters.CreatedList, counters.RunList,
                counters.SkippedList.Select(x => (x.Key, x.Value)).ToList(), null);
        }
        catch (Exception e) when (silentMode && e is not OperationCanceledException)
        {
            Log.ForContext<IntakeNewItemsForSchemeTask>().Error(e, "Push into scheme {SchemeId} failed", schemeId);
            return new DataProcessResult(0, null, null, null, e.Message);
        }
    }

    /// <summary>
    /// Mails the outcome as the intake task does, from the counters turned into unsaved intake rows.
    /// </summary>
    private static void Notify(DataContext context, Scheme scheme, string email, Scheme.PrepareCounters counters)
    {
        var now = DateTime.UtcNow;
        var items = counters.CreatedList.Select(x => new IntakeItem { DisplayId = x.mainItemFullId, Processed = now, Result = IntakeItem.IntakeResultEnum.Create, SchemeInstanceId = x.schemeInstance })
            .Concat(counters.RunList.Select(x => new IntakeItem { DisplayId = x.mainItemFullId, Processed = now, Result = IntakeItem.IntakeResultEnum.Run, TriedToRun = true, SchemeInstanceId = x.schemeInstance }))
            .Concat(counters.SkippedList.Select(x => new IntakeItem { DisplayId = x.Key, Processed = now, Result = IntakeItem.IntakeResultEnum.Skip, SkipReason = x.Value }))
            .ToList();
        var itemName = scheme.SchemeTypeName == "GdsTktSchemeType" ? "ticket" : "PNR";
        if (counters.Skipped > 0)
            IntakeProblemEmail.Send(context, scheme, email, null, itemName, items);
        else
            IntakeResultEndOfProcessEmail.Send(context, scheme, email, null!, itemName, items);
    }
}
