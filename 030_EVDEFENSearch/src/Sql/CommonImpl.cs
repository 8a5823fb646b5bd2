/*
 * Reaches Manticore over its MySQL-compatible protocol to list tables, and uses that listing as a
 * liveness probe.
 */
using MySql.Data.MySqlClient;
using Serilog;

namespace EVDEFEN.Search.Sql;

internal class CommonImpl : ICommonImpl
{
	private readonly ILogger _logger = Log.ForContext<CommonImpl>();
	public static    CommonImpl Default { get; } = new CommonImpl();
	/// <summary>
	/// Points at the local MySQL-protocol port; Allow Batch lets several statements run in one
	/// command.
	/// </summary>
	public           string    ConnectionString { get; set; } = "Server=127.0.0.1;Port=9306;Allow Batch=True";

	/// <summary>
	/// Returns an already opened connection that the caller owns and must dispose.
	/// </summary>
	public async Task<MySqlConnection> GetConnectionAsync(CancellationToken ct = default)
	{
		var conn = new MySqlConnection(ConnectionString);
		await conn.OpenAsync(ct);
		return conn;
	}

	public async Task<string[]> GetAllTableNamesAsync(CancellationToken ct = default)
	{
		var names = new List<string>();
		var conn  = await GetConnectionAsync(ct);
		await using var _ = conn.ConfigureAwait(false);
		{
			var cmd = conn.CreateCommand();
			await using var __ = cmd.ConfigureAwait(false);
			{
				cmd.CommandText = "show tables;";
				var reader = await cmd.ExecuteReaderAsync(ct);
				await using var ____ = reader.ConfigureAwait(false);
				{
					while (await reader.ReadAsync(ct))
					{
						string tableName = reader.GetString(0);
						names.Add(tableName);
					}
				}
			}
		}
		return names.ToArray();
	}

	/// <summary>
	/// Any failure to connect or list tables counts as not running; the exception is logged at
	/// debug level only and is not rethrown.
	/// </summary>
	public async Task<bool> IsManticoreRunningAsync(CancellationToken ct = default)
	{
		try
		{
			await GetAllTableNamesAsync(ct);
			return true;
		}
		catch (Exception ex)
		{
			_logger.Debug(ex, "IsManticoreRunningAsync failed");
		}

		return false;
	}
}
