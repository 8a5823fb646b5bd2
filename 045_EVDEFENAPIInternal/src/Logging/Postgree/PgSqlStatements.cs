/*
 * Builds the SQL text for the log store: a parent table range-partitioned on requesttime with its
 * indexes, one child table per day named with a yyyyMMdd suffix, pg_class lookups for those
 * children, and the filtered log query. RequiredTableFields holds every column definition, and the
 * first word of each is the column name used in table creation, column repair and the select list.
 */
namespace EVDEFEN.API.Internal.Logging.Postgree;

public class PgSqlStatements
{
	public const string TableName = "apicalllog";
	/// <summary>
	/// The always-false condition returns no rows but still yields column metadata, and it fails
	/// with an undefined-table error when the table is missing.
	/// </summary>
	public static readonly string CheckTableExistenceSql = $"SELECT * FROM {TableName} WHERE 1=2;";

	public static readonly string[] RequiredTableFields =
    [
        "id bigserial",
        "requesttime timestamp not null",
        "callerip varchar(150)",
        "processingtime bigint not null",
        "processingcontextid uuid",
        "username varchar(150)",
        "responsestatus integer not null",
        "requestmethod varchar(10)",
        "requestpath text",
        "requestparams text",
        "requestbody text",
        "responsebody text",
        "exception text",
        "requestheaders text"
    ];

	/// <summary>
	/// requesttime is part of the key because PostgreSQL requires unique constraints on a
	/// partitioned table to include the partition key.
	/// </summary>
	public static readonly string[] KeyTableFields = ["id", "requesttime"];
	public static readonly string CreateTableSql = $"""
		CREATE TABLE {TableName}
				(
				{string.Join(",\r\n  ", RequiredTableFields)},
				CONSTRAINT {TableName}_pk PRIMARY KEY ({string.Join(", ", KeyTableFields.Select(x => x.Split()[0]))})
					) PARTITION BY RANGE (requesttime);

		create index {TableName}_requesttime_index
			on {TableName} (requesttime DESC);

		create index {TableName}_requestpath_index
			on {TableName} (requestpath);

		create index {TableName}_callerip_index
			on {TableName} (callerip);
		create index {TableName}_processingcontextid_index
			on {TableName} (processingcontextid);

		""";
    
	public static string CreateFieldSql(string fieldDescription)
	{
		return $"ALTER TABLE {TableName}\nADD {fieldDescription};";
	}
    
	/// <summary>
	/// The time of day is dropped, so any moment maps to its day's partition, which runs from that
	/// midnight up to but not including the next midnight.
	/// </summary>
	public static string GetCreatePartitionSql(DateTime forDate)
	{
		var tableDate = forDate.Date;
		var nextDate = tableDate.AddDays(1);
		return $"CREATE TABLE {TableName}_{tableDate:yyyyMMdd} PARTITION OF {TableName}" +
		       $"\n    FOR VALUES FROM ('{tableDate:yyyy-MM-dd}') TO ('{nextDate:yyyy-MM-dd}');";
	}

	public static readonly string GetOldestPartitionNameSql = $"SELECT MIN(relname) FROM pg_class WHERE relkind='r' and relname like '{TableName}_%';";

	public static string PrepareDropPartitionSql(DateTime deleteDate)
	{
		return $"DROP TABLE {TableName}_{deleteDate:yyyyMMdd};";
	}

	public static string GetCheckPartitionExistsSql(DateTime forDate)
	{
		return $"SELECT relispartition FROM pg_class WHERE relkind='r' and relname ='{TableName}_{forDate:yyyyMMdd}';";
	}

	public static string GetLogSql(string[] requestPathPrefixes, string[] excludeIps)
	{
		var sql = new System.Text.StringBuilder("SELECT ");
		for (var i = 0; i < RequiredTableFields.Length; i++)
		{
			if (i > 0)
				sql.Append(", ");
			var f = RequiredTableFields[i];
			sql.Append(f.Split(' ')[0]);
		}

		sql.AppendLine();
		sql.Append("FROM ").Append(TableName).AppendLine(" WHERE requesttime>=@fromdate AND requesttime<@todate");

		// Filter by path
		if (requestPathPrefixes is {Length: >0})
		{
			sql.AppendLine("AND (");
			for (var i = 0; i < requestPathPrefixes.Length; i++)
			{
				if (i > 0)
					sql.Append("OR ");
				sql.Append("requestpath ILIKE @requestPathFilter").Append(i).AppendLine();
			}

			sql.AppendLine(")");
		}

		// Filter by ip
		if (excludeIps is {Length: >0})
		{
			for (var i = 0; i < excludeIps.Length; i++)
			{
				sql.Append("AND callerip NOT ILIKE @excludeIp").Append(i).AppendLine();
			}
		}
		
		sql.Append("ORDER BY id;");
		return sql.ToString();
	}
}
