/*
 * Records and shows a warning raised when a passenger fare after ticketing exceeds PqAmount by
 * more than a threshold. Unlike the other threshold events, Record keeps the whole ticketed
 * GdsStoredPqBase object rather than one amount, and the title and details read its Total.
 * ShowDetails also appends that object's Display output with all flags. When PqAmount is missing
 * it prints a placeholder instead of computing a difference.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    using BrivoLio;
    using BrivoLio.History;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Travel.DataFabric;

    public class HistoryItemIssueTicketThresholdPerPaxAfterTicketing : HistoryItemBase
    {
        /// <summary>
        /// Id 5126 and the Warning class go to both the base constructor and Record.
        /// </summary>
        private const int Id = 5126;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemIssueTicketThresholdPerPaxAfterTicketing()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// pqAmount may be null, and both ShowTitle and ShowDetails check for that case; ticketed
        /// is stored as the object itself in Data.
        /// </summary>
        public static HistoryEvent Record(DataContext context, MoneyValue pqAmount, GdsStoredPqBase ticketed, MoneyThreshold threshold)
        {
            return Record(
                    context,
                    Id,
                    ItemClass,
                    data: new Data
                    {
                        PqAmount = pqAmount,
                        Ticketed = ticketed,
                        Threshold = threshold
                    });
        }

        /// <summary>
        /// Same fixed short text as the during-ticketing passenger event; it reads no data.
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
            // A null PqAmount shows as "(missed stored amount)", and the ending amount comes from
            // Ticketed.Total through ?., so a null total gives empty text.
            return data == null
                ? "PAX total value has increased after ticketing which exceeds the accepted threshold."
                : $"PAX total value has increased from {data.PqAmount?.ToMoneyString() ?? "(missed stored amount)"} to {data.Ticketed.Total?.ToMoneyString()} after ticketing which exceeds the accepted threshold.";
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

            // Without PqAmount neither a difference nor a percent can be formed, so the
            // placeholder is printed and the ticketed display is still appended.
            if (data.PqAmount == null)
            {
                return $"Threshold: {data.Threshold}\nExceed value: (missed stored amount)\n" +
                       $"{data.Ticketed.Display(GdsPQ.DisplayFlags.All)}";
            }

            // The difference is Ticketed.Total minus PqAmount, e.g. 300 to 330 gives 30; Percent
            // relates it to PqAmount.
            var exceedValue = data.Ticketed.Total - data.PqAmount;
            var percent = MoneyValue.Percent(exceedValue, data.PqAmount);

            // Both branches end with a newline followed by Display(GdsPQ.DisplayFlags.All), so the
            // full ticketed display always follows the summary lines.
            return $"Threshold: {data.Threshold}\nExceed value: {exceedValue.ToMoneyString()} ({percent:F1}%)\n" + 
                   $"{data.Ticketed.Display(GdsPQ.DisplayFlags.All)}";
        }

        /// <summary>
        /// Snapshot read back by GetData; Ticketed supplies both Total and the display text.
        /// </summary>
        public class Data
        {
            public GdsStoredPqBase Ticketed { get; set; }
            
            public MoneyValue PqAmount { get; set; }

            public MoneyThreshold Threshold { get; set; }
            
            public Data()
            {
            }
        }
    }
}
