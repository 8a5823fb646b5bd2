/*
 * Shared base for the table wrappers: each subclass supplies its table name and CREATE statement.
 * The base handles existence checks, creation with an optional first fill, dropping, and daily
 * range partitions. It also packs string dictionaries to and from key=value text lines. It turns
 * BootstrapBlazor filter, sort and page options into SQL fragments and Npgsql parameters, which
 * are appended to the caller's StringBuilder and command. DbStructurePostgreSql calls CreateAsync
 * and UpgradeAsync during schema setup, and InitialFillAsync runs only right after a table is
 * first created.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Threading;

using BootstrapBlazor.Components;

using Microsoft.Extensions.Logging;

using Npgsql;

using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public abstract class DbTableBase
{
	protected readonly ILogger Logger;

	protected DbTableBase( ILogger logger ) { Logger = logger; }

	/// <summary>
	/// Name is inserted directly into DDL and partition names, and IsExistsAsync matches it against
	/// pg_class without regard to case.
	/// </summary>
	public abstract string Name      { get; }
	public abstract string CreateSql { get; }

	public async Task TryDropAsync( NpgsqlConnection conn, CancellationToken ct )
	{
		await using var cmd = new NpgsqlCommand("DROP TABLE IF EXISTS " + Name + ";", conn);
		await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}

	/// <summary>
	/// ilike with no wildcards compares the name without regard to case. Any error is logged and
	/// reported as false, so callers cannot tell a failed query from a missing table.
	/// </summary>
	public async Task<bool> IsExistsAsync( NpgsqlConnection conn, CancellationToken ct )
	{
		try
		{
			await using DbCommand cmd = conn.Command("SELECT relname FROM pg_class where relname ilike @relName")
			                                .Parameter("@relName", Name);
			object                o   = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
			if ( o != null && o != DBNull.Value ) return true;
		}
		catch ( Exception e )
		{
			Logger.LogCritical(e, "Create table {Name}", Name);
		}

		return false;
	}

	/// <summary>
	/// Creates one daily partition under the parent table. A date with any time of day maps to the
	/// partition Name_yyyyMMdd, whose range starts at that midnight and ends before the next
	/// midnight.
	/// </summary>
	public async Task EnsurePartitionExistAsync( NpgsqlConnection conn, DateTime date, CancellationToken ct )
	{
		if ( await IsPartitionExistAsync(conn, date, ct).ConfigureAwait(false) ) return;
		DateTime start = date.Date;
		DateTime finish = start.AddDays(1);
		await using var cmd =
			new NpgsqlCommand($"CREATE TABLE {Name}_{start:yyyyMMdd} PARTITION OF {Name}\n\t FOR VALUES FROM ('{start:yyyy-MM-dd}') TO ('{finish:yyyy-MM-dd}');",
			                  conn);
		await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Returns true only for an ordinary table (relkind 'r') with the expected name that is itself
	/// a partition. A same-named table that is not a partition counts as absent.
	/// </summary>
	private async Task<bool> IsPartitionExistAsync( NpgsqlConnection conn, DateTime date, CancellationToken ct )
	{
		await using var cmd =
			new NpgsqlCommand($"SELECT relispartition FROM pg_class WHERE relkind='r' and lower(relname) = lower('{Name}_{date:yyyyMMdd}');",
			                  conn);
		object        o   = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
		if ( o == null || DBNull.Value.Equals(o) || !(bool)o )
			return false;

		return true;
	}

	public async Task<bool> CreateAsync( NpgsqlConnection conn, CancellationToken ct )
	{
		// An existing table is left untouched and InitialFillAsync is not run, so repeated calls
		// neither recreate nor refill it.
		if ( await IsExistsAsync(conn, ct).ConfigureAwait(false) ) return true;
		try
		{
			await using var cmd = new NpgsqlCommand(CreateSql, conn);
			await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
			// An exception from the fill is caught below and turns the result into false, although
			// the table itself remains created.
			await InitialFillAsync(conn, ct).ConfigureAwait(false);
			return true;
		}
		catch ( Exception e )
		{
			Logger.LogCritical(e, "Create table {Name}", Name);
		}

		return false;
	}

	/// <summary>
	/// By default every version is accepted with no change. Subclasses override this to alter their
	/// table when toVersion is one they handle.
	/// </summary>
	public virtual Task<bool> UpgradeAsync( NpgsqlConnection conn, int toVersion, CancellationToken ct ) { return Task.FromResult(true); }

	/// <summary>
	/// Writes one Key=Value line per entry. Null or empty input gives null rather than empty text.
	/// </summary>
	protected static string EncodeData( Dictionary<string, string> data )
	{
		if ( data == null || data.Count == 0 ) return null;
		var sb = new StringBuilder();
		foreach ( KeyValuePair<string, string> f in data ) { sb.Append(f.Key).Append('=').AppendLine(f.Value); }

		return sb.ToString();
	}

	/// <summary>
	/// Reverses EncodeData: splits on CR and LF, drops empty lines, and splits each line at its
	/// first '=', trimming both sides. Whitespace-only input gives null, and a repeated key makes
	/// Dictionary.Add throw.
	/// </summary>
	protected static Dictionary<string, string> DecodeData( string data )
	{
		if ( string.IsNullOrWhiteSpace(data) ) return null;
		var                  res  = new Dictionary<string, string>();
		var                  seps = new[] { '\r', '\n' };
		string[] fields = data.Split(seps, StringSplitOptions.RemoveEmptyEntries);
		foreach ( string f in fields )
		{
			int    ind = f.IndexOf('=');
			string key = f.Substring(0, ind).Trim();
			string val = f.Substring(ind + 1).Trim();
			res.Add(key, val);
		}

		return res;
	}

	protected virtual Task InitialFillAsync( NpgsqlConnection conn, CancellationToken ct ) { return Task.CompletedTask; }

	protected void AddSearchFilters( StringBuilder sbStatements, IEnumerable<FilterKeyValueAction> filters,
	                                 FilterLogic filterLogic, int nestingLevel, NpgsqlCommand cmd, int nestedParamCounter = 1 )
	{
		// Each nesting level indents its connector lines by one more tab.
		string prefix = new('\t', nestingLevel);
		int    pCount = nestedParamCounter;
		// isFirst starts false and becomes true after the first filter, so the AND/OR connector is
		// written before every filter except the first.
		bool   isFirst = false;
		foreach ( FilterKeyValueAction f in filters )
		{
			if ( isFirst )
			{
				sbStatements.Append($"{Environment.NewLine}{prefix}{filterLogic.ToString().ToUpper()} ");
			}

			if ( f.Filters is null || !f.Filters.Any() )
			{
				// Parameter names combine field key, nesting level and position. For example,
				// field Age at level 0 with counter 1 gives @Age_0_1, which keeps names distinct
				// across levels.
				var pn = $"@{f.FieldKey}_{nestingLevel}_{pCount}";
				switch ( f.FilterAction )
				{
				case FilterAction.Equal:
					sbStatements.Append($"({f.FieldKey} = {pn})");
					break;
				case FilterAction.NotEqual:
					sbStatements.Append($"({f.FieldKey} != {pn})");
					break;
				case FilterAction.GreaterThan:
					sbStatements.Append($"({f.FieldKey} > {pn})");
					break;
				case FilterAction.GreaterThanOrEqual:
					sbStatements.Append($"({f.FieldKey} >= {pn})");
					break;
				case FilterAction.LessThan:
					sbStatements.Append($"({f.FieldKey} < {pn})");
					break;
				case FilterAction.LessThanOrEqual:
					sbStatements.Append($"({f.FieldKey} <= {pn})");
					break;
				case FilterAction.Contains:
					sbStatements.Append($"(UPPER({f.FieldKey}) LIKE UPPER({pn}))");
					break;
				case FilterAction.NotContains:
					sbStatements.Append($"(UPPER({f.FieldKey}) NOT LIKE UPPER({pn}))");
					break;
				// CustomPredicate appends FieldValue itself as SQL and binds no parameter.
				case FilterAction.CustomPredicate:
					sbStatements.Append(f.FieldValue);
					break;
				default:
					Logger.LogCritical("Unsupported FilterAction: {FilterAction}! Table {Name}: {Method}", f.FilterAction, Name,
					                   nameof(AddSearchFilters));
					break;
				}

				// DateTime values are bound through AddNpgsqlParameter as a nullable DateTime, and
				// every other value is bound according to its action below.
				if ( f.FieldValue is DateTime )
				{
					cmd.AddNpgsqlParameter(pn, (DateTime?)f.FieldValue);
				}
				else
				{
					switch ( f.FilterAction )
					{
					case FilterAction.Contains or FilterAction.NotContains:
						// The value is wrapped in % on both sides. Combined with UPPER on both
						// operands, this makes the match a case-insensitive substring test.
						cmd.Parameters.AddWithValue(pn, $"%{f.FieldValue}%");
						break;
					case FilterAction.CustomPredicate:
						break;
					default:
						cmd.Parameter(pn, f.FieldValue);
						break;
					}
				}
			}
			else
			{
				// A filter with children becomes a parenthesised group, joined by its own
				// FilterLogic and indented one level deeper.
				sbStatements.Append("(");
				AddSearchFilters(sbStatements, f.Filters, f.FilterLogic, nestingLevel + 1, cmd, nestedParamCounter);
				nestedParamCounter += f.Filters.Count;
				sbStatements.Append(")");
			}

			pCount++;
			isFirst = true;
		}
	}

	/// <summary>
	/// A set sort order with a column name takes precedence. Otherwise defaultOrderBy is appended,
	/// and it must be a full clause including ORDER BY. With neither, nothing is written.
	/// </summary>
	protected static void AddOrderBy( QueryPageOptions options, StringBuilder sbCmdText, string defaultOrderBy = null )
	{
		if ( options.SortOrder != SortOrder.Unset && !string.IsNullOrWhiteSpace(options.SortName) )
		{
			sbCmdText.AppendLine($"ORDER BY {options.SortName} {(options.SortOrder == SortOrder.Desc ? "desc" : "")}");
		}
		else if ( !string.IsNullOrWhiteSpace(defaultOrderBy) )
		{
			sbCmdText.AppendLine(defaultOrderBy);
		}
	}

	protected static void AddPaging( QueryPageOptions options, StringBuilder sbCmdText, NpgsqlCommand cmd )
	{
		int countItems = options.PageItems;
		if ( countItems > 0 )
		{
			sbCmdText.AppendLine($"LIMIT @count");
			cmd.Parameter("@count", countItems);
		}

		// PageIndex counts from 1, so page 3 with 20 items gives offset 40, and page 1 gives 0 and
		// no OFFSET clause. A PageItems value of 0 or less leaves out LIMIT.
		int offset = (options.PageIndex - 1) * options.PageItems;
		if ( offset > 0 )
		{
			sbCmdText.AppendLine($"OFFSET @offset");
			cmd.Parameter("@offset", offset);
		}
	}
}
