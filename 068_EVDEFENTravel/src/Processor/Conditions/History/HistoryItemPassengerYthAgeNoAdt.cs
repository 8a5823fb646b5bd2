/*
 * Records an Info-class history entry stating that no passenger is priced as ADT, with the
 * calculated passenger ages attached. RecordAsync builds a PassengerAgesVisualizer from the
 * booking and the per-passenger age results and stores it in Data. The fixed title does not depend
 * on that data, while ShowDetails and ShowHtmlDetails have the visualizer print itself, differing
 * only in asHtml. CleanupPersonalDataAsync delegates scrubbing to the visualizer and saves the
 * event only when it reports a change.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemPassengerYthAgeNoAdt : HistoryItemConditionBase
    {
        #region Constants

        private const int Id = 5469; // ##RECORD_ID
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Constructor

        public HistoryItemPassengerYthAgeNoAdt()
            : base(Id, ItemClass)
        {
        }

        #region RecordAsync(...)

        /// <summary>
        /// Record history
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsBooking book, PassengerAgeOnTravelPoints[] paxAges, CancellationToken ct)
        {
            // The ages visualizer is created once here and reused unchanged by the display and
            // cleanup methods.
            var data = new Data
            {
                Ages = PassengerAgesVisualizer.Create(context, book, paxAges)
            };
            return FastRecordAsync(context, Id, ItemClass, gdsSession: null, data: data, ct);
        }

        #endregion

        #endregion

        #region Show Info properties

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // A constant title that reads no event data, so it shows even when the ages cannot be
            // read.
            return "There are no passengers priced as ADT.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null when the data is unreadable or holds no ages; the HTML variant repeats this
            // guard.
            if (data?.Ages == null) return null;
            var sb = new StringBuilder();
            data.Ages.Print(sb);
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Ages == null) return null;
            var sb = new StringBuilder();
            data.Ages.Print(sb, asHtml: true);
            return sb.ToString();
        }

        public async override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Tests historyEvent.Data for this Data type directly; any other payload returns false
            // with no save.
            if (!(historyEvent.Data is Data data)) return false;

            bool result = false;
            if (data.Ages != null)
            {
                // The single |= acts as an assignment, so result is just the visualizer's change
                // flag.
                result |= await data.Ages.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            }
            // Saves only after a change and returns the save's own result, so a failed save also
            // yields false.
            if (result) return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);

            return false;

        }

        #endregion

        #region Data - class

        public class Data : HistoryItemConditionBase.DataBase
        {
            public PassengerAgesVisualizer Ages { get; set; }
        }

        #endregion
    }
}
