/*
 * Records the ages calculated for each passenger of a booking by storing a PassengerAgesVisualizer
 * built from the booking and the per-passenger age data. The title is fixed text. Text and HTML
 * details both print the same stored visualizer. Personal-data cleanup is handed to the
 * visualizer, and the event is saved again only when the visualizer reports a change.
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
    /// Calculated passenger ages.
    /// </summary>
    public class HistoryItemPassengerAgeInfo : HistoryItemConditionBase
    {
        private const int Id = 5467;
        private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)255;

        public HistoryItemPassengerAgeInfo()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record calculated passenger ages
        /// </summary>
        public static void Record(DataContext context, GdsBooking book, PassengerAgeOnTravelPoints[] paxAges)
        {
            // The visualizer is built once, at recording time, from the context, the booking and
            // the ages, and what it captures then is what ShowDetails and ShowHtmlDetails print
            // later.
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
            return "Calculated passenger ages";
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
            // The trailing true is the only difference from ShowDetails, so both views always show
            // the same content.
            data.Ages.Print(sb, 0, true);
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // This reads historyEvent.Data directly with a type pattern. An event whose payload is
            // missing or of another type is reported as unchanged (false) and is never saved.
            if (historyEvent.Data is not Data data)
                return false;
            var result = false;
            if (data.Ages != null)
                result |= await data.Ages.CleanupPersonalDataAsync(context, destroyed, ct);
            // Saving only when the visualizer reports a change avoids writing back events that had
            // nothing to remove. The returned value then comes from SaveAsync, not from the
            // cleanup step.
            if (result)
                return await historyEvent.SaveAsync(context, cancellationToken: ct);
            return false;
        }
    }
}
