/*
 * Matches tickets issued from an office whose country is in a configured list. Each check looks up
 * the office by GDS and PCC through GdsOfficeInfo, gets the office's country code and compares it
 * with the codes split from CountyCodes. A missing office or ticket is recorded in history and
 * rejected. The tiny-ticket path uses its own PCC when set and otherwise loads the full ticket
 * first. For unused-ticket queries, the codes are turned into the ids of matching offices, so the
 * SQL filters on OfficeId rather than on country.
 */
using System;
using System.Collections.Generic;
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
using Serilog;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class IssuingCountryTicketCondition : TicketCondition, IUnusedTicketCondition
    {
        public override string DisplayName
        {
            get
            {
                var names = GetCountryNames();
                if(names.Length == 1)
                    return "Issuing country is " + names[0];
                if(names.Length > 1)
                    return "Issuing countries is one of " + string.Join(", ", names);
                return "Issuing country";
            }
        }

        public override string Description => "Allows to check if the ticket was issued by an agency located in the specified country.";

        public override bool HasProperties => true;

        [Similar]
        public string CountyCodes { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // A configuration with no country code is reported as an error before the base check
            // runs.
            if(GetCountryCodes().Length == 0)
                Error.AddError("At least one country must be specified to check.");

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, tkt.PCC, false, ct).ConfigureAwait(false);
            if(office == null)
            {
                HistoryItemTicketConditionsNoOffice.Record(context, this, tkt.TicketNo, tkt.PCC);
                return False;
            }

            var tktCountyCode = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
            // The configured codes are compared with the office's code using ==, so case must
            // match.
            return TrueFalse(GetCountryCodes().Any(c => c == tktCountyCode));
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            // When the tiny record has a PCC, the office is looked up directly and the full ticket
            // is never loaded.
            if(!string.IsNullOrWhiteSpace(ticketTiny.PCC))
            {
                var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, ticketTiny.PCC, false, ct).ConfigureAwait(false);
            if(office == null)
            {
                HistoryItemTicketConditionsNoOffice.Record(context, this, ticketTiny.TicketNo, ticketTiny.PCC);
                return False;
            }

                var ttCountyCode = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                return TrueFalse(GetCountryCodes().Any(c => c == ttCountyCode));
            }
            // Without a PCC on the tiny record, the code falls back to the full ticket and uses
            // its PCC.
            var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
            if(ticket == null)
            {
                // NoData is logged here, not the tiny record's own sync state.
                HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo, SyncStateEnum.NoData, null);
                return False;
            }

            var tktOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, ticket.PCC, false, ct).ConfigureAwait(false);
            if(tktOffice == null)
            {
                HistoryItemTicketConditionsNoOffice.Record(context, this, ticket.TicketNo, ticket.PCC);
                return False;
            }

            var tktCountyCode = await tktOffice.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
            return TrueFalse(GetCountryCodes().Any(c => c == tktCountyCode));
        }

        /// <summary>
        /// A null CountyCodes gives an empty array. Splitting uses StringExtender.OneLineSplitters
        /// and drops empty pieces.
        /// </summary>
        private string[] GetCountryCodes() => CountyCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

        /// <summary>
        /// Maps each code to a country name for the display name. No context is passed in, so each
        /// call opens and disposes its own DataContext and logs a debug entry with the call stack.
        /// ToArray materializes the names before the context is disposed.
        /// </summary>
        private string[] GetCountryNames()
        {
            var codes = GetCountryCodes();
            using(var context = new DataContext((string)null))
            {
                Log.ForContext<IssuingCountryTicketCondition>().Debug("GetCountryNames creates own context. {Stack}", DiagnosticHelper.GetCallStack());
                return codes.Select(x => Country.GetByCode(context, x).Name).ToArray();
            }
        }

        public SqlQueryParameters GetSqlQueryParameters(DataContext context)
        {
            var codes = GetCountryCodes();
            if(codes.Length == 0)
                return SqlQueryParameters.Empty;
            // Each upper-cased code becomes a Country parameter, and all of them sit under one Or
            // parameter, so the search returns offices in any of the listed countries.
            var bp = codes.Select(code => new BackendParameter(nameof(Country), code.ToUpperInvariant())).ToList();
            var filter = new List<BackendParameter>
                {new BackendParameter(parameterCompare: BackendParameterCompareEnum.Or, parameterValue: bp)};
            var offices = ObjectFabric.SearchObjects<GdsOfficeInfo>(filter, context);
            // Office ids are quoted, with single quotes doubled. For example, two offices give
            // 'A','B' and the clause U1.OfficeId in ('A','B'); if no office is found, the clause
            // is 1 = 0 and matches no row.
            var ids = string.Join(",", offices.Select(x=>$"'{x.OfficeId?.Replace("'", "''")}'"));
            return new SqlQueryParameters(
                "UnusedTickets",
                "U1",
                ids.Length == 0 ? "1 = 0" : $"U1.{nameof(UnusedTicket.OfficeId)} in (" + ids + ")");
        }
    }
}
