/*
 * For PostgreSQL databases, closes the regular connection and runs PostgreVacuumManager on the
 * super connection. It returns the manager's Processed lines joined by newlines as the result
 * text. Other dialects return Ok with nothing done, and a missing super connection returns Error.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio.DbService.Vacuum;

/// <summary>
/// Funkcja serwisu DbService do odśmiecania partycji i tabel 
/// </summary>
public class VacuumFunction : DbMaintenanceFunctionBase
{
	/// <summary>
	/// Konstruktor 
	/// </summary>
	public VacuumFunction():base("Vacuum",TimeSpan.FromMinutes(15))
	{
		
	}
	
	protected override async Task<SingletonFunctionResult> OnDbMaintenanceAsync(DataContext context,
		DbConnection conn, DbConnection? superConn, bool forcedStart, string? dataCustomData,
		CancellationToken ct)
	{
		// Vacuum requires superuser
		if (conn.SqlDialect()!=SqlDialectEnum.PostgreSql)
			return new SingletonFunctionResult(SingleFunctionResultEnum.Ok,$"Nothing to do for {conn.SqlDialect()} database");

		// The regular connection is not used again here; only the super connection runs the
		// vacuum.
		await conn.CloseAsync();

		if (superConn == null)
		{
			Logger.Warning("Vacuum function requires super connection");
			return new SingletonFunctionResult(SingleFunctionResultEnum.Error, "Vacuum function requires super connection");
		}
			
		// A forced start passes OutOfInterval as the block factor to ignore, and a scheduled start
		// passes None.
		PostgreVacuumManager manager=new PostgreVacuumManager(forcedStart?MaintenanceBlockFactorEnum.OutOfInterval:MaintenanceBlockFactorEnum.None,Logger);
			
		await manager.VacuumAllAsync(context, superConn, ct).ConfigureAwait(false);

		return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, string.Join("\n",manager.Processed));
	}
}
