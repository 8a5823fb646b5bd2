/*
 * Records an Info history event, id 3099, that tells how taxes changed the reservation total. It
 * stores a heading given by the caller and the signed total change, and ShowTitle turns them into
 * an increase or decrease sentence.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemTaxChangeIncrease: HistoryItemBase
{
    public class Data
    {
        public string HistoryTitle { get; set; }
        public MoneyValue TotalIncrease { get; set; }
    }

    private const int Id = 3099;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTaxChangeIncrease() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue totalIncrease, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {
            HistoryTitle = historyTitle,
            TotalIncrease = totalIncrease
        }, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Without a payload or a total there is no amount to sign, so a generic sentence is used.
        if (data?.TotalIncrease == null)
            return "The reservation value changed due to changes of taxes.";

        // Only a strictly positive amount counts as an increase. Zero or a negative amount goes to
        // the decrease branch, which negates the value so it prints as positive; a change of
        // -12.50 prints the amount 12.50.
        if (data.TotalIncrease.Amount > 0)
            return data.HistoryTitle + ". Reservation total increase of " + data.TotalIncrease.ToMoneyString() + " due to changes of taxes.";
        else
            return data.HistoryTitle + ". Reservation total decreased of " + (-data.TotalIncrease).ToMoneyString() + " due to changes of taxes.";
    }
}
