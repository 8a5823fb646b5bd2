/*
 * Records error event 3088, tied to a StepGdsIssueTickets step, when the booking's actual value
 * cannot be read after ticketing. Record stores the step Id and the error text and returns the
 * created HistoryEvent. ShowTitle gives a fixed message and ShowDetails the stored error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemIssueTicketStepErrorValueAfter : HistoryItemStepBase
{
    private const int Id                         = 3088;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemIssueTicketStepErrorValueAfter() : base(Id, ItemClass) { }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, string error)  =>
        Record(context, Id, ItemClass, gdsSession,
               new Data { StepId = step.Id, Error = error });

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
        "Cannot get actual booking value after ticketing.";

    /// <summary>
    /// Returns null when GetData yields no payload.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Error;
    }

    public class Data : DataBase
    {
        public string Error { get; set; }
        public Data() { }
    }
}
