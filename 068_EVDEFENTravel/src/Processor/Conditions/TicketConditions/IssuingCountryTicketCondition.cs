/*
 * Accepts tickets issued by an office located in one of the configured countries. Each overload
 * finds the office from the GDS and the ticket's PCC, asks the office for its country code and
 * compares it with the configured codes. A missing office or ticket is recorded in history and
 * rejects. The lightweight overload uses its own PCC when present and loads the full ticket only
 * otherwise. DisplayName turns codes into country names through a lookup of its own.
 * GetSqlQueryParameters first finds every office in those countries and then filters unused
 * tickets by office id.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using Serilog;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class IssuingCountryTicketCondition : TicketCondition,
                                             IUnusedTicketCondition
{
    public override string DisplayName
    {
        get
        {
            var countries = GetCountryNames();
            if (countries.Length == 1)
                return "Issuing country is " + countries[0];
            else if (countries.Length > 1)
                return "Issuing countries is one of " + string.Join(", ", countries);
            else
                return "Issuing country";
        }
    }

    public override string Description => "Allows to check if the ticket was issued by an agency located in the specified country.";

    public override bool HasProperties => true;


    [Similar]
    public string CountyCodes { get; set; }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // An empty country list is a configuration error reported before the base check runs.
        if (GetCountryCodes().Length == 0)
            Error.AddError("At least one country must be specified to check.");
        return base.OnCheckAsync(context, checkData, ct);
    }


    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt,
        DataContext context, CancellationToken ct)
    {
        var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, tkt.PCC, false, ct).ConfigureAwait(false);
        if (office is null)
        {
            await HistoryItemTicketConditionsNoOffice.RecordAsync(context, this, tkt.TicketNo, tkt.PCC, ct).ConfigureAwait(false);
            return False;
        }

        string tktCountyCode = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
        // The match is exact and case-sensitive. Configured codes are not upper-cased here, unlike
        // in the SQL path.
        return TrueFalse(GetCountryCodes().Any(c => c == tktCountyCode));
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds,
        GdsTicketTiny ticketTiny,
        DataContext context,
        CancellationToken ct)
    {
        // Resolving the office from the lightweight record's PCC avoids loading the full ticket.
        if (!string.IsNullOrWhiteSpace(ticketTiny.PCC))
        {
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, ticketTiny.PCC, false, ct).ConfigureAwait(false);
            if (office is null)
            {
                await HistoryItemTicketConditionsNoOffice.RecordAsync(context, this, ticketTiny.TicketNo, ticketTiny.PCC, ct).ConfigureAwait(false);
                return False;
            }

            string ttCountyCode = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
            return TrueFalse(GetCountryCodes().Any(c => c == ttCountyCode));
        }

        var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
        if (ticket is null)
        {
            // NotSynced is recorded as the sync state because the lightweight record's own state
            // is not consulted.
            await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.NotSynced, null, ct).ConfigureAwait(false);
            return False;
        }

        var tktOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, ticket.PCC, false, ct).ConfigureAwait(false);
        if (tktOffice is null)
        {
            await HistoryItemTicketConditionsNoOffice.RecordAsync(context, this, ticket.TicketNo, ticket.PCC, ct).ConfigureAwait(false);
            return False;
        }

        string tktCountyCode = await tktOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
        return TrueFalse(GetCountryCodes().Any(c => c == tktCountyCode));
    }

    private string[] GetCountryCodes()
    {
        // Splitting follows the same rules as in IssuingCarrierTicketCondition: null gives an
        // empty array and empty entries are dropped.
        return CountyCodes?.Split(StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries)
               ?? [];
    }

    /// <summary>
    /// Runs on every DisplayName read and opens a fresh DataContext each time. It logs the call
    /// stack at debug level so those callers can be found.
    /// </summary>
    private string[] GetCountryNames()
    {
        var codes = GetCountryCodes();

        using (var context = new DataContext((string)null))
        {
            Log.ForContext<IssuingCountryTicketCondition>().Debug("GetCountryNames creates own context. {Stack}",
                DiagnosticHelper.GetCallStack());
            // ToArray runs inside the using block, so every lookup finishes before the context is
            // disposed. Each code's Country.GetByCode result is dereferenced for its Name.
            return codes.Select(x => Country.GetByCode(context, x).Name).ToArray();   
        }
    }

    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        var codes = GetCountryCodes();
        if (codes.Length == 0)
            return SqlQueryParameters.Empty;

        // Each code is upper-cased into an equality parameter on Country. Wrapping them in one
        // OneOf parameter makes the search return offices whose country equals any of the codes.
        var cpars = codes.Select(code => new BackendParameter(
            "Country", code.ToUpperInvariant(), BackendParameterCompareEnum.EQ)).ToList();
        List<BackendParameter> pars =
        [
            new((string)null, cpars, BackendParameterCompareEnum.OneOf)
        ];
        // The office search runs against the database while the filter is being built, so the SQL
        // reflects offices known at that moment.
        var offices = ObjectFabric.SearchObjects<GdsOfficeInfo>(pars, context);
        // No office lies in the configured countries, so no ticket can match.
        if (!offices.Any())
            return new("UnusedTickets", "U1", "1 = 0");
        // Office ids are quoted with single quotes doubled, and a null id becomes ''. For example,
        // ids A1 and B'2 give U1.OfficeId in ('A1','B''2').
        return new("UnusedTickets", "U1", $"U1.OfficeId in ({string.Join(",", offices.Select(x => "'" + x.OfficeId?.Replace("'", "''") + "'"))})");
    }
}
