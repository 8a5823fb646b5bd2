/*
 * Accepts tickets whose issuing carrier code is among the configured codes. CarrierCodes is free
 * text split by GetCodes, and that list drives the display name, validation, both match paths and
 * the SQL filter. The lightweight overload uses its own carrier code when present and loads the
 * full ticket only otherwise.
 */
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
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class IssuingCarrierTicketCondition : TicketCondition,
                                             IUnusedTicketCondition
{
    public override string DisplayName
    {
        get 
        {
            var codes = GetCodes();
            if (codes.Length == 1)
                return "Issuing carrier is " + codes[0];
            else if (codes.Length > 1)
                return "Issuing carrier is one of " + String.Join(", ", codes);
            else
                return "Issuing carrier";
        }
    }

    public override string Description => "Allows to check issuing carrier of ticket.";

    public override bool HasProperties => true;


    [Similar]
    public string CarrierCodes { get; set; }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // An empty code list is a configuration error reported before the base check runs.
        if (GetCodes().Length == 0)
            Error.AddError("At least one carrier code must be specified to check.");
        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // This comparison is ordinal and case-sensitive, whereas the lightweight overload ignores
        // case.
        return Task.FromResult(TrueFalse(GetCodes().Any(c => c == tkt.CarrierCode)));
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(
        GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        // A carrier code already on the lightweight record avoids loading the full ticket.
        if (!string.IsNullOrWhiteSpace(ticketTiny.CarrierCode))
        {
            return TrueFalse(GetCodes().Any(c => 
                string.Equals(c, ticketTiny.CarrierCode, StringComparison.OrdinalIgnoreCase)));
        }
        
        var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
        if (ticket is null)
        {
            // NotSynced is recorded as the sync state because the lightweight record's own state
            // is not consulted here.
            await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.NotSynced, null, ct).ConfigureAwait(false);
            return False;
        }

        return TrueFalse(GetCodes().Any(c => 
            string.Equals(c, ticket.CarrierCode, StringComparison.OrdinalIgnoreCase)));
    }

    private string[] GetCodes()
    {
        // A null CarrierCodes yields an empty array, and empty entries between splitters are
        // dropped.
        return CarrierCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries)
               ?? [];
    }

    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        var codes = GetCodes();
        // No codes returns SqlQueryParameters.Empty rather than a filter.
        if (codes.Length == 0)
            return SqlQueryParameters.Empty;
        // Only two-character codes enter the IN list. They are upper-cased and have single quotes
        // doubled. For example, codes "lh" and "AFX" give 'LH'. When no code qualifies, "1 = 0"
        // matches no row.
        var inList = String.Join(",", codes.Where(x => x.Length == 2).Select(x => '\'' + x.ToUpperInvariant().Replace("'", "''") + '\''));
        return new(
            "UnusedTickets", "U1",
            inList.Length == 0 ? "1 = 0" : $"U1.Carrier in ({inList})");
    }
}
