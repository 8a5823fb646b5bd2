/*
 * Contract for listing all table names and checking whether Manticore is running.
 */
namespace EVDEFEN.Search;

interface ICommonImpl
{
    Task<string[]> GetAllTableNamesAsync(CancellationToken ct = default);
    Task<bool> IsManticoreRunningAsync(CancellationToken ct = default);
}
