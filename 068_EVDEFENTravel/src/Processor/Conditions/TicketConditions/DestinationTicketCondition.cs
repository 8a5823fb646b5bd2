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
/// Represents a condition that checks the destination of a ticket's coupons based on their iata codes.
/// </summary>
/// <remarks>
/// This class is used to evaluate whether tickets meet certain destination criteria defined by country or place codes.
/// It can determine if the destination is in a specified country or place.
/// </remarks>
public class DestinationTicketCondition : TicketCondition
{
    /// <summary>
    /// Gets the display name representing this condition.
    /// </summary>
    public override string DisplayName
    {
        get
        {
            var codes = GetCodes();
            if (codes.Length == 1)
                return $"Destination is {codes[0]}";
            if (codes.Length > 1)
                return "Destination is one of " + string.Join(", ", codes);
            return "Destination city/country";
        }
    }

    public override bool HasProperties => true;

    /// <summary>
    /// Gets or sets the country codes or airport codes to filter by.
    /// </summary>
    [Similar]
    public string Codes { get; set; }

    /// <summary>
    /// Performs a check operation asynchronously to verify if destination codes are provided.
    /// </summary>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="checkData">Check data used to call check.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    protected override Task OnCheckAsync(BrivoLio.DataContext context, CheckData checkData, CancellationToken ct)
    {
        if (GetCodes().Length == 0)
            Error.AddError("At least one city code or country code must be specified to check.");

        // Validation covers only the length of each code: 2 for a country and 3 for a place.
        // Anything else is reported.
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
    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return CheckTicketAsync(context, tkt, ct);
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
        // Sync state is not inspected. Only a missing ticket is recorded in history, as New with
        // no sync error, and it is rejected.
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
        // The destination is derived from all coupons through RouteDescriptor rather than from the
        // last coupon. A null descriptor or destination code is recorded in history and rejects
        // the ticket.
        var descriptor = await RouteDescriptor.CalculateAsync(context, ticket.Coupons, ct: ct).ConfigureAwait(false);
        var destinationCode = descriptor?.DestinationCode;
        if (destinationCode == null)
        {
            await HistoryItemDestinationTicketConditionNoPlaceCode.RecordAsync(context, this, ticket.DisplayTicketNo, ct).ConfigureAwait(false);
            return False;
        }

        var codes = GetCodes();
        var placeCodes = codes.Where(x => x.Length == 3).ToArray();
        // An exact, case-sensitive match on a 3-letter code accepts the ticket before any comparer
        // or place lookup.
        if (placeCodes.Length > 0 && placeCodes.Any(x => x == destinationCode))
            return True;

        var countryCodes = codes.Where(x => x.Length == 2).ToArray();
        // Place codes are then compared through PlaceCodeComparer with the context. With no
        // country codes either, the result is false.
        if (placeCodes.Any(x => PlaceCodeComparer.Default.Equals(context, destinationCode, x))) return True;
        if (countryCodes.Length == 0)
        {
            return False;
        }
            
        // Retrieve this document, because only the country code is specified.
        var destination = await Place.FindOrCreatePlaceByIataCodeAsync(destinationCode, 'A', context, ct).ConfigureAwait(false);
        // A destination code that yields no place is recorded in history and rejected.
        if (destination == null)
        {
            await HistoryItemDestinationTicketConditionNoPlace.RecordAsync(context, this, ticket.DisplayTicketNo, destinationCode, ct).ConfigureAwait(false);
            return False;
        }
            
        // The country comparison is ordinal and case-sensitive.
        return TrueFalse(countryCodes.Any(x => destination.CountryCode == x));
    }

    private string[] GetCodes()
    {
        // Null Codes gives an empty array, and the check then reports it.
        return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? [];
    }
}
