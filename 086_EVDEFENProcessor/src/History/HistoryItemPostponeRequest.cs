/*
 * Records and renders an info-class history entry for a request to defer processing, storing an
 * optional target time and a reason. The title shows the time in the "u" universal sortable format
 * when one is stored, and the details are just the reason. The error signature is a fixed
 * sentence, so every such entry gives the same signature.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

#nullable enable

namespace EVDEFEN.Processor.History;

public class HistoryItemPostponeRequest : HistoryItemBase
{
    private const    int Id = 1065;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public DateTime? PostponeTime { get; set; }

        public string? Reason { get; set; }
    }

    public HistoryItemPostponeRequest() : base(Id, ItemClass) {}

    public new static Task<HistoryEvent?> RecordAsync(DataContext context, DateTime? postponeTime, string reason, CancellationToken ct = default)
    {
        var data = new Data{PostponeTime = postponeTime, Reason = reason};

        return RecordAsync(context, Id, ItemClass, data, ct);
    }

    public override string ShowTitle(DataContext? context, HistoryEvent? historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The property pattern matches only when data is non-null and PostponeTime has a value;
        // otherwise the title has no time.
        return data is { PostponeTime: not null } ? $"Requested deferred processing on {data.PostponeTime.Value:u}." : "Deferred processing requested.";
    }

    public override string? ShowDetails(DataContext? context, HistoryEvent? historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        return data?.Reason;
    }

    /// <summary>
    /// Returns a constant, so the signature never depends on the stored time or reason.
    /// </summary>
    protected override string OnGetErrorSignature(HistoryEvent? historyEvent)
    {
        return "Deferred processing requested.";
    }
}
