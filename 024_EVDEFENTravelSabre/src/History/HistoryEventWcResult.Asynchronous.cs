/*
 * Records the outcome of a WC command as ConversationInfo history item 11012, storing the reply
 * and the recognized flight segments as text, and renders it back. RecordAsync goes through
 * FastRecordAsync, so callers get a plain Task, not the recorded event. ShowDetails lists the
 * segments first and then the reply, reading both from the stored Data.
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
    public class HistoryEventWcResult : EVDEFEN.Processor.History.HistoryItemBase
    {

        private const int Id = 11012;
        private const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.ConversationInfo;

        public class Data
        {
            /// <summary>
            /// HE sent to Sabre
            /// </summary>
            public string Answer { get; set; }

            /// <summary>
            /// Segments which are recognized.
            /// </summary>
            public string[] Segments { get; set; }
        }

        public HistoryEventWcResult()
            : base(Id, ItemClass, DataFabric.History.SpecialIndicatorEnum.None)
        { }

        /// <summary>
        /// Record this history event.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session.</param>
        /// <param name="answer">HE sent to Sabre answer.</param>
        /// <param name="segments">Segments which are recognized.</param>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string answer, GdsFlightSegment[] segments, CancellationToken ct)
        {
            // Segments are converted here with ToHumanString(false). Null entries are filtered out
            // first, so it is never called on null.
            return FastRecordAsync(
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
            return "WC command result";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            System.Text.StringBuilder details = new System.Text.StringBuilder();
            // An empty but non-null array still prints the heading and a blank line, with no
            // segment lines between them.
            if (data.Segments != null)
            {
                details.AppendLine("Result segments:");
                foreach (var segment in data.Segments)
                {
                    details.AppendLine(segment);
                }

                details.AppendLine();
            }

            // A null reply is omitted; an empty one still prints its heading.
            if (data.Answer != null) details.AppendLine("WC command reply:").AppendLine(data.Answer);

            // Returns an empty string, not null, when both parts are absent; null comes only when
            // no Data could be read.
            return details.ToString();
        }
    }
}
