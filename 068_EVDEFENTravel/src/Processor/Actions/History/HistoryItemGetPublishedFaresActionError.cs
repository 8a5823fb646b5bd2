/*
 * Records a warning when published fares cannot be retrieved, storing the caller's error text and
 * returning the created event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGetPublishedFaresActionError : HistoryItemBase
{
    private const int Id = 5319;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public string Error { get; set; }
    }

    public HistoryItemGetPublishedFaresActionError() : base(Id, ItemClass) { }

    /// <summary>
    /// The message comes from the caller's error argument, not from gdsSession.LastCommandError. A
    /// null value is stored as is.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string error,
            CancellationToken ct = default) =>
        RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Error = error
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return
            "Cannot get published fares.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The details are the stored message alone, or null when there is no payload.
        return data?.Error;
    }
}
