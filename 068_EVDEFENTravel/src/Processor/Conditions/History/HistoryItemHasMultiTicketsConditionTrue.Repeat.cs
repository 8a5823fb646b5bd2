/*
 * Records and renders the history entry for finding several tickets or saved estimates for one
 * passenger in a booking. RecordAsync flattens the passenger-to-stored-items map and builds one
 * visualizer per distinct item. It notes whether any item is already a ticket and stores this with
 * the condition's different-carriers flag. ShowTitle chooses its wording from those two flags.
 * ShowDetails and ShowHtmlDetails print each visualizer with the same set of display fields.
 * CleanupPersonalDataAsync runs cleanup on every stored visualizer and saves only if one changed.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Routing;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Multiple Tickets to be issued for the same passenger in one PNR.
    /// </summary>
    public class HistoryItemHasMultiTicketsConditionTrue : HistoryItemConditionBase
    {
        const int Id = 5473;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes the history item.
        /// </summary>
        public HistoryItemHasMultiTicketsConditionTrue()
            : base(Id, ItemClass)
        {
        }

        public class Data : DataBase
        {
            /// <summary>
            /// Marked required, so any object initializer for Data must set these; RecordAsync sets
            /// all three.
            /// </summary>
            public required bool DifferentCarriers { get; set; }
            public required bool HasTickets { get; set; }

            public required PqVisualizer[] MultiTickets { get; set; }
        }

        /// <summary>
        /// Async because each PqVisualizer is created by awaiting CreateAsync against the booking.
        /// </summary>
        public static async Task RecordAsync(
            DataContext context,
            HasMultiTicketsCondition condition,
            GdsBooking book,
            Dictionary<GdsPassenger, GdsStoredPqBase[]> multiTickets,
            CancellationToken ct)
        {
            var visualizers = new List<PqVisualizer>();
            var hasTickets = false;
            // SelectMany merges every passenger's array; Distinct drops entries that compare
            // equal, so one stored item listed under two passengers gives one visualizer.
            foreach (var pq in multiTickets.Values.SelectMany(x => x).Distinct())
            {
                // Turns true when any item is a GdsTicketedValue, and |= keeps it true; two
                // estimates and one ticket give true.
                hasTickets |= pq is GdsTicketedValue;
                // Each visualizer is awaited in turn, so the stored order follows the enumeration
                // of the map's values.
                visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
            }

            FastRecord(context, Id, ItemClass, null, new Data()
            {
                ConditionId = condition.Id,
                DifferentCarriers = condition.DifferentValidatingCarriers,
                HasTickets = hasTickets,
                MultiTickets = visualizers.ToArray()
            });
        }

        /// <summary>
        /// With no payload a generic title is returned. Otherwise HasTickets picks between "found"
        /// and "to be issued", and DifferentCarriers adds the carrier clause; HasTickets false with
        /// DifferentCarriers true gives the "to be issued … different validating carriers" title.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Multiple Tickets found.";
            if (data.HasTickets)
            {
                return data?.DifferentCarriers == true
                    ? "Multiple tickets found for the same passenger within a single booking (PNR), with different validating carriers."
                    : "Multiple tickets found for the same passenger within a single booking (PNR)";
            }
            else
            {
                return data?.DifferentCarriers == true
                    ? "Multiple tickets to be issued for the same passenger in one PNR, with different validating carriers."
                    : "Multiple tickets to be issued for the same passenger in one PNR.";
            }
        }

        /// <summary>
        /// Returns null when the payload or its visualizer array is missing.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.MultiTickets == null)
                return null;
            var builder = new StringBuilder();
            builder.AppendLine("Detected Multiple Tickets:");
            foreach (var visualizer in data.MultiTickets)
            {
                // The OR-ed flags choose which fields each visualizer prints; the HTML view uses
                // the same set, so both views show the same fields.
                visualizer.Print(
                    GdsPQ.DisplayFlags.Date
                        | GdsPQ.DisplayFlags.Pax
                        | GdsPQ.DisplayFlags.Segments
                        | GdsPQ.DisplayFlags.Tattoo
                        | GdsPQ.DisplayFlags.PCC
                        | GdsPQ.DisplayFlags.Creator,
                    builder, 0, false);
                builder.AppendLine();
            }

            return builder.ToString();
        }

        /// <summary>
        /// Same listing as ShowDetails, with HTML mode on and Line(true) between items.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.MultiTickets == null)
                return null;
            var builder = new StringBuilder();
            builder.Line("Detected Multiple Tickets:");
            foreach (var visualizer in data.MultiTickets)
            {
                visualizer.Print(
                    GdsPQ.DisplayFlags.Date
                        | GdsPQ.DisplayFlags.Pax
                        | GdsPQ.DisplayFlags.Segments
                        | GdsPQ.DisplayFlags.Tattoo
                        | GdsPQ.DisplayFlags.PCC
                        | GdsPQ.DisplayFlags.Creator,
                    builder, 0, true);
                builder.Line(true);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns true only if some visualizer reported a change and the save then succeeded.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(
            DataContext context,
            HistoryEvent historyEvent,
            List<DestroyedPaxData> destroyed,
            CancellationToken ct)
        {
            if (historyEvent.Data is not Data data)
                return false;

            var result = false;
            if (data.MultiTickets != null)
            {
                // The compound |= always evaluates the awaited call, so every visualizer is
                // cleaned even after an earlier one returns true.
                foreach (var item in data.MultiTickets)
                    result |= await item.CleanupPersonalDataAsync(context, destroyed, ct);
            }

            if (result)
                return await historyEvent.SaveAsync(context, ct: ct);

            return false;
        }
    }
}
