/*
 * Records event 3052 for a change in the reservation total caused by currency rate fluctuation,
 * storing the title and the signed total. OnGetSpecialIndicator marks a decrease as SystemSaved
 * when the CurrencyRateChangeIsSystemProfit setting is on, and otherwise defers to the base.
 * ShowTitle chooses a generic, increase or decrease sentence.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemCurrencyIncrease : HistoryItemBase
{
    private const int Id = 3052;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemCurrencyIncrease() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue? totalIncrease)
    {
        var data = new Data
        {
            HistoryTitle = historyTitle,
            TotalIncrease = totalIncrease
        };
        FastRecord(context, eventNumber: Id, eventClass: ItemClass, gdsSession, data);
    }
    protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A lifted comparison with null is false, so missing data or a missing total falls through
        // to the base. A zero amount is not SystemSaved, even though the title then reads as a
        // decrease.
        return data?.TotalIncrease?.Amount < 0 && GDSCommonSettings.CurrencyRateChangeIsSystemProfit
            ? SpecialIndicatorEnum.SystemSaved
            : base.OnGetSpecialIndicator(historyEvent);
    }
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A total of -3 is negated so the decrease sentence prints 3. An amount of exactly 0 takes
        // the decrease branch.
        return data?.TotalIncrease == null
            ? "The reservation value changed due to fluctuation of currency rates."
            : data.TotalIncrease.Amount > 0
                ? $"{data.HistoryTitle}. Reservation total increase of {data.TotalIncrease.ToMoneyString()} due to fluctuation of currency rates."
                : $"{data.HistoryTitle}. Reservation total decreased of {(-data.TotalIncrease).ToMoneyString()} due to fluctuation of currency rates.";
    }
    public class Data
    {
        public string? HistoryTitle { get; set; }
        public MoneyValue? TotalIncrease { get; set; }
    }
}
