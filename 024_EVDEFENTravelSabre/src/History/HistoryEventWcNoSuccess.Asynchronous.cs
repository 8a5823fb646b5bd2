/*
 * Records that a WC command did not succeed, as CommandTransaction history item 11011, keeping the
 * raw reply and the flight segments that were recognized, and renders the item back. RecordAsync
 * turns each non-null GdsFlightSegment into text at record time, so only strings are stored and
 * ShowDetails needs no segment objects. The HistoryEvent task from the base RecordAsync is
 * returned to the caller.
 */
namespace EVDEFEN.Travel.Sabre.History {

    using DataFabric;
    using BrivoLio;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Threading;

    /// <summary>
    /// WC command on Sabre session
    /// </summary>
    public class HistoryEventWcNoSuccess : EVDEFEN.Processor.History.HistoryItemBase
    {

        private const int Id = 11011;
        private const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.CommandTransaction;

        public class Data
        {
            /// <summary>
            /// HE sent to Sabre.
            /// </summary>
            public string Answer { get; set; }

            /// <summary>
            /// Segments which were recognized.
            /// </summary>
            public string[] Segments { get; set; }
        }

        public HistoryEventWcNoSuccess()
            : base(Id, ItemClass, DataFabric.History.SpecialIndicatorEnum.None)
        { }

        /// <summary>
        /// Record this history event.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session.</param>
        /// <param name="answer">HE sent to Sabre answer.</param>
        /// <param name="segments">Segments which were recognized.</param>
        public static Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string answer, GdsFlightSegment[] segments, CancellationToken ct = default)
        {
            // Null segments stay null; otherwise null entries are dropped. For example, [s1, null,
            // s2] stores two strings produced by ToHumanString(false).
            return RecordAsync(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data()
                {
                    Answer = answer,
                    Segments = segments?.Where(x => x != null).Select(x => x.ToHumanString(false)).ToArray()
                }, ct);
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "No success on WC command";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            System.Text.StringBuilder details = new System.Text.StringBuilder();
            // Tested against null only: an empty array still prints the 'Result segments:' heading
            // followed by a blank line.
            if (data.Segments != null)
            {
                details.AppendLine("Result segments:");
                foreach (var segment in data.Segments)
                {
                    details.AppendLine(segment);
                }

                // The blank line separates the segment list from the reply block below.
                details.AppendLine();
            }

            if (data.Answer != null) details.AppendLine("WC command reply:").AppendLine(data.Answer);

            // Returns an empty string when neither segments nor a reply were stored.
            return details.ToString();
        }
    }
}
