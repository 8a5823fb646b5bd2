/*
 * Loads per-scheme counts of processed refund work for the report period once, then keeps them in
 * a dictionary keyed by scheme id. GetCountsAsync builds the query with BuildHeadersSql, binds the
 * period bounds and a time zone id, and turns each row into a Processed value. Later calls return
 * the stored dictionary without querying again. TicketsList and RefundDetails start empty for the
 * caller to fill.
 */
using System.Data.Common;
using BrivoLio;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using OfficeOpenXml.Style;
using OfficeOpenXml;
using Newtonsoft.Json;
using System.Text;

namespace EVDEFEN.Reports.V2.Refunded.Parts
{
    /// <summary>
    /// Содержит общее информацию по схеме
    /// </summary>
    public class SchemeData
    {
		/// <summary>
		/// Null until GetCountsAsync first runs its query; it is set before the rows are read, and
		/// later calls reuse it.
		/// </summary>
		private Dictionary<Guid, Processed>? _processed = null;

        public SchemeData()
		{
            TicketsList = new List<SchemeTicketsData>();
            RefundDetails=new List<RefundDetail>();
        }
        public List<SchemeTicketsData> TicketsList { get; set; }

        public List<RefundDetail> RefundDetails { get; set; }

        /// <summary>
        /// Parameters are used only on the first call; a later call with other parameters still
        /// gets the first result.
        /// </summary>
        public async Task<Dictionary<Guid, Processed>> GetCountsAsync(DataContext context,DbConnection connection, RefundedReportParameters parameters,
            CancellationToken ct)
        {
            if (_processed == null)
            {
                // The command and the reader are disposed in finally blocks, so they are released
                // on failure and on cancellation too.
                var processedCmd = connection.Command(BuildHeadersSql(parameters))
                    .Parameter(":start", parameters.Period.StartDate)
                    .Parameter(":end", parameters.Period.EndDate)
                    .Parameter(":timezone", BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId);
                try
                {
					// A timeout of 0 lets the query run without a time limit.
					processedCmd.CommandTimeout = 0;
					var processedReader = await processedCmd.ExecuteReaderAsync(ct);
                    try
                    {
                        _processed = new Dictionary<Guid, Processed>();
                        while (await processedReader.ReadAsync(ct))
                        {
                            // Each count falls back to processedCount when it is 0. For example,
                            // bookings 0, tickets 4 and processedCount 3 give ProcessedCount 3 and
                            // ProcessedTicketsCount 4.
                            var processedBookings = Convert.ToInt64(processedReader["processedBookingCount"]);
							var processedTickets = Convert.ToInt64(processedReader["processedTicketsCount"]);
                            // Indexer assignment keeps the last row for a repeated scheme id; the
                            // GROUP BY yields one row per scheme.
                            _processed[Guid.Parse(processedReader["schemeId"].ToString()) ] = new Processed
                            {
                                ProcessedCount = processedBookings > 0
                                    ? processedBookings
                                    : Convert.ToInt64(processedReader["processedCount"]),
								ProcessedTicketsCount = processedTickets > 0
									? processedTickets
									: Convert.ToInt64(processedReader["processedCount"])
							};
                        }
                    }
                    finally
                    {
                        await processedReader.DisposeAsync();
                    }
				}
                finally
                {
                    await processedCmd.DisposeAsync();
                }
            }

            return _processed ?? new Dictionary<Guid, Processed>();
        }


        /// <summary>
        /// The leading SET work_mem raises the session's working memory before the grouped query.
        /// filtered_sessions holds sessions that started within [start, end) for instances of
        /// refund schemes that started strictly after start.
        /// </summary>
        private string BuildHeadersSql(RefundedReportParameters parameters)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"
SET work_mem = '256MB';
with

filtered_sessions AS (
    SELECT asess.id, si.id as si_id, si.schemeid, si.mainitemid
    FROM wfscheme s inner join schemeinstance si ON(s.id || '_' || s.version) = si.parentid 
        inner join historysession asess ON si.id = asess.workitem

    WHERE asess.start >= :start
        and asess.start <:end 
        and s.stages LIKE '%StepGdsVoluntaryRefundTicketsAction%'
        and si.started> :start
)

");

            if (parameters.IncludeSchemeInstanceTagIds?.Any() == true || parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
            {

                if (parameters.IncludeSchemeInstanceTagIds?.Any() == true)
                {
                    // Each extra CTE starts with its own comma, because filtered_sessions always
                    // opens the WITH list.
                    sb.AppendLine($@"
, tags_inc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", parameters.IncludeSchemeInstanceTagIds)})
)
");
                }

                if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
                {
                    sb.AppendLine($@"
, tags_exc as 
(
select e.entityid
from entitytag e 
where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", parameters.ExcludeSchemeInstanceTagIds)})
)
");
                }



            }
            // The left joins keep sessions that have no matching event, ticket or booking, so
            // these sessions still add to processedCount. count(distinct) ignores nulls, so they
            // add nothing to the other two counts. Events up to one day past :end are accepted.
            sb.AppendLine(@"
SELECT fs.schemeid,
    count(distinct fs.mainitemid) as processedCount,
    count(distinct tt.gdsbookingid) as processedBookingCount,
    count (distinct t::json->>'No') processedTicketsCount
FROM   filtered_sessions fs
left join historyevent he on he.historysession=fs.id and he.eventnumber=3173 and he.eventtime >= :start and he.eventtime < :end + interval '1 day'
    left join lateral jsonb_array_elements_text(he.data::jsonb->'Tickets') AS t on true
left join gdstickettiny tt on tt.ticketno = fs.mainitemid    
");

            if (parameters.IncludeSchemeInstanceTagIds?.Any() == true || parameters.ExcludeSchemeInstanceTagIds?.Any() == true ||
                parameters.ExcludeSchemes?.Any() == true || parameters.IncludeSchemes?.Any() == true
                )
            {
                sb.AppendLine("where");
                // The flag makes the first condition that is written omit its "and"; setting only
                // ExcludeSchemes gives "where fs.schemeid not in (...)".
                var first = true;
                if (parameters.IncludeSchemeInstanceTagIds?.Any() == true)
                {
                    sb.AppendLine("fs.si_id::varchar in (select distinct entityid from tags_inc) ");
                    first = false;
                }

                if (parameters.ExcludeSchemeInstanceTagIds?.Any() == true)
                {
                    sb.AppendLine(first
                        ? $"fs.si_id::varchar not in (select distinct entityid from tags_exc)"
                        : $"and fs.si_id::varchar not in (select distinct entityid from tags_exc)");
                    first = false;
                }

                if (parameters.ExcludeSchemes?.Any() == true)
                {
                    sb.AppendLine(first
                        ? $"fs.schemeid not in ({string.Join(", ", parameters.ExcludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})"
                        : $"and fs.schemeid not in ({string.Join(", ", parameters.ExcludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
                    first = false;
                }
                if (parameters.IncludeSchemes?.Any() == true)
                {
                    sb.AppendLine(first
                        ? $"fs.schemeid in ({string.Join(", ", parameters.IncludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})"
                        : $"and fs.schemeid in ({string.Join(", ", parameters.IncludeSchemes.Select(x => $"'{x?.Replace("'", "''")}'"))})");
                    first = false;
                }
            }
            sb.AppendLine(@"
group by     
fs.schemeid 

");

            return sb.ToString();
        }
        /// <summary>
        /// Counts for one scheme after the zero fallbacks in GetCountsAsync.
        /// </summary>
        public class Processed
        {
            public long ProcessedCount { get; set; }
            public long ProcessedTicketsCount { get; set; }
		}
    }
}
