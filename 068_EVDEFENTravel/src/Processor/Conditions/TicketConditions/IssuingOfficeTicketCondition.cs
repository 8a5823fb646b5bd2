/*
 * Matches tickets whose issuing office (PCC) is in OfficeIds, a list split by
 * StringExtender.OneLineSplitters. Comparisons are exact and case-sensitive, with no trimming. The
 * tiny-ticket overload uses the PCC stored on the record and loads the full ticket only when that
 * value is blank. For unused tickets, the same list becomes an IN filter on the OfficeId column of
 * the UnusedTickets source.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class IssuingOfficeTicketCondition : TicketCondition, IUnusedTicketCondition
    {
        public override string DisplayName
        {
            get
            {
                // For example, "A1", "B2" gives "Issuing office is one of A1, B2".
                var officeIds = GetIds();
                if (officeIds.Length == 1)
                    return "Issuing office is " + officeIds[0];
                else if (officeIds.Length > 1)
                    return "Issuing office is one of " + String.Join(", ", officeIds);
                else
                    return "Issuing office";
            }
        }

        public override string Description => "Allows to check if the ticket was issued in specified PCC/OID.";

        public override bool HasProperties => true;

        [Similar]
        public string OfficeIds { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Only typed ids exist here, so an empty or blank OfficeIds fails validation.
            if (GetIds().Length == 0)
                Error.AddError("At least one office id must be specified to check.");

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // No awaiting is needed, so the result is wrapped in a finished task.
            return Task.FromResult<ConditionResultEx>(TrueFalse(GetIds().Any(c => c == tkt.PCC)));
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            if (!string.IsNullOrWhiteSpace(ticketTiny.PCC))
            {
                // ticket value is already defined
                return TrueFalse(GetIds().Any(c => c == ticketTiny.PCC));
            }
            else
            {
                // Getting by ticket number
                var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                if(ticket == null)
                {
                    await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.TicketNotFound, null /*workflowName*/, ct).ConfigureAwait(false);
                    return False;
                }

                return TrueFalse(GetIds().Any(c => c == ticket.PCC));
            }
        }

        private string[] GetIds()
        {
            return OfficeIds?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
        }

        public SqlQueryParameters GetSqlQueryParameters(DataContext context)
        {
            var officeIds = GetIds();
            // An empty list returns SqlQueryParameters.Empty, whereas the IATA condition returns a
            // filter that matches no rows.
            if (officeIds.Length == 0) return SqlQueryParameters.Empty;

            // Single quotes are doubled inside each literal, so "AB'C" becomes 'AB''C'; duplicate
            // ids are removed first.
            return new SqlQueryParameters(
                "UnusedTickets", "U1",
                $"U1.{nameof(GdsTicketTiny.OfficeId)} in (" + string.Join(",", officeIds.Distinct().Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
        }
    }
}
