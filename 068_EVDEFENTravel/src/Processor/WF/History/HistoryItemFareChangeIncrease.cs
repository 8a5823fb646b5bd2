/*
 * Records an informational history event for a reservation total that changed with the base fare,
 * and renders it as a title. A BadDeal marker is added for a decrease when a global setting asks
 * for it. RecordAsync stores the caller's title and the signed total change. ShowTitle and
 * OnGetSpecialIndicator both read that Data back from the event.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemFareChangeIncrease : HistoryItemBase
    {
        private const int Id = 3086;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFareChangeIncrease() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue totalIncrease, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { HistoryTitle = historyTitle, TotalIncrease = totalIncrease }, ct);
        }

        protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // BadDeal applies only when the stored total went down and
            // GDSCommonSettings.FareChangeIsSystemProfit is set. A null Data or null TotalIncrease
            // makes the lifted comparison false, so the base indicator is used.
            return data?.TotalIncrease?.Amount < 0 && GDSCommonSettings.FareChangeIsSystemProfit ? SpecialIndicatorEnum.BadDeal : base.OnGetSpecialIndicator(historyEvent);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Without a stored amount, the title is a generic sentence that leaves out
            // HistoryTitle.
            if (data?.TotalIncrease == null)
                return "The reservation value changed due to changes of Base Fare.";
            // Zero is worded as a decrease. A change of -40 takes the second branch and shows 40
            // after "decreased of".
            return data.TotalIncrease.Amount > 0
                ? data.HistoryTitle + ". Reservation total increase of " + data.TotalIncrease.ToMoneyString() + " due to changes of Base Fare."
                : data.HistoryTitle + ". Reservation total decreased of " + (-data.TotalIncrease).ToMoneyString() + " due to changes of Base Fare.";
        }

        public class Data
        {
            public string HistoryTitle { get; set; }
            public MoneyValue TotalIncrease { get; set; }
        }
    }
}
