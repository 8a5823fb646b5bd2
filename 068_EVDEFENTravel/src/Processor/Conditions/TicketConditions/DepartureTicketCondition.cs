using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Represents a condition that checks the departure of a ticket based on country codes or place codes.
/// </summary>
/// <remarks>
/// This class is used to evaluate whether a ticket's departure matches specified country codes or place codes.
/// It can determine if the departure is from a specified country or place.
/// </remarks>
public class DepartureTicketCondition : TicketCondition
{
    /// <summary>
    /// Gets the display name representing this condition.
    /// </summary>
    /// <remarks>
    /// Indicates which city or country the ticket is to start from.
    /// </remarks>
    public override string DisplayName
    {
        get
        {
            var codes = GetCodes();
            if (codes.Length == 1)
                return $"Departure is {codes[0]}";
            if (codes.Length > 1)
                return "Departure is one of " + string.Join(", ", codes);
            return "Departure city/country";
        }
    }

    public override bool HasProperties=> true;

    /// <summary>
    /// Holds the place codes (3 characters) and country codes (2 characters), split by GetCodes.
    /// </summary>
    [Similar]
    public string Codes { get; set; }

    /// <summary>
    /// Performs a check operation asynchronously to verify if departure codes are provided.
    /// </summary>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="checkData">Check data used to call check.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        if (GetCodes().Length == 0)
            Error.AddError("At least one city code or country code must be specified to check.");

        // Only the length of each code is checked. Length 1 or more than 3 is reported, so 2 means
        // a country and 3 means a place.
        if (GetCodes().Any(x => x.Length == 1 || x.Length > 3))
            Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");
        return base.OnCheckAsync(context, checkData, ct);
    }

    /// <summary>
    /// Determines whether the ticket is accepted asynchronously.
    /// </summary>
    /// <param name="gds">GDS name.</param>
    /// <param name="tkt">Ticket's data to perform check.</param>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    /// <returns>A task that represents the asynchronous operation, containing a <see cref="ConditionResultEx"/> indicating the
    /// acceptance result.</returns>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return await CheckTicketAsync(context, tkt, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Determines whether the ticket is accepted asynchronously.
    /// </summary>
    /// <param name="gds">GDS name.</param>
    /// <param name="ticketTiny">Ticket's data to perform check.</param>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    /// <returns>A task that represents the asynchronous operation, containing a <see cref="ConditionResultEx"/> indicating the
    /// acceptance result.</returns>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var ticket = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
        // Only a missing ticket is checked here, and its sync state is not inspected. History
        // always records New and no sync error.
        if (ticket == null)
        {
            // There is no ticket or it may not be ready yet, wait.
            await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.DisplayTicketNo, SyncStateEnum.New, null, ct).ConfigureAwait(false);
            return False;
        }
            
        return await CheckTicketAsync(context, ticket, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckTicketAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
    {
        // The ticket's departure is the first coupon's departure code, whether or not that coupon
        // is Arunk. A ticket with no coupons yields null and is rejected after a history record.
        var departureCode = ticket.Coupons.FirstOrDefault()?.DepartureCode;
        if (departureCode == null)
        {
            await HistoryItemDepartureTicketConditionNoPlaceCode.RecordAsync(context, this, ticket.DisplayTicketNo, ct).ConfigureAwait(false);
            return False;
        }

        var codes = GetCodes();
        var placeCodes = codes.Where(x => x.Length == 3).ToArray();
        // An exact, case-sensitive match on a 3-letter code accepts the ticket without any lookup.
        if (placeCodes.Length > 0 && placeCodes.Any(x => x == departureCode))
            return True;
        
        var countryCodes = codes.Where(x => x.Length == 2).ToArray();
        // The comparer over place codes is tried next. Without country codes nothing else
        // remains, and the result is false.
        if (placeCodes.Any(x => PlaceCodeComparer.Default.Equals(context, departureCode, x))) return True;
        if (countryCodes.Length == 0)
        {
            return False;
        }
            
        // Retrieve this document, because only the country code is specified.
        var departure = ticket.Coupons.FirstOrDefault()?.GetDeparturePlace(context);
        if (departure == null)
        {
            await HistoryItemDepartureTicketConditionNoPlace.RecordAsync(context, this, ticket.DisplayTicketNo, departureCode, ct).ConfigureAwait(false);
            return False;
        }
        
        // Country codes are compared ordinally and case-sensitively.
        return TrueFalse(countryCodes.Any(x => departure.CountryCode == x));
    }

    private string[] GetCodes()
    {
        // Null Codes gives an empty array, and the check then reports it.
        return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? [];
    }
}
