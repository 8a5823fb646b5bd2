/*
 * Checks on a schedule that the application database can be reached and holds an expected
 * configuration row, and returns a problem result when it can't. OnCheckProblemAsync reads
 * connection settings from the reloaded configuration manager, picks an Npgsql or SQL Server
 * connection by provider name and queries tgconfiguration. If the query fails with an Npgsql error
 * and a superuser connection string is configured, DoAdminCheckPostgreSqlAsync dumps
 * pg_stat_activity into a zipped CSV and attaches it to the result. The superuser string passes
 * between the two methods through _adminConnectionString, which is set on every check before it is
 * read.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.Extensions.Logging;
using Npgsql;
using System;
using System.Data.Common;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using BelbeRix;

namespace EVDEFEN.Guard.Detectors
{
	public class DbAccessibilityDetector : CronPassiveDetectorBase<DbAccessibilityDetectorConfig, DbAccessibilityDetectorPresenter>
	{
		private readonly ILogger<DbAccessibilityDetector> _logger;
		/// <summary>
		/// Overwritten on each OnCheckProblemAsync call and read only by
		/// DoAdminCheckPostgreSqlAsync. A null or whitespace value means the superuser diagnostic
		/// is skipped.
		/// </summary>
		private string _adminConnectionString;

		public DbAccessibilityDetector(IProblemRegistrar problemRegistrar, ILogger<DbAccessibilityDetector> logger) : base(problemRegistrar, "Periodic check")
		{
			_logger = logger;
		}

		/// <summary>
		/// Sample result for the base class, with a text attachment built from a fixed base64
		/// payload instead of real check data.
		/// </summary>
		protected override CheckProblemResult GetTestProblemResult() => new CheckProblemResult("This is a test alert.", "test.txt", "application/text", Convert.FromBase64String("QXR0YWNobWVudCBkdW1teSBmaWxlIGRhdGEu"));

		protected override async Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken) // в этой функции происходит основная работа со строками из конфигурации
		{
			Manager cfgManager;
			cfgManager = Manager.Default;
			// Reloads before reading, so edits made to the configuration since the previous check
			// are used.
			cfgManager.Reload();

			// Get primary settings from the application
			string connectionString = null;
			var connectionConfiguration = cfgManager.GetConnectionString("ApplicationServices");
			// A missing entry and an empty value give separate messages, so the text says which
			// part of the configuration to fix.
			if (connectionConfiguration == null)
				return new CheckProblemResult("No connection string parameters 'ApplicationServices'. " +
				                              $"Check instances.conf file for configuration {cfgManager.InstanceDescriptor?.Name}");
			if (string.IsNullOrWhiteSpace(connectionConfiguration.ConnectionString))
				return new CheckProblemResult("No connection string value. Check that instances.conf file for " +
				                              $"configuration {cfgManager.InstanceDescriptor?.Name} contains ConnectionString");
			else
				connectionString = connectionConfiguration.ConnectionString;

			// May be null or empty. It is used only after the user connection fails with an Npgsql
			// or Postgres exception.
			var adminConnectionString = cfgManager.GetSuperUserConnectionString();
			this._adminConnectionString = adminConnectionString;

			Exception exc = null;
			DbConnection connection = null;
			try
			{
				var connectionProviderName = connectionConfiguration.ProviderName;
				// For any other provider the method returns early while connection is still null,
				// so the Dispose call in finally does nothing.
				switch (connectionProviderName)
				{
					case "Npgsql":
						// Postgres strings pass through FixPostgreeConnectionString before use,
						// while SQL Server strings are used unchanged.
						connectionString = EVDEFEN.Configuration.DbConnectionExtension.FixPostgreeConnectionString(connectionString);
						connection = new NpgsqlConnection(connectionString);
						break;
					case "System.Data.SqlClient":
						connection = new System.Data.SqlClient.SqlConnection(connectionString);
						break;
					default:
						return new CheckProblemResult("Unsupported provider " + connectionConfiguration.ProviderName);
				}

				await connection.OpenAsync(stoppingToken).ConfigureAwait(false);
				await using var cmd = connection.CreateCommand();
				cmd.CommandText = "select * from tgconfiguration where name='ObjectFabric_Common';";
				await using var reader = await cmd.ExecuteReaderAsync(stoppingToken).ConfigureAwait(false); // Execute and send SQL to database
				// An open connection with no matching row still counts as a problem, with its own
				// message.
				if (!await reader.ReadAsync(stoppingToken).ConfigureAwait(false))
					return new CheckProblemResult("No record 'ObjectFabric_Common' in the table 'tgconfiguration'");
				await connection.CloseAsync();
				_logger.LogTrace("OK");
			}
			catch (PostgresException ex)
			{
				// Npgsql failures are stored instead of returned, so the superuser diagnostic can
				// run after finally has disposed the user connection.
				exc = ex;
			}
			catch (NpgsqlException ex)
			{
				exc = ex;
			}
			catch (OperationCanceledException)
			{
				// Caught before the general Exception handler, so cancellation through
				// stoppingToken gets its own result text.
				_logger.LogTrace("Cancelled");
				return new CheckProblemResult("Cancelled check");
			}
			catch (Exception ex)
			{
				// Failures of any other type, including SQL Server errors, return their full
				// message here and never reach the superuser path.
				_logger.LogDebug(ex, "Database check problem");
				return new CheckProblemResult(ex.FullMessage());
			}
			finally
			{
				connection?.Dispose();
			}

			// Reached only if the try block did not return. A stored exception means an Npgsql
			// failure, and otherwise the parameterless result is returned as the success outcome.
			if (exc != null)
			{
				if (!string.IsNullOrWhiteSpace(_adminConnectionString))
				{
					return await DoAdminCheckPostgreSqlAsync(exc, stoppingToken);
				}
				else
				{
					return new CheckProblemResult(exc.FullMessage());
				}
			}
			else
				return new CheckProblemResult();
		}

		/// <summary>
		/// Fetch postgres statistics using superuser connection.
		/// </summary>
		private async Task<CheckProblemResult> DoAdminCheckPostgreSqlAsync(Exception userException,
			CancellationToken stoppingToken)
		{
			NpgsqlConnection connection = null;

			_logger.LogDebug("Start superuser data collect");
			try
			{
				// The superuser string is used as configured, without the
				// FixPostgreeConnectionString step applied to the user string.
				connection = new NpgsqlConnection(_adminConnectionString);
				await connection.OpenAsync(stoppingToken).ConfigureAwait(false);
				await using var cmd = connection.CreateCommand();
				// postgre version 9 compatible select:
				cmd.CommandText =
				"""
				select 
				datname, pid,usename, application_name, client_addr, client_hostname, client_port, backend_start, xact_start, query_start, wait_event_type, wait_event, state, query
				from pg_catalog.pg_stat_activity order by query_start;
				""";
				await using var reader = await cmd.ExecuteReaderAsync(stoppingToken); // Execute and send SQL to database

				// Зип и отдачу в таск. Зарегистрировать при возникновении проблемы, но без стектрейса
				{
					// The same UTC instant goes into the CSV file name and into the zip call.
					var time = DateTime.UtcNow;
					// A timestamp to the second keeps names from separate checks on the same host
					// distinct.
					var csvName = $"{connection.Host}-{time:yyyyMMdd-HHmmss}.csv";
					byte[] zippedContents;

					using var memoryStream = new System.IO.MemoryStream();
					await using var streamWriter = new System.IO.StreamWriter(memoryStream);
					// InjectionOptions.Escape escapes cells that could be read as spreadsheet
					// formulas, because query text and application names come from any connected
					// client.
					await using var writer = new CsvWriter(streamWriter, new CsvConfiguration(CultureInfo.InvariantCulture) {InjectionOptions = InjectionOptions.Escape});
					// The first line records the query that produced the data, and each
					// NextRecordAsync ends the current row.
					writer.WriteComment("select datname, pid,usename, application_name, client_addr, client_hostname, client_port, backend_start, xact_start, query_start, wait_event_type, wait_event, state, query from pg_catalog.pg_stat_activity order by query_start");
					await writer.NextRecordAsync();
					// Column headers come from PgConnectionInfo's property names, so the order of
					// those properties decides the column order.
					writer.WriteHeader(typeof(PgConnectionInfo));
					await writer.NextRecordAsync();
					while (await reader.ReadAsync(stoppingToken))
					{
						// Ordinals follow the select list. Nullable columns become null, except
						// datname, which becomes the text "<null>", while pid and backend_start
						// are read directly.
						writer.WriteRecord(new PgConnectionInfo(
							reader.IsDBNull(0) ? "<null>" : reader.GetString(0),
							reader.GetInt64(1), // pid - непонятно почему int64 ведь столбец int32
							reader.IsDBNull(2) ? null : reader.GetString(2),
							reader.IsDBNull(3) ? null : reader.GetString(3),
							reader.IsDBNull(4) ? null : reader.GetValue(4).ToString(), // это строка, а не IP
							reader.IsDBNull(5) ? null : reader.GetString(5),
							reader.IsDBNull(6) ? null : reader.GetInt32(6),
							reader.GetDateTime(7),
							reader.IsDBNull(8) ? null : reader.GetDateTime(8),
							reader.IsDBNull(9) ? null : reader.GetDateTime(9),
							reader.IsDBNull(10) ? null : reader.GetString(10),
							reader.IsDBNull(11) ? null : reader.GetString(11),
							reader.IsDBNull(12) ? null : reader.GetString(12),
							reader.IsDBNull(13) ? null : reader.GetString(13)
							));
						await writer.NextRecordAsync();
					}

					// Flushes the StreamWriter so its buffered text reaches memoryStream before
					// ToArray copies the bytes.
					await streamWriter.FlushAsync();
					var csvBytes = memoryStream.ToArray();
					// The CSV bytes are zipped under csvName with the capture time.
					zippedContents = await ZipHelper.CreateZipFileBodyAsync(csvBytes, csvName, time, stoppingToken);
					csvBytes = zippedContents;
					_logger.LogDebug("{CsvName}.zip created", csvName);
					// The message is the original user-connection failure, not anything from this
					// query. The pg_stat_activity dump goes with it as the zip attachment.
					return new CheckProblemResult(userException?.FullMessage() ?? "No exception info.", $"{csvName}.zip", "application/zip", csvBytes);
				}
			}
			catch (OperationCanceledException)
			{
				_logger.LogTrace("Cancelled");
				return new CheckProblemResult("Cancelled check");
			}
			catch (Exception ex)
			{
				// A failure here replaces the original user exception in the result, so that
				// exception's message is lost from this check.
				_logger.LogWarning(ex, "Database admin check problem");
				return new CheckProblemResult(ex.FullMessage());
			}
			finally
			{
				connection?.Dispose();
			}
		}

		// sent to the administrators: HST-1093
		private class PgConnectionInfo
		{
			public string Datname { get; }
			public long Pid { get; }
			public string Usename { get; }
			public string ApplicationName { get; }
			public string ClientAddr { get; }
			public string ClientHostname { get; }
			public int? ClientPort { get; }
			public DateTime BackendStart { get; }
			public DateTime? XactStart { get; }
			public DateTime? QueryStart { get; }
			public string WaitEventType { get; }
			public string WaitEvent { get; }
			public string State { get; }
			public string Query { get; }

			/// <summary>
			/// Filled in select-list order by DoAdminCheckPostgreSqlAsync, with one instance per
			/// pg_stat_activity row handed to WriteRecord.
			/// </summary>
			public PgConnectionInfo(string datname, long pid, string usename, string applicationName, string clientAddr,
				string clientHostname, int? clientPort, DateTime backendStart, DateTime? xactStart, DateTime? queryStart, string waitEventType,
				string waitEvent, string state, string query)
			{
				Datname = datname;
				Pid = pid;
				Usename = usename;
				ApplicationName = applicationName;
				ClientAddr = clientAddr;
				ClientHostname = clientHostname;
				ClientPort = clientPort;
				BackendStart = backendStart;
				XactStart = xactStart;
				QueryStart = queryStart;
				WaitEventType = waitEventType;
				WaitEvent = waitEvent;
				State = state;
				Query = query;
			}
		}
	}
}
