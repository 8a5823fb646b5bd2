/*
 * Describes the CallHistory export. Each wslog call in the half-open window [start, end) becomes
 * one row. That row is enriched with the work item, GDS names and scheme or task details of
 * history sessions that share its session id and were open at its access time. GetLastDataDateSql
 * returns the latest access time already stored for a client. accesstime, host and functionname
 * are the key columns.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    [ClickhouseObjectBind("ReplacingMergeTree()", DataName = "CallHistory")]
    public class CallHistoryData:OlapDataBase
    {
        [OlapDataBind(10, NpgsqlDbType.TimestampTz , IsKey = true, DataDateRetentionMonths = 13)]
        public DateTime accesstime { get; set; }
        [OlapDataBind(20, NpgsqlDbType.Varchar, IsKey = true)]
        public string host { get; set; }
        [OlapDataBind(30, NpgsqlDbType.Varchar, IsKey = true)]
        public string functionname { get; set; }
        [OlapDataBind(40, NpgsqlDbType.Varchar )]
        public string commonFunc { get; set; }
        [OlapDataBind(50, NpgsqlDbType.Varchar )]
        public string baseUrl { get; set; }
        [OlapDataBind(60, NpgsqlDbType.Varchar )]
        public string application { get; set; }
        [OlapDataBind(70, NpgsqlDbType.Varchar )]
        public string sessionid { get; set; }
        /// <summary>
        /// Filled only when the matched work item id exists in schemeinstance or taskinstance.
        /// Otherwise it is null, even if a history session matched.
        /// </summary>
        [OlapDataBind(80, NpgsqlDbType.Uuid)]
        public Guid? workitem { get; set; }
        [OlapDataBind(90, NpgsqlDbType.Varchar)]
        public string gds { get; set; }
        [OlapDataBind(100, NpgsqlDbType.Uuid)]
        public Guid? schemeid { get; set; }
        /// <summary>
        /// schemeVersion comes from the scheme instance's parentid, and task comes from the task
        /// instance's parentid. Both are null when the work item is not of that kind.
        /// </summary>
        [OlapDataBind(110, NpgsqlDbType.Varchar)]
        public string schemeVersion { get; set; }
        [OlapDataBind(120, NpgsqlDbType.Varchar)]
        public string mainitem { get; set; }
        [OlapDataBind(130, NpgsqlDbType.Varchar)]
        public string task { get; set; }

        public override string GetExportSql(DateTime start, DateTime end)
        {
            // Each call joins to history sessions of the same GDS session id that were open at its
            // access time; the GDS names of several matches are merged into a '; '-separated list.
            return $@"
with
historyinfo as
    (
    select he.gdssessionid,
            hs.workitem,
            hs.start,
            hs.finish,
            string_agg(distinct he.data::json ->> 'Gds', '; ') filter (where he.data::json ->> 'Gds' is not null) gds
     from historyevent he
              inner join historysession hs on hs.id = he.historysession
     where he.eventtime >= timestamp '{start:yyyy-MM-dd HH:mm}' - interval '1 hour'
       and he.eventtime < timestamp '{end:yyyy-MM-dd HH:mm}'
    -- and he.gdssessionid='20240417-205136-5428266@sessions.example'
     group by he.gdssessionid, hs.id
--order by he.gdssessionid
    )

select l.accesstime,
        l.host,
        replace(l.functionname, '|', '<delimiter>') functionname,
        substring(l.functionname from '\A[^(\/\-\|\/]+') commonFunc,
        substring(l.url from '\/([^\/]+)') as baseUrl,
        l.application,
        l.sessionid,
        max(hi.workitem::varchar) filter (where exists(select id from schemeinstance where id=hi.workitem) or exists(select id from taskinstance where id=hi.workitem)) as workitem,
        string_agg(distinct hi.gds, '; ') filter (where hi.gds is not null) gds,
        max(si.schemeid::varchar) schemeid,
       max(si.parentid) schemeVersion,
       replace(max(si.mainitem), '|', '<delimiter>') mainitem,
       max(ti.parentid) task

FROM public.wslog l
         left outer join historyinfo hi on l.sessionid = hi.gdssessionid and hi.finish >= l.accesstime and hi.start < l.accesstime
        left join schemeinstance si on si.id=hi.workitem
                left join taskinstance ti on ti.id=hi.workitem
WHERE
      l.accesstime >= timestamp '{start:yyyy-MM-dd HH:mm}' and l.accesstime < timestamp '{end:yyyy-MM-dd HH:mm}'

group by l.accesstime,
         l.host,
         l.functionname,
         l.url,
         l.application,
       l.sessionid
order by l.accesstime";
        }

        

        public override string GetLastDataDateSql(string clientName)
        {
            // Unlike the bookings query, no row filter applies here. The table is clientName
            // followed by _callhistory.
            return $"select max(ch.accesstime) from " + clientName + "_callhistory ch ";
        }
    }
}
