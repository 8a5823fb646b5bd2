/*
 * Matches tickets by the PCC/office that issued them against the OfficeIds list, split on
 * StringExtender.OneLineSplitters. It can also express the same filter as an SQL predicate on
 * UnusedTickets. In memory, matching is exact and case-sensitive, with no trimming.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.ViewLogic;
using Error = EVDEFEN.Processor.Error;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class IssuingOfficeTicketCondition : TicketCondition, IUnusedTicketCondition
{
    [Similar]
    public string OfficeIds { get; set; }
    
    public override string DisplayName => GetIds() switch
    {
        var ids when ids.Length == 1 => "Issuing office is " + ids[0],
        var ids when ids.Length > 1 => "Issuing office is one of " + string.Join(", ", ids),
        _ => "Issuing office"
    };

    public override string Description => "Allows to check if the ticket was issued in specified PCC/OID.";

    public override bool HasProperties => true;

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // A blank OfficeIds makes the condition invalid when the configuration is checked.
        if (GetIds().Length == 0)
            Error.AddError("At least one office id must be specified to check.");
        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return Task.FromResult(TrueFalse(GetIds().Any(c => c == tkt.PCC)));
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        // The PCC on the lightweight record is used when present, so the full ticket is loaded
        // only when that PCC is missing.
        if (!string.IsNullOrWhiteSpace(ticketTiny.PCC))
        {
            return TrueFalse(GetIds().Any(c => c == ticketTiny.PCC));
        }
        
        var ticket = await ticketTiny.GetTicketAsync(context, false, ct: ct).ConfigureAwait(false);
        if (ticket is null)
        {
            HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo);
            return False;
        }
        
        return TrueFalse(GetIds().Any(c => c == ticket.PCC));
    }

    private string[] GetIds()
    {
        return OfficeIds?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
    }
    
    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        var offices = GetIds();
        if (offices.Length == 0)
            return SqlQueryParameters.Empty;
        
        // Restricts U1.OfficeId to the distinct ids, each quoted with embedded single quotes
        // doubled. For example, ids A1 and B'2 give U1.OfficeId in ('A1','B''2').
        return new SqlQueryParameters("UnusedTickets", "U1", $"U1.OfficeId in ({string.Join(",", offices.Distinct().Select(x => $"'{x.Replace("'", "''")}'"))})", false);
    }
}
