/*
 * Describes one row per non-event history session, with its timing, flags, scheme and main item,
 * and supplies the PostgreSQL that fetches such rows for a window. The query expands three tag
 * catalogues stored as JSON settings. It joins them to entitytag rows to list tag names per scheme
 * instance, booking and ticket. GetLastDataDateSql returns the latest session start already
 * exported for the client.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes;

[ClickhouseObjectBind("ReplacingMergeTree()", DataName = "Processed")]
public class ProcessedData : OlapDataBase
{
	[OlapDataBind(10, NpgsqlDbType.Bigint, IsKey = true)]
	public long sessionid { get; set; }
	[OlapDataBind(20, NpgsqlDbType.TimestampTz, DataDateRetentionMonths = 18)]
	public DateTime? start { get; set; }
	[OlapDataBind(30, NpgsqlDbType.TimestampTz)]
	public DateTime? finish { get; set; }
    /// <summary>
    /// Seconds between start and finish; null when either bound is null or infinite.
    /// </summary>
    [OlapDataBind(40, NpgsqlDbType.Interval)]
	public double? duration { get; set; }
    [OlapDataBind(50, NpgsqlDbType.Varchar)]
	public string? hostname  { get; set; }
    /// <summary>
    /// The query coalesces these flags to false, so exported rows carry no null here even though
    /// the properties allow it.
    /// </summary>
    [OlapDataBind(60, NpgsqlDbType.Boolean)]
    public bool? hascostreduce { get; set; }
    [OlapDataBind(70, NpgsqlDbType.Boolean)]
    public bool? hasissuedticket { get; set; }
    [OlapDataBind(80, NpgsqlDbType.Boolean)]
    public bool? hasvoid { get; set; }
    [OlapDataBind(90, NpgsqlDbType.Boolean)]
    public bool? hasemail { get; set; }
    [OlapDataBind(100, NpgsqlDbType.Boolean)]
    public bool? hasindicators  { get; set; }
    [OlapDataBind(110, NpgsqlDbType.Integer)]
    public int? processingresult  { get; set; }
    [OlapDataBind(120, NpgsqlDbType.Uuid)]
    public Guid? schemeid { get; set; }
    [OlapDataBind(121, NpgsqlDbType.Uuid)]
    public Guid? schemeinstanceid { get; set; }
    [OlapDataBind(130, NpgsqlDbType.Varchar)]
    public string? mainitemid { get; set; }
    /// <summary>
    /// Booking when the main item string contains GdsBooking, Ticket when it contains GdsTicket
    /// (checked in that order), otherwise null.
    /// </summary>
    [OlapDataBind(150, NpgsqlDbType.Varchar)]
    public string? mainItemType { get; set; }
    /// <summary>
    /// True when the matching gdsoptimization row shows a cheaper-rebook try or non-empty
    /// IdealProfit. Coalesced to false when there is no such row or those values are null.
    /// </summary>
    [OlapDataBind(151, NpgsqlDbType.Boolean)]
    public bool? is_attempted { get; set; }
    [OlapDataBind(152, NpgsqlDbType.Varchar)]
    public string? schemetype { get; set; }
    /// <summary>
    /// Each tag list is one semicolon-joined, de-duplicated string of tag names from entitytag rows
    /// with deleted null, or null when none match. Instance tags use entity type 3 keyed by
    /// instance id; booking and ticket tags use types 7 and 1, keyed by the part of mainitem after
    /// the bar.
    /// </summary>
    [OlapDataBind(160, NpgsqlDbType.Array, ArrayType = "String")]
    public string[]? inst_tags { get; set; }
    [OlapDataBind(170, NpgsqlDbType.Array, ArrayType = "String")]
    public string[]? book_tags { get; set; }
    [OlapDataBind(180, NpgsqlDbType.Array, ArrayType = "String")]
    public string[]? tkt_tags { get; set; }

    /// <summary>
    /// Tag catalogues come from the syssetting rows SCHEMEINSTANCETAGS, BOOKINGTAGS and TICKETTAGS,
    /// whose JSON Tags array supplies Id and Name pairs; empty settings are skipped. schemetype
    /// comes from the wfscheme row whose id, an underscore and version equal the instance's
    /// parentid. Both window bounds are exclusive.
    /// </summary>
    public override string GetExportSql(DateTime start, DateTime end)
	{
		
		return
$@"
with inst_tags as 
(
	select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, 
		jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name 
	from syssetting s 
	where s.id = 'SCHEMEINSTANCETAGS' and stringvalue<>''
),
book_tags as 
(
	select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, 
		jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name 
	from syssetting s 
	where s.id = 'BOOKINGTAGS' and stringvalue<>''
),
tkt_tags as 
(
	select jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Id' as id, 
		jsonb_array_elements_text(stringvalue::jsonb->'Tags')::json->>'Name' as name 
	from syssetting s 
	where s.id = 'TICKETTAGS' and stringvalue<>''
)

select hs.id sessionid,
	hs.""start"" ,
	hs.finish ,
	case when hs.finish is not null and hs.""start"" is not null and hs.finish <> 'infinity' and hs.""start"" <> 'infinity' and hs.finish <> '-infinity' and hs.""start"" <> '-infinity' 
		then EXTRACT(epoch FROM hs.finish - hs.""start"")
		else null
	end as duration,
	hs.hostname,
		coalesce(hs.hascostreduce, false) hascostreduce,
	coalesce(hs.hasissuedticket, false) hasissuedticket,
	coalesce(hs.hasvoid, false) hasvoid,
	coalesce(hs.hasemail, false) hasemail,
	coalesce(hs.hasindicators, false) hasindicators,
	hs.processingresult ,
	si.schemeid,
	si.id schemeinstanceid,
	si.mainitemid ,
	
	case 		
		when si.mainitem like '%GdsBooking%' then 'Booking'
		when si.mainitem like '%GdsTicket%' then 'Ticket'
		else null
	end mainItemType,

	coalesce(o.rebooktocheapertry > 0 or (o.IdealProfit is not null and o.IdealProfit<>''), false) is_attempted,
	s.schemetype,

	(select string_agg(distinct tag.name, ';') from inst_tags tag inner join entitytag e on tag.id=e.tagid::varchar where e.entitytype=3 and e.entityid=si.id::varchar and e.deleted is null) as inst_tags,
	(select string_agg(distinct tag.name, ';') from book_tags tag inner join entitytag e on tag.id=e.tagid::varchar where e.entitytype=7 and e.entityid=substring(si.mainitem from '\|(.+)') and e.deleted is null) as book_tags,
	(select string_agg(distinct tag.name, ';') from tkt_tags tag inner join entitytag e on tag.id=e.tagid::varchar where e.entitytype=1 and e.entityid=substring(si.mainitem from '\|(.+)') and e.deleted is null) as tkt_tags
from historysession hs
	inner join schemeinstance si on si.id=hs.workitem 
	inner join wfscheme s on s.id||'_'||s.version=si.parentid 
	left join gdsoptimization o on o.schemeid=si.schemeid and o.bookingid=si.mainitem 

where hs.""start"" > timestamp '{start.ToString("yyyy-MM-dd HH:mm")}' and hs.""start"" < timestamp '{end.ToString("yyyy-MM-dd HH:mm")}'
	and (hs.eventsession is null or hs.eventsession = false)

";
	}


	/// <summary>
	/// Reads start rather than a date column, so the result is a timestamp; null on an empty table.
	/// </summary>
	public override string GetLastDataDateSql(string clientName)
	{
		return $"select max(start) from {clientName}_processed ";
	}
}
