/*
 * Records a trace event when the reservation's money value does not allow the reservation to be
 * changed, storing that value so the title can show it.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsGetBetterValueActionBadValue : HistoryItemBase
{
    private const int Id = 5150;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public class Data
    {
        public MoneyValue Value { get; set; }
    }

    public HistoryItemGdsGetBetterValueActionBadValue() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, MoneyValue value,
            CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Value = value
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null Value prints as "none". Otherwise the value is formatted with ToMoneyString
        // inside the parentheses.
        return $"Reservation value ({data.Value?.ToMoneyString() ?? "none"}) does not allow to change reservation."
            ;
    }
}
