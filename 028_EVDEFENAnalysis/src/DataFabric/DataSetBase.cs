/*
 * Loads rows from ClickHouse into an array of typed objects. GetDataSetAsync takes an open
 * connection from the base class and builds a query with BuildCommand. The query uses a client
 * prefix taken from the instance's lowercased client name, or from the default backend's database
 * name when that name is null. It then reads every result set, creating one TBaseType per row that
 * fills itself from the reader in the resolved time zone. DisposeAsync releases the connection
 * passed to the constructor.
 */
using System.Configuration;
using System.Data.Common;
using System.Text;
using ClickHouse.Ado;
using NodaTime;
using NodaTimeHelper;
using EVDEFEN.Analysis.DataExport.DataTypes;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Analysis.DataFabric;

public abstract class DataSetBase : ClickhouseSourceBase, IAsyncDisposable
{
	private ClickHouseConnection? _connection;

	protected DataSetBase(ClickHouseConnection connection):base(connection)
	{
		_connection = connection;
	}

	protected virtual async Task<TBaseType[]> GetDataSetAsync<TBaseType>(FilterBase[] filters , string timezoneId , CancellationToken ct, int? limit = 1000, int offset = 0, string[]? orderBy = null)
		where TBaseType : OlapDataBase,new()
	{
		ClickHouseConnection? conn = await GetOpenedConnectionAsync(ct).ConfigureAwait(false);
		if(conn == null)
			throw new ConfigurationErrorsException("Clickhouse connection not configured");  
		DbConnection dbConn = ObjectFabric.DefaultDbBackend.Connection;
		try
		{
			// A null zone id falls back to the back-office setting before the zone is resolved and
			// the query is built.
			if(timezoneId == null)
			{
				timezoneId = GlobalSettings.BackofficeTimezoneId;
			}
			 
			DateTimeZone? timezone = timezoneId.GetTzOrNull(); 
			string cmdString = BuildCommand(Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? dbConn.Database, filters, timezoneId, limit, offset , orderBy); 

			List<TBaseType> ret = [];
			await using ClickHouseCommand cmd = conn.CreateCommand(cmdString);
			await using DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

			// The outer loop follows NextResultAsync, so rows from every result set land in the
			// same array.
			do
			{
				while (await reader.ReadAsync(ct).ConfigureAwait(false))
				{
					TBaseType data = new ();
					data.FillFromReader(reader,timezone); 
					ret.Add(data);
				}
			}
			while (await reader.NextResultAsync(ct).ConfigureAwait(false));
			return ret.ToArray();
		}
		finally
		{
			// The default backend connection is only needed for its database name and is disposed
			// here whether the query succeeds or throws.
			if (dbConn != null)
				await dbConn.DisposeAsync();
		}
	}

	private string BuildCommand(string clientName, FilterBase[] filters, string timezoneId, int? limit, int offset, string[]? orderBy)
	{
		StringBuilder sb = new ();

		// For example, client "abc" gives prefix "abc_", which replaces {0} in From; a blank name
		// gives no prefix.
		string clientFrom = string.IsNullOrWhiteSpace(clientName) ? "" : clientName+ "_";

		string from = string.Format(From, clientFrom);
		sb.Append("SELECT * FROM ").AppendLine(from);

		sb.AppendLine("WHERE ");

		bool first = true;

		// `first` records whether a condition has been written yet, so later conditions know to
		// prepend " and ".
		if (!string.IsNullOrEmpty(clientName))
		{
			sb.Append(from + ".clientname = '" + EscapeLiteral(clientName) + '\'' + ' ');
			first = false;
		}

		if(filters is { Length: > 0 })
		{
			foreach(FilterBase filterBase in filters)
			{
				if (!first)
					sb.Append(" and ");

				first = false;

				sb.AppendLine(filterBase.GetFilterPart(this, from));
			}
		}

		sb.Append("ORDER BY ");

		if (orderBy is { Length: > 0 })
		{
			sb.AppendLine(string.Join(", ",orderBy));
		}
		else
		{
			// With no orderBy columns, rows are sorted by DateFieldName.
			sb.AppendLine(DateFieldName);
		}

		if (limit is not null)
		{
			// ClickHouse's "LIMIT offset, count" form; the defaults give "LIMIT 0, 1000", and a
			// null limit leaves the clause out.
			sb.Append("LIMIT ").Append(offset).Append(", ").AppendLine(((int)limit).ToString());
		}
		return sb.ToString();
	}

	/// <summary>
	/// Backslashes are doubled before quotes are escaped so the added escape characters are not
	/// doubled again; for example a'b becomes a\'b, and null becomes "".
	/// </summary>
	private static string EscapeLiteral(string? value) => value?.Replace("\\", "\\\\").Replace("'", "\\'") ?? "";

	/// <summary>
	/// Setting the field to null makes later calls do nothing.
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
