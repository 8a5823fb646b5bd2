using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.FareRule;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// GDS functions a session type gives by overriding them. The base session does not support
/// them: a call fails with NotSupportedException, as for the other unsupported functions, except
/// the itinerary history, which is simply not available (null) when not overridden.
/// </summary>
public partial class GdsSession
{
    /// <summary>
    /// The GDS this session works with.
    /// </summary>
    public abstract GdsEnum GDSType { get; }

    protected virtual Task<VoidTicketResult> OnVoidTicketAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct)
    {
        throw new NotSupportedException($"Voiding of tickets is not supported for {GDSType}");
    }

    /// <summary>
    /// The itinerary history of the booking; null when this GDS does not give it (callers handle
    /// null).
    /// </summary>
    protected virtual Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        return Task.FromResult<ItineraryHistory>(null);
    }

    /// <summary>
    /// The history for a ticket is the history of its booking unless the GDS reads it otherwise.
    /// </summary>
    protected virtual Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
    {
        return OnGetItineraryHistoryAsync(context, book, ct);
    }

    /// <summary>
    /// The history for an EMD is the history of its booking unless the GDS reads it otherwise.
    /// </summary>
    protected virtual Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
    {
        return OnGetItineraryHistoryAsync(context, book, ct);
    }

    /// <summary>
    /// The fare basis codes (with brands) of a carrier on a route. Asked only where
    /// CanGetFareBasisBrand is true for the brand identity type.
    /// </summary>
    protected virtual Task<GdsFareBasisBrand[]> OnGetFareBasisBrandsAsync(DataContext context, string carrierCode, string fromLocation, string toLocation, DateTime? ticketDate,
        DateTime departureDate, bool reverseLocations, string fareBaseCode, string bookingClass, BrandIdentityTypeEnum brandIdentityType,
        GdsFareRuleModifiers modifiers, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of fare basis brands is not supported for {GDSType}");
    }
}
