/*
 * Describes queue events, one row per queue touched, and supplies the PostgreSQL that extracts
 * them from history events within a window. One source is queue actions (events 5141, 5311, 5096,
 * 3126), whose targets are read from the event JSON. The other is instances created or restarted
 * from a GDS queue selector (events 1207, 1208), read only from event sessions. Both sources are
 * shaped into the same columns and merged with union, which also drops duplicate rows.
 * GetLastDataDateSql returns the latest event time already stored.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes;

[ClickhouseObjectBind("ReplacingMergeTree()", DataName = "QueuesStatistic")]
public class QueuesStatisticData : OlapDataBase
{
	/// <summary>
	/// Holds the history event id, so a queue action naming several queues yields several rows
	/// sharing the same id.
	/// </summary>
	[OlapDataBind(1, NpgsqlDbType.Bigint, IsKey = true)]
	public long Id { get; set; }

	[OlapDataBind(10, NpgsqlDbType.TimestampTz)]
	public DateTime eventtime { get; set; }

	/// <summary>
	/// Set from the event number: 5141 PlaceToQueue, 5311 MoveToQueue, 5096 RemoveFromQueue, 3126
	/// CandidateRemoveFromQueue, 1207 InstanceCreatedFromQueue, 1208 InstanceRestartedFromQueue.
	/// </summary>
	[OlapDataBind(20, NpgsqlDbType.Varchar)]
	public string type { get; set; }

	/// <summary>
	/// The scheme instance's main item, with each bar replaced by the text &lt;delimiter&gt;.
	/// </summary>
	[OlapDataBind(30, NpgsqlDbType.Varchar)]
	public string MainItem { get; set; }

	/// <summary>
	/// Events 5141 and 5311 read the queue object's Pnr field, and 1207 and 1208 read
	/// PlacementId.Pnr. Events 5096 and 3126 parse queue text: ABC123@OFF1/50:2 gives Pnr ABC123
	/// (six word characters before @), office OFF1, queue 50 and category 2.
	/// </summary>
	[OlapDataBind(40, NpgsqlDbType.Varchar)]
	public string Pnr { get; set; }

	[OlapDataBind(50, NpgsqlDbType.Varchar)]
	public string OfficeId { get; set; }

	[OlapDataBind(60, NpgsqlDbType.Integer)]
	public int? QueueNumber { get; set; }

	/// <summary>
	/// The category digits must follow a colon and end the text or be followed by an opening
	/// parenthesis or another colon; for example, ...:2(x) gives 2.
	/// </summary>
	[OlapDataBind(70, NpgsqlDbType.Integer)]
	public int? CategoryNumber { get; set; }

	/// <summary>
	/// Both sources take it from the wfscheme row whose id, an underscore and version equal the
	/// instance's parentid.
	/// </summary>
	[OlapDataBind(80, NpgsqlDbType.Uuid)]
	public Guid SchemeId { get; set; }

	/// <summary>
	/// Built from two concatenated interpolated strings; in the second, doubled braces produce the
	/// literal {} path that #&gt;&gt; uses to read a JSON array element as plain text. Event 3126
	/// is expanded over a one-element [null] array, so it still yields one row and reads its queue
	/// from data-&gt;&gt;'Queue' instead. Both windows are start-inclusive, end-exclusive and cut
	/// to minutes.
	/// </summary>
	public override string GetExportSql(DateTime start, DateTime end)
	{
		return string.Concat(
			$@"
with queue_data as
         (select he.id, 
			he.eventtime,
                 case
                     when he.eventnumber = 5141 then 'PlaceToQueue'
                     when he.eventnumber = 5311 then 'MoveToQueue'
                     when he.eventnumber = 5096 then 'RemoveFromQueue'
                     when he.eventnumber = 3126 then 'CandidateRemoveFromQueue'
                     end  as type,
              he.eventnumber,
                 json_array_elements(case
                                         when he.eventnumber = 5141 then he.data::json -> 'ToQueues'
                                         when he.eventnumber = 5311 then he.data::json -> 'ToQueues'
                                         when he.eventnumber = 5096 then he.data::json -> 'Queues'
                                         when he.eventnumber = 3126 then '[null]'::json
                     end) as placeData,
          s.id as schemeid,
          replace(si.mainitem, '|', '<delimiter>') as mainitem,
          he.data
          from historysession hs
                   inner join historyevent he on he.historysession = hs.id
                    inner join schemeinstance si on hs.workitem = si.id
                    inner join wfscheme s on s.id||'_'||s.version = si.parentid
          where hs.start >= timestamp '{start.ToString("yyyy-MM-dd HH:mm")}' and  hs.start < timestamp '{end.ToString("yyyy-MM-dd HH:mm")}'
            and he.eventnumber in (5141,5311,5096,3126)
          ),
candidate_selector_data as
    (
        
	    select he.id,
		            he.eventtime,
		            case when he.eventnumber = 1207 then 'InstanceCreatedFromQueue' when he.eventnumber = 1208 then 'InstanceRestartedFromQueue' end                                    as type,
		            replace(si.mainitem, '|', '<delimiter>')                         as mainitem,
		            he.Data::json->'PlacementId'->>'Pnr'                as Pnr,
		            he.Data::json->'PlacementId'->>'OfficeId' as OfficeId,
		            he.Data::json->'PlacementId'->>'QueueNumber'     as QueueNumber,
		            he.Data::json->'PlacementId'->>'CategoryNumber' as CategoryNumber,
		            --   null as DataRange,
		            s.name                                                          as schemeName,
		            s.id schemeId
		    from historysession hs
		              inner join historyevent he
		                         on he.historysession = hs.id and hs.eventsession = true and he.eventnumber in (1207,1208) and
		                            he.data::json ->> 'SelectorName' like 'GDS queue%'
		              inner join schemeinstance si on hs.workitem = si.id
		              inner join wfscheme s on s.id || '_' || s.version = si.parentid
	    where hs.start >= timestamp '{start.ToString("yyyy-MM-dd HH:mm")}' and hs.start < timestamp '{end.ToString("yyyy-MM-dd HH:mm")}'
       
                                   
    )
",
$@"
select qd.id,
		qd.eventtime,
       qd.type,
       qd.mainitem,
        case
           when qd.eventnumber in (5141,5311) then qd.placeData->>'Pnr'
           when qd.eventnumber in (5096) then substring(qd.placeData #>>'{{}}' from '(\w{{6}})\@')
           when qd.eventnumber in (3126) then substring(qd.data->>'Queue' from '(\w{{6}})\@')
           end as Pnr,
        case
           when qd.eventnumber in (5141,5311) then qd.placeData->>'OfficeId'
           when qd.eventnumber in (5096) then substring(qd.placeData #>>'{{}}' from '\@(\w+)\/')
           when qd.eventnumber in (3126) then substring(qd.data->>'Queue' from '\@(\w+)\/')
           end as OfficeId,
        case when qd.eventnumber in (5141,5311) then qd.placeData->>'QueueNumber'
           when qd.eventnumber in (5096) then substring(qd.placeData #>>'{{}}' from '\/(\d+)')
           when qd.eventnumber in (3126) then substring(qd.data->>'Queue' from '\/(\d+)')
           end as QueueNumber,
        case when qd.eventnumber in (5141,5311) then qd.placeData->>'CategoryNumber'
           when qd.eventnumber in (5096) then substring(qd.placeData #>>'{{}}' from '\:(\d+)($|[\(\:])')
           when qd.eventnumber in (3126) then substring(qd.data->>'Queue' from '\:(\d+)($|[\(\:])')
           end as CategoryNumber,
      -- case when qd.eventnumber in (5141,5311) then qd.placeData->>'DateRange'
       --    when qd.eventnumber in (5096) then substring(qd.placeData #>>'{{}}' from '\:.+\:(\w+)($|[\(])')
       --    when qd.eventnumber in (3126) then substring(qd.data->>'Queue' from '\:.+\:(\w+)($|[\(])')
       --    end as DateRange,

      -- (select name from wfscheme where wfscheme.id = qd.schemeid and deleted=false order by version desc limit 1) as schemeName,
		qd.schemeid
       --qd.placeData,
       --qd.data
from queue_data qd
union
select  csd.id,
		csd.eventtime,
       csd.type,
       csd.mainitem,
       csd.Pnr,
       csd.OfficeId,
       csd.QueueNumber,
       csd.CategoryNumber,
     --  csd.schemeName,
       csd.schemeid
 from candidate_selector_data csd
");
	}

	/// <summary>
	/// Null when the table is empty.
	/// </summary>
	public override string GetLastDataDateSql(string clientName)
	{
		return $"select max(q.eventtime) from {clientName}_queuesstatistic q ";
	}
}
