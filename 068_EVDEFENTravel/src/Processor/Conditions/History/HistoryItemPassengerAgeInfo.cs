/*
 * Records the calculated ages of a booking's passengers as an unclassified history entry and shows
 * them as text or HTML. RecordAsync passes the booking and the per-passenger age results to
 * PassengerAgesVisualizer.Create and stores the returned visualizer in Data. Both display methods
 * hand printing to that visualizer and differ only in the asHtml flag. CleanupPersonalDataAsync
 * asks the visualizer to scrub the passengers listed in destroyed, and saves the event only when
 * the visualizer reports a change.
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
    public class HistoryItemPassengerAgeInfo : HistoryItemConditionBase
    {
        #region Constants

        private const int Id = 5467; // ##RECORD_ID
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        #endregion

        #region Constructor

        public HistoryItemPassengerAgeInfo()
            : base(Id, ItemClass)
        {
        }

        #region RecordAsync(...)

        /// <summary>
        /// Record history
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsBooking book, PassengerAgeOnTravelPoints[] paxAges, CancellationToken ct)
        {
            // The visualizer is built once, at record time, and is what later display and cleanup
            // calls work on.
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
            // The title is a fixed text that reads no event data, so it shows even when the stored
            // data cannot be read.
            return "Calculated passenger ages";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null when the data is unreadable or has no ages; the same guard is repeated in the
            // HTML variant.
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
            // Matches on historyEvent.Data directly rather than through GetData; any other payload
            // type returns false and nothing is saved.
            if (!(historyEvent.Data is Data data)) return false;

            bool result = false;
            if (data.Ages != null)
            {
                // With a single call, the |= acts as a plain assignment; result is true only when
                // the visualizer reports that it changed something.
                result |= await data.Ages.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            }
            // The event is saved only after a change, and the outcome of SaveAsync becomes the
            // return value, so a failed save is reported as false.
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
