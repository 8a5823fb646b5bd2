/*
 * Describes daily session aggregates and supplies the PostgreSQL that builds them for a time
 * window. Rows are grouped per host, session flags, processing result, scheme and carrier. The
 * query counts regular and event sessions separately using filter clauses and averages session
 * duration in seconds. GetLastDataDateSql reads the newest stored date from the client-prefixed
 * table.
 */
using NpgsqlTypes;

using BrivoLio.Settings;

namespace EVDEFEN.Analysis.DataExport.DataTypes;

[ClickhouseObjectBind("ReplacingMergeTree()", DataName = "ProcessedAggregated")]
public class ProcessedAggData : OlapDataBase
{
	/// <summary>
	/// Session start day in the backoffice time zone.
	/// </summary>
	[OlapDataBind(10, NpgsqlDbType.TimestampTz, IsKey = true)]
	public DateTime date { get; set; }

	[OlapDataBind(20, NpgsqlDbType.Varchar, IsKey = true)]
	public string? hostname { get; set; }

	/// <summary>
	/// Flags are coalesced to false in both the select and the group by, so null and false fall
	/// into the same group.
	/// </summary>
	[OlapDataBind(30, NpgsqlDbType.Boolean, IsKey = true)]
	public bool hascostreduce { get; set; }

	[OlapDataBind(40, NpgsqlDbType.Boolean, IsKey = true)]
	public bool hasissuedticket { get; set; }

	[OlapDataBind(50, NpgsqlDbType.Boolean, IsKey = true)]
	public bool hasvoid { get; set; }

	[OlapDataBind(60, NpgsqlDbType.Boolean, IsKey = true)]
	public bool hasemail { get; set; }

	[OlapDataBind(70, NpgsqlDbType.Boolean, IsKey = true)]
	public bool hasindicators { get; set; }

	[OlapDataBind(80, NpgsqlDbType.Integer, IsKey = true)]
	public int processingresult { get; set; }

	[OlapDataBind(90, NpgsqlDbType.Uuid, IsKey = true)]
	public Guid schemeid { get; set; }

	/// <summary>
	/// Taken from the booking's unnested issuingcarriers list, otherwise from the ticket whose type
	/// name, a bar and ticket number equal mainitem. A booking with several carriers has its
	/// sessions counted once per carrier.
	/// </summary>
	[OlapDataBind(91, NpgsqlDbType.Varchar, IsKey = true)]
	public string issuaingcarrier { get; set; }

	/// <summary>
	/// Average of finish minus start in seconds, skipping sessions with a null or infinite bound;
	/// null when no session in the group qualifies.
	/// </summary>
	[OlapDataBind(100, NpgsqlDbType.Interval)]
	public double? duration { get; set; }

	/// <summary>
	/// Sessions with eventsession null or false go into this count and processedobjectcount; those
	/// with eventsession true go into the two event counts. Each count is taken over distinct
	/// session ids or distinct main items.
	/// </summary>
	[OlapDataBind(110, NpgsqlDbType.Integer)]
	public int? sessioncount { get; set; }

	[OlapDataBind(120, NpgsqlDbType.Integer)]
	public int? processedobjectcount { get; set; }

	[OlapDataBind(130, NpgsqlDbType.Integer)]
	public int? eventsessioncount { get; set; }

	[OlapDataBind(140, NpgsqlDbType.Integer)]
	public int? eventobjectcount { get; set; }

	/// <summary>
	/// Both window bounds are exclusive here and cut to whole minutes, so a session starting
	/// exactly at start is left out.
	/// </summary>
	public override string GetExportSql(DateTime start, DateTime end)
	{
		return $@"

select (hs.start at time zone '{GlobalSettings.BackofficeTimezoneId}')::date date,	    
	    hs.hostname,
	    coalesce(hs.hascostreduce, false) hascostreduce,
	    coalesce(hs.hasissuedticket, false) hasissuedticket,
	    coalesce(hs.hasvoid, false) hasvoid,
	    coalesce(hs.hasemail, false) hasemail,
	    coalesce(hs.hasindicators, false) hasindicators,
	    hs.processingresult ,
	    si.schemeid,
	    case 
		    when ic is not null then ic
	    	when t.carrier is not null then t.carrier
	    else null end issuingcarrier,	    
	    avg(case when hs.finish is not null and hs.start is not null and hs.finish <> 'infinity' and hs.start <> 'infinity' and hs.finish <> '-infinity' and hs.start <> '-infinity' 
	    then EXTRACT(epoch FROM hs.finish - hs.start)
	    else null
	    end) as duration,
	    count(distinct hs.id) filter (where hs.eventsession is null or hs.eventsession = false) sessionCount,
	    count(distinct si.mainitem) filter (where hs.eventsession is null or hs.eventsession = false) processedObjectCount,
	    count(distinct hs.id) filter (where  hs.eventsession = true) eventSessionCount,
	    count(distinct si.mainitem) filter (where hs.eventsession = true) eventObjectCount
from historysession hs
	inner join schemeinstance si on si.id=hs.workitem 
	left join gdsbooking b on si.mainitem=b.fullid 
	left join lateral unnest(string_to_array(b.issuingcarriers, ',')) ic on true
	left join gdsticket t on 'EVDEFEN.Travel.DataFabric.GdsTicket, EVDEFEN.Travel|'||t.ticketno=si.mainitem
where hs.""start"" > timestamp '{start.ToString("yyyy-MM-dd HH:mm")}' and hs.""start"" < timestamp '{end.ToString("yyyy-MM-dd HH:mm")}'
group by (hs.start at time zone '{GlobalSettings.BackofficeTimezoneId}')::date ,
         hs.hostname,
	coalesce(hs.hascostreduce, false),
	coalesce(hs.hasissuedticket, false),
	coalesce(hs.hasvoid, false),
	coalesce(hs.hasemail, false),
	coalesce(hs.hasindicators, false),
	hs.processingresult ,
	si.schemeid,
	ic,
	t.carrier

";
	}

	/// <summary>
	/// Null when the table holds no rows.
	/// </summary>
	public override string GetLastDataDateSql(string clientName)
	{
		return $"select max(date) from {clientName}_processedaggregated";
	}
}
