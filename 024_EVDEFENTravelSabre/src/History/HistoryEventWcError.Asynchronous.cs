/*
 * Records a failed WC command as a CommandTransaction history item with id 11010, and turns such
 * an item into a title and a detail text. RecordAsync packs the reply and error strings into Data
 * and passes them, with the fixed id and class, to the base RecordAsync. It returns the
 * HistoryEvent task that call yields rather than a bare Task. ShowDetails reads the same Data back
 * with GetData<Data>.
 */
namespace EVDEFEN.Travel.Sabre.History {

    using DataFabric;
    using BrivoLio;
    using System.Threading.Tasks;
    using System.Threading;

    /// <summary>
    /// WC command on Sabre session
    /// </summary>
    public class HistoryEventWcError : EVDEFEN.Processor.History.HistoryItemBase
    {

        private const int Id = 11010;
        private const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.CommandTransaction;

        public class Data
        {
            /// <summary>
            /// HE sent to Sabre
            /// </summary>
            public string Answer { get; set; }

            /// <summary>
            /// Error (if any)
            /// </summary>
            public string Error { get; set; }
        }

        public HistoryEventWcError()
            : base(Id, ItemClass, DataFabric.History.SpecialIndicatorEnum.None)
        { }

        /// <summary>
        /// Record this history event.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session.</param>
        /// <param name="answer">HE sent to Sabre</param>
        /// <param name="error">Error (if any)</param>
        public static Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string answer, string error, CancellationToken ct = default)
        {
            // Resolves to the base RecordAsync overload that takes id, class and payload; ct
            // defaults to none, so callers may omit it.
            return RecordAsync(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data()
                {
                    Answer = answer,
                    Error = error
                }, ct);
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "Error on WC command";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            System.Text.StringBuilder details = new System.Text.StringBuilder();
            // The checks are for null only: an empty Error still prints an 'Error: ' line with
            // nothing after it. The error is always printed before the reply.
            if (data.Error != null) details.Append("Error: ").AppendLine(data.Error);
            if (data.Answer != null) details.AppendLine("WC command reply:").AppendLine(data.Answer);

            // Returns an empty string when both fields are null; null comes only from a missing
            // Data object.
            return details.ToString();
        }
    }
}
