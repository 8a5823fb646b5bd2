/*
 * Matches tickets whose issuing carrier code is in a configured list. GetCodes splits CarrierCodes
 * into the list that drives the display name, the configuration check, the in-memory match and the
 * SQL filter on the UnusedTickets table. The tiny-ticket path uses the tiny record's own
 * CarrierCode when it has one and otherwise loads the full ticket.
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

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class IssuingCarrierTicketCondition : TicketCondition, IUnusedTicketCondition
    {
        /// <summary>
        /// With no codes the title is the bare label. One code gives "Issuing carrier is LH", and
        /// several give "Issuing carrier is one of LH, AF".
        /// </summary>
        public override string DisplayName
        {
            get
            {
                var codes = GetCodes();
                if(codes.Length == 1)
                    return "Issuing carrier is "+ codes[0];
                if(codes.Length > 1)
                    return "Issuing carrier is one of " + string.Join( ", ", codes);
                return "Issuing carrier";
            }
        }

        public override string Description => "Allows to check issuing carrier of ticket.";

        public override bool HasProperties => true;

        [Similar]
        public string CarrierCodes { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // A configuration with no usable code is reported as an error before the base check
            // runs.
            if(GetCodes().Length == 0)
                Error.AddError("At least one carrier code must be specified to check.");
            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // This path compares with ==, so case must match exactly.
            return Task.FromResult(TrueFalse(GetCodes().Any(c=>c == tkt.CarrierCode)));
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            // When the tiny record carries a carrier code, the full ticket is never loaded, and
            // the comparison ignores case.
            if(!string.IsNullOrWhiteSpace(ticketTiny.CarrierCode))
            {
                return TrueFalse(GetCodes().Any(c => string.Equals(c, ticketTiny.CarrierCode, StringComparison.OrdinalIgnoreCase)));
            }
            var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
            if(ticket == null)
            {
                // The tiny record's own sync state is not passed; NoData is logged instead.
                HistoryItemTicketConditionsNoTicket.Record(context, this, ticketTiny.TicketNo, SyncStateEnum.NoData, null);
                return False;
            }
            return TrueFalse(GetCodes().Any(c => string.Equals(c, ticket.CarrierCode, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// A null CarrierCodes gives an empty array. Splitting uses StringExtender.OneLineSplitters
        /// and drops empty pieces.
        /// </summary>
        private string[] GetCodes() => CarrierCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

        public SqlQueryParameters GetSqlQueryParameters(DataContext context)
        {
            var codes = GetCodes();
            // With no codes at all, the empty parameter set is returned instead of a clause.
            if(codes.Length == 0)
                return SqlQueryParameters.Empty;
            // Only two-character codes reach the SQL, upper-cased and with single quotes doubled.
            // For example, the codes lh and AFR give inList 'LH' and the clause U1.Carrier in
            // ('LH'); if no code qualifies, the clause is 1 = 0 and matches no row.
            var inList = string.Join(",", codes.Where(x=>x.Length == 2).Select(x=>$"'{x.ToUpperInvariant().Replace("'", "''")}'"));
            return new SqlQueryParameters(
                "UnusedTickets",
                "U1",
                inList.Length == 0 ? "1 = 0" : $"U1.{nameof(UnusedTicket.Carrier)} in (" + inList + ")");
        }
    }
}
