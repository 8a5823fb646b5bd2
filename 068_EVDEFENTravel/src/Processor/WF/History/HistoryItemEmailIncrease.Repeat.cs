/*
 * Records event 3053 for a reservation value change through rebooking after the system found a
 * lower fare and an operator stepped in. It stores the GDS type, the title and the signed
 * increase. Only ShowTitle is overridden, choosing among three sentences.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemEmailIncrease : HistoryItemBase
{
    private const int Id = 3053;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemEmailIncrease() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue? operatorIncrease)
    {
        var data = new Data { Gds = gdsSession.GDSType, HistoryTitle = historyTitle, Increase = operatorIncrease };
        FastRecord(context, id: Id, itemClass: ItemClass, gdsSession, data);
    }
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without an increase, the generic sentence is used. A positive amount reads as an
        // increase, and anything else, zero included, reads as a decrease with the amount negated,
        // e.g. -20 prints as 20.
        return data?.Increase == null
            ? "The reservation value changed by rebooking was detected due to systems detection of lower fare and manual involvement by the operator."
            : data.Increase.Amount > 0
                ? $"{data.HistoryTitle}. Reservation total increase of {data.Increase.ToMoneyString()} by rebooking was detected due to systems detection of lower fare and manual involvement by the operator."
                : $"{data.HistoryTitle}. Reservation total decreased of {(-data.Increase).ToMoneyString()} by rebooking was detected due to systems detection of lower fare and manual involvement by the operator.";

    }
    public class Data
    {
        public string? HistoryTitle { get; set; }
        public GdsEnum Gds { get; set; }
        public MoneyValue? Increase { get; set; }
    }
}
