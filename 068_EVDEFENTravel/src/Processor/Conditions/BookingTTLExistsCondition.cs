/*
 * Obsolete condition that accepts a GDS booking only when it carries a ticketing time limit. This
 * is the same test BookingTTLCondition makes with both its flags off, and it has no configurable
 * settings.
 */
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

[Obsolete("Use BookingTTLCondition")]
public class BookingTTLExistsCondition : GdsBookingCondition
{
    public BookingTTLExistsCondition() : base("PNR_Props")
    {
    }

    public override bool HasProperties => false;

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session,
        DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        return Task.FromResult(TrueFalse(book.TicketingTimeLimit.HasValue));
    }

    public override string DisplayName => GlobalStrings.ConditionName_BookingTTLExists;
}
