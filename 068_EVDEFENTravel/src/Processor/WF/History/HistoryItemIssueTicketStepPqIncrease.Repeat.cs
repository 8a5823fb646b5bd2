/*
 * Records informational event 3094 when the booking total rose on creating the item named by
 * GdsSession.PqName before ticket issuing. Record takes the GDS type from the session along with
 * the new total, the previous total and the increase. ShowTitle uses the increase and the GDS
 * type, and ShowDetails uses the two totals.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemIssueTicketStepPqIncrease : HistoryItemStepBase
{
    private const int Id                         = 3094;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemIssueTicketStepPqIncrease() : base(Id, ItemClass) { }

    /// <summary>
    /// The three amounts are stored as given; nothing here derives the increase from the two
    /// totals.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, MoneyValue ticketsTotal, MoneyValue prevTotal, MoneyValue increase)  =>
        FastRecord(context, Id, ItemClass, gdsSession,
                   new Data { StepId = step.Id, Gds = gdsSession.GDSType, Total = ticketsTotal, PrevTotal = prevTotal, Increase = increase });

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload falls back to GdsEnum.Unknown for the name, and a null increase leaves
        // an empty gap in the sentence.
        return $"Registered total value increase is {data?.Increase?.ToMoneyString(MoneyStyles.WithSymbol)} of creating new {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} before ticket issuing.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;
        // A null total concatenates as empty text. The double space after "Current" lines its
        // "total" up under the first line's "total".
        return "Previous total amount was " + data.PrevTotal?.ToMoneyString(MoneyStyles.WithSymbol) +
                ".\nCurrent  total amount is " + data.Total?.ToMoneyString(MoneyStyles.WithSymbol);
    }
    
    public class Data : DataBase
    {
        public GdsEnum   Gds       { get; set; }
        public MoneyValue Increase  { get; set; }
        public MoneyValue PrevTotal { get; set; }
        public MoneyValue Total     { get; set; }
        public Data() { }
    }
}
