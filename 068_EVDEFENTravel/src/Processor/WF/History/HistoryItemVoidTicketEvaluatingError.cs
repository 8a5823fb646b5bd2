/*
 * Records an Error history event, id 5211, holding the error text from a failed evaluation of the
 * reservation. The title is fixed, and the details return that text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemVoidTicketEvaluatingError: HistoryItemBase
{
    private const int Id = 5211;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data
    {
        public string Error { get; set; }
    }

    public HistoryItemVoidTicketEvaluatingError() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, string error, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, session, new Data { Error = error }, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot evaluate reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var errorMDetails = GetData<Data>(historyEvent);
        // A missing payload gives null details rather than an empty string.
        return errorMDetails?.Error;
    }
}
