/*
 * Records a history entry when the reservation total changes because of a base fare change, and
 * renders a title whose wording depends on the sign of the stored amount. Record stores a
 * caller-supplied title prefix and the total change. OnGetSpecialIndicator marks decreases as
 * positive when the GDS settings treat fare changes as system profit.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemFareChangeIncrease : HistoryItemBase
    {
        private const int Id = 3086;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFareChangeIncrease() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue totalIncrease)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                HistoryTitle = historyTitle,
                TotalIncrease = totalIncrease
            });
        }


        protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Both conditions must hold: the amount is negative, meaning a decrease, and
            // FareChangeIsSystemProfit is set. Null data or a null amount compares as false and
            // falls back to the base indicator.
            if (data?.TotalIncrease?.Amount < 0 && Settings.GDSCommonSettings.FareChangeIsSystemProfit)
                return SpecialIndicatorEnum.Positive;
            else
                return base.OnGetSpecialIndicator(historyEvent);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.TotalIncrease == null)
                return "The reservation value changed due to changes of Base Fare.";

            // A non-positive amount is negated before formatting, so an amount of -25 is shown as
            // a decrease of 25.
            if (data.TotalIncrease.Amount > 0)
                return data.HistoryTitle + ". Reservation total increase of " + data.TotalIncrease.ToMoneyString(MoneyStyles.ShowWithTruncatedCents) + " due to changes of Base Fare.";
            return data.HistoryTitle + ". Reservation total decreased of " + (-data.TotalIncrease).ToMoneyString(MoneyStyles.ShowWithTruncatedCents) + " due to changes of Base Fare.";
        }




        public class Data
        {
            public string HistoryTitle { get; set; }
            public MoneyValue TotalIncrease { get; set; }
        }
    }
}
