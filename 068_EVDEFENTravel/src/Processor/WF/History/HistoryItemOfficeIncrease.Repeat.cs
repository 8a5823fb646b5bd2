/*
 * Records informational event 3051 when moving a reservation from office PrevPcc to office Pcc
 * changed its total. Record stores the caller's title, both office codes and the signed change.
 * ShowTitle phrases it as an increase or a decrease, and OnGetSpecialIndicator can flag a drop as
 * system profit.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOfficeIncrease : HistoryItemBase
{
    private const int Id = 3051;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemOfficeIncrease() : base(Id, ItemClass) { }

    public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, string prevPcc, string pcc, MoneyValue totalIncrease)  =>
        FastRecord(context, Id, ItemClass, gdsSession,
                   new Data { HistoryTitle = historyTitle, PrevPcc = prevPcc, Pcc = pcc, TotalIncrease = totalIncrease});

    protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A negative change is marked SystemProfit only while
        // GDSCommonSettings.OfficeChangeIsSystemProfit is set. A null TotalIncrease makes the
        // lifted comparison false, so the base indicator applies.
        return data is not null
               && data.TotalIncrease?.Amount < 0
               && GDSCommonSettings.OfficeChangeIsSystemProfit
               ? SpecialIndicatorEnum.SystemProfit
               : base.OnGetSpecialIndicator(historyEvent);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.TotalIncrease == null) return "The reservation value changed due to change of office.";
        // Zero falls into the decrease wording. The negated amount is printed, so a change of -15
        // reads as a decrease of 15.
        return data.TotalIncrease.Amount > 0.0m
            ? $"{data.HistoryTitle}. Reservation total increase of {data.TotalIncrease.ToMoneyString(MoneyStyles.WithSymbol)} due to change of office from {data.PrevPcc} to {data.Pcc}."
            : $"{data.HistoryTitle}. Reservation total decreased of {(-data.TotalIncrease).ToMoneyString(MoneyStyles.WithSymbol)} due to change of office from {data.PrevPcc} to {data.Pcc}.";
    }

    public class Data
    {
        public string HistoryTitle { get; set; }
        public string PrevPcc { get; set; }
        public string Pcc { get; set; }
        public MoneyValue TotalIncrease { get; set; }
        public Data() { }
    }
}
