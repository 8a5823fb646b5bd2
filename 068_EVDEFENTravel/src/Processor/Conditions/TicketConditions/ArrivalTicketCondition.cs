/*
 * Ticket-level counterpart of the arrival condition, which treats the arrival of the ticket's last
 * coupon as the ticket's destination. The GdsTicketTiny overload loads the full ticket first, and
 * both overloads then run CheckTicketAsync. Three-letter entries are matched as place codes, first
 * exactly and then through PlaceCodeComparer. Two-letter entries are matched against the country
 * of the last coupon's arrival place. Missing data writes a history item and returns False.
 */
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Conditions.History;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class ArrivalTicketCondition : TicketCondition
{
    public override string DisplayName
    {
        get
        {
            var codes = GetCodes();
            if (codes.Length == 1)
                return "Arrival is " + codes[0];
            if (codes.Length > 1)
                return "Arrival is one of " + string.Join(", ", codes);

            return "Arrival city/country";
        }
    }

    [Similar]
    public string? Codes { get; set; }

    public override bool HasProperties => true;
    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        if (GetCodes().Length == 0)
            Error.AddError("At least one city code or country code must be specified to check.");

        // This applies the same length rule as the coupon condition: only two-letter country codes
        // and three-letter city codes are allowed.
        if (GetCodes().Any(x => x.Length == 1 || x.Length > 3))
            Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");

        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
        // When the full ticket cannot be loaded, the history item is written with a default sync
        // state before rejecting.
        if (ticket == null)
        {
            await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.DisplayTicketNo, default(SyncStateEnum), default, ct).ConfigureAwait(false);
            return False;
        }

        return await CheckTicketAsync(context, ticket, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return await CheckTicketAsync(context, tkt, ct).ConfigureAwait(false);
    }

    private async Task<ConditionResultEx> CheckTicketAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
    {
        // Only the last coupon decides the destination. A ticket with no coupons yields a null
        // code and takes the no-place-code path.
        var arrivalCode = ticket.Coupons.LastOrDefault()?.ArrivalCode;
        if (arrivalCode == null)
        {
            await HistoryItemArrivalTicketConditionNoPlaceCode.RecordAsync(context, this, ticket.DisplayTicketNo, ct).ConfigureAwait(false);
            return False;
        }

        var codes = GetCodes();

        var placeCodes = codes.Where(x => x.Length == 3).ToArray();
        if (placeCodes.Length > 0)
        {
            // An exact match on a three-letter code accepts the ticket immediately.
            if (placeCodes.Any(x => x == arrivalCode)) return True;
        }

        var countryCodes = codes.Where(x => x.Length == 2).ToArray();
        // The place comparer is tried next; with no two-letter codes the result rests on it alone,
        // and no place lookup is needed.
        if (placeCodes.Any(x => PlaceCodeComparer.Default.Equals(context, arrivalCode, x))) return True;
        // Without two-letter codes no country lookup is possible, so the ticket is rejected once
        // the city checks have failed.
        if (countryCodes.Length == 0)
        {
            return False;
        }

        // The place is resolved again from the last coupon, the same coupon that supplied
        // arrivalCode.
        var arrival = ticket.Coupons.LastOrDefault()?.GetArrivalPlace(context);
        if (arrival == null)
        {
            await HistoryItemArrivalTicketConditionNoPlace.RecordAsync(context, this, ticket.DisplayTicketNo, arrivalCode, ct).ConfigureAwait(false);
            return False;
        }

        // The ticket is accepted when the resolved place's country equals any two-letter entry,
        // for example CountryCode "DE" with the entry "DE".
        return TrueFalse(countryCodes.Any(x => arrival.CountryCode == x));
    }

    private string[] GetCodes()
    {
        // A null Codes yields an empty array, and split removes empty entries.
        return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
    }
}
