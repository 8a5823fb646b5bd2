/*
 * Records an info entry when a change in the reservation total is detected, with a caller-supplied
 * title prefix and the signed change amount. ShowTitle chooses its wording by sign: a positive
 * amount is reported as an increase, and otherwise the amount is negated and reported as a
 * decrease, so -10 appears as a decrease of 10. With no stored amount, it returns a generic
 * sentence.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemIncrease : HistoryItemBase
    {
        private const int Id = 3057;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemIncrease() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue totalIncrease)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                HistoryTitle = historyTitle,
                TotalIncrease = totalIncrease
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.TotalIncrease == null)
                return "The reservation value change has been detected.";

            if (data.TotalIncrease.Amount > 0)
                return data.HistoryTitle + ". Reservation total increase of " + data.TotalIncrease.ToMoneyString(MoneyStyles.ShowWithTruncatedCents) + " has been detected.";
            return data.HistoryTitle + ". Reservation total decreased of " + (-data.TotalIncrease).ToMoneyString(MoneyStyles.ShowWithTruncatedCents) + " has been detected.";
        }

        public class Data
        {
            public string HistoryTitle { get; set; }
            public MoneyValue TotalIncrease { get; set; }
        }
    }
}
