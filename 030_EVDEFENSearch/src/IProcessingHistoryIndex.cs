/*
 * Contract for date-based processing-history tables: listing, creating and dropping them,
 * optimising one for a date over a MySQL connection, and adding a history event with a bool
 * result.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Search;

public interface IProcessingHistoryIndex
{
    Task<string[]> GetTableNamesAsync(CancellationToken ct);
    Task CreateTableAsync(DataContext context, DateTime date, CancellationToken ct);
    Task DropTablesAsync(DataContext context, List<string> dropTableNames, CancellationToken ct);
    Task DropTableAsync(DataContext context, DateTime dateTime, CancellationToken ct);
    Task OptimizeAsync(MySql.Data.MySqlClient.MySqlConnection conn, DateTime date, CancellationToken ct);
    Task<bool> AddDataAsync(DataContext context, IHistoryEvent historyEvent, CancellationToken ct);
}
