/*
 * Records the verdict that no passenger is priced as ADT, together with a PassengerAgesVisualizer
 * built from the booking and the per-passenger age data as support. The title is fixed, and the
 * text and HTML details print the stored visualizer. Cleanup is delegated to the visualizer, with
 * a save only when it reports a change.
 */
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Outcome for passenger Yth age(s) condition evaluation.
    /// </summary>
    public class HistoryItemPassengerYthAgeNoAdt : HistoryItemConditionBase
    {
        private const int Id = 5469;
        private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)100;

        public HistoryItemPassengerYthAgeNoAdt()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record evaluation result
        /// </summary>
        public static void Record(DataContext context, GdsBooking book, PassengerAgeOnTravelPoints[] paxAges)
        {
            FastRecord(context,
                Id, ItemClass,
                data: new Data
                {
                    Ages = PassengerAgesVisualizer.Create(context, book, paxAges)
                });
        }

        public class Data : DataBase
        {
            public PassengerAgesVisualizer Ages { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is constant and does not read the stored data, so it shows even when the
            // payload is missing or unreadable.
            return "There are no passengers priced as ADT.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Ages == null)
                return null;
            var sb = new StringBuilder();
            data.Ages.Print(sb, 0);
            return sb.ToString();
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Ages == null)
                return null;
            var sb = new StringBuilder();
            data.Ages.Print(sb, 0, true);
            return sb.ToString();
        }

        /// <summary>
        /// Non-matching payloads and a null visualizer both give false without saving. Otherwise
        /// the visualizer's change flag decides whether SaveAsync runs and supplies the result.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (historyEvent.Data is not Data data)
                return false;
            var result = false;
            if (data.Ages != null)
                result |= await data.Ages.CleanupPersonalDataAsync(context, destroyed, ct);
            if (result)
                return await historyEvent.SaveAsync(context, cancellationToken: ct);
            return false;
        }
    }
}
