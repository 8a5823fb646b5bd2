/*
 * Matches tickets against a list of IATA numbers. IataNumbers holds entries split by
 * StringExtender.OneLineSplitters, and an entry that starts with "!" excludes that number. With
 * UseHomeIATAs, the agent IATA codes of every GdsOfficeInfo record that has one are added to the
 * list. The same list feeds validation, acceptance of full and tiny tickets, the display name and
 * the SQL filter over the UnusedTickets source required by IUnusedTicketCondition.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using Serilog;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class IssuingIataTicketCondition : TicketCondition, IUnusedTicketCondition
    {
        public IssuingIataTicketCondition()
        {
            UseHomeIATAs = false;
        }

        public override string DisplayName
        {
            get
            {
                // The display name reads only the typed entries; office codes would need a backend
                // query.
                var iatNumbers = GetNumbers();
                var plainNumbers = iatNumbers.Where(n => !n.StartsWith("!")).ToArray();
                var excludedNumbers = iatNumbers.Where(n => n.StartsWith("!")).ToArray();

                // The four branches cover every combination of plain and excluded counts, so with
                // UseHomeIATAs the fall-through below is never reached. Excluded numbers are never
                // named, only flagged as "(exceptions apply)".
                if (UseHomeIATAs)
                {
                    if (plainNumbers.Length == 0 && excludedNumbers.Length == 0)
                        return "Issued in IATA of one of the ticketing offices stored in the system";
                    if (plainNumbers.Length == 0 && excludedNumbers.Length != 0)
                        return "Issued in IATA of one of the ticketing offices stored in the system (exceptions apply)";

                    string plainNumbersDisplayName = GetIataCodesDisplayName(plainNumbers, false);
                    if (plainNumbers.Length != 0 && excludedNumbers.Length == 0)
                        return plainNumbersDisplayName + " or one of the ticketing offices stored in the system";
                    if (plainNumbers.Length != 0 && excludedNumbers.Length != 0)
                        return plainNumbersDisplayName + " or one of the ticketing offices stored in the system (exceptions apply)";
                }

                // Excluded entries are left out of the text; for example, "11", "22", "33" and
                // "!44" give "Issuing IATA is 11, 22 or 33".
                return GetIataCodesDisplayName(plainNumbers, true);
            }
        }

        public override string Description => "Allows to check if the ticket was issued by an agency with the specified IATA number.";

        public override bool HasProperties => true;

        [Similar]
        public string IataNumbers { get; set; }

        [Similar]
        public bool UseHomeIATAs { get; set; }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // The combined list is checked, so with UseHomeIATAs an empty IataNumbers still passes
            // as long as some office has an IATA code.
            if ((await GetNumbersAsync(context, ct).ConfigureAwait(false)).Length == 0)
                Error.AddError("At least one IATA number must be specified to check.");

            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            var numbers = await GetNumbersAsync(context, ct).ConfigureAwait(false);

            //check for data in ticket and log a warning if necessary
            if (string.IsNullOrWhiteSpace(tkt.IATA))
            {
                Log.ForContext<IssuingIataTicketCondition>().Warning("Not found IATA info for Ticket: {Tkt}", tkt.TicketNo);
                return False;
            }

            // Needs at least one plain entry equal to the ticket IATA and no exclusion equal to
            // it. For example, {"111","!222"} accepts 111 and rejects 333. When only exclusions
            // exist, Any over an empty set is false, so nothing is accepted. The comparison here
            // is exact, with no trimming.
            return TrueFalse(
                numbers.Where(x => x.FirstOrDefault() != '!').Any(c => c == tkt.IATA) &&
                numbers.Where(x => x.FirstOrDefault() == '!').All(c => c.Substring(1) != tkt.IATA));
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            var numbers = await GetNumbersAsync(context, ct).ConfigureAwait(false);

            // The IATA already stored on the tiny record is used when present; the full ticket is
            // loaded only as a fallback. Both paths trim before comparing.
            if (!String.IsNullOrWhiteSpace(ticketTiny.Iata))
            {
                // ticket value is already defined
                return TrueFalse(
                    numbers.Where(x => x.FirstOrDefault() != '!').Any(c => c.Trim() == ticketTiny.Iata.Trim()) &&
                    numbers.Where(x => x.FirstOrDefault() == '!').All(c => c.Substring(1).Trim() != ticketTiny.Iata.Trim()));
            }
            else
            {
                // Getting by ticket number
                var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);

                if (ticket == null)
                {
                    await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.TicketNotFound, null /*workflowName*/, ct).ConfigureAwait(false);
                    return False;
                }

                //check for data in ticket and log a warning if necessary
                if (string.IsNullOrWhiteSpace(ticket.IATA))
                {
                    Log.ForContext<IssuingIataTicketCondition>().Warning("Not found IATA info for Ticket: {Tkt}", ticketTiny.TicketNo);
                    return False;
                }

                return TrueFalse(
                    numbers.Where(x => x.FirstOrDefault() != '!').Any(c => c.Trim() == ticket.IATA.Trim()) &&
                    numbers.Where(x => x.FirstOrDefault() == '!').All(c => c.Substring(1).Trim() != ticket.IATA.Trim()));
            }
        }


        /// <summary>
        /// Home office codes come first, de-duplicated among themselves, and the typed entries are
        /// appended after them. Blank entries are removed, which lets the callers read the first
        /// character of each entry without a null check.
        /// </summary>
        private async Task<string[]> GetNumbersAsync(DataContext context, CancellationToken ct)
        {
            var ret = new List<string>();

            if (UseHomeIATAs)
            {
                var offices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter>()
                {
                    new BackendParameter(nameof(GdsOfficeInfo.AgentIataCode), null, BackendParameterCompareEnum.IsNotNull),
                }, context, false, ct).ConfigureAwait(false);

                // OfType<string> drops null codes that the IsNotNull filter might still let
                // through.
                ret = offices.Select(x => x.AgentIataCode).OfType<string>().Distinct().ToList();
            }

            if (!string.IsNullOrWhiteSpace(IataNumbers))
                ret.AddRange((IataNumbers?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>()));

            return ret.Where(x => !String.IsNullOrWhiteSpace(x)).ToArray();
        }

        /// <summary>
        /// Gives only the typed entries, synchronously and without a backend query, for DisplayName
        /// and the SQL builder.
        /// </summary>
        private string[] GetNumbers()
        {
            return IataNumbers?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
        }

        /// <summary>
        /// With friendlyEnumeration the last code is joined with "or"; otherwise every code is
        /// joined with commas. For example, {"1","2","3"} gives "1, 2 or 3" or "1, 2, 3".
        /// </summary>
        private static string GetIataCodesDisplayName(string[] codes, bool friendlyEnumeration)
        {
            if (codes.Length == 1)
                return "Issuing IATA is " + codes[0];
            else if (codes.Length > 1)
                return friendlyEnumeration
                    ? $"Issuing IATA is " + string.Join(", ", codes.SkipLast(1).ToArray()) + " or " + codes.Last()
                    : $"Issuing IATA is " + string.Join(", ", codes);
            else
                return "Issuing IATA";
        }

        /// <summary>
        /// The SQL builder drops excluded codes from the list before building the IN clause and
        /// compares them ignoring case, unlike the in-memory acceptance check. Single quotes are
        /// doubled inside each literal.
        /// </summary>
        public SqlQueryParameters GetSqlQueryParameters(DataContext context)
        {
            var iatNumbers = GetNumbers();

            var plainNumbers = iatNumbers.Where(n => !n.StartsWith("!")).ToArray();
            var excludedCodes = iatNumbers.Where(n => n.StartsWith("!")).ToArray();

            List<string> codes = new();
            if (UseHomeIATAs)
            {
                var offices = ObjectFabric.SearchObjects<GdsOfficeInfo>(new List<BackendParameter>()
                {
                    new BackendParameter(nameof(GdsOfficeInfo.AgentIataCode), null, BackendParameterCompareEnum.IsNotNull),
                }, context, false);
                // The office search here is synchronous, and its result may be null, which the
                // null-conditional check allows for.
                if (offices?.Count > 0)
                {
                    codes.AddRange(offices.Select(x => x.AgentIataCode));
                }
            }

            if (plainNumbers.Length != 0) codes.AddRange(plainNumbers);
            // For example, home codes {"111","222"} with IataNumbers "!222" leave {"111"}, which
            // gives "U1.Iata in ('111')".
            if (excludedCodes.Length != 0) codes.RemoveAll(x => excludedCodes.Any(y => String.Equals(x, y.Substring(1), StringComparison.OrdinalIgnoreCase)));

            return new SqlQueryParameters(
                "UnusedTickets", "U1",
                codes.Count == 0
                    ? "1 = 0"
                    : $"U1.{nameof(GdsTicketTiny.Iata)} in (" + string.Join(",", codes.Distinct().Select(x => "'" + x?.Replace("'", "''") + "'")) + ")");
        }
    }
}
