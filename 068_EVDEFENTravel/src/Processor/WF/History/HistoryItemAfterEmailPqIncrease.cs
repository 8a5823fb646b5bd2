/*
 * Records event 3055 for a reservation value change after the system found a lower fare and an
 * operator stepped in. It stores the title, the signed increase and the new fixed price quotes.
 * ShowTitle picks one of three sentences from the increase, and ShowDetails lists the stored
 * quotes in full.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemAfterEmailPqIncrease : HistoryItemBase
{
    private const int Id = 3055;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemAfterEmailPqIncrease() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string historyTitle,
        MoneyValue? operatorIncrease, GdsFixedPQ[]? pqs)
    {
        var data = new Data { Gds = gdsSession.GDSType, HistoryTitle = historyTitle, Increase = operatorIncrease,
            Pqs = pqs };
        FastRecord(context, eventNumber: Id, eventClass: ItemClass, gdsSession, data);
    }
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // No increase gives the generic text. An Amount of -12.5 is negated, so the decrease
        // sentence shows a positive amount. An Amount of exactly 0 also takes the decrease branch.
        return data?.Increase == null
            ? "The reservation value changed due to systems detection of lower fare and manual involvement by the operator."
            : data.Increase.Amount > 0
                ? $"{data.HistoryTitle}. Reservation total increase of {data.Increase.ToMoneyString()} and new {GdsSession.PqName(data.Gds)} was detected due to systems detection of lower fare and manual involvement by the operator."
                : $"{data.HistoryTitle}. Reservation total decreased of {(-data.Increase).ToMoneyString()} and new {GdsSession.PqName(data.Gds)} was detected due to systems detection of lower fare and manual involvement by the operator.";
    }
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when the data or its quotes are missing.
        return data?.Pqs?.Display(GdsPQ.DisplayFlags.All, false);
    }
    public class Data
    {
        public string? HistoryTitle { get; set; }
        public GdsEnum Gds { get; set; }
        public MoneyValue? Increase { get; set; }
        public GdsFixedPQ[]? Pqs { get; set; }
    }
}
