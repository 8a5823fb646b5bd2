/*
 * Runs grouped aggregate queries on ClickHouse and folds the rows into result objects keyed either
 * by change type or by time bucket. Each Get…Async method resolves the client prefix and time
 * zone, asks the matching Build…Command for SQL, and reads all result sets. It starts a new result
 * object whenever the key column changes and hands each row's group values and "value" column to
 * SetValue. Both builders select the key, the group columns, and the aggregate of CountFieldName
 * as value, then add filters, optional top-N subqueries and the GROUP BY and ORDER BY clauses.
 * Subclasses steer the sign, sort direction and currency conversion through PositiveOrder,
 * Currency and CurrencyFieldName.
 */
using System.Configuration;
using System.Data.Common;
using System.Text;
using ClickHouse.Ado;
using NodaTime;
using NodaTimeHelper;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Analysis.DataFabric;

public abstract class GroupedCountsStatisticBase : ClickhouseSourceBase, IAsyncDisposable
{
	private ClickHouseConnection? _connection;

	/// <summary>
	/// Column passed to the aggregate function, both for the value column and for ranking in top-N
	/// subqueries.
	/// </summary>
	public abstract string CountFieldName { get; }

	protected GroupedCountsStatisticBase(ClickHouseConnection connection):base(connection)
	{
		_connection = connection;
	}

	/// <summary>
	/// When both this and Currency are non-null, rows are joined to v_currencyrate_v3 and the
	/// aggregated column is multiplied by cr.rate.
	/// </summary>
	protected virtual string? CurrencyFieldName => null;

	public virtual string? Currency { get; protected set; }

	/// <summary>
	/// False negates the aggregate and drops DESC from every ORDER BY this class writes.
	/// </summary>
	protected virtual bool PositiveOrder => true;

	/// <summary>
	/// Grouping relies on rows arriving sorted by changetype, which BuildChangeTypeGroupedCommand
	/// guarantees by ordering on it first.
	/// </summary>
	protected virtual async Task<TChangeTypeGrouped[]> GetChangeTypeGroupedDataAsync<TChangeTypeGrouped>(FilterBase[] filters, IYGroup[] groupFields , string timezoneId , CancellationToken ct, string? aggFunction = null)
		where TChangeTypeGrouped : ChangeTypeGroupedBase, new()
	{
		groupFields ??= [];
		ClickHouseConnection? conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
		if(conn == null)
			throw new ConfigurationErrorsException("Clickhouse connection not configured");  
		DbConnection dbConn = ObjectFabric.DefaultDbBackend.Connection;
		try
		{
			if(timezoneId == null)
			{
				timezoneId = GlobalSettings.BackofficeTimezoneId;
			}
			// The throwaway instance exists only to read the subclass's default AggregateFunction
			// when aggFunction is null.
			TChangeTypeGrouped tmp = new();
			DateTimeZone? timezone = timezoneId.GetTzOrNull(); 
			string cmdString = BuildChangeTypeGroupedCommand(EVDEFEN.Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConn.Database, filters, groupFields, timezoneId, aggFunction ?? tmp.AggregateFunction);

			List<TChangeTypeGrouped> ret = [];
			await using ClickHouseCommand cmd = conn.CreateCommand(cmdString);
			await using DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

			string? currChangeType = null;
			TChangeTypeGrouped? data = null;
			do
			{
				while (await reader.ReadAsync(ct).ConfigureAwait(false))
				{
					string changeTypeData = Convert.ToString(reader["changetype"])!;
					// Consecutive rows with the same change type share one object; for example,
					// keys A, A, B produce two objects, the first receiving two SetValue calls.
					if(changeTypeData != currChangeType || data == null)
					{
						data = new TChangeTypeGrouped() { ChangeType = changeTypeData };
						ret.Add(data);
						currChangeType = changeTypeData;
					}

					Dictionary<string, string?> fieldNames = [];
					foreach (IYGroup groupField in groupFields)
					{
						// DBNull becomes null, and null or blank values are left out, so SetValue
						// sees only non-blank group values keyed by FieldName rather than
						// DbFieldName.
						object? f = reader[groupField.DbFieldName] == DBNull.Value ? null : reader[groupField.DbFieldName];
						if(!string.IsNullOrWhiteSpace(f?.ToString()))
						{
							fieldNames[groupField.FieldName] = f!.ToString()!;
						}
					}
					data.SetValue(fieldNames, reader["value"]);
				}
			}
			while (await reader.NextResultAsync(ct).ConfigureAwait(false));
			return ret.ToArray();
		}
		finally
		{
			if (dbConn != null)
				await dbConn.DisposeAsync();
		}
	}

	/// <summary>
	/// Works like GetChangeTypeGroupedDataAsync but keys on the bucketed "date" column produced for
	/// the requested timeGrain.
	/// </summary>
	protected virtual async Task<TDateGrouped[]> GetDateGroupedDataAsync<TDateGrouped>(FilterBase[] filters, IYGroup[] groupFields, TimeGrainEnum timeGrain , string timezoneId , CancellationToken ct, string? aggFunction = null)
		where TDateGrouped : DateGroupedBase,new()
	{
		groupFields ??= [];
		ClickHouseConnection? conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
		if(conn == null)
			throw new ConfigurationErrorsException("Clickhouse connection not configured");  
		DbConnection dbConn = ObjectFabric.DefaultDbBackend.Connection;
		try
		{
			if(timezoneId == null)
			{
				timezoneId = GlobalSettings.BackofficeTimezoneId;
			}
			TDateGrouped tmp = new();
			DateTimeZone? timezone = timezoneId.GetTzOrNull(); 
			string cmdString = BuildDateGroupedCommand(EVDEFEN.Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConn.Database, filters, groupFields, timeGrain, timezoneId, aggFunction ?? tmp.AggregateFunction);

			List<TDateGrouped> ret = [];
			await using ClickHouseCommand cmd = conn.CreateCommand(cmdString);
			await using DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

			DateTime? currDate = null;
			TDateGrouped? data = null;
			do
			{
				while (await reader.ReadAsync(ct).ConfigureAwait(false))
				{
					DateTime date = Convert.ToDateTime(reader["date"]);
					// UTC values are moved into the requested zone and returned with unspecified
					// kind, and values of any other kind are kept as read.
					if (date.Kind == DateTimeKind.Utc)
						date  = Instant.FromDateTimeUtc(date).InZone(timezone).ToDateTimeUnspecified();
					// Buckets must arrive sorted by date, which the builder's ORDER BY date
					// provides; equal consecutive dates go into one object.
					if(date != currDate || data == null)
					{
						data = new() { Date = date };
						ret.Add(data);
						currDate = date;
					}

					Dictionary<string, string?> fieldNames = [];
					foreach (IYGroup groupField in groupFields)
					{
						object? f = reader[groupField.DbFieldName] == DBNull.Value ? null : reader[groupField.DbFieldName];
						if(!string.IsNullOrWhiteSpace(f?.ToString()))
						{
							fieldNames[groupField.FieldName] = f!.ToString()!;
						}
					}
					data.SetValue(fieldNames, reader["value"]);
				}
			}
			while (await reader.NextResultAsync(ct).ConfigureAwait(false));
			return ret.ToArray();
		}
		finally
		{
			if (dbConn != null)
				await dbConn.DisposeAsync();
		}
	}

	protected string BuildDateGroupedCommand(string clientName, FilterBase[] filters,IYGroup[] groupFields, TimeGrainEnum timeGrain , string timezoneId , string aggregateFunctionName)
	{
		groupFields ??= [];
		
		string timeGrainText = GetTimeGrain(DateFieldName, timeGrain , timezoneId);
		// TableName is formatted with the same client prefix as From; for example, client "abc"
		// fills {0} with "abc_".
		string tableFrom = string.IsNullOrWhiteSpace(clientName) ? string.Format(TableName , "")  : string.Format(TableName , clientName + "_");
		string clientFrom = string.IsNullOrWhiteSpace(clientName) ? "" : clientName+ "_";

		StringBuilder whereFilter = new ("where ");
		// The flag returned here is used as `first` below to decide whether a top-N condition
		// needs a leading " and ".
		bool first = GetWhere(filters, whereFilter,tableFrom);

		// Unlike DataSetBase, From is formatted here with the where text as a second argument.
		string from = string.Format(From, clientFrom , whereFilter.ToString());

		StringBuilder sb = new ();

		sb.AppendLine("select");

		// The bucket expression is aliased as date, the name the reader and the GROUP BY use.
		sb.AppendFormat("{0} date,", timeGrainText);

		foreach (IYGroup group in groupFields)
		{
			AdditionalTable? rightTable = null;
			// For groups flagged IsOtherTable, the lookup table's ValueField is selected under the
			// group's DbFieldName, so grouping, ordering and reader access by that name still
			// work.
			if (group.IsOtherTable)
				rightTable = AdditionalTable.GetAdditionalTable(group.DbFieldName);
			sb.Append(rightTable != null ? $"{rightTable.TableName}.{rightTable.ValueField} as {group.DbFieldName}"  : group.DbFieldName).AppendLine(", "); 
		}

		// For example, aggregate "sum", CountFieldName "amount" and a set currency give
		// "sum(cr.rate*amount) value", prefixed with "-" when PositiveOrder is false.
		sb.AppendLine($"{(PositiveOrder ? "" : "-")}{aggregateFunctionName}({((CurrencyFieldName != null && Currency != null ? "cr.rate*" : "") + CountFieldName)}) value");



		sb.Append("from ").AppendLine(from).Append(" ").AppendLine(tableFrom);

		if(CurrencyFieldName != null && Currency != null)
		{
			sb.AppendLine($"left join v_currencyrate_v3(toc='{EscapeLiteral(Currency)}', clientname='{EscapeLiteral(clientName)}') cr ON (cr.clientname = {tableFrom}.clientname) AND ({tableFrom}.{CurrencyFieldName} = cr.fromcurrency)");
		}

		foreach (IYGroup group in groupFields)
		{
			// A join is added for every group column that has an AdditionalTable, whether or not
			// the group is flagged IsOtherTable.
			AdditionalTable? additionalTable = AdditionalTable.GetAdditionalTable(group.DbFieldName);
			if (additionalTable != null)
				sb.Append("left join ").Append(additionalTable.TableName).Append(" on ").Append(tableFrom).Append(".").Append(additionalTable.BaseConnectionField).Append(" = ").Append(additionalTable.TableName).Append(".").AppendLine(additionalTable.ConnectionField);
		}

		sb.Append(whereFilter);

		// Each group with a TopCount is limited to its TopCount highest-ranked values, computed
		// over the same filters against alias topTable; for example, TopCount 5 keeps five values
		// of that column.
		foreach(var group in groupFields.Where(x=>x.TopCount != null))
		{
			if(!first)
				sb.Append(" and ");
			first = false;
			sb.Append(tableFrom).Append(".").Append(group.DbFieldName).Append(" in ").AppendLine("(").Append(" select ").Append(group.DbFieldName).Append(" from ").Append(tableFrom).Append(" topTable where ");

			bool subFiltersFirst = true;
			foreach(FilterBase filterBase in filters)
			{
				if (!subFiltersFirst)
					sb.Append(" and ");

				subFiltersFirst = false;

				sb.AppendLine(filterBase.GetFilterPart(this, "topTable"));
			}

			// A null CountFieldName ranks by the aggregate of "*".
			sb.Append(" group by ").AppendLine(group.DbFieldName).Append(" order by ").AppendLine($"{aggregateFunctionName}({CountFieldName ?? "*" }) {(PositiveOrder ? "DESC" : "")}").Append(" limit ").AppendLine(group.TopCount?.ToString()).AppendLine(")");
		}

		sb.AppendLine();
		// Every group column is grouped alongside date, so each date can yield several rows, one
		// per combination of group values.
		sb.Append("group by date");
		foreach (var group in groupFields)
		{
			sb.Append(", ").Append(group.DbFieldName);
		}

		sb.AppendLine();
		// Date comes first so all rows of one bucket are adjacent for the reader loop, and value
		// is sorted within a bucket.
		sb.Append($"order by date, value {(PositiveOrder ? "DESC" : "")}");
		foreach (var group in groupFields)
		{
			sb.Append(", ").AppendLine(group.DbFieldName);
		}

		string cmdString = sb.ToString();
		return cmdString;
	}

	/// <summary>
	/// Same construction as BuildDateGroupedCommand, with changetype as the key and no time
	/// bucketing.
	/// </summary>
	protected string BuildChangeTypeGroupedCommand(string clientName, FilterBase[] filters,IYGroup[] groupFields, string timezoneId , string aggregateFunctionName)
	{
		groupFields ??= [];
		
		string tableFrom = string.IsNullOrWhiteSpace(clientName) ? string.Format(TableName , "")  : string.Format(TableName , clientName + "_");
		string clientFrom = string.IsNullOrWhiteSpace(clientName) ? "" : clientName+ "_";

		StringBuilder whereFilter = new ("where ");
		bool first = GetWhere(filters, whereFilter,tableFrom);

		string from = string.Format(From, clientFrom , whereFilter.ToString());

		StringBuilder sb = new ();

		sb.AppendLine("select");
		// The reader pulls changetype by this name, so the column must be selected here.
		sb.AppendLine("changetype, ");

		

		foreach (IYGroup group in groupFields)
		{
			AdditionalTable? rightTable = null;
			if (group.IsOtherTable)
				rightTable = AdditionalTable.GetAdditionalTable(group.DbFieldName);
			sb.Append(rightTable != null ? $"{rightTable.TableName}.{rightTable.ValueField} as {group.DbFieldName}"  : group.DbFieldName).AppendLine(", "); 
		}

		sb.AppendLine($"{(PositiveOrder ? "" : "-")}{aggregateFunctionName}({((CurrencyFieldName != null && Currency!=null ? "cr.rate*" : "") + CountFieldName)}) value");

		sb.Append("from ").AppendLine(from).Append(" ").AppendLine(tableFrom);

		if(CurrencyFieldName != null && Currency != null)
		{
			sb.AppendLine($"left join v_currencyrate_v3(toc='{EscapeLiteral(Currency)}', clientname='{EscapeLiteral(clientName)}') cr ON (cr.clientname = {tableFrom}.clientname) AND ({tableFrom}.{CurrencyFieldName} = cr.fromcurrency)");
		}

		foreach (IYGroup group in groupFields)
		{
			AdditionalTable? additionalTable = AdditionalTable.GetAdditionalTable(group.DbFieldName);
			if (additionalTable != null)
				sb.Append("left join ").Append(additionalTable.TableName).Append(" on ").Append(tableFrom).Append(".").Append(additionalTable.BaseConnectionField).Append(" = ").Append(additionalTable.TableName).Append(".").AppendLine(additionalTable.ConnectionField);
		}

		sb.Append(whereFilter);

		foreach(var group in groupFields.Where(x=>x.TopCount != null))
		{
			if(!first)
				sb.Append(" and ");
			first = false;
			sb.Append(tableFrom).Append(".").Append(group.DbFieldName).Append(" in ").AppendLine("(").Append(" select ").Append(group.DbFieldName).Append(" from ").Append(tableFrom).Append(" topTable where ");

			bool subFiltersFirst = true;
			foreach(FilterBase filterBase in filters)
			{
				if (!subFiltersFirst)
					sb.Append(" and ");

				subFiltersFirst = false;

				sb.AppendLine(filterBase.GetFilterPart(this, "topTable"));
			}

			sb.Append(" group by ").AppendLine(group.DbFieldName).Append(" order by ").AppendLine($"{aggregateFunctionName}({CountFieldName ?? "*" }) {(PositiveOrder ? "DESC" : "")}").Append(" limit ").AppendLine(group.TopCount?.ToString()).AppendLine(")");
		}

		sb.AppendLine();
		sb.Append("group by changetype");
		foreach (var group in groupFields)
		{
			sb.Append(", ").Append(group.DbFieldName);
		}

		sb.AppendLine();
		// Changetype comes first so rows of one change type stay adjacent for the reader loop in
		// GetChangeTypeGroupedDataAsync.
		sb.Append($"order by changetype, value {(PositiveOrder ? "DESC" : "")}");
		foreach (var group in groupFields)
		{
			sb.Append(", ").AppendLine(group.DbFieldName);
		}

		string cmdString = sb.ToString();
		return cmdString;
	}

	/// <summary>
	/// Wraps the date column in toDateTime, adding the escaped zone id when one is given, and then
	/// applies the grain's ClickHouse bucketing function.
	/// </summary>
	private string GetTimeGrain(string dateFieldName, TimeGrainEnum timeGrain, string timezoneId)
	{
		string timeGrainText = "toDateTime(" + dateFieldName;
		if (!string.IsNullOrWhiteSpace(timezoneId))
		{
			timeGrainText += ", '" + EscapeLiteral(timezoneId) + "')";
		}
		else
			timeGrainText += ")";

		// The TenMinutes and HalfHour grains floor the Unix seconds to a multiple of 600 or 1800,
		// so 1250 becomes intDiv(1250, 600)*600 = 1200; Week starts on Monday, and any other grain
		// throws ArgumentOutOfRangeException.
		string ret = timeGrain switch
			         {
				         TimeGrainEnum.Minute      => "toStartOfMinute(" + timeGrainText + ")",
				         TimeGrainEnum.TenMinutes  => "toDateTime(intDiv(toUInt32(" + timeGrainText + "), 600)*600)",
				         TimeGrainEnum.HalfHour    => "toDateTime(intDiv(toUInt32(" + timeGrainText + "), 1800)*1800)",
				         TimeGrainEnum.Hour        => "toStartOfHour(" + timeGrainText + ")",
				         TimeGrainEnum.Day         => "toStartOfDay(" + timeGrainText + ")",
				         TimeGrainEnum.Week        => "toMonday(" + timeGrainText + ")",
				         TimeGrainEnum.Month       => "toStartOfMonth(" + timeGrainText + ")",
				         TimeGrainEnum.Quarter     => "toStartOfQuarter(" + timeGrainText + ")",
				         TimeGrainEnum.Year        => "toStartOfYear(" + timeGrainText + ")",
				         _                         => throw new ArgumentOutOfRangeException(nameof(timeGrain), timeGrain, null)
			         };
		return ret;
	}

	/// <summary>
	/// Doubles backslashes before escaping quotes, and maps null to "".
	/// </summary>
	private static string EscapeLiteral(string? value) => value?.Replace("\\", "\\\\").Replace("'", "\\'") ?? "";

	/// <summary>
	/// Nulling the field makes repeated calls do nothing.
	/// </summary>
	public async ValueTask DisposeAsync()
	{
		if(_connection != null)
		{
			await _connection.DisposeAsync();
			_connection = null;
		}
	}
}
