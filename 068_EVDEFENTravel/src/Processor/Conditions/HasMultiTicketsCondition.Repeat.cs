/*
 * Decides whether any passenger of a GDS booking appears in more than one stored PQ record,
 * optionally counting only passengers whose records name different carrier codes. OnIsAcceptAsync
 * loads the booking's PQ records and passengers, builds a map from each qualifying passenger to
 * their records, records one history entry for the outcome, and returns True when the map is not
 * empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Value;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrProperties", Order = 3)]
public class HasMultiTicketsCondition : GdsBookingCondition
{
    public HasMultiTicketsCondition()
        : base("PNR_Props", false)
    {
    }

    public bool DifferentValidatingCarriers { get; set; }

    public override bool HasProperties => true;

    public override string NameOfBlock => "PNR with multiple quotes/tickets";

    public override string DisplayName => DifferentValidatingCarriers
        ? "Multiple Tickets with different validating carriers"
        : "Multiple Tickets";

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session,
        DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        var pqs = await book.GetBookingValueAsync(context, ct).ConfigureAwait(false);
        // With no PQ records no passenger can have two, so the condition returns false without
        // loading passengers and logs a separate history entry.
        if (pqs.Length == 0)
        {
            HistoryItemHasMultiTicketsConditionNoLastPqs.Record(context, this);
            return False;
        }

        var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
        var groups = new Dictionary<GdsPassenger, GdsStoredPqBase[]>();
        foreach (var passenger in passengers)
        {
            // A passenger held by zero or one record is skipped; records A and B both holding the
            // passenger give a group of two.
            var paxPqs = pqs.Where(x => x.HasPax(passenger)).ToArray();
            if (paxPqs.Length <= 1)
                continue;

            // When the flag is set, records that all share one carrier code give a distinct count
            // of 1 and the passenger is dropped; codes X and Y give 2 and the passenger is kept.
            if (DifferentValidatingCarriers && paxPqs.Select(x => x.CarrierCode).Distinct().Count() == 1)
                continue;

            groups.Add(passenger, paxPqs);
        }

        if (groups.Count > 0)
        {
            await HistoryItemHasMultiTicketsConditionTrue.RecordAsync(context, this, book, groups, ct).ConfigureAwait(false);
            return True;
        }

        HistoryItemHasMultiTicketsConditionFalse.Record(context, this);

        return False;
    }
}
