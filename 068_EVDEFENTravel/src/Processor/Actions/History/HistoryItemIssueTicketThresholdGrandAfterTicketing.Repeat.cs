/*
 * Records and shows a warning raised when a booking total after ticketing exceeds PqAmount by more
 * than a threshold. Record keeps PqAmount, TicketedAmount and the threshold in Data and returns
 * the HistoryEvent from the base Record call. ShowTitle and ShowDetails read the snapshot back
 * through GetData, and the rendering follows the during-ticketing total event, with TicketedAmount
 * as the new value and PqAmount as the base.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor.History;

    public class HistoryItemIssueTicketThresholdGrandAfterTicketing : HistoryItemBase
    {
        /// <summary>
        /// Id 5127 and the Warning class reach both the base constructor and Record.
        /// </summary>
        private const int Id = 5127;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemIssueTicketThresholdGrandAfterTicketing()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, MoneyValue pqAmount, MoneyValue ticketedAmount, MoneyThreshold threshold)
        {
            return Record(
                    context,
                    Id,
                    ItemClass,
                    data: new Data
                    {
                        PqAmount = pqAmount,
                        TicketedAmount = ticketedAmount,
                        Threshold = threshold
                    });
        }

        /// <summary>
        /// This returns the same short text as the during-ticketing total event, so the two are
        /// told apart only by id and title.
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
            // With data, the title names PqAmount as the starting value and TicketedAmount as the
            // ending value; without data it falls back to fixed text.
            return data == null
                ? "Booking total value has increased after ticketing which exceeds the accepted threshold."
                : $"Booking total value has increased from {data.PqAmount.ToMoneyString()} to {data.TicketedAmount.ToMoneyString()} after ticketing which exceeds the accepted threshold.";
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

            // The difference is TicketedAmount minus PqAmount, e.g. 200 to 230 gives 30, and
            // Percent relates it to PqAmount.
            var exceedValue = data.TicketedAmount - data.PqAmount;
            var percent = MoneyValue.Percent(exceedValue, data.PqAmount);

            // Two lines joined by \n, with the percent printed to one decimal place.
            return $"Threshold: {data.Threshold}\nExceed value: {exceedValue.ToMoneyString()} ({percent:F1}%)";
        }

        /// <summary>
        /// Snapshot read back by GetData in ShowTitle and ShowDetails.
        /// </summary>
        public class Data
        {
            public MoneyValue PqAmount { get; set; }

            public MoneyValue TicketedAmount { get; set; }

            public MoneyThreshold Threshold { get; set; }
            
            public Data()
            {
            }
        }
    }
}
