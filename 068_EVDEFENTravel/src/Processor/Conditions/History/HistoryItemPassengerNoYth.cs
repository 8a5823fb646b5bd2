/*
 * Stores and shows a history entry whose only payload is a passenger-age visualizer built from the
 * booking when the entry is recorded. Record writes it through FastRecord with this class's Id and
 * item class. The plain and HTML detail methods render the same stored visualizer, differing only
 * in the flag passed to Print. CleanupPersonalDataAsync passes removed passenger data to the
 * visualizer and saves the event only if the visualizer reports a change.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Youth optimization stopped: no adult passenger is young enough to be priced as youth (YTH) on every travel point, so there is nothing to improve. The details are the passenger age table.
    /// </summary>
    public class HistoryItemPassengerNoYth : HistoryItemConditionBase
    {
        /// <summary>
        /// Record and the base constructor both use these two constants, so a change here applies
        /// to both.
        /// </summary>
        private const int Id = 5470;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemPassengerNoYth()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The ages are stored as a visualizer built from the booking, so rendering later needs
        /// no booking lookup.
        /// </summary>
        public static void Record(DataContext context, GdsBooking book, PassengerAgeOnTravelPoints[] paxAges)
        {
            // No GDS session descriptor is attached to this entry, since null is passed.
            FastRecord(context,
                Id, ItemClass, null,
                new Data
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
            return "None of the adult passengers can be priced as youth (YTH).";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Both a missing payload and a payload without Ages yield null details, not an empty
            // string.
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

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // The type pattern also fails on null data, so such events return false without being
            // saved.
            if (historyEvent.Data is not Data data)
                return false;
            var result = false;
            // With no Ages, result stays false and the event is never rewritten.
            if (data.Ages != null)
                result |= await data.Ages.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            // Once a change is reported, the method's result is whatever SaveAsync returns.
            if (result)
                return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
            return false;
        }
    }
}
