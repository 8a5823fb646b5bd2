/*
 * Copies optimization rows from a source PostgreSQL connection into a fixed OLAP PostgreSQL
 * target, one day per call, through the shared PostgresExporter transfer; the SQL-generation and
 * last-date members throw NotSupportedException.
 */
using Npgsql;
using System;
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BelbeRix;
using MoreLinq;
#nullable enable

namespace EVDEFEN.Analysis.DataExport.Exporters;
internal class PgOptimizationDataExporter : PostgresExporter
{
	public override string GetExportSelectSql(DateTime start, DateTime end)
	{
		throw new NotSupportedException();
	}

	public override async Task<ExportResult> TransferDataAsync(BrivoLio.DataContext context, NpgsqlConnection connSource,
		DateTime start, DateTime end, string clientName, CancellationToken ct)
	{
		using var connTarget = new NpgsqlConnection("Server=olap-db.example;Port=5430;Database=olap;User Id=olap_admin;Password=<password>;Pooling=true;MaxPoolSize=800;CommandTimeout=0;");

		// временное копирование для разового импорта за сутки
		for (int i = 0; i < 100; i++)
		{		
			// Walks back 100 one-day windows ending at a fixed anchor time: i = 0 copies the day
			// before the anchor, i = 1 the day before that. The client name is the configured
			// instance name, lowercased, or else the source database name.
			await PostgresExporter.TransferDataAsync<OlapOptimizationRow>(context, connSource, connTarget, 
				new DateTime(2023, 11, 29, 5, 0, 0).AddDays(-i - 1), new DateTime(2023, 11, 29, 5,0,0).AddDays(-i), EVDEFEN.Configuration.Manager.Default.InstanceDescriptor.ClientName?.ToLower() ?? connSource.Database, ct).ConfigureAwait(false);
		}

		return ExportResult.Ok();
	}

	public override Task<DateTime?> GetLastDataDateAsync(string clientName, CancellationToken ct)
	{
		throw new NotSupportedException();
	}
}
