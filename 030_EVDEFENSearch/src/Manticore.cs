/*
 * Entry point to the Manticore search server. It picks an HTTP or SQL implementation once, in the
 * constructor, and hands out matching index, search and health-check objects. It also holds a
 * process-wide error flag that makes readiness checks fail, and converts between months and
 * per-month table names.
 */
using Serilog;
using BrivoLio.Settings;

namespace EVDEFEN.Search;

public readonly struct SearchData
{
	public SearchData(Guid instanceGuid, int historyEventCount)
	{
		InstanceGuid      = instanceGuid;
		HistoryEventCount = historyEventCount;
	}

	public Guid InstanceGuid { get; }
	public int  HistoryEventCount { get; }
}

public class Manticore
{
	public enum ManticoreConnectEnum
	{
		Http,
		Sql
	}
	/// <summary>
	/// Shared instance that uses the HTTP transport.
	/// </summary>
	public static Manticore Default { get; } = new Manticore(ManticoreConnectEnum.Http);

	public const string BaseTableName = "processinghistory";
	public const string DistributedTableName = "processinghistory";

	/// <summary>
	/// Read from global settings on each access, so a settings change affects the next readiness
	/// check.
	/// </summary>
	public static bool UseManticore => GlobalSettings.UseManticore;

	private readonly ILogger _logger;

	private readonly ManticoreConnectEnum _manticoreConnectMethod;
	private readonly ICommonImpl          _commonImpl;
	public Manticore(ManticoreConnectEnum manticoreConnectMethod = ManticoreConnectEnum.Http)
	{
		_manticoreConnectMethod = manticoreConnectMethod;
		_logger                 = Log.ForContext<Manticore>();
		// Any value outside the two enum members throws here, so later switches on the method
		// never reach their default arm.
		_commonImpl             = manticoreConnectMethod switch { ManticoreConnectEnum.Http => new Http.CommonImpl(), ManticoreConnectEnum.Sql => new Sql.CommonImpl(), _ => throw new ArgumentOutOfRangeException() };
	}

	public IProcessingHistoryIndex GetProcessingHistoryIndex()
	{
		return _manticoreConnectMethod switch { ManticoreConnectEnum.Http => new Http.ProcessingHistoryIndex(), ManticoreConnectEnum.Sql => new EVDEFEN.Search.Sql.ProcessingHistoryIndex(), _ => throw new ArgumentOutOfRangeException() };
	}

	public IProcessingHistorySearch GetProcessingHistorySearch()
	{
		return _manticoreConnectMethod switch { ManticoreConnectEnum.Http => new Http.ProcessingHistorySearch(), ManticoreConnectEnum.Sql => new EVDEFEN.Search.Sql.ProcessingHistorySearch(), _ => throw new ArgumentOutOfRangeException() };
	}

	public void SetGlobalError(string error)
	{
		GlobalError = error;
		_logger.Fatal("SetGlobalError: {GlobalError}", error);
	}

	/// <summary>
	/// The property is static, so setting it through any instance makes IsManticoreReadyAsync
	/// report false on every instance.
	/// </summary>
	public static string? GlobalError { get; private set; }

	/// <summary>
	/// The backend probe runs only when the setting is on and no global error is recorded.
	/// </summary>
	public async Task<bool> IsManticoreReadyAsync() => UseManticore && GlobalError == null && await _commonImpl.IsManticoreRunningAsync();

	public Task<bool> IsManticoreRunningAsync() => _commonImpl.IsManticoreRunningAsync();

	/// <summary>
	/// March 2024 gives "processinghistory202403".
	/// </summary>
	internal static string TableName(DateTime date) => $"{BaseTableName}{date:yyyyMM}";

	/// <summary>
	/// Inverse of TableName: the last six characters are read as yyyyMM, so
	/// "processinghistory202403" gives (2024, 3). The base name alone, or an unparsable suffix,
	/// gives (0, 0). The prefix check guarantees the string is long enough for both slices.
	/// </summary>
	internal static (int year, byte month) DecodeDateFromTableName(string tableName)
	{
		if (!tableName.StartsWith(BaseTableName)) return (0, 0);

		if (int.TryParse(tableName.AsSpan(tableName.Length - 6, 4), out int year) &&
		    byte.TryParse(tableName.Substring(tableName.Length - 2, 2), out byte month)) return (year, month);

		return (0, 0);
	}
}
