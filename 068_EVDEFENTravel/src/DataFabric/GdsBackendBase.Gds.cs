using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// The GDS-specific part each GDS backend gives: its type and PCC, its configuration, and the
/// reads of each object type through a GDS session. A read this GDS does not support gives an
/// error result saying so.
/// </summary>
public abstract partial class GdsBackendBase
{
    protected GdsBackendBase(GdsEnum gdsType)
    {
        GdsType = gdsType;
    }

    public GdsEnum GdsType { get; }

    /// <summary>
    /// The backend's own PCC (office id), set by each backend from its configuration.
    /// </summary>
    public string IPCC { get; protected set; }

    /// <summary>
    /// Ticket errors after which the ticket is read again in another PCC.
    /// </summary>
    protected virtual string[] RepeatGetTicketInAnotherPccErrors => [];

    /// <summary>
    /// Ticket errors after which the ticket is read again from the split booking.
    /// </summary>
    protected virtual string[] RepeatGetTicketFromSplittedBookingErrors => [];

    /// <summary>
    /// Ticket errors after which the PCC is banned for this ticket.
    /// </summary>
    protected virtual string[] BanTicketPccErrors => [];

    /// <summary>
    /// Ticket errors that end the loop over PCCs.
    /// </summary>
    protected virtual string[] BreakTicketPccCycleErrors => [];

    /// <summary>
    /// Booking errors that end the loop over PCCs.
    /// </summary>
    public virtual string[] BreakBookingPccCycleErrors => [];

    /// <summary>
    /// True when a fare rule may be read again with another passenger type.
    /// </summary>
    protected virtual bool CanTryFillGdsFareRuleWithPaxType => false;

    /// <summary>
    /// The configuration the GDS sessions of this backend are created with.
    /// </summary>
    protected abstract GdsConfiguration OnGetConfiguration();

    /// <summary>
    /// The home place (city/airport code) of a PCC; null when this GDS does not tell it.
    /// </summary>
    public virtual string OnGetHomePlaceCode(string pcc)
    {
        return null;
    }

    /// <summary>
    /// Reads the booking through the opened session; every GDS backend reads bookings.
    /// </summary>
    protected abstract Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.All);

    protected virtual Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
    {
        return Task.FromResult(new FillDataResult(true, $"Reading of tickets is not supported for {GdsType}"));
    }

    protected virtual Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
    {
        return Task.FromResult(new FillDataResult(true, $"Reading of EMD is not supported for {GdsType}"));
    }

    protected virtual Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier, CancellationToken ct)
    {
        return Task.FromResult(new FillDataResult(true, $"Reading of carriers is not supported for {GdsType}"));
    }

    protected virtual Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace, CancellationToken ct)
    {
        return Task.FromResult(new FillDataResult(true, $"Reading of places is not supported for {GdsType}"));
    }

    protected virtual Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
    {
        return Task.FromResult(new FillDataResult(true, $"Reading of fare rules is not supported for {GdsType}"));
    }

    /// <summary>
    /// The aircraft of an equipment code; null when this GDS does not give it.
    /// </summary>
    protected virtual GdsAircraft OnGetAircraft(DataContext context, string airEquipType)
    {
        return null;
    }

    protected virtual Task<GdsAircraft> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
    {
        return Task.FromResult(OnGetAircraft(context, airEquipType));
    }

    /// <summary>
    /// When the GDS's currency rates are next to be collected, given the time (UTC) of the last
    /// collection: the GDS publishes its rates once a day, so at the start of the next day; at
    /// once when nothing was collected yet (DateTime.MinValue).
    /// </summary>
    public virtual DateTime GetNextCurrencyRatesCheckTimeUtc(DateTime lastCheckUtc)
    {
        if (lastCheckUtc == DateTime.MinValue)
            return DateTime.MinValue;
        return lastCheckUtc.Date.AddDays(1);
    }

    /// <summary>
    /// The route (start, destination, return point, one way or not...) that the booking's flight
    /// segments make; null without segments. The booking names the route in the log.
    /// </summary>
    public static async Task<RouteDescriptor> BuildRouteDescriptorAsync(DataContext context, GdsBooking book, IFlightSegment[] segments, CancellationToken ct)
    {
        var route = await RouteDescriptor.CalculateAsync(context, segments, ct).ConfigureAwait(false);
        if (route == null && segments?.Length > 0)
            Serilog.Log.ForContext<GdsBackendBase>().Debug("BuildRouteDescriptorAsync: no route for {Pnr} from {Count} segment(s)", book?.PNR, segments.Length);
        return route;
    }
}
