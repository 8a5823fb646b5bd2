/*
 * Matches tickets by the IATA number of the issuing agency. The codes come from IataNumbers, split
 * on StringExtender.OneLineSplitters, where a leading '!' marks a code to exclude. When
 * UseHomeIATAs is set, the list is widened with the IATA codes of the stored GdsOfficeInfo
 * objects. The runtime checks use GetNumbersAsync, which merges office codes with the typed codes.
 * DisplayName and GetSqlQueryParameters work from the typed list via GetNumbers, and the SQL path
 * runs its own synchronous office search. A ticket passes when its IATA equals some included code
 * and none of the excluded codes.
 */
using System;
using System.Collections.Generic;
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

public class IssuingIataTicketCondition : TicketCondition, IUnusedTicketCondition
{
    public IssuingIataTicketCondition()
    {
        // Home office codes are opt-in; only the typed list is used unless this is switched on.
        UseHomeIATAs = false;
    }

    [Similar]
    public string IataNumbers { get; set; }

    [Similar]
    public bool UseHomeIATAs { get; set; }

    public override string DisplayName
    {
        get
        {
            var allNumbers = GetNumbers();
            // Entries starting with '!' are exclusions. They are kept apart so the text can say
            // only that exceptions apply, without listing them.
            var includedCodes = allNumbers.Where(n => !n.StartsWith("!")).ToArray();
            var excludedCodes = allNumbers.Where(n => n.StartsWith("!")).ToArray();
            if (UseHomeIATAs)
            {
                if (includedCodes.Length == 0 && excludedCodes.Length == 0)
                {
                    return "Issued in IATA of one of the ticketing offices stored in the system";
                }

                if (includedCodes.Length == 0 && excludedCodes.Length != 0)
                {
                    return "Issued in IATA of one of the ticketing offices stored in the system (exceptions apply)";
                }

                var iatas = GetIataCodesDisplayName(includedCodes, false);
                if (includedCodes.Length != 0 && excludedCodes.Length == 0)
                {
                    return $"{iatas} or one of the ticketing offices stored in the system";
                }

                if (includedCodes.Length != 0 && excludedCodes.Length != 0)
                {
                    return $"{iatas} or one of the ticketing offices stored in the system (exceptions apply)";
                }
            }

            // Reached only when UseHomeIATAs is false, since the four branches above cover every
            // combination of empty and non-empty lists. Exclusions are not shown in this text.
            return GetIataCodesDisplayName(includedCodes, true);
        }
    }

    public override string Description => "Allows to check if the ticket was issued by an agency with the specified IATA number.";
    
    public override bool HasProperties => true;

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Counts the merged list. With UseHomeIATAs, an empty IataNumbers still passes if any
        // office has an IATA code, and a list holding only '!' entries passes as well.
        var iatas = await GetNumbersAsync(context, ct).ConfigureAwait(false);
        if (iatas.Length == 0)
            Error.AddError("At least one IATA number must be specified to check.");
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        var numbers = await GetNumbersAsync(context, ct).ConfigureAwait(false);
        if (string.IsNullOrWhiteSpace(tkt.IATA))
        {
            Serilog.Log.ForContext<IssuingIataTicketCondition>().Warning("Not found IATA info for Ticket: {Tkt}", tkt.TicketNo);
            return False;
        }

        // Example: merged list ["123", "456", "!456"]. IATA 123 passes, 456 fails because the
        // exclusion wins, and 789 fails because nothing includes it. Codes are compared exactly,
        // without trimming.
        return TrueFalse(
            numbers.Where(x => x.FirstOrDefault() != '!').Any(c => c == tkt.IATA)
            && numbers.Where(x => x.FirstOrDefault() == '!').All(c => c.Substring(1) != tkt.IATA)
        );
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var numbers = await GetNumbersAsync(context, ct).ConfigureAwait(false);
        // The IATA on the lightweight record is used when present, which avoids loading the full
        // ticket. This path trims both sides before comparing.
        if (!string.IsNullOrWhiteSpace(ticketTiny.Iata))
        {
            return TrueFalse(
                numbers.Where(x => x.FirstOrDefault() != '!').Any(c => c.Trim() == ticketTiny.Iata.Trim()) 
                && numbers.Where(x => x.FirstOrDefault() == '!').All(c => c.Substring(1).Trim() != ticketTiny.Iata.Trim())
            );
        }

        var ticket = await ticketTiny.GetTicketAsync(context, false, ct: ct).ConfigureAwait(false);
        if (ticket is null)
        {
            HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo);
            return False;
        }

        if (string.IsNullOrWhiteSpace(ticket.IATA))
        {
            Serilog.Log.ForContext<IssuingIataTicketCondition>().Warning("Not found IATA info for Ticket: {Tkt}", ticketTiny.TicketNo);
            return False;
        }

        return TrueFalse(
            numbers.Where(x => x.FirstOrDefault() != '!').Any(c => c.Trim() == ticket.IATA.Trim())
            && numbers.Where(x => x.FirstOrDefault() == '!').All(c => c.Substring(1).Trim() != ticket.IATA.Trim())
        );
    }

    private async Task<string[]> GetNumbersAsync(DataContext context, CancellationToken ct)
    {
        var ret = new List<string>();
        
        if (UseHomeIATAs)
        {
            var offices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter>
            {
                new("AgentIataCode", null, BackendParameterCompareEnum.NotEquals)
            }, context, false, ct).ConfigureAwait(false);
            
            // Office codes replace the empty list and are de-duplicated; typed entries are
            // appended after them.
            ret = offices?.Select(x => x.AgentIataCode).Distinct().ToList();
        }

        if (!string.IsNullOrWhiteSpace(IataNumbers))
            ret.AddRange(IataNumbers?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>());
        
        // Blank entries are dropped. '!' entries stay in the result so callers can split includes
        // from excludes.
        return ret.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
    }

    private string[] GetNumbers()
    {
        // Returns typed entries only, with no office lookup, so it can run synchronously inside
        // property getters.
        return IataNumbers?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
    }

    private static string GetIataCodesDisplayName(string[] codes, bool friendlyEnumeration)
    {
        // Example: ["1","2","3"] gives "Issuing IATA is 1, 2 or 3" when friendlyEnumeration is
        // true and "Issuing IATA is 1, 2, 3" when false.
        if (codes.Length == 1)
            return "Issuing IATA is " + codes[0];
        
        if (codes.Length > 1)
            return friendlyEnumeration ? "Issuing IATA is " + string.Join(", ", codes.SkipLast(1).ToArray()) + " or " + codes.Last() : "Issuing IATA is " + string.Join(", ", codes);
        
        return "Issuing IATA";
    }

    /// <summary>
    /// Builds a WHERE fragment over the UnusedTickets table aliased U1. It restricts U1.Iata to the
    /// office codes (when UseHomeIATAs is set) plus the typed included codes, minus the exclusions.
    /// </summary>
    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        var allNumbers = GetNumbers();
        var numbers = allNumbers.Where(n => !n.StartsWith("!")).ToArray();
        var excludedCodes = allNumbers.Where(n => n.StartsWith("!")).ToArray();
        
        var sqlNumbers = new List<string>();
        if (UseHomeIATAs)
        {
            var offices = ObjectFabric.SearchObjects<GdsOfficeInfo>(new List<BackendParameter>
            {
                new("AgentIataCode", null, BackendParameterCompareEnum.NotEquals)
            }, context, false);
            
            if (offices?.Count > 0)
            {
                sqlNumbers.AddRange(offices.Select(x => x.AgentIataCode));
            }
        }
        
        if (numbers.Length != 0)
            sqlNumbers.AddRange(numbers);
        
        if (excludedCodes.Length != 0)
            sqlNumbers.RemoveAll(x => excludedCodes.Any(y => string.Equals(x, y.Substring(1), StringComparison.OrdinalIgnoreCase)));
        
        if (sqlNumbers.Count == 0)
            return new SqlQueryParameters("UnusedTickets", "U1", "1 = 0", false);
        
        // Duplicates are removed first. Each code is then wrapped in single quotes with embedded
        // quotes doubled, as SQL string literals require.
        return new SqlQueryParameters("UnusedTickets", "U1", $"U1.Iata in ({string.Join(",", sqlNumbers.Distinct().Select(x => $"'{x?.Replace("'", "''")}'"))})", false);
    }
}
