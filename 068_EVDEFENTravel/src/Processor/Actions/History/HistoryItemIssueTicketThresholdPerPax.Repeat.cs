/*
 * Records and shows a warning raised when the fare for one passenger type grows during ticketing
 * beyond a threshold. Record stores the passenger type, the earlier and evaluated amounts and the
 * threshold in Data, and returns the HistoryEvent from the base Record call. ShowTitle and
 * ShowDetails read the snapshot back through GetData. The details put a PAX line before the
 * threshold and the money and percent difference, and otherwise match the booking-total event.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Travel.DataFabric;

    public class HistoryItemIssueTicketThresholdPerPax : HistoryItemBase
    {
        /// <summary>
        /// Id 5079 and the Warning class are shared by the constructor and Record.
        /// </summary>
        private const int Id = 5079;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemIssueTicketThresholdPerPax()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Each call records a single GdsPricingPaxType together with the two amounts and the
        /// threshold for that type.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsPricingPaxType paxType, MoneyValue actualAmount, MoneyValue evaluatedAmount, MoneyThreshold threshold)
        {
            return Record(
                    context,
                    Id,
                    ItemClass,
                    data: new Data
                    {
                        PaxType = paxType,
                        ActualAmount = actualAmount,
                        EvaluatedAmount = evaluatedAmount,
                        Threshold = threshold
                    });
        }

        /// <summary>
        /// Fixed short text, independent of the stored data, and distinct from the booking-total
        /// wording.
        /// </summary>
        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return "PAX fare increase exceeds threshold";
        }

        /// <summary>
        /// Shows the title.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="historyEvent">The history event.</param>
        /// <returns>La historia del evento</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without data the title uses fixed wording; with data, ?. keeps a null amount from
            // throwing and leaves it empty in the sentence.
            return data == null
                       ? "PAX total value has increased during ticketing which exceeds the accepted threshold."
                       : $"PAX total value has increased from {data.ActualAmount?.ToMoneyString()} to {data.EvaluatedAmount?.ToMoneyString()} during ticketing which exceeds the accepted threshold.";
        }

        /// <summary>
        /// Shows the details.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="historyEvent">The history event.</param>
        /// <returns>Los detalles de la historia del evento</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
            {
                return default;
            }

            // The difference is evaluated minus actual, so a rise from 50 to 60 gives 10; Percent
            // relates it to the actual amount.
            var exceedValue = data.EvaluatedAmount - data.ActualAmount;
            var percent = MoneyValue.Percent(exceedValue, data.ActualAmount);

            // Three lines separated by \n: the passenger type and the threshold in their string
            // form, then the difference with its percent to one decimal place, e.g. 20.0%.
            return $"PAX: {data.PaxType}\nThreshold: {data.Threshold}\nExceed value: {exceedValue.ToMoneyString()} ({percent:F1}%)";
        }

        /// <summary>
        /// Snapshot read back by ShowTitle and ShowDetails; PaxType tells which passenger type the
        /// amounts belong to.
        /// </summary>
        public class Data
        {
            public GdsPricingPaxType PaxType { get; set; }

            public MoneyValue ActualAmount { get; set; }

            public MoneyValue EvaluatedAmount { get; set; }

            public MoneyThreshold Threshold { get; set; }
            
            public Data()
            {
            }
        }
    }
}
