/*
 * Records a warning that the total of the fares re-created before a void grew beyond the step's
 * threshold, and renders it. The entry keeps the old and new totals and the threshold. RecordAsync
 * stores them as given through FastRecordAsync. ShowTitle shows both totals, and ShowDetails works
 * out how far the new total exceeds the old one.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

/// <summary>
/// Written when the total of the fares re-created before a void rose past the step's threshold;
/// the void then does not use the new fares.
/// </summary>
public class HistoryItemVoidTicketThresholdGrand : HistoryItemBase
{
    private const int Id = 5214;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public MoneyValue OldTotal { get; set; }
        public MoneyValue NewTotal { get; set; }
        public MoneyThreshold Threshold { get; set; }
    }

    public HistoryItemVoidTicketThresholdGrand() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, MoneyValue oldTotal, MoneyValue newTotal,
        MoneyThreshold threshold, CancellationToken ct)
    {
        var data = new Data { Gds = session.GDSType, OldTotal = oldTotal, NewTotal = newTotal, Threshold = threshold };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return "Total value of the fares re-created before void exceeds the accepted threshold.";
        return $"Total value of the fares re-created before void has increased from {data.OldTotal?.ToMoneyString()} to {data.NewTotal?.ToMoneyString()}, which exceeds the accepted threshold.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;
        // The exceed value is new minus old, so an old total of 200 and a new one of 230 give 30.
        // Its percentage against the old total is printed with one decimal (F1), and the threshold
        // is printed through its own ToString.
        MoneyValue d = data.NewTotal - data.OldTotal;
        decimal percent = MoneyValue.Percent(d, data.OldTotal);
        return $"Threshold: {data.Threshold}\nExceed value: {d?.ToMoneyString()} ({percent:F1}%)";
    }
}
