/*
 * Records and shows a warning raised when a booking total grows during ticketing by more than a
 * threshold. Record stores the earlier amount, the newly evaluated amount and the threshold in a
 * Data snapshot and returns the HistoryEvent from the base Record call. OnGetShortError returns
 * fixed text. ShowTitle and ShowDetails read the snapshot back with GetData: the title quotes both
 * amounts, and the details give the threshold and the difference as money and percent.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor.History;

    public class HistoryItemIssueTicketThresholdGrand : HistoryItemBase
    {
        private const int Id = 5080;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemIssueTicketThresholdGrand()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Unlike the card payment events, no session argument is passed, and the created
        /// HistoryEvent is returned to the caller.
        /// </summary>
        public static HistoryEvent Record(DataContext context, MoneyValue actualAmount, MoneyValue evaluatedAmount, MoneyThreshold threshold)
        {
            return Record(
                    context,
                    Id,
                    ItemClass,
                    data: new Data
                    {
                        ActualAmount = actualAmount,
                        EvaluatedAmount = evaluatedAmount,
                        Threshold = threshold
                    });
        }

        /// <summary>
        /// The short text is fixed and reads no event data, so it does not depend on the snapshot.
        /// </summary>
        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return "PNR total increase exceeds threshold";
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
            // Without data the title leaves out the amounts. With data, ?. turns a null amount
            // into empty text inside the sentence instead of throwing.
            return data == null
                       ? "Booking total value has increased during ticketing which exceeds the accepted threshold."
                       : $"Booking total value has increased from {data.ActualAmount?.ToMoneyString()} to {data.EvaluatedAmount?.ToMoneyString()} during ticketing which exceeds the accepted threshold.";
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

            // The difference is evaluated minus actual, e.g. 100 rising to 115 gives 15, so a rise
            // is positive; Percent relates it to the actual amount.
            var exceedValue = data.EvaluatedAmount - data.ActualAmount;
            var percent = MoneyValue.Percent(exceedValue, data.ActualAmount);

            // F1 prints the percent with one decimal place, so 12.345 shows as 12.3%, and the
            // threshold appears in its own string form.
            return $"Threshold: {data.Threshold}\nExceed value: {exceedValue.ToMoneyString()} ({percent:F1}%)";
        }

        public class Data
        {
            public MoneyValue ActualAmount { get; set; }

            public MoneyValue EvaluatedAmount { get; set; }

            public MoneyThreshold Threshold { get; set; }
            
            public Data()
            {
            }
        }
    }
}
