/*
 * Records an itinerary history as an informational event, wrapped in an ItineraryHistoryVisualizer
 * that renders it later as plain text or HTML. RecordOnceAsync guards RecordAsync with a token on
 * the DataContext built from the history's hash code. A second call in the same context, with a
 * history that gives the same hash code, therefore records nothing. RecordAsync records every time
 * it is called.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemShowItineraryHistory : HistoryItemBase
    {
        private const int Id = 3168;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemShowItineraryHistory() : base(Id, ItemClass, 0) {}

        public class Data
        {
            /// <summary>
            /// The visualizer is stored in place of the raw ItineraryHistory, so rendering works
            /// only from what the visualizer holds.
            /// </summary>
            public required ItineraryHistoryVisualizer History { get; set; }
        }
        
        public static Task RecordOnceAsync(DataContext context, GdsSession gdsSession,
            ItineraryHistory itineraryHistory, CancellationToken ct)
        {
            // A null history is skipped before hashing and returns a task that has already
            // completed.
            if (itineraryHistory == null) return Task.CompletedTask;
            var itineraryHistoryHashCode = itineraryHistory.GetHashCode();
            var token = $"HistoryItemShowItineraryHistory_{itineraryHistoryHashCode}";
            // The token depends only on GetHashCode, so two distinct histories with equal hash
            // codes count as the same one. The token is added before the record call is made.
            if (context.HasToken(token)) return Task.CompletedTask;
            context.AddToken(token);
            return RecordAsync(context, gdsSession, itineraryHistory, ct);
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession,
            ItineraryHistory itineraryHistory, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                History = new ItineraryHistoryVisualizer(itineraryHistory),
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Itinerary history";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when the event has no Data or no visualizer. Otherwise the visualizer
            // writes its text into a new builder.
            if (data?.History == null) return null;
            var result = new StringBuilder();
            data.History.Print(result, true);
            return result.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Same null rule as ShowDetails, but here the visualizer writes HTML.
            if (data?.History == null) return null;
            var result = new StringBuilder();
            data.History.PrintHtml(result, true);
            return result.ToString();
        }
    }
}
