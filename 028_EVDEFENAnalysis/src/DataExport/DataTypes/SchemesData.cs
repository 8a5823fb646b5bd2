/*
 * Describes one row per workflow scheme and supplies the PostgreSQL that fetches them. Each row
 * holds the highest version's GDS type, office, name, type and save time, with GDS type and office
 * read from the scheme type JSON. The query takes every scheme regardless of start and end, and
 * distinct on id with version descending keeps one row per scheme.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes;

[ClickhouseObjectBind("ReplacingMergeTree()", DataName = "Schemes")]
public class SchemesData : OlapDataBase
{
	[OlapDataBind(10, NpgsqlDbType.Uuid, IsKey = true)]
	public Guid Id { get; set; }

	[OlapDataBind(20, NpgsqlDbType.Varchar)]
	public string gds { get; set; }

	[OlapDataBind(30, NpgsqlDbType.Varchar)]
	public string office { get; set; }

	[OlapDataBind(40, NpgsqlDbType.Varchar)]
	public string name { get; set; }

	[OlapDataBind(45, NpgsqlDbType.Varchar)]
	public string schemetype { get; set; }

	[OlapDataBind(50, NpgsqlDbType.TimestampTz)]
	public DateTime? lastsave { get; set; }

	public override string GetExportSql(DateTime start, DateTime end)
	{
		return $"""

select distinct on (s.id) 
    s.id, 
    s.schemetypedata::json->>'GdsType' gds, 
    s.schemetypedata::json->>'OperationalPCC' officw, 
    s.name,
    s.schemetype,
    s.lastsave
from wfscheme s
--where s.lastsave >= timestamp '{start.ToString("yyyy-MM-dd HH:mm")}' and s.lastsave < timestamp '{end.ToString("yyyy-MM-dd HH:mm")}'
order by s.id,s.version desc

""";
	}

	/// <summary>
	/// Latest lastsave among stored rows with a non-empty schemetype; null when there are none.
	/// </summary>
	public override string GetLastDataDateSql(string clientName)
	{
		return $"select max(s.lastsave) from {clientName}_schemes s where schemetype is not null and schemetype <> '' ";
	}
}
