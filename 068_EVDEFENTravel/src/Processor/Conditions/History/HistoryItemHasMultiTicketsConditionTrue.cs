/*
 * Records and renders the history entry for when the multiple-tickets condition holds, as the
 * titles describe: one passenger has more than one ticket or stored estimate in a booking.
 * RecordAsync builds one visualizer per distinct stored estimate or ticket and notes whether any
 * of them is already ticketed. The titles, text details and HTML details are all derived from that
 * stored payload. CleanupPersonalDataAsync passes personal-data removal down to each visualizer
 * and saves the event only when one of them reports a change.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasMultiTicketsConditionTrue : HistoryItemConditionBase
{
    private const int Id = 5473;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMultiTicketsConditionTrue() : base(Id, ItemClass)
    {
    }

    public static async Task RecordAsync(DataContext context, HasMultiTicketsCondition condition, GdsBooking book,
        Dictionary<GdsPassenger, GdsStoredPqBase[]> multiTickets, CancellationToken ct)
    {
        var visualizers = new List<PqVisualizer>();
        bool hasTickets = false;
        // Values from all passengers are flattened, and Distinct drops repeats, so an estimate
        // listed under two passengers is visualized once; equality is whatever GdsStoredPqBase
        // defines.
        foreach (var pq in multiTickets.Values.SelectMany(x => x).Distinct())
        {
            // Once any item is a GdsTicketedValue, hasTickets stays true; with only unticketed
            // estimates it stays false.
            hasTickets |= pq is GdsTicketedValue;
            visualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, false, false, false)
                .ConfigureAwait(false));
        }

        var value = new Data
        {
            ConditionId = condition.Id,
            DifferentCarriers = condition.DifferentValidatingCarriers,
            HasTickets = hasTickets,
            MultiTickets = visualizers.ToArray()
        };
        FastRecord(context, Id, ItemClass, null, value);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return "Multiple Tickets found.";
        // The two flags yield four titles: HasTickets chooses between tickets found and tickets to
        // be issued, and DifferentCarriers adds the validating-carrier clause; for example,
        // HasTickets false with DifferentCarriers true gives the to-be-issued title that mentions
        // different validating carriers.
        if (data.HasTickets == true)
        {
            return data?.DifferentCarriers == true
                ? @"Multiple tickets found for the same passenger within a single booking (PNR), with different validating carriers."
                : @"Multiple tickets found for the same passenger within a single booking (PNR)";
        }

        return data?.DifferentCarriers == true
            ? @"Multiple tickets to be issued for the same passenger in one PNR, with different validating carriers."
            : @"Multiple tickets to be issued for the same passenger in one PNR.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.MultiTickets == null) return null;
        var builder = new StringBuilder();
        builder.AppendLine("Detected Multiple Tickets:");
        foreach (var multiTicket in data.MultiTickets)
        {
            // Each estimate is printed with its date, passengers, segments, tattoo, PCC and
            // creator, followed by a blank line.
            multiTicket.Print(GdsPQ.DisplayFlags.Date | GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments |
                              GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.PCC | GdsPQ.DisplayFlags.Creator, builder);
            builder.AppendLine();
        }

        return builder.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.MultiTickets == null) return null;
        var builder = new StringBuilder();
        HistoryHtmlStringBuilderHelper.Line(builder, "Detected Multiple Tickets:");
        foreach (var multiTicket in data.MultiTickets)
        {
            multiTicket.Print(GdsPQ.DisplayFlags.Date | GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments |
                              GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.PCC | GdsPQ.DisplayFlags.Creator, builder,
                0, true);
            builder.Line(true);
        }

        return builder.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var data = historyEvent.Data as Data;
        if (data == null) return false;
        bool result = false;
        if (data.MultiTickets != null)
        {
            foreach (var visualizer in data.MultiTickets)
            {
                // The |= combines every visualizer's outcome, so all of them are cleaned even
                // after one reports a change, and the event is saved once at the end.
                result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
            }
        }
        // The save result is returned only when something changed; otherwise the result is false,
        // as it is when the payload is missing.
        if(result) return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
        return false;
    }

    public class Data : DataBase
    {
        public required bool DifferentCarriers { get; set; }

        public required bool HasTickets { get; set; }

        public required PqVisualizer[] MultiTickets { get; set; }
    }
}
