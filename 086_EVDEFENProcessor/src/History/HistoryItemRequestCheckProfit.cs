/*
 * Display-only definition of an info history event for an automatic profit-verification request:
 * it has no recording method, only a title built from previously stored Data. The title names the
 * stored check time, formatted to the minute and labelled UTC, and falls back to plain text when
 * the payload or the time is missing.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

[Obsolete]
public class HistoryItemRequestCheckProfit : HistoryItemBase
{
    public HistoryItemRequestCheckProfit()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 62;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null || !data.ProfitCheckDate.HasValue)
            return "Automatic request for profit verification";

        return $"Automatic request for profit verification according to the set time {data.ProfitCheckDate:yyyy-MM-dd HH:mm} UTC";
    }


    public class Data
    {
        public string? SchemeName { get; set; }
        public int SchemeVersion { get; set; }
        public Guid SchemeGuid { get; set; }
        public DateTime? ProfitCheckDate { get; set; }
    }
}
