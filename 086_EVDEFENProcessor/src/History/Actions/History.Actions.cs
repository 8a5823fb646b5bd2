/*
 * Defines the history item kinds for action events: a cancelled action, an action skipped in
 * dry-run mode, an error, a fatal error, a postpone request, and a tag removal that found no tag.
 * Each class keeps a fixed Id and a WorkHistoryItemClassEnum and passes both to the base
 * constructor. Its static RecordAsync builds a small Data payload from the action or its arguments
 * and hands it to the base recorder. When the event is displayed, ShowTitle (and ShowDetails where
 * present) reads the same Data type back through GetData and formats text from it.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;

using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Processor.History.Actions;

#region [ HistoryItemActionCancelled ]

public class HistoryItemActionCancelled : HistoryItemBase
{
    /// <summary>
    /// The same Id and ItemClass go to the base constructor and to every recording call, so the two
    /// uses must keep the same values.
    /// </summary>
    private const int Id = 5295;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemActionCancelled() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// This is the payload stored with the event, and ShowTitle reads it back as this same type.
    /// Title is required, so every initializer must set it.
    /// </summary>
    public class Data
    {
        public required string Title { get; set; }
    }

    /// <summary>
    /// Only the action's Title is copied into the payload. The returned task yields the
    /// HistoryEvent that the base recorder produces.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, ActionBase action, CancellationToken ct = default)
    {
        Data data = new Data { Title = action.Title };
        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // The null-conditional read means a missing payload still yields a title, with empty
        // quotes: The "" action was aborted.
        return $"The \"{data?.Title}\" action was aborted.";
    }
}

#endregion

#region [ HistoryItemActionDryRun ]

public class HistoryItemActionDryRun : HistoryItemBase
{
    private const int Id = 5256;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemActionDryRun() : base(Id, ItemClass)
    {
        
    }

    public class Data
    {
        public required string Title { get; set; }
    }

    /// <summary>
    /// Unlike the cancelled item, ct has no default here and the call goes through FastRecordAsync.
    /// This wrapper returns a plain Task, so callers get no HistoryEvent back.
    /// </summary>
    public static Task RecordAsync(DataContext context, ActionBase action, CancellationToken ct)
    {
        Data data = new Data { Title = action.Title };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return $"The action \"{data?.Title}\" must be performed. Execution is prevented by the dry-run mode.";
    }
}

#endregion

#region [ HistoryItemActionError ]

public class HistoryItemActionError : HistoryItemBase
{
    private const int Id = 5254;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemActionError() : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public required string Title { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// errorInfo is stored as given and may be null. It appears only through ShowDetails, never in
    /// the title.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, ActionBase action, string errorInfo, CancellationToken ct = default)
    {
        Data data = new Data { Title = action.Title, Error = errorInfo };
        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return $"Action \"{data?.Title}\" completed with error.";
    }

    /// <summary>
    /// Returns the stored error text as the details body, or null when no payload could be read.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return data?.Error;
    }
}

#endregion


#region [ HistoryItemActionFatal ]

public class HistoryItemActionFatal : HistoryItemBase
{
    private const int Id = 5255;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    public HistoryItemActionFatal() : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public required string Title { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// The payload is the same as the error item's. The severity differs only by the Fatal class,
    /// the Id and the title wording.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, ActionBase action, string errorInfo, CancellationToken ct = default)
    {
        Data data = new Data { Title = action.Title, Error = errorInfo };
        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return $"Action \"{data?.Title}\" completed with fatal error.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return data?.Error;
    }
}

#endregion

#region [ HistoryItemActionRequestPostpone ]

public class HistoryItemActionRequestPostpone : HistoryItemBase
{
    private const int Id = 5253;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemActionRequestPostpone() : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public required string Title { get; set; }
    }

    /// <summary>
    /// Uses the Debug class, like the dry-run item, and returns the recorded event to the caller.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, ActionBase action, CancellationToken ct = default)
    {
        Data data = new Data { Title = action.Title };
        return RecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return $"Action \"{data?.Title}\" requested postpone of processing.";
    }
}

#endregion


#region [ HistoryItemClearTagNoTag ]

public class HistoryItemClearTagNoTag : HistoryItemBase
{
    private const int Id = 5013;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemClearTagNoTag() : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public required string Title { get; set; }
        
        /// <summary>
        /// Tag not found that would be removed.
        /// </summary>
        public required string[] Tag { get; set; }
        
        /// <summary>
        /// Tag could be removed from reservations or cases.
        /// </summary>
        public EntityType? EntityType { get; set; }

    }

    /// <summary>
    /// entityType is non-nullable here, so every payload this method writes has EntityType set. The
    /// nullable property only matters for payloads that lack it.
    /// </summary>
    public static Task RecordAsync(DataContext context, string title, EntityType entityType, string[] tag, CancellationToken ct)
    {
        Data data = new Data { Title = title, Tag = tag, EntityType = entityType };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // Tags are quoted and comma-joined, and "tag" becomes plural only when there is more than
        // one. For Title "Sync", Tag ["vip","late"] and no EntityType this gives: Sync: No tags
        // 'vip', 'late' to remove on reservation. A null payload falls back to the same
        // "reservation" wording, with an empty title and tag list.
        return $"{data?.Title}: No tag{(data?.Tag.Length > 1 ? "s" : "")} {(data?.Tag is not null? string.Join(", ", data.Tag.Select(x => '\'' + x + '\'')): "")} to remove on {(data == null || !data.EntityType.HasValue? "reservation": data.EntityType.Value.ToHumanString())}.";
    }
}

#endregion
